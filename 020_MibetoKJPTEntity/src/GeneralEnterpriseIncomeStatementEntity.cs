/*
 * Holds one row as a DataContract object of seven members: ZJ, CZWDBH, CZWDXH, BBXMBM and BBXMMC,
 * then two nullable decimals, BQJE and SQJE. Each setter writes its field first and then calls
 * RaisePropertyChanged from BaseEntity with the property's name, so notification always follows
 * the stored change.
 */
namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;
    
    
    [DataContract()]
    public class SB_JRQYCWBB_YBQY_LRBEntity : BaseEntity
    {
        /// <summary>
        /// The empty constructor leaves both amounts without a value and all strings null.
        /// </summary>
        public SB_JRQYCWBB_YBQY_LRBEntity()
        {
        }


        private string _ZJ;

        [DataMember()]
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


        private string _CZWDBH;

        [DataMember()]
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


        private Nullable<short> _CZWDXH;

        [DataMember()]
        public Nullable<short> CZWDXH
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


        private string _BBXMBM;

        [DataMember()]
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


        private string _BBXMMC;

        [DataMember()]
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
        /// BQJE and SQJE are nullable decimals, so an amount that was never set reads null rather
        /// than 0. C# lifted arithmetic carries that through: BQJE = 5m with SQJE unset gives BQJE
        /// + SQJE equal to null, not 5.
        /// </summary>
        private Nullable<decimal> _BQJE;

        [DataMember()]
        public Nullable<decimal> BQJE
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


        private Nullable<decimal> _SQJE;

        [DataMember()]
        public Nullable<decimal> SQJE
        {
            get
            {
                return this._SQJE;
            }

            set
            {
                this._SQJE = value;
                // The literal must match the property name exactly; it is passed on every set,
                // whether or not the value changed.
                this.RaisePropertyChanged("SQJE");
            }
        }
    }
}
