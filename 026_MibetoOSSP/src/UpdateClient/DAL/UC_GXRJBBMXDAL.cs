/*
 * Reads and writes the UC_GXRJBBMX table through BaseDAL, filling UC_GXRJBBMXEntity objects whose
 * properties share the column names. Queries return null when nothing matches. Filter, insert and
 * update build SQL text from only the fields that are set, with parameters added in placeholder
 * order for positional OLE DB binding. ZJ is the row key used by lookup, update and delete.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using Mibeto.OSSP.ClientEntity;

namespace Mibeto.OSSP.UpdateClient.DAL
{
	/// <summary>
	/// 更新包版本明细数据访问
	/// </summary>
	public class UC_GXRJBBMXDAL : BaseDAL
	{
		#region 初始化属性
		/// <summary>
		/// 实体与数据映射表属性
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		/// 构造函数
		/// </summary>
		public UC_GXRJBBMXDAL()
		{
			// Property names map to identically named columns; all five must appear in each
			// query's result, which select * provides.
			entityMap.Add("BBH", "BBH");
			entityMap.Add("FWQBBLJ", "FWQBBLJ");
			entityMap.Add("GXBZ", "GXBZ");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("ZJ", "ZJ");
		}
		#endregion

		#region 方法实现
		/// <summary>
		/// 根据GUID查询
		/// </summary>
		/// <param name="queryGUID"></param>
		/// <returns></returns>
		public UC_GXRJBBMXEntity QueryUC_GXRJBBMXByGUID(string queryGUID)
		{
			try
			{
				// Exact ZJ match; only the first row read is returned.
				String sql = "select * from [UC_GXRJBBMX] where [ZJ] = @QueryGUID";
				List<OleDbParameter> _ops = new List<OleDbParameter>();
				_ops.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_GXRJBBMXEntity> _list = this.ExecuteQuery<UC_GXRJBBMXEntity>(sql, _ops, CommandType.Text, entityMap);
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
		/// 查询更新包版本明细全部
		/// </summary>
		/// <returns></returns>
		public List<UC_GXRJBBMXEntity> QueryUC_GXRJBBMXAll()
		{
			try
			{
				String sql = "select * from [UC_GXRJBBMX]";
				List<UC_GXRJBBMXEntity> _list = this.ExecuteQuery<UC_GXRJBBMXEntity>(sql, CommandType.Text, entityMap);
				if (_list.Count > 0)
				{
					return _list;
				}
				// Null, not an empty list, signals an empty table.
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
		public List<UC_GXRJBBMXEntity> ScreenUC_GXRJBBMX(UC_GXRJBBMXEntity entity)
		{
			try
			{
				List<OleDbParameter> _ops = new List<OleDbParameter>();
				// "1=1" gives the optional filters a common " and" prefix.
				String sql = "select * from [UC_GXRJBBMX] where 1=1";
				if (!string.IsNullOrEmpty(entity.BBH))
				{
					sql += " and [BBH] like '%'+@BBH+'%'";
					_ops.Add(new OleDbParameter("@BBH", entity.BBH));
				}
				if (!string.IsNullOrEmpty(entity.FWQBBLJ))
				{
					// FWQBBLJ, like BBH and ZJ, is a substring match built from '%' joined to the
					// parameter.
					sql += " and [FWQBBLJ] like '%'+@FWQBBLJ+'%'";
					_ops.Add(new OleDbParameter("@FWQBBLJ", entity.FWQBBLJ));
				}
				// GXBZ is always part of the filter, even when the entity leaves it at its
				// default.
				sql += " and [GXBZ] = @GXBZ";
				_ops.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
				// DateTime.MinValue means no time filter; otherwise the match is exact to the
				// second, as sent by the formatted string.
				if (entity.GXSJ != DateTime.MinValue)
				{
					sql += " and [GXSJ] = @GXSJ";
					_ops.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += " and [ZJ] like '%'+@ZJ+'%'";
					_ops.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				List<UC_GXRJBBMXEntity> _list = this.ExecuteQuery<UC_GXRJBBMXEntity>(sql, _ops, CommandType.Text, entityMap);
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
		public int InsertUC_GXRJBBMX(UC_GXRJBBMXEntity entity)
		{
			try
			{
				// BBH, FWQBBLJ and ZJ are listed only when non-empty; GXBZ and GXSJ always are.
				// With only FWQBBLJ set: "insert into [UC_GXRJBBMX]([FWQBBLJ],[GXBZ],[GXSJ])
				// values (@FWQBBLJ,@GXBZ,@GXSJ)".
				String sql = "insert into [UC_GXRJBBMX](";
				if (!string.IsNullOrEmpty(entity.BBH))
				{
					sql += "[BBH],";
				}
				if (!string.IsNullOrEmpty(entity.FWQBBLJ))
				{
					sql += "[FWQBBLJ],";
				}
				sql += "[GXBZ],";
				sql += "[GXSJ],";
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "[ZJ],";
				}
				// Drops the trailing comma; the two always-present columns guarantee there is one.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ") values (";
				List<OleDbParameter> _ops = new List<OleDbParameter>();
				// The value list must follow the same conditions and order as the column list so
				// the parameters line up by position.
				if (!string.IsNullOrEmpty(entity.BBH))
				{
					sql += "@BBH,";
					_ops.Add(new OleDbParameter("@BBH", entity.BBH));
				}
				if (!string.IsNullOrEmpty(entity.FWQBBLJ))
				{
					sql += "@FWQBBLJ,";
					_ops.Add(new OleDbParameter("@FWQBBLJ", entity.FWQBBLJ));
				}
				sql += "@GXBZ,";
				_ops.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
				sql += "@GXSJ,";
				// GXSJ is always written as text to whole seconds, including DateTime.MinValue
				// when unset.
				_ops.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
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
		public int UpdateUC_GXRJBBMX(UC_GXRJBBMXEntity entity)
		{
			try
			{
				// BBH and FWQBBLJ are updated only when non-empty, GXBZ and GXSJ always; ZJ is the
				// where key, never a set column.
				String sql = "update [UC_GXRJBBMX] set ";
				List<OleDbParameter> _ops = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBH))
				{
					sql += "BBH = @BBH,";
					_ops.Add(new OleDbParameter("@BBH", entity.BBH));
				}
				if (!string.IsNullOrEmpty(entity.FWQBBLJ))
				{
					sql += "FWQBBLJ = @FWQBBLJ,";
					_ops.Add(new OleDbParameter("@FWQBBLJ", entity.FWQBBLJ));
				}
				sql += "GXBZ = @GXBZ,";
				_ops.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
				sql += "GXSJ = @GXSJ,";
				_ops.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				// Removes the comma after the last assignment; GXSJ is always last, so there is
				// always one.
				sql = sql.Substring(0, sql.Length - 1);
				sql += " where ZJ = @ZJ";
				// Added after the set parameters to match the placeholder order; the result is 0
				// if no row has this ZJ.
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
		public int DeleteUC_GXRJBBMX(string deleteGUID)
		{
			try
			{
				// Exact ZJ match, returning the number of rows deleted.
				String sql = "delete from [UC_GXRJBBMX] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> _ops = new List<OleDbParameter>();
				_ops.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return this.ExecuteCompilation(sql, _ops, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
