/*
 * Provides data access to the UC_SB_NDGLYWWL009QZ table through the base class. Each method builds
 * a SQL string and a list of OleDb parameters, then passes both to ExecuteQuery for reads or
 * ExecuteCompilation for writes. Reads also pass the shared entityMap so that result columns are
 * matched to entity properties. The query methods return null instead of an empty list when
 * nothing matches. ZJ is the row key for lookup, update and single-row delete, while CZWDBH
 * deletes a whole group of rows at once.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	public class UC_SB_NDGLYWWL009QZDAL:SDSNBBaseDAL
	{
		/// <summary>
		/// Column-to-property map passed to every ExecuteQuery call; each of the thirteen columns
		/// maps to a property of the same name. It is filled once in the constructor and only read
		/// afterwards, so a new column has to be added here as well as in the SQL-building methods.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		public UC_SB_NDGLYWWL009QZDAL():base()
		{
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BNDXJWZFKXJE", "BNDXJWZFKXJE");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("SFXSSSXDYH", "SFXSSSXDYH");
			entityMap.Add("XJWGLQYZFKXJE", "XJWGLQYZFKXJE");
			entityMap.Add("XM", "XM");
			entityMap.Add("YKJQYSDSJE", "YKJQYSDSJE");
			entityMap.Add("ZJ", "ZJ");

		}
		
		/// <summary>
		/// 通过GUID查询对象(返回实体)
		/// </summary>
		public UC_SB_NDGLYWWL009QZEntity QueryUC_SB_NDGLYWWL009QZByGUID(string queryGUID)
		{
			try
			{
				// ZJ is matched exactly, and only the first row of the result is returned. If ZJ
				// were not unique, which row comes first would depend on the database, because the
				// statement has no order by.
				string strSql = "select * from [UC_SB_NDGLYWWL009QZ] where [ZJ] = @QueryGUID";
				List<System.Data.OleDb.OleDbParameter> parameterList = new List<System.Data.OleDb.OleDbParameter>();
				parameterList.Add(new System.Data.OleDb.OleDbParameter("@QueryGUID",queryGUID));
				List<UC_SB_NDGLYWWL009QZEntity> uC_SB_NDGLYWWL009QZEntityList = ExecuteQuery<UC_SB_NDGLYWWL009QZEntity>(strSql, parameterList, System.Data.CommandType.Text, entityMap);
				// No match gives null rather than an exception, so callers must check the result
				// before using it.
				if (uC_SB_NDGLYWWL009QZEntityList.Count > 0)
				{
					return uC_SB_NDGLYWWL009QZEntityList[0];
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw(ex);
			}
		}
		
		/// <summary>
		/// 查询对象(返回实体列表)
		/// </summary>
		public List<UC_SB_NDGLYWWL009QZEntity> QueryUC_SB_NDGLYWWL009QZAll()
		{
			try
			{
				string strSql = "select * from [UC_SB_NDGLYWWL009QZ]";
				// This uses the ExecuteQuery overload without a parameter list, since the
				// statement has no placeholders; rows come back in database order.
				List<UC_SB_NDGLYWWL009QZEntity> uC_SB_NDGLYWWL009QZEntityList = ExecuteQuery<UC_SB_NDGLYWWL009QZEntity>(strSql, System.Data.CommandType.Text, entityMap);
				// An empty table yields null, not an empty list, so callers that iterate the
				// result must check for null first.
				if (uC_SB_NDGLYWWL009QZEntityList.Count > 0)
				{
					return uC_SB_NDGLYWWL009QZEntityList;
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw(ex);
			}
		}
		
		/// <summary>
		/// 根据实体筛选对象(返回实体列表)
		/// </summary>
		public List<UC_SB_NDGLYWWL009QZEntity> ScreenUC_SB_NDGLYWWL009QZ(UC_SB_NDGLYWWL009QZEntity entity)
		{
			try
			{
				// OleDb binds parameters by position, so each Add below must follow the same order
				// as its placeholder in the growing SQL string.
				List<System.Data.OleDb.OleDbParameter> parameterList = new List<System.Data.OleDb.OleDbParameter>();
				// The constant 1=1 condition lets every filter below be appended as " and ..."
				// without tracking whether it is the first one. With no filters set, the query
				// returns every row.
				string strSql = "select * from [UC_SB_NDGLYWWL009QZ] where 1=1";
				// A null or empty string property means no filter on that column. A non-empty one
				// is wrapped in '%' on both sides, so it matches anywhere inside the column; for
				// example, "01" also matches "A0102".
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BNDXJWZFKXJE))
				{
					strSql += " and [BNDXJWZFKXJE] like '%'+@BNDXJWZFKXJE+'%'";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@BNDXJWZFKXJE",entity.BNDXJWZFKXJE));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				// CZWDXH is checked only against null and compared with equality, so unlike the
				// string fields its value must match exactly.
				if (entity.CZWDXH != null)
				{
					strSql += " and [CZWDXH] = @CZWDXH";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSql += " and [GXR] like '%'+@GXR+'%'";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@GXR",entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@GXSJ",entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					strSql += " and [HC] like '%'+@HC+'%'";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@HC",entity.HC));
				}
				if (!string.IsNullOrEmpty(entity.SFXSSSXDYH))
				{
					strSql += " and [SFXSSSXDYH] like '%'+@SFXSSSXDYH+'%'";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@SFXSSSXDYH",entity.SFXSSSXDYH));
				}
				if (!string.IsNullOrEmpty(entity.XJWGLQYZFKXJE))
				{
					strSql += " and [XJWGLQYZFKXJE] like '%'+@XJWGLQYZFKXJE+'%'";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@XJWGLQYZFKXJE",entity.XJWGLQYZFKXJE));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
					strSql += " and [XM] like '%'+@XM+'%'";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@XM",entity.XM));
				}
				if (!string.IsNullOrEmpty(entity.YKJQYSDSJE))
				{
					strSql += " and [YKJQYSDSJE] like '%'+@YKJQYSDSJE+'%'";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@YKJQYSDSJE",entity.YKJQYSDSJE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += " and [ZJ] like '%'+@ZJ+'%'";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@ZJ",entity.ZJ));
				}
				// Appended after all filters so the order by closes the statement. Example: BBXMBM
				// "01" and CZWDXH 3 give "where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH]
				// = @CZWDXH order by [CZWDXH]", with the parameters added in that same order.
				strSql += " order by [CZWDXH]";
				List<UC_SB_NDGLYWWL009QZEntity> uC_SB_NDGLYWWL009QZEntityList = ExecuteQuery<UC_SB_NDGLYWWL009QZEntity>(strSql, parameterList, System.Data.CommandType.Text, entityMap);
				// As in the other queries, no matching row gives null instead of an empty list.
				if (uC_SB_NDGLYWWL009QZEntityList.Count > 0)
				{
					return uC_SB_NDGLYWWL009QZEntityList;
				}
				else
				{
					return null;
				}
			}
			catch(Exception ex)
			{
				throw(ex);
			}
		}
		
		/// <summary>
		/// 执行插入(返回受影响的行数)
		/// </summary>
		public int InsertUC_SB_NDGLYWWL009QZ(UC_SB_NDGLYWWL009QZEntity entity)
		{
			try
			{
				// The column list and the values list are built in two passes that use the same
				// conditions in the same order. This keeps the nth column lined up with the nth
				// placeholder and parameter; changing one pass without the other misaligns them.
				string strSql = "insert into [UC_SB_NDGLYWWL009QZ](";
				// Null or empty properties are left out of the insert entirely rather than written
				// as NULL.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.BNDXJWZFKXJE))
				{
					strSql += "[BNDXJWZFKXJE],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "[CZWDBH],";
				}
				if (entity.CZWDXH != null)
				{
					strSql += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSql += "[GXR],";
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += "[GXSJ],";
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					strSql += "[HC],";
				}
				if (!string.IsNullOrEmpty(entity.SFXSSSXDYH))
				{
					strSql += "[SFXSSSXDYH],";
				}
				if (!string.IsNullOrEmpty(entity.XJWGLQYZFKXJE))
				{
					strSql += "[XJWGLQYZFKXJE],";
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
					strSql += "[XM],";
				}
				if (!string.IsNullOrEmpty(entity.YKJQYSDSJE))
				{
					strSql += "[YKJQYSDSJE],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += "[ZJ],";
				}
				// Removes the comma after the last column name. This relies on at least one
				// property being non-empty, so that a comma is there to remove.
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += ") values (";
				// Parameters are collected only in this second pass, alongside their placeholders,
				// so their order matches the values list.
				List<System.Data.OleDb.OleDbParameter> parameterList = new List<System.Data.OleDb.OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "@BBXMBM,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "@BBXMMC,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BNDXJWZFKXJE))
				{
					strSql += "@BNDXJWZFKXJE,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@BNDXJWZFKXJE",entity.BNDXJWZFKXJE));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "@CZWDBH,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					strSql += "@CZWDXH,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSql += "@GXR,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@GXR",entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += "@GXSJ,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@GXSJ",entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					strSql += "@HC,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@HC",entity.HC));
				}
				if (!string.IsNullOrEmpty(entity.SFXSSSXDYH))
				{
					strSql += "@SFXSSSXDYH,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@SFXSSSXDYH",entity.SFXSSSXDYH));
				}
				if (!string.IsNullOrEmpty(entity.XJWGLQYZFKXJE))
				{
					strSql += "@XJWGLQYZFKXJE,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@XJWGLQYZFKXJE",entity.XJWGLQYZFKXJE));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
					strSql += "@XM,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@XM",entity.XM));
				}
				if (!string.IsNullOrEmpty(entity.YKJQYSDSJE))
				{
					strSql += "@YKJQYSDSJE,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@YKJQYSDSJE",entity.YKJQYSDSJE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += "@ZJ,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@ZJ",entity.ZJ));
				}
				// Applies the same trim to the values list. Example: with only XM "a" and ZJ "k"
				// set, the statement becomes "insert into [UC_SB_NDGLYWWL009QZ]([XM],[ZJ]) values
				// (@XM,@ZJ)".
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += ")";
				// The count from ExecuteCompilation is returned unchanged to the caller.
				return ExecuteCompilation(strSql, parameterList, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
				throw(ex);
			}
		}
		
		/// <summary>
		/// 执行更新(返回受影响的行数)
		/// </summary>
		public int UpdateUC_SB_NDGLYWWL009QZ(UC_SB_NDGLYWWL009QZEntity entity)
		{
			try
			{
				// Unlike insert, every column except ZJ is always written, and a null or empty
				// property becomes DBNull. An update built from a partly filled entity therefore
				// clears every column it leaves empty; callers should load the full row first.
				string strSql = "update [UC_SB_NDGLYWWL009QZ] set ";
				List<System.Data.OleDb.OleDbParameter> parameterList = new List<System.Data.OleDb.OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "[BBXMBM] = @BBXMBM,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				else
				{
					strSql += "[BBXMBM] = @BBXMBM,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM",System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "[BBXMMC] = @BBXMMC,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				else
				{
					strSql += "[BBXMMC] = @BBXMMC,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC",System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BNDXJWZFKXJE))
				{
					strSql += "[BNDXJWZFKXJE] = @BNDXJWZFKXJE,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@BNDXJWZFKXJE",entity.BNDXJWZFKXJE));
				}
				else
				{
					strSql += "[BNDXJWZFKXJE] = @BNDXJWZFKXJE,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@BNDXJWZFKXJE",System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "[CZWDBH] = @CZWDBH,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				else
				{
					strSql += "[CZWDBH] = @CZWDBH,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH",System.DBNull.Value));
				}
				// As in the other methods, CZWDXH is tested only for null, so its DBNull branch is
				// taken only when the property is null.
				if (entity.CZWDXH != null)
				{
					strSql += "[CZWDXH] = @CZWDXH,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				else
				{
					strSql += "[CZWDXH] = @CZWDXH,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH",System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSql += "[GXR] = @GXR,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@GXR",entity.GXR));
				}
				else
				{
					strSql += "[GXR] = @GXR,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@GXR",System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += "[GXSJ] = @GXSJ,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@GXSJ",entity.GXSJ));
				}
				else
				{
					strSql += "[GXSJ] = @GXSJ,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@GXSJ",System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					strSql += "[HC] = @HC,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@HC",entity.HC));
				}
				else
				{
					strSql += "[HC] = @HC,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@HC",System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.SFXSSSXDYH))
				{
					strSql += "[SFXSSSXDYH] = @SFXSSSXDYH,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@SFXSSSXDYH",entity.SFXSSSXDYH));
				}
				else
				{
					strSql += "[SFXSSSXDYH] = @SFXSSSXDYH,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@SFXSSSXDYH",System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XJWGLQYZFKXJE))
				{
					strSql += "[XJWGLQYZFKXJE] = @XJWGLQYZFKXJE,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@XJWGLQYZFKXJE",entity.XJWGLQYZFKXJE));
				}
				else
				{
					strSql += "[XJWGLQYZFKXJE] = @XJWGLQYZFKXJE,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@XJWGLQYZFKXJE",System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
					strSql += "[XM] = @XM,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@XM",entity.XM));
				}
				else
				{
					strSql += "[XM] = @XM,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@XM",System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.YKJQYSDSJE))
				{
					strSql += "[YKJQYSDSJE] = @YKJQYSDSJE,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@YKJQYSDSJE",entity.YKJQYSDSJE));
				}
				else
				{
					strSql += "[YKJQYSDSJE] = @YKJQYSDSJE,";
					parameterList.Add(new System.Data.OleDb.OleDbParameter("@YKJQYSDSJE",System.DBNull.Value));
				}
				// Trims the comma after the last assignment. Twelve assignments are always
				// appended, so there is always a comma to remove.
				strSql = strSql.Substring(0, strSql.Length - 1);
				// ZJ selects the row and is never itself changed by this update. A ZJ that matches
				// no row leaves the table unchanged.
				strSql += " where ZJ = @ZJ";
				// @ZJ is added last because its placeholder is the last one in the statement, and
				// OleDb binds parameters by position.
				parameterList.Add(new System.Data.OleDb.OleDbParameter("@ZJ",entity.ZJ));
				return ExecuteCompilation(strSql, parameterList, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
				throw(ex);
			}
		}
		
		/// <summary>
		/// 执行删除(返回受影响的行数)
		/// </summary>
		public int DeleteUC_SB_NDGLYWWL009QZ(string deleteGUID)
		{
			try
			{
				// Removes the row whose key ZJ equals deleteGUID. A key that matches nothing
				// deletes nothing.
				string strSql = "delete from [UC_SB_NDGLYWWL009QZ] where [ZJ] = @DeleteGUID";
				List<System.Data.OleDb.OleDbParameter> parameterList = new List<System.Data.OleDb.OleDbParameter>();
				parameterList.Add(new System.Data.OleDb.OleDbParameter("@DeleteGUID",deleteGUID));
				return ExecuteCompilation(strSql, parameterList, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
				throw(ex);
			}
		}
		
		/// <summary>
		/// 执行删除(返回受影响的行数)
		/// </summary>
		public int DeleteUC_SB_NDGLYWWL009QZByCZWDBH(string CZWDBH)
		{
			try
			{
				// Removes every row that shares the given CZWDBH, so one call can delete any
				// number of rows, including none.
				string strSql = "delete from [UC_SB_NDGLYWWL009QZ] where [CZWDBH] = @CZWDBH";
				List<System.Data.OleDb.OleDbParameter> parameterList = new List<System.Data.OleDb.OleDbParameter>();
				parameterList.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH",CZWDBH));
				return ExecuteCompilation(strSql, parameterList, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
				throw(ex);
			}
		}
		
	}
}
