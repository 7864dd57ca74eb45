using System.Runtime.Serialization;

namespace Mibeto.OSSP.ClientDAL.FileServer
{
    /// <summary>
    /// 用户信息（文件服务契约）
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
    public class UserManagementEntity
    {
    }
}
