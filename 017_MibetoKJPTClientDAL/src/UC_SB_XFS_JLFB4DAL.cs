/*
 * Gives create, read, update and delete access to the UC_SB_XFS_JLFB4 table on top of the
 * XFSBaseDAL helpers. Each method builds SQL text with bracketed identifiers and collects its
 * values as OleDbParameter objects in a list. Reads pass both to ExecuteQuery together with the
 * column map filled in the constructor; writes pass them to ExecuteCompilation and return its int
 * unchanged. ZJ is the key for lookup, update and delete. The read methods return null instead of
 * an empty list when nothing matches, so every caller has to test for null before using the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.OracleClient;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 类名：UC_SB_XFS_JLFB4DAL
    /// 创建时间：2014/9/24
    /// 时间：2016
    /// 描述：申报数据中心，消费税数据四，该类提供针对申报数据中心的数据库访问，主要提供数据的增、删、改、查的方法
    /// </summary>
    public class UC_SB_XFS_JLFB4DAL : XFSBaseDAL
    {
        /// <summary>
        /// 构建映射关系
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 无参构造
        /// </summary>
        public UC_SB_XFS_JLFB4DAL()
        {
            // Filled once per instance and shared by all three read methods; each key equals its
            // value, one entry per column of the table, and the same dictionary object goes to
            // every ExecuteQuery call.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CCJG", "CCJG");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GG", "GG");
            entityMap.Add("HDXFSZDJSJG", "HDXFSZDJSJG");
            entityMap.Add("PM", "PM");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// 根据ID查询实体
        /// </summary>
        /// <param name="queryGUID">对象主键编码</param>
        /// <returns>对象实体</returns>
        public UC_SB_XFS_JLFB4Entity QueryUC_SB_XFS_JLFB4ByGUID(string queryGUID)
        {
            // Looks up a row by exact equality on ZJ; if several rows share that ZJ, only the
            // first entry of the list returned by ExecuteQuery is kept.
            try
            {
                string sql = "select * from [UC_SB_XFS_JLFB4] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // OleDb binds parameters by position rather than by name; with a single
                // placeholder the order cannot drift.
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_XFS_JLFB4Entity> entityList = ExecuteQuery<UC_SB_XFS_JLFB4Entity>(sql, parameterList, CommandType.Text, entityMap);
                // No match gives null rather than an empty entity, so a missing key shows up as
                // null at the caller.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns>对象实体数据</returns>
        public List<UC_SB_XFS_JLFB4Entity> QueryUC_SB_XFS_JLFB4All()
        {
            try
            {
                // No where clause and no order by, so the whole table comes back in whatever order
                // the database returns it.
                string sql = "select * from [UC_SB_XFS_JLFB4]";
                // Uses the ExecuteQuery overload without a parameter list, since the text has no
                // placeholders.
                List<UC_SB_XFS_JLFB4Entity> entityList = ExecuteQuery<UC_SB_XFS_JLFB4Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null here, not an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 筛选查询对象
        /// </summary>
        /// <param name="entity">实体参数</param>
        /// <returns>对象实体数据</returns>
        public List<UC_SB_XFS_JLFB4Entity> ScreenUC_SB_XFS_JLFB4(UC_SB_XFS_JLFB4Entity entity)
        {
            try
            {
                // Parameters are appended in the same order as their placeholders join the text,
                // which positional OleDb binding needs; adding a filter means keeping both in
                // step.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter below start with a plain and,
                // whatever subset of fields is set.
                string sql = "select * from [UC_SB_XFS_JLFB4] where 1=1";
                // A text field takes part only when it is neither null nor empty; it is then
                // matched as a substring, e.g. BBXMMC set to ab matches a stored xaby. The percent
                // signs are joined to the bound value inside the SQL, so the value itself stays a
                // parameter.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] like '%'+@BZ+'%'";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CCJG))
                {
                    sql += " and [CCJG] like '%'+@CCJG+'%'";
                    parameterList.Add(new OleDbParameter("@CCJG", entity.CCJG));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null instead of against the empty string and is
                // compared with equality, so it filters on an exact value, not a substring.
                if (entity.CZWDXH!=null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GG))
                {
                    sql += " and [GG] like '%'+@GG+'%'";
                    parameterList.Add(new OleDbParameter("@GG", entity.GG));
                }
                if (!string.IsNullOrEmpty(entity.HDXFSZDJSJG))
                {
                    sql += " and [HDXFSZDJSJG] like '%'+@HDXFSZDJSJG+'%'";
                    parameterList.Add(new OleDbParameter("@HDXFSZDJSJG", entity.HDXFSZDJSJG));
                }
                if (!string.IsNullOrEmpty(entity.PM))
                {
                    sql += " and [PM] like '%'+@PM+'%'";
                    parameterList.Add(new OleDbParameter("@PM", entity.PM));
                }
                // ZJ is substring-matched here too, so a partial key can return several rows,
                // unlike the exact lookup in QueryUC_SB_XFS_JLFB4ByGUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // With no field set the text stays at where 1=1 and the whole table is read.
                List<UC_SB_XFS_JLFB4Entity> entityList = ExecuteQuery<UC_SB_XFS_JLFB4Entity>(sql, parameterList, CommandType.Text, entityMap);
                // No matching row gives null, the same as in the other read methods.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">对象实体</param>
        /// <returns>返回执行状态</returns>
        public int InsertUC_SB_XFS_JLFB4(UC_SB_XFS_JLFB4Entity entity)
        {
            try
            {
                // The column list and the value list are built in two passes over the same ten
                // conditions; both passes must test the fields in the same order and with the same
                // checks, or columns and placeholders would pair up wrongly.
                string sql = "insert into [UC_SB_XFS_JLFB4](";
                // A null or empty field is left out of the insert entirely instead of being
                // written as DBNull.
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
                if (!string.IsNullOrEmpty(entity.CCJG))
                {
                    sql += "[CCJG],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is not null, with no empty-string test.
                if (entity.CZWDXH!=null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GG))
                {
                    sql += "[GG],";
                }
                if (!string.IsNullOrEmpty(entity.HDXFSZDJSJG))
                {
                    sql += "[HDXFSZDJSJG],";
                }
                if (!string.IsNullOrEmpty(entity.PM))
                {
                    sql += "[PM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Cuts the comma after the last column name. Example: with only BZ and ZJ set the
                // text ends in [BZ],[ZJ], and becomes [BZ],[ZJ]) values (.
                sql = sql.Substring(0, sql.Length - 1) + ") values (";
                // Parameters are added in the same order as the placeholders that follow, matching
                // positional binding.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CCJG))
                {
                    sql += "@CCJG,";
                    parameterList.Add(new OleDbParameter("@CCJG", entity.CCJG));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    sql += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GG))
                {
                    sql += "@GG,";
                    parameterList.Add(new OleDbParameter("@GG", entity.GG));
                }
                if (!string.IsNullOrEmpty(entity.HDXFSZDJSJG))
                {
                    sql += "@HDXFSZDJSJG,";
                    parameterList.Add(new OleDbParameter("@HDXFSZDJSJG", entity.HDXFSZDJSJG));
                }
                if (!string.IsNullOrEmpty(entity.PM))
                {
                    sql += "@PM,";
                    parameterList.Add(new OleDbParameter("@PM", entity.PM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trim for the value list: @BZ,@ZJ, becomes @BZ,@ZJ).
                sql = sql.Substring(0, sql.Length - 1) + ")";
                // The int from ExecuteCompilation is returned as is.
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 修改对象实体
        /// </summary>
        /// <param name="entity">对象实体</param>
        /// <returns>返回执行状态</returns>
        public int UpdateUC_SB_XFS_JLFB4(UC_SB_XFS_JLFB4Entity entity)
        {
            try
            {
                // Every non-key column is written on each call: a null or empty field is stored as
                // DBNull rather than skipped, so the caller must pass a fully loaded entity or
                // existing values are cleared.
                string sql = "update [UC_SB_XFS_JLFB4] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Both branches append the same assignment; they differ only in binding the
                // field's text or DBNull.Value.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CCJG))
                {
                    sql += "[CCJG] = @CCJG,";
                    parameterList.Add(new OleDbParameter("@CCJG", entity.CCJG));
                }
                else
                {
                    sql += "[CCJG] = @CCJG,";
                    parameterList.Add(new OleDbParameter("@CCJG", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH goes by a null test alone, so any non-null value is written unchanged.
                if (entity.CZWDXH!=null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GG))
                {
                    sql += "[GG] = @GG,";
                    parameterList.Add(new OleDbParameter("@GG", entity.GG));
                }
                else
                {
                    sql += "[GG] = @GG,";
                    parameterList.Add(new OleDbParameter("@GG", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HDXFSZDJSJG))
                {
                    sql += "[HDXFSZDJSJG] = @HDXFSZDJSJG,";
                    parameterList.Add(new OleDbParameter("@HDXFSZDJSJG", entity.HDXFSZDJSJG));
                }
                else
                {
                    sql += "[HDXFSZDJSJG] = @HDXFSZDJSJG,";
                    parameterList.Add(new OleDbParameter("@HDXFSZDJSJG", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PM))
                {
                    sql += "[PM] = @PM,";
                    parameterList.Add(new OleDbParameter("@PM", entity.PM));
                }
                else
                {
                    sql += "[PM] = @PM,";
                    parameterList.Add(new OleDbParameter("@PM", DBNull.Value));
                }
                // ZJ is never in the set list, so the key itself cannot change here; the comma
                // after the last assignment is dropped before the where clause, e.g. [PM] = @PM,
                // becomes [PM] = @PM where ZJ = @ZJ.
                sql = sql.Substring(0, sql.Length - 1) + " where ZJ = @ZJ";
                // The key parameter goes last because its placeholder is the last one in the text,
                // keeping positional binding aligned.
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 根据全键删除对象实体
        /// </summary>
        /// <param name="deleteGUID">对象编码</param>
        /// <returns>返回执行状态</returns>
        public int DeleteUC_SB_XFS_JLFB4(string deleteGUID)
        {
            try
            {
                // Deletes by exact equality on ZJ with no prior existence check; whatever
                // ExecuteCompilation returns is passed back.
                string sql = "delete from [UC_SB_XFS_JLFB4] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
