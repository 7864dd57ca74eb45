namespace Mibeto.KJPT.Client.ZZS.JHZZS
{
    /// <summary>
    /// 汇总纳税增值税申报：菜单按此名称打开 Vat.Report.VatReportControl（其存储位置也按此名称读取）
    /// </summary>
    public class JhZZS : Mibeto.KJPT.Client.Vat.Report.VatReportControl
    {
    }
}
