using System.Runtime.Serialization;

namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// 聊天记录
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
    public class US_LTJLGLEntity
    {
    }
}
