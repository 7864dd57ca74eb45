namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// The values of one row of schedule JL_FB3 read from the return XML by XFSReportShow; its rows are kept by key (item code, or a fixed key for a total).
    /// </summary>
    public class XFS_JL_FB3
    {
        public string SCSL { get; set; }
        public string XSSL { get; set; }
        public string YSXFPMC { get; set; }
        public string ckmsXse { get; set; }
        public string ckmsXssl { get; set; }
        public string wtjgshZjxse { get; set; }
        public string wtjgshZjxssl { get; set; }
    }
}
