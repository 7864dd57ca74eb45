/*
 * Reads and writes the UC_RJBBGL software version table through SQLiteHelper, keyed by ZJ. Lookups
 * map each row onto a UC_RJBBGLEntity by column name. The filter, insert and update methods build
 * their SQL from whichever entity fields are set, appending each "?" together with its value so
 * positional binding stays in step. BBH, GXSJ and QYBZ are sent in their string form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using Mibeto.UpdateClient.RJBBGLEntity;
using Mibeto.UpdateClient.RJBBGLDAL;
namespace Mibeto.UpdateClient.RJBBGLDAL
{
	public class UC_RJBBGLDAL
	{
		/// <summary>
		/// Maps the four column names BBH, GXSJ, QYBZ and ZJ each to itself; the constructor fills
		/// it once per instance.
		/// </summary>
		Dictionary<string, string> entityMap = new Dictionary<string, string>();
		public UC_RJBBGLDAL()
		{
			entityMap.Add("BBH", "BBH");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("QYBZ", "QYBZ");
			entityMap.Add("ZJ", "ZJ");
		}

		#region 根据GUID查询软件版本管理明细
		/// <summary>
		/// 根据GUID查询软件版本管理明细
		/// </summary>
		/// <param name="queryGUID">GUID</param>
		/// <returns>UC_RJBBGLEntity</returns>
		public UC_RJBBGLEntity QueryUC_RJBBGLByGUID(string queryGUID)
		{
			try
			{
				List<UC_RJBBGLEntity> UC_RJBBGLList = new List<UC_RJBBGLEntity>();
				// Exact match on ZJ, bound as the only parameter.
				string queryStr = "select * from [UC_RJBBGL] where [ZJ] = ?";
				DataSet elementSet = SQLiteHelper.ExecuteDataset(queryStr, queryGUID);
				// An unmatched GUID gives null.
				if (elementSet.Tables != null && elementSet.Tables.Count > 0 && elementSet.Tables[0].Rows != null && elementSet.Tables[0].Rows.Count > 0)
				{
					UC_RJBBGLEntity findEntity = new UC_RJBBGLEntity();
					//数据行转换为实体对象
					foreach (DataRow dr in elementSet.Tables[0].Rows)
					{
						//泛型
						UC_RJBBGLEntity tEntity = new UC_RJBBGLEntity();
						SQLiteHelper.DataRowToEntity<UC_RJBBGLEntity>(dr, ref tEntity);
						UC_RJBBGLList.Add(tEntity);
					}
					// findEntity ends as the last row mapped; when one row matches, that row is
					// returned.
					foreach (UC_RJBBGLEntity UC_RJBBGLEntity in UC_RJBBGLList)
					{
						findEntity = UC_RJBBGLEntity;
					}
					return findEntity;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region 查询所有软件版本管理
		/// <summary>
		/// 查询所有软件版本管理
		/// </summary>
		/// <param >无</param>
		/// <returns>List<UC_RJBBGLEntity></returns>
		public List<UC_RJBBGLEntity> QueryUC_RJBBGLAll()
		{
			try
			{
				string queryStr = "select * from [UC_RJBBGL]";
				List<UC_RJBBGLEntity> findEntityList = new List<UC_RJBBGLEntity>();
				DataSet elementSet = SQLiteHelper.ExecuteDataset(queryStr);
				if (elementSet.Tables != null && elementSet.Tables.Count > 0 && elementSet.Tables[0].Rows != null)
				{
					foreach (DataRow dr in elementSet.Tables[0].Rows)
					{
						UC_RJBBGLEntity tEntity = new UC_RJBBGLEntity();
						SQLiteHelper.DataRowToEntity<UC_RJBBGLEntity>(dr, ref tEntity);
						findEntityList.Add(tEntity);
					}
					// An empty table ends here with null rather than an empty list.
					if (findEntityList.Count > 0)
					{
						return findEntityList;
					}
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 筛选软件版本管理
		/// <summary>
		/// 筛选软件版本管理
		/// </summary>
		/// <param name="entity">UC_RJBBGLEntity</param>
		/// <returns>List<UC_RJBBGLEntity></returns>
		public List<UC_RJBBGLEntity> ScreenUC_RJBBGL(UC_RJBBGLEntity entity)
		{
			try
			{
				List<UC_RJBBGLEntity> findEntityList = new List<UC_RJBBGLEntity>();
				List<object> paramList = new List<object>();
				// "where 1=1" lets each set field be appended as " and ..." without special
				// handling for the first clause; with nothing set, every row comes back.
				string queryStr = "select * from [UC_RJBBGL] where 1=1";
				// Null means no filter; a set value is compared by equality using its
				// Convert.ToString form.
				if(entity.BBH != null)
				{
					queryStr = queryStr + " and [BBH] = ?";
					paramList.Add(Convert.ToString(entity.BBH));
				}
				if (entity.GXSJ != null)
				{
					queryStr = queryStr + " and [GXSJ] = ?";
					paramList.Add(Convert.ToString(entity.GXSJ));
				}
				if (entity.QYBZ != null)
				{
					queryStr = queryStr + " and [QYBZ] = ?";
					paramList.Add(Convert.ToString(entity.QYBZ));
				}
				// ZJ and ZJ_XMGL match as substrings, so ZJ "ab" matches "xaby".
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					queryStr = queryStr + " and [ZJ] like ?";
					paramList.Add("%" + entity.ZJ + "%");
				}
				if (!string.IsNullOrEmpty(entity.ZJ_XMGL))
				{
					queryStr = queryStr + " and [ZJ_XMGL] like ?";
					paramList.Add("%" + entity.ZJ_XMGL + "%");
				}
				DataSet elementSet = SQLiteHelper.ExecuteDataset(queryStr, paramList.ToArray());

				if (elementSet.Tables != null && elementSet.Tables.Count > 0 && elementSet.Tables[0].Rows != null)
				{
					//数据行转换为实体对象
					foreach (DataRow dr in elementSet.Tables[0].Rows)
					{
						//泛型
						UC_RJBBGLEntity tEntity = new UC_RJBBGLEntity();
						SQLiteHelper.DataRowToEntity<UC_RJBBGLEntity>(dr, ref tEntity);
						findEntityList.Add(tEntity);
					}
					if (findEntityList.Count > 0)
					{
						return findEntityList;
					}
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 插入软件版本管理
		/// <summary>
		/// 插入软件版本管理
		/// </summary>
		/// <param name="entity">UC_RJBBGLEntity</param>
		/// <returns>int</returns>
		public int InsertUC_RJBBGL(UC_RJBBGLEntity entity)
		{
			try
			{
				// The statement is built in two passes using the same tests, first the column list
				// and then the placeholders, so columns and values line up. With only BBH and ZJ
				// set it becomes "insert into [UC_RJBBGL]([BBH],[ZJ]) values (?,?)".
				List<object> paramList = new List<object>();
				string insertStr = "insert into [UC_RJBBGL](";
				if (entity.BBH != null)
				{
					insertStr = insertStr + "[BBH],";
				}
				if (entity.GXSJ != null)
				{
					insertStr = insertStr + "[GXSJ],";
				}

				if (entity.QYBZ != null)
				{
					insertStr = insertStr + "[QYBZ],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					insertStr = insertStr + "[ZJ],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ_XMGL))
				{
					insertStr = insertStr + "[ZJ_XMGL],";
				}
				// Drops the trailing comma left after the last column.
				insertStr = insertStr.Substring(0, insertStr.Length - 1);
				insertStr = insertStr + ") values (";
				if (entity.BBH != null)
				{
					insertStr = insertStr + "?,";
					// Values are collected only in this second pass, in the same order as the
					// columns above.
					paramList.Add(Convert.ToString(entity.BBH));
				}
				if (entity.GXSJ != null)
				{
					insertStr = insertStr + "?,";
					paramList.Add(Convert.ToString(entity.GXSJ));
				}

				if (entity.QYBZ != null)
				{
					insertStr = insertStr + "?,";
					paramList.Add(Convert.ToString(entity.QYBZ));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					insertStr = insertStr + "?,";
					paramList.Add(entity.ZJ);
				}
				if (!string.IsNullOrEmpty(entity.ZJ_XMGL))
				{
					insertStr = insertStr + "?,";
					paramList.Add(entity.ZJ_XMGL);
				}

				// Drops the comma after the last placeholder before the list is closed.
				insertStr = insertStr.Substring(0, insertStr.Length - 1);
				insertStr = insertStr + ")";
				//数据返回
				return SQLiteHelper.ExecuteNonQuery(insertStr, paramList.ToArray());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 更新软件版本管理
		/// <summary>
		/// 更新软件版本管理
		/// </summary>
		/// <param name="entity">UC_RJBBGLEntity</param>
		/// <returns>int</returns>
		public int UpdateUC_RJBBGL(UC_RJBBGLEntity entity)
		{
			try
			{
				// Unlike insert, all three of BBH, GXSJ and QYBZ are always written, and a null
				// field is sent as DBNull, which clears that column. ZJ_XMGL is not touched.
				List<object> paramList = new List<object>();
				string updateStr = "update [UC_RJBBGL] set ";
				if (entity.BBH != null)
				{
					updateStr = updateStr + "[BBH] = ?,";
					paramList.Add(Convert.ToString(entity.BBH));
				}
				else
				{
					updateStr = updateStr + "[BBH] = ?,";
					paramList.Add(DBNull.Value);
				}
				if (entity.GXSJ != null)
				{
					updateStr = updateStr + "[GXSJ] = ?,";
					paramList.Add(Convert.ToString(entity.GXSJ));
				}
				else
				{
					updateStr = updateStr + "[GXSJ] = ?,";
					paramList.Add(DBNull.Value);
				}

				if (entity.QYBZ != null)
				{
					updateStr = updateStr + "[QYBZ] = ?,";
					paramList.Add(Convert.ToString(entity.QYBZ));
				}
				else
				{
					updateStr = updateStr + "[QYBZ] = ?,";
					paramList.Add(DBNull.Value);
				}
				// Removes the comma after the last assignment before the where clause.
				updateStr = updateStr.Substring(0, updateStr.Length - 1);
				updateStr = updateStr + " where [ZJ] = ?";
				// The key goes last to fill the where clause's "?", after the three set values; 0
				// rows change when no row has this ZJ.
				paramList.Add(entity.ZJ);
				//数据返回
				return SQLiteHelper.ExecuteNonQuery(updateStr, paramList.ToArray());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region 删除软件版本管理
		/// <summary>
		/// 删除软件版本管理
		/// </summary>
		/// <param name="deleteGUID">string</param>
		/// <returns>int</returns>
		public int DeleteUC_RJBBGL(string deleteGUID)
		{
			try
			{
				// Returns the count of rows removed, which is 0 for an unknown key.
				string deleteStr = "delete from [UC_RJBBGL] where [ZJ] = ?";
				return SQLiteHelper.ExecuteNonQuery(deleteStr, deleteGUID);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
