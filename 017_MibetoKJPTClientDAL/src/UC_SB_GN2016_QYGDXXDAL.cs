/*
 * Reads and writes rows of the UC_SB_GN2016_QYGDXX table through OLE DB by building parameterized
 * SQL text and passing it to the inherited ExecuteQuery (for selects) or ExecuteCompilation (for
 * insert, update and delete). Rows are identified by the ZJ column, and one method deletes by
 * CZWDBH instead. Every select passes entityMap so the base class can pair result columns with
 * entity members. The select methods return null instead of an empty list. Insert and filter
 * include only non-empty fields, while update writes every column except ZJ. Each method catches
 * any exception and throws it again to its caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Data.OleDb;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	//UC_SB_GN2016_QYGDXX
	public class UC_SB_GN2016_QYGDXXDAL : GLYWWLBaseDAL
	{
		/// <summary>
		/// Column-to-member map handed to ExecuteQuery on every select; each column name is paired
		/// with itself, so a new table column needs an entry here to be read back.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		/// Fills the map with the 17 columns of the table; Dictionary.Add throws on a repeated key,
		/// so each column may appear only once.
		/// </summary>
		public UC_SB_GN2016_QYGDXXDAL()
		{
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BZ", "BZ");
			entityMap.Add("CGBL", "CGBL");
			entityMap.Add("CGQSRQ", "CGQSRQ");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GDLX", "GDLX");
			entityMap.Add("GDMC", "GDMC");
			entityMap.Add("GJDQ", "GJDQ");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("ZCLX", "ZCLX");
			entityMap.Add("ZJ", "ZJ");
			entityMap.Add("ZJHM", "ZJHM");
			entityMap.Add("ZJZL", "ZJZL");

		}

		/// <summary>
		/// 根据guid获得一个实体
		/// </summary>
		/// <param name="queryGUID"></param>
		/// <returns></returns>
		public UC_SB_GN2016_QYGDXXEntity QueryUC_SB_GN2016_QYGDXXByGUID(string queryGUID)
		{
			try
			{
				// Looks the row up by its ZJ column; the single parameter fills the one
				// placeholder.
				string strSql = @"select * from [UC_SB_GN2016_QYGDXX] where [ZJ] = @QueryGUID";
				List<OleDbParameter> parameter = new List<OleDbParameter>();
				parameter.Add(new OleDbParameter("@QueryGUID", queryGUID));

				List<UC_SB_GN2016_QYGDXXEntity> queryList = ExecuteQuery<UC_SB_GN2016_QYGDXXEntity>(strSql, parameter, CommandType.Text, entityMap);
				// If several rows share the same ZJ, only the first one returned by the query is
				// used.
				if (queryList.Count > 0)
				{
					return queryList[0];
				}
				// No match yields null, not an empty entity, so callers must check for null.
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 获得所有实体
		/// </summary>
		/// <returns></returns>
		public List<UC_SB_GN2016_QYGDXXEntity> QueryUC_SB_GN2016_QYGDXXAll()
		{
			try
			{
				string strSql = @"select * from [UC_SB_GN2016_QYGDXX]";

				List<UC_SB_GN2016_QYGDXXEntity> queryList = ExecuteQuery<UC_SB_GN2016_QYGDXXEntity>(strSql, CommandType.Text, entityMap);
				// An empty table gives null rather than an empty list, so callers need a null
				// check before iterating.
				if (queryList.Count > 0)
				{
					return queryList;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 为查询而创建的实体筛选方法
		/// </summary>
		/// <param name="entity">查询参数</param>
		/// <returns></returns>
		public List<UC_SB_GN2016_QYGDXXEntity> ScreenUC_SB_GN2016_QYGDXX(UC_SB_GN2016_QYGDXXEntity entity)
		{
			try
			{
				List<OleDbParameter> parameter = new List<OleDbParameter>();
				// The always-true "1=1" lets every optional filter below begin with " and" without
				// tracking whether it is the first condition; with no field set, the statement
				// returns the whole table.
				string strSql = @"select * from [UC_SB_GN2016_QYGDXX] where 1=1";
				// Each string field counts as a filter only when it is neither null nor empty, so
				// an empty string means "any value", not "equals empty"; entity itself must not be
				// null or the first property read throws.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += @" and [BBXMBM] = @BBXMBM";
					parameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += @" and [BBXMMC] = @BBXMMC";
					parameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BZ))
				{
					strSql += @" and [BZ] = @BZ";
					parameter.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				if (!string.IsNullOrEmpty(entity.CGBL))
				{
					strSql += @" and [CGBL] = @CGBL";
					parameter.Add(new OleDbParameter("@CGBL", entity.CGBL));
				}
				if (!string.IsNullOrEmpty(entity.CGQSRQ))
				{
					strSql += @" and [CGQSRQ] = @CGQSRQ";
					parameter.Add(new OleDbParameter("@CGQSRQ", entity.CGQSRQ));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += @" and [CZWDBH] = @CZWDBH";
					parameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is nullable, so presence is tested with HasValue rather than a string
				// check, and the boxed value is sent as the parameter.
				if (entity.CZWDXH.HasValue)
				{
					strSql += @" and [CZWDXH] = @CZWDXH";
					parameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GDLX))
				{
					strSql += @" and [GDLX] = @GDLX";
					parameter.Add(new OleDbParameter("@GDLX", entity.GDLX));
				}
				if (!string.IsNullOrEmpty(entity.GDMC))
				{
					strSql += @" and [GDMC] = @GDMC";
					parameter.Add(new OleDbParameter("@GDMC", entity.GDMC));
				}
				if (!string.IsNullOrEmpty(entity.GJDQ))
				{
					strSql += @" and [GJDQ] = @GJDQ";
					parameter.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSql += @" and [GXR] = @GXR";
					parameter.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += @" and [GXSJ] = @GXSJ";
					parameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					strSql += @" and [HC] = @HC";
					parameter.Add(new OleDbParameter("@HC", entity.HC));
				}
				if (!string.IsNullOrEmpty(entity.ZCLX))
				{
					strSql += @" and [ZCLX] = @ZCLX";
					parameter.Add(new OleDbParameter("@ZCLX", entity.ZCLX));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += @" and [ZJ] = @ZJ";
					parameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.ZJHM))
				{
					strSql += @" and [ZJHM] = @ZJHM";
					parameter.Add(new OleDbParameter("@ZJHM", entity.ZJHM));
				}
				if (!string.IsNullOrEmpty(entity.ZJZL))
				{
					strSql += @" and [ZJZL] = @ZJZL";
					parameter.Add(new OleDbParameter("@ZJZL", entity.ZJZL));
				}

				// OLE DB providers generally bind parameters in order of appearance, so the filter
				// blocks add text and parameters in the same sequence; for example, setting only
				// CZWDXH=3 and GDMC="A" gives "where 1=1 and [CZWDXH] = @CZWDXH and [GDMC] =
				// @GDMC" with the two parameters in that order.
				List<UC_SB_GN2016_QYGDXXEntity> queryList = ExecuteQuery<UC_SB_GN2016_QYGDXXEntity>(strSql, parameter, CommandType.Text, entityMap);
				if (queryList.Count > 0)
				{
					return queryList;
				}
				// An empty result again comes back as null, matching the other select methods.
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// 新增UC_SB_GN2016_QYGDXX的方法
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>int 类型的变量，表示受影响的行数</returns>
		public int InsertUC_SB_GN2016_QYGDXX(UC_SB_GN2016_QYGDXXEntity entity)
		{
			try
			{
				// The column list and the values list are built in two passes that test the same
				// conditions in the same order, so each column lines up with its placeholder;
				// unset fields are simply left out of the statement and get whatever the table
				// supplies for them.
				string strSql = "insert into [UC_SB_GN2016_QYGDXX](";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
				strSql += @"[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
				strSql += @"[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.BZ))
				{
				strSql += @"[BZ],";
				}
				if (!string.IsNullOrEmpty(entity.CGBL))
				{
				strSql += @"[CGBL],";
				}
				if (!string.IsNullOrEmpty(entity.CGQSRQ))
				{
				strSql += @"[CGQSRQ],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
				strSql += @"[CZWDBH],";
				}
				if (entity.CZWDXH.HasValue)
				{
				strSql += @"[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.GDLX))
				{
				strSql += @"[GDLX],";
				}
				if (!string.IsNullOrEmpty(entity.GDMC))
				{
				strSql += @"[GDMC],";
				}
				if (!string.IsNullOrEmpty(entity.GJDQ))
				{
				strSql += @"[GJDQ],";
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
				strSql += @"[GXR],";
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
				strSql += @"[GXSJ],";
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
				strSql += @"[HC],";
				}
				if (!string.IsNullOrEmpty(entity.ZCLX))
				{
				strSql += @"[ZCLX],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
				strSql += @"[ZJ],";
				}
				if (!string.IsNullOrEmpty(entity.ZJHM))
				{
				strSql += @"[ZJHM],";
				}
				if (!string.IsNullOrEmpty(entity.ZJZL))
				{
				strSql += @"[ZJZL],";
				}
				// Cuts the trailing comma left by the last appended column, e.g. "...([BZ],[ZJ],"
				// becomes "...([BZ],[ZJ]"; this relies on at least one field having been appended.
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += ") values (";
				List<OleDbParameter> parameter = new List<OleDbParameter>();
				// Second pass appends one placeholder and one parameter per present field, in the
				// same order as the column pass, so with only BZ and ZJ set the text ends
				// "([BZ],[ZJ]) values (@BZ,@ZJ)".
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
				strSql += @"@BBXMBM,";
				parameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
				strSql += @"@BBXMMC,";
				parameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BZ))
				{
				strSql += @"@BZ,";
				parameter.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				if (!string.IsNullOrEmpty(entity.CGBL))
				{
				strSql += @"@CGBL,";
				parameter.Add(new OleDbParameter("@CGBL", entity.CGBL));
				}
				if (!string.IsNullOrEmpty(entity.CGQSRQ))
				{
				strSql += @"@CGQSRQ,";
				parameter.Add(new OleDbParameter("@CGQSRQ", entity.CGQSRQ));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
				strSql += @"@CZWDBH,";
				parameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH.HasValue)
				{
				strSql += @"@CZWDXH,";
				parameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GDLX))
				{
				strSql += @"@GDLX,";
				parameter.Add(new OleDbParameter("@GDLX", entity.GDLX));
				}
				if (!string.IsNullOrEmpty(entity.GDMC))
				{
				strSql += @"@GDMC,";
				parameter.Add(new OleDbParameter("@GDMC", entity.GDMC));
				}
				if (!string.IsNullOrEmpty(entity.GJDQ))
				{
				strSql += @"@GJDQ,";
				parameter.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
				strSql += @"@GXR,";
				parameter.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
				strSql += @"@GXSJ,";
				parameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
				strSql += @"@HC,";
				parameter.Add(new OleDbParameter("@HC", entity.HC));
				}
				if (!string.IsNullOrEmpty(entity.ZCLX))
				{
				strSql += @"@ZCLX,";
				parameter.Add(new OleDbParameter("@ZCLX", entity.ZCLX));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
				strSql += @"@ZJ,";
				parameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.ZJHM))
				{
				strSql += @"@ZJHM,";
				parameter.Add(new OleDbParameter("@ZJHM", entity.ZJHM));
				}
				if (!string.IsNullOrEmpty(entity.ZJZL))
				{
				strSql += @"@ZJZL,";
				parameter.Add(new OleDbParameter("@ZJZL", entity.ZJZL));
				}
				// Same trailing-comma cut as for the column list, then the values list is closed.
				strSql = strSql.Substring(0, strSql.Length-1);
				strSql += ")";
				// The result of ExecuteCompilation is passed back to the caller unchanged.
				int number = ExecuteCompilation(strSql, parameter, CommandType.Text);
				return number;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据主键GUID修改UC_SB_GN2016_QYGDXX的方法
		/// </summary>
		/// <param name="entity">实体</param>
		/// <returns>int 类型的变量，表示受影响的行数</returns>
		public int UpdateUC_SB_GN2016_QYGDXX(UC_SB_GN2016_QYGDXXEntity entity)
		{
			try
			{
				// Unlike insert and filter, update writes every column except ZJ: each present
				// field sends its value and each null or empty field sends DBNull, so the call
				// overwrites the whole row rather than patching it.
				string strSql = "update [UC_SB_GN2016_QYGDXX] set ";
				List<OleDbParameter> parameter = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += @"[BBXMBM] = @BBXMBM,";
					parameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else	
				{
					// The else branch keeps the same SET text and swaps only the value for
					// DBNull.Value, so an empty string from the caller is stored as NULL.
					strSql += @"[BBXMBM] = @BBXMBM,";
					parameter.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += @"[BBXMMC] = @BBXMMC,";
					parameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else	
				{
					strSql += @"[BBXMMC] = @BBXMMC,";
					parameter.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BZ))
				{
					strSql += @"[BZ] = @BZ,";
					parameter.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				else	
				{
					strSql += @"[BZ] = @BZ,";
					parameter.Add(new OleDbParameter("@BZ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CGBL))
				{
					strSql += @"[CGBL] = @CGBL,";
					parameter.Add(new OleDbParameter("@CGBL", entity.CGBL));
				}
				else	
				{
					strSql += @"[CGBL] = @CGBL,";
					parameter.Add(new OleDbParameter("@CGBL", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CGQSRQ))
				{
					strSql += @"[CGQSRQ] = @CGQSRQ,";
					parameter.Add(new OleDbParameter("@CGQSRQ", entity.CGQSRQ));
				}
				else	
				{
					strSql += @"[CGQSRQ] = @CGQSRQ,";
					parameter.Add(new OleDbParameter("@CGQSRQ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += @"[CZWDBH] = @CZWDBH,";
					parameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else	
				{
					strSql += @"[CZWDBH] = @CZWDBH,";
					parameter.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				// For the nullable CZWDXH, a missing value also becomes DBNull, clearing the
				// stored number.
				if (entity.CZWDXH.HasValue)
				{
					strSql += @"[CZWDXH] = @CZWDXH,";
					parameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else	
				{
					strSql += @"[CZWDXH] = @CZWDXH,";
					parameter.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GDLX))
				{
					strSql += @"[GDLX] = @GDLX,";
					parameter.Add(new OleDbParameter("@GDLX", entity.GDLX));
				}
				else	
				{
					strSql += @"[GDLX] = @GDLX,";
					parameter.Add(new OleDbParameter("@GDLX", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GDMC))
				{
					strSql += @"[GDMC] = @GDMC,";
					parameter.Add(new OleDbParameter("@GDMC", entity.GDMC));
				}
				else	
				{
					strSql += @"[GDMC] = @GDMC,";
					parameter.Add(new OleDbParameter("@GDMC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GJDQ))
				{
					strSql += @"[GJDQ] = @GJDQ,";
					parameter.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
				}
				else	
				{
					strSql += @"[GJDQ] = @GJDQ,";
					parameter.Add(new OleDbParameter("@GJDQ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSql += @"[GXR] = @GXR,";
					parameter.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				else	
				{
					strSql += @"[GXR] = @GXR,";
					parameter.Add(new OleDbParameter("@GXR", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += @"[GXSJ] = @GXSJ,";
					parameter.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				else	
				{
					strSql += @"[GXSJ] = @GXSJ,";
					parameter.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					strSql += @"[HC] = @HC,";
					parameter.Add(new OleDbParameter("@HC", entity.HC));
				}
				else	
				{
					strSql += @"[HC] = @HC,";
					parameter.Add(new OleDbParameter("@HC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.ZCLX))
				{
					strSql += @"[ZCLX] = @ZCLX,";
					parameter.Add(new OleDbParameter("@ZCLX", entity.ZCLX));
				}
				else	
				{
					strSql += @"[ZCLX] = @ZCLX,";
					parameter.Add(new OleDbParameter("@ZCLX", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.ZJHM))
				{
					strSql += @"[ZJHM] = @ZJHM,";
					parameter.Add(new OleDbParameter("@ZJHM", entity.ZJHM));
				}
				else	
				{
					strSql += @"[ZJHM] = @ZJHM,";
					parameter.Add(new OleDbParameter("@ZJHM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.ZJZL))
				{
					strSql += @"[ZJZL] = @ZJZL,";
					parameter.Add(new OleDbParameter("@ZJZL", entity.ZJZL));
				}
				else	
				{
					strSql += @"[ZJZL] = @ZJZL,";
					parameter.Add(new OleDbParameter("@ZJZL", DBNull.Value));
				}
				// Removes the trailing comma after the last SET assignment; this cut is always
				// valid because every column except ZJ is appended.
				strSql = strSql.Substring(0, strSql.Length - 1);
				// ZJ is left out of the SET list and used only as the key; its parameter is added
				// last because its placeholder comes last in the text, keeping positional binding
				// aligned.
				strSql += " where ZJ = @ZJ";
				// If entity.ZJ is null or matches no row, nothing is updated.
				parameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
				int number = ExecuteCompilation(strSql, parameter, CommandType.Text);
				return number;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 根据GUID删除UC_SB_GN2016_QYGDXX的方法
		/// </summary>
		/// <param name="deleteGUID"></param>
		/// <returns></returns>
		public int DeleteUC_SB_GN2016_QYGDXX(string deleteGUID)
		{
			try
			{
				// Deletes the row or rows whose ZJ equals the argument; the returned count is 0
				// when nothing matched.
				string strSql = @"delete from [UC_SB_GN2016_QYGDXX] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> parameter = new List<OleDbParameter>();
				parameter.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return ExecuteCompilation(strSql, parameter, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// 根据CZWDBH删除所有UC_SB_GN2016_QYGDXX的方法
		/// </summary>
		/// <param name="deleteGUID"></param>
		/// <returns></returns>
		public int DeleteUC_SB_GN2016_QYGDXXALL(string deleteGUID)
		{
			try
			{
				// Despite the parameter name, the value is compared with CZWDBH, so every row
				// sharing that value is removed in one statement and the count of removed rows is
				// returned.
				string strSql = @"delete from [UC_SB_GN2016_QYGDXX] where [CZWDBH] = @DeleteGUID";
				List<OleDbParameter> parameter = new List<OleDbParameter>();
				parameter.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return ExecuteCompilation(strSql, parameter, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

	}
}
