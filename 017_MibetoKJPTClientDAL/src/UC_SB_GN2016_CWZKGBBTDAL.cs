/*
 * Provides data access for the UC_SB_GN2016_CWZKGBBT table through OleDb: lookup by the ZJ key,
 * reading every row, equality filtering, inserting, updating and deleting. Each method builds SQL
 * text and a parameter list and hands both to the base class's ExecuteQuery or ExecuteCompilation.
 * The read methods also pass entityMap, the only state the methods share, which is filled once in
 * the constructor. Filtering and inserting use only the fields that are not blank, while updating
 * writes every non-key column. OleDb text commands bind parameters by position, so every method
 * adds its parameters in the same order as their placeholders appear in the SQL.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_GN2016_CWZKGBBTDAL : GLYWWLBaseDAL
    {
        //实体与数据的映射
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        //构造函数
        public UC_SB_GN2016_CWZKGBBTDAL()
        {
            //添加实体映射
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JSRQ", "JSRQ");
            entityMap.Add("KSRQ", "KSRQ");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 条件查询[UC_SB_GN2016_CWZKGBBT]
        /// </summary>
        /// <param name="queryGUID">主键查询</param>
        /// <returns>实体</returns>
        public UC_SB_GN2016_CWZKGBBTEntity QueryUC_SB_GN2016_CWZKGBBTByGUID(string queryGUID)
        {
            try
            {
                // The statement has no ORDER BY. If more than one row shares a ZJ value, the
                // database decides which one comes first in the list, and that row is the one
                // returned below.
                string QueryGNPUuId_EntrySql = "select * from [UC_SB_GN2016_CWZKGBBT] where [ZJ] = @QueryGUID";
                List<OleDbParameter> QueryGNPUuId_EntryParas = new List<OleDbParameter>();
                // This is the only parameter, so its name matters less than the fact that it fills
                // the single placeholder in the statement.
                QueryGNPUuId_EntryParas.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_GN2016_CWZKGBBTEntity> QueryGNPUuId_EntryLst = this.ExecuteQuery<UC_SB_GN2016_CWZKGBBTEntity>(QueryGNPUuId_EntrySql, QueryGNPUuId_EntryParas, CommandType.Text, entityMap);

                // When no row matches, the method returns null rather than throwing, so callers
                // must check for null before they use the result.
                if (QueryGNPUuId_EntryLst.Count > 0)
                {
                    return QueryGNPUuId_EntryLst[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Exceptions raised while building or running the query go back to the caller.
                // This catch, like the ones in the other methods, does no handling of its own.
                throw ex;
            }
        }

        /// <summary>
        /// 全部查询[UC_SB_GN2016_CWZKGBBT]
        /// </summary>
        /// <returns>实体集合</returns>
        public List<UC_SB_GN2016_CWZKGBBTEntity> QueryUC_SB_GN2016_CWZKGBBTAll()
        {
            try
            {
                string queryGNPUuId_AllSql = "select * from [UC_SB_GN2016_CWZKGBBT]";
                // No parameter list is passed here, because the statement has no placeholders and
                // no conditions.
                List<UC_SB_GN2016_CWZKGBBTEntity> queryGNPUuId_AllLst = this.ExecuteQuery<UC_SB_GN2016_CWZKGBBTEntity>(queryGNPUuId_AllSql, CommandType.Text, entityMap);

                // An empty table gives null, not an empty list, so callers that loop over the
                // result need a null check. ScreenUC_SB_GN2016_CWZKGBBT returns null in the same
                // way when nothing matches.
                if (queryGNPUuId_AllLst.Count > 0)
                {
                    return queryGNPUuId_AllLst;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛查符合条件[UC_SB_GN2016_CWZKGBBT]
        /// </summary>
        /// <returns>实体集合</returns>
        public List<UC_SB_GN2016_CWZKGBBTEntity> ScreenUC_SB_GN2016_CWZKGBBT(UC_SB_GN2016_CWZKGBBTEntity entity)
        {
            try
            {
                List<OleDbParameter> queryParams = new List<OleDbParameter>();
                // The condition 1=1 is true for every row. It lets each optional condition below
                // begin with " and", whether or not it is the first one added.
                string queryGNPUuId_ScreenSql = "select * from [UC_SB_GN2016_CWZKGBBT] where 1=1";
                // Only string fields that are not null or empty become conditions. They are joined
                // with and and compared by exact equality. For example, BBXMBM = "A" and GXR =
                // "B", with all other fields blank, give where 1=1 and [BBXMBM] = @BBXMBM and
                // [GXR] = @GXR, with the two parameters in that order. An entity with every field
                // blank selects all rows, and a null entity throws here when its first field is
                // read.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    queryGNPUuId_ScreenSql += " and [BBXMBM] = @BBXMBM";
                    queryParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryGNPUuId_ScreenSql += " and [BBXMMC] = @BBXMMC";
                    queryParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    queryGNPUuId_ScreenSql += " and [BZ] = @BZ";
                    queryParams.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryGNPUuId_ScreenSql += " and [CZWDBH] = @CZWDBH";
                    queryParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is only compared with null, so any non-null value becomes a condition. An
                // empty string, by contrast, is skipped for the string fields.
                if (entity.CZWDXH != null)
                {
                    queryGNPUuId_ScreenSql += " and [CZWDXH] = @CZWDXH";
                    queryParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    queryGNPUuId_ScreenSql += " and [GXR] = @GXR";
                    queryParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    queryGNPUuId_ScreenSql += " and [GXSJ] = @GXSJ";
                    queryParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.JSRQ))
                {
                    queryGNPUuId_ScreenSql += " and [JSRQ] = @JSRQ";
                    queryParams.Add(new OleDbParameter("@JSRQ", entity.JSRQ));
                }
                if (!string.IsNullOrEmpty(entity.KSRQ))
                {
                    queryGNPUuId_ScreenSql += " and [KSRQ] = @KSRQ";
                    queryParams.Add(new OleDbParameter("@KSRQ", entity.KSRQ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryGNPUuId_ScreenSql += " and [ZJ] = @ZJ";
                    queryParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Each condition added its SQL and its parameter in one step, which keeps the
                // positional binding in line. A new filter must append both together, in the same
                // place.
                List<UC_SB_GN2016_CWZKGBBTEntity> queryGNPUuId_ScreenLst = this.ExecuteQuery<UC_SB_GN2016_CWZKGBBTEntity>(queryGNPUuId_ScreenSql, queryParams, CommandType.Text, entityMap);

                if (queryGNPUuId_ScreenLst.Count > 0)
                {
                    return queryGNPUuId_ScreenLst;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入[UC_SB_GN2016_CWZKGBBT]
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>0失败 大于0成功</returns>
        public int InsertUC_SB_GN2016_CWZKGBBT(UC_SB_GN2016_CWZKGBBTEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields: first the column
                // list, then the placeholders. The checks in both passes must stay identical, or
                // the number of columns will not match the number of values.
                string inertMergeRuleSql = "insert into [UC_SB_GN2016_CWZKGBBT](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    inertMergeRuleSql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    inertMergeRuleSql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    inertMergeRuleSql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    inertMergeRuleSql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    inertMergeRuleSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    inertMergeRuleSql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    inertMergeRuleSql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.JSRQ))
                {
                    inertMergeRuleSql += "[JSRQ],";
                }
                if (!string.IsNullOrEmpty(entity.KSRQ))
                {
                    inertMergeRuleSql += "[KSRQ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    inertMergeRuleSql += "[ZJ],";
                }
                // Drops the trailing comma left by the last column name that was appended.
                inertMergeRuleSql = inertMergeRuleSql.Substring(0, inertMergeRuleSql.Length - 1);
                inertMergeRuleSql += ") values (";
                List<OleDbParameter> insertMergeRuleParas = new List<OleDbParameter>();
                // As an example, an entity with only BBXMBM = "A" and ZJ = "k" produces insert
                // into [UC_SB_GN2016_CWZKGBBT]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ), with the
                // parameters A and then k. Blank fields are left out of the statement entirely.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    inertMergeRuleSql += "@BBXMBM,";
                    insertMergeRuleParas.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    inertMergeRuleSql += "@BBXMMC,";
                    insertMergeRuleParas.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    inertMergeRuleSql += "@BZ,";
                    insertMergeRuleParas.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    inertMergeRuleSql += "@CZWDBH,";
                    insertMergeRuleParas.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // As in the column pass, this check looks only for null, so it must match the
                // check that decided whether [CZWDXH] was listed.
                if (entity.CZWDXH != null)
                {
                    inertMergeRuleSql += "@CZWDXH,";
                    insertMergeRuleParas.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    inertMergeRuleSql += "@GXR,";
                    insertMergeRuleParas.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    inertMergeRuleSql += "@GXSJ,";
                    insertMergeRuleParas.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.JSRQ))
                {
                    inertMergeRuleSql += "@JSRQ,";
                    insertMergeRuleParas.Add(new OleDbParameter("@JSRQ", entity.JSRQ));
                }
                if (!string.IsNullOrEmpty(entity.KSRQ))
                {
                    inertMergeRuleSql += "@KSRQ,";
                    insertMergeRuleParas.Add(new OleDbParameter("@KSRQ", entity.KSRQ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    inertMergeRuleSql += "@ZJ,";
                    insertMergeRuleParas.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder, in the same way as the column list
                // was trimmed.
                inertMergeRuleSql = inertMergeRuleSql.Substring(0, inertMergeRuleSql.Length - 1);
                inertMergeRuleSql += ")";

                // The value from ExecuteCompilation is passed back unchanged. The update and
                // delete methods below do the same.
                return this.ExecuteCompilation(inertMergeRuleSql, insertMergeRuleParas, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新[UC_SB_GN2016_CWZKGBBT]
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>0失败 大于0成功</returns>
        public int UpdateUC_SB_GN2016_CWZKGBBT(UC_SB_GN2016_CWZKGBBTEntity entity)
        {
            try
            {
                // Unlike the insert, every column except ZJ is written on each call. A blank
                // string field or a null CZWDXH is sent as DBNull.Value. The update therefore
                // replaces the whole row instead of merging into it, and an entity that is only
                // partly filled clears the fields left blank.
                string updateMergeRuleSql = "update [UC_SB_GN2016_CWZKGBBT] set ";
                List<OleDbParameter> updateMergeRuleParas = new List<OleDbParameter>();

                // Both branches append the same SQL text and differ only in the parameter value.
                // The statement's shape and parameter order are therefore fixed, whatever the
                // entity holds.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateMergeRuleSql += "[BBXMBM] = @BBXMBM,";
                    updateMergeRuleParas.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    updateMergeRuleSql += "[BBXMBM] = @BBXMBM,";
                    updateMergeRuleParas.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateMergeRuleSql += "[BBXMMC] = @BBXMMC,";
                    updateMergeRuleParas.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateMergeRuleSql += "[BBXMMC] = @BBXMMC,";
                    updateMergeRuleParas.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    updateMergeRuleSql += "[BZ] = @BZ,";
                    updateMergeRuleParas.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    updateMergeRuleSql += "[BZ] = @BZ,";
                    updateMergeRuleParas.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateMergeRuleSql += "[CZWDBH] = @CZWDBH,";
                    updateMergeRuleParas.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateMergeRuleSql += "[CZWDBH] = @CZWDBH,";
                    updateMergeRuleParas.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    updateMergeRuleSql += "[CZWDXH] = @CZWDXH,";
                    updateMergeRuleParas.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateMergeRuleSql += "[CZWDXH] = @CZWDXH,";
                    updateMergeRuleParas.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateMergeRuleSql += "[GXR] = @GXR,";
                    updateMergeRuleParas.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    updateMergeRuleSql += "[GXR] = @GXR,";
                    updateMergeRuleParas.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    updateMergeRuleSql += "[GXSJ] = @GXSJ,";
                    updateMergeRuleParas.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    updateMergeRuleSql += "[GXSJ] = @GXSJ,";
                    updateMergeRuleParas.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JSRQ))
                {
                    updateMergeRuleSql += "[JSRQ] = @JSRQ,";
                    updateMergeRuleParas.Add(new OleDbParameter("@JSRQ", entity.JSRQ));
                }
                else
                {
                    updateMergeRuleSql += "[JSRQ] = @JSRQ,";
                    updateMergeRuleParas.Add(new OleDbParameter("@JSRQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KSRQ))
                {
                    updateMergeRuleSql += "[KSRQ] = @KSRQ,";
                    updateMergeRuleParas.Add(new OleDbParameter("@KSRQ", entity.KSRQ));
                }
                else
                {
                    updateMergeRuleSql += "[KSRQ] = @KSRQ,";
                    updateMergeRuleParas.Add(new OleDbParameter("@KSRQ", DBNull.Value));
                }

                // After the trailing comma is removed, an entity with BBXMBM = "A" and ZJ = "k"
                // gives a statement that sets nine columns: BBXMBM to A and the other eight to
                // NULL. A tenth parameter, bound to k, fills where ZJ = @ZJ.
                updateMergeRuleSql = updateMergeRuleSql.Substring(0, updateMergeRuleSql.Length - 1);
                updateMergeRuleSql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the
                // statement. ZJ is only used to pick the row, so this method never changes a row's
                // key.
                updateMergeRuleParas.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return this.ExecuteCompilation(updateMergeRuleSql, updateMergeRuleParas, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除[UC_SB_GN2016_CWZKGBBT]
        /// </summary>
        /// <param name="deleteGUID">主键删除</param>
        /// <returns>0失败 大于0成功</returns>
        public int DeleteUC_SB_GN2016_CWZKGBBT(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals deleteGUID. No lookup is done first, so an
                // unknown key goes to the database like any other value.
                string deleteGNPUuId_Sql = "delete from [UC_SB_GN2016_CWZKGBBT] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> deleteGNPUuId_Paras = new List<OleDbParameter>();
                // The single parameter fills the one placeholder, and the result of
                // ExecuteCompilation is returned as it is.
                deleteGNPUuId_Paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(deleteGNPUuId_Sql, deleteGNPUuId_Paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
