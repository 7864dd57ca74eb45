namespace Mibeto.KJPT.InsideUCs.YHXXManager
{
    /// <summary>
    /// 服务保存方法的返回值（1 为成功）
    /// </summary>
    public enum Result
    {
        OK = 1
    }
}
