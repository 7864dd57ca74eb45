/*
 * Runs SQL against a Jet (Access) database file SbData.mdb in the application's base directory and
 * maps query rows onto objects by reflection. The connection and transaction are static fields, so
 * every instance shares one connection and at most one transaction. OpenConnection must run before
 * any other call, because the Execute methods read _conn.State and only reopen a connection that
 * exists but is closed. A transactional sequence is OpenConnection, BeginTransaction, then Execute
 * calls (each attaches the shared transaction), then Commit or Rollback, Dispose and Close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 设备数据库操作类
    /// </summary>
    public class SbDataBaseDAL
    {
        /// <summary>
        /// Shared by all instances because it is static; stays null until OpenConnection runs, and
        /// each OpenConnection replaces it with a new object without closing the previous one.
        /// </summary>
        private static OleDbConnection _conn;

        /// <summary>
        /// Null until BeginTransaction; once set, every ExecuteCompilation and ExecuteQuery call
        /// enlists its command in it. Commit, Rollback and Dispose leave the field set.
        /// </summary>
        private static OleDbTransaction _tansaction;

        #region 数据库连接
        /// <summary>
        /// Rebuilt on every read from the current base directory, so the database file must sit
        /// next to the executable.
        /// </summary>
        private static string AccessConnString
        {
            get
            {
                return "Provider = Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=<DB_PASSWORD>;User ID=admin;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "\\SbData.mdb";
            }
        }
        #endregion

        /// <summary>
        /// 打开数据库链接
        /// </summary>
        public void OpenConnection()
        {
            try
            {
                _conn = new OleDbConnection(AccessConnString);
                _conn.Open();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置启动事务
        /// </summary>
        public void BeginTransaction()
        {
            try
            {
                // Requires an open _conn; OleDb allows one local transaction per connection at a
                // time.
                _tansaction = _conn.BeginTransaction();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 提交事务使数据生效
        /// </summary>
        public void Commit()
        {
            try
            {
                // Makes every command run under the transaction since BeginTransaction permanent;
                // requires BeginTransaction to have been called.
                _tansaction.Commit();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 关闭数据库链接
        /// </summary>
        public void Close()
        {
            try
            {
                // Keeps the same connection object, so the next Execute call sees State == Closed
                // and calls OpenConnection, which creates a new connection.
                _conn.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 恢复数据
        /// </summary>
        public void Rollback()
        {
            try
            {
                // Discards every change made under the transaction since BeginTransaction;
                // requires BeginTransaction to have been called.
                _tansaction.Rollback();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Releases only the transaction, not the connection; Close is still needed.
                // Requires BeginTransaction to have been called.
                _tansaction.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 执行SQL命令（插入、删除、修改）
        /// </summary>
        /// <param name="Sql">sql语句</param>
        /// <param name="Ops">参数列表</param>
        /// <param name="ct">Sql类型，一般是【Text】</param>
        /// <returns>语句执行后受影响的行数</returns>
        public int ExecuteCompilation(string Sql, List<OleDbParameter> Ops, CommandType ct)
        {
            // Only a closed connection is reopened; if OpenConnection never ran, _conn is null and
            // this line throws.
            if (_conn.State == ConnectionState.Closed)
            {
                OpenConnection();
            }
            OleDbCommand cmd = new OleDbCommand(Sql, _conn);
            // While a local transaction is pending on the connection, OleDb rejects commands that
            // do not carry it, so the shared transaction is attached whenever one exists.
            if (_tansaction != null)
            {
                cmd.Transaction = _tansaction;
            }
            cmd.CommandType = ct;
            // OleDb binds parameters by position, not name, so the list order must match the order
            // of the ? placeholders in Sql. Ops must not be null, and a parameter object can
            // belong to only one command's collection, so each call needs fresh parameter objects.
            for (int i = 0; i < Ops.Count; i++)
            {
                cmd.Parameters.Add(Ops[i]);
            }
            try
            {
                // Returns the number of rows inserted, updated or deleted; for other statements
                // the provider may return -1.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询列表数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Sql">sql语句</param>
        /// <param name="Ops">参数列表</param>
        /// <param name="ct">Sql类型，一般是【Text】</param>
        /// <param name="EntityMap">数据库表字段与对象属性列表</param>
        /// <returns>泛型对象列表</returns>
        public List<T> ExecuteQuery<T>(string Sql, List<OleDbParameter> Ops, CommandType ct, Dictionary<string, string> EntityMap)
        {
            // Stays empty when the query returns no rows; the method never returns null.
            List<T> t = new List<T>();
            if (_conn.State == ConnectionState.Closed)
            {
                OpenConnection();
            }
            OleDbCommand cmd = new OleDbCommand(Sql, _conn);
            if (_tansaction != null)
            {
                cmd.Transaction = _tansaction;
            }
            cmd.CommandType = ct;
            for (int i = 0; i < Ops.Count; i++)
            {
                cmd.Parameters.Add(Ops[i]);
            }
            try
            {
                // The reader is disposed when the loop ends or throws, which frees the connection
                // for the next command.
                using (OleDbDataReader dr = cmd.ExecuteReader())
                while (dr.Read())
                {
                    // Passing true allows T to have a non-public parameterless constructor; T must
                    // have a parameterless constructor of some kind.
                    T o = (T)Activator.CreateInstance(typeof(T), true);
                    // Each key must name a public property of T and each value a column in the
                    // result set; otherwise the lookup or the SetValue call throws.
                    foreach (KeyValuePair<string, string> keys in EntityMap)
                    {
                        // A DBNull column is skipped, so the property keeps whatever value the
                        // constructor gave it.
                        if (dr[keys.Value] != DBNull.Value && dr[keys.Value] != null)
                        {
                            // Chooses the conversion from the property's type name; Nullable
                            // properties appear as strings such as
                            // System.Nullable`1[System.Int32], and the boxed underlying value
                            // converts into them. Example: an Access numeric column holding 42.0
                            // mapped to an int? property goes through Convert.ToInt32 and sets 42.
                            switch (o.GetType().GetProperty(keys.Key).PropertyType.ToString())
                            {
                                case "System.String":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, dr[keys.Value].ToString(), null);
                                    break;
                                // Convert.ToDateTime also accepts a text column, parsing it with
                                // the current culture.
                                case "System.DateTime":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToDateTime(dr[keys.Value]), null);
                                    break;
                                case "System.Nullable`1[System.DateTime]":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToDateTime(dr[keys.Value]), null);
                                    break;
                                // Convert throws OverflowException when the column value is
                                // outside the Int16 range, for example 40000.
                                case "System.Int16":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToInt16(dr[keys.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int16]":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToInt16(dr[keys.Value]), null);
                                    break;
                                case "System.Int32":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToInt32(dr[keys.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int32]":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToInt32(dr[keys.Value]), null);
                                    break;
                                case "System.Int64":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToInt64(dr[keys.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int64]":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToInt64(dr[keys.Value]), null);
                                    break;
                                // Integer and decimal column values are widened to double, so a
                                // currency value of 12.5 becomes 12.5d.
                                case "System.Double":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToDouble(dr[keys.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Double]":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToDouble(dr[keys.Value]), null);
                                    break;
                                // Any other property type receives the raw column value, which
                                // must already match the property type or SetValue throws.
                                default:
                                    o.GetType().GetProperty(keys.Key).SetValue(o, dr[keys.Value], null);
                                    break;
                            }
                        }
                    }
                    // Rows are added in the order the reader returns them, so the SQL ORDER BY
                    // decides the list order.
                    t.Add(o);
                }
                return t;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询列表数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Sql">sql语句</param>
        /// <param name="ct">Sql类型，一般是【Text】</param>
        /// <param name="EntityMap">数据库表字段与对象属性列表</param>
        /// <returns>泛型对象列表</returns>
        public List<T> ExecuteQuery<T>(string Sql, CommandType ct, Dictionary<string, string> EntityMap)
        {
            // Same flow and mapping rules as the overload above but binds no parameters, so Sql
            // must carry no ? placeholders.
            List<T> t = new List<T>();
            if (_conn.State == ConnectionState.Closed)
            {
                OpenConnection();
            }
            OleDbCommand cmd = new OleDbCommand(Sql, _conn);
            if (_tansaction != null)
            {
                cmd.Transaction = _tansaction;
            }
            cmd.CommandType = ct;
            try
            {
                // Also disposes the reader when the loop ends or throws.
                using (OleDbDataReader dr = cmd.ExecuteReader())
                while (dr.Read())
                {
                    // The object is built fresh for each row; columns absent from EntityMap are
                    // ignored.
                    T o = (T)Activator.CreateInstance(typeof(T), true);
                    foreach (KeyValuePair<string, string> keys in EntityMap)
                    {
                        // Null-valued columns leave the property at its constructed default.
                        if (dr[keys.Value] != DBNull.Value && dr[keys.Value] != null)
                        {
                            // Same type-name dispatch as the parameterised overload; both switches
                            // must be kept in step when a type is added.
                            switch (o.GetType().GetProperty(keys.Key).PropertyType.ToString())
                            {
                                case "System.String":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, dr[keys.Value].ToString(), null);
                                    break;
                                case "System.DateTime":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToDateTime(dr[keys.Value]), null);
                                    break;
                                case "System.Nullable`1[System.DateTime]":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToDateTime(dr[keys.Value]), null);
                                    break;
                                case "System.Int16":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToInt16(dr[keys.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int16]":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToInt16(dr[keys.Value]), null);
                                    break;
                                case "System.Int32":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToInt32(dr[keys.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int32]":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToInt32(dr[keys.Value]), null);
                                    break;
                                case "System.Int64":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToInt64(dr[keys.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int64]":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToInt64(dr[keys.Value]), null);
                                    break;
                                case "System.Double":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToDouble(dr[keys.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Double]":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, Convert.ToDouble(dr[keys.Value]), null);
                                    break;
                                // Properties such as bool or decimal take the provider's value
                                // unchanged.
                                default:
                                    o.GetType().GetProperty(keys.Key).SetValue(o, dr[keys.Value], null);
                                    break;
                            }
                        }
                    }
                    // Appended in reader order.
                    t.Add(o);
                }
                return t;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
