namespace Mibeto.KJPT.Client.ZZS.UCZZS
{
    /// <summary>
    /// 增值税九表一报：Common.JBYBOpenNodeFunc 按此名称打开 Vat.GeneralReport.VatBasicDataControl
    /// </summary>
    public class UcZZSYBJB : Mibeto.KJPT.Client.Vat.GeneralReport.VatBasicDataControl
    {
    }
}
