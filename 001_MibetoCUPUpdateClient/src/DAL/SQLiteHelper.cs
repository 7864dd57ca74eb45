/*
 * Wraps the System.Data.SQLite calls in static helpers that the DAL classes call with SQL text and
 * positional values. Every helper opens its own connection to CUP.db and lets PrepareCommand open
 * it and bind the values, in order, to the ? placeholders before the command runs. The dataset,
 * row, scalar, non-query and pager helpers dispose the connection before returning, while
 * ExecuteReader hands ownership of the connection to the reader it returns. DataRowToEntity then
 * copies a result row onto an entity by matching column names to property names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Reflection;

namespace Mibeto.CUP.UpdateClient.DAL
{
    /// <summary>
    /// SQLite数据库操作类
    /// </summary>
    public class SQLiteHelper
    {
        /// <summary>
        /// SQLite数据库连接对象
        /// </summary>
        /// <returns></returns>
        public static SQLiteConnection GetSQLiteConnection()
        {
            // The database file sits in a DAL folder under the application base directory. With
            // FailIfMissing=false, SQLite creates an empty file there when none exists, and
            // Pooling lets repeated short-lived connections reuse open handles.
            return new SQLiteConnection("Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "DAL\\CUP.db;Pooling=true;FailIfMissing=false");
        }

        /// <summary>
        /// 预处理执行命令
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="conn"></param>
        /// <param name="cmdText"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        private static void PrepareCommand(SQLiteCommand cmd, SQLiteConnection conn, string cmdText, params object[] p)
        {
            // Opens the connection only when it is not already open, so callers may pass either a
            // fresh connection or an open one.
            if (conn.State != ConnectionState.Open)
                conn.Open();
            // Clearing first stops values from an earlier use of the same command from being bound
            // again.
            cmd.Parameters.Clear();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;
            cmd.CommandType = CommandType.Text;
            cmd.CommandTimeout = 30;
            if (p != null)
            {
                // Each value is added with an empty name, so binding is by position: the n-th
                // value fills the n-th ? in cmdText, and the count and order must match the
                // placeholders. A null p binds nothing.
                foreach (var item in p)
                    cmd.Parameters.AddWithValue(string.Empty, item);
            }
        }

        /// <summary>
        /// 将数据行填充到实体
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dr"></param>
        /// <param name="entity"></param>
        public static void DataRowToEntity<T>(DataRow dr, ref T entity)
        {
            PropertyInfo[] pType = entity.GetType().GetProperties();

            // Columns drive the loop, and a column is copied only when a property has exactly the
            // same case-sensitive name. Columns with no matching property, and properties with no
            // matching column, are left alone.
            foreach (DataColumn dataColumn in dr.Table.Columns)
            {
                foreach (PropertyInfo propertyInfo in pType)
                {
                    if (propertyInfo.Name == dataColumn.ColumnName)
                    {
                        // A database NULL leaves the property at whatever value the entity already
                        // holds. Any other value is assigned as stored, so the property type must
                        // accept the type SQLite returned for that column.
                        if (dr[propertyInfo.Name] != DBNull.Value)
                            propertyInfo.SetValue(entity, dr[propertyInfo.Name], null);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 返回DataSet对象
        /// </summary>
        /// <param name="cmdText">SQL语句</param>
        /// <param name="p">参数</param>
        /// <returns></returns>
        public static DataSet ExecuteDataset(string cmdText, params object[] p)
        {
            DataSet ds = new DataSet();
            SQLiteCommand cmd = new SQLiteCommand();

            // The using block closes the connection once Fill has copied all rows into ds, so the
            // returned DataSet can be used with no open connection.
            using (SQLiteConnection conn = GetSQLiteConnection())
            {
                PrepareCommand(cmd, conn, cmdText, p);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(ds);
            }

            return ds;
        }

        /// <summary>
        /// 返回DataRow对象（第一条数据行）
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public static DataRow ExecuteDataRow(string cmdText, params object[] p)
        {
            DataSet ds = ExecuteDataset(cmdText, p);
            // Returns the first row of the first result table, or null when the query produced no
            // table or no rows.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return ds.Tables[0].Rows[0];
            else
                return null;
        }
        
        /// <summary>
        /// 返回受影响的行数
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string cmdText, SQLiteParameter[] parameter, params object[] p)
        {
            SQLiteCommand cmd = new SQLiteCommand();

            using (SQLiteConnection conn = GetSQLiteConnection())
            {
                PrepareCommand(cmd, conn, cmdText, p);
                // Named parameters are appended after the positional values from p, so the
                // positional ? placeholders are filled by p first.
                cmd.Parameters.AddRange(parameter);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 返回受影响的行数
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string cmdText, params object[] p)
        {
            SQLiteCommand cmd = new SQLiteCommand();

            using (SQLiteConnection conn = GetSQLiteConnection())
            {
                PrepareCommand(cmd, conn, cmdText, p);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 返回SQLiteDataReader
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public static SQLiteDataReader ExecuteReader(string cmdText, params object[] p)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            SQLiteConnection conn = GetSQLiteConnection();
            try
            {
                PrepareCommand(cmd, conn, cmdText, p);
                // CloseConnection ties the connection to the reader: the caller must close or
                // dispose the reader, and doing so closes the connection.
                SQLiteDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return reader;
            }
            catch
            {
                // On failure the reader never reaches the caller, so the connection is closed here
                // before the exception is passed on.
                conn.Close();
                throw;
            }
        }

        /// <summary>
        /// 返回首行首列
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public static object ExecuteScalar(string cmdText, params object[] p)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            using (SQLiteConnection conn = GetSQLiteConnection())
            {
                PrepareCommand(cmd, conn, cmdText, p);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="recordCount">总记录数</param>
        /// <param name="pageIndex">索引</param>
        /// <param name="pageSize">大小</param>
        /// <param name="cmdText"></param>
        /// <param name="countText"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        public static DataSet ExecutePager(ref int recordCount, int pageIndex, int pageSize, string cmdText, string countText, params object[] p)
        {
            // A negative recordCount asks for a fresh count, which runs countText with the same
            // values as the page query, so both statements need the same placeholders. A zero or
            // positive count is kept as passed, which saves the extra query.
            if (recordCount < 0)
                recordCount = int.Parse(ExecuteScalar(countText, p).ToString());

            //获取数据
            DataSet ds = new DataSet();
            SQLiteCommand cmd = new SQLiteCommand();

            using (SQLiteConnection conn = SQLiteHelper.GetSQLiteConnection())
            {
                PrepareCommand(cmd, conn, cmdText, p);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                // pageIndex is 1-based. With pageIndex 3 and pageSize 20, the adapter skips the
                // first 40 rows and puts at most 20 into a table named result. The SQL itself is
                // not limited, so the skipped rows are still read.
                da.Fill(ds, (pageIndex - 1) * pageSize, pageSize, "result");
            }
            return ds;
        }
    }

}
