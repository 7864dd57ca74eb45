/*
 * Holds one row of fourteen values: thirteen strings and one nullable int, CZWDXH. Each setter
 * writes its field and then passes the property's name to the base class's RaisePropertyChanged,
 * so every assignment produces exactly one call for that name. No member reads another member's
 * field. The amounts stay as the caller set them, and nothing is recomputed when one changes.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity : BaseEntity
    {
        private string _BBXMBM;
        private string _BBXMMC;
        private string _BZ;
        private string _CBSE;
        /// <summary>
        /// The amounts are strings. No numeric format is enforced here, and YJSE is not
        /// derived from XSE or any other field.
        /// </summary>
        private string _CBXSE;
        private string _CZWDBH;
        /// <summary>
        /// CZWDXH is an int?, so it starts as null rather than 0 and can be cleared back to null.
        /// Callers reading it need to handle the empty case.
        /// </summary>
        private int? _CZWDXH;
        /// <summary>
        /// SYSL is a string, so a value such as "0.13" or "13%" is stored as text and not checked
        /// against any range.
        /// </summary>
        private string _SYSL;
        private string _XSE;
        private string _YDK;
        private string _YJSE;
        private string _YZL;
        /// <summary>
        /// ZJ here is a string like the others; this type has no int ID member.
        /// </summary>
        private string _ZJ;
        private string _ZSXM;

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

        public string CBSE
        {
            get
            {
                return this._CBSE;
            }
            set
            {
                this._CBSE = value;
                // CBSE and CBXSE are separate fields; setting one leaves the other unchanged.
                base.RaisePropertyChanged("CBSE");
            }
        }

        public string CBXSE
        {
            get
            {
                return this._CBXSE;
            }
            set
            {
                this._CBXSE = value;
                base.RaisePropertyChanged("CBXSE");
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
                // Setting CZWDXH to null still raises "CZWDXH". For example, setting 3 and then
                // null produces two notifications, and the getter then returns null.
                base.RaisePropertyChanged("CZWDXH");
            }
        }

        public string SYSL
        {
            get
            {
                return this._SYSL;
            }
            set
            {
                this._SYSL = value;
                base.RaisePropertyChanged("SYSL");
            }
        }

        public string XSE
        {
            get
            {
                return this._XSE;
            }
            set
            {
                this._XSE = value;
                base.RaisePropertyChanged("XSE");
            }
        }

        public string YDK
        {
            get
            {
                return this._YDK;
            }
            set
            {
                this._YDK = value;
                base.RaisePropertyChanged("YDK");
            }
        }

        public string YJSE
        {
            get
            {
                return this._YJSE;
            }
            set
            {
                this._YJSE = value;
                // Assigning YJSE raises only "YJSE". Changing XSE or SYSL never triggers a "YJSE"
                // notification.
                base.RaisePropertyChanged("YJSE");
            }
        }

        public string YZL
        {
            get
            {
                return this._YZL;
            }
            set
            {
                this._YZL = value;
                base.RaisePropertyChanged("YZL");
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
                base.RaisePropertyChanged("ZJ");
            }
        }

        public string ZSXM
        {
            get
            {
                return this._ZSXM;
            }
            set
            {
                this._ZSXM = value;
                // ZSXM is the last member. Its literal, like every other, must match the property
                // name exactly, including case.
                base.RaisePropertyChanged("ZSXM");
            }
        }
    }
}
