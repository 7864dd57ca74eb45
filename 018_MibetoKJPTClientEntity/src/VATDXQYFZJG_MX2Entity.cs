/*
 * Holds one row of text values with a nullable ID and a ZJ string. Each property setter stores its
 * value and then passes the property's name to the inherited RaisePropertyChanged, without any
 * check or conversion.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class VATDXQYFZJG_MX2Entity : BaseEntity
    {
        #region 私有变量
        private string _BZ;
        /// <summary>
        /// Nullable, so a fresh row has no ID until one is assigned.
        /// </summary>
        private int? _ID;
        private string _JE;
        private string _JXSE;
        public string _PZZL;
        private string _RZJHYF;
        private string _SKSBJSFWF;
        private string _ZJ;
        #endregion

        /// <summary>
        /// 备注
        /// </summary>
        public string BZ
        {
            get { return _BZ; }
            set
            {
                _BZ = value;
                RaisePropertyChanged("BZ");
            }
        }

        public int? ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
                RaisePropertyChanged("ID");
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public string JE
        {
            get { return _JE; }
            set
            {
                _JE = value;
                RaisePropertyChanged("JE");
            }
        }

        /// <summary>
        /// 进项税额
        /// </summary>
        public string JXSE
        {
            // Not calculated from JE; the two are separate strings, and either may be null or
            // blank.
            get { return _JXSE; }
            set
            {
                _JXSE = value;
                RaisePropertyChanged("JXSE");
            }
        }

        public string PZZL
        {
            get { return _PZZL; }
            set
            {
                _PZZL = value;
                RaisePropertyChanged("PZZL");
            }
        }

        public string RZJHYF
        {
            get { return _RZJHYF; }
            set
            {
                _RZJHYF = value;
                RaisePropertyChanged("RZJHYF");
            }
        }

        public string SKSBJSFWF
        {
            get { return _SKSBJSFWF; }
            set
            {
                _SKSBJSFWF = value;
                RaisePropertyChanged("SKSBJSFWF");
            }
        }

        public string ZJ
        {
            get { return _ZJ; }
            set
            {
                _ZJ = value;
                RaisePropertyChanged("ZJ");
            }
        }
    }
}
