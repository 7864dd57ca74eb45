/*
 * Provides the data-access operations for the US_FJGL table: lookup by ZJ, reading every row,
 * filtering on any set field, a joined lookup by F_YWZJ, insert, update and delete. Each method
 * builds an SQL string with positional ? markers and a matching OleDbParameter list, then passes
 * both to ExecuteQuery or ExecuteCompilation from BaseDAL. The shared entityMap, filled once in
 * the constructor, goes unchanged to every query. OleDb binds ? markers by position, not by
 * parameter name, so each method adds parameters in exactly the order their markers appear in the
 * text. The query methods return null instead of an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;
namespace Mibeto.KJPT.DAL
{
	/// <summary>
	/// 描述：附件管理/US_FJGL信息管理 数据层
	/// </summary>
	public class US_FJGLDAL : BaseDAL
	{
		//映射map
		private Dictionary<String, String> entityMap = new Dictionary<String, String>();
		/// <summary>
		/// 构造函数
		/// </summary>
		public US_FJGLDAL()
        {
			//初始化映射map
			entityMap.Add("ZJ", "ZJ");
			// Every key maps to the identical name, one entry per field the other methods read or
			// write. The map is built once per instance and never modified afterwards.
			entityMap.Add("F_YWZJ", "F_YWZJ");
			entityMap.Add("F_LX_ZJ", "F_LX_ZJ");
			entityMap.Add("TPM", "TPM");
			entityMap.Add("FWQWJJXDLJ", "FWQWJJXDLJ");
			entityMap.Add("WJLX", "WJLX");
			entityMap.Add("SJ", "SJ");
			entityMap.Add("CJR", "CJR");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("QYBZ", "QYBZ");
        }

		/// <summary>
		/// 根据GUID查询实体
		/// </summary>
		/// <param name="queryGUID"></param>
		/// <returns></returns>
		public US_FJGLEntity QueryUS_FJGLByGUID(String queryGUID)
		{
			try
			{
				// When several rows share the ZJ value only the first one returned is used, and no
				// match yields null.
				String strSql = "select * from \"US_FJGL\" where \"ZJ\" = ?";
				List<OleDbParameter> paramObj = new List<OleDbParameter>();
				paramObj.Add(new OleDbParameter("QueryGUID", queryGUID));
				List<US_FJGLEntity> listEntity = ExecuteQuery<US_FJGLEntity>(strSql, paramObj, CommandType.Text, entityMap);
				if (listEntity.Count > 0)
                {
					return listEntity[0];
                }
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 查询所有
		/// </summary>
		/// <returns></returns>
		public List<US_FJGLEntity> QueryUS_FJGLAll()
        {
			try
			{
				String strSql = "select * from \"US_FJGL\"";
				// This overload takes no parameter list because the statement has no ? markers.
				List<US_FJGLEntity> listEntity = ExecuteQuery<US_FJGLEntity>(strSql, CommandType.Text, entityMap);
				// An empty table yields null rather than an empty list, so callers must check for
				// null before iterating.
				if (listEntity.Count > 0)
				{
					return listEntity;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }
		
		
		/// <summary>
		/// 筛选实体
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public List<US_FJGLEntity> ScreenUS_FJGL(US_FJGLEntity entity)
		{
			try
			{
				List<OleDbParameter> paramObj = new List<OleDbParameter>();
				// The constant 1=1 lets every optional condition below start with " and",
				// whichever ones end up being added.
				String strSql = "select * from \"US_FJGL\" where 1=1";
				// A string field counts as unset when it is null or empty, so this method cannot
				// filter for an empty-string column value.
				if(!(string.IsNullOrEmpty(entity.ZJ)))
				{
					strSql += " and \"ZJ\" = ?";
					paramObj.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
				if(!(string.IsNullOrEmpty(entity.F_YWZJ)))
				{
					strSql += " and \"F_YWZJ\" = ?";
					paramObj.Add(new OleDbParameter("F_YWZJ", entity.F_YWZJ));
				}
				if(!(string.IsNullOrEmpty(entity.F_LX_ZJ)))
				{
					strSql += " and \"F_LX_ZJ\" = ?";
					paramObj.Add(new OleDbParameter("F_LX_ZJ", entity.F_LX_ZJ));
				}
				if(!(string.IsNullOrEmpty(entity.TPM)))
				{
					strSql += " and \"TPM\" = ?";
					paramObj.Add(new OleDbParameter("TPM", entity.TPM));
				}
				if(!(string.IsNullOrEmpty(entity.FWQWJJXDLJ)))
				{
					strSql += " and \"FWQWJJXDLJ\" = ?";
					paramObj.Add(new OleDbParameter("FWQWJJXDLJ", entity.FWQWJJXDLJ));
				}
				// WJLX and QYBZ are tested only against null, so a value of zero still adds a
				// condition.
				if(entity.WJLX != null)
				{
					strSql += " and \"WJLX\" = ?";
					paramObj.Add(new OleDbParameter("WJLX", entity.WJLX));
				}
				// default(DateTime), year 1 January 1, is treated like null, so an unset date adds
				// no condition.
				if(entity.SJ != null && entity.SJ != new DateTime(0001, 1, 1))
				{
					// The SQL wraps the parameter in to_date with a text format, so the value is
					// bound as text in that format.
					strSql += " and \"SJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					paramObj.Add(new OleDbParameter("SJ", Convert.ToDateTime(entity.SJ).ToString("yyyy-MM-dd HH:mm:ss")));
				}
				if(!(string.IsNullOrEmpty(entity.CJR)))
				{
					strSql += " and \"CJR\" = ?";
					paramObj.Add(new OleDbParameter("CJR", entity.CJR));
				}
				if(entity.GXR != null && entity.GXR != new DateTime(0001, 1, 1))
				{
					// GXR uses the same to_date text binding as SJ, even though GXSJ, the next
					// field, is handled as a plain string.
					strSql += " and \"GXR\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					paramObj.Add(new OleDbParameter("GXR", Convert.ToDateTime(entity.GXR).ToString("yyyy-MM-dd HH:mm:ss")));
				}
				if(!(string.IsNullOrEmpty(entity.GXSJ)))
				{
					strSql += " and \"GXSJ\" = ?";
					paramObj.Add(new OleDbParameter("GXSJ", entity.GXSJ));
				}
				if(entity.QYBZ != null)
				{
					strSql += " and \"QYBZ\" = ?";
					paramObj.Add(new OleDbParameter("QYBZ", entity.QYBZ));
				}
				
				// Example: an entity with only F_YWZJ = "a" and QYBZ = 1 produces select * from
				// "US_FJGL" where 1=1 and "F_YWZJ" = ? and "QYBZ" = ?, with two parameters bound
				// in that same order.
				List<US_FJGLEntity> listEntity = ExecuteQuery<US_FJGLEntity>(strSql, paramObj, CommandType.Text, entityMap);
				if (listEntity.Count > 0)
				{
					return listEntity;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 按照业务主键筛选，目前仅限附件管理使用
		/// </summary>
		/// <param name="strYWZJ"></param>
		/// <returns></returns>
		public List<US_FJGLEntity> ScreenUS_FJGLByYWZJ(string strYWZJ)
		{
			try
			{
				List<OleDbParameter> paramObj = new List<OleDbParameter>();
                String strSql = "";
                // Returns only US_FJGL rows whose QYBZ is 1 and that have both a us_fjlxgl row
                // (matched through f_lx_zj) and a us_xxfbgl row (matched through f_ywzj), where
                // each of those rows also has qybz = 1. Rows missing either partner are dropped.
                strSql += @"select fj.*
                                    from us_fjgl fj, us_fjlxgl fjlx, us_xxfbgl xxfb
                                   where fj.qybz = 1
                                     and fjlx.qybz = 1
                                     and xxfb.qybz = 1
                                     and xxfb.zj = fj.f_ywzj
                                     and fj.f_lx_zj = fjlx.zj 
                                     and fj.f_ywzj=?";
				// A null key is bound as an empty string, not as DBNull, so the single ? always
				// receives a string value.
				paramObj.Add(new OleDbParameter("F_YWZJ", strYWZJ ?? string.Empty));
				
				List<US_FJGLEntity> listEntity = ExecuteQuery<US_FJGLEntity>(strSql, paramObj, CommandType.Text, entityMap);
				if (listEntity.Count > 0)
				{
					return listEntity;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 新增实体
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int InsertUS_FJGL(US_FJGLEntity entity)
        {
			try
			{
				// The column list and the values list are built by two separate passes over the
				// same eleven tests. Only fields that pass a test appear in the statement.
				String strSql = "insert into \"US_FJGL\"(";
				if(!(string.IsNullOrEmpty(entity.ZJ)))
				{
					strSql += "\"ZJ\",";
				}
				if(!(string.IsNullOrEmpty(entity.F_YWZJ)))
				{
					strSql += "\"F_YWZJ\",";
				}
				if(!(string.IsNullOrEmpty(entity.F_LX_ZJ)))
				{
					strSql += "\"F_LX_ZJ\",";
				}
				if(!(string.IsNullOrEmpty(entity.TPM)))
				{
					strSql += "\"TPM\",";
				}
				if(!(string.IsNullOrEmpty(entity.FWQWJJXDLJ)))
				{
					strSql += "\"FWQWJJXDLJ\",";
				}
				if(entity.WJLX != null)
				{
					strSql += "\"WJLX\",";
				}
				if(entity.SJ != null && entity.SJ != new DateTime(0001, 1, 1))
				{
					strSql += "\"SJ\",";
				}
				if(!(string.IsNullOrEmpty(entity.CJR)))
				{
					strSql += "\"CJR\",";
				}
				if(entity.GXR != null && entity.GXR != new DateTime(0001, 1, 1))
				{
					strSql += "\"GXR\",";
				}
				if(!(string.IsNullOrEmpty(entity.GXSJ)))
				{
					strSql += "\"GXSJ\",";
				}
				if(entity.QYBZ != null)
				{
					strSql += "\"QYBZ\",";
				}
				// Removes the comma left after the last column name appended.
				strSql = strSql.Substring(0, strSql.Length-1);
				strSql += ") values (";
				// This pass repeats the same tests in the same order as the column list, so the
				// nth ? pairs with the nth column. Changing one pass without the other misaligns
				// columns and values.
				List<OleDbParameter> paramObj = new List<OleDbParameter>();
				if(!(string.IsNullOrEmpty(entity.ZJ)))
				{
					strSql += "?,";
					paramObj.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
				if(!(string.IsNullOrEmpty(entity.F_YWZJ)))
				{
					strSql += "?,";
					paramObj.Add(new OleDbParameter("F_YWZJ", entity.F_YWZJ));
				}
				if(!(string.IsNullOrEmpty(entity.F_LX_ZJ)))
				{
					strSql += "?,";
					paramObj.Add(new OleDbParameter("F_LX_ZJ", entity.F_LX_ZJ));
				}
				if(!(string.IsNullOrEmpty(entity.TPM)))
				{
					strSql += "?,";
					paramObj.Add(new OleDbParameter("TPM", entity.TPM));
				}
				if(!(string.IsNullOrEmpty(entity.FWQWJJXDLJ)))
				{
					strSql += "?,";
					paramObj.Add(new OleDbParameter("FWQWJJXDLJ", entity.FWQWJJXDLJ));
				}
				if(entity.WJLX != null)
				{
					strSql += "?,";
					paramObj.Add(new OleDbParameter("WJLX", entity.WJLX));
				}
				if(entity.SJ != null && entity.SJ != new DateTime(0001, 1, 1))
				{
					// Date columns wrap their marker in to_date, while every other column takes a
					// bare ?.
					strSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					paramObj.Add(new OleDbParameter("SJ", entity.SJ));
				}
				if(!(string.IsNullOrEmpty(entity.CJR)))
				{
					strSql += "?,";
					paramObj.Add(new OleDbParameter("CJR", entity.CJR));
				}
				if(entity.GXR != null && entity.GXR != new DateTime(0001, 1, 1))
				{
					strSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					paramObj.Add(new OleDbParameter("GXR", entity.GXR));
				}
				if(!(string.IsNullOrEmpty(entity.GXSJ)))
				{
					strSql += "?,";
					paramObj.Add(new OleDbParameter("GXSJ", entity.GXSJ));
				}
				if(entity.QYBZ != null)
				{
					strSql += "?,";
					paramObj.Add(new OleDbParameter("QYBZ", entity.QYBZ));
				}
				// Trims the final comma before the closing parenthesis is added.
				strSql = strSql.Substring(0, strSql.Length-1);
				strSql += ")";
				// Unset fields are left out of the statement entirely, so the table supplies
				// whatever it gives an omitted column.
				return ExecuteCompilation(strSql, paramObj, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 修改实体
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int UpdateUS_FJGL(US_FJGLEntity entity)
        {
			try
			{
				// Unlike the insert, each of the ten non-key columns is always written. An unset
				// field binds DBNull.Value, so this update clears any column the entity leaves
				// empty. Callers should load the row, change it and pass the whole entity back.
				String strSql = "update \"US_FJGL\" set ";
				List<OleDbParameter> paramObj = new List<OleDbParameter>();
				if(!(string.IsNullOrEmpty(entity.F_YWZJ)))
				{
					strSql += "\"F_YWZJ\" = ?,";
					paramObj.Add(new OleDbParameter("F_YWZJ", entity.F_YWZJ));
				}
				else
				{
					strSql += "\"F_YWZJ\" = ?,";
					paramObj.Add(new OleDbParameter("F_YWZJ", System.DBNull.Value));
				}
				if(!(string.IsNullOrEmpty(entity.F_LX_ZJ)))
				{
					strSql += "\"F_LX_ZJ\" = ?,";
					paramObj.Add(new OleDbParameter("F_LX_ZJ", entity.F_LX_ZJ));
				}
				else
				{
					strSql += "\"F_LX_ZJ\" = ?,";
					paramObj.Add(new OleDbParameter("F_LX_ZJ", System.DBNull.Value));
				}
				if(!(string.IsNullOrEmpty(entity.TPM)))
				{
					strSql += "\"TPM\" = ?,";
					paramObj.Add(new OleDbParameter("TPM", entity.TPM));
				}
				else
				{
					strSql += "\"TPM\" = ?,";
					paramObj.Add(new OleDbParameter("TPM", System.DBNull.Value));
				}
				if(!(string.IsNullOrEmpty(entity.FWQWJJXDLJ)))
				{
					strSql += "\"FWQWJJXDLJ\" = ?,";
					paramObj.Add(new OleDbParameter("FWQWJJXDLJ", entity.FWQWJJXDLJ));
				}
				else
				{
					strSql += "\"FWQWJJXDLJ\" = ?,";
					paramObj.Add(new OleDbParameter("FWQWJJXDLJ", System.DBNull.Value));
				}
				if(entity.WJLX != null)
				{
					strSql += "\"WJLX\" = ?,";
					paramObj.Add(new OleDbParameter("WJLX", entity.WJLX));
				}
				else
				{
					strSql += "\"WJLX\" = ?,";
					paramObj.Add(new OleDbParameter("WJLX", System.DBNull.Value));
				}
				// Both branches keep the to_date wrapper, so the SQL text is the same whether a
				// value or DBNull is bound.
				if(entity.SJ != null && entity.SJ != new DateTime(0001, 1, 1))
				{
					strSql += "\"SJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					paramObj.Add(new OleDbParameter("SJ", entity.SJ));
				}
				else
				{
					strSql += "\"SJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					paramObj.Add(new OleDbParameter("SJ", System.DBNull.Value));
				}
				if(!(string.IsNullOrEmpty(entity.CJR)))
				{
					strSql += "\"CJR\" = ?,";
					paramObj.Add(new OleDbParameter("CJR", entity.CJR));
				}
				else
				{
					strSql += "\"CJR\" = ?,";
					paramObj.Add(new OleDbParameter("CJR", System.DBNull.Value));
				}
				if(entity.GXR != null && entity.GXR != new DateTime(0001, 1, 1))
				{
					strSql += "\"GXR\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					paramObj.Add(new OleDbParameter("GXR", entity.GXR));
				}
				else
				{
					strSql += "\"GXR\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					paramObj.Add(new OleDbParameter("GXR", System.DBNull.Value));
				}
				if(!(string.IsNullOrEmpty(entity.GXSJ)))
				{
					strSql += "\"GXSJ\" = ?,";
					paramObj.Add(new OleDbParameter("GXSJ", entity.GXSJ));
				}
				else
				{
					strSql += "\"GXSJ\" = ?,";
					paramObj.Add(new OleDbParameter("GXSJ", System.DBNull.Value));
				}
				if(entity.QYBZ != null)
				{
					strSql += "\"QYBZ\" = ?,";
					paramObj.Add(new OleDbParameter("QYBZ", entity.QYBZ));
				}
				else
				{
					strSql += "\"QYBZ\" = ?,";
					paramObj.Add(new OleDbParameter("QYBZ", System.DBNull.Value));
				}
				// Ten assignments always come before this point, so the trim always removes a
				// comma.
				strSql = strSql.Substring(0, strSql.Length-1);
				// The key is added last to match the final ? in the where clause. This method
				// never changes ZJ itself.
				strSql += " where \"ZJ\" = ?";
				paramObj.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
				return ExecuteCompilation(strSql, paramObj, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据GUID删除实体
		/// </summary>
		/// <param name="deleteGUID"></param>
		/// <returns></returns>
		public int DeleteUS_FJGL(String deleteGUID)
		{
            try
            {
                // Removes the rows whose ZJ equals deleteGUID. The method returns whatever
                // ExecuteCompilation reports for the statement.
                String strSql = "delete from \"US_FJGL\" where \"ZJ\" = ?";
                List<OleDbParameter> paramObj = new List<OleDbParameter>();
                paramObj.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, paramObj, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}
	}
}
