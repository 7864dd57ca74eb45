using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 服务的错误契约：FaultException&lt;ErrorEntity&gt; 的明细，原因在 FaultReason 中
    /// </summary>
    [DataContract]
    public class ErrorEntity
    {
    }
}
