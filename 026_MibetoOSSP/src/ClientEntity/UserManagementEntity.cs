using System.Runtime.Serialization;

namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// 用户信息（聊天服务契约中的用户参数）
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
    public class UserManagementEntity
    {
    }
}
