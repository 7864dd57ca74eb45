/*
 * Carries the reply of an update check as plain auto-properties with no change notification. It
 * holds a list of Detail strings, the latest application and database version strings, and lists
 * of UpdateFile and UpdateCommand entries. An explicit contract namespace makes it serialize as if
 * it were declared in Mibeto.KJPT.Entity.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity.ServiceEntity
{
    /// <summary>
    /// 更新检查结果：最新版本、更新内容、要下载的文件和要执行的命令
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class CheckUpdateResult
    {
        [DataMember]
        public List<string> Detail { get; set; }
        [DataMember]
        public string LatestAppVersion { get; set; }
        [DataMember]
        public string LatestDatabaseVersion { get; set; }
        /// <summary>
        /// Either list is null rather than empty if the reply omits it, because no member is
        /// IsRequired.
        /// </summary>
        [DataMember]
        public List<UpdateFile> UpdateFiles { get; set; }
        [DataMember]
        public List<UpdateCommand> UpdateCommands { get; set; }
    }
}
