/*
 * Bundles an update reply into one data contract. Unlike the entity classes, it derives from
 * nothing and uses auto-properties, so assignments raise no change notification, and both lists
 * start as null rather than empty on a new instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 客户端更新数据：是否更新、服务器版本、更新说明、软件文件和数据库命令
    /// </summary>
    [DataContract]
    public class UpdateData
    {
        [DataMember]
        public bool isUpdate { get; set; }
        [DataMember]
        public long ServerSoftWareVersion { get; set; }
        [DataMember]
        public long ServerDataBaseVersion { get; set; }
        [DataMember]
        public string updateMessage { get; set; }
        [DataMember]
        public List<US_RJBBMX2Entity> listRJBBMX { get; set; }
        [DataMember]
        public List<US_SKJBBMX2Entity> listSKJBBMX { get; set; }
    }
}
