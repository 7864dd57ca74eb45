/*
 * Reads and writes rows of the [UC_SB_XXGL] table through the ExecuteQuery and ExecuteCompilation
 * helpers inherited from MessageBaseDAL, and maps result rows to UC_SB_XXGLEntity with a column
 * map built once in the constructor. Lookups by the ZJ key or by XXBM return the first matching
 * row or null. The full listing and the filter return null instead of an empty list when nothing
 * matches. Filter, insert and update build their SQL text one fragment per entity field and add an
 * OleDbParameter in the same step, so parameters are always listed in the order their placeholders
 * appear in the text. Apart from the map, which no method changes after construction, instances
 * hold no state.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_XXGLDAL : MessageBaseDAL
    {
        /// <summary>
        /// Column map passed to every ExecuteQuery call in this class. It holds 13 entries, and in
        /// each one the key and the value are the same column name.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_XXGLDAL()
        {
            // One entry per column that the statements below name, including the ZJ key column and
            // the XXBM code column used by the two single-row lookups.
            this.entityMap.Add("BY1", "BY1");
            this.entityMap.Add("BY2", "BY2");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("QYBZ", "QYBZ");
            this.entityMap.Add("SSBB", "SSBB");
            this.entityMap.Add("SSGN", "SSGN");
            this.entityMap.Add("XXBM", "XXBM");
            this.entityMap.Add("XXDJ", "XXDJ");
            this.entityMap.Add("XXLX", "XXLX");
            this.entityMap.Add("XXSM", "XXSM");
            this.entityMap.Add("ZJ", "ZJ");
            this.entityMap.Add("ZSXX", "ZSXX");
        }

        /// <summary>
        /// 通过GUID查询
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>列表</returns>
        public UC_SB_XXGLEntity QueryUC_SB_XXGLByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the key column. It is matched exactly here, and the same column is the
                // target of UpdateUC_SB_XXGL's where clause and of DeleteUC_SB_XXGL.
                string queryString = @"select * from [UC_SB_XXGL] where [ZJ] = @QueryGUID";
                List<OleDbParameter> queryParams = new List<OleDbParameter>();
                queryParams.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XXGLEntity> resultList = this.ExecuteQuery<UC_SB_XXGLEntity>(queryString, queryParams, CommandType.Text, this.entityMap);
                // Only the first row is handed back. If several rows share one ZJ value the rest
                // are dropped, and when no row matches the caller gets null rather than an
                // exception.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception from building the parameters or from the inherited query is passed
                // on to the caller; nothing is logged or swallowed here, and every other method in
                // this class does the same.
                throw ex;
            }

        }

        /// <summary>
        /// 通过编码查询
        /// </summary>
        /// <param name="XXBM">编码</param>
        /// <returns>列表</returns>
        public UC_SB_XXGLEntity QueryUC_SB_XXGLByXXBM(string XXBM)
        {
            try
            {
                // Exact match on XXBM. Unlike ScreenUC_SB_XXGL, a partial code does not match
                // here.
                string queryString = @"select * from [UC_SB_XXGL] where [XXBM] = @XXBM";
                List<OleDbParameter> queryParams = new List<OleDbParameter>();
                queryParams.Add(new OleDbParameter("@XXBM", XXBM));

                List<UC_SB_XXGLEntity> resultList = this.ExecuteQuery<UC_SB_XXGLEntity>(queryString, queryParams, CommandType.Text, this.entityMap);
                // The statement has no ORDER BY. When several rows share one code, which of them
                // ends up at resultList[0] depends on the order the database returns them in.
                if (resultList.Count > 0)
                {
                    return resultList[0];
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
        /// 查询全部列表
        /// </summary>
        /// <returns>列表</returns>
        public List<UC_SB_XXGLEntity> QueryUC_SB_XXGLAll()
        {
            try
            {
                string queryString = @"select * from [UC_SB_XXGL]";
                // Uses the ExecuteQuery overload without a parameter list, because this statement
                // has no placeholders.
                List<UC_SB_XXGLEntity> resultList = this.ExecuteQuery<UC_SB_XXGLEntity>(queryString, CommandType.Text, this.entityMap);
                // An empty table yields null, not an empty list, so callers must check for null
                // before iterating or reading Count.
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
        /// 筛选列表
        /// </summary>
        /// <param name="entity">查询</param>
        /// <returns>列表</returns>
        public List<UC_SB_XXGLEntity> ScreenUC_SB_XXGL(UC_SB_XXGLEntity entity)
        {
            try
            {
                // Parameters are added in the same order their placeholders are appended to the
                // text. Any new filter should keep the two in step.
                List<OleDbParameter> queryParams = new List<OleDbParameter>();

                // "where 1=1" lets every optional condition below begin with " and " without
                // tracking whether it is the first one. An entity whose fields are all null or
                // empty therefore returns every row.
                string queryString = @"select * from [UC_SB_XXGL] where 1=1";

                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    // Each condition is a substring match: the raw value is bound as a parameter
                    // and wrapped in % on the database side, so a filter of "01" also matches
                    // "A01B". A null or empty field adds no condition, and the conditions are
                    // joined with AND.
                    queryString += " and [BY1] like '%'+@BY1+'%'";
                    queryParams.Add(new OleDbParameter("@BY1", entity.BY1));
                }

                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    queryString += " and [BY2] like '%'+@BY2+'%'";
                    queryParams.Add(new OleDbParameter("@BY2", entity.BY2));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    queryString += " and [GXR] like '%'+@GXR+'%'";
                    queryParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    queryString += " and [GXSJ] like '%'+@GXSJ+'%'";
                    queryParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.QYBZ))
                {
                    queryString += " and [QYBZ] like '%'+@QYBZ+'%'";
                    queryParams.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }

                if (!string.IsNullOrEmpty(entity.SSBB))
                {
                    queryString += " and [SSBB] like '%'+@SSBB+'%'";
                    queryParams.Add(new OleDbParameter("@SSBB", entity.SSBB));
                }

                if (!string.IsNullOrEmpty(entity.SSGN))
                {
                    queryString += " and [SSGN] like '%'+@SSGN+'%'";
                    queryParams.Add(new OleDbParameter("@SSGN", entity.SSGN));
                }

                if (!string.IsNullOrEmpty(entity.XXBM))
                {
                    // Example: with only XXBM = "01" and XXLX = "A" set, the final text is "select
                    // * from [UC_SB_XXGL] where 1=1 and [XXBM] like '%'+@XXBM+'%' and [XXLX] like
                    // '%'+@XXLX+'%'". The parameters are @XXBM then @XXLX.
                    queryString += " and [XXBM] like '%'+@XXBM+'%'";
                    queryParams.Add(new OleDbParameter("@XXBM", entity.XXBM));
                }

                if (!string.IsNullOrEmpty(entity.XXDJ))
                {
                    queryString += " and [XXDJ] like '%'+@XXDJ+'%'";
                    queryParams.Add(new OleDbParameter("@XXDJ", entity.XXDJ));
                }

                if (!string.IsNullOrEmpty(entity.XXLX))
                {
                    queryString += " and [XXLX] like '%'+@XXLX+'%'";
                    queryParams.Add(new OleDbParameter("@XXLX", entity.XXLX));
                }

                if (!string.IsNullOrEmpty(entity.XXSM))
                {
                    queryString += " and [XXSM] like '%'+@XXSM+'%'";
                    queryParams.Add(new OleDbParameter("@XXSM", entity.XXSM));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += " and [ZJ] like '%'+@ZJ+'%'";
                    queryParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.ZSXX))
                {
                    queryString += " and [ZSXX] like '%'+@ZSXX+'%'";
                    queryParams.Add(new OleDbParameter("@ZSXX", entity.ZSXX));
                }


                // The filter text and the matching parameter list go to the same ExecuteQuery
                // overload that the single-row lookups use.
                List<UC_SB_XXGLEntity> resultList = this.ExecuteQuery<UC_SB_XXGLEntity>(queryString, queryParams, CommandType.Text, this.entityMap);
                // No match returns null rather than an empty list, just as QueryUC_SB_XXGLAll
                // does.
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
        /// 插入记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_XXGL(UC_SB_XXGLEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields in the same order. The
                // first pass writes the column list and the second the placeholders, so the nth
                // column lines up with the nth placeholder and the nth parameter.
                string insertString = "insert into [UC_SB_XXGL](";

                // A null or empty field is left out of both lists, so the table decides what that
                // column receives instead of getting an empty string.
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    insertString += "[BY1],";
                }

                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    insertString += "[BY2],";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertString += "[GXR],";
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    insertString += "[GXSJ],";
                }

                if (!string.IsNullOrEmpty(entity.QYBZ))
                {
                    insertString += "[QYBZ],";
                }

                if (!string.IsNullOrEmpty(entity.SSBB))
                {
                    insertString += "[SSBB],";
                }

                if (!string.IsNullOrEmpty(entity.SSGN))
                {
                    insertString += "[SSGN],";
                }

                if (!string.IsNullOrEmpty(entity.XXBM))
                {
                    insertString += "[XXBM],";
                }

                if (!string.IsNullOrEmpty(entity.XXDJ))
                {
                    insertString += "[XXDJ],";
                }

                if (!string.IsNullOrEmpty(entity.XXLX))
                {
                    insertString += "[XXLX],";
                }

                if (!string.IsNullOrEmpty(entity.XXSM))
                {
                    insertString += "[XXSM],";
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertString += "[ZJ],";
                }

                if (!string.IsNullOrEmpty(entity.ZSXX))
                {
                    insertString += "[ZSXX],";
                }

                // Drops the comma after the last column. At least one field must be non-empty;
                // otherwise this call removes the opening parenthesis instead.
                insertString = insertString.Substring(0, insertString.Length - 1);
                insertString += ") values (";

                // The second pass repeats the field order of the first pass. Reordering either
                // pass on its own would bind values to the wrong columns.
                List<OleDbParameter> insertParams = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    insertString += "@BY1,";
                    insertParams.Add(new OleDbParameter("@BY1", entity.BY1));
                }

                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    insertString += "@BY2,";
                    insertParams.Add(new OleDbParameter("@BY2", entity.BY2));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertString += "@GXR,";
                    insertParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    insertString += "@GXSJ,";
                    insertParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.QYBZ))
                {
                    insertString += "@QYBZ,";
                    insertParams.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }

                if (!string.IsNullOrEmpty(entity.SSBB))
                {
                    insertString += "@SSBB,";
                    insertParams.Add(new OleDbParameter("@SSBB", entity.SSBB));
                }

                if (!string.IsNullOrEmpty(entity.SSGN))
                {
                    insertString += "@SSGN,";
                    insertParams.Add(new OleDbParameter("@SSGN", entity.SSGN));
                }

                if (!string.IsNullOrEmpty(entity.XXBM))
                {
                    insertString += "@XXBM,";
                    insertParams.Add(new OleDbParameter("@XXBM", entity.XXBM));
                }

                if (!string.IsNullOrEmpty(entity.XXDJ))
                {
                    insertString += "@XXDJ,";
                    insertParams.Add(new OleDbParameter("@XXDJ", entity.XXDJ));
                }

                if (!string.IsNullOrEmpty(entity.XXLX))
                {
                    insertString += "@XXLX,";
                    insertParams.Add(new OleDbParameter("@XXLX", entity.XXLX));
                }

                if (!string.IsNullOrEmpty(entity.XXSM))
                {
                    insertString += "@XXSM,";
                    insertParams.Add(new OleDbParameter("@XXSM", entity.XXSM));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertString += "@ZJ,";
                    insertParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.ZSXX))
                {
                    insertString += "@ZSXX,";
                    insertParams.Add(new OleDbParameter("@ZSXX", entity.ZSXX));
                }


                // Drops the trailing comma. Example: with only BY1 and ZJ set, the text becomes
                // "insert into [UC_SB_XXGL]([BY1],[ZJ]) values (@BY1,@ZJ)" with parameters @BY1
                // then @ZJ.
                insertString = insertString.Substring(0, insertString.Length - 1);
                insertString += ")";

                // The int from the inherited ExecuteCompilation call is returned unchanged.
                return this.ExecuteCompilation(insertString, insertParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_XXGL(UC_SB_XXGLEntity entity)
        {
            try
            {
                // Unlike the insert, this statement always sets all 12 non-key columns. It writes
                // the entity's whole state over the row rather than only the fields that are
                // filled in.
                string updateString = "update [UC_SB_XXGL] set ";

                List<OleDbParameter> updateParams = new List<OleDbParameter>();

                // Both branches append the same SET fragment and differ only in the bound value. A
                // null or empty field writes DBNull, so clearing a property on the entity clears
                // that column in the row.
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    updateString += "[BY1] = @BY1,";
                    updateParams.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                else
                {
                    updateString += "[BY1] = @BY1,";
                    updateParams.Add(new OleDbParameter("@BY1", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    updateString += "[BY2] = @BY2,";
                    updateParams.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                else
                {
                    updateString += "[BY2] = @BY2,";
                    updateParams.Add(new OleDbParameter("@BY2", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateString += "[GXR] = @GXR,";
                    updateParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    updateString += "[GXR] = @GXR,";
                    updateParams.Add(new OleDbParameter("@GXR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    updateString += "[GXSJ] = @GXSJ,";
                    updateParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    updateString += "[GXSJ] = @GXSJ,";
                    updateParams.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QYBZ))
                {
                    updateString += "[QYBZ] = @QYBZ,";
                    updateParams.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                else
                {
                    updateString += "[QYBZ] = @QYBZ,";
                    updateParams.Add(new OleDbParameter("@QYBZ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SSBB))
                {
                    updateString += "[SSBB] = @SSBB,";
                    updateParams.Add(new OleDbParameter("@SSBB", entity.SSBB));
                }
                else
                {
                    updateString += "[SSBB] = @SSBB,";
                    updateParams.Add(new OleDbParameter("@SSBB", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SSGN))
                {
                    updateString += "[SSGN] = @SSGN,";
                    updateParams.Add(new OleDbParameter("@SSGN", entity.SSGN));
                }
                else
                {
                    updateString += "[SSGN] = @SSGN,";
                    updateParams.Add(new OleDbParameter("@SSGN", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XXBM))
                {
                    updateString += "[XXBM] = @XXBM,";
                    updateParams.Add(new OleDbParameter("@XXBM", entity.XXBM));
                }
                else
                {
                    updateString += "[XXBM] = @XXBM,";
                    updateParams.Add(new OleDbParameter("@XXBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XXDJ))
                {
                    updateString += "[XXDJ] = @XXDJ,";
                    updateParams.Add(new OleDbParameter("@XXDJ", entity.XXDJ));
                }
                else
                {
                    updateString += "[XXDJ] = @XXDJ,";
                    updateParams.Add(new OleDbParameter("@XXDJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XXLX))
                {
                    updateString += "[XXLX] = @XXLX,";
                    updateParams.Add(new OleDbParameter("@XXLX", entity.XXLX));
                }
                else
                {
                    updateString += "[XXLX] = @XXLX,";
                    updateParams.Add(new OleDbParameter("@XXLX", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XXSM))
                {
                    updateString += "[XXSM] = @XXSM,";
                    updateParams.Add(new OleDbParameter("@XXSM", entity.XXSM));
                }
                else
                {
                    updateString += "[XXSM] = @XXSM,";
                    updateParams.Add(new OleDbParameter("@XXSM", DBNull.Value));
                }

                // ZJ is deliberately left out of the SET list because it identifies the row in the
                // where clause below, so the key itself cannot be changed through this method.
                if (!string.IsNullOrEmpty(entity.ZSXX))
                {
                    updateString += "[ZSXX] = @ZSXX,";
                    updateParams.Add(new OleDbParameter("@ZSXX", entity.ZSXX));
                }
                else
                {
                    updateString += "[ZSXX] = @ZSXX,";
                    updateParams.Add(new OleDbParameter("@ZSXX", DBNull.Value));
                }


                // Drops the comma after the last assignment. The list is never empty, because all
                // 12 fragments are appended whatever the entity holds.
                updateString = updateString.Substring(0, updateString.Length - 1);

                // The row is chosen by ZJ alone. If ZJ matches no row nothing is written, and if
                // several rows share it all of them are overwritten.
                updateString += " where ZJ = @ZJ";

                // @ZJ must be added after all the SET parameters, because its placeholder comes
                // last in the text.
                updateParams.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return this.ExecuteCompilation(updateString, updateParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="deleteGUID">删除条件GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_XXGL(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals the given value, using the same exact match as
                // QueryUC_SB_XXGLByGUID.
                string deleteString = @"delete from [UC_SB_XXGL] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> deleteParams = new List<OleDbParameter>();
                deleteParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // Returns the inherited ExecuteCompilation result unchanged, in the same way as
                // the insert and the update.
                return this.ExecuteCompilation(deleteString, deleteParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
