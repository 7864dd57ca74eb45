/*
 * Carries one row as a DataContract object: ZJ, CZWDBH, CZWDXH, BBXMBM and BBXMMC, then two
 * nullable decimal amounts, BNLJJE and BYJE. Each setter writes its private field and then calls
 * RaisePropertyChanged from BaseEntity with the property's name.
 */
namespace Mibeto.KJPT.Entity
{
    using System;
    using System.Runtime.Serialization;

    [DataContract()]
    public class SB_JRQYCWBB_XQY_XJLLB_NBEntity : BaseEntity
    {
        /// <summary>
        /// An empty constructor, so BNLJJE and BYJE start without a value and the strings start
        /// null.
        /// </summary>
        public SB_JRQYCWBB_XQY_XJLLB_NBEntity()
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
        /// BNLJJE is stored exactly as assigned and is not derived from BYJE or any other member,
        /// so updating BYJE leaves BNLJJE unchanged.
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
        /// Because BYJE is nullable, summing it with an unset amount through lifted operators gives
        /// null: BYJE = 2m with BNLJJE unset makes BNLJJE + BYJE null.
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
                // The call follows the assignment on every set, including one that repeats the
                // current value, so the notification never reports a value the field does not yet
                // hold.
                this.RaisePropertyChanged("BYJE");
            }
        }
    }
}
