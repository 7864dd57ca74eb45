namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// 申报记录状态（SB_SBJLB.SBZT）：已保存为 1，与其它报表的 SBZT = 1 相同
    /// </summary>
    public enum DeclarationStatus
    {
        Saveed = 1
    }
}
