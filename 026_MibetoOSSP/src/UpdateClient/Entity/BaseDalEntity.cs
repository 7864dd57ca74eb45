using System.Data.OleDb;

namespace Mibeto.OSSP.UpdateClient.Entity
{
    /// <summary>
    /// 数据访问会话：多个 DAL 共用的连接和事务
    /// </summary>
    public class BaseDalEntity
    {
        /// <summary>
        /// 数据库连接
        /// </summary>
        public OleDbConnection Conn { get; set; }
        /// <summary>
        /// 事务
        /// </summary>
        public OleDbTransaction Tansaction { get; set; }
        /// <summary>
        /// 是否由 DAL 自己打开、关闭连接
        /// </summary>
        public bool IsOpenConnection { get; set; }
    }
}
