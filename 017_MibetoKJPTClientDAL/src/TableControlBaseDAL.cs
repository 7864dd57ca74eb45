/*
 * Keeps one Access database connection and one transaction in static fields shared by every
 * instance of this class and its subclasses, and runs parameterised statements and
 * reflection-mapped queries against them. Each execute method opens the connection on demand when
 * it is missing or closed, attaches the current transaction if there is one, and adds the caller's
 * parameters in list order. A unit of work runs OpenConnection or a first execute call, then
 * BeginTransaction, the statements, Commit or Rollback, and finally Close; BeginTransaction needs
 * an already open connection. Query rows become objects of type T by creating an instance and
 * copying each mapped column into the property named in the map, converting common numeric and
 * date types along the way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 实体-表-操作基类
    /// </summary>
    public class TableControlBaseDAL
    {
        #region 全局变量
        /// <summary>
        /// 数据库连接
        /// </summary>
        private static OleDbConnection _conn;
        /// <summary>
        /// 事务
        /// </summary>
        private static OleDbTransaction _tansaction;
        #endregion

        #region 构造连接字符串
        /// <summary>
        /// 构造数据库连接参数（_应用程序根目录_\ModelData.mdb）
        /// </summary>
        /// <returns></returns>
        private static string AccessConnString
        {
            // Rebuilt on every read from the application's base directory, pointing the Jet 4.0
            // OLE DB provider at the ModelData.mdb file there.
            get
            {
                string accessConnString = @"Provider = Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;User ID=admin;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"\ModelData.mdb";
                return accessConnString;
            }
        }
        #endregion

        #region 数据库连接

        /// <summary>
        /// 打开数据库
        /// </summary>
        public void OpenConnection()
        {
            try
            {
                // Each call creates a new connection object and stores it in the shared field,
                // replacing what was there; the execute methods call this only when the field is
                // null or its connection is closed.
                _conn = new OleDbConnection(AccessConnString);
                _conn.Open();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 事务处理
        /// <summary>
        /// 开始事务
        /// </summary>
        public void BeginTransaction()
        {
            try
            {
                // Requires an open connection, and throws if OpenConnection or an execute call has
                // not run first. Commands created afterwards through this class pick up the
                // transaction until Commit or Rollback clears it.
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
                // Throws if no transaction is open, because the field is then null.
                _tansaction.Commit();
                // Clearing the field makes later commands run outside any transaction and lets
                // BeginTransaction start a new one.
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
                _tansaction.Rollback();
                // Cleared for the same reason as after Commit.
                _tansaction = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 关闭数据库连接
        /// <summary>
        /// 关闭数据库
        /// </summary>
        public void Close()
        {
            try
            {
                // Closes the connection but keeps the object; the next execute call sees the
                // Closed state and opens a fresh connection through OpenConnection.
                _conn.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 释放事务
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Releases only the transaction and leaves the connection as it is; after Commit
                // or Rollback the field is already null, so nothing happens then.
                if (_tansaction != null)
                {
                    _tansaction.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion

        #region 公用的方法
        /// <summary>
        /// 增加/修改/删除
        /// </summary>
        /// <param name="Sql">执行语句</param>
        /// <param name="Ops">参数</param>
        /// <param name="ct">执行方式：存储过程/SQL语句</param>
        /// <returns>执行影响的行数</returns>
        public int ExecuteCompilation(string Sql, List<OleDbParameter> Ops, CommandType ct)
        {
            //当数据库没有连接时，打开数据库连接
            if (_conn == null || _conn.State == ConnectionState.Closed)
            {
                // Lazy open: the first statement, or the first one after Close, creates the
                // connection here.
                OpenConnection();
            }

            OleDbCommand com = new OleDbCommand(Sql, _conn);
            //当事务不为空时
            if (_tansaction != null)
            {
                // OleDb refuses to run a command on a connection with a pending transaction unless
                // the command carries that transaction.
                com.Transaction = _tansaction;
            }
            //设置执行的方式
            com.CommandType = ct;

            //参数列表循环追加
            for (int i = 0; i < Ops.Count; i++)
            {
                // Parameters are added in list order, which is the order OleDb binds them to
                // markers. A parameter object can belong to only one command's collection, so each
                // call needs freshly built parameters.
                com.Parameters.Add(Ops[i]);
            }

            try
            {
                // Returns the number of rows affected; failures reach the caller.
                return com.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通用的查询
        /// </summary>
        /// <param name="Sql">执行语句</param>
        /// <param name="Ops">参数列表</param>
        /// <param name="ct">执行方式：存储过程/SQL语句</param>
        /// <param name="EntityMap">实体与数据库的字段关联</param>
        /// <returns>实体列表</returns>
        public List<T> ExecuteQuery<T>(string Sql, List<OleDbParameter> Ops, CommandType ct, Dictionary<string, string> EntityMap)
        {
            //定义一个集合
            List<T> resultList = new List<T>();

            //当数据库没有连接时，打开数据库连接
            if (_conn == null || _conn.State == ConnectionState.Closed)
            {
                // Same lazy open as in ExecuteCompilation.
                OpenConnection();
            }

           
            OleDbCommand com = new OleDbCommand(Sql, _conn);
            //当事务不为空时
            if (_tansaction != null)
            {
                com.Transaction = _tansaction;
            }
            com.CommandType = ct;

            //参数列表循环追加
            for (int i = 0; i < Ops.Count; i++)
            {
                com.Parameters.Add(Ops[i]);
            }

            try
            {
                // The reader is disposed when reading ends or fails. Each row becomes one new T,
                // so a query with no rows gives an empty list, never null.
                using (OleDbDataReader reader = com.ExecuteReader())
                while (reader.Read())
                {
                    // The true argument lets T's parameterless constructor be non-public, but T
                    // must have one.
                    T Entity = (T)Activator.CreateInstance(typeof(T), true);
                    // For each map entry, the key names a property of T and the value names a
                    // result column. A column missing from the result, or a property T lacks,
                    // throws and ends the whole query.
                    foreach (var em in EntityMap)
                    {
                        
                        // Database NULLs are skipped, leaving the property with whatever value the
                        // constructor gave it.
                        if ((reader[em.Value] != DBNull.Value) && (reader[em.Value] != null))
                        {
                            // Picks a conversion by the property's type name; nullable types print
                            // as "System.Nullable`1[...]", hence the separate cases. Example: an
                            // Int16 column value going into an int? property matches
                            // "System.Nullable`1[System.Int32]" and is widened by Convert.ToInt32.
                            switch (Entity.GetType().GetProperty(em.Key).PropertyType.ToString())
                            {
                                case "System.String":
                                    // Any column type is accepted for a string property and turned
                                    // into text by ToString, so dates and numbers follow the
                                    // current culture's formatting.
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, reader[em.Value].ToString(), null);
                                    break;
                                case "System.DateTime":
                                    // Convert throws for values that cannot be read as a date, and
                                    // that aborts the whole query.
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToDateTime(reader[em.Value]), null);
                                    break;
                                case "System.Nullable`1[System.DateTime]":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToDateTime(reader[em.Value]), null);
                                    break;
                                case "System.Int16":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToInt16(reader[em.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int16]":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToInt16(reader[em.Value]), null);
                                    break;
                                case "System.Int32":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToInt32(reader[em.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int32]":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToInt32(reader[em.Value]), null);
                                    break;
                                case "System.Int64":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToInt64(reader[em.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int64]":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToInt64(reader[em.Value]), null);
                                    break;
                                case "System.Double":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToDouble(reader[em.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Double]":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToDouble(reader[em.Value]), null);
                                    break;
                                default:
                                    // Other property types, such as bool or decimal, get the value
                                    // as read; SetValue throws if the column's runtime type cannot
                                    // be assigned to the property.
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, reader[em.Value], null);
                                    break;
                            }
                        }
                    }
                    // Added only after all mapped columns have been copied, so each list entry is
                    // fully populated.
                    resultList.Add(Entity);
                }
                return resultList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通用查询
        /// </summary>
        /// <param name="Sql">执行语句</param>
        /// <param name="ct">执行方式：存储过程/SQL语句</param>
        /// <param name="EntityMap">实体与数据库的字段关联</param>
        /// <returns></returns>
        public List<T> ExecuteQuery<T>(string Sql, CommandType ct, Dictionary<string, string> EntityMap)
        {
            //定义一个集合
            List<T> resultList = new List<T>();

            //当数据库没有连接时，打开数据库连接
            if (_conn == null || _conn.State == ConnectionState.Closed)
            {
                // Same flow as the parameterised overload minus the parameter step, for statements
                // without markers; the connection is opened lazily here in the same way.
                OpenConnection();
            }


            OleDbCommand com = new OleDbCommand(Sql, _conn);
            //当事务不为空时
            if (_tansaction != null)
            {
                // Enlisted for the same reason as in ExecuteCompilation.
                com.Transaction = _tansaction;
            }
            com.CommandType = ct;

            try
            {
                using (OleDbDataReader reader = com.ExecuteReader())
                while (reader.Read())
                {
                    // Same instance creation as in the other overload, so T again needs a
                    // parameterless constructor.
                    T Entity = (T)Activator.CreateInstance(typeof(T), true);
                    foreach (var em in EntityMap)
                    {

                        if ((reader[em.Value] != DBNull.Value) && (reader[em.Value] != null))
                        {
                            // Same type-name switch and conversions as the parameterised overload;
                            // a change to one copy must be made in the other to keep both mappings
                            // alike.
                            switch (Entity.GetType().GetProperty(em.Key).PropertyType.ToString())
                            {
                                case "System.String":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, reader[em.Value].ToString(), null);
                                    break;
                                case "System.DateTime":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToDateTime(reader[em.Value]), null);
                                    break;
                                case "System.Nullable`1[System.DateTime]":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToDateTime(reader[em.Value]), null);
                                    break;
                                case "System.Int16":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToInt16(reader[em.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int16]":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToInt16(reader[em.Value]), null);
                                    break;
                                case "System.Int32":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToInt32(reader[em.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int32]":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToInt32(reader[em.Value]), null);
                                    break;
                                case "System.Int64":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToInt64(reader[em.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int64]":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToInt64(reader[em.Value]), null);
                                    break;
                                case "System.Double":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToDouble(reader[em.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Double]":
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, Convert.ToDouble(reader[em.Value]), null);
                                    break;
                                default:
                                    Entity.GetType().GetProperty(em.Key).SetValue(Entity, reader[em.Value], null);
                                    break;
                            }
                        }
                    }
                    resultList.Add(Entity);
                }
                // An empty list when the statement returned no rows.
                return resultList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
