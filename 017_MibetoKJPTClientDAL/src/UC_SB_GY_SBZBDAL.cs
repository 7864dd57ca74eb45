/*
 * Reads and writes rows of table UC_SB_GY_SBZB in SQLite, using the ExecuteQuery and
 * ExecuteCompilation helpers inherited from SqlLiteSbDBDAL. Each method pairs SQL text with a list
 * of SQLiteParameter objects; reads also pass entityMap, which holds the three columns BZ, SBBLB
 * and ZJ. Screen, Insert and Update include only the fields whose strings are non-empty, and ZJ is
 * the key for lookup, update and delete. Unlike the OleDb classes, the LIKE patterns here use
 * SQLite's || concatenation, and an update with nothing to set returns 0 without touching the
 * database.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 方法数据访问类。
    /// </summary>
    public class UC_SB_GY_SBZBDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// Name pairs sent with every ExecuteQuery call; each of the three entries maps a name to
        /// itself.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_SB_GY_SBZBDAL()
        {
            this.entityMap.Add("BZ", "BZ");
            this.entityMap.Add("SBBLB", "SBBLB");
            this.entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询所有关联实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_GY_SBZBEntity QueryUC_SB_GY_SBZBByGUID(string queryGUID)
        {
            try
            {
                // Exact match on the key column ZJ.
                string commandText = @"select * from [UC_SB_GY_SBZB] where [ZJ] = @QueryGUID";

                List<SQLiteParameter> nowParamsList = new List<SQLiteParameter>();
                nowParamsList.Add(new SQLiteParameter("@QueryGUID", queryGUID));

                List<UC_SB_GY_SBZBEntity> queryList = ExecuteQuery<UC_SB_GY_SBZBEntity>(commandText, nowParamsList, CommandType.Text, this.entityMap);
                // The first matching row is returned, or null if there is none.
                if (queryList.Count > 0)
                    return queryList[0];
                else
                    return null;
            }
            catch (Exception ext)
            {
                // Errors are passed back to the caller unchanged.
                throw ext;
            }
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_GY_SBZBEntity> QueryUC_SB_GY_SBZBAll()
        {
            try
            {
                string commandText = @"select * from [UC_SB_GY_SBZB]";

                // Yields null for an empty table, so callers need a null check instead of relying
                // on Count.
                List<UC_SB_GY_SBZBEntity> queryList = ExecuteQuery<UC_SB_GY_SBZBEntity>(commandText, CommandType.Text, this.entityMap);
                if (queryList.Count > 0)
                    return queryList;
                else
                    return null;
            }
            catch (Exception ext)
            {
                throw ext;
            }
        }

        /// <summary>
        /// 根据实体筛选列表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_GY_SBZBEntity> ScreenUC_SB_GY_SBZB(UC_SB_GY_SBZBEntity entity)
        {
            try
            {
                List<SQLiteParameter> nowParamsList = new List<SQLiteParameter>();

                // "1=1" lets each optional filter be appended with " and"; an entity with every
                // field empty returns all rows.
                string commandText = @"select * from [UC_SB_GY_SBZB] where 1=1";

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    // SQLite joins '%', the parameter and '%' with ||, so BZ "ab" matches any BZ
                    // containing "ab".
                    commandText += @" and [BZ] like '%'||@BZ||'%'";
                    nowParamsList.Add(new SQLiteParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.SBBLB))
                {
                    commandText += @" and [SBBLB] like '%'||@SBBLB||'%'";
                    nowParamsList.Add(new SQLiteParameter("@SBBLB", entity.SBBLB));
                }
                // ZJ is also a substring filter here, so a partial key can match several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += @" and [ZJ] like '%'||@ZJ||'%'";
                    nowParamsList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                // Null is returned when no row passes the filters.
                List<UC_SB_GY_SBZBEntity> queryList = ExecuteQuery<UC_SB_GY_SBZBEntity>(commandText, nowParamsList, CommandType.Text, this.entityMap);
                if (queryList.Count > 0)
                    return queryList;
                else
                    return null;
            }
            catch (Exception ext)
            {
                throw ext;
            }
        }

        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="entity">赋值后的UC_SB_GY_SBZBEntity实体</param>
        public int InsertUC_SB_GY_SBZB(UC_SB_GY_SBZBEntity entity)
        {
            try
            {
                // Columns and placeholders are built in two passes over the same three conditions;
                // both passes must stay identical in order and test.
                string commandText = @"insert into [UC_SB_GY_SBZB](";

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += @"[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.SBBLB))
                {
                    commandText += @"[SBBLB],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += @"[ZJ],";
                }

                // Removes the trailing comma. Example: with BZ and ZJ set, this gives "insert into
                // [UC_SB_GY_SBZB]([BZ],[ZJ]" and the full statement ends "values (@BZ,@ZJ)".
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += @") values (";

                List<SQLiteParameter> nowParamsList = new List<SQLiteParameter>();

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += @"@BZ,";
                    nowParamsList.Add(new SQLiteParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.SBBLB))
                {
                    commandText += @"@SBBLB,";
                    nowParamsList.Add(new SQLiteParameter("@SBBLB", entity.SBBLB));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += @"@ZJ,";
                    nowParamsList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }

                // Same trim on the values list.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += @")";

                return ExecuteCompilation(commandText, nowParamsList, CommandType.Text);
            }
            catch (Exception ext)
            {
                throw ext;
            }
        }

        /// <summary>
        /// 编辑数据。
        /// </summary>
        /// <param name="entity">UC_SB_GY_SBZBEntity数据实体</param>
        public int UpdateUC_SB_GY_SBZB(UC_SB_GY_SBZBEntity entity)
        {
            try
            {
                // Only BZ and SBBLB can be assigned; ZJ serves only to pick the row.
                string commandText = @"update [UC_SB_GY_SBZB] set ";
                List<SQLiteParameter> nowParamsList = new List<SQLiteParameter>();

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += @"BZ = @BZ,";
                    nowParamsList.Add(new SQLiteParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.SBBLB))
                {
                    commandText += @"SBBLB = @SBBLB,";
                    nowParamsList.Add(new SQLiteParameter("@SBBLB", entity.SBBLB));
                }

                // If neither BZ nor SBBLB is set there is nothing to write, so 0 is returned and
                // no statement is run.
                if (nowParamsList.Count == 0)
                    return 0;

                // Drops the comma after the last assignment before the key condition is added.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += @" where ZJ = @ZJ";
                // The key parameter is added after the set parameters, matching its position at
                // the end of the text.
                nowParamsList.Add(new SQLiteParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(commandText, nowParamsList, CommandType.Text);
            }
            catch (Exception ext)
            {
                throw ext;
            }
        }

        /// <summary>
        /// 根据GUID，删除数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        public int DeleteUC_SB_GY_SBZB(string deleteGUID)
        {
            try
            {
                // Deletes every row whose ZJ equals deleteGUID and returns what ExecuteCompilation
                // reports.
                string commandText = @"delete from [UC_SB_GY_SBZB] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> nowParamsList = new List<SQLiteParameter>();
                nowParamsList.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(commandText, nowParamsList, CommandType.Text);
            }
            catch (Exception ext)
            {
                throw ext;
            }
        }
    }
}
