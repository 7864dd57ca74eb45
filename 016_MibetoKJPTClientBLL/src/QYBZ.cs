namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 启用标志（UC_RJBBGL.QYBZ）：1 启用，与UC_SJKBBGLBLL写入的值一致
    /// </summary>
    public enum QYBZ
    {
        ACTIVE = 1
    }
}
