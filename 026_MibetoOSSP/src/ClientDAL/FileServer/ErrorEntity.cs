using System.Runtime.Serialization;

namespace Mibeto.OSSP.ClientDAL.FileServer
{
    /// <summary>
    /// 服务端错误信息（文件服务故障契约）
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
    public class ErrorEntity
    {
    }
}
