/*
 * Holds one summary row entirely as strings, so whoever fills it must turn counts and amounts into
 * text before the grid binds them.
 */
namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// 发票明细汇总表格的一行：发票类别、份数、金额、税额（VatReportControl.GetSource 按类别汇总后填入）
    /// </summary>
    public class FPMXDatagrid
    {
        public string FPLB { get; set; }
        public string FS { get; set; }
        public string JE { get; set; }
        public string SE { get; set; }
    }
}
