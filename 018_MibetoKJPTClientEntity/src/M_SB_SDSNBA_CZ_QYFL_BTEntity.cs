/*
 * Holds the header of the enterprise-division restructuring form as nine bindable string
 * properties. It has one HBQY name, SH and SWJG triple, then three pairs of members in which the
 * second of each pair carries a 2 suffix. Each setter stores the value and then calls
 * RaisePropertyChanged with the property's name.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// M_SB_SDSNBA_CZ_QYFL_BTEntity:实体类(属性赋值)，企业重组：企业分立表头；申报资料中各项均按文本存放
    /// </summary>
    public class M_SB_SDSNBA_CZ_QYFL_BTEntity : BaseEntity
    {
        private string _HBQYMC;
        public string HBQYMC { set { _HBQYMC = value; RaisePropertyChanged("HBQYMC"); } get { return _HBQYMC; } }
        private string _HBQYSH;
        public string HBQYSH { set { _HBQYSH = value; RaisePropertyChanged("HBQYSH"); } get { return _HBQYSH; } }
        private string _HBQYSWJG;
        public string HBQYSWJG { set { _HBQYSWJG = value; RaisePropertyChanged("HBQYSWJG"); } get { return _HBQYSWJG; } }
        /// <summary>
        /// HBJYZFZE, ZFZEBL and GQZFE_GY each have a twin ending in 2; the class does not link the
        /// twins, so each must be set separately.
        /// </summary>
        private string _HBJYZFZE;
        public string HBJYZFZE { set { _HBJYZFZE = value; RaisePropertyChanged("HBJYZFZE"); } get { return _HBJYZFZE; } }
        private string _HBJYZFZE2;
        public string HBJYZFZE2 { set { _HBJYZFZE2 = value; RaisePropertyChanged("HBJYZFZE2"); } get { return _HBJYZFZE2; } }
        private string _ZFZEBL;
        public string ZFZEBL { set { _ZFZEBL = value; RaisePropertyChanged("ZFZEBL"); } get { return _ZFZEBL; } }
        private string _ZFZEBL2;
        public string ZFZEBL2 { set { _ZFZEBL2 = value; RaisePropertyChanged("ZFZEBL2"); } get { return _ZFZEBL2; } }
        private string _GQZFE_GY;
        public string GQZFE_GY { set { _GQZFE_GY = value; RaisePropertyChanged("GQZFE_GY"); } get { return _GQZFE_GY; } }
        private string _GQZFE_GY2;
        public string GQZFE_GY2 { set { _GQZFE_GY2 = value; RaisePropertyChanged("GQZFE_GY2"); } get { return _GQZFE_GY2; } }
    }
}
