/*
 * Gives data-access classes a single OLE DB connection and an optional transaction, both held in
 * static fields, so every BaseDAL instance, and any subclass, works on the same connection. The
 * connection string is built on first use from two configuration entries with the application base
 * directory placed between them, and is cached in Common. Callers must run OpenConnection first,
 * then optionally BeginTransaction, then any number of ExecuteCompilation or ExecuteQuery calls,
 * and finally Commit or Rollback if a transaction was begun. ExecuteQuery turns each result row
 * into a new T, using reflection and a map from property names to column names.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

namespace Mibeto.OSSP.ClientDAL
{
    /// <summary>
    /// 数据访问基础类(基于Access数据库)
    /// 功能描述：数据访问基础类(基于Access数据库)
    /// </summary>
    public class BaseDAL
    {
        private bool _isOpenConnection = true;
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        private static string AccessConnString
        {
            get
            {
                // The string is built only while Common.AccessConnString is null or empty, and is
                // reused after that. For example, a begin entry "X", a base directory "D:\App\"
                // and an end entry "Y" give "XD:\App\Y", so the end entry must carry the rest of
                // the path.
                if (string.IsNullOrEmpty(Common.AccessConnString))
                {
                    // If either named entry is missing from the configuration file, the indexer
                    // returns null and reading ConnectionString throws NullReferenceException.
                    Common.AccessConnString = ConfigurationManager.ConnectionStrings["ConnectionStringMsgBegin"].ConnectionString +
                        AppDomain.CurrentDomain.BaseDirectory + ConfigurationManager.ConnectionStrings["ConnectionStringMsgEnd"].ConnectionString;
                }
                return Common.AccessConnString;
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
                // _conn is static, so this replaces the connection used by every BaseDAL instance.
                // Commands built afterwards use the new connection.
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
                // OpenConnection must have run first, or _conn is null and this throws. The
                // transaction is stored statically, so only one can be pending at a time for all
                // instances.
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
                // Needs an earlier BeginTransaction. _tansaction is cleared after this call.
                _tansaction.Commit();
                // The execute methods attach a transaction only when this field is non-null, so
                // clearing it makes later commands run outside any transaction.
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
                // As with Commit, a missing BeginTransaction leaves the field null and this line
                // throws.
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
            // This uses whatever connection OpenConnection last stored. The method never opens the
            // connection itself.
            OleDbCommand Command = new OleDbCommand(Sql, _conn);
            // OLE DB rejects a command on a connection that has a pending local transaction unless
            // the command is enlisted in it, so this assignment is required while a transaction is
            // open.
            if (_tansaction != null)
            {
                Command.Transaction = _tansaction;
            }
            Command.CommandType = ct;
            // Ops must not be null. Parameters keep their list order because OLE DB binds them by
            // position to the ? markers in Sql. An OleDbParameter can belong to only one command's
            // collection, so the same objects cannot be passed to a second call.
            for (int i = 0; i < Ops.Count; i++)
            {
                Command.Parameters.Add(Ops[i]);
            }
            try
            {
                // Returns the number of rows the statement affected.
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
                // The reader is disposed when the loop ends or when a mapping step throws.
                using (OleDbDataReader odr = myCommand.ExecuteReader())
                while (odr.Read())
                {
                    // Passing true lets T use a non-public parameterless constructor. A T without
                    // a parameterless constructor makes this call throw.
                    T t = (T)System.Activator.CreateInstance(typeof(T), true);
                    // Each key is a property name on T and each value is a column name in the
                    // result. For example, the pair ("Name", "ContactsName") copies the
                    // ContactsName column into t.Name.
                    foreach (KeyValuePair<string, string> kvp in EntityMap)
                    {
                        // A column holding DBNull is skipped, so its property keeps its default
                        // value. A column name that is absent from the result makes the reader
                        // indexer throw IndexOutOfRangeException.
                        if (!(odr[kvp.Value] == DBNull.Value || odr[kvp.Value] == null))
                        {
                            // The switch picks a conversion from the property's type name.
                            // GetProperty returns null when T has no public property with that
                            // name, which makes this line throw. For example, a column value of
                            // short 5 read into an Int32 property goes through Convert.ToInt32 and
                            // becomes 5, where SetValue alone would reject the short.
                            switch (t.GetType().GetProperty(kvp.Key).PropertyType.ToString())
                            {
                                case "System.String":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, odr[kvp.Value].ToString(), null);
                                    break;
                                case "System.DateTime":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToDateTime(odr[kvp.Value]), null);
                                    break;
                                // For a nullable property the non-nullable converted value is set,
                                // and reflection accepts it as the nullable type.
                                case "System.Nullable`1[System.DateTime]":
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, Convert.ToDateTime(odr[kvp.Value]), null);
                                    break;
                                // Convert.ToInt16 throws OverflowException when a value is outside
                                // the Int16 range, for example 40000.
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
                                // Every other type gets the raw column value, which works only
                                // when that value is already assignable to the property type;
                                // otherwise SetValue throws ArgumentException.
                                default:
                                    t.GetType().GetProperty(kvp.Key).SetValue(t, odr[kvp.Value], null);
                                    break;
                            }
                        }
                    }
                    list.Add(t);
                }
                // A query with no rows returns an empty list, not null.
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
            // This overload is the same as the parameterised one but adds no parameters, so Sql
            // must contain no ? markers. Any change to the type switch has to be made in both
            // overloads.
            List<T> list = new List<T>();
            OleDbCommand myCommand = new OleDbCommand(Sql, _conn);

            if (_tansaction != null)
            {
                myCommand.Transaction = _tansaction;
            }
            myCommand.CommandType = ct;
            try
            {
                // The same DBNull rule, missing-column rule and per-type conversions apply as in
                // the parameterised overload.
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
