/*
 * Describes one command from the update service as four plain data-contract properties. It uses
 * the Mibeto.KJPT.Entity contract namespace rather than the one the serializer would derive from
 * this CLR namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity.ServiceEntity
{
    /// <summary>
    /// 更新服务下发的一条数据库更新命令
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class UpdateCommand
    {
        [DataMember]
        public string CommandID { get; set; }
        [DataMember]
        public string CommandVersion { get; set; }
        /// <summary>
        /// A short, so it holds values from -32,768 to 32,767.
        /// </summary>
        [DataMember]
        public short GXMLWZ { get; set; }
        [DataMember]
        public string Command { get; set; }
    }
}
