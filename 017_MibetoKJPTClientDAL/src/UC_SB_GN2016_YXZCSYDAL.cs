/*
 * Provides create, read, update and delete access to the [UC_SB_GN2016_YXZCSY] table. Each method
 * builds parameterised SQL text and hands it to the inherited ExecuteQuery or ExecuteCompilation
 * methods. Reads pass entityMap along with the SQL so result rows can come back as
 * UC_SB_GN2016_YXZCSYEntity objects, and writes return the integer ExecuteCompilation gives back.
 * Rows are addressed by the ZJ column, except in DeleteUC_SB_GN2016_YXZCSYALL, which matches on
 * CZWDBH. A string field counts as absent when it is null or empty, and CZWDXH counts as absent
 * when it has no value; this decides which filters, inserted columns and non-null update values
 * appear, and query methods return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 形成学院范围内有效长期资产使用费执行情况统计数据的结算确认审核信息 数据访问类
    /// </summary>
    public class UC_SB_GN2016_YXZCSYDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// 实体属性和数据库字段之间的映射关系表
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GN2016_YXZCSYDAL()
        {
            // Each entry maps an entity property to the column of the same name, covering all 14
            // columns used in this class, and every query method passes this map to ExecuteQuery.
            // Dictionary.Add throws on a repeated key, so a new column needs one unique entry here
            // plus matching blocks in the screen, insert and update methods.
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

        /// <summary>
        /// 通过查询GUID去数据库检索对应自己记录
        /// </summary>
        /// <param name="queryGUID">要查询信息的GUID</param>
        /// <returns>查询的记录信息</returns>
        public UC_SB_GN2016_YXZCSYEntity QueryUC_SB_GN2016_YXZCSYByGUID(string queryGUID)
        {
            try
            {
                // ZJ serves as the record key here, and the value is bound as a parameter rather
                // than concatenated into the SQL text.
                string sql = "select * from [UC_SB_GN2016_YXZCSY] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_GN2016_YXZCSYEntity> tempList = this.ExecuteQuery<UC_SB_GN2016_YXZCSYEntity>(sql, parms, CommandType.Text, this.entityMap);
                // If several rows share the ZJ value, only the first returned row is used; no
                // matching row gives null, so callers must check the result before using it.
                if (tempList.Count > 0)
                {
                    return tempList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while building or running the query goes back to the
                // caller; nothing is logged or swallowed in this class.
                throw ex;
            }
        }

        /// <summary>
        /// 查询形成学院范围内有效长期资产使用费执行情况统计数据的结算确认审核信息 表里的所有记录集 
        /// </summary>
        /// <returns>形成学院范围内有效长期资产使用费执行情况统计数据的结算确认审核信息 表里的所有记录集</returns>
        public List<UC_SB_GN2016_YXZCSYEntity> QueryUC_SB_GN2016_YXZCSYAll()
        {
            try
            {
                string sql = "select * from [UC_SB_GN2016_YXZCSY]";
                // This query takes no parameters, so the ExecuteQuery overload without a parameter
                // list is used.
                List<UC_SB_GN2016_YXZCSYEntity> tempList = this.ExecuteQuery<UC_SB_GN2016_YXZCSYEntity>(sql, CommandType.Text, this.entityMap);
                // An empty table produces null, not an empty list, so callers that iterate the
                // result must test for null first.
                if (tempList.Count > 0)
                {
                    return tempList;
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
        /// 按照设置的过滤条件进行记录的筛选
        /// </summary>
        /// <param name="entity">设置了过滤条件的实体</param>
        /// <returns>满足条件的记录集</returns>
        public List<UC_SB_GN2016_YXZCSYEntity> ScreenUC_SB_GN2016_YXZCSY(UC_SB_GN2016_YXZCSYEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The constant 1=1 condition lets every optional filter below be appended as " and
                // ..." without tracking whether it is the first one. Example: an entity with only
                // BZ and HC set yields "... where 1=1 and [BZ] = @BZ and [HC] = @HC" with two
                // parameters in that order.
                string sql = "select * from [UC_SB_GN2016_YXZCSY] where 1=1";
                // A null or empty string means no filter on that column, so rows cannot be
                // selected by an empty value through this method. The entity itself must not be
                // null, or this first property access throws a NullReferenceException.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] = @BBXMBM";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] = @BBXMMC";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] = @BZ";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only field tested with HasValue instead of IsNullOrEmpty, and its
                // nullable value is passed straight into the parameter.
                if (entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sql += " and [GLFMC] = @GLFMC";
                    parms.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    sql += " and [GLJYLX] = @GLJYLX";
                    parms.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    sql += " and [GLJYNR] = @GLJYNR";
                    parms.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] = @GXR";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] = @GXSJ";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] = @HC";
                    parms.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    sql += " and [JYBL] = @JYBL";
                    parms.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += " and [JYJE] = @JYJE";
                    parms.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Parameters were added in the same order as their placeholders appear in the
                // WHERE clause. Keep the two in step when adding filters, since OLE DB command
                // parameters are matched by position.
                List<UC_SB_GN2016_YXZCSYEntity> tempList = this.ExecuteQuery<UC_SB_GN2016_YXZCSYEntity>(sql, parms, CommandType.Text, this.entityMap);
                // As in the other queries, no match yields null rather than an empty list; with
                // every filter empty, the method returns the whole table, just like
                // QueryUC_SB_GN2016_YXZCSYAll.
                if (tempList.Count > 0)
                {
                    return tempList;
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
        /// 插入形成学院范围内有效长期资产使用费执行情况统计数据的结算确认审核信息 记录
        /// </summary>
        /// <param name="entity">要插入的记录信息</param>
        /// <returns>执行结果标识</returns>
        public int InsertUC_SB_GN2016_YXZCSY(UC_SB_GN2016_YXZCSYEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with identical
                // conditions and order, so the Nth column lines up with the Nth placeholder and
                // parameter; any change to one pass must be mirrored in the other.
                string sql = "insert into [UC_SB_GN2016_YXZCSY](";
                // Fields that are null or empty are left out of the statement entirely, so those
                // columns get whatever the table supplies for an omitted column rather than an
                // empty string.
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
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma left by the last appended column. Example: with only
                // GXR and ZJ set, "insert into [UC_SB_GN2016_YXZCSY]([GXR],[ZJ]," becomes
                // "...([GXR],[ZJ]". At least one field must be set, otherwise this removes the
                // opening parenthesis instead of a comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                //parms 参数数组
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // Same conditions and order as the column pass above; each placeholder and its
                // parameter are appended together so they cannot drift apart.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sql += "@GLFMC,";
                    parms.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    sql += "@GLJYLX,";
                    parms.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    sql += "@GLJYNR,";
                    parms.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    parms.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    sql += "@JYBL,";
                    parms.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "@JYJE,";
                    parms.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Trims the last comma of the values list. Continuing the example, "... values
                // (@GXR,@ZJ," becomes "... values (@GXR,@ZJ", which then receives its closing
                // parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // ZJ is inserted only when non-empty and no key is generated here, so the caller
                // supplies it.
                return this. ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新形成学院范围内有效长期资产使用费执行情况统计数据的结算确认审核信息 记录
        /// </summary>
        /// <param name="entity">要更新的记录信息</param>
        /// <returns>执行结果标识</returns>
        public int UpdateUC_SB_GN2016_YXZCSY(UC_SB_GN2016_YXZCSYEntity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ appears in the SET list on each call, so
                // the statement shape is fixed. The entity must therefore carry the full record,
                // not just the changed fields.
                string sql = @"update [UC_SB_GN2016_YXZCSY] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // A null or empty string is written as DBNull, so a field left empty on the
                    // entity clears that column in the stored row. Example: updating a row whose
                    // BZ holds text with an entity whose BZ is "" sets [BZ] to NULL.
                    sql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    parms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    parms.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A CZWDXH without a value is likewise stored as NULL instead of keeping the row's
                // current value.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sql += "[GLFMC] = @GLFMC,";
                    parms.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                else
                {
                    sql += "[GLFMC] = @GLFMC,";
                    parms.Add(new OleDbParameter("@GLFMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    sql += "[GLJYLX] = @GLJYLX,";
                    parms.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                else
                {
                    sql += "[GLJYLX] = @GLJYLX,";
                    parms.Add(new OleDbParameter("@GLJYLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    sql += "[GLJYNR] = @GLJYNR,";
                    parms.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                else
                {
                    sql += "[GLJYNR] = @GLJYNR,";
                    parms.Add(new OleDbParameter("@GLJYNR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parms.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    parms.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    parms.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    sql += "[JYBL] = @JYBL,";
                    parms.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                else
                {
                    sql += "[JYBL] = @JYBL,";
                    parms.Add(new OleDbParameter("@JYBL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    sql += "[JYJE] = @JYJE,";
                    parms.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                else
                {
                    sql += "[JYJE] = @JYJE,";
                    parms.Add(new OleDbParameter("@JYJE", DBNull.Value));
                }
                // Removes the comma after the last assignment, "[JYJE] = @JYJE,"; because the SET
                // list always holds 13 assignments, this always trims a comma.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ selects the row and is never itself changed. Its parameter is added after the
                // 13 SET parameters because its placeholder comes last in the text.
                sql += " where ZJ = @ZJ";
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // The integer from ExecuteCompilation is returned unchanged; this class does not
                // inspect it.
                return this.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除形成学院范围内有效长期资产使用费执行情况统计数据的结算确认审核信息 记录
        /// </summary>
        /// <param name="deleteGUID">要删除记录的GUID</param>
        /// <returns>执行结果标识</returns>
        public int DeleteUC_SB_GN2016_YXZCSY(string deleteGUID)
        {
            try
            {
                // Removes the row whose ZJ equals deleteGUID; when no row matches, the statement
                // affects nothing.
                string sql = "delete from [UC_SB_GN2016_YXZCSY] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this. ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除形成学院范围内有效长期资产使用费执行情况统计数据的结算确认审核信息 记录
        /// </summary>
        /// <param name="deleteGUID">要删除记录的GUID</param>
        /// <returns>执行结果标识</returns>
        public int DeleteUC_SB_GN2016_YXZCSYALL(string deleteGUID)
        {
            try
            {
                // deleteGUID is compared with CZWDBH rather than ZJ, so one call removes every row
                // sharing that CZWDBH value, which may be many rows or none.
                string sql = "delete from [UC_SB_GN2016_YXZCSY] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // As with the single-row delete, the result of ExecuteCompilation is passed back
                // to the caller unchanged.
                return this.ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
