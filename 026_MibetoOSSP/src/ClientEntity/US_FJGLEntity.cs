using System.Runtime.Serialization;

namespace Mibeto.OSSP.ClientEntity
{
    /// <summary>
    /// 附件信息
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.OSSP.Entity")]
    public class US_FJGLEntity
    {
    }
}
