/*
 * Reads and writes the UC_GXRJBBGL table through BaseDAL, filling UC_GXRJBBGLEntity objects whose
 * properties share the column names. The query methods return null instead of an empty list when
 * nothing matches. Insert, update and filter build their SQL text by appending only the columns
 * whose entity values are set, adding each parameter in the same order as its placeholder because
 * OLE DB binds by position. ZJ is the key for lookup, update and delete, and GetLocalVersion reads
 * BBH from a row whose QYBZ is 1.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using Mibeto.OSSP.ClientEntity;

namespace Mibeto.OSSP.UpdateClient.DAL
{
	/// <summary>
	/// 更新包版本管理数据访问
	/// </summary>
	public class UC_GXRJBBGLDAL : BaseDAL
	{
		#region 初始化属性
		/// <summary>
		/// 实体与数据映射表属性
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		/// 构造函数
		/// </summary>
		public UC_GXRJBBGLDAL()
		{
			// Keys are entity property names and values are column names, identical here; each
			// query selects every column, so all five mapped columns are present in the reader.
			entityMap.Add("BBH", "BBH");
			entityMap.Add("GXBZ", "GXBZ");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("QYBZ", "QYBZ");
			entityMap.Add("ZJ", "ZJ");
		}
		#endregion

		#region 方法实现
		/// <summary>
		/// 根据GUID查询
		/// </summary>
		/// <param name="queryGUID"></param>
		/// <returns></returns>
		public UC_GXRJBBGLEntity QueryUC_GXRJBBGLByGUID(string queryGUID)
		{
			try
			{
				// Exact match on ZJ; if several rows matched, only the first one read is returned.
				String sql = "select * from [UC_GXRJBBGL] where [ZJ] = @QueryGUID";
				List<OleDbParameter> _ops = new List<OleDbParameter>();
				_ops.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_GXRJBBGLEntity> _list = this.ExecuteQuery<UC_GXRJBBGLEntity>(sql, _ops, CommandType.Text, entityMap);
				if (_list.Count > 0)
				{
					return _list[0];
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 查询更新包版本管理全部
		/// </summary>
		/// <returns></returns>
		public List<UC_GXRJBBGLEntity> QueryUC_GXRJBBGLAll()
		{
			try
			{
				String sql = "select * from [UC_GXRJBBGL]";
				List<UC_GXRJBBGLEntity> _list = this.ExecuteQuery<UC_GXRJBBGLEntity>(sql, CommandType.Text, entityMap);
				if (_list.Count > 0)
				{
					return _list;
				}
				// Callers get null rather than an empty list when the table has no rows and must
				// check for it.
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 筛选
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public List<UC_GXRJBBGLEntity> ScreenUC_GXRJBBGL(UC_GXRJBBGLEntity entity)
		{
			try
			{
				List<OleDbParameter> _ops = new List<OleDbParameter>();
				// The "1=1" condition lets every optional filter below be appended with a leading
				// " and".
				String sql = "select * from [UC_GXRJBBGL] where 1=1";
				if (!string.IsNullOrEmpty(entity.BBH))
				{
					// Jet joins the wildcards to the parameter, giving a substring match: BBH
					// "1.2" matches stored values "1.2.0" and "11.2".
					sql += " and [BBH] like '%'+@BBH+'%'";
					_ops.Add(new OleDbParameter("@BBH", entity.BBH));
				}
				// GXBZ is always filtered, never skipped, so a caller that leaves it unset filters
				// on the property's default value.
				sql += " and [GXBZ] = @GXBZ";
				_ops.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
				// DateTime.MinValue is treated as unset; a set value must equal the stored time
				// exactly.
				if (entity.GXSJ != DateTime.MinValue)
				{
					sql += " and [GXSJ] = @GXSJ";
					// The time is sent as text formatted to whole seconds, so any fractional
					// seconds on the entity are dropped before comparing.
					_ops.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				// QYBZ is filtered only when it is not null.
				if (entity.QYBZ != null)
				{
					sql += " and [QYBZ] = @QYBZ";
					_ops.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					// Unlike QueryUC_GXRJBBGLByGUID, ZJ here is a substring match and can return
					// several rows.
					sql += " and [ZJ] like '%'+@ZJ+'%'";
					_ops.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				List<UC_GXRJBBGLEntity> _list = this.ExecuteQuery<UC_GXRJBBGLEntity>(sql, _ops, CommandType.Text, entityMap);
				if (_list.Count > 0)
				{
					return _list;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 新增
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int InsertUC_GXRJBBGL(UC_GXRJBBGLEntity entity)
		{
			try
			{
				// GXBZ and GXSJ are always listed; BBH, QYBZ and ZJ only when set. With BBH and ZJ
				// set the result is "insert into [UC_GXRJBBGL]([BBH],[GXBZ],[GXSJ],[ZJ]) values
				// (@BBH,@GXBZ,@GXSJ,@ZJ)".
				String sql = "insert into [UC_GXRJBBGL](";
				if (!string.IsNullOrEmpty(entity.BBH))
				{
					sql += "[BBH],";
				}
				sql += "[GXBZ],";
				sql += "[GXSJ],";
				if (entity.QYBZ != null)
				{
					sql += "[QYBZ],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "[ZJ],";
				}
				// Removes the trailing comma; GXBZ and GXSJ are always listed, so there is always
				// one to remove.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ") values (";
				List<OleDbParameter> _ops = new List<OleDbParameter>();
				// These conditions must mirror the column list above exactly, or the number and
				// order of values will not match the columns.
				if (!string.IsNullOrEmpty(entity.BBH))
				{
					sql += "@BBH,";
					_ops.Add(new OleDbParameter("@BBH", entity.BBH));
				}
				sql += "@GXBZ,";
				_ops.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
				sql += "@GXSJ,";
				// GXSJ is always written, so an unset entity sends DateTime.MinValue formatted as
				// text.
				_ops.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				if (entity.QYBZ != null)
				{
					sql += "@QYBZ,";
					_ops.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "@ZJ,";
					_ops.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";
				return this.ExecuteCompilation(sql, _ops, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 修改
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int UpdateUC_GXRJBBGL(UC_GXRJBBGLEntity entity)
		{
			try
			{
				// Only BBH and QYBZ are optional; ZJ is never in the set list, so the key itself
				// cannot be changed by this method.
				String sql = "update [UC_GXRJBBGL] set ";
				List<OleDbParameter> _ops = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBH))
				{
					sql += "BBH = @BBH,";
					_ops.Add(new OleDbParameter("@BBH", entity.BBH));
				}
				sql += "GXBZ = @GXBZ,";
				_ops.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
				sql += "GXSJ = @GXSJ,";
				_ops.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				if (entity.QYBZ != null)
				{
					sql += "QYBZ = @QYBZ,";
					_ops.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
				}
				// Strips the comma left by the last assignment before the where clause is added.
				sql = sql.Substring(0, sql.Length - 1);
				sql += " where ZJ = @ZJ";
				// Added last to match the position of @ZJ at the end of the SQL; returns 0 when no
				// row has this ZJ.
				_ops.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return this.ExecuteCompilation(sql, _ops, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据GUID删除
		/// </summary>
		/// <param name="deleteGUID"></param>
		/// <returns></returns>
		public int DeleteUC_GXRJBBGL(string deleteGUID)
		{
			try
			{
				// Exact ZJ match; the return value is the number of rows removed.
				String sql = "delete from [UC_GXRJBBGL] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> _ops = new List<OleDbParameter>();
				_ops.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return this.ExecuteCompilation(sql, _ops, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 获得本地版本
		/// </summary>
		/// <returns></returns>
		public string GetLocalVersion()
		{
			try
			{
                // With no ORDER BY, if several rows have QYBZ 1, the BBH returned is from
                // whichever row the reader gives first; null when none.
                string sql = "select * from [UC_GXRJBBGL] where [QYBZ] = 1";
				List<UC_GXRJBBGLEntity> _list = this.ExecuteQuery<UC_GXRJBBGLEntity>(sql, CommandType.Text, entityMap);
				if (_list.Count > 0)
				{
					return _list[0].BBH;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
