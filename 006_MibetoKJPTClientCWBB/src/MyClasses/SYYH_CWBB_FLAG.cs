namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 已申报财务报表回复中出现了哪些表（true 为有），由 CWBBReportShow 的解析填写，
    /// 以 "xfs_flag" 交给显示窗口决定显示哪些页签
    /// </summary>
    public class SYYH_CWBB_FLAG
    {
        public bool HBCWBB_ZCFZB { get; set; }
        public bool HBCWBB_LRB { get; set; }
        public bool HBCWBB_XJLLB { get; set; }
        public bool HBCWBB_SYZQYBDB { get; set; }
    }
}
