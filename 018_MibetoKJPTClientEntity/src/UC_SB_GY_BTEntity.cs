/*
 * Holds ten string properties for one record, each backed by a private field. Each setter stores
 * the value and then calls RaisePropertyChanged with the matching name from BaseEntity. The class
 * imposes no validation or ordering between properties.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_GY_BTEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_GY_BTEntity : BaseEntity
    {
        private string _CZWDBH;
        public string CZWDBH { set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } get { return _CZWDBH; } }
        private string _F_SQZB_ZJ;
        public string F_SQZB_ZJ { set { _F_SQZB_ZJ = value; RaisePropertyChanged("F_SQZB_ZJ"); } get { return _F_SQZB_ZJ; } }
        private string _GXR;
        public string GXR { set { _GXR = value; RaisePropertyChanged("GXR"); } get { return _GXR; } }
        /// <summary>
        /// All ten properties are strings, so numeric or date-like text is stored verbatim and
        /// never parsed or compared here; an empty string and null remain distinct values.
        /// </summary>
        private string _GXSJ;
        public string GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private string _QYMC;
        public string QYMC { set { _QYMC = value; RaisePropertyChanged("QYMC"); } get { return _QYMC; } }
        private string _QYSH;
        public string QYSH { set { _QYSH = value; RaisePropertyChanged("QYSH"); } get { return _QYSH; } }
        private string _SSJSRQ;
        public string SSJSRQ { set { _SSJSRQ = value; RaisePropertyChanged("SSJSRQ"); } get { return _SSJSRQ; } }
        private string _SSKSRQ;
        public string SSKSRQ { set { _SSKSRQ = value; RaisePropertyChanged("SSKSRQ"); } get { return _SSKSRQ; } }
        private string _TBRQ;
        public string TBRQ { set { _TBRQ = value; RaisePropertyChanged("TBRQ"); } get { return _TBRQ; } }
        private string _TBZT;
        public string TBZT { set { _TBZT = value; RaisePropertyChanged("TBZT"); } get { return _TBZT; } }
    }
}
