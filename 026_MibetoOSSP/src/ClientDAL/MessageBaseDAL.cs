/*
 * Works like a second, independent copy of the shared-connection data layer, aimed at the message
 * database. Its static connection and transaction belong to this class alone, so they are separate
 * from BaseDAL's. The connection string comes from its own pair of configuration entries and is
 * cached in Common.XXGLAccessConnString. Callers open the connection, optionally begin a
 * transaction, run commands or queries, and then commit or roll back. The parameterised query
 * reopens a closed connection; the other calls do not.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.Data.OleDb;


namespace Mibeto.OSSP.ClientDAL
{
    public class MessageBaseDAL
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        private static string AccessConnString
        {
            get
            {
                // The string is built only while the cached value is null or empty. After that the
                // configuration file is not read again.
                if (string.IsNullOrEmpty(Common.XXGLAccessConnString))
                {
                    // The begin entry, the base directory and the end entry are joined with
                    // nothing added between them. For a base directory of "C:\App\", the end entry
                    // must supply the rest of the file path. A missing entry makes this line throw
                    // NullReferenceException.
                    Common.XXGLAccessConnString = ConfigurationManager.ConnectionStrings["ConnectionStringMsgDataBegin"].ConnectionString +
                        AppDomain.CurrentDomain.BaseDirectory + ConfigurationManager.ConnectionStrings["ConnectionStringMsgDataEnd"].ConnectionString;
                }
                return Common.XXGLAccessConnString;
            }
        }
        /// <summary>
        /// 数据库连接
        /// </summary>
        private static OleDbConnection _conn;
        /// <summary>
        /// 事务
        /// </summary>
        private static OleDbTransaction _tansaction;

        /// <summary>
        /// 打开数据库连接
        /// </summary>
        public void OpenConnection()
        {
            try
            {
                // The static field is overwritten, so every MessageBaseDAL instance moves to the
                // newly opened connection.
                _conn = new OleDbConnection(AccessConnString);
                _conn.Open();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 开启事务
        /// </summary>
        public void BeginTransaction()
        {
            try
            {
                // This needs a prior OpenConnection. The single static transaction is shared by
                // all instances.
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
                // Needs BeginTransaction first. _tansaction is cleared after this call.
                _tansaction.Commit();
                // Commands enlist only when this field is non-null, so clearing it ends
                // transactional execution for later calls.
                _tansaction = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 事务回滚
        /// </summary>
        public void Rollback()
        {
            try
            {
                // If no transaction was begun the field is null and this call throws.
                _tansaction.Rollback();
                _tansaction = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 执行sql命令
        /// </summary>
        /// <param name="Sql"></param>
        /// <param name="Ops"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        public int ExecuteCompilation(string Sql, List<OleDbParameter> Ops, CommandType ct)
        {
            // The command runs on the connection stored by OpenConnection, which must already be
            // open; this method does not open it.
            OleDbCommand Command = new OleDbCommand(Sql, _conn);
            // While a local transaction is pending, OLE DB refuses commands that are not enlisted
            // in it, which makes this step necessary.
            if (_tansaction != null)
            {
                Command.Transaction = _tansaction;
            }
            Command.CommandType = ct;
            // Ops must be non-null and in ? marker order, because OLE DB binds by position. A
            // parameter object already attached to another command cannot be added again.
            for (int i = 0; i < Ops.Count; i++)
            {
                Command.Parameters.Add(Ops[i]);
            }
            try
            {
                // The result is the number of rows affected.
                return Command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 执行sql语句查询
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Sql"></param>
        /// <param name="Ops"></param>
        /// <param name="ct"></param>
        /// <param name="EntityMap"></param>
        /// <returns></returns>
        public List<T> ExecuteQuery<T>(string Sql,
            List<OleDbParameter> Ops,
            CommandType ct, Dictionary<string, string> EntityMap)
        {
            List<T> list = new List<T>();
            // Only this overload reopens a connection that was closed. _conn must still be
            // non-null, so OpenConnection must have run at least once.
            if (_conn.State == ConnectionState.Closed)
            {
                _conn.Open();
            }
            OleDbCommand myCommand = new OleDbCommand(Sql, _conn);
            if (_tansaction != null)
            {
                myCommand.Transaction = _tansaction;
            }
            myCommand.CommandType = ct;
            for (int i = 0; i < Ops.Count; i++)
            {
                myCommand.Parameters.Add(Ops[i]);
            }
            try
            {
                // Disposing the reader in the using block releases it even when a property
                // assignment throws.
                using (OleDbDataReader odr = myCommand.ExecuteReader())
                while (odr.Read())
                {
                    // Non-public parameterless constructors are allowed by passing true, but T
                    // must have a parameterless constructor.
                    T t = (T)System.Activator.CreateInstance(typeof(T), true);
                    // The map goes from property name to column name. For example, ("Title",
                    // "MsgTitle") writes the MsgTitle column into the Title property.
                    foreach (KeyValuePair<string, string> kvp in EntityMap)
                    {
                        // DBNull columns are left unset, so those properties keep their defaults.
                        // An unknown column name throws IndexOutOfRangeException from the reader.
                        if (!(odr[kvp.Value] == DBNull.Value || odr[kvp.Value] == null))
                        {
                            // The conversion is chosen from the property type's name; nullable
                            // types appear as "System.Nullable`1[...]". A property name that T
                            // does not expose publicly gives a null PropertyInfo and a
                            // NullReferenceException.
                            switch (t.GetType().GetProperty(kvp.Key).PropertyType.ToString())
                            {
                                case "System.String":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, odr[kvp.Value].ToString(), null);
                                    break;
                                case "System.DateTime":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToDateTime(odr[kvp.Value]), null);
                                    break;
                                case "System.Nullable`1[System.DateTime]":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToDateTime(odr[kvp.Value]), null);
                                    break;
                                // An Int16 property receives Convert.ToInt16 of the column value,
                                // which throws OverflowException for values such as 70000.
                                case "System.Int16":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToInt16(odr[kvp.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int16]":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToInt16(odr[kvp.Value]), null);
                                    break;
                                case "System.Int32":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToInt32(odr[kvp.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int32]":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToInt32(odr[kvp.Value]), null);
                                    break;
                                case "System.Int64":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToInt64(odr[kvp.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int64]":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToInt64(odr[kvp.Value]), null);
                                    break;
                                case "System.Double":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToDouble(odr[kvp.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Double]":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToDouble(odr[kvp.Value]), null);
                                    break;
                                default:
                                    // Other property types receive the raw value, which SetValue
                                    // accepts only if its runtime type fits the property.
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, odr[kvp.Value], null);
                                    break;
                            }
                        }
                    }
                    list.Add(t);
                }
                // No rows gives an empty list.
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 执行sql语句查询(无参数)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Sql"></param>
        /// <param name="ct"></param>
        /// <param name="EntityMap"></param>
        /// <returns></returns>
        public List<T> ExecuteQuery<T>(string Sql,
            CommandType ct, Dictionary<string, string> EntityMap)
        {
            // This parameterless overload relies on _conn already being open and needs Sql without
            // ? markers. Its type switch must be kept in step with the other overload.
            List<T> list = new List<T>();
            OleDbCommand myCommand = new OleDbCommand(Sql, _conn);

            if (_tansaction != null)
            {
                myCommand.Transaction = _tansaction;
            }
            myCommand.CommandType = ct;
            try
            {
                using (OleDbDataReader odr = myCommand.ExecuteReader())
                while (odr.Read())
                {
                    T t = (T)System.Activator.CreateInstance(typeof(T), true);
                    foreach (KeyValuePair<string, string> kvp in EntityMap)
                    {
                        if (!(odr[kvp.Value] == DBNull.Value || odr[kvp.Value] == null))
                        {
                            switch (t.GetType().GetProperty(kvp.Key).PropertyType.ToString())
                            {
                                case "System.String":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, odr[kvp.Value].ToString(), null);
                                    break;
                                case "System.DateTime":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToDateTime(odr[kvp.Value]), null);
                                    break;
                                case "System.Nullable`1[System.DateTime]":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToDateTime(odr[kvp.Value]), null);
                                    break;
                                case "System.Int16":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToInt16(odr[kvp.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int16]":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToInt16(odr[kvp.Value]), null);
                                    break;
                                case "System.Int32":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToInt32(odr[kvp.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int32]":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToInt32(odr[kvp.Value]), null);
                                    break;
                                case "System.Int64":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToInt64(odr[kvp.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int64]":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToInt64(odr[kvp.Value]), null);
                                    break;
                                case "System.Double":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToDouble(odr[kvp.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Double]":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToDouble(odr[kvp.Value]), null);
                                    break;
                                default:
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, odr[kvp.Value], null);
                                    break;
                            }
                        }
                    }
                    list.Add(t);
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }
    }
}
