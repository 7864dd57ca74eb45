using System;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 标记在同一连接和事务中完成批量操作的业务类
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TransActionAttribute : Attribute
    {
    }
}
