/*
 * Declares a row entity with eight properties: five strings, one nullable short and two nullable
 * decimals. Each is a field whose setter stores the value and then raises the property's own name
 * through the inherited RaisePropertyChanged. It is the element type of listSB_QYSDS_YJD_A_2014 in
 * SaveCorporateIncomeTaxAReportEntity. It serializes under its property names in ordinal order:
 * BBXMBM, BBXMMC1, BBXMMC2, BQJE, CZWDBH, CZWDXH, LJJE, ZJ.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Entity {
    using System;
    
    
    [global::System.Runtime.Serialization.DataContractAttribute()]
    public class SB_QYSDS_YJD_A_2014Entity : BaseEntity
    {
        
        private string _ZJ;
        
        private string _CZWDBH;
        
        /// <summary>
        /// Holds null or a value from -32768 through 32767.
        /// </summary>
        private System.Nullable<short> _CZWDXH;
        
        private string _BBXMBM;
        
        /// <summary>
        /// BBXMMC1 and BBXMMC2 are two independent strings; nothing copies or joins one into the
        /// other.
        /// </summary>
        private string _BBXMMC1;
        
        private string _BBXMMC2;
        
        /// <summary>
        /// BQJE and LJJE are stored separately, and nothing here keeps them in step: with both set
        /// to 100m and BQJE then changed to 120m, LJJE still reads 100m.
        /// </summary>
        private System.Nullable<decimal> _BQJE;
        
        private System.Nullable<decimal> _LJJE;
        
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
                // Raised after the store so a handler reading CZWDXH sees the new value, and
                // assigning the same value raises again.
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
        /// BBXMMC2
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMMC2
        {
            get
            {
                return this._BBXMMC2;
            }
            set
            {
                this._BBXMMC2 = value;
                this.RaisePropertyChanged("BBXMMC2");
            }
        }
        
        /// <summary>
        /// BQJE
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQJE
        {
            get
            {
                return this._BQJE;
            }
            set
            {
                this._BQJE = value;
                this.RaisePropertyChanged("BQJE");
            }
        }
        
        /// <summary>
        /// LJJE
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LJJE
        {
            get
            {
                return this._LJJE;
            }
            set
            {
                this._LJJE = value;
                // The raised string has to track the property name; a renamed LJJE with this
                // literal unchanged would report a name that no longer exists.
                this.RaisePropertyChanged("LJJE");
            }
        }
    }
}
#pragma warning restore 1591
