/*
 * Runs SQL over OLE DB and maps result rows onto entity objects by reflection, while buffering an
 * XML trace of executed queries. Each call either opens its own connection and closes it in
 * finally, or, after SetDALConfig turns that off, reuses a connection and transaction handed in
 * from outside so several calls can share one transaction. Queries with parameters are recorded by
 * WritingSqlLog into a static list shared by every instance. A static one-second timer counts to
 * 60, then writes that list to a timestamped XML file and discards it, so the next record starts a
 * fresh document.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using System.Timers;
using System.IO;
using System.Threading;
namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 数据访问基类
    /// </summary>
    public class BaseDAL
    {
        /// <summary>
        /// Static, so every instance shares it; OpenConnection reloads it from Common each time it
        /// runs.
        /// </summary>
        private static string _conString;
        /// <summary>
        /// The connection commands run on. OpenConnection replaces it each time it runs, so calls
        /// that must share one connection and transaction need _isOpenConnection set to false.
        /// </summary>
        private OleDbConnection _conn;
        /// <summary>
        /// Set by BeginTransaction or SetDALConfig; while it is non-null, every command built here
        /// is enlisted in it.
        /// </summary>
        private OleDbTransaction _tansaction;
        /// <summary>
        /// Buffered XML fragments of the current log document. Null means no document is open, and
        /// WritingSqlLog starts one with the XML header on its next record. Both the writer and the
        /// timer flush touch it only under SqlLogLock.
        /// </summary>
        private static List<string> SqlLog = null;
        private static readonly object SqlLogLock = new object();
        /// <summary>
        /// Ticks counted by the timer since the last flush; reaching 60 triggers a write to disk.
        /// </summary>
        private static double LogTime=0;
        /// <summary>
        /// One timer for this class per process, started in the static constructor.
        /// </summary>
        private static System.Timers.Timer t = new System.Timers.Timer();

        /// <summary>
        /// True means every Execute method opens a connection before running and closes it in
        /// finally. False means calls use _conn as given and leave it open. That is how a shared
        /// connection and transaction set through SetDALConfig stay usable across several calls.
        /// </summary>
        private bool _isOpenConnection = true;


        public BaseDAL()
        {
          

        }

        /// <summary>
        /// Copies connection mode, connection and transaction from an entity, so this instance
        /// works inside a connection and transaction owned by the caller. To keep the supplied
        /// connection, IsOpenConnection must be false; otherwise each Execute call overwrites _conn
        /// with a new one.
        /// </summary>
        public void SetDALConfig(BaseDalEntity entity) {

            try
            {
                this._isOpenConnection = entity.IsOpenConnection;
                this._conn = entity.Conn;
                this._tansaction = entity.Tansaction;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        
        }

        /// <summary>
        /// Starts the log timer once, when the class is first used. It ticks every 1000 ms and
        /// raises t_Elapsed on a thread-pool thread.
        /// </summary>
        static BaseDAL()
        {
            try
            {
                t.Interval = 1000;
                t.Elapsed += new ElapsedEventHandler(t_Elapsed);
                t.Start();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Counts ticks and, on the 60th (about one minute), writes any buffered log to disk. The
        /// timer is disabled during the write so no further Elapsed events arrive. Afterwards
        /// LogTime is reset and the timer is re-enabled.
        /// </summary>
        static void t_Elapsed(object sender, EventArgs e)
        {
            LogTime += 1;
            if (LogTime >= 60) {
                t.Enabled = false;
                if (SqlLog != null)
                {
                    lock (SqlLogLock)
                    {
                        // Closes the root element so the file becomes a complete XML document
                        // matching the header WritingSqlLog added.
                        SqlLog.Add("</SqlCollection>");
                        string y = System.DateTime.Now.ToString("yyyy年");
                        string m = System.DateTime.Now.ToString("yyyy年MM月");
                        string d = System.DateTime.Now.ToString("yyyy年MM月dd日 HH时mm分ss秒");
                        // Files go under the application base directory in SQLLog, then a year
                        // folder, then a year-month folder. The file name is the full timestamp to
                        // the second with .xml appended. CreateDirectory makes any missing folders
                        // and does nothing if they already exist.
                        string dir =AppDomain.CurrentDomain.BaseDirectory + "SQLLog\\" + y + "\\" + m;
                        Directory.CreateDirectory(dir);
                        dir = dir + "\\" + d+".xml";
                        // FileMode.Create makes the file, or overwrites one with the same name.
                        // StreamWriter writes UTF-8 by default, matching the encoding declared in
                        // the header.
                        FileStream fs = new FileStream(dir, FileMode.Create);
                        StreamWriter sw = new StreamWriter(fs);
                        sw.Write(string.Join("", SqlLog.ToArray()));
                        sw.Close();
                        fs.Close();
                        SqlLog.Clear();
                        // Dropping the list makes the next WritingSqlLog call begin a new document
                        // with its own header and root element.
                        SqlLog = null;
                    }
                }
                LogTime = 0;
                t.Enabled = true;
            }
        }
        /// <summary>
        /// 打开数据库连接
        /// </summary>
        public void OpenConnection()
        {
            try
            {
                // Reads the connection string from Common and opens a new connection, replacing
                // the reference held in _conn.
                _conString = Common.GetConnectionString();
                _conn = new OleDbConnection(_conString);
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
                // Requires _conn to be open, so call OpenConnection or supply an open connection
                // through SetDALConfig first. The transaction is kept so later commands enlist in
                // it; Commit or Rollback ends it.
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
        /// 关闭数据库连接
        /// </summary>
        public void CloseConnection()
        {
            try
            {
                this._conn.Close();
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
            // In the default mode a fresh connection is opened here, and the finally block closes
            // it even if the command fails.
            if (this._isOpenConnection)
            {
                OpenConnection();
            }
            // OLE DB parameters are positional: each '?' in Sql is bound to the next entry of Ops
            // in list order, not by name.
            OleDbCommand com = new OleDbCommand(Sql, this._conn);
            if (this._tansaction != null)
            {
                com.Transaction = this._tansaction;//同个事务里面的方法应该用同一个事务对象。。否则不生效。。
            }
            com.CommandType = ct;
            for (int i = 0; i < Ops.Count; i++)
            {
                if (Ops[i].Value != null)
                {
                    // A DateTime value is sent as text in the form year-month-day
                    // hour:minute:second only when Sql contains the mask yyyy-mm-dd hh24:mi:ss, so
                    // a conversion written in the SQL with that mask can parse it. IndexOf > 0
                    // means the mask must appear after the first character of Sql. Any other
                    // DateTime parameter passes unchanged.
                    if (Ops[i].Value.GetType().FullName == "System.DateTime" && Sql.IndexOf("yyyy-mm-dd hh24:mi:ss") > 0)
                    {
                        Ops[i].Value = Convert.ToDateTime(Ops[i].Value).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
                else
                {
                    // Null becomes DBNull.Value so the provider sends a database NULL. This
                    // changes the caller's parameter objects in place.
                    Ops[i].Value = DBNull.Value;
                }
                // The parameter objects are now attached to this command's collection. Build a new
                // list for each call rather than passing the same objects to another command.
                com.Parameters.Add(Ops[i]);
            }
            try
            {
                // Returns the affected row count. This method writes no log entry.
                int c = com.ExecuteNonQuery();
                return c;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally {
                if (this._isOpenConnection)
                {
                    CloseConnection();
                }
            }
        }

        /// <summary>
        /// 执行查询总数
        /// </summary>
        /// <typeparam name="T">实体类型</typeparam>
        /// <param name="Sql">执行Sql</param>
        /// <param name="Ops">实体参数</param>
        /// <param name="ct">查询类型：存储过程 或者 Sql语句</param>
        /// <param name="EntityMap">Sql数据字段到实体的映射：User.UserName， t_User.UserName as UserName</param>
        /// <returns></returns>
        public double ExecuteQueryCount<T>(string Sql, List<OleDbParameter> Ops, CommandType ct, Dictionary<string, string> EntityMap)
        {
            // Returns the first column of the first row as a double, for queries such as SELECT
            // COUNT(*). For example, a single row holding 42 returns 42.0.
            if (this._isOpenConnection)
            {
                OpenConnection();
            }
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
                if (Ops[i].Value == null)
                {
                    Ops[i].Value = DBNull.Value;
                }
                com.Parameters.Add(Ops[i]);
            }
            try
            {
                // Returns from inside the read loop, so at most one row is read. The using block
                // disposes the reader before the finally block closes the connection.
                using (OleDbDataReader dr = com.ExecuteReader())
                while (dr.Read()) {

                    if (dr != null) {
                        if (dr.FieldCount > 0) {

                            return Convert.ToDouble(dr[0]);
                        }
                    }
                }
                // -1 signals that the query produced no rows. A result of 0 returns 0, so callers
                // can tell the two cases apart.
                return -1;
            }
            catch (Exception ex)
            {
                throw ex;
            }finally {
                if (this._isOpenConnection)
                {
                    CloseConnection();
                }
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
            // Builds one T per row. T is created with Activator, which allows a non-public
            // parameterless constructor. For each EntityMap entry, the column named by the value
            // is copied into the property named by the key. Properties whose column is NULL keep
            // their default.
            if (this._isOpenConnection)
            {
                OpenConnection();
            }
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
                if (Ops[i].Value == null)
                {
                    Ops[i].Value = DBNull.Value;
                }
                com.Parameters.Add(Ops[i]);
            }
            try
            {
                // Logged before executing, so a query that then fails is still recorded. Null
                // parameters were already replaced by DBNull.Value above, so they are logged with
                // DBNull's text rather than as 'Null'.
                WritingSqlLog(Sql, Ops);
                using (OleDbDataReader dr = com.ExecuteReader())
                while (dr.Read())
                {
                    T t = (T)Activator.CreateInstance(typeof(T), true);
                    // Key is the property name on T; Value is the column name or alias in the
                    // result, e.g. key UserName with value UserName for t_User.UserName as
                    // UserName. A column missing from the result makes the reader indexer throw. A
                    // key with no matching public property makes GetProperty return null and the
                    // assignment throw.
                    foreach (var item in EntityMap)
                    {
                        if (dr[item.Value] == DBNull.Value || dr[item.Value] == null)
                        {
                            //属性为空不赋值..否则属性<->对应对象字段为null必然报错..
                        }
                        else
                        {
                            // Dispatch is on the property type's full name. A nullable int prints
                            // as System.Nullable`1[System.Int32], hence the separate nullable
                            // cases. Each Convert call turns the provider's value into the
                            // property's type, e.g. a numeric column read as decimal 3 becomes
                            // Int32 3 for an int or int? property. Reflection accepts a plain
                            // value for a Nullable property.
                            switch (t.GetType().GetProperty(item.Key).PropertyType.ToString()) { 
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
                                    // Any other property type, such as decimal or bool, receives
                                    // the raw column value. The column's .NET type must already
                                    // match the property, or SetValue throws.
                                    t.GetType().GetProperty(item.Key).SetValue(t, dr[item.Value], null);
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
                if (this._isOpenConnection)
                {
                    CloseConnection();
                }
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
            // Same mapping as the overload with parameters, for SQL with no placeholders. This
            // overload writes no log entry.
            if (this._isOpenConnection)
            {
                OpenConnection();
            }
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
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally {
                if (this._isOpenConnection)
                {
                    CloseConnection();
                }
            }
        }
        /// <summary>
        /// 生成日志
        /// </summary>
        /// <param name="Sql"></param>
        /// <param name="Ops"></param>
        private void WritingSqlLog(string Sql, List<OleDbParameter> Ops)
        {
            // All formatting and the append happen under the lock that the timer flush also takes.
            // So a record is never added between the closing tag and the list being discarded.
            lock (SqlLogLock)
            try
            {
                
                // First record since the last flush: start a new document with the XML declaration
                // and root element before adding the record.
                if (SqlLog == null)
                {
                    SqlLog = new List<string>();
                    SqlLog.Add("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine);
                    // Fills placeholders for display only. Each parameter in order replaces the
                    // leftmost remaining '?' with its value in single quotes, or with 'Null' when
                    // the value is null. For example, where a=? and b=? with values 5 and null
                    // becomes where a='5' and b='Null'. Once no '?' remains, further parameters
                    // leave the text unchanged.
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

                    // Each query becomes one self-closing Sql element holding a millisecond
                    // timestamp and the filled-in text in its Content attribute.
                    SqlLog.Add("<Sql DateTime = \"" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "\" Content = \"" + Sql + "\"/>" + Environment.NewLine);

                }
                else
                {
                    // A document is already open, so this record is appended after the earlier
                    // ones, using the same placeholder filling.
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
