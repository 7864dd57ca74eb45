/*
 * Declares a row entity with eleven properties: five strings, one nullable short and five nullable
 * decimals. Each wraps a private field whose setter assigns and then calls RaisePropertyChanged
 * with the property name. HJ is an ordinary stored field; nothing here derives it from JY_56,
 * JY_36, XJS or YS, so the code that fills the row decides what it holds. Serialized member order
 * is ordinal: BBXMBM, BBXMMC, BBXMMC1, CZWDBH, CZWDXH, HJ, JY_36, JY_56, XJS, YS, ZJ.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Entity {
    using System;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class SB_XFS_YLFB2Entity : BaseEntity
    {
        
        private string _ZJ;
        
        private string _CZWDBH;
        
        /// <summary>
        /// Holds null or -32768 through 32767; an unchecked cast of 32768 wraps to -32768.
        /// </summary>
        private System.Nullable<short> _CZWDXH;
        
        private string _BBXMBM;
        
        private string _BBXMMC;
        
        /// <summary>
        /// BBXMMC1 is a separate string from BBXMMC; setting one never touches the other.
        /// </summary>
        private string _BBXMMC1;
        
        /// <summary>
        /// JY_56 and JY_36 differ only in their digits, and the digits put JY_36 before JY_56 in
        /// serialized order despite the declaration order.
        /// </summary>
        private System.Nullable<decimal> _JY_56;
        
        private System.Nullable<decimal> _JY_36;
        
        private System.Nullable<decimal> _XJS;
        
        /// <summary>
        /// YS accepts any decimal, including negatives; there is no range check.
        /// </summary>
        private System.Nullable<decimal> _YS;
        
        /// <summary>
        /// If a caller sums the four other decimals into HJ, lifted addition turns any null into a
        /// null result: 1m + 2m + null + 4m yields null, not 7m.
        /// </summary>
        private System.Nullable<decimal> _HJ;
        
        /// <summary>
        /// ZJ
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ
        {
            get
            {
                return this._ZJ;
            }
            set
            {
                this._ZJ = value;
                // The field is set first and the notification sent second, so a handler reading ZJ
                // gets the new value.
                this.RaisePropertyChanged("ZJ");
            }
        }
        
        /// <summary>
        /// CZWDBH
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CZWDBH
        {
            get
            {
                return this._CZWDBH;
            }
            set
            {
                this._CZWDBH = value;
                this.RaisePropertyChanged("CZWDBH");
            }
        }
        
        /// <summary>
        /// CZWDXH
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> CZWDXH
        {
            get
            {
                return this._CZWDXH;
            }
            set
            {
                this._CZWDXH = value;
                this.RaisePropertyChanged("CZWDXH");
            }
        }
        
        /// <summary>
        /// BBXMBM
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMBM
        {
            get
            {
                return this._BBXMBM;
            }
            set
            {
                this._BBXMBM = value;
                this.RaisePropertyChanged("BBXMBM");
            }
        }

        /// <summary>
        /// BBXMMC
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMMC
        {
            get
            {
                return this._BBXMMC;
            }
            set
            {
                this._BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }
        
        /// <summary>
        /// BBXMMC1
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMMC1
        {
            get
            {
                return this._BBXMMC1;
            }
            set
            {
                this._BBXMMC1 = value;
                this.RaisePropertyChanged("BBXMMC1");
            }
        }
        
        /// <summary>
        /// JY_56
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JY_56
        {
            get
            {
                return this._JY_56;
            }
            set
            {
                this._JY_56 = value;
                // A rename of JY_56 must be matched in this literal; because the DataMember has no
                // Name, the rename also changes the serialized element name.
                this.RaisePropertyChanged("JY_56");
            }
        }
        
        /// <summary>
        /// JY_36
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JY_36
        {
            get
            {
                return this._JY_36;
            }
            set
            {
                this._JY_36 = value;
                this.RaisePropertyChanged("JY_36");
            }
        }
        
        /// <summary>
        /// XJS
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XJS
        {
            get
            {
                return this._XJS;
            }
            set
            {
                this._XJS = value;
                this.RaisePropertyChanged("XJS");
            }
        }
        
        /// <summary>
        /// YS
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YS
        {
            get
            {
                return this._YS;
            }
            set
            {
                this._YS = value;
                this.RaisePropertyChanged("YS");
            }
        }
        
        /// <summary>
        /// HJ
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HJ
        {
            get
            {
                return this._HJ;
            }
            set
            {
                this._HJ = value;
                // There is no equality check, so assigning HJ its current value still raises "HJ".
                this.RaisePropertyChanged("HJ");
            }
        }
    }
}
#pragma warning restore 1591
