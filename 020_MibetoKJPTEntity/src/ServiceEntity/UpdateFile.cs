/*
 * Describes one file from the update service: identifiers, local and server paths, a version
 * string, an MD5Code string and the length. It is serialized under the Mibeto.KJPT.Entity contract
 * namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity.ServiceEntity
{
    /// <summary>
    /// 更新服务下发的一个程序文件
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class UpdateFile
    {
        [DataMember]
        public string FileID { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public string FilePath { get; set; }
        [DataMember]
        public string FileVersion { get; set; }
        [DataMember]
        public string MD5Code { get; set; }
        [DataMember]
        public string ServerFilePath { get; set; }
        /// <summary>
        /// A long, so lengths above int's 2,147,483,647 bytes still fit.
        /// </summary>
        [DataMember]
        public long FileLength { get; set; }
    }
}
