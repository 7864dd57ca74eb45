namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    /// <summary>
    /// 申报记录状态（SB_SBJLB.SBZT）：保存的申报记录写 1，与其他增值税表保存时写入的值相同
    /// </summary>
    public enum CheckState
    {
        OldCheck = 1
    }
}
