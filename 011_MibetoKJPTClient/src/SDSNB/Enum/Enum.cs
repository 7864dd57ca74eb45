namespace Mibeto.KJPT.Client.Commons.Enum
{
    /// <summary>
    /// 报表的存储位置（App.dStorageLocation 中按界面取的值：1 Access，2 Oracle，3 Oracle和Access）。
    /// 年度关联业务往来报告表保存到 Access 时，Default（先存 Oracle 再存 Access）沿用 Oracle 的操作文档编号，不再写申报记录。
    /// 放在本模块：命名空间 Commons.Enum 若在 Commons 程序集中，会让 Commons 里的 Enum.Parse 等找不到 System.Enum
    /// </summary>
    public enum ScanningAndEntryMethods
    {
        Access = 1,
        Oracle = 2,
        Default = 3
    }

    /// <summary>
    /// 申报记录（SB_SBJLB）的申报状态：1 已保存，2 已申报（同申报成功后写入的 2）
    /// </summary>
    public enum SBZT
    {
        Saved = 1,
        Reported = 2
    }
}
