/*
 * Executes SQL and maps rows to entities on a connection and optional transaction supplied by the
 * caller, which this class never opens or closes. Queries are recorded only after they succeed.
 * They go into a static buffer of this class's own, which a separate one-minute timer flushes into
 * the SQLLog folder tree. The caller must pass an open connection; BeginTransaction can replace
 * the transaction, and Commit or Rollback ends it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Threading;
using System.Timers;

namespace Mibeto.KJPT.DAL
{
    public class BaseDALForBL
    {
        /// <summary>
        /// Owned by the caller; no method here opens, closes or disposes it.
        /// </summary>
        private OleDbConnection _conn;
        private OleDbTransaction _tansaction;
        /// <summary>
        /// This class's own log buffer and lock, separate from BaseDAL's, so each class writes its
        /// own files. Null means no document is open.
        /// </summary>
        private static List<string> SqlLog = null;
        private static readonly object SqlLogLock = new object();
        private static double LogTime = 0;
        /// <summary>
        /// Ticks every second; t_Elapsed flushes after 60 ticks.
        /// </summary>
        private static System.Timers.Timer t = new System.Timers.Timer();
        /// <summary>
        /// A null transaction is allowed; commands then run without one until BeginTransaction is
        /// called.
        /// </summary>
        public BaseDALForBL(OleDbConnection conn, OleDbTransaction tansaction)
        {
            try
            {
                this._conn = conn;
                this._tansaction = tansaction;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        static BaseDALForBL()
        {
            try
            {
                // Setting Enabled to true starts the timer, so no Start call is needed.
                t.Enabled = true;
                t.Interval = 1000;
                t.Elapsed += new System.Timers.ElapsedEventHandler(t_Elapsed);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same flush as in BaseDAL. After 60 ticks, and only if records exist, the buffer is
        /// closed with the root end tag and written to a timestamped file under SQLLog. It is then
        /// dropped, so the next record starts a new document.
        /// </summary>
        static void t_Elapsed(object sender, EventArgs e)
        {
            LogTime += 1;
            if (LogTime >= 60)
            {
                // Disabled while writing, so no further ticks arrive until LogTime is reset and
                // the timer re-enabled.
                t.Enabled = false;
                if (SqlLog != null)
                {
                    lock (SqlLogLock)
                    {
                        SqlLog.Add("</SqlCollection>");
                        string y = System.DateTime.Now.ToString("yyyy年");
                        string m = System.DateTime.Now.ToString("yyyy年MM月");
                        string d = System.DateTime.Now.ToString("yyyy年MM月dd日 HH时mm分ss秒");
                        string dir = AppDomain.CurrentDomain.BaseDirectory + "SQLLog\\" + y + "\\" + m;
                        Directory.CreateDirectory(dir);
                        dir = dir + "\\" + d + ".xml";
                        // FileMode.Create overwrites a file of the same name. The default
                        // StreamWriter encoding is UTF-8, as the header declares.
                        FileStream fs = new FileStream(dir, FileMode.Create);
                        StreamWriter sw = new StreamWriter(fs);
                        sw.Write(string.Join("", SqlLog.ToArray()));
                        sw.Close();
                        fs.Close();
                        SqlLog.Clear();
                        // With the buffer set to null, the next WritingSqlLog call writes a new
                        // XML declaration and root element.
                        SqlLog = null;
                    }
                }
                LogTime = 0;
                t.Enabled = true;
            }
        }
        /// <summary>
        /// 开启事务
        /// </summary>
        public void BeginTransaction()
        {
            try
            {
                // _conn must already be open. The new transaction replaces the one passed to the
                // constructor, so later commands enlist in it.
                this._tansaction = this._conn.BeginTransaction();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 提交事务
        /// </summary>
        public void Commit()
        {
            try
            {
                // Ends the held transaction; the connection stays open for the caller to close.
                this._tansaction.Commit();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 回滚事务
        /// </summary>
        public void Rollback()
        {
            try
            {
                this._tansaction.Rollback();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        ///编译执行方法
        /// </summary>
        /// <param name="Sql">转换参数后的Sql点位符</param>
        /// <param name="Ops">参数集合</param>
        /// <param name="ct">数据库执行类型</param>
        /// <returns></returns>
        public int ExecuteCompilation(string Sql, List<OleDbParameter> Ops, CommandType ct)
        {
            // Parameters are bound by position to '?' placeholders in list order. Null values are
            // not replaced with DBNull.Value here, so callers supply DBNull themselves where a
            // NULL is meant.
            OleDbCommand com = new OleDbCommand(Sql, this._conn);
            if (this._tansaction != null)
            {
                com.Transaction = this._tansaction;//同个事务里面的方法应该用同一个事务对象。。否则不生效。。
            }
            com.CommandType = ct;
            for (int i = 0; i < Ops.Count; i++)
            {
                com.Parameters.Add(Ops[i]);
            }
            try
            {
                // The log entry is written only after ExecuteNonQuery succeeds, so a failed
                // statement leaves no record. The returned value is the affected row count.
                int c = com.ExecuteNonQuery();
                WritingSqlLog(Sql, Ops);
                return c;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 执行查询
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="Sql">执行Sql</param>
        /// <param name="Ops">实体参数</param>
        /// <param name="ct">查询类型：存储过程 或者 Sql语句</param>
        /// <param name="EntityMap">Sql数据字段到实体的映射：User.UserName， t_User.UserName as UserName</param>
        /// <returns></returns>
        public List<T> ExecuteQuery<T>(string Sql, List<OleDbParameter> Ops, CommandType ct, Dictionary<string, string> EntityMap)
        {

            // Same reflection mapping as in BaseDAL: one T per row via Activator, columns named by
            // EntityMap values copied into properties named by its keys, and NULL columns skipped.
            List<T> list = new List<T>();
            OleDbCommand com = new OleDbCommand(Sql, this._conn);
            if (this._tansaction != null)
            {
                //如果事务里面涉及查询，执行同一个事务
                com.Transaction = this._tansaction;
            }
            com.CommandType = ct;
            for (int i = 0; i < Ops.Count; i++)
            {
                com.Parameters.Add(Ops[i]);
            }
            try
            {
                // The reader is disposed when the loop ends; the connection stays open for the
                // caller.
                using (OleDbDataReader dr = com.ExecuteReader())
                while (dr.Read())
                {
                    T t = (T)Activator.CreateInstance(typeof(T), true);
                    foreach (var item in EntityMap)
                    {
                        if (dr[item.Value] == DBNull.Value || dr[item.Value] == null)
                        {
                            //属性为空不赋值..否则属性<->对应对象字段为null必然报错..
                        }
                        else
                        {
                            // Converts by the property's type name, including the Nullable`1
                            // forms, e.g. a decimal 7 from the provider becomes Int64 7 for a
                            // long? property. A map key with no public property on T makes
                            // GetProperty return null, and the call throws.
                            switch (t.GetType().GetProperty(item.Key).PropertyType.ToString())
                            {
                                case "System.String":
                                    t.GetType().GetProperty(item.Key).SetValue(t, dr[item.Value].ToString(), null);
                                    break;
                                case "System.DateTime":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToDateTime(dr[item.Value]), null);
                                    break;
                                case "System.Nullable`1[System.DateTime]":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToDateTime(dr[item.Value]), null);
                                    break;
                                case "System.Int16":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToInt16(dr[item.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int16]":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToInt16(dr[item.Value]), null);
                                    break;
                                case "System.Int32":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToInt32(dr[item.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int32]":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToInt32(dr[item.Value]), null);
                                    break;
                                case "System.Int64":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToInt64(dr[item.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int64]":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToInt64(dr[item.Value]), null);
                                    break;
                                case "System.Single":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToSingle(dr[item.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Single]":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToSingle(dr[item.Value]), null);
                                    break;
                                case "System.Double":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToDouble(dr[item.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Double]":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToDouble(dr[item.Value]), null);
                                    break;
                                default:
                                    // Other property types get the raw value, which must already
                                    // match the property type.
                                    t.GetType().GetProperty(item.Key).SetValue(t, dr[item.Value], null);
                                    break;
                            }

                        }
                    }
                    list.Add(t);
                }
                // Recorded only after every row has been mapped; if any read or conversion throws,
                // the query is not logged.
                WritingSqlLog(Sql, Ops);
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="Sql">执行Sql</param>
        /// <param name="ct">查询类型：存储过程 或者 Sql语句</param>
        /// <param name="EntityMap">Sql数据字段到实体的映射：User.UserName， t_User.UserName as UserName</param>
        /// <returns></returns>
        public List<T> ExecuteQuery<T>(string Sql, CommandType ct, Dictionary<string, string> EntityMap)
        {

            // Overload for SQL without placeholders; the mapping is otherwise identical.
            List<T> list = new List<T>();
            OleDbCommand com = new OleDbCommand(Sql, this._conn);
            if (this._tansaction != null)
            {
                //如果事务里面涉及查询，执行同一个事务
                com.Transaction = this._tansaction;
            }
            com.CommandType = ct;
            try
            {
                using (OleDbDataReader dr = com.ExecuteReader())
                while (dr.Read())
                {
                    T t = (T)Activator.CreateInstance(typeof(T), true);
                    foreach (var item in EntityMap)
                    {
                        if (dr[item.Value] == DBNull.Value || dr[item.Value] == null)
                        {
                            //属性为空不赋值..否则属性<->对应对象字段为null必然报错..
                        }
                        else
                        {
                            switch (t.GetType().GetProperty(item.Key).PropertyType.ToString())
                            {
                                case "System.String":
                                    t.GetType().GetProperty(item.Key).SetValue(t, dr[item.Value].ToString(), null);
                                    break;
                                case "System.DateTime":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToDateTime(dr[item.Value]), null);
                                    break;
                                case "System.Nullable`1[System.DateTime]":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToDateTime(dr[item.Value]), null);
                                    break;
                                case "System.Int16":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToInt16(dr[item.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int16]":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToInt16(dr[item.Value]), null);
                                    break;
                                case "System.Int32":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToInt32(dr[item.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int32]":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToInt32(dr[item.Value]), null);
                                    break;
                                case "System.Int64":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToInt64(dr[item.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Int64]":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToInt64(dr[item.Value]), null);
                                    break;
                                case "System.Single":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToSingle(dr[item.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Single]":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToSingle(dr[item.Value]), null);
                                    break;
                                case "System.Double":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToDouble(dr[item.Value]), null);
                                    break;
                                case "System.Nullable`1[System.Double]":
                                    t.GetType().GetProperty(item.Key).SetValue(t, Convert.ToDouble(dr[item.Value]), null);
                                    break;
                                default:
                                    t.GetType().GetProperty(item.Key).SetValue(t, dr[item.Value], null);
                                    break;
                            }

                        }
                    }
                    list.Add(t);
                }
                // An empty parameter list makes the log record show the SQL text unchanged, apart
                // from the angle-bracket escaping.
                WritingSqlLog(Sql, new List<OleDbParameter>());
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
     
        /// <summary>
        /// 生成日志
        /// </summary>
        /// <param name="Sql"></param>
        /// <param name="Ops"></param>
        private void WritingSqlLog(string Sql, List<OleDbParameter> Ops)
        {
            // Runs entirely under SqlLogLock, which the flush also takes, so no record lands
            // between the closing tag and the buffer reset.
            lock (SqlLogLock)
            try
            {

                // No document is open since the last flush, so create the buffer with the XML
                // declaration and root start tag first.
                if (SqlLog == null)
                {
                    SqlLog = new List<string>();
                    SqlLog.Add("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine);
                    // Each parameter in turn replaces the leftmost '?' with its value in quotes,
                    // or with 'Null' for a null value. For example, id=? and name=? with 12 and
                    // null logs as id='12' and name='Null'. A null parameter here stays null,
                    // since this class does not convert it to DBNull.
                    SqlLog.Add("<SqlCollection>" + Environment.NewLine); foreach (var item in Ops)
                    {
                        if (item.Value != null)
                        {
                            int index;
                            if ((index = Sql.IndexOf("?")) != -1)
                            {
                                Sql = Sql.Remove(index, 1).Insert(index, "'" + item.Value.ToString() + "'");
                            }
                        }
                        else
                        {
                            int index;
                            if ((index = Sql.IndexOf("?")) != -1)
                            {
                                Sql = Sql.Remove(index, 1).Insert(index, "'Null'");
                            }
                        }
                    }
                    // Escapes angle brackets, so a condition such as a<b reads a&lt;b inside the
                    // attribute.
                    Sql = Sql.Replace("<", "&lt;").Replace(">", "&gt;");

                    // One Sql element per query, holding a millisecond timestamp and the filled-in
                    // text.
                    SqlLog.Add("<Sql DateTime = \"" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "\" Content = \"" + Sql + "\"/>" + Environment.NewLine);

                }
                else
                {
                    // The buffer is already open, so the record is appended with the same
                    // placeholder filling.
                    foreach (var item in Ops)
                    {
                        if (item.Value != null)
                        {
                            int index;
                            if ((index = Sql.IndexOf("?")) != -1)
                            {
                                Sql = Sql.Remove(index, 1).Insert(index, "'" + item.Value.ToString() + "'");
                            }
                        }
                        else
                        {
                            int index;
                            if ((index = Sql.IndexOf("?")) != -1)
                            {
                                Sql = Sql.Remove(index, 1).Insert(index, "'Null'");
                            }
                        }

                    }
                    Sql = Sql.Replace("<", "&lt;").Replace(">", "&gt;");
                    SqlLog.Add("<Sql DateTime = \"" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "\" Content = \"" + Sql + "\"/>" + Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
