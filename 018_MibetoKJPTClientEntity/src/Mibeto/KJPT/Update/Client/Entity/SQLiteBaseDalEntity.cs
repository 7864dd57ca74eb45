/*
 * Same shape as BaseDalEntity but for SQLite: a connection, a transaction and IsOpenConnection,
 * which is true after construction; the holder never opens, closes or disposes either object.
 */
using System.Data.SQLite;

namespace Mibeto.KJPT.Update.Client.Entity
{
    /// <summary>
    ///  SQLiteDbBase实体
    /// </summary>

    public class SQLiteBaseDalEntity
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SQLiteBaseDalEntity()
        {
            IsOpenConnection = true;
        }
        public SQLiteConnection Conn { get; set; }
        public SQLiteTransaction Tansaction { get; set; }
        public bool IsOpenConnection { get; set; }
    }
}
