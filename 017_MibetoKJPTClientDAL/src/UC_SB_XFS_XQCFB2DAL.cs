/*
 * Gives create, read, update and delete access to the UC_SB_XFS_XQCFB2 table by building
 * parameterized SQL text on each call and running it through the inherited ExecuteQuery and
 * ExecuteCompilation helpers. Reads pass the shared entityMap, filled once in the constructor, to
 * ExecuteQuery and get back entity lists, which are turned into null when no row matches. Insert,
 * update and the screening query walk the entity's string properties in one fixed order, appending
 * SQL fragments and OleDbParameter objects in step, because OLE DB text commands bind parameters
 * by position rather than by name. ZJ serves as the row key for lookup, update and the first
 * delete, while a second delete filters on CZWDBH.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// ExecuteQuery and ExecuteCompilation are not defined here and come from XFSBaseDAL; the only
    /// per-instance state is entityMap, which is never changed after construction.
    /// </summary>
    public class UC_SB_XFS_XQCFB2DAL : XFSBaseDAL
    {    
        /// <summary>
        /// Holds thirteen entries, each column name paired with an identical string, and is handed
        /// to all three ExecuteQuery calls in this class.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        
        public UC_SB_XFS_XQCFB2DAL()
        {
            // Dictionary.Add throws on a repeated key, so a new column must be added here exactly
            // once; entries are written only in this constructor and read later.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CYC10", "CYC10");
            entityMap.Add("CYC10_15", "CYC10_15");
            entityMap.Add("CYC15_20", "CYC15_20");
            entityMap.Add("CYC20_25", "CYC20_25");
            entityMap.Add("CYC25_30", "CYC25_30");
            entityMap.Add("CYC30_40", "CYC30_40");
            entityMap.Add("CYC40", "CYC40");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZQXSYKC", "ZQXSYKC");
        }

        #region 对基表UC_SB_XFS_XQCFB2的查询操作
        /// <summary>
        /// 根据UC_SB_XFS_XQCFB2的主键查询
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>UC_SB_XFS_XQCFB2对象</returns>
        public UC_SB_XFS_XQCFB2Entity QueryUC_SB_XFS_XQCFB2ByGUID(string queryGUID)
        {
            // Any exception from building or running the query reaches the caller through the
            // catch below; nothing is swallowed or logged here.
            try
            {
                // 拼写查询使用的sql语句
                string sqlQuery = "select * from [UC_SB_XFS_XQCFB2] where [ZJ] = @QueryGUID";

                // 构建查询中使用的参数
                List<OleDbParameter> paramers = new List<OleDbParameter>();
                // The placeholder in the SQL and this parameter share one name and one position,
                // which keeps the single value bound whether the provider matches by name or by
                // order.
                paramers.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // entityMap goes along with the SQL so the helper can fill UC_SB_XFS_XQCFB2Entity
                // objects from the returned rows.
                List<UC_SB_XFS_XQCFB2Entity> queryResult
                    = ExecuteQuery<UC_SB_XFS_XQCFB2Entity>(sqlQuery, paramers, CommandType.Text, entityMap);

                // 如果返回的结果不为空
                if (queryResult.Count > 0)
                {
                    // The filter is an exact match on ZJ; if several rows shared one ZJ value,
                    // only the first row ExecuteQuery returned would be given back.
                    return queryResult[0];
                }

                // 代码到达这里说明后台数据库中没有符合条件的信息
                return null;
            }
            catch(Exception ae)
            {
                throw ae;
            }
        }

        /// <summary>
        /// 查询UC_SB_XFS_XQCFB2表中的全部数据
        /// </summary>
        /// <returns>UC_SB_XFS_XQCFB2表中的全部数据</returns> 
        public List<UC_SB_XFS_XQCFB2Entity> QueryUC_SB_XFS_XQCFB2All()
        {
            // Reads every row with no filter and no ordering, so row order is whatever the
            // database returns.
            try
            {
                // 拼写查询使用的sql语句
                string sqlQuery = "select * from [UC_SB_XFS_XQCFB2]";

                List<UC_SB_XFS_XQCFB2Entity> queryResult = ExecuteQuery<UC_SB_XFS_XQCFB2Entity>(sqlQuery, CommandType.Text, entityMap);

                // 如果返回的结果不为空
                if (queryResult.Count > 0)
                {
                    // An empty table yields null here, not an empty list, so callers must check
                    // for null before iterating.
                    return queryResult;
                }

                // 代码到达这里说明后台数据库中没有符合条件的信息
                return null;
            }
            catch (Exception ae)
            {
                throw ae;
            }
        }

        /// <summary>
        /// 对UC_SB_XFS_XQCFB2表进行筛选
        /// </summary>
        /// <returns>符合条件的数据集</returns>
        public List<UC_SB_XFS_XQCFB2Entity> ScreenUC_SB_XFS_XQCFB2(UC_SB_XFS_XQCFB2Entity entity)
        {
            // entity must not be null, because every condition below reads one of its properties;
            // a null entity fails on the first check before any SQL runs.
            try
            {
                // 构建查询中需要使用的参数列表
                List<OleDbParameter> paramers = new List<OleDbParameter>();

                // 拼写要执行的sql语句
                string sqlQuery = "select * from [UC_SB_XFS_XQCFB2] where 1=1";

                // Starting from "where 1=1" lets each active filter begin with " and" regardless
                // of which ones came before. For example, BBXMMC = "abc" and CZWDBH = "01" with
                // all else empty gives "where 1=1 and [BBXMMC] like '%'+@BBXMMC+'%' and [CZWDBH]
                // like '%'+@CZWDBH+'%' order by CZWDXH".
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The wildcards are joined to the parameter inside SQL, so each filter is a
                    // substring match and the user value never becomes part of the SQL text
                    // itself.
                    sqlQuery += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter is added right after its placeholder so the list order always
                    // follows the order the placeholders appear in the statement.
                    paramers.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlQuery += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paramers.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                // Null and empty strings are treated alike: either one leaves the column out of
                // the filter.
                if (!string.IsNullOrEmpty(entity.CYC10))
                {
                    sqlQuery += " and [CYC10] like '%'+@CYC10+'%'";
                    paramers.Add(new OleDbParameter("@CYC10", entity.CYC10));
                }

                if (!string.IsNullOrEmpty(entity.CYC10_15))
                {
                    sqlQuery += " and [CYC10_15] like '%'+@CYC10_15+'%'";
                    paramers.Add(new OleDbParameter("@CYC10_15", entity.CYC10_15));
                }

                if (!string.IsNullOrEmpty(entity.CYC15_20))
                {
                    sqlQuery += " and [CYC15_20] like '%'+@CYC15_20+'%'";
                    paramers.Add(new OleDbParameter("@CYC15_20", entity.CYC15_20));
                }

                if (!string.IsNullOrEmpty(entity.CYC20_25))
                {
                    sqlQuery += " and [CYC20_25] like '%'+@CYC20_25+'%'";
                    paramers.Add(new OleDbParameter("@CYC20_25", entity.CYC20_25));
                }

                if (!string.IsNullOrEmpty(entity.CYC25_30))
                {
                    sqlQuery += " and [CYC25_30] like '%'+@CYC25_30+'%'";
                    paramers.Add(new OleDbParameter("@CYC25_30", entity.CYC25_30));
                }

                if (!string.IsNullOrEmpty(entity.CYC30_40))
                {
                    sqlQuery += " and [CYC30_40] like '%'+@CYC30_40+'%'";
                    paramers.Add(new OleDbParameter("@CYC30_40", entity.CYC30_40));
                }

                if (!string.IsNullOrEmpty(entity.CYC40))
                {
                    sqlQuery += " and [CYC40] like '%'+@CYC40+'%'";
                    paramers.Add(new OleDbParameter("@CYC40", entity.CYC40));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlQuery += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramers.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sqlQuery += " and [CZWDXH] like '%'+@CZWDXH+'%'";
                    paramers.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                // The key column is also matched by substring here, so a short ZJ value can return
                // many rows, unlike the exact match in QueryUC_SB_XFS_XQCFB2ByGUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlQuery += " and [ZJ] like '%'+@ZJ+'%'";
                    paramers.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.ZQXSYKC))
                {
                    sqlQuery += " and [ZQXSYKC] like '%'+@ZQXSYKC+'%'";
                    paramers.Add(new OleDbParameter("@ZQXSYKC", entity.ZQXSYKC));
                }     

                // Sorting is appended after all filters; with every property empty the statement
                // becomes the whole table ordered by CZWDXH.
                sqlQuery += " order by CZWDXH";

                // paramers may be empty when no filter applies, and the statement then carries no
                // placeholders.
                List<UC_SB_XFS_XQCFB2Entity> queryResult = ExecuteQuery<UC_SB_XFS_XQCFB2Entity>(sqlQuery, paramers, CommandType.Text, entityMap);

                // 如果返回的结果不为空
                if (queryResult.Count > 0)
                {
                    // No matching rows gives null rather than an empty list, the same contract as
                    // the other two queries.
                    return queryResult;
                }

                // 代码到达这里说明后台数据库中没有符合条件的信息
                return null;
            }
            catch (Exception ae)
            {
                throw ae;
            }
        }
        #endregion

        #region 对基表UC_SB_XFS_XQCFB2的插入操作
        /// <summary>
        /// 对UC_SB_XFS_XQCFB2的插入操作
        /// </summary>
        /// <param name="entity">保存需要插入的信息的对象</param>
        /// <returns>0：UC_SB_XFS_XQCFB2插入失败  1：UC_SB_XFS_XQCFB2插入成功</returns>
        public int InsertUC_SB_XFS_XQCFB2(UC_SB_XFS_XQCFB2Entity entity)
        {
            // Only non-empty properties become columns, so an omitted column receives the table's
            // default or NULL as the database defines it.
            try
            {
                // 拼写插入时执行的sql语句
                string sqlInsert = "insert into [UC_SB_XFS_XQCFB2](";
                // This first pass builds the column list; each selected name ends with a comma
                // that is trimmed once the list is complete.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlInsert += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlInsert += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CYC10))
                {
                    sqlInsert += "[CYC10],";
                }
                if (!string.IsNullOrEmpty(entity.CYC10_15))
                {
                    sqlInsert += "[CYC10_15],";
                }
                if (!string.IsNullOrEmpty(entity.CYC15_20))
                {
                    sqlInsert += "[CYC15_20],";
                }
                if (!string.IsNullOrEmpty(entity.CYC20_25))
                {
                    sqlInsert += "[CYC20_25],";
                }
                if (!string.IsNullOrEmpty(entity.CYC25_30))
                {
                    sqlInsert += "[CYC25_30],";
                }
                if (!string.IsNullOrEmpty(entity.CYC30_40))
                {
                    sqlInsert += "[CYC30_40],";
                }
                if (!string.IsNullOrEmpty(entity.CYC40))
                {
                    sqlInsert += "[CYC40],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlInsert += "[CZWDBH],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sqlInsert += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlInsert += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZQXSYKC))
                {
                    sqlInsert += "[ZQXSYKC],";
                }

                // 去掉结尾的逗号
                sqlInsert = sqlInsert.Substring(0, sqlInsert.Length - 1);
                // The Substring above removed the trailing comma from the column list before the
                // values section is opened.
                sqlInsert += ") values (";

                // 构建插入使用的参数
                List<OleDbParameter> paramers = new List<OleDbParameter>();
                // This second pass must test the same properties in the same order as the column
                // pass, so the nth column, the nth placeholder and the nth parameter line up;
                // changing one pass without the other shifts values into the wrong columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlInsert += "@BBXMBM,";
                    paramers.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlInsert += "@BBXMMC,";
                    paramers.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.CYC10))
                {
                    sqlInsert += "@CYC10,";
                    paramers.Add(new OleDbParameter("@CYC10", entity.CYC10));
                }

                if (!string.IsNullOrEmpty(entity.CYC10_15))
                {
                    sqlInsert += "@CYC10_15,";
                    paramers.Add(new OleDbParameter("@CYC10_15", entity.CYC10_15));
                }

                if (!string.IsNullOrEmpty(entity.CYC15_20))
                {
                    sqlInsert += "@CYC15_20,";
                    paramers.Add(new OleDbParameter("@CYC15_20", entity.CYC15_20));
                }

                if (!string.IsNullOrEmpty(entity.CYC20_25))
                {
                    sqlInsert += "@CYC20_25,";
                    paramers.Add(new OleDbParameter("@CYC20_25", entity.CYC20_25));
                }

                if (!string.IsNullOrEmpty(entity.CYC25_30))
                {
                    sqlInsert += "@CYC25_30,";
                    paramers.Add(new OleDbParameter("@CYC25_30", entity.CYC25_30));
                }

                if (!string.IsNullOrEmpty(entity.CYC30_40))
                {
                    sqlInsert += "@CYC30_40,";
                    paramers.Add(new OleDbParameter("@CYC30_40", entity.CYC30_40));
                }

                if (!string.IsNullOrEmpty(entity.CYC40))
                {
                    sqlInsert += "@CYC40,";
                    paramers.Add(new OleDbParameter("@CYC40", entity.CYC40));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlInsert += "@CZWDBH,";
                    paramers.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sqlInsert += "@CZWDXH,";
                    paramers.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                // ZJ is inserted only when non-empty, like every other column, so whether a key is
                // present depends on what the caller filled in.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlInsert += "@ZJ,";
                    paramers.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.ZQXSYKC))
                {
                    sqlInsert += "@ZQXSYKC,";
                    paramers.Add(new OleDbParameter("@ZQXSYKC", entity.ZQXSYKC));
                }

                // 去掉结尾的逗号
                sqlInsert = sqlInsert.Substring(0, sqlInsert.Length - 1);
                // With only BBXMBM = "A" and ZJ = "k" set, the finished text is "insert into
                // [UC_SB_XFS_XQCFB2]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)" with two parameters, and
                // ExecuteCompilation's result is returned unchanged.
                sqlInsert += ")";

                // 执行插入，并返回插入结果
                return ExecuteCompilation(sqlInsert, paramers, CommandType.Text);
            }
            catch(Exception ae)
            {
                throw ae;
            }
        }
        #endregion

        #region 对基表UC_SB_XFS_XQCFB2的更新操作
        /// <summary>
        /// 对UC_SB_XFS_XQCFB2的更新操作，根据主键更新
        /// </summary>
        /// <param name="entity">需要更新的实体</param>
        /// <returns>-1：更新失败；1：更新成功</returns>
        public int UpdateUC_SB_XFS_XQCFB2(UC_SB_XFS_XQCFB2Entity entity)
        {
            // Unlike insert, the SET list always names every column except ZJ, so the statement
            // shape is fixed and only the bound values vary.
            try
            {
                // 构建更新时执行的sql语句
                string sqlUpdate = "update [UC_SB_XFS_XQCFB2] set ";

                // 构建更新的参数列表
                List<OleDbParameter> paramers = new List<OleDbParameter>();
                // Both branches append the same SQL; only the bound value differs. A null or empty
                // property writes DBNull, so this is a full overwrite: any property the caller
                // leaves empty clears that column in the stored row.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlUpdate += "BBXMBM = @BBXMBM,";
                    paramers.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlUpdate += "BBXMBM = @BBXMBM,";
                    // DBNull.Value is what makes the provider send SQL NULL for this column.
                    paramers.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlUpdate += "BBXMMC = @BBXMMC,";
                    paramers.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlUpdate += "BBXMMC = @BBXMMC,";
                    paramers.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CYC10))
                {
                    sqlUpdate += "CYC10 = @CYC10,";
                    paramers.Add(new OleDbParameter("@CYC10", entity.CYC10));
                }
                else
                {
                    sqlUpdate += "CYC10 = @CYC10,";
                    paramers.Add(new OleDbParameter("@CYC10", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CYC10_15))
                {
                    sqlUpdate += "CYC10_15 = @CYC10_15,";
                    paramers.Add(new OleDbParameter("@CYC10_15", entity.CYC10_15));
                }
                else
                {
                    sqlUpdate += "CYC10_15 = @CYC10_15,";
                    paramers.Add(new OleDbParameter("@CYC10_15", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CYC15_20))
                {
                    sqlUpdate += "CYC15_20 = @CYC15_20,";
                    paramers.Add(new OleDbParameter("@CYC15_20", entity.CYC15_20));
                }
                else
                {
                    sqlUpdate += "CYC15_20 = @CYC15_20,";
                    paramers.Add(new OleDbParameter("@CYC15_20", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CYC20_25))
                {
                    sqlUpdate += "CYC20_25 = @CYC20_25,";
                    paramers.Add(new OleDbParameter("@CYC20_25", entity.CYC20_25));
                }
                else
                {
                    sqlUpdate += "CYC20_25 = @CYC20_25,";
                    paramers.Add(new OleDbParameter("@CYC20_25", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CYC25_30))
                {
                    sqlUpdate += "CYC25_30 = @CYC25_30,";
                    paramers.Add(new OleDbParameter("@CYC25_30", entity.CYC25_30));
                }
                else
                {
                    sqlUpdate += "CYC25_30 = @CYC25_30,";
                    paramers.Add(new OleDbParameter("@CYC25_30", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CYC30_40))
                {
                    sqlUpdate += "CYC30_40 = @CYC30_40,";
                    paramers.Add(new OleDbParameter("@CYC30_40", entity.CYC30_40));
                }
                else
                {
                    sqlUpdate += "CYC30_40 = @CYC30_40,";
                    paramers.Add(new OleDbParameter("@CYC30_40", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CYC40))
                {
                    sqlUpdate += "CYC40 = @CYC40,";
                    paramers.Add(new OleDbParameter("@CYC40", entity.CYC40));
                }
                else
                {
                    sqlUpdate += "CYC40 = @CYC40,";
                    paramers.Add(new OleDbParameter("@CYC40", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlUpdate += "CZWDBH = @CZWDBH,";
                    paramers.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlUpdate += "CZWDBH = @CZWDBH,";
                    paramers.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sqlUpdate += "CZWDXH = @CZWDXH,";
                    paramers.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlUpdate += "CZWDXH = @CZWDXH,";
                    paramers.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                // ZQXSYKC is the last SET column; ZJ is left out of SET so the key value used to
                // locate the row is never rewritten.
                if (!string.IsNullOrEmpty(entity.ZQXSYKC))
                {
                    sqlUpdate += "ZQXSYKC = @ZQXSYKC,";
                    paramers.Add(new OleDbParameter("@ZQXSYKC", entity.ZQXSYKC));
                }
                else
                {
                    sqlUpdate += "ZQXSYKC = @ZQXSYKC,";
                    paramers.Add(new OleDbParameter("@ZQXSYKC", System.DBNull.Value));
                }


                // 去掉末尾的逗号 并添加限制条件
                sqlUpdate = sqlUpdate.Substring(0, sqlUpdate.Length - 1);
                // The key placeholder comes last in the text, and its parameter is added after all
                // SET parameters, keeping positional binding aligned.
                sqlUpdate += " where ZJ = @ZJ";                    
                // The row is found by exact equality on ZJ; if no row has this value, the
                // statement changes nothing.
                paramers.Add(new OleDbParameter("@ZJ", entity.ZJ));
  

                // 执行更新并返回更新结果
                return ExecuteCompilation(sqlUpdate, paramers, CommandType.Text);
            }
            catch(Exception ae)
            {
                throw ae;
            }
        }
        #endregion

        #region 对基表UC_SB_XFS_XQCFB2的删除操作
        /// <summary>
        /// 对UC_SB_XFS_XQCFB2的删除操作
        /// </summary>
        /// <param name="deleteGUID">查询的条件</param>
        /// <returns>0：删除失败；1：删除成功</returns>
        public int DeleteUC_SB_XFS_XQCFB2(string deleteGUID)
        {
            // Removes rows whose ZJ equals deleteGUID exactly; failures reach the caller through
            // the catch below.
            try
            {
                // 构建执行删除时使用的 sql-delete语句       
                string sqlDelete = "delete from [UC_SB_XFS_XQCFB2] where [ZJ] = @DeleteGUID";

                // 构建执行删除时使用的参数
                List<OleDbParameter> paramers = new List<OleDbParameter>();
                // Only one parameter is bound, so its name and position both match the single
                // placeholder.
                paramers.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // 执行删除并获取执行结果
                return ExecuteCompilation(sqlDelete, paramers, CommandType.Text);

            }
            catch(Exception ae)
            {
                throw ae;
            }
        }

        /// <summary>
        /// 对UC_SB_XFS_XQCFB2的删除操作
        /// </summary>
        /// <param name="CZWDBH">查询的条件</param>
        /// <returns>0：删除失败；1：删除成功</returns>
        public int DeleteUC_SB_XFS_XQCFB2ByCZWDBH(string CZWDBH)
        {
            // Matches CZWDBH by exact equality, not the substring LIKE used in screening, and
            // removes every row that has this value, which may be more than one.
            try
            {
                // 构建执行删除时使用的 sql-delete语句       
                string sqlDelete = "delete from [UC_SB_XFS_XQCFB2] where [CZWDBH] = @CZWDBH";

                // 构建执行删除时使用的参数
                List<OleDbParameter> paramers = new List<OleDbParameter>();
                // The parameter reuses the column name as its placeholder name, and as the only
                // parameter it lines up by position as well.
                paramers.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // 执行删除并获取执行结果
                return ExecuteCompilation(sqlDelete, paramers, CommandType.Text);

            }
            catch (Exception ae)
            {
                throw ae;
            }
        }
        #endregion
    }
}
