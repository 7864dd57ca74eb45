using System.Data.OleDb;

namespace Mibeto.KJPT.Entity
{
    /// <summary>
    /// 数据访问配置：BaseDAL.SetDALConfig 取用的连接、事务和是否自行打开连接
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
        /// true：每次执行自行打开、关闭连接；false：使用 Conn 和 Tansaction
        /// </summary>
        public bool IsOpenConnection { get; set; }
    }
}
