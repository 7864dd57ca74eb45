namespace Mibeto.KJPT.ClientEntity.Common
{
    /// <summary>
    /// 报表存储位置（App.dStorageLocation 的取值）：1 本地，2 服务器，3 先服务器后本地
    /// </summary>
    public enum StorageLocation
    {
        localDB = 1,
        remoteDB = 2,
        remoteDBAndLocalDB = 3
    }
}
