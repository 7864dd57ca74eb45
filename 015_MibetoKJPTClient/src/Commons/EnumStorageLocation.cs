namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表存储位置（App.dStorageLocation 的取值）：1 本地（Access），2 远程（服务器），3 先远程后本地
    /// </summary>
    public enum EnumStorageLocation
    {
        本地存储 = 1,
        远程存储 = 2,
        远程优先 = 3
    }
}
