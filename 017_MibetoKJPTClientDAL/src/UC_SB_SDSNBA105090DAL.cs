/*
 * Gives create, read, search, update and delete access to the UC_SB_SDSNBA105090 table through
 * parameterized OLE DB text commands. Each method builds its own SQL string and OleDbParameter
 * list, then hands them to the base class. Selects go to ExecuteQuery along with entityMap, and
 * writes go to ExecuteCompilation. Reads turn rows into UC_SB_SDSNBA105090Entity objects and
 * return null rather than an empty list when nothing matches. Search and insert use only the
 * fields that are non-empty (or, for the nullable CZWDXH, that have a value), while update writes
 * every column except ZJ. The only shared state is the column map, filled once in the constructor
 * and used by all reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Data.OleDb;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Every command and parameter list is built inside the calling method, so calls on one
    /// instance do not depend on each other or on call order.
    /// </summary>
    public class UC_SB_SDSNBA105090DAL : SDSNBBaseDAL
    {
		/// <summary>
		/// Column-to-property names passed to each ExecuteQuery call; each of the twelve keys
		/// equals its value, so every column maps to the property of the same name.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Keys must stay distinct, because Dictionary.Add throws ArgumentException on a repeated
        /// key, and construction would then fail.
        /// </summary>
        public UC_SB_SDSNBA105090DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("SSJE", "SSJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZJE", "ZZJE");

		}

		/// <summary>
		/// Looks up rows whose [ZJ] column equals queryGUID and returns the first mapped entity, or
		/// null when none matches; if several rows match, only the first one in the list from
		/// ExecuteQuery is returned.
		/// </summary>
		public UC_SB_SDSNBA105090Entity QueryUC_SB_SDSNBA105090ByGUID(string queryGUID)
		{
			try
			{
				//构建SQL语句
                string sql = "select * from [UC_SB_SDSNBA105090] where [ZJ] = @QueryGUID";

				//构建SQL参数
				List<OleDbParameter> slqParams = new List<OleDbParameter>();
                slqParams.Add(new OleDbParameter("@QueryGUID", queryGUID));

				//执行查询
                List<UC_SB_SDSNBA105090Entity> entityList = ExecuteQuery<UC_SB_SDSNBA105090Entity>(sql, slqParams, CommandType.Text, entityMap);

				//返回对象对象
				if (entityList.Count > 0)
				{
					return entityList[0];
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				// Any failure, whether in building the command or in the base-class call, reaches
				// the caller; nothing is swallowed or replaced here.
				throw ex;
			}
		}

		/// <summary>
		/// Reads the whole table with no filter and no ordering; callers must check for null, which
		/// is returned for an empty table instead of an empty list.
		/// </summary>
		public List<UC_SB_SDSNBA105090Entity> QueryUC_SB_SDSNBA105090All()
		{
			try
			{
				//构建SQL语句
                string sql = "select * from [UC_SB_SDSNBA105090]";

				//执行查询
                List<UC_SB_SDSNBA105090Entity> entityList = ExecuteQuery<UC_SB_SDSNBA105090Entity>(sql, CommandType.Text, entityMap);

				//返回对象对象
				if (entityList.Count > 0)
				{
					return entityList;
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
		/// Builds a filter from whichever fields of entity are set; entity itself must not be null,
		/// since its properties are read directly and would throw NullReferenceException.
		/// </summary>
		public List<UC_SB_SDSNBA105090Entity> ScreenUC_SB_SDSNBA105090(UC_SB_SDSNBA105090Entity entity)
		{
			try
			{
				//构建SQL参数
				List<OleDbParameter> sqlParams = new List<OleDbParameter>();

				//构建SQL语句
                string sql = "select * from [UC_SB_SDSNBA105090] where 1=1";
				// Starting from "where 1=1" lets every added condition begin with " and" whichever
				// field comes first; null or empty strings add no condition, and text fields match
				// as substrings through like with a wildcard on each side.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					sqlParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					sqlParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					sqlParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is nullable, so it is filtered only when it has a value, and then by
				// exact equality; zero still counts as a value and filters for zero.
				if (entity.CZWDXH.HasValue)
				{
					sql += " and [CZWDXH] = @CZWDXH";
					sqlParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += " and [GXR] like '%'+@GXR+'%'";
					sqlParams.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += " and [GXSJ] like '%'+@GXSJ+'%'";
					sqlParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += " and [HC] like '%'+@HC+'%'";
					sqlParams.Add(new OleDbParameter("@HC", entity.HC));
				}
				if (!string.IsNullOrEmpty(entity.NSTZJE))
				{
					sql += " and [NSTZJE] like '%'+@NSTZJE+'%'";
					sqlParams.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
				}
				if (!string.IsNullOrEmpty(entity.SSJE))
				{
					sql += " and [SSJE] like '%'+@SSJE+'%'";
					sqlParams.Add(new OleDbParameter("@SSJE", entity.SSJE));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
					sql += " and [XM] like '%'+@XM+'%'";
					sqlParams.Add(new OleDbParameter("@XM", entity.XM));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += " and [ZJ] like '%'+@ZJ+'%'";
					sqlParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.ZZJE))
				{
					sql += " and [ZZJE] like '%'+@ZZJE+'%'";
					sqlParams.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
				}
			    // Example: XM = "ab" and CZWDXH = 3 give "where 1=1 and [CZWDXH] = @CZWDXH and
			    // [XM] like '%'+@XM+'%' order by [CZWDXH]", with the parameters in that same
			    // order, which matters because OLE DB binds parameters by position.
			    sql += " order by [CZWDXH]";

				//执行查询
                List<UC_SB_SDSNBA105090Entity> entityList = ExecuteQuery<UC_SB_SDSNBA105090Entity>(sql, sqlParams, CommandType.Text, entityMap);

				//返回对象对象
				if (entityList.Count > 0)
				{
					return entityList;
				}
				else
				{
					// No matching rows gives null, not an empty list.
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Inserts one row holding only the set fields, so the columns left out get whatever the
		/// table supplies for them.
		/// </summary>
		public int InsertUC_SB_SDSNBA105090(UC_SB_SDSNBA105090Entity entity)
		{
			try
			{
				//构建SQL语句
                string sql = "insert into [UC_SB_SDSNBA105090](";
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH],";
				}
				if (entity.CZWDXH.HasValue)
				{
					sql += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "[GXR],";
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += "[GXSJ],";
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += "[HC],";
				}
				if (!string.IsNullOrEmpty(entity.NSTZJE))
				{
					sql += "[NSTZJE],";
				}
				if (!string.IsNullOrEmpty(entity.SSJE))
				{
					sql += "[SSJE],";
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
					sql += "[XM],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "[ZJ],";
				}
				if (!string.IsNullOrEmpty(entity.ZZJE))
				{
					sql += "[ZZJE],";
				}
				// Cuts the trailing comma after the last column name; this relies on at least one
				// field having been appended. With only BBXMBM and ZJ set, the list reads
				// "([BBXMBM],[ZJ]".
				sql = sql.Substring(0, sql.Length - 1);
				sql += ") values (";
				// Placeholders and parameters are added in the same field order as the column
				// list, so each value lines up with its column under positional binding.
				List<OleDbParameter> sqlParams = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "@BBXMBM,";
					sqlParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "@BBXMMC,";
					sqlParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "@CZWDBH,";
					sqlParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH.HasValue)
				{
					sql += "@CZWDXH,";
					sqlParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "@GXR,";
					sqlParams.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += "@GXSJ,";
					sqlParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += "@HC,";
					sqlParams.Add(new OleDbParameter("@HC", entity.HC));
				}
				if (!string.IsNullOrEmpty(entity.NSTZJE))
				{
					sql += "@NSTZJE,";
					sqlParams.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
				}
				if (!string.IsNullOrEmpty(entity.SSJE))
				{
					sql += "@SSJE,";
					sqlParams.Add(new OleDbParameter("@SSJE", entity.SSJE));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
					sql += "@XM,";
					sqlParams.Add(new OleDbParameter("@XM", entity.XM));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "@ZJ,";
					sqlParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.ZZJE))
				{
					sql += "@ZZJE,";
					sqlParams.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
				}
				// Finishing the same example gives "insert into
				// [UC_SB_SDSNBA105090]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";

				//执行编译SQL语句
                return ExecuteCompilation(sql, sqlParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// Overwrites eleven columns of the rows whose ZJ equals entity.ZJ. Unlike insert, a null
        /// or empty field is written as DBNull here, so passing a partly filled entity clears the
        /// columns it leaves empty.
        /// </summary>
        public int UpdateUC_SB_SDSNBA105090(UC_SB_SDSNBA105090Entity entity)
		{
			try
			{
				//构建SQL语句
                string sql = "update [UC_SB_SDSNBA105090] set ";
				List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                // Both branches append the same clause and differ only in the value, which keeps
                // the clause count and parameter order fixed on every call.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM] = @BBXMBM,";
					sqlParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    sqlParams.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC] = @BBXMMC,";
					sqlParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    sqlParams.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH] = @CZWDBH,";
					sqlParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    sqlParams.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
				// A CZWDXH without a value is stored as DBNull; a value of zero is stored as zero.
				if (entity.CZWDXH.HasValue)
				{
					sql += "[CZWDXH] = @CZWDXH,";
					sqlParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    sqlParams.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "[GXR] = @GXR,";
					sqlParams.Add(new OleDbParameter("@GXR", entity.GXR));
				}
                else
                {
                    sql += "[GXR] = @GXR,";
                    sqlParams.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					sql += "[GXSJ] = @GXSJ,";
					sqlParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    sqlParams.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += "[HC] = @HC,";
					sqlParams.Add(new OleDbParameter("@HC", entity.HC));
				}
                else
                {
                    sql += "[HC] = @HC,";
                    sqlParams.Add(new OleDbParameter("@HC", System.DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.NSTZJE))
				{
					sql += "[NSTZJE] = @NSTZJE,";
					sqlParams.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
				}
                else
                {
                    sql += "[NSTZJE] = @NSTZJE,";
                    sqlParams.Add(new OleDbParameter("@NSTZJE", System.DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.SSJE))
				{
					sql += "[SSJE] = @SSJE,";
					sqlParams.Add(new OleDbParameter("@SSJE", entity.SSJE));
				}
                else
                {
                    sql += "[SSJE] = @SSJE,";
                    sqlParams.Add(new OleDbParameter("@SSJE", System.DBNull.Value));
                }
				if (!string.IsNullOrEmpty(entity.XM))
				{
					sql += "[XM] = @XM,";
					sqlParams.Add(new OleDbParameter("@XM", entity.XM));
				}
                else
                {
                    sql += "[XM] = @XM,";
                    sqlParams.Add(new OleDbParameter("@XM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
				{
					sql += "[ZZJE] = @ZZJE,";
					sqlParams.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
				}
                else
                {
                    sql += "[ZZJE] = @ZZJE,";
                    sqlParams.Add(new OleDbParameter("@ZZJE", System.DBNull.Value));
                }
				// The set list always holds eleven entries, so there is always a trailing comma to
				// cut.
				sql = sql.Substring(0, sql.Length - 1);
				sql += " where ZJ = @ZJ";
				// @ZJ is added last because its placeholder comes last in the text; ZJ is never in
				// the set list, so the key column is not changed.
				sqlParams.Add(new OleDbParameter("@ZJ", entity.ZJ));

				//执行编译SQL语句
                return ExecuteCompilation(sql, sqlParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// Removes rows whose [ZJ] equals deleteGUID; the result is passed back unchanged from
        /// ExecuteCompilation.
        /// </summary>
        public int DeleteUC_SB_SDSNBA105090(string deleteGUID)
		{
			try
			{
				//构建SQL语句
                string sql = "delete from [UC_SB_SDSNBA105090] where [ZJ] = @DeleteGUID";

				//构建SQL参数
				List<OleDbParameter> slqParams = new List<OleDbParameter>();
				slqParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

				//执行编译SQL语句
                return ExecuteCompilation(sql, slqParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Removes every row whose [CZWDBH] equals the given value, so one call may delete many
		/// rows or none.
		/// </summary>
		public int DeleteUC_SB_SDSNBA105090ByCZWDBH(string CZWDBH)
		{
			try
			{
				//构建SQL语句
                string sql = "delete from [UC_SB_SDSNBA105090] where [CZWDBH] = @CZWDBH";

				//构建SQL参数
				List<OleDbParameter> slqParams = new List<OleDbParameter>();
				slqParams.Add(new OleDbParameter("@CZWDBH", CZWDBH));

				//执行编译SQL语句
                return ExecuteCompilation(sql, slqParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
