/*
 * Declares a row entity with ten properties: four strings, one nullable short and five nullable
 * decimals. Each is a private field that its setter replaces before passing the property's own
 * name to RaisePropertyChanged. Nothing computes YNSE or XSE from DESL, BLSLS or XSSL; all five
 * are plain stores. On the wire the members go in ordinal order: BBXMBM, BBXMMC, BLSLS, CZWDBH,
 * CZWDXH, DESL, XSE, XSSL, YNSE, ZJ.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Entity {
    using System;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class SB_XFS_YLZBEntity : BaseEntity
    {
        
        private string _ZJ;
        
        private string _CZWDBH;
        
        /// <summary>
        /// Holds null or -32768 through 32767; an unchecked (short)65535 reads back as -1.
        /// </summary>
        private System.Nullable<short> _CZWDXH;
        
        private string _BBXMBM;
        
        private string _BBXMMC;
        
        /// <summary>
        /// DESL, BLSLS and XSSL are decimals, so values like 0.5m are stored exactly, and a null in
        /// any of them propagates through lifted arithmetic: null * 10m is null.
        /// </summary>
        private System.Nullable<decimal> _DESL;
        
        private System.Nullable<decimal> _BLSLS;
        
        /// <summary>
        /// XSSL is not an integer type, so 2.25m keeps its fraction, and negative values are
        /// accepted.
        /// </summary>
        private System.Nullable<decimal> _XSSL;
        
        private System.Nullable<decimal> _XSE;
        
        /// <summary>
        /// YNSE is set independently; assigning XSE afterwards leaves YNSE at whatever it held.
        /// </summary>
        private System.Nullable<decimal> _YNSE;
        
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
                // The field is assigned before the notification, so a listener reading ZJ back
                // gets the new string.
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
                // Returns the stored string unchanged; a row never given BBXMMC reads null.
                return this._BBXMMC;
            }
            set
            {
                this._BBXMMC = value;
                this.RaisePropertyChanged("BBXMMC");
            }
        }
        
        /// <summary>
        /// DESL
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DESL
        {
            get
            {
                return this._DESL;
            }
            set
            {
                this._DESL = value;
                this.RaisePropertyChanged("DESL");
            }
        }
        
        /// <summary>
        /// BLSLS
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BLSLS
        {
            get
            {
                return this._BLSLS;
            }
            set
            {
                this._BLSLS = value;
                // Raises even when BLSLS is set to the value it already has.
                this.RaisePropertyChanged("BLSLS");
            }
        }
        
        /// <summary>
        /// XSSL
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XSSL
        {
            get
            {
                return this._XSSL;
            }
            set
            {
                this._XSSL = value;
                this.RaisePropertyChanged("XSSL");
            }
        }
        
        /// <summary>
        /// XSE
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XSE
        {
            get
            {
                return this._XSE;
            }
            set
            {
                this._XSE = value;
                this.RaisePropertyChanged("XSE");
            }
        }
        
        /// <summary>
        /// YNSE
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YNSE
        {
            get
            {
                return this._YNSE;
            }
            set
            {
                this._YNSE = value;
                // The literal must stay equal to the property name; since no DataMember Name is
                // given, a rename also changes the element name the serializer writes.
                this.RaisePropertyChanged("YNSE");
            }
        }
    }
}
#pragma warning restore 1591
