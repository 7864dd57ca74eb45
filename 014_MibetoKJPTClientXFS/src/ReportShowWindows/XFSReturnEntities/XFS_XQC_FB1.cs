namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// The values of one row of schedule XQC_FB1 read from the return XML by XFSReportShow; its rows are kept by key (item code, or a fixed key for a total).
    /// </summary>
    public class XFS_XQC_FB1
    {
        public string BLSL { get; set; }
        public string BQDSDJSK { get; set; }
        public string BQDSDJSKHJ { get; set; }
        public string CLCB { get; set; }
        public string JGF { get; set; }
        public string STJGSL { get; set; }
        public string TLCPXSJG { get; set; }
        public string ZCJSJG { get; set; }
    }
}
