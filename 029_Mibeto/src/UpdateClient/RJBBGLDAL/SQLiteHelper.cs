/*
 * Supplies static helpers that open a connection to the local SQLite file, bind positional values
 * to "?" placeholders, and run queries, row-count commands, scalar queries, data readers and paged
 * queries. Each call except ExecuteReader opens its own connection inside a using block and
 * disposes it before returning; ExecuteReader hands ownership of the connection to the reader.
 * DataRowToEntity copies row columns into same-named entity properties through reflection.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Reflection;

namespace Mibeto.UpdateClient.RJBBGLDAL
{
	/// <summary>
	/// SQLite数据访问帮助类
	/// </summary>
	public class SQLiteHelper
	{
		/// <summary>
		/// 获取SQLiteConnection
		/// 数据库存放在程序目录下的DAL\CUP.db。
		/// </summary>
		/// <returns>SQLiteConnection</returns>
		public  static SQLiteConnection GetSQLiteConnection()
		{
			// The database file is DAL\CUP.db under the application's base directory.
			// FailIfMissing=false lets System.Data.SQLite create an empty file if none exists, and
			// Pooling=true reuses the connections that the using blocks close.
			return new SQLiteConnection(@"Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"DAL\CUP.db;Pooling=true;FailIfMissing=false");
			
		}

		/// <summary>
		/// 准备一个要执行的Command
		/// </summary>
		/// <param name="cmd">SQLiteCommand</param>
		/// <param name="conn">SQLiteConnection</param>
		/// <param name="cmdText">要执行SQL语句</param>
		/// <param name="p">按顺序绑定的参数值</param>
		private static void PrepareCommand(SQLiteCommand cmd, SQLiteConnection conn, string cmdText, params Object[] p)
		{
			if (conn.State != ConnectionState.Open)
				conn.Open();

			// Clearing first means a reused command starts with no leftover values.
			cmd.Parameters.Clear();
			cmd.Connection = conn;
			cmd.CommandText = cmdText;

			cmd.CommandType = CommandType.Text;
			cmd.CommandTimeout = 30;

			if (p != null)
			{
				// An empty parameter name makes each value positional, so the n-th value fills the
				// n-th "?" in cmdText; a null array adds no values.
				foreach (Object o in p)
					cmd.Parameters.AddWithValue(String.Empty, o);
			}
		}

		/// <summary>
		/// 数据行对实体变量赋值(名称必须完全一致)
		/// </summary>
		/// <typeparam name="T">实体类型</typeparam>
		/// <param name="dr">数据行</param>
		/// <param name="entity">对应字段的实体</param>
		public static void DataRowToEntity<T>(DataRow dr, ref T entity)
		{
			// Properties are read from the runtime type of entity, so entity must not be null.
			PropertyInfo[] properties = entity.GetType().GetProperties();
			foreach (DataColumn dc in dr.Table.Columns)
			{
				foreach (PropertyInfo pr in properties)
				{
					// Names must match exactly, case included; columns with no property and
					// properties with no column are left alone.
					if (pr.Name == dc.ColumnName)
					{
						// A database NULL leaves the property at its current value. Any other
						// value is set as is, and a value whose type doesn't fit the property
						// makes SetValue throw.
						if (dr[pr.Name] != DBNull.Value)
						{
							pr.SetValue(entity, dr[pr.Name], null);
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// 执行查询，并返回结果集
		/// </summary>
		/// <param name="cmdText">命令字符串</param>
		/// <param name="p">按顺序绑定的参数值</param>
		/// <returns>DataSet</returns>
		public static DataSet ExecuteDataset(string cmdText, params Object[] p)
		{
			DataSet ds = new DataSet();
			SQLiteCommand cmd = new SQLiteCommand();
			using (SQLiteConnection conn = GetSQLiteConnection())
			{
				PrepareCommand(cmd, conn, cmdText, p);
				// The adapter runs the prepared command while conn is still open inside the using
				// block.
				SQLiteDataAdapter sda = new SQLiteDataAdapter(cmd);
				sda.Fill(ds);
			}
			return ds;
		}

		/// <summary>
		/// 执行查询，并返回结果集的第一行结果
		/// </summary>
		/// <param name="cmdText">命令字符串</param>
		/// <param name="p">按顺序绑定的参数值</param>
		/// <returns>DataRow</returns>
		public static DataRow ExecuteDataRow(string cmdText, params Object[] p)
		{
			DataSet ds = ExecuteDataset(cmdText, p);
			// Returns null when the query gives no rows; otherwise only the first row is kept.
			if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				return ds.Tables[0].Rows[0];
			return null;
		}

		/// <summary>
		/// 执行Insert,delete,Update命令
		/// </summary>
		/// <param name="cmdText">SQL 命令</param>
		/// <param name="parameter">SQLiteParameter 集合</param>
		/// <param name="p">按顺序绑定的参数值</param>
		/// <returns>命令影响的行数</returns>
		public static int ExecuteNonQuery(string cmdText, SQLiteParameter[] parameter, params Object[] p)
		{
			SQLiteCommand cmd = new SQLiteCommand();
			using (SQLiteConnection conn = GetSQLiteConnection())
			{
				PrepareCommand(cmd, conn, cmdText, p);
				// The named parameters are added after the positional values, so they follow them
				// in the command's parameter list.
				cmd.Parameters.AddRange(parameter);
				return cmd.ExecuteNonQuery();
			}
		}

    /// <summary>
    /// 执行Insert,Delete,Update命令
    /// </summary>
    /// <param name="cmdText">SQL 命令</param>
    /// <param name="p">按顺序绑定的参数值</param>
    /// <returns>命令影响的行数</returns>
		public static int ExecuteNonQuery(string cmdText, params Object[] p)
		{
			SQLiteCommand cmd = new SQLiteCommand();
			using (SQLiteConnection conn = GetSQLiteConnection())
			{
				PrepareCommand(cmd, conn, cmdText, p);
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// 返回一个 SQLiteDataReader 对象
		/// </summary>
		/// <param name="cmdText">命令字符串</param>
		/// <param name="p">按顺序绑定的参数值</param>
		/// <returns>SQLiteDataReader</returns>
		public static SQLiteDataReader ExecuteReader(string cmdText, params Object[] p)
		{
			SQLiteCommand cmd = new SQLiteCommand();
			SQLiteConnection conn = GetSQLiteConnection();
			try
			{
				PrepareCommand(cmd, conn, cmdText, p);
				// CloseConnection ties the connection to the reader: it closes when the caller
				// closes the reader, so the caller must dispose it.
				SQLiteDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
				return rdr;
			}
			catch
			{
				// On failure no reader exists to own the connection, so it is closed here before
				// the error is rethrown.
				conn.Close();
				throw;
			}
		}

		/// <summary>
		/// 执行查询，并返回查询所返回结果集中第一行的第一列,忽略其他行和列
		/// </summary>
		/// <param name="cmdText">命令字符串</param>
		/// <param name="p">按顺序绑定的参数值</param>
		/// <returns>object</returns>
		public static object ExecuteScalar(string cmdText, params Object[] p)
		{
			SQLiteCommand cmd = new SQLiteCommand();
			using (SQLiteConnection conn = GetSQLiteConnection())
			{
				PrepareCommand(cmd, conn, cmdText, p);
				return cmd.ExecuteScalar();
			}
		}

    /// <summary>
    /// 执行分页查询
    /// </summary>
    /// <param name="recordCount">总记录数，小于0时通过countText查询</param>
    /// <param name="pageIndex">页码(从1开始)</param>
    /// <param name="pageSize">每页记录数</param>
    /// <param name="cmdText">查询数据的SQL语句</param>
    /// <param name="countText">查询总数量的SQL语句</param>
    /// <param name="p">按顺序绑定的参数值</param>
    /// <returns>DataSet</returns>
    public static DataSet ExecutePager(ref int recordCount, int pageIndex, int pageSize, string cmdText, string countText, params Object[] p)
    {
      //recordCount小于0时查询总记录数
      if (recordCount < 0)
        recordCount = int.Parse(ExecuteScalar(countText, p).ToString());
      // countText runs with the same values p, so it must use the same placeholders in the same
      // order as cmdText.
      DataSet ds = new DataSet();
      SQLiteCommand cmd = new SQLiteCommand();
      using (SQLiteConnection conn = GetSQLiteConnection())
      {
        PrepareCommand(cmd, conn, cmdText, p);
        // Fill skips (pageIndex - 1) * pageSize rows and keeps up to pageSize rows in table
        // "result". For example, page 3 with size 20 skips 40 rows and returns rows 41 to 60.
        SQLiteDataAdapter sda = new SQLiteDataAdapter(cmd);
        //按起始记录和每页记录数填充到result表
        sda.Fill(ds, ((pageIndex - 1) * pageSize), pageSize, "result");
      }
      //函数返回
      return ds;
    }
	}
}
