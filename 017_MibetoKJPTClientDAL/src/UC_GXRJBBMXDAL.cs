/*
 * Reads and writes rows of table UC_GXRJBBMX through OleDb, using the ExecuteQuery and
 * ExecuteCompilation helpers inherited from BaseDAL. Each method builds SQL text and a list of
 * OleDbParameter objects side by side, then passes them with CommandType.Text to the helpers;
 * every read also passes entityMap. Screen, Insert and Update include only the entity fields that
 * are set, treating empty strings, nulls and the default DateTime as unset. Rows are identified by
 * ZJ for lookup, update and delete, and the list-returning reads give null instead of an empty
 * list when nothing matches.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 方法数据访问类。
    /// </summary>
    public class UC_GXRJBBMXDAL : BaseDAL
    {
        /// <summary>
        /// Name pairs passed with each ExecuteQuery call; each of the five entries maps a column
        /// name to the same name.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_GXRJBBMXDAL()
        {
            this.entityMap.Add("BBH", "BBH");
            this.entityMap.Add("FWQBBLJ", "FWQBBLJ");
            this.entityMap.Add("GXBZ", "GXBZ");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询所有关联实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_GXRJBBMXEntity QueryUC_GXRJBBMXByGUID(string queryGUID)
        {
            try
            {
                // Exact lookup on the key column ZJ, unlike the contains-match that
                // ScreenUC_GXRJBBMX applies to ZJ.
                string commandText = @"select * from [UC_GXRJBBMX] where [ZJ] = @QueryGUID";

                List<OleDbParameter> nowParamsList = new List<OleDbParameter>();
                nowParamsList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_GXRJBBMXEntity> queryList = ExecuteQuery<UC_GXRJBBMXEntity>(commandText, nowParamsList, CommandType.Text, this.entityMap);
                // Only the first row is returned even if more match; no row gives null.
                if (queryList.Count > 0)
                    return queryList[0];
                else
                    return null;
            }
            catch (Exception ext)
            {
                // The exception goes back to the caller unchanged, with no logging or wrapping.
                throw ext;
            }
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<UC_GXRJBBMXEntity> QueryUC_GXRJBBMXAll()
        {
            try
            {
                string commandText = @"select * from [UC_GXRJBBMX]";

                // An empty table yields null rather than an empty list.
                List<UC_GXRJBBMXEntity> queryList = ExecuteQuery<UC_GXRJBBMXEntity>(commandText, CommandType.Text, this.entityMap);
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
        public List<UC_GXRJBBMXEntity> ScreenUC_GXRJBBMX(UC_GXRJBBMXEntity entity)
        {
            try
            {
                List<OleDbParameter> nowParamsList = new List<OleDbParameter>();

                // The always-true "1=1" lets every optional filter start with " and"; if no field
                // is set, every row is returned.
                string commandText = @"select * from [UC_GXRJBBMX] where 1=1";

                // BBH, FWQBBLJ and ZJ are substring filters: '%'+@BBH+'%' is joined inside the
                // database, so the value is never spliced into the SQL text. Null or empty strings
                // add no filter.
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    commandText += @" and [BBH] like '%'+@BBH+'%'";
                    nowParamsList.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.FWQBBLJ))
                {
                    commandText += @" and [FWQBBLJ] like '%'+@FWQBBLJ+'%'";
                    nowParamsList.Add(new OleDbParameter("@FWQBBLJ", entity.FWQBBLJ));
                }

                // GXBZ is compared exactly and ignored only when null.
                if (entity.GXBZ != null)
                {
                    commandText += @" and [GXBZ] = @GXBZ";
                    nowParamsList.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
                }
                // The default DateTime (0001-01-01 00:00:00) means "no time filter"; any other
                // GXSJ must equal the stored value to the second, sent as text in the form
                // yyyy/MM/dd HH:mm:ss.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    commandText += @" and [GXSJ] = @GXSJ";
                    nowParamsList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += @" and [ZJ] like '%'+@ZJ+'%'";
                    nowParamsList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Placeholders and parameters were appended pairwise, keeping them in the same
                // order, which OleDb needs because it binds by position.
                List<UC_GXRJBBMXEntity> queryList = ExecuteQuery<UC_GXRJBBMXEntity>(commandText, nowParamsList, CommandType.Text, this.entityMap);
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
        /// <param name="entity">赋值后的UC_GXRJBBMXEntity实体</param>
        public int InsertUC_GXRJBBMX(UC_GXRJBBMXEntity entity)
        {
            try
            {
                // The column list is built first and the values list second, each from the same
                // five conditions in the same order; changing one pass without the other misaligns
                // columns and values.
                string commandText = @"insert into [UC_GXRJBBMX](";

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    commandText += @"[BBH],";
                }
                if (!string.IsNullOrEmpty(entity.FWQBBLJ))
                {
                    commandText += @"[FWQBBLJ],";
                }
                if (entity.GXBZ != null)
                {
                    commandText += @"[GXBZ],";
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    commandText += @"[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += @"[ZJ],";
                }

                // Cuts the trailing comma. Example: with FWQBBLJ and GXSJ set, this yields "insert
                // into [UC_GXRJBBMX]([FWQBBLJ],[GXSJ]" and the statement ends "values
                // (@FWQBBLJ,@GXSJ)".
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += @") values (";

                List<OleDbParameter> nowParamsList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    commandText += @"@BBH,";
                    nowParamsList.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.FWQBBLJ))
                {
                    commandText += @"@FWQBBLJ,";
                    nowParamsList.Add(new OleDbParameter("@FWQBBLJ", entity.FWQBBLJ));
                }
                if (entity.GXBZ != null)
                {
                    commandText += @"@GXBZ,";
                    nowParamsList.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    commandText += @"@GXSJ,";
                    nowParamsList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += @"@ZJ,";
                    nowParamsList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Same trim on the values list before closing the parenthesis.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += @")";

                // Returns whatever ExecuteCompilation reports for the insert.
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
        /// <param name="entity">UC_GXRJBBMXEntity数据实体</param>
        public int UpdateUC_GXRJBBMX(UC_GXRJBBMXEntity entity)
        {
            try
            {
                // Builds "set" assignments only for the fields that are set, so fields left unset
                // are not overwritten; ZJ is used only in the where clause.
                string commandText = @"update [UC_GXRJBBMX] set ";
                List<OleDbParameter> nowParamsList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    commandText += @"BBH = @BBH,";
                    nowParamsList.Add(new OleDbParameter("@BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.FWQBBLJ))
                {
                    commandText += @"FWQBBLJ = @FWQBBLJ,";
                    nowParamsList.Add(new OleDbParameter("@FWQBBLJ", entity.FWQBBLJ));
                }
                if (entity.GXBZ != null)
                {
                    commandText += @"GXBZ = @GXBZ,";
                    nowParamsList.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    commandText += @"GXSJ = @GXSJ,";
                    nowParamsList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }

                // Strips the last comma, e.g. "set BBH = @BBH,GXSJ = @GXSJ," becomes "set BBH =
                // @BBH,GXSJ = @GXSJ".
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += @" where ZJ = @ZJ";
                // The key parameter must come after all set parameters because its placeholder is
                // last in the text and OleDb binds by position.
                nowParamsList.Add(new OleDbParameter("@ZJ", entity.ZJ));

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
        public int DeleteUC_GXRJBBMX(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match; a GUID that matches nothing deletes nothing.
                string commandText = @"delete from [UC_GXRJBBMX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> nowParamsList = new List<OleDbParameter>();
                nowParamsList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(commandText, nowParamsList, CommandType.Text);
            }
            catch (Exception ext)
            {
                throw ext;
            }
        }
    }
}
