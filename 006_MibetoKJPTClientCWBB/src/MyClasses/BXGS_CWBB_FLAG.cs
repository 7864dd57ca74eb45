namespace Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses
{
    /// <summary>
    /// 保险公司财务报表回复中出现了哪些表（"1" 为有，null 为无），由 BXGS_CWBBReportShow 填写，
    /// 以 "xfs_flag" 交给 BXGS_CWBBShowWindow 决定显示哪些页签
    /// </summary>
    public class BXGS_CWBB_FLAG
    {
        public string CWBB_ZCFZB { get; set; }
        public string CWBB_LRB { get; set; }
        public string CWBB_LLB { get; set; }
        public string CWBB_SYZQYBDB { get; set; }
    }
}
