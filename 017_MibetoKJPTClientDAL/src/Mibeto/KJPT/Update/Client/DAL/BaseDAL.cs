/*
 * Gives access to the update database through one static OleDb connection and one static
 * transaction shared by every instance, so a transaction begun through any instance covers
 * commands built by all of them. CreateCommand reopens the connection on demand and enlists the
 * current transaction, ExecuteCompilation runs non-query statements, and ExecuteQuery maps reader
 * rows onto new T objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.Update.Client.DAL
{
    /// <summary>
    /// 更新数据库（DAL\KJPTUpdateData.mdb）的DAL基类：所有实例共用一个静态连接和事务
    /// </summary>
    public class BaseDAL
    {
        private static OleDbConnection _conn;

        private static OleDbTransaction _tansaction;

        /// <summary>
        /// 连接字符串：未设置 Common.AccessConnString 时取程序目录下的 DAL\KJPTUpdateData.mdb
        /// </summary>
        private static string AccessConnString
        {
            get
            {
                // The first read stores the built string into Common.AccessConnString, so later
                // reads get the same value; a value already set there is used as it is.
                if (string.IsNullOrEmpty(Common.AccessConnString))
                {
                    Common.AccessConnString = @"Provider = Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=<database-password>;User ID=admin;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "\\DAL\\KJPTUpdateData.mdb";
                }
                return Common.AccessConnString;
            }
        }

        /// <summary>
        /// 打开数据库连接
        /// </summary>
        public void OpenConnection()
        {
            // Each call creates a new connection object and replaces the shared one for all
            // instances.
            _conn = new OleDbConnection(AccessConnString);
            _conn.Open();
        }

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        public void CloseConnection()
        {
            if (_conn != null)
            {
                _conn.Close();
            }
        }

        public void BeginTransaction()
        {
            // _conn must already be open, through OpenConnection or an earlier command, or this
            // call throws.
            _tansaction = _conn.BeginTransaction();
        }

        public void Commit()
        {
            _tansaction.Commit();
            // Clearing the field stops CreateCommand from enlisting later commands in a finished
            // transaction.
            _tansaction = null;
        }

        public void Rollback()
        {
            _tansaction.Rollback();
            _tansaction = null;
        }

        private OleDbCommand CreateCommand(string Sql, List<OleDbParameter> Ops, CommandType ct)
        {
            // A connection closed by CloseConnection or never opened is reopened here, so callers
            // need not open it first.
            if (_conn == null || _conn.State == ConnectionState.Closed)
            {
                this.OpenConnection();
            }
            OleDbCommand command = new OleDbCommand(Sql, _conn);
            if (_tansaction != null)
            {
                command.Transaction = _tansaction;
            }
            command.CommandType = ct;
            // OLE DB 按位置绑定参数，Ops 的顺序须与 Sql 中占位符的顺序一致
            for (int i = 0; i < Ops.Count; i++)
            {
                command.Parameters.Add(Ops[i]);
            }
            return command;
        }

        /// <summary>
        /// 增加/修改/删除，返回影响的行数
        /// </summary>
        public int ExecuteCompilation(string Sql, List<OleDbParameter> Ops, CommandType ct)
        {
            return CreateCommand(Sql, Ops, ct).ExecuteNonQuery();
        }

        /// <summary>
        /// 无参数查询
        /// </summary>
        public List<T> ExecuteQuery<T>(string Sql, CommandType ct, Dictionary<string, string> EntityMap)
        {
            return ExecuteQuery<T>(Sql, new List<OleDbParameter>(), ct, EntityMap);
        }

        /// <summary>
        /// 查询，按 EntityMap（属性名 -> 列名）把每行填成一个 T
        /// </summary>
        public List<T> ExecuteQuery<T>(string Sql, List<OleDbParameter> Ops, CommandType ct, Dictionary<string, string> EntityMap)
        {
            List<T> list = new List<T>();
            using (OleDbDataReader reader = CreateCommand(Sql, Ops, ct).ExecuteReader())
            {
                while (reader.Read())
                {
                    // The true argument lets T have a non-public parameterless constructor.
                    T local = (T)Activator.CreateInstance(typeof(T), true);
                    foreach (KeyValuePair<string, string> pair in EntityMap)
                    {
                        // Every map value must be a column in the result and every key a public
                        // property of T; a DBNull column leaves the property at its default.
                        object value = reader[pair.Value];
                        if (value == DBNull.Value || value == null)
                        {
                            continue;
                        }
                        System.Reflection.PropertyInfo property = typeof(T).GetProperty(pair.Key);
                        // Nullable types are unwrapped first: a column holding 5 read into an int?
                        // property goes through Convert.ChangeType(5, typeof(int)), while a string
                        // property always gets the value's ToString text.
                        Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                        property.SetValue(local, type == typeof(string) ? value.ToString() : Convert.ChangeType(value, type), null);
                    }
                    list.Add(local);
                }
            }
            return list;
        }
    }
}
