/*
 * Runs SQL against a SQLite database file (SbData.db in the base directory by default) and maps
 * query rows onto objects by reflection, mirroring the Access version but with per-instance state.
 * The _isOpenConnection flag chooses the connection mode: when true (the default) every Execute
 * call disposes any current connection and opens a new one from SqlLiteConnString; when false the
 * connection and transaction handed in through SetDALConfig are reused until the connection
 * closes. Commands join _tansaction whenever it is set, and Commit, Rollback and Dispose act on
 * that same transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using Mibeto.KJPT.Update.Client.Entity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 设备数据库操作类
    /// </summary>
    public class SqlLiteSbDBDAL
    {
        /// <summary>
        /// Per instance, unlike the static fields of the Access DAL; set by OpenConnection or
        /// injected by SetDALConfig.
        /// </summary>
        private SQLiteConnection _conn;

        /// <summary>
        /// Set by BeginTransaction or SetDALConfig; any non-null value is attached to each later
        /// command.
        /// </summary>
        private SQLiteTransaction _tansaction;

        /// <summary>
        /// Read only by OpenConnection, so changing it affects the next connection opened, not one
        /// already open.
        /// </summary>
        private string _SqlLiteConnString = "data source=" + AppDomain.CurrentDomain.BaseDirectory + "SbData.db";

        /// <summary>
        /// Lets a caller supply a complete connection string, bypassing the base-directory prefix
        /// that SetSqlLiteConnString adds.
        /// </summary>
        public string SqlLiteConnString
        {
            get { return _SqlLiteConnString; }
            set { _SqlLiteConnString = value; }
        }

        /// <summary>
        /// 指向在跑的数据库名称
        /// </summary>
        /// <param name="dbname"></param>
        public void SetSqlLiteConnString(string dbname)
        {
            // Only a file name relative to the base directory is expected; passing "SbData.db"
            // yields the same string as the default.
            _SqlLiteConnString = "data source=" + AppDomain.CurrentDomain.BaseDirectory + dbname;
        }

        /// <summary>
        /// True means each Execute call opens its own fresh connection; false means the existing
        /// _conn is reused and replaced only when it is closed. Only SetDALConfig can make it
        /// false.
        /// </summary>
        private bool _isOpenConnection = true;

        /// <summary>
        /// Adopts an externally owned connection and transaction so several DAL instances can work
        /// on one connection; with IsOpenConnection false their commands then share that
        /// transaction.
        /// </summary>
        public void SetDALConfig(SQLiteBaseDalEntity entity)
        {
            try
            {
                // The flag is copied first; if the entity leaves Conn null while IsOpenConnection
                // is false, the next Execute call throws on _conn.State.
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
                // Any previous _conn object is replaced without being closed here; the Execute
                // methods dispose it first only in the default mode.
                _conn = new SQLiteConnection(SqlLiteConnString);
                _conn.Open();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 启动事务
        /// </summary>
        public void BeginTransaction()
        {
            try
            {
                // Requires an open _conn; in the default mode the next Execute call disposes this
                // connection and opens another, so keeping one connection across calls needs
                // _isOpenConnection false.
                _tansaction = _conn.BeginTransaction();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 提交
        /// </summary>
        public void Commit()
        {
            try
            {
                // Requires a transaction from BeginTransaction or SetDALConfig.
                _tansaction.Commit();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 关闭数据库连接
        /// </summary>
        public void Close()
        {
            try
            {
                // Closes the current connection; in reuse mode the next Execute call sees it
                // closed and opens a new one from SqlLiteConnString.
                _conn.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 回滚数据
        /// </summary>
        public void Rollback()
        {
            try
            {
                // Requires a transaction from BeginTransaction or SetDALConfig.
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
                // The null check lets Dispose run when no transaction was ever started; the
                // connection is left for Close.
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

        /// <summary>
        /// 执行SQL命令（插入、删除、修改）
        /// </summary>
        /// <param name="Sql">sql语句</param>
        /// <param name="Ops">参数列表</param>
        /// <param name="ct">Sql类型，一般是【Text】</param>
        /// <returns>语句执行后受影响的行数</returns>
        public int ExecuteCompilation(string Sql, List<SQLiteParameter> Ops, CommandType ct)
        {
            // Trace: in default mode (flag true) any existing _conn is disposed and a new one
            // opened, including on the first call when _conn is null. In reuse mode (flag false)
            // an open injected connection is kept, and a closed one is replaced by OpenConnection
            // without disposing it.
            if (_isOpenConnection || _conn.State == ConnectionState.Closed)
            {
                if (_isOpenConnection && _conn != null)
                {
                    _conn.Dispose();
                }
                OpenConnection();
            }
            // Built on whichever connection the check above left in _conn.
            SQLiteCommand cmd = new SQLiteCommand(Sql, _conn);
            if (_tansaction != null)
            {
                // Joins the current transaction so the statement commits or rolls back with it.
                cmd.Transaction = _tansaction;
            }
            cmd.CommandType = ct;
            // Ops must not be null; pass an empty list when there are no parameters.
            for (int i = 0; i < Ops.Count; i++)
            {
                cmd.Parameters.Add(Ops[i]);
            }
            try
            {
                // Returns the number of rows changed by the statement.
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
        public List<T> ExecuteQuery<T>(string Sql, List<SQLiteParameter> Ops, CommandType ct, Dictionary<string, string> EntityMap)
        {
            // Stays empty when no rows match; never null.
            List<T> t = new List<T>();
            // Same connection rule as ExecuteCompilation: default mode always opens a fresh
            // connection, reuse mode reopens only a closed one.
            if (_isOpenConnection || _conn.State == ConnectionState.Closed)
            {
                if (_isOpenConnection && _conn != null)
                {
                    _conn.Dispose();
                }
                OpenConnection();
            }
            SQLiteCommand cmd = new SQLiteCommand(Sql, _conn);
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
                // Both the command and the reader are disposed when the loop ends or throws.
                using (cmd) using (SQLiteDataReader dr = cmd.ExecuteReader())
                while (dr.Read())
                {
                    // A true nonPublic argument lets T use a non-public parameterless constructor.
                    T o = (T)Activator.CreateInstance(typeof(T), true);
                    // Keys are property names of T and values are column names in the result; a
                    // missing property or column makes the row lookup or SetValue throw.
                    foreach (KeyValuePair<string, string> keys in EntityMap)
                    {
                        // NULL columns are skipped, leaving the constructed default in the
                        // property.
                        if (dr[keys.Value] != DBNull.Value && dr[keys.Value] != null)
                        {
                            // Selects a Convert call from the property's type name; Nullable types
                            // are matched by their full generic name and receive the converted
                            // underlying value.
                            switch (o.GetType().GetProperty(keys.Key).PropertyType.ToString())
                            {
                                case "System.String":
                                    o.GetType().GetProperty(keys.Key).SetValue(o, dr[keys.Value].ToString(), null);
                                    break;
                                // A text timestamp such as "2000-01-31 08:00:00" is parsed by
                                // Convert.ToDateTime using the current culture.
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
                                // SQLite integers are 64-bit, and Convert.ToInt32 throws
                                // OverflowException on values outside Int32, for example
                                // 3000000000.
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
                                // Other property types, such as bool or byte[], receive the raw
                                // reader value, which must already be assignable or SetValue
                                // throws.
                                default:
                                    o.GetType().GetProperty(keys.Key).SetValue(o, dr[keys.Value], null);
                                    break;
                            }
                        }
                    }
                    // Rows keep the order the reader returns them in.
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
            // Identical to the overload above except that no parameters are bound, so Sql must be
            // complete on its own.
            List<T> t = new List<T>();
            // Same open-or-reuse decision as the other Execute methods.
            if (_isOpenConnection || _conn.State == ConnectionState.Closed)
            {
                if (_isOpenConnection && _conn != null)
                {
                    _conn.Dispose();
                }
                OpenConnection();
            }
            SQLiteCommand cmd = new SQLiteCommand(Sql, _conn);
            if (_tansaction != null)
            {
                cmd.Transaction = _tansaction;
            }
            cmd.CommandType = ct;
            try
            {
                // Disposes the command and reader when reading finishes or fails.
                using (cmd) using (SQLiteDataReader dr = cmd.ExecuteReader())
                while (dr.Read())
                {
                    T o = (T)Activator.CreateInstance(typeof(T), true);
                    foreach (KeyValuePair<string, string> keys in EntityMap)
                    {
                        if (dr[keys.Value] != DBNull.Value && dr[keys.Value] != null)
                        {
                            // Same dispatch as the parameterised overload; new property types must
                            // be added to both switches.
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
                                // Properties of unlisted types take the provider's value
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
