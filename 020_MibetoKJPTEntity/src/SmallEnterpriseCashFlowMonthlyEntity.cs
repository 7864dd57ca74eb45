/*
 * Holds one row as a serializable object with seven members: ZJ, CZWDBH, CZWDXH, BBXMBM, BBXMMC
 * and two nullable decimals, BNLJJE and BYJE. Each setter stores its value and then calls
 * RaisePropertyChanged inherited from BaseEntity with the property name.
 */
namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// The members match SB_JRQYCWBB_XQY_XJLLB_NBEntity, but the contract name defaults to the
    /// class name. DataContractSerializer therefore writes a different root name for each type and
    /// will not read one type's output as the other.
    /// </summary>
    [DataContract()]
    public class SB_JRQYCWBB_XQY_XJLLB_YBEntity : BaseEntity
    {
        /// <summary>
        /// Nothing is initialised, so every property of a new instance reads null.
        /// </summary>
        public SB_JRQYCWBB_XQY_XJLLB_YBEntity()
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
        /// BNLJJE and BYJE are independent stored values; this class neither totals nor compares
        /// them, so any relation between them is left to the caller.
        /// </summary>
        private Nullable<decimal> _BNLJJE;

        [DataMember()]
        public Nullable<decimal> BNLJJE
        {
            get
            {
                return this._BNLJJE;
            }

            set
            {
                this._BNLJJE = value;
                this.RaisePropertyChanged("BNLJJE");
            }
        }


        /// <summary>
        /// An unset BYJE reads null, not 0, which keeps a missing amount apart from a real zero
        /// such as BYJE = 0m.
        /// </summary>
        private Nullable<decimal> _BYJE;

        [DataMember()]
        public Nullable<decimal> BYJE
        {
            get
            {
                return this._BYJE;
            }

            set
            {
                this._BYJE = value;
                // The field is written first, so code reached through RaisePropertyChanged reads
                // the new BYJE, and the name literal must track the property name by hand.
                this.RaisePropertyChanged("BYJE");
            }
        }
    }
}
