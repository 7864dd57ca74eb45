namespace Mibeto.KJPT.Client.JRQY
{
    /// <summary>
    /// 合并财务报表：回复中出现了哪些表（"1" 为有，null 为无），由 Analysis_CWBB_HBCWBB 填写，
    /// 以 "xfs_flag" 交给 HBCWBBShowWindow 决定显示哪些页签
    /// </summary>
    public class HBCWBB_FLAG
    {
        public string HBCWBB_ZCFZB { get; set; }
        public string HBCWBB_LRB { get; set; }
        public string HBCWBB_LLB { get; set; }
        public string HBCWBB_SYZQYBDB { get; set; }
    }
}
