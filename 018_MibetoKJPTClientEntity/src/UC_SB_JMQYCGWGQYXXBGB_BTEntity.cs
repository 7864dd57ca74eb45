/*
 * Keeps one record's fields as fifteen string properties over private fields. Each setter writes
 * the field and then calls RaisePropertyChanged with the literal name from BaseEntity, so
 * listeners see the new value. Nothing validates input, links the paired names ending in _WW to
 * their counterparts, or requires an order of assignment.
 */
namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// UC_SB_JMQYCGWGQYXXBGB_BTEntity:实体类(属性赋值)
    /// </summary>
    public class UC_SB_JMQYCGWGQYXXBGB_BTEntity : BaseEntity
    {
        /// <summary>
        /// Typed as string even when its content is numeric; any arithmetic or range rule on it is
        /// not enforced here.
        /// </summary>
        private string _BGRCGBL;
        public string BGRCGBL { set { _BGRCGBL = value; RaisePropertyChanged("BGRCGBL"); } get { return _BGRCGBL; } }
        private string _CLD;
        public string CLD { set { _CLD = value; RaisePropertyChanged("CLD"); } get { return _CLD; } }
        /// <summary>
        /// CLD_WW and CLD are independent; setting one never updates or clears the other.
        /// </summary>
        private string _CLD_WW;
        public string CLD_WW { set { _CLD_WW = value; RaisePropertyChanged("CLD_WW"); } get { return _CLD_WW; } }
        private string _CZWDBH;
        public string CZWDBH { set { _CZWDBH = value; RaisePropertyChanged("CZWDBH"); } get { return _CZWDBH; } }
        private string _F_SQZB_ZJ;
        public string F_SQZB_ZJ { set { _F_SQZB_ZJ = value; RaisePropertyChanged("F_SQZB_ZJ"); } get { return _F_SQZB_ZJ; } }
        private string _GXR;
        public string GXR { set { _GXR = value; RaisePropertyChanged("GXR"); } get { return _GXR; } }
        private string _GXSJ;
        public string GXSJ { set { _GXSJ = value; RaisePropertyChanged("GXSJ"); } get { return _GXSJ; } }
        private string _NSRSBH;
        public string NSRSBH { set { _NSRSBH = value; RaisePropertyChanged("NSRSBH"); } get { return _NSRSBH; } }
        private string _QYMC;
        public string QYMC { set { _QYMC = value; RaisePropertyChanged("QYMC"); } get { return _QYMC; } }
        private string _SZGNSRSBH;
        public string SZGNSRSBH { set { _SZGNSRSBH = value; RaisePropertyChanged("SZGNSRSBH"); } get { return _SZGNSRSBH; } }
        private string _TBZT;
        public string TBZT { set { _TBZT = value; RaisePropertyChanged("TBZT"); } get { return _TBZT; } }
        private string _WGQYMC;
        public string WGQYMC { set { _WGQYMC = value; RaisePropertyChanged("WGQYMC"); } get { return _WGQYMC; } }
        /// <summary>
        /// Same independence as the other _WW property: WGQYMC_WW and WGQYMC are stored and
        /// notified separately.
        /// </summary>
        private string _WGQYMC_WW;
        public string WGQYMC_WW { set { _WGQYMC_WW = value; RaisePropertyChanged("WGQYMC_WW"); } get { return _WGQYMC_WW; } }
        /// <summary>
        /// Plain string with no uniqueness or format check; null and empty are accepted.
        /// </summary>
        private string _ZJ;
        public string ZJ { set { _ZJ = value; RaisePropertyChanged("ZJ"); } get { return _ZJ; } }
        private string _ZYYWLX;
        public string ZYYWLX { set { _ZYYWLX = value; RaisePropertyChanged("ZYYWLX"); } get { return _ZYYWLX; } }
    }
}
