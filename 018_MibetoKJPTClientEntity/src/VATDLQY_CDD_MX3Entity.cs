/*
 * Holds one row of text values plus an int ID and a ZJ string. Each setter stores its value and
 * then calls the inherited RaisePropertyChanged with the property's name, with no parsing or
 * cross-field calculation.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class VATDLQY_CDD_MX3Entity : BaseEntity
    {
        private string zj;

        public string ZJ
        {
            get { return zj; }
            set
            {
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }

        #region 私有变量
        private string _BNLJJNZZS;
        private string _BQQJZZS;
        private string _BQYJZZS;
        private string _BQYJZZSHBCSK;
        /// <summary>
        /// An int, so an unset ID reads 0.
        /// </summary>
        private int _ID;
        #endregion

        public string BNLJJNZZS
        {
            get { return _BNLJJNZZS; }
            set
            {
                _BNLJJNZZS = value;
                RaisePropertyChanged("BNLJJNZZS");
            }
        }

        public string BQQJZZS
        {
            get { return _BQQJZZS; }
            set
            {
                _BQQJZZS = value;
                RaisePropertyChanged("BQQJZZS");
            }
        }

        /// <summary>
        /// BQYJZZS and BQYJZZSHBCSK are separate fields; setting one leaves the other untouched.
        /// </summary>
        public string BQYJZZS
        {
            get { return _BQYJZZS; }
            set
            {
                _BQYJZZS = value;
                RaisePropertyChanged("BQYJZZS");
            }
        }

        public string BQYJZZSHBCSK
        {
            get { return _BQYJZZSHBCSK; }
            set
            {
                _BQYJZZSHBCSK = value;
                RaisePropertyChanged("BQYJZZSHBCSK");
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
    }
}
