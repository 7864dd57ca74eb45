/*
 * Holds one row of text values with an int ID and a ZJ string. Each setter stores its value and
 * then calls the inherited RaisePropertyChanged under the property's name; values are kept exactly
 * as given.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class VATHKQY_XXCDD_MX2Entity : BaseEntity
    {
        private string zj;
        private string _BZ;
        private string _FPDM;
        /// <summary>
        /// An int, so 0 stands for an unassigned ID.
        /// </summary>
        private int _ID;
        private string _JE;
        private string _JXSE;
        private string _RZJHYF;

        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }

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

        /// <summary>
        /// Kept as text, so leading zeros as in "0123" survive; parsing it to a number would turn
        /// that into 123.
        /// </summary>
        public string FPDM
        {
            get { return _FPDM; }
            set
            {
                _FPDM = value;
                RaisePropertyChanged("FPDM");
            }
        }

        public int ID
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
            // Not computed from JE; the caller sets both.
            get { return _JXSE; }
            set
            {
                _JXSE = value;
                RaisePropertyChanged("JXSE");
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
    }
}
