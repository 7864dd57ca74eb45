/*
 * Holds one row of text values with an int ID and a ZJ string. Each property stores its value and
 * then calls the inherited RaisePropertyChanged with the property's name, with no parsing, range
 * check or calculation between fields.
 */
namespace Mibeto.KJPT.ClientEntity
{
    public class VATHKQY_XXCDD_MX1Entity : BaseEntity
    {
        private string zj;
        private string _BJSE;
        private string _BZ;
        /// <summary>
        /// An int, so an unset ID reads 0.
        /// </summary>
        private int _ID;
        private string _XSE;
        private string _YJSK;
        private string _YZL;
        private string _ZSXM;

        public string ZJ
        {
            get { return zj; }
            set {
                zj = value;
                RaisePropertyChanged("ZJ");
            }
        }

        public string BJSE
        {
            get { return _BJSE; }
            set
            {
                _BJSE = value;
                RaisePropertyChanged("BJSE");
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
        /// 销售额
        /// </summary>
        public string XSE
        {
            get { return _XSE; }
            set
            {
                _XSE = value;
                RaisePropertyChanged("XSE");
            }
        }

        /// <summary>
        /// YJSK is stored as set; it is not derived from XSE and YZL in this class.
        /// </summary>
        public string YJSK
        {
            get { return _YJSK; }
            set
            {
                _YJSK = value;
                RaisePropertyChanged("YJSK");
            }
        }

        /// <summary>
        /// 预征率
        /// </summary>
        public string YZL
        {
            get { return _YZL; }
            set
            {
                _YZL = value;
                RaisePropertyChanged("YZL");
            }
        }

        /// <summary>
        /// 征收项目
        /// </summary>
        public string ZSXM
        {
            get { return _ZSXM; }
            set
            {
                _ZSXM = value;
                RaisePropertyChanged("ZSXM");
            }
        }
    }
}
