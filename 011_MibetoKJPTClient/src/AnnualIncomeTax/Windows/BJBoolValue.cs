namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
    /// <summary>
    /// 是否（存为 short：是 0，否 1，都未选 2）
    /// </summary>
    public enum BJBoolValue : short
    {
        是 = 0,
        否 = 1,
        未知 = 2
    }
}
