/*
 * Declares a row entity with fifteen properties: seven strings, one nullable short and seven
 * nullable decimals. Each is backed by a private field that its setter overwrites before calling
 * RaisePropertyChanged with the property's name. The class computes nothing; FPBL, FPSDSE,
 * XSDFJMJE and the other decimals are stored independently, so any relation among them has to be
 * kept by whoever fills the row. Serialization goes through the DataMember properties under their
 * own names, ordered ordinally from BBXMBM to ZJ after any BaseEntity members.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Entity {
    using System;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class SB_QYSDS_FZJGSDSFPB_2014_02Entity : BaseEntity
    {
        
        private string _ZJ;
        
        private string _CZWDBH;
        
        /// <summary>
        /// CZWDXH accepts only -32768 through 32767 or null; a value from a wider type must be cast
        /// and, unchecked, wraps, so 32768 becomes -32768.
        /// </summary>
        private System.Nullable<short> _CZWDXH;
        
        private string _BBXMBM;
        
        private string _BBXMMC;
        
        private string _FZJGNSRSBH;
        
        private string _FZJGMC;
        
        private System.Nullable<decimal> _YYSR;
        
        /// <summary>
        /// ZGXQ is a decimal, not an integer type, so fractional values such as 12.5m are kept
        /// exactly.
        /// </summary>
        private System.Nullable<decimal> _ZGXQ;
        
        private System.Nullable<decimal> _ZCZE;
        
        /// <summary>
        /// FPBL has no range check, so 0.35m, 35m and -1m are all stored as given.
        /// </summary>
        private System.Nullable<decimal> _FPBL;
        
        private System.Nullable<decimal> _FPSDSE;
        
        private System.Nullable<decimal> _XSDFJMFD;
        
        /// <summary>
        /// XSDFJMJE and XSDFJMFD are separate fields; setting one leaves the other's value
        /// untouched and raises no notification for it.
        /// </summary>
        private System.Nullable<decimal> _XSDFJMJE;
        
        /// <summary>
        /// SFXSDFJM is typed as a string, not a bool, so any text, empty or null, is kept verbatim.
        /// </summary>
        private string _SFXSDFJM;
        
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
                // Raising after the store means a listener reading ZJ inside the notification sees
                // the value just assigned, not the old one.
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
                // Returns the field directly, with no default or lazy value, so a fresh row reads
                // null here.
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
        /// FZJGNSRSBH
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FZJGNSRSBH
        {
            get
            {
                // FZJGNSRSBH is stored without trimming or format checks; whatever string arrives
                // is what later serializes.
                return this._FZJGNSRSBH;
            }
            set
            {
                this._FZJGNSRSBH = value;
                this.RaisePropertyChanged("FZJGNSRSBH");
            }
        }
        
        /// <summary>
        /// FZJGMC
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FZJGMC
        {
            get
            {
                return this._FZJGMC;
            }
            set
            {
                this._FZJGMC = value;
                this.RaisePropertyChanged("FZJGMC");
            }
        }
        
        /// <summary>
        /// YYSR
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YYSR
        {
            get
            {
                return this._YYSR;
            }
            set
            {
                // A null assigned here is kept as null rather than turned into 0m, and it
                // serializes as a nil element.
                this._YYSR = value;
                this.RaisePropertyChanged("YYSR");
            }
        }
        
        /// <summary>
        /// ZGXQ
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZGXQ
        {
            get
            {
                return this._ZGXQ;
            }
            set
            {
                this._ZGXQ = value;
                this.RaisePropertyChanged("ZGXQ");
            }
        }
        
        /// <summary>
        /// ZCZE
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZCZE
        {
            get
            {
                return this._ZCZE;
            }
            set
            {
                this._ZCZE = value;
                this.RaisePropertyChanged("ZCZE");
            }
        }
        
        /// <summary>
        /// FPBL
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FPBL
        {
            get
            {
                return this._FPBL;
            }
            set
            {
                this._FPBL = value;
                this.RaisePropertyChanged("FPBL");
            }
        }
        
        /// <summary>
        /// FPSDSE
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FPSDSE
        {
            get
            {
                return this._FPSDSE;
            }
            set
            {
                this._FPSDSE = value;
                // Each setter raises exactly one name, and even a value equal to the current one
                // triggers "FPSDSE".
                this.RaisePropertyChanged("FPSDSE");
            }
        }
        
        /// <summary>
        /// XSDFJMFD
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XSDFJMFD
        {
            get
            {
                return this._XSDFJMFD;
            }
            set
            {
                this._XSDFJMFD = value;
                this.RaisePropertyChanged("XSDFJMFD");
            }
        }
        
        /// <summary>
        /// XSDFJMJE
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XSDFJMJE
        {
            get
            {
                return this._XSDFJMJE;
            }
            set
            {
                this._XSDFJMJE = value;
                this.RaisePropertyChanged("XSDFJMJE");
            }
        }
        
        /// <summary>
        /// SFXSDFJM
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SFXSDFJM
        {
            get
            {
                return this._SFXSDFJM;
            }
            set
            {
                this._SFXSDFJM = value;
                // This string must equal the property name character for character, since it is
                // the only thing naming which property changed.
                this.RaisePropertyChanged("SFXSDFJM");
            }
        }
    }
}
#pragma warning restore 1591
