using System.Runtime.Serialization;

namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// 服务分配状态
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
    public class AdapterStatusEntity
    {
    }
}
