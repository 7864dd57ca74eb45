/*
 * Reads and writes the rows of a second table with the same column layout, except that QCZMYE
 * takes the place of NCZMYE. Queries call the inherited ExecuteQuery with the constructor's column
 * map, and changes call ExecuteCompilation. The filter, insert and update statements are built
 * field by field, and only non-empty fields (non-null for CZWDXH) take part. Parameters are added
 * in the same order as their placeholders, since OleDb matches them by position.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// UC_SB_JRQYCWBB_XQYFZ_YJSFMXB数据访问类
	/// </summary>
	public class UC_SB_JRQYCWBB_XQYFZ_YJSFMXBDAL : JRQYBaseDAL
	{
		/// <summary>
		/// Map that pairs each of the seven columns with the same name; every query in this class
		/// passes it to ExecuteQuery.
		/// </summary>
		Dictionary<string, string> entityMap = new Dictionary<string, string>();
		#region 自定义操作

		/// <summary>
		/// Runs once for each new instance; a repeated key would make Dictionary.Add throw here.
		/// </summary>
		public UC_SB_JRQYCWBB_XQYFZ_YJSFMXBDAL()
		{
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("QCZMYE", "QCZMYE");
			entityMap.Add("QMZMYE", "QMZMYE");
			entityMap.Add("ZJ", "ZJ");
		}

		/// <summary>
		/// 根据UC_SB_JRQYCWBB_XQYFZ_YJSFMXB的主键，查询UC_SB_JRQYCWBB_XQYFZ_YJSFMXB记录
		/// </summary>
		/// <param name="queryGUID">UC_SB_JRQYCWBB_XQYFZ_YJSFMXB实体的主键</param>
		/// <returns>UC_SB_JRQYCWBB_XQYFZ_YJSFMXB实体</returns>
		public UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity QueryUC_SB_JRQYCWBB_XQYFZ_YJSFMXBByGUID(string queryGUID)
		{
			try
			{
				// Looks up a single row by exact match on ZJ, bound through @QueryGUID.
				string selectSQL = "select * from [UC_SB_JRQYCWBB_XQYFZ_YJSFMXB] where [ZJ] = @QueryGUID";
				List<OleDbParameter> oleParams = new List<OleDbParameter>();
				oleParams.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> resultList = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>(selectSQL, oleParams, CommandType.Text, entityMap);
				// Returns the first matching row, or null when nothing matches.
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
				// Errors go back to the caller; this class does not handle them.
				throw ex;
			}
		}

		/// <summary>
		/// 查询所有UC_SB_JRQYCWBB_XQYFZ_YJSFMXB记录
		/// </summary>
		/// <returns>UC_SB_JRQYCWBB_XQYFZ_YJSFMXB实体集</returns>
		public List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> QueryUC_SB_JRQYCWBB_XQYFZ_YJSFMXBAll()
		{
			try
			{
				string selectSQL = "select * from [UC_SB_JRQYCWBB_XQYFZ_YJSFMXB]";
				// No placeholders appear here, so the overload without parameters is called.
				List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> resultList = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>(selectSQL, CommandType.Text, entityMap);
				// Returns null instead of an empty list when the table has no rows.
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
		/// 根据条件查询UC_SB_JRQYCWBB_XQYFZ_YJSFMXB记录
		/// </summary>
		/// <param name="entity">查询条件</param>
		/// <returns>UC_SB_JRQYCWBB_XQYFZ_YJSFMXB实体集</returns>
		public List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> ScreenUC_SB_JRQYCWBB_XQYFZ_YJSFMXB(UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity)
		{
			try
			{
				var oleParams = new List<OleDbParameter>();
				// Starts from 1=1 so each filter below can be appended with "and"; an entity with
				// no fields set returns the whole table ordered by CZWDXH.
				string selectSQL = "select * from [UC_SB_JRQYCWBB_XQYFZ_YJSFMXB] where 1=1";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// Text fields become contains-matches through the surrounding % wildcards; a
					// value of "12" also matches "3120".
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
				// CZWDXH uses equality and a null test, so it filters whenever it holds any value.
				if (entity.CZWDXH != null)
				{
					selectSQL += " and [CZWDXH] = @CZWDXH";
					oleParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.QCZMYE))
				{
					selectSQL += " and [QCZMYE] like '%'+@QCZMYE+'%'";
					oleParams.Add(new OleDbParameter("@QCZMYE", entity.QCZMYE));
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
				// Example: with only QCZMYE = "5" set, the query is "... where 1=1 and [QCZMYE]
				// like '%'+@QCZMYE+'%' order by CZWDXH" with one parameter.
				selectSQL += " order by CZWDXH";
				List<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> resultList = ExecuteQuery<UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity>(selectSQL, oleParams, CommandType.Text, entityMap);
				// No match returns null, so callers must check for it.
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
		/// 添加UC_SB_JRQYCWBB_XQYFZ_YJSFMXB记录
		/// </summary>
		/// <param name="entity">UC_SB_JRQYCWBB_XQYFZ_YJSFMXB实体</param>
		/// <returns>影响的行数</returns>
		public int InsertUC_SB_JRQYCWBB_XQYFZ_YJSFMXB(UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity)
		{
			try
			{
				// The column pass and the values pass below must test the same fields in the same
				// order; changing one without the other would put values into the wrong columns.
				string insertSQL = "insert into [UC_SB_JRQYCWBB_XQYFZ_YJSFMXB](";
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
				if (!string.IsNullOrEmpty(entity.QCZMYE))
				{
					insertSQL += "[QCZMYE],";
				}
				if (!string.IsNullOrEmpty(entity.QMZMYE))
				{
					insertSQL += "[QMZMYE],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					insertSQL += "[ZJ],";
				}
				// Cuts off the comma that follows the last column name.
				insertSQL = insertSQL.Substring(0, insertSQL.Length - 1);
				insertSQL += ") values (";
				// Parameters are collected during the values pass, so their order matches the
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
				if (!string.IsNullOrEmpty(entity.QCZMYE))
				{
					insertSQL += "@QCZMYE,";
					oleParams.Add(new OleDbParameter("@QCZMYE", entity.QCZMYE));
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
				// Example: with only CZWDBH and CZWDXH set, the statement becomes "insert into
				// [...]([CZWDBH],[CZWDXH]) values (@CZWDBH,@CZWDXH)".
				insertSQL = insertSQL.Substring(0, insertSQL.Length - 1);
				insertSQL += ")";
				// Passes back ExecuteCompilation's integer, which the summary above calls the
				// affected row count.
				return ExecuteCompilation(insertSQL, oleParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 更新UC_SB_JRQYCWBB_XQYFZ_YJSFMXB记录
		/// </summary>
		/// <param name="entity">UC_SB_JRQYCWBB_XQYFZ_YJSFMXB实体</param>
		/// <returns>影响的行数</returns>
		public int UpdateUC_SB_JRQYCWBB_XQYFZ_YJSFMXB(UC_SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity)
		{
			try
			{
				// Empty fields are left out of the set list, so they keep their stored values; ZJ
				// only identifies the row and is never changed.
				string updateSQL = "update [UC_SB_JRQYCWBB_XQYFZ_YJSFMXB] set ";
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
				if (!string.IsNullOrEmpty(entity.QCZMYE))
				{
					updateSQL += "QCZMYE = @QCZMYE,";
					oleParams.Add(new OleDbParameter("@QCZMYE", entity.QCZMYE));
				}
				if (!string.IsNullOrEmpty(entity.QMZMYE))
				{
					updateSQL += "QMZMYE = @QMZMYE,";
					oleParams.Add(new OleDbParameter("@QMZMYE", entity.QMZMYE));
				}
				updateSQL = updateSQL.Substring(0, updateSQL.Length - 1);
				// The ZJ parameter is added after all the set parameters to match its position in
				// the text. Example: only QMZMYE set gives "update [...] set QMZMYE = @QMZMYE
				// where ZJ = @ZJ".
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
		/// 根据UC_SB_JRQYCWBB_XQYFZ_YJSFMXB的主键，删除UC_SB_JRQYCWBB_XQYFZ_YJSFMXB记录
		/// </summary>
		/// <param name="deleteGUID">UC_SB_JRQYCWBB_XQYFZ_YJSFMXB的主键</param>
		/// <returns>影响的行数</returns>
		public int DeleteUC_SB_JRQYCWBB_XQYFZ_YJSFMXB(string deleteGUID)
		{
			try
			{
				// Deletes the row or rows whose ZJ equals the value passed in.
				string deleteSQL = "delete from [UC_SB_JRQYCWBB_XQYFZ_YJSFMXB] where [ZJ] = @DeleteGUID";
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
		/// 根据UC_SB_JRQYCWBB_XQYFZ_YJSFMXB的CZWDBH，删除UC_SB_JRQYCWBB_XQYFZ_YJSFMXB记录
		/// </summary>
		/// <param name="CZWDBH">UC_SB_JRQYCWBB_XQYFZ_YJSFMXB的CZWDBH</param>
		/// <returns>影响的行数</returns>
		public int DeleteUC_SB_JRQYCWBB_XQYFZ_YJSFMXBByCZWDBH(string CZWDBH)
		{
			try
			{
				// Every row with this exact CZWDBH is deleted, so one call may remove many rows.
				string deleteSQL = "delete from [UC_SB_JRQYCWBB_XQYFZ_YJSFMXB] where [CZWDBH] = @CZWDBH";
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
