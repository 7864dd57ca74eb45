/*
 * Provides a base data-access layer over an OLE DB connection to a Jet database file kept in the
 * DAL folder under the application's base directory. Subclasses call ExecuteCompilation for
 * statements that change rows and ExecuteQuery<T> for reads, which turn each result row into a new
 * T by reflection, using a map from entity property names to column names. With _isOpenConnection
 * true, the default, each Execute call opens its own connection and closes it in its finally
 * block. After SetDALConfig supplies false together with an already-open connection and an
 * optional transaction, commands run on that shared connection, and the caller must open it, begin
 * the transaction, commit or roll back, and close it, in that order.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Timers;
using Mibeto.OSSP.UpdateClient.Entity;

namespace Mibeto.OSSP.UpdateClient.DAL
{
    /// <summary>
    /// DAL基类
    /// </summary>
    public class BaseDAL
    {
        /// <summary>
        /// 静态字段ConnectionString
        /// </summary>
        private static string _conString;
        
        
        /// <summary>
        /// 设置是否在一个会话中使用同一个数据库连接
        /// 比如使用事务情况下，是否需要提交查询原连接后再另开连接进行查询
        /// true：另开；false：不另开
        /// </summary>
        private bool _isOpenConnection = true;
        /// <summary>
        /// OLEDB连接变量
        /// </summary>
        private OleDbConnection _conn;
        /// <summary>
        /// OLEDB事务变量
        /// </summary>
        private OleDbTransaction _tansaction;

        /// <summary>
        /// 设置数据访问实体
        /// </summary>
        /// <param name="entity"></param>
        public void SetDALConfig(BaseDalEntity entity)
        {
            // Copies the connection mode, connection and transaction from the entity into this
            // instance, so several DAL objects can share one connection and transaction; a null
            // entity makes the first property access throw, and that exception is rethrown.
            try
            {
                // When false, the Execute methods neither open nor close _conn and use it as
                // given, so _conn must already be open before any of them runs.
                _isOpenConnection = entity.IsOpenConnection;
                _conn = entity.Conn;
                _tansaction = entity.Tansaction;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 打开数据库连接
        /// </summary>
        public void OpenConnection()
        {
            try
            {
                // The string is rebuilt on every open, and the file path is the base directory
                // joined directly to the relative DAL path with no separator added, so it relies
                // on BaseDirectory ending in a path separator.
                _conString = "Provider = Microsoft.Jet.OLEDB.4.0;" + "Jet OLEDB:Database Password=<database-password>;User ID=admin;" + "Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "DAL\\OSSPUpdateData.mdb";
                //静态属性赋值conString 
                //连接数据源
                _conn = new OleDbConnection(_conString);
                // Each call creates a new connection object and overwrites _conn, so a transaction
                // begun on an earlier connection no longer belongs to the one now held in _conn.
                _conn.Open();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 声明定时器
        /// <summary>
        /// Static, so one timer instance is shared by every BaseDAL and subclass instance.
        /// </summary>
        private static System.Timers.Timer t = new System.Timers.Timer();
        #endregion

        /// <summary>
        /// 开启事务
        /// </summary>
        public void BeginTransaction()
        {
            try
            {
                // Needs _conn to exist and be open, so OpenConnection, or SetDALConfig with an
                // open connection, must come first; the stored transaction is then attached to
                // every later command built by the Execute methods.
                _tansaction = _conn.BeginTransaction();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 事务提交
        /// </summary>
        public void Commit()
        {
            try
            {
                _tansaction.Commit();
                // Clearing the field makes later commands run without a transaction, because the
                // Execute methods attach it only when it is non-null; a second Commit would throw
                // on the null field.
                _tansaction = null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 事务回滚
        /// </summary>
        public void Rollback()
        {
            try
            {
                _tansaction.Rollback();
                // Cleared for the same reason as after Commit, so a second Rollback, or a Commit
                // after a Rollback, throws on the null field.
                _tansaction = null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        public void CloseConnection()
        {
            try
            {
                // _conn is not set to null, so the field keeps the disposed object until the next
                // OpenConnection replaces it.
                _conn.Close();
                _conn.Dispose();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 执行数据库作用SQL语句（如：新增，修改，删除)
        /// </summary>
        /// <param name="Sql">SQL语句</param>
        /// <param name="Ops">SQL参数集合</param>
        /// <param name="ct">CommandType对象</param>
        /// <returns></returns>
        public int ExecuteCompilation(string Sql, List<OleDbParameter> Ops, CommandType ct)
        {
            // In self-managed mode this call opens its own connection here and closes it again in
            // the finally block below.
            if (_isOpenConnection)
            {
                // 打开数据库连接
                OpenConnection();
            }

            #region 新建数据库命令操作对象
            OleDbCommand dataCommand = new OleDbCommand(Sql, _conn);
            // The transaction is attached only when one has been begun or supplied by
            // SetDALConfig; otherwise the statement runs on its own.
            if (_tansaction != null)
            {
                dataCommand.Transaction = _tansaction;
            }
            // ct lets a caller pass plain SQL text or a stored procedure name in Sql.
            dataCommand.CommandType = ct;
            
            //命令参数
            for (int i = 0; i < Ops.Count; i++)
            {
                // Ops must not be null, since its Count is read. Parameters are added in list
                // order, and OLE DB binds them by position rather than by name, so the list must
                // follow the order of the placeholders in Sql.
                dataCommand.Parameters.Add(Ops[i]);
            }
            #endregion

            int result = 0;

            try
            {
                // Returns the number of rows the provider reports as affected, for example 0 when
                // an update or delete matched nothing.
                result = dataCommand.ExecuteNonQuery();    //执行SQL语句

                return result;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // The connection is closed only when this call opened it, so a shared connection
                // stays open across several calls within a transaction.
                if (_isOpenConnection)
                {
                    //关闭连接
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// 数据查询执行
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Sql">SQL语句</param>
        /// <param name="Ops">SQL参数集合</param>
        /// <param name="ct">CommandType参数</param>
        /// <param name="EntityMap">实体表-数据源表之间字段映射集合</param>
        /// <returns></returns>
        public List<T> ExecuteQuery<T>(string Sql, List<OleDbParameter> Ops, CommandType ct, Dictionary<string, string> EntityMap)
        {
            // Same open, attach and parameter steps as ExecuteCompilation; the reader is then read
            // row by row and each row becomes one T.
            if (_isOpenConnection)
            {
                // 打开数据库连接
                OpenConnection();
            }
            List<T> l = new List<T>();

            #region 新建数据库命令操作对象
            OleDbCommand dataCommand = new OleDbCommand(Sql, _conn);
            if (_tansaction != null)
            {
                dataCommand.Transaction = _tansaction;
            }
            dataCommand.CommandType = ct;

            for (int i = 0; i < Ops.Count; i++)
            {
                dataCommand.Parameters.Add(Ops[i]);
            }
            #endregion
            try
            {
                T t;
                // The using block covers only the while loop, so the reader is disposed before the
                // finally block closes the connection.
                using (OleDbDataReader Reader = dataCommand.ExecuteReader())
                while (Reader.Read())
                {
                    // The true argument allows T's parameterless constructor to be non-public.
                    t = (T)Activator.CreateInstance(typeof(T), true);
                    // Each pair maps an entity property name (Key) to a result column name
                    // (Value). A column that is missing from the result makes the reader's indexer
                    // throw, so every mapped column must be selected.
                    foreach (KeyValuePair<string, string> pair in EntityMap)
                    {
                        // Null columns are skipped, so the property keeps whatever value the
                        // constructor gave it.
                        if (Reader[pair.Value] == DBNull.Value || Reader[pair.Value] == null)
                        {
                            continue;
                        }
                        // Branches on the full name of the property's type; a Nullable<int>
                        // property reports "System.Nullable`1[System.Int32]". If T has no property
                        // named Key, GetProperty returns null and this line throws.
                        switch (t.GetType().GetProperty(pair.Key).PropertyType.ToString())
                        {
                            case "System.String":
                                // Any column type becomes its string form, so a numeric column
                                // mapped to a string property is stored as that number's text.
                                t.GetType().GetProperty(pair.Key).SetValue(t, Reader[pair.Value].ToString(), null);
                                break;
                            case "System.DateTime":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToDateTime(Reader[pair.Value]), null);
                                break;
                            // Nullable properties get the converted underlying value, and
                            // reflection assigns the boxed value to the nullable property.
                            case "System.Nullable`1[System.DateTime]":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToDateTime(Reader[pair.Value]), null);
                                break;
                            case "System.Int16":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToInt16(Reader[pair.Value]), null);
                                break;
                            case "System.Nullable`1[System.Int16]":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToInt16(Reader[pair.Value]), null);
                                break;
                            case "System.Int32":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToInt32(Reader[pair.Value]), null);
                                break;
                            case "System.Nullable`1[System.Int32]":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToInt32(Reader[pair.Value]), null);
                                break;
                            case "System.Int64":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToInt64(Reader[pair.Value]), null);
                                break;
                            case "System.Nullable`1[System.Int64]":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToInt64(Reader[pair.Value]), null);
                                break;
                            case "System.Single":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToSingle(Reader[pair.Value]), null);
                                break;
                            case "System.Nullable`1[System.Single]":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToSingle(Reader[pair.Value]), null);
                                break;
                            case "System.Double":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToDouble(Reader[pair.Value]), null);
                                break;
                            case "System.Nullable`1[System.Double]":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToDouble(Reader[pair.Value]), null);
                                break;
                            // Any other property type receives the raw provider value, so its type
                            // must match the column's value exactly or SetValue throws; for
                            // example a bool property needs a column the provider returns as
                            // Boolean.
                            default:
                                t.GetType().GetProperty(pair.Key).SetValue(t, Reader[pair.Value], null);
                                break;
                        }
                    }
                    l.Add(t);
                }
                // With no rows the list comes back empty, never null.
                return l;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (_isOpenConnection)
                {
                    //关闭连接
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// 数据查询执行
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Sql">SQL语句</param>
        /// <param name="ct">CommandType参数</param>
        /// <param name="EntityMap">实体表-数据源表之间字段映射集合</param>
        /// <returns></returns>
        public List<T> ExecuteQuery<T>(string Sql, CommandType ct, Dictionary<string, string> EntityMap)
        {
            // Same as the parameterized overload but adds no parameters, so Sql must contain no
            // placeholders.
            if (_isOpenConnection)
            {
                // 打开数据库连接
                OpenConnection();
            }
            List<T> l = new List<T>();

            #region 新建数据库命令操作对象
            OleDbCommand dataCommand = new OleDbCommand(Sql, _conn);
            if (_tansaction != null)
            {
                dataCommand.Transaction = _tansaction;
            }
            dataCommand.CommandType = ct;
            #endregion
            try
            {
                T t;
                // The row-to-entity mapping repeats the parameterized overload line for line, so a
                // change to type handling has to be made in both.
                using (OleDbDataReader Reader = dataCommand.ExecuteReader())
                while (Reader.Read())
                {
                    t = (T)Activator.CreateInstance(typeof(T), true);
                    foreach (KeyValuePair<string, string> pair in EntityMap)
                    {
                        if (Reader[pair.Value] == DBNull.Value || Reader[pair.Value] == null)
                        {
                            continue;
                        }
                        switch (t.GetType().GetProperty(pair.Key).PropertyType.ToString())
                        {
                            case "System.String":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Reader[pair.Value].ToString(), null);
                                break;
                            case "System.DateTime":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToDateTime(Reader[pair.Value]), null);
                                break;
                            case "System.Nullable`1[System.DateTime]":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToDateTime(Reader[pair.Value]), null);
                                break;
                            case "System.Int16":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToInt16(Reader[pair.Value]), null);
                                break;
                            case "System.Nullable`1[System.Int16]":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToInt16(Reader[pair.Value]), null);
                                break;
                            case "System.Int32":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToInt32(Reader[pair.Value]), null);
                                break;
                            case "System.Nullable`1[System.Int32]":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToInt32(Reader[pair.Value]), null);
                                break;
                            case "System.Int64":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToInt64(Reader[pair.Value]), null);
                                break;
                            case "System.Nullable`1[System.Int64]":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToInt64(Reader[pair.Value]), null);
                                break;
                            case "System.Single":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToSingle(Reader[pair.Value]), null);
                                break;
                            case "System.Nullable`1[System.Single]":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToSingle(Reader[pair.Value]), null);
                                break;
                            case "System.Double":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToDouble(Reader[pair.Value]), null);
                                break;
                            case "System.Nullable`1[System.Double]":
                                t.GetType().GetProperty(pair.Key).SetValue(t, Convert.ToDouble(Reader[pair.Value]), null);
                                break;
                            default:
                                t.GetType().GetProperty(pair.Key).SetValue(t, Reader[pair.Value], null);
                                break;
                        }
                    }
                    l.Add(t);
                }
                return l;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (_isOpenConnection)
                {
                    //关闭连接
                    CloseConnection();
                }
            }
        }
    }
}
