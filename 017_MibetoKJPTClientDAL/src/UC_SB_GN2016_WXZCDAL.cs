/*
 * Reads and writes rows of the UC_SB_GN2016_WXZC table through OLE DB, handing work to
 * ExecuteQuery for reads and ExecuteCompilation for writes, both inherited from GLYWWLBaseDAL.
 * Each method builds a SQL string and a list of OleDbParameter side by side, adding each parameter
 * in the same order as its placeholder. That order matters because OLE DB text commands bind
 * parameters by position, not by name. Every read passes the shared entityMap, which the
 * constructor fills, so the object is ready once constructed. ZJ serves as the row key for lookup,
 * update and single delete, while CZWDBH selects the rows for bulk delete.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>  
    /// UC_SB_GN2016_WXZC的数据库操作文件 
    /// </summary> 
    public class UC_SB_GN2016_WXZCDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call; each key here maps to an
        /// identical name, one entry per table column, so a new column needs a new entry in the
        /// constructor as well as in the SQL builders below.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        #region 构造函数

        /// <summary>  
        /// 构造函数  
        /// </summary>  
        public UC_SB_GN2016_WXZCDAL()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so listing a column twice
            // would make the constructor itself fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GLFMC", "GLFMC");
            entityMap.Add("GLJYLX", "GLJYLX");
            entityMap.Add("GLJYNR", "GLJYNR");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JYBL", "JYBL");
            entityMap.Add("JYJE", "JYJE");
            entityMap.Add("ZJ", "ZJ");
        }

        #endregion

        #region 导出报表查询

        /// <summary>  
        /// 按照ID（GUID）查询UC_SB_GN2016_WXZC数据  
        /// </summary>  
        /// <param name="queryGUID">根据GUID进行查询</param>  
        /// <returns>UC_SB_GN2016_WXZC实体类</returns> 
        public UC_SB_GN2016_WXZCEntity QueryUC_SB_GN2016_WXZCByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the key column; the single placeholder is bound from the one parameter
                // added below.
                string sql = "select * from [UC_SB_GN2016_WXZC] where [ZJ] = @QueryGUID";

                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                sqlParams.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_GN2016_WXZCEntity> list = ExecuteQuery<UC_SB_GN2016_WXZCEntity>(sql, sqlParams, CommandType.Text, entityMap);
                // Only the first row is returned, so if several rows shared a ZJ value the rest
                // would be dropped; no match yields null rather than an empty entity.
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
                throw ex;
            }
        }


        /// <summary>  
        /// 查询所有UC_SB_GN2016_WXZC数据  
        /// </summary>  
        /// <returns>UC_SB_GN2016_WXZC实体类</returns> 
        public List<UC_SB_GN2016_WXZCEntity> QueryUC_SB_GN2016_WXZCAll()
        {
            try
            {
                string sql = "select * from [UC_SB_GN2016_WXZC]";

                // Uses the ExecuteQuery overload without a parameter list, since the statement has
                // no placeholders.
                List<UC_SB_GN2016_WXZCEntity> list = ExecuteQuery<UC_SB_GN2016_WXZCEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers must check for null
                // before iterating.
                if (list.Count > 0)
                {
                    return list;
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
        /// 查询满足实体要求的UC_SB_GN2016_WXZC数据  
        /// </summary>  
        /// <returns>UC_SB_GN2016_WXZC实体类</returns> 
        public List<UC_SB_GN2016_WXZCEntity> ScreenUC_SB_GN2016_WXZC(UC_SB_GN2016_WXZCEntity entity)
        {
            try
            {
                #region SQL拼写

                // The parameter list is filled in step with the SQL text below, so the nth
                // condition always matches the nth parameter.
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                // The constant true condition lets every filter begin with " and" whichever fields
                // are set; with an empty entity the query stays unfiltered and returns all rows,
                // or null when the table is empty.
                string sql = "select * from [UC_SB_GN2016_WXZC] where 1=1";

                // Strings that are null or empty are skipped, so this method cannot filter for
                // blank columns, and every filter is an exact equality. For example, BZ = "x" and
                // CZWDXH = 3 give "... where 1=1 and [BZ] = @BZ and [CZWDXH] = @CZWDXH" with two
                // parameters in that order.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] = @BBXMBM";
                    sqlParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] = @BBXMMC";
                    sqlParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] = @BZ";
                    sqlParams.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    sqlParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is a nullable field, so it is tested with HasValue instead of a string
                // check.
                if (entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    // Boxing a nullable that has a value yields the underlying value, so this
                    // binds the same value that the insert and update methods get from .Value.
                    sqlParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sql += " and [GLFMC] = @GLFMC";
                    sqlParams.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    sql += " and [GLJYLX] = @GLJYLX";
                    sqlParams.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    sql += " and [GLJYNR] = @GLJYNR";
                    sqlParams.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] = @GXR";
                    sqlParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] = @GXSJ";
                    sqlParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] = @HC";
                    sqlParams.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    sql += " and [JYBL] = @JYBL";
                    sqlParams.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += " and [JYJE] = @JYJE";
                    sqlParams.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    sqlParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                #endregion

                // A null entity never reaches here; the first property access above throws
                // NullReferenceException, which the catch rethrows.
                List<UC_SB_GN2016_WXZCEntity> list = ExecuteQuery<UC_SB_GN2016_WXZCEntity>(sql, sqlParams, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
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
        #endregion 导出报表查询

        #region 数据库表基础操作
        /// <summary>  
        /// 增加UC_SB_GN2016_WXZC数据  
        /// </summary>  
        /// <param name="entity">UC_SB_GN2016_WXZC数据库实体类</param>  
        /// <returns>影响条数</returns>  
        public int InsertUC_SB_GN2016_WXZC(UC_SB_GN2016_WXZCEntity entity)
        {
            try
            {
                #region SQL拼写

                // The column list built here and the values list built below use the same
                // conditions in the same order, so the nth column lines up with the nth
                // placeholder and parameter; changing one condition without its twin misaligns
                // them.
                string sql = "insert into [UC_SB_GN2016_WXZC](";
                // Fields that are null or empty are left out of the statement entirely, so the
                // database supplies those columns' values.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sql += "[GLFMC],";
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    sql += "[GLJYLX],";
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    sql += "[GLJYNR],";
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
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    sql += "[JYBL],";
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "[JYJE],";
                }
                // ZJ, the key the other methods look rows up by, is written only when the caller
                // has set it.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma left by the last appended column; this assumes at least
                // one field was set, so that the last character is a comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // For example, an entity with only BZ and ZJ set produces "insert into
                // [UC_SB_GN2016_WXZC]([BZ],[ZJ]) values (@BZ,@ZJ)" with parameters BZ then ZJ.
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
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    sqlParams.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    sqlParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
                    // .Value passes the plain number once HasValue has confirmed it is present.
                    sqlParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sql += "@GLFMC,";
                    sqlParams.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    sql += "@GLJYLX,";
                    sqlParams.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    sql += "@GLJYNR,";
                    sqlParams.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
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
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    sql += "@JYBL,";
                    sqlParams.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "@JYJE,";
                    sqlParams.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    sqlParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the trailing comma of the last placeholder before closing the values
                // list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                #endregion

                return ExecuteCompilation(sql, sqlParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>  
        /// 修改UC_SB_GN2016_WXZC数据  
        /// </summary>  
        /// <param name="entity">UC_SB_GN2016_WXZC数据库实体类</param>  
        /// <returns>影响条数</returns>  
        public int UpdateUC_SB_GN2016_WXZC(UC_SB_GN2016_WXZCEntity entity)
        {
            try
            {
                #region SQL拼写
                // Unlike insert, every column except ZJ is always written: both branches append
                // the same SET text and differ only in the bound value. A blank string or missing
                // CZWDXH becomes DBNull, so a partly filled entity clears the columns it leaves
                // empty.
                string sql = "update [UC_SB_GN2016_WXZC] set ";
                // Parameters are added in SET order, with the key parameter last, to match the
                // placeholder order of the finished statement.
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    sqlParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value makes the column NULL in the database; an empty string is
                    // therefore stored as NULL, not as "".
                    sqlParams.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    sqlParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    sqlParams.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    sqlParams.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    sqlParams.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    sqlParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    sqlParams.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    sqlParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH.Value));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    sqlParams.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sql += "[GLFMC] = @GLFMC,";
                    sqlParams.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                else
                {
                    sql += "[GLFMC] = @GLFMC,";
                    sqlParams.Add(new OleDbParameter("@GLFMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    sql += "[GLJYLX] = @GLJYLX,";
                    sqlParams.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                else
                {
                    sql += "[GLJYLX] = @GLJYLX,";
                    sqlParams.Add(new OleDbParameter("@GLJYLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    sql += "[GLJYNR] = @GLJYNR,";
                    sqlParams.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                else
                {
                    sql += "[GLJYNR] = @GLJYNR,";
                    sqlParams.Add(new OleDbParameter("@GLJYNR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    sqlParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    sqlParams.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    sqlParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    sqlParams.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    sqlParams.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    sqlParams.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    sql += "[JYBL] = @JYBL,";
                    sqlParams.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                else
                {
                    sql += "[JYBL] = @JYBL,";
                    sqlParams.Add(new OleDbParameter("@JYBL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "[JYJE] = @JYJE,";
                    sqlParams.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                else
                {
                    sql += "[JYJE] = @JYJE,";
                    sqlParams.Add(new OleDbParameter("@JYJE", DBNull.Value));
                }
                // There is always at least one SET clause, so this trim always removes a comma.
                sql = sql.Substring(0, sql.Length - 1);
                // The key condition comes after all SET clauses, so its parameter must be added
                // after all the others for positional binding to line up.
                sql += " where ZJ = @ZJ";
                sqlParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                #endregion

                // The returned count is 0 when no row has the given ZJ, so callers can tell a
                // missed update from a successful one.
                return ExecuteCompilation(sql, sqlParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>  
        /// 删除UC_SB_GN2016_WXZC数据  
        /// </summary>  
        /// <param name="deleteGUID">根据GUID进行删除数据</param>  
        /// <returns>影响条数</returns>  
        public int DeleteUC_SB_GN2016_WXZC(string deleteGUID)
        {
            try
            {
                // Matches rows by the ZJ key; the result is 0 when no row matched.
                string sql = "delete from [UC_SB_GN2016_WXZC] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                sqlParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, sqlParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

                /// <summary>  
        /// 删除UC_SB_GN2016_WXZC数据  
        /// </summary>  
        /// <param name="deleteGUID">根据CZWDBH进行删除数据</param>  
        /// <returns>影响条数</returns>  
        public int DeleteUC_SB_GN2016_WXZCALL(string deleteGUID)
        {
            try
            {
                // Despite the parameter name, the value is compared with CZWDBH, so every row
                // sharing that CZWDBH value is removed in one statement.
                string sql = "delete from [UC_SB_GN2016_WXZC] where [CZWDBH] = @DeleteGUID";

                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                sqlParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The returned count may exceed one here, since many rows can share a CZWDBH
                // value.
                return ExecuteCompilation(sql, sqlParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion 数据库表基础操作
    }
}
