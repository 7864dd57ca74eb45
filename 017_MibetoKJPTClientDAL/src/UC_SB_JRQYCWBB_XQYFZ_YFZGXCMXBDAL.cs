/*
 * Reads and writes the rows of one table as entity objects, using parameterized SQL text that the
 * inherited ExecuteQuery and ExecuteCompilation helpers run. Reads call ExecuteQuery and pass the
 * column map built in the constructor. Writes call ExecuteCompilation and return its integer
 * result. The filter, insert and update methods build their SQL only from fields that hold a
 * value, so the SQL text depends on the entity passed in. Each OleDbParameter is added in the same
 * order as its placeholder in the SQL, because OleDb binds parameters by position rather than by
 * name.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB数据访问类
	/// </summary>
	public class UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBDAL : JRQYBaseDAL
	{
		/// <summary>
		/// Per-instance map that pairs each of the seven column names with the same name; every
		/// ExecuteQuery call in this class receives it.
		/// </summary>
		Dictionary<string, string> entityMap = new Dictionary<string, string>();
		#region 自定义操作

		/// <summary>
		/// Fills entityMap once for each new instance; Dictionary.Add throws on a duplicate key, so
		/// listing a column twice would fail at construction.
		/// </summary>
		public UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBDAL()
		{
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("NCZMYE", "NCZMYE");
			entityMap.Add("QMZMYE", "QMZMYE");
			entityMap.Add("ZJ", "ZJ");
		}

		/// <summary>
		/// 根据UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB的主键，查询UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB记录
		/// </summary>
		/// <param name="queryGUID">UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB实体的主键</param>
		/// <returns>UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB实体</returns>
		public UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity QueryUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBByGUID(string queryGUID)
		{
			try
			{
				// Matches the ZJ column exactly against the single bound @QueryGUID value.
				string selectSQL = "select * from [UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB] where [ZJ] = @QueryGUID";
				List<OleDbParameter> oleParams = new List<OleDbParameter>();
				oleParams.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> resultList = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>(selectSQL, oleParams, CommandType.Text, entityMap);
				// If several rows share the key, only the first is returned; if there are none the
				// method returns null rather than throwing, so callers must check for null.
				if (resultList.Count > 0)
				{
					return resultList[0];
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				// Failures from building the parameters or from ExecuteQuery reach the caller;
				// nothing is logged or swallowed here.
				throw ex;
			}
		}

		/// <summary>
		/// 查询所有UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB记录
		/// </summary>
		/// <returns>UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB实体集</returns>
		public List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> QueryUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBAll()
		{
			try
			{
				string selectSQL = "select * from [UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB]";
				// The overload without a parameter list is used because this statement has no
				// placeholders.
				List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> resultList = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>(selectSQL, CommandType.Text, entityMap);
				// An empty table gives null, not an empty list, so a caller that loops over the
				// result must check for null first.
				if (resultList.Count > 0)
				{
					return resultList;
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据条件查询UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB记录
		/// </summary>
		/// <param name="entity">查询条件</param>
		/// <returns>UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB实体集</returns>
		public List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB(UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity)
		{
			try
			{
				var oleParams = new List<OleDbParameter>();
				// The always-true 1=1 lets each optional filter below start with "and" without
				// tracking which condition comes first; if no field is set, every row comes back
				// in CZWDXH order.
				string selectSQL = "select * from [UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB] where 1=1";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// String fields match as substrings, because the SQL wraps the bound value in
					// % wildcards: "abc" matches any value that contains abc. A null or empty
					// field adds no condition.
					selectSQL += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					oleParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					selectSQL += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					oleParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					selectSQL += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					oleParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is the only field compared for equality and is tested against null
				// instead of emptiness, so any non-null value becomes a filter.
				if (entity.CZWDXH != null)
				{
					selectSQL += " and [CZWDXH] = @CZWDXH";
					oleParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.NCZMYE))
				{
					selectSQL += " and [NCZMYE] like '%'+@NCZMYE+'%'";
					oleParams.Add(new OleDbParameter("@NCZMYE", entity.NCZMYE));
				}
				if (!string.IsNullOrEmpty(entity.QMZMYE))
				{
					selectSQL += " and [QMZMYE] like '%'+@QMZMYE+'%'";
					oleParams.Add(new OleDbParameter("@QMZMYE", entity.QMZMYE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					selectSQL += " and [ZJ] like '%'+@ZJ+'%'";
					oleParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Example: BBXMMC = "abc" and CZWDXH = 3 give "... where 1=1 and [BBXMMC] like
				// '%'+@BBXMMC+'%' and [CZWDXH] = @CZWDXH order by CZWDXH", with the two parameters
				// added in that order.
				selectSQL += " order by CZWDXH";
				List<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> resultList = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity>(selectSQL, oleParams, CommandType.Text, entityMap);
				// As in the other queries, no match returns null.
				if (resultList.Count > 0)
				{
					return resultList;
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 添加UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB记录
		/// </summary>
		/// <param name="entity">UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB实体</param>
		/// <returns>影响的行数</returns>
		public int InsertUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB(UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity)
		{
			try
			{
				// The column list and the values list are built in two passes; both must test the
				// same fields in the same order, or columns would pair with the wrong values.
				string insertSQL = "insert into [UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB](";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					insertSQL += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					insertSQL += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					insertSQL += "[CZWDBH],";
				}
				if (entity.CZWDXH != null)
				{
					insertSQL += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.NCZMYE))
				{
					insertSQL += "[NCZMYE],";
				}
				if (!string.IsNullOrEmpty(entity.QMZMYE))
				{
					insertSQL += "[QMZMYE],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					insertSQL += "[ZJ],";
				}
				// Removes the trailing comma left after the last column that was appended.
				insertSQL = insertSQL.Substring(0, insertSQL.Length - 1);
				insertSQL += ") values (";
				// Parameters are collected only in the values pass, in the same order as their
				// placeholders.
				List<OleDbParameter> oleParams = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					insertSQL += "@BBXMBM,";
					oleParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					insertSQL += "@BBXMMC,";
					oleParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					insertSQL += "@CZWDBH,";
					oleParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					insertSQL += "@CZWDXH,";
					oleParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.NCZMYE))
				{
					insertSQL += "@NCZMYE,";
					oleParams.Add(new OleDbParameter("@NCZMYE", entity.NCZMYE));
				}
				if (!string.IsNullOrEmpty(entity.QMZMYE))
				{
					insertSQL += "@QMZMYE,";
					oleParams.Add(new OleDbParameter("@QMZMYE", entity.QMZMYE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					insertSQL += "@ZJ,";
					oleParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Example: with only BBXMBM and ZJ set, the statement becomes "insert into
				// [...]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)" with two parameters.
				insertSQL = insertSQL.Substring(0, insertSQL.Length - 1);
				insertSQL += ")";
				// Returns ExecuteCompilation's integer result, which the summary above describes
				// as the affected row count.
				return ExecuteCompilation(insertSQL, oleParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 更新UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB记录
		/// </summary>
		/// <param name="entity">UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB实体</param>
		/// <returns>影响的行数</returns>
		public int UpdateUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB(UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity)
		{
			try
			{
				// Only non-empty fields are written, so this method cannot set a column to null or
				// empty; ZJ is never in the set list and only selects the row.
				string updateSQL = "update [UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB] set ";
				List<OleDbParameter> oleParams = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					updateSQL += "BBXMBM = @BBXMBM,";
					oleParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					updateSQL += "BBXMMC = @BBXMMC,";
					oleParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					updateSQL += "CZWDBH = @CZWDBH,";
					oleParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					updateSQL += "CZWDXH = @CZWDXH,";
					oleParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.NCZMYE))
				{
					updateSQL += "NCZMYE = @NCZMYE,";
					oleParams.Add(new OleDbParameter("@NCZMYE", entity.NCZMYE));
				}
				if (!string.IsNullOrEmpty(entity.QMZMYE))
				{
					updateSQL += "QMZMYE = @QMZMYE,";
					oleParams.Add(new OleDbParameter("@QMZMYE", entity.QMZMYE));
				}
				updateSQL = updateSQL.Substring(0, updateSQL.Length - 1);
				// The ZJ parameter goes last because its placeholder is last in the text. Example:
				// with only NCZMYE set, the statement is "update [...] set NCZMYE = @NCZMYE where
				// ZJ = @ZJ".
				updateSQL += " where ZJ = @ZJ";
				oleParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return ExecuteCompilation(updateSQL, oleParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB的主键，删除UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB记录
		/// </summary>
		/// <param name="deleteGUID">UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB的主键</param>
		/// <returns>影响的行数</returns>
		public int DeleteUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB(string deleteGUID)
		{
			try
			{
				// Deletes by exact match on the key column ZJ.
				string deleteSQL = "delete from [UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> oleParams = new List<OleDbParameter>();
				oleParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return ExecuteCompilation(deleteSQL, oleParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB的CZWDBH，删除UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB记录
		/// </summary>
		/// <param name="CZWDBH">UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB的CZWDBH</param>
		/// <returns>影响的行数</returns>
		public int DeleteUC_SB_JRQYCWBB_XQYFZ_YFZGXCMXBByCZWDBH(string CZWDBH)
		{
			try
			{
				// Exact match on CZWDBH, so one call removes every row that shares that value.
				string deleteSQL = "delete from [UC_SB_JRQYCWBB_XQYFZ_YFZGXCMXB] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> oleParams = new List<OleDbParameter>();
				oleParams.Add(new OleDbParameter("@CZWDBH", CZWDBH));
				return ExecuteCompilation(deleteSQL, oleParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
