/*
 * Reads and writes the UC_CSLXGL table in the SQLite database opened by SQLiteHelper, turning each
 * result row into a UC_CSLXGLEntity by matching column names to property names. Lookups, updates
 * and deletes use ZJ_CSLJGL as the key. Every statement binds its values positionally through "?"
 * placeholders, so the order of the values passed must follow the order of the placeholders in the
 * text. Query methods give null instead of an empty list when no row is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using Mibeto.UpdateClient.Entity;
using Mibeto.UpdateClient.RJBBGLDAL;

namespace Mibeto.UpdateClient.DAL
{
	/// <summary>
	/// 参数类型管理
	/// </summary>
	public class UC_CSLXGLDAL
	{
		/// <summary>
		/// Maps each of the table's seven column names to the identical name; the constructor fills
		/// it once per instance.
		/// </summary>
		Dictionary<string, string> entityMap = new Dictionary<string, string>();
		public UC_CSLXGLDAL()
		{
			entityMap.Add("LXBM", "LXBM");
			entityMap.Add("LXMC", "LXMC");
			entityMap.Add("LXMS", "LXMS");
			entityMap.Add("QYBZ", "QYBZ");
			entityMap.Add("SFLB", "SFLB");
			entityMap.Add("SFYXSC", "SFYXSC");
			entityMap.Add("ZJ_CSLJGL", "ZJ_CSLJGL");
		}
		#region 根据GUID查询参数类型管理明细
		/// <summary>
		/// 根据GUID查询参数类型管理明细
		/// </summary>
		/// <param name="queryGUID">GUID</param>
		/// <returns>UC_CSLXGLEntity</returns>
		public UC_CSLXGLEntity QueryUC_CSLXGLByGUID(string queryGUID)
		{
			try
			{
				List<UC_CSLXGLEntity> UC_CSLXGLList = new List<UC_CSLXGLEntity>();
				// The key is bound to the single "?" rather than spliced into the SQL text.
				string queryStr = "select * from [UC_CSLXGL] where [ZJ_CSLJGL] = ?";
				DataSet elementSet = SQLiteHelper.ExecuteDataset(queryStr, queryGUID);
				// An unmatched GUID gives null.
				if (elementSet.Tables != null && elementSet.Tables.Count > 0 && elementSet.Tables[0].Rows != null && elementSet.Tables[0].Rows.Count > 0)
				{
					// findEntity ends as the last row mapped below; with one matching row, that
					// row is the one returned.
					UC_CSLXGLEntity findEntity = new UC_CSLXGLEntity();
					//数据行转换为实体对象
					foreach (DataRow dr in elementSet.Tables[0].Rows)
					{
						//泛型
						UC_CSLXGLEntity tEntity = new UC_CSLXGLEntity();
						SQLiteHelper.DataRowToEntity<UC_CSLXGLEntity>(dr, ref tEntity);
						UC_CSLXGLList.Add(tEntity);
					}
					foreach (UC_CSLXGLEntity UC_CSLXGLEntity in UC_CSLXGLList)
					{
						findEntity = UC_CSLXGLEntity;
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

		#region 查询所有参数类型管理
		/// <summary>
		/// 查询所有参数类型管理
		/// </summary>
		/// <param >无</param>
		/// <returns>List<UC_CSLXGLEntity></returns>
		public List<UC_CSLXGLEntity> QueryUC_CSLXGLAll()
		{
			try
			{
				string queryStr = "select * from [UC_CSLXGL]";
				List<UC_CSLXGLEntity> findEntityList = new List<UC_CSLXGLEntity>();
				DataSet elementSet = SQLiteHelper.ExecuteDataset(queryStr);
				// Unlike the lookup above, this check lets an empty table through, and the count
				// test further down then turns it into null.
				if (elementSet.Tables != null && elementSet.Tables.Count > 0 && elementSet.Tables[0].Rows != null)
				{
					foreach (DataRow dr in elementSet.Tables[0].Rows)
					{
						UC_CSLXGLEntity tEntity = new UC_CSLXGLEntity();
						SQLiteHelper.DataRowToEntity<UC_CSLXGLEntity>(dr, ref tEntity);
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

		#region 筛选参数类型管理
		/// <summary>
		/// 筛选参数类型管理
		/// </summary>
		/// <param name="entity">UC_CSLXGLEntity</param>
		/// <returns>List<UC_CSLXGLEntity></returns>
		public List<UC_CSLXGLEntity> ScreenUC_CSLXGL(UC_CSLXGLEntity entity)
		{
			try
			{
				List<UC_CSLXGLEntity> findEntityList = new List<UC_CSLXGLEntity>();
				List<object> paramList = new List<object>();
				// "where 1=1" lets every optional filter be appended as " and ..." without
				// tracking whether it is the first one.
				string queryStr = "select * from [UC_CSLXGL] where 1=1";
				if (!string.IsNullOrEmpty(entity.LXBM))
				{
					// Each text filter adds its placeholder and its value in the same step, which
					// keeps them aligned; wrapping the value in % makes it a substring match, so
					// LXBM "01" matches "A01B".
					queryStr = queryStr + " and [LXBM] like ?";
					paramList.Add("%" + entity.LXBM + "%");
				}
				if (!string.IsNullOrEmpty(entity.LXMC))
				{
					queryStr = queryStr + " and [LXMC] like ?";
					paramList.Add("%" + entity.LXMC + "%");
				}
				if (!string.IsNullOrEmpty(entity.LXMS))
				{
					queryStr = queryStr + " and [LXMS] like ?";
					paramList.Add("%" + entity.LXMS + "%");
				}
				// QYBZ is filtered by equality whenever the caller has set it.
				if (entity.QYBZ != null)
				{
					queryStr = queryStr + " and [QYBZ] = ?";
					paramList.Add(entity.QYBZ);
				}
				if (!string.IsNullOrEmpty(entity.SFLB))
				{
					queryStr = queryStr + " and [SFLB] like ?";
					paramList.Add("%" + entity.SFLB + "%");
				}
				if (!string.IsNullOrEmpty(entity.SFYXSC))
				{
					queryStr = queryStr + " and [SFYXSC] like ?";
					paramList.Add("%" + entity.SFYXSC + "%");
				}
				if (!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
				{
					queryStr = queryStr + " and [ZJ_CSLJGL] like ?";
					paramList.Add("%" + entity.ZJ_CSLJGL + "%");
				}
				// With no filter set, paramList is empty and every row is returned.
				DataSet elementSet = SQLiteHelper.ExecuteDataset(queryStr, paramList.ToArray());

				if (elementSet.Tables != null && elementSet.Tables.Count > 0 && elementSet.Tables[0].Rows != null)
				{
					//数据行转换为实体对象
					foreach (DataRow dr in elementSet.Tables[0].Rows)
					{
						//泛型
						UC_CSLXGLEntity tEntity = new UC_CSLXGLEntity();
						SQLiteHelper.DataRowToEntity<UC_CSLXGLEntity>(dr, ref tEntity);
						findEntityList.Add(tEntity);
					}
					if (findEntityList.Count > 0)
					{
						return findEntityList;
					}
				}
				// Reached when no row passes the filters.
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 插入参数类型管理
		/// <summary>
		/// 插入参数类型管理
		/// </summary>
		/// <param name="entity">UC_CSLXGLEntity</param>
		/// <returns>int</returns>
		public int InsertUC_CSLXGL(UC_CSLXGLEntity entity)
		{
			try
			{
				// The seven columns here and the seven values passed below appear in the same
				// order, which the positional binding depends on.
				string insertStr = "insert into [UC_CSLXGL](" +
												"[LXBM]," +
												"[LXMC]," +
												"[LXMS]," +
												"[QYBZ]," +
												"[SFLB]," +
												"[SFYXSC]," +
												"[ZJ_CSLJGL]) values (?,?,?,?,?,?,?)";

				//数据返回
				return SQLiteHelper.ExecuteNonQuery(insertStr, entity.LXBM, entity.LXMC, entity.LXMS, entity.QYBZ, entity.SFLB,
												entity.SFYXSC, entity.ZJ_CSLJGL);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 更新参数类型管理
		/// <summary>
		/// 更新参数类型管理
		/// </summary>
		/// <param name="entity">UC_CSLXGLEntity</param>
		/// <returns>int</returns>
		public int UpdateUC_CSLXGL(UC_CSLXGLEntity entity)
		{
			try
			{
				// ZJ_CSLJGL is not changed; its value goes last to fill the where clause, so the
				// six set values come before it in argument order. Returns 0 when no row has that
				// key.
				string updateStr = "update [UC_CSLXGL] set " +
														"[LXBM] = ?," +
														"[LXMC] = ?," +
														"[LXMS] = ?," +
														"[QYBZ] = ?," +
														"[SFLB] = ?," +
														"[SFYXSC] = ? where [ZJ_CSLJGL] = ?";

				//数据返回
				return SQLiteHelper.ExecuteNonQuery(updateStr, entity.LXBM, entity.LXMC, entity.LXMS, entity.QYBZ, entity.SFLB,
														entity.SFYXSC, entity.ZJ_CSLJGL);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region 删除参数类型管理
		/// <summary>
		/// 删除参数类型管理
		/// </summary>
		/// <param name="deleteGUID">string</param>
		/// <returns>int</returns>
		public int DeleteUC_CSLXGL(string deleteGUID)
		{
			try
			{
				// Returns the number of rows deleted, which is 0 for an unknown key.
				string deleteStr = "delete from [UC_CSLXGL] where [ZJ_CSLJGL] = ?";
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
