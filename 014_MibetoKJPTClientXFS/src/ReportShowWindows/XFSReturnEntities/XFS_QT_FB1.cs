namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// The values of one row of schedule QT_FB1 read from the return XML by XFSReportShow; its rows are kept by key (item code, or a fixed key for a total).
    /// </summary>
    public class XFS_QT_FB1
    {
        public string dqgjMj { get; set; }
        public string dqshWtjgYnsk { get; set; }
        public string dqzykcWgYnsk { get; set; }
        public string dqzykcWtjgYnsk { get; set; }
        public string fb1DqzykcWgYnskHj { get; set; }
        public string fb1DqzykcWtjgYnskHj { get; set; }
        public string fb1ZykcSkHj { get; set; }
        public string qckcWgMj { get; set; }
        public string qckcWtjgYnsk { get; set; }
        public string qmkcWgMj { get; set; }
        public string qmkcWtjgYnsk { get; set; }
        public string wgSysl { get; set; }
        public string zykcSkhj { get; set; }
    }
}
