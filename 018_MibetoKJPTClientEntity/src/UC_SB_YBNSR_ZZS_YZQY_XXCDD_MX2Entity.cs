/*
 * Holds one row of ten values: nine strings and a nullable int, CZWDXH. Each setter stores the
 * value and then passes the property's own name to the base class's RaisePropertyChanged. The
 * members BBXMBM, BBXMMC, BZ, CZWDBH, CZWDXH and ZJ have the same names and types as in the MX1
 * row type, but the two classes share no code beyond the base class.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity : BaseEntity
    {
        private string _BBXMBM;
        private string _BBXMMC;
        private string _BZ;
        private string _CZWDBH;
        /// <summary>
        /// This is a nullable int: it is null on a new instance and can be set back to null, unlike
        /// the int ID on the L-numbered row types.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// JE and JXSE are independent strings. Neither is computed from the other here.
        /// </summary>
        private string _JE;
        private string _JXSE;
        private string _PZZL;
        /// <summary>
        /// PZZL and RZYF are plain strings with no list of allowed values. Any text, null or empty,
        /// is stored.
        /// </summary>
        private string _RZYF;
        private string _ZJ;

        public string BBXMBM
        {
            get
            {
                return this._BBXMBM;
            }
            set
            {
                this._BBXMBM = value;
                base.RaisePropertyChanged("BBXMBM");
            }
        }

        public string BBXMMC
        {
            get
            {
                return this._BBXMMC;
            }
            set
            {
                this._BBXMMC = value;
                base.RaisePropertyChanged("BBXMMC");
            }
        }

        public string BZ
        {
            get
            {
                return this._BZ;
            }
            set
            {
                this._BZ = value;
                base.RaisePropertyChanged("BZ");
            }
        }

        public string CZWDBH
        {
            get
            {
                return this._CZWDBH;
            }
            set
            {
                this._CZWDBH = value;
                base.RaisePropertyChanged("CZWDBH");
            }
        }

        public int? CZWDXH
        {
            get
            {
                return this._CZWDXH;
            }
            set
            {
                this._CZWDXH = value;
                // The setter raises even when the value does not change, so assigning 7 twice
                // gives two "CZWDXH" notifications.
                base.RaisePropertyChanged("CZWDXH");
            }
        }

        public string JE
        {
            get
            {
                return this._JE;
            }
            set
            {
                this._JE = value;
                base.RaisePropertyChanged("JE");
            }
        }

        public string JXSE
        {
            get
            {
                return this._JXSE;
            }
            set
            {
                this._JXSE = value;
                // Setting JXSE announces "JXSE" only; JE is not raised with it.
                base.RaisePropertyChanged("JXSE");
            }
        }

        public string PZZL
        {
            get
            {
                return this._PZZL;
            }
            set
            {
                this._PZZL = value;
                base.RaisePropertyChanged("PZZL");
            }
        }

        public string RZYF
        {
            get
            {
                return this._RZYF;
            }
            set
            {
                this._RZYF = value;
                base.RaisePropertyChanged("RZYF");
            }
        }

        public string ZJ
        {
            get
            {
                return this._ZJ;
            }
            set
            {
                this._ZJ = value;
                // ZJ comes last here, but as with every field its position does not affect
                // behaviour. Only the literal ties the setter to its name.
                base.RaisePropertyChanged("ZJ");
            }
        }
    }
}
