namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// Marks which forms of a consumption tax return are present in the return XML that XFSReportShow reads back: each property is set to "1" when its form is found; ConsumptionShowWindow reads them to choose the forms it prints.
    /// </summary>
    public class XFS_FLAG
    {
        public string CPY_FB1 { get; set; }
        public string CPY_FB2 { get; set; }
        public string CPY_ZB { get; set; }
        public string DC_FB1 { get; set; }
        public string DC_FB2 { get; set; }
        public string DC_ZB { get; set; }
        public string JL_FB1 { get; set; }
        public string JL_FB2 { get; set; }
        public string JL_FB3 { get; set; }
        public string JL_FB4 { get; set; }
        public string JL_ZB { get; set; }
        public string JY_PF_FB1 { get; set; }
        public string JY_PF_ZB { get; set; }
        public string QT_FB1 { get; set; }
        public string QT_FB2 { get; set; }
        public string QT_FB3 { get; set; }
        public string QT_FB4 { get; set; }
        public string QT_ZB { get; set; }
        public string TL_FB1 { get; set; }
        public string TL_FB2 { get; set; }
        public string TL_ZB { get; set; }
        public string XQC_FB1 { get; set; }
        public string XQC_FB2 { get; set; }
        public string XQC_ZB { get; set; }
        public string YL_FB1 { get; set; }
        public string YL_FB2 { get; set; }
        public string YL_ZB { get; set; }
    }
}
