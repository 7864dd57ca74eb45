/*
 * Declares a row entity with thirteen properties: six strings, one nullable short and six nullable
 * decimals. Each is a private field whose setter stores the value and then raises the property's
 * name through the inherited RaisePropertyChanged. No member is derived from another; XSE, XSJG,
 * XL and the rest are independent stores, so setting one leaves the others and their notifications
 * untouched. They serialize under their property names in ordinal order, BBXMBM first and ZJ last,
 * with BZ between BBXMMC1 and CL.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Entity {
    using System;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class SB_XFS_YLFB3Entity : BaseEntity
    {
        
        private string _ZJ;
        
        private string _CZWDBH;
        
        /// <summary>
        /// Holds null or -32768 through 32767.
        /// </summary>
        private System.Nullable<short> _CZWDXH;
        
        private string _BBXMBM;
        
        private string _BBXMMC;
        
        /// <summary>
        /// BBXMMC1 and BBXMMC are separate fields; nothing copies between them.
        /// </summary>
        private string _BBXMMC1;
        
        /// <summary>
        /// CL and XL are nullable decimals, so fractional values such as 2.5m are kept exactly and
        /// null stays distinct from zero.
        /// </summary>
        private System.Nullable<decimal> _CL;
        
        private System.Nullable<decimal> _XL;
        
        private System.Nullable<decimal> _XSJG;
        
        /// <summary>
        /// TBJG accepts negatives and any scale; nothing here rounds it.
        /// </summary>
        private System.Nullable<decimal> _TBJG;
        
        private System.Nullable<decimal> _XFSJSJG;
        
        /// <summary>
        /// No product or sum of these decimals is computed in this class; where a caller forms one,
        /// a null operand gives a null result, e.g. 3m * null is null.
        /// </summary>
        private System.Nullable<decimal> _XSE;
        
        /// <summary>
        /// BZ is free text with no length or content check; null and empty are both accepted and
        /// kept apart.
        /// </summary>
        private string _BZ;
        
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
                // The value is stored before the name is raised, so handlers see the new ZJ.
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
        /// CL
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CL
        {
            get
            {
                return this._CL;
            }
            set
            {
                this._CL = value;
                // There is no old/new comparison, so assigning CL the value it already holds still
                // raises "CL".
                this.RaisePropertyChanged("CL");
            }
        }
        
        /// <summary>
        /// XL
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XL
        {
            get
            {
                return this._XL;
            }
            set
            {
                this._XL = value;
                this.RaisePropertyChanged("XL");
            }
        }
        
        /// <summary>
        /// XSJG
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XSJG
        {
            get
            {
                // Returns the field as stored; an unset XSJG reads null, not 0m.
                return this._XSJG;
            }
            set
            {
                this._XSJG = value;
                this.RaisePropertyChanged("XSJG");
            }
        }
        
        /// <summary>
        /// TBJG
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TBJG
        {
            get
            {
                return this._TBJG;
            }
            set
            {
                this._TBJG = value;
                this.RaisePropertyChanged("TBJG");
            }
        }
        
        /// <summary>
        /// XFSJSJG
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XFSJSJG
        {
            get
            {
                return this._XFSJSJG;
            }
            set
            {
                // Each setter raises only its own name, so setting XFSJSJG does not announce XSE
                // or any other member.
                this._XFSJSJG = value;
                this.RaisePropertyChanged("XFSJSJG");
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
        /// BZ
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BZ
        {
            get
            {
                return this._BZ;
            }
            set
            {
                this._BZ = value;
                // Renaming BZ changes the serialized element name, since its DataMember carries no
                // Name, and this literal must be changed along with it.
                this.RaisePropertyChanged("BZ");
            }
        }
    }
}
#pragma warning restore 1591
