/*
 * Reads and writes rows of the [UC_SB_GN2016_GLLW] table through the OleDb helpers inherited from
 * GLYWWLBaseDAL. Each method builds a SQL text and a matching list of OleDbParameter objects, then
 * hands both to ExecuteQuery for reads or to ExecuteCompilation for writes, with the shared
 * entityMap passed on every read. Reads find rows by [ZJ], by equality on any set entity field, or
 * take the whole table, and return null instead of an empty list when nothing matches. Inserts
 * write only the fields that are set, updates rewrite every column except [ZJ] on one row, and
 * deletes remove rows by [ZJ] or by [CZWDBH].
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
	/// 数据访问类UC_SB_GN2016_GLLWDAL
	/// </summary>
	public class UC_SB_GN2016_GLLWDAL : GLYWWLBaseDAL
	{
        /// <summary>
        /// Name table passed to all three ExecuteQuery calls in this class; each of its 14 entries
        /// maps a column name to the identical name, and the same instance is shared by every query
        /// on this object.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		/// Fills entityMap once per instance; Dictionary.Add throws ArgumentException on a repeated
		/// key, so listing a name twice here would make construction fail.
		/// </summary>
		public UC_SB_GN2016_GLLWDAL()
		{
            entityMap.Add( "BBXMBM", "BBXMBM" );
            entityMap.Add( "BBXMMC", "BBXMMC" );
            entityMap.Add( "BZ", "BZ" );
            entityMap.Add( "CZWDBH", "CZWDBH" );
            entityMap.Add( "CZWDXH", "CZWDXH" );
            entityMap.Add( "GLFMC", "GLFMC" );
            entityMap.Add( "GLJYLX", "GLJYLX" );
            entityMap.Add( "GLJYNR", "GLJYNR" );
            entityMap.Add( "GXR", "GXR" );
            entityMap.Add( "GXSJ", "GXSJ" );
            entityMap.Add( "HC", "HC" );
            entityMap.Add( "JYBL", "JYBL" );
            entityMap.Add( "JYJE", "JYJE" );
            entityMap.Add( "ZJ", "ZJ" );
        }

        /// <summary>
		/// 根据指定GUID查询UC_SB_GN2016_GLLW实体
		/// </summary>
        /// <param name="queryGUID">业务GUID，长度50，不能为空</param>
		/// <returns>UC_SB_GN2016_GLLW实体类</returns>
		public UC_SB_GN2016_GLLWEntity QueryUC_SB_GN2016_GLLWByGUID(string queryGUID)
		{
			try
			{
				// Looks the row up by its [ZJ] value; the value is bound as a parameter rather
				// than pasted into the SQL text.
				string strSql="select * from [UC_SB_GN2016_GLLW] where [ZJ] = @QueryGUID";
				List<OleDbParameter> parameterList = new List<OleDbParameter>();
				// OleDb binds parameters by their position in the list, not by name, so the single
				// placeholder in the text takes this single parameter.
				parameterList.Add(new OleDbParameter("@QueryGUID",queryGUID));
                // The shared entityMap is passed along with the SQL so the same name table is used
                // here as in the other reads.
                List<UC_SB_GN2016_GLLWEntity> list = this.ExecuteQuery<UC_SB_GN2016_GLLWEntity>(strSql, parameterList, CommandType.Text, entityMap);
                // Only the first entry is returned; if several rows share the same [ZJ], the rest
                // are ignored, and when no row matches the caller gets null.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
			}
			catch (Exception ex)
			{
				// Passes the exception on to the caller; nothing is logged or swallowed, so
				// failures from ExecuteQuery reach the caller as thrown.
				throw ex;
			}
		}

        /// <summary>
        /// 所有UC_SB_GN2016_GLLW实体
        /// </summary>
        /// <returns>UC_SB_GN2016_GLLW实体集合</returns>
        public List<UC_SB_GN2016_GLLWEntity> QueryUC_SB_GN2016_GLLWAll()
        {
            try
            {
                // No filter and no ordering, so the whole table comes back in whatever order the
                // database returns it.
                string strSql = "select * from [UC_SB_GN2016_GLLW]";
                List<UC_SB_GN2016_GLLWEntity> resultList = this.ExecuteQuery<UC_SB_GN2016_GLLWEntity>(strSql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must null-check
                // before iterating or counting.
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
        /// 指定UC_SB_GN2016_GLLW实体
        /// </summary>
        /// <param name="entity">UC_SB_GN2016_GLLW实体</param>
        /// <returns>UC_SB_GN2016_GLLW实体集合</returns>
        public List<UC_SB_GN2016_GLLWEntity> ScreenUC_SB_GN2016_GLLW(UC_SB_GN2016_GLLWEntity entity)
        {
            // Builds an equality-only filter from whichever entity fields are set; an entity with
            // nothing set returns the whole table, and a null entity throws NullReferenceException
            // on the first field access.
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter start with " and" no matter
                // which comes first; with only BZ and ZJ set the text becomes "... where 1=1 and
                // [BZ] = @BZ and [ZJ] = @ZJ".
                string strSql = "select * from [UC_SB_GN2016_GLLW] where 1=1";
                // String fields are skipped when null or empty, so a search can never ask for rows
                // whose column is an empty string.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql = strSql + " and [BBXMBM] = @BBXMBM";
                    // Each parameter is added right after its placeholder is appended, which keeps
                    // list order equal to placeholder order as OleDb's positional binding needs.
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql = strSql + " and [BBXMMC] = @BBXMMC";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql = strSql + " and [BZ] = @BZ";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql = strSql + " and [CZWDBH] = @CZWDBH";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the one field tested only against null, so any non-null value,
                // including zero or an empty value, becomes a filter.
                if (entity.CZWDXH != null)
                {
                    strSql = strSql + " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    strSql = strSql + " and [GLFMC] = @GLFMC";
                    parameterList.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    strSql = strSql + " and [GLJYLX] = @GLJYLX";
                    parameterList.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    strSql = strSql + " and [GLJYNR] = @GLJYNR";
                    parameterList.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql = strSql + " and [GXR] = @GXR";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql = strSql + " and [GXSJ] = @GXSJ";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql = strSql + " and [HC] = @HC";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    strSql = strSql + " and [JYBL] = @JYBL";
                    parameterList.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    strSql = strSql + " and [JYJE] = @JYJE";
                    parameterList.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql = strSql + " and [ZJ] = @ZJ";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The parameter list may be empty here, in which case the unfiltered "where 1=1"
                // text runs on its own.
                List<UC_SB_GN2016_GLLWEntity> resultList = this.ExecuteQuery<UC_SB_GN2016_GLLWEntity>(strSql, parameterList, CommandType.Text, entityMap);
                // As in the other reads, no match gives null instead of an empty list.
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
        /// 插入UC_SB_GN2016_GLLW
        /// </summary>
        /// <param name="entity">UC_SB_GN2016_GLLW实体</param>
        public int InsertUC_SB_GN2016_GLLW(UC_SB_GN2016_GLLWEntity entity)
        {
            // Builds the statement in two passes, first the column list and then the value list,
            // writing only fields that are set so unset columns are left to the table's own
            // defaults.
            try
            {
                // The open parenthesis starts the column list; each set field appends its
                // bracketed name followed by a comma.
                string strSql = "insert into [UC_SB_GN2016_GLLW](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is non-null, while the string fields are included
                // only when non-empty.
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    strSql += "[GLFMC],";
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    strSql += "[GLJYLX],";
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    strSql += "[GLJYNR],";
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
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    strSql += "[JYBL],";
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    strSql += "[JYJE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Drops the trailing comma left by the last column, e.g. "...([BZ],[ZJ]," becomes
                // "...([BZ],[ZJ]".
                strSql = strSql.Substring(0, strSql.Length - 1);
                // The parameter list starts here because only the second pass adds parameters.
                strSql += ") values (";
                // This pass must test the same conditions in the same order as the column pass, so
                // the nth value lines up with the nth column and with the nth parameter that OleDb
                // binds by position.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    // Placeholder text and parameter are added together so the list stays in step
                    // with the values clause.
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "@BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    strSql += "@GLFMC,";
                    parameterList.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    strSql += "@GLJYLX,";
                    parameterList.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    strSql += "@GLJYNR,";
                    parameterList.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "@GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "@GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "@HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    strSql += "@JYBL,";
                    parameterList.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    strSql += "@JYJE,";
                    parameterList.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder before the values clause is closed,
                // mirroring the trim of the column list.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                // Returns whatever ExecuteCompilation reports for the statement; no check on the
                // result is made here.
                return ExecuteCompilation(strSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新UC_SB_GN2016_GLLW
        /// </summary>
        /// <param name="entity">UC_SB_GN2016_GLLW实体</param>
        public int UpdateUC_SB_GN2016_GLLW(UC_SB_GN2016_GLLWEntity entity)
        {
            // Rewrites every column except [ZJ] on the row picked by entity.ZJ; this is not a
            // partial update, so a caller changing one field must pass an entity that still
            // carries all the other current values.
            try
            {
                // Set clauses follow a fixed order and each one is emitted in both branches below,
                // so the statement text is the same for every entity and only the bound values
                // differ.
                string strSql = "update [UC_SB_GN2016_GLLW] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // A null or empty field writes DBNull, so leaving a property blank clears that
                    // column instead of keeping its stored value.
                    strSql += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "[BZ] = @BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    strSql += "[BZ] = @BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH writes DBNull; any other value is written as given.
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    // With DBNull in place of a missing value, every set clause still has a
                    // parameter, keeping the positional order intact.
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    strSql += "[GLFMC] = @GLFMC,";
                    parameterList.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                else
                {
                    strSql += "[GLFMC] = @GLFMC,";
                    parameterList.Add(new OleDbParameter("@GLFMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    strSql += "[GLJYLX] = @GLJYLX,";
                    parameterList.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                else
                {
                    strSql += "[GLJYLX] = @GLJYLX,";
                    parameterList.Add(new OleDbParameter("@GLJYLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    strSql += "[GLJYNR] = @GLJYNR,";
                    parameterList.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                else
                {
                    strSql += "[GLJYNR] = @GLJYNR,";
                    parameterList.Add(new OleDbParameter("@GLJYNR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strSql += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    strSql += "[JYBL] = @JYBL,";
                    parameterList.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                else
                {
                    strSql += "[JYBL] = @JYBL,";
                    parameterList.Add(new OleDbParameter("@JYBL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    strSql += "[JYJE] = @JYJE,";
                    parameterList.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                else
                {
                    strSql += "[JYJE] = @JYJE,";
                    // After this step the list holds 13 parameters, one per set clause, in clause
                    // order.
                    parameterList.Add(new OleDbParameter("@JYJE", DBNull.Value));
                }
                // Strips the comma after "[JYJE] = @JYJE" so the where clause follows a clean set
                // list.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // [ZJ] is only in the where clause and never in the set list, so an update cannot
                // change a row's key.
                strSql += " where ZJ = @ZJ";
                // The key parameter goes last because its placeholder is last in the text; with 13
                // set parameters before it, it is the 14th bound value.
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Returns the ExecuteCompilation result unchanged; a [ZJ] that matches no row is
                // not reported as an error here.
                return ExecuteCompilation(strSql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
		/// 根据GUID删除UC_SB_GN2016_GLLW实体
		/// </summary>
        /// <param name="deleteGUID">业务GUID，长度50，不能为空</param>
		/// <returns>执行状态码</returns>
		public int DeleteUC_SB_GN2016_GLLW(string deleteGUID)
		{
			try
			{
				// Deletes the row or rows whose [ZJ] equals the argument.
				string strSql="delete from [UC_SB_GN2016_GLLW] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> parameterList = new List<OleDbParameter>();
				// The sole parameter fills the sole placeholder, so positional binding cannot
				// misalign here.
				parameterList.Add(new OleDbParameter("@DeleteGUID",deleteGUID));
				// The caller gets ExecuteCompilation's result as the status code.
				return ExecuteCompilation(strSql,parameterList,CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
		/// 根据操作文档编号删除UC_SB_GN2016_GLLW实体
		/// </summary>
        /// <param name="deleteGUID">操作文档编号，不能为空</param>
		/// <returns>执行状态码</returns>
		public int DeleteUC_SB_GN2016_GLLWALL(string deleteGUID)
		{
			try
			{
				// Matches on [CZWDBH] instead of [ZJ], so every row carrying that value is removed
				// in one statement, though the parameter keeps the name deleteGUID.
				string strSql="delete from [UC_SB_GN2016_GLLW] where [CZWDBH] = @DeleteGUID";
				List<OleDbParameter> parameterList = new List<OleDbParameter>();
				parameterList.Add(new OleDbParameter("@DeleteGUID",deleteGUID));
				// Returns ExecuteCompilation's result; when no row has that [CZWDBH] nothing is
				// deleted and no exception is raised here.
				return ExecuteCompilation(strSql,parameterList,CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
    }
}
