namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// 申报记录状态（SB_SBJLB.SBZT）：保存申报表时写 1，与其它报表的 SBZT = 1 相同
    /// </summary>
    public enum SBResult
    {
        Succeed = 1
    }
}
