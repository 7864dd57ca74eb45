namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    /// <summary>
    /// 债务重组方式（存为 short：存债抵债 0，债转股 1）
    /// </summary>
    public enum BJZWCZFS : short
    {
        存债抵债 = 0,
        债转股 = 1
    }
}
