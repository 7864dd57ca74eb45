/*
 * Reads and writes rows of table UC_GXRJBBGL through OleDb, using the ExecuteQuery and
 * ExecuteCompilation helpers inherited from BaseDAL. Each method builds a SQL string and a
 * matching list of OleDbParameter objects, then hands both to ExecuteQuery for reads or
 * ExecuteCompilation for writes; the shared entityMap goes along with every read. Screen, Insert
 * and Update assemble their SQL only from the entity fields that are set, adding each placeholder
 * and its parameter in the same step so the two stay in the same order. ZJ is the key column for
 * lookup, update and delete, and GetLocalVersion returns the BBH of a row whose QYBZ equals 1.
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
    public class UC_GXRJBBGLDAL : BaseDAL
    {
        /// <summary>
        /// Name pairs handed to every ExecuteQuery call in this class; each of the five entries
        /// maps a name to itself.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_GXRJBBGLDAL()
        {
            this.entityMap.Add("BBH", "BBH");
            this.entityMap.Add("GXBZ", "GXBZ");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("QYBZ", "QYBZ");
            this.entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询所有关联实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_GXRJBBGLEntity QueryUC_GXRJBBGLByGUID(string queryGUID)
        {
            try
            {
                // Looks up a single row by the key column ZJ.
                string commandText = @"select * from [UC_GXRJBBGL] where [ZJ] = @QueryGUID";

                List<OleDbParameter> nowParamsList = new List<OleDbParameter>();
                // OleDb binds parameters by position, not by name, so this one parameter simply
                // fills the only placeholder.
                nowParamsList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_GXRJBBGLEntity> queryList = ExecuteQuery<UC_GXRJBBGLEntity>(commandText, nowParamsList, CommandType.Text, this.entityMap);
                // If several rows share the key, only the first row returned is used; no match
                // gives null rather than an exception.
                if (queryList.Count > 0)
                    return queryList[0];
                else
                    return null;
            }
            catch (Exception ext)
            {
                // The caught exception is passed straight back to the caller, with nothing logged
                // or wrapped.
                throw ext;
            }
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<UC_GXRJBBGLEntity> QueryUC_GXRJBBGLAll()
        {
            try
            {
                string commandText = @"select * from [UC_GXRJBBGL]";

                // Returns null, not an empty list, when the table has no rows, so callers must
                // test for null before iterating.
                List<UC_GXRJBBGLEntity> queryList = ExecuteQuery<UC_GXRJBBGLEntity>(commandText, CommandType.Text, this.entityMap);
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
        public List<UC_GXRJBBGLEntity> ScreenUC_GXRJBBGL(UC_GXRJBBGLEntity entity)
        {
            try
            {
                List<OleDbParameter> nowParamsList = new List<OleDbParameter>();

                // "where 1=1" is always true, so each filter below can begin with " and" whether
                // or not an earlier one was added; an entity with no fields set returns the whole
                // table.
                string commandText = @"select * from [UC_GXRJBBGL] where 1=1";

                // BBH and ZJ are contains-matches: '%'+@BBH+'%' builds the LIKE pattern inside the
                // database, so BBH "1.2" matches "v1.2.0". Empty strings count as unset and add no
                // filter.
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    commandText += @" and [BBH] like '%'+@BBH+'%'";
                    nowParamsList.Add(new OleDbParameter("@BBH", entity.BBH));
                }

                // GXBZ and QYBZ use exact equality and are skipped only when null.
                if (entity.GXBZ != null)
                {
                    commandText += @" and [GXBZ] = @GXBZ";
                    nowParamsList.Add(new OleDbParameter("@GXBZ", entity.GXBZ));
                }
                // A GXSJ equal to the default DateTime (0001-01-01 00:00:00) counts as unset; any
                // other value is sent as text in the form yyyy/MM/dd HH:mm:ss and must match to
                // the second.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    commandText += @" and [GXSJ] = @GXSJ";
                    nowParamsList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.QYBZ != null)
                {
                    commandText += @" and [QYBZ] = @QYBZ";
                    nowParamsList.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += @" and [ZJ] like '%'+@ZJ+'%'";
                    nowParamsList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Parameters were added in the same order as their placeholders, which matters
                // because OleDb matches them by position.
                List<UC_GXRJBBGLEntity> queryList = ExecuteQuery<UC_GXRJBBGLEntity>(commandText, nowParamsList, CommandType.Text, this.entityMap);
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
        /// <param name="entity">赋值后的UC_GXRJBBGLEntity实体</param>
        public int InsertUC_GXRJBBGL(UC_GXRJBBGLEntity entity)
        {
            try
            {
                // The five conditions are tested twice: this first pass lists the columns, and the
                // second adds matching placeholders and parameters. Both passes must test the same
                // conditions in the same order, or columns and values fall out of line.
                string commandText = @"insert into [UC_GXRJBBGL](";

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    commandText += @"[BBH],";
                }
                if (entity.GXBZ != null)
                {
                    commandText += @"[GXBZ],";
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    commandText += @"[GXSJ],";
                }
                if (entity.QYBZ != null)
                {
                    commandText += @"[QYBZ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += @"[ZJ],";
                }

                // Drops the comma after the last column. Example: with only BBH and ZJ set, the
                // text here is "insert into [UC_GXRJBBGL]([BBH],[ZJ]" and it finally becomes "...
                // values (@BBH,@ZJ)".
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += @") values (";

                List<OleDbParameter> nowParamsList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    commandText += @"@BBH,";
                    nowParamsList.Add(new OleDbParameter("@BBH", entity.BBH));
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
                if (entity.QYBZ != null)
                {
                    commandText += @"@QYBZ,";
                    nowParamsList.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += @"@ZJ,";
                    nowParamsList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Same trim for the values list; the value from ExecuteCompilation is returned
                // unchanged.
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
        /// <param name="entity">UC_GXRJBBGLEntity数据实体</param>
        public int UpdateUC_GXRJBBGL(UC_GXRJBBGLEntity entity)
        {
            try
            {
                // Only set fields are written, and unset ones keep their stored values. ZJ never
                // appears in the set list; it only selects the row.
                string commandText = @"update [UC_GXRJBBGL] set ";
                List<OleDbParameter> nowParamsList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    commandText += @"BBH = @BBH,";
                    nowParamsList.Add(new OleDbParameter("@BBH", entity.BBH));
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
                if (entity.QYBZ != null)
                {
                    commandText += @"QYBZ = @QYBZ,";
                    nowParamsList.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }

                // Removes the comma after the last assignment, e.g. "update [UC_GXRJBBGL] set BBH
                // = @BBH,GXBZ = @GXBZ" just before the where clause is added.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += @" where ZJ = @ZJ";
                // @ZJ is added last because its placeholder comes last in the text and OleDb binds
                // by position. A ZJ that matches no row updates nothing.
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
        public int DeleteUC_GXRJBBGL(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals deleteGUID and passes back what
                // ExecuteCompilation returns.
                string commandText = @"delete from [UC_GXRJBBGL] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> nowParamsList = new List<OleDbParameter>();
                nowParamsList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(commandText, nowParamsList, CommandType.Text);
            }
            catch (Exception ext)
            {
                throw ext;
            }
        }

        /// <summary>
        /// 获取本地升级包版本号
        /// </summary>
        /// <returns></returns>
        public string GetLocalVersion()
        {
            try
            {
                // Finds rows flagged with QYBZ = 1; if several are flagged, the first one returned
                // supplies the BBH, and if none are flagged the result is null.
                string commandText = @"select * from [UC_GXRJBBGL] where [QYBZ] = 1";

                List<UC_GXRJBBGLEntity> queryList = ExecuteQuery<UC_GXRJBBGLEntity>(commandText, CommandType.Text, this.entityMap);
                if (queryList.Count > 0)
                    return queryList[0].BBH;
                else
                    return null;
            }
            catch (Exception ext)
            {
                throw ext;
            }
        }
    }
}
