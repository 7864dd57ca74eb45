namespace Mibeto.KJPT.Client.JRQY
{
    /// <summary>
    /// 报表存储位置（App.dStorageLocation 的取值）：3 先服务器后本地
    /// </summary>
    public enum StorageLocation
    {
        OracleServer = 3
    }

    /// <summary>
    /// 报表存储位置（App.dStorageLocation 的取值）的常量：1 本地，2 服务器，3 先服务器后本地，供按 int? 取值分支时使用
    /// </summary>
    public static class EStorageLocation
    {
        public const int StorageInLocal = 1;
        public const int StorageOnService = 2;
        public const int StorageinBoth = 3;
    }
}
