/*
 * Bundles an OLE DB connection, its transaction and a flag that the constructor sets to true;
 * nothing here opens, commits or disposes them, so callers own both.
 */
using System.Data.OleDb;

namespace Mibeto.KJPT.Update.Client.Entity
{
    /// <summary>
    ///  OleDbBase实体
    /// </summary>

    public class BaseDalEntity
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseDalEntity()
        {
            IsOpenConnection = true;
        }
        public OleDbConnection Conn { get; set; }
        public OleDbTransaction Tansaction { get; set; }
        public bool IsOpenConnection { get; set; }
    }
}
