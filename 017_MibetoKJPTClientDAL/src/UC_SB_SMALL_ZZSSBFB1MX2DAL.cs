/*
 * Reads and writes rows of the UC_SB_SMALL_ZZSSBFB1MX2 table in the same way as
 * UC_SB_SMALL_ZZSSBFB1DAL. It builds parameterised SQL text and passes it to the VATBaseDAL
 * helpers ExecuteQuery and ExecuteCompilation. The constructor fills entityMap for the three
 * reads. Rows are keyed by ZJ for lookup, update and delete. The column set has BY1 in place of BY
 * and no XM, screening results carry no ordering clause, and there is no delete by CZWDBH. Empty
 * reads return null; insert and screen skip empty fields, while update rewrites all columns but
 * ZJ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_SMALL_ZZSSBFB1MX2DAL. 数据映射。
    /// </summary>
    public class UC_SB_SMALL_ZZSSBFB1MX2DAL : VATBaseDAL
    {   
        #region 构造类与字段

        /// <summary>
        /// Maps each of the eight columns to an entity member of the same name. Filled once by the
        /// constructor, it is passed with every ExecuteQuery call in this class.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造DAL类。
        /// </summary>
        public UC_SB_SMALL_ZZSSBFB1MX2DAL()
        {
            // Each name may be added only once, because Dictionary.Add throws ArgumentException on
            // a duplicate key and would make construction fail.
            entityMap.Add("BQFSE", "BQFSE");
            entityMap.Add("BQKCE", "BQKCE");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("QCYE", "QCYE");
            entityMap.Add("QMYE", "QMYE");
            entityMap.Add("ZJ", "ZJ");


        }

        #endregion
        
        #region 方法

        /// <summary>
        /// 根据队列编号查询一行记录。
        /// </summary>
        /// <param name="queryGUID">队列编号。</param>
        /// <returns>符合条件的行。</returns>
        public UC_SB_SMALL_ZZSSBFB1MX2Entity QueryUC_SB_SMALL_ZZSSBFB1MX2ByGUID(string queryGUID)
        {
            try
            {
                string sql = @"select * from [UC_SB_SMALL_ZZSSBFB1MX2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> commandParameters = new List<OleDbParameter>();
                // OleDb binds parameters by position, so in each method the order of additions
                // must follow the order of placeholders in the SQL text.
                commandParameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SMALL_ZZSSBFB1MX2Entity> entities = ExecuteQuery<UC_SB_SMALL_ZZSSBFB1MX2Entity>(sql, commandParameters, CommandType.Text, entityMap);
                // ZJ is matched exactly. Only the first returned row is kept if the key is shared,
                // and no match gives null instead of an exception.
                if (entities.Count > 0)
                {
                    return entities[0];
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
        /// 查询表中所有的数据。
        /// </summary>
        /// <returns>表中所有的数据。</returns>
        public List<UC_SB_SMALL_ZZSSBFB1MX2Entity> QueryUC_SB_SMALL_ZZSSBFB1MX2All()
        {
            try
            {
                string sql = @"select * from [UC_SB_SMALL_ZZSSBFB1MX2]";
                // The overload without a parameter list serves this placeholder-free statement.
                List<UC_SB_SMALL_ZZSSBFB1MX2Entity> entities = ExecuteQuery<UC_SB_SMALL_ZZSSBFB1MX2Entity>(sql, CommandType.Text, entityMap);
                // When the table is empty the result is null rather than an empty list, so callers
                // need a null check.
                if (entities.Count > 0)
                {
                    return entities;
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
        /// 查询表中符合条件的数据。
        /// </summary>
        /// <returns>表中符合条件的数据。</returns>
        public List<UC_SB_SMALL_ZZSSBFB1MX2Entity> ScreenUC_SB_SMALL_ZZSSBFB1MX2(UC_SB_SMALL_ZZSSBFB1MX2Entity entity)
        {
            try
            {
                // A null entity throws NullReferenceException at the first property read below,
                // and the exception reaches the caller.
                List<OleDbParameter> commandParameters = new System.Collections.Generic.List<OleDbParameter>();
                // Starting from 1=1 lets each optional condition be appended with " and" in any
                // combination. An entity with every field empty selects the whole table.
                string sql = @"select * from [UC_SB_SMALL_ZZSSBFB1MX2] where 1=1";
                // String fields are matched as substrings by wrapping the value in % wildcards
                // inside SQL, so a QCYE of "40" matches "1400". Null or empty strings add no
                // condition.
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += @" and [BQFSE] like '%'+@BQFSE+'%'";
                    commandParameters.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                if (!string.IsNullOrEmpty(entity.BQKCE))
                {
                    sql += @" and [BQKCE] like '%'+@BQKCE+'%'";
                    commandParameters.Add(new OleDbParameter("@BQKCE", entity.BQKCE));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += @" and [BY1] like '%'+@BY1+'%'";
                    commandParameters.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @" and [CZWDBH] like '%'+@CZWDBH+'%'";
                    commandParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is a nullable number tested with equality rather than like; without a
                // value it is not filtered.
                if (entity.CZWDXH.HasValue)
                {
                    sql += @" and [CZWDXH] = @CZWDXH";
                    commandParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += @" and [QCYE] like '%'+@QCYE+'%'";
                    commandParameters.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }
                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql += @" and [QMYE] like '%'+@QMYE+'%'";
                    commandParameters.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @" and [ZJ] like '%'+@ZJ+'%'";
                    commandParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // No order by is appended here, unlike the other table's screen, so rows come back
                // in whatever order the database returns them. Example: BY1 "a" alone gives where
                // 1=1 and [BY1] like '%'+@BY1+'%' with the single parameter @BY1.
                List<UC_SB_SMALL_ZZSSBFB1MX2Entity> entities = ExecuteQuery<UC_SB_SMALL_ZZSSBFB1MX2Entity>(sql, commandParameters, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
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
        /// 根据UC_SB_SMALL_ZZSSBFB1MX2Entity对象插入一行。
        /// </summary>
        /// <param name="entity">插入一行的对象。</param>
        /// <returns>成功插入的行数。</returns>
        public int InsertUC_SB_SMALL_ZZSSBFB1MX2(UC_SB_SMALL_ZZSSBFB1MX2Entity entity)
        {
            try
            {
                // Two passes over the same fields in the same order build the column list and then
                // the value list, so columns, placeholders and parameters stay aligned. Fields
                // that are null, empty, or CZWDXH without a value are omitted from the statement.
                string sql = @"insert into [UC_SB_SMALL_ZZSSBFB1MX2](";

                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "[BQFSE],";
                }
                if (!string.IsNullOrEmpty(entity.BQKCE))
                {
                    sql += "[BQKCE],";
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += "[BY1],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "[QCYE],";
                }
                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql += "[QMYE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Cuts the comma left after the last column name before the list is closed.
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";

                List<OleDbParameter> commandParameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "@BQFSE,";
                    commandParameters.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                if (!string.IsNullOrEmpty(entity.BQKCE))
                {
                    sql += "@BQKCE,";
                    commandParameters.Add(new OleDbParameter("@BQKCE", entity.BQKCE));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += "@BY1,";
                    commandParameters.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    commandParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
                    commandParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "@QCYE,";
                    commandParameters.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }
                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql += "@QMYE,";
                    commandParameters.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    commandParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trim for the placeholders. Example: only CZWDBH "b" and ZJ "k" set yields
                // insert into [UC_SB_SMALL_ZZSSBFB1MX2]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ).
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The count from ExecuteCompilation is returned as is; the summary calls it the
                // number of rows inserted.
                return ExecuteCompilation(sql, commandParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据UC_SB_SMALL_ZZSSBFB1MX2Entity对象更新一行，对象将更新除队列（ZJ）之外的数据。
        /// </summary>
        /// <param name="entity">更新一行的对象，对象队列（ZJ）为更新条件，值不能为空。</param>
        /// <returns>成功修改的行数。</returns>
        public int UpdateUC_SB_SMALL_ZZSSBFB1MX2(UC_SB_SMALL_ZZSSBFB1MX2Entity entity)
        {
            try
            {
                // Every column except ZJ is assigned on each call. An empty field, or CZWDXH
                // without a value, becomes DBNull and clears what was stored. Example: an entity
                // with only QMYE and ZJ set leaves QMYE updated and the other six columns NULL.
                string sql = @"update [UC_SB_SMALL_ZZSSBFB1MX2] set ";

                List<OleDbParameter> commandParameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "[BQFSE] = @BQFSE,";
                    commandParameters.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                else
                {
                    // Both branches write the same assignment text and differ only in the bound
                    // value, so the statement always carries seven assignments followed by the
                    // key.
                    sql += "[BQFSE] = @BQFSE,";
                    commandParameters.Add(new OleDbParameter("@BQFSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQKCE))
                {
                    sql += "[BQKCE] = @BQKCE,";
                    commandParameters.Add(new OleDbParameter("@BQKCE", entity.BQKCE));
                }
                else
                {
                    sql += "[BQKCE] = @BQKCE,";
                    commandParameters.Add(new OleDbParameter("@BQKCE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += "[BY1] = @BY1,";
                    commandParameters.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                else
                {
                    sql += "[BY1] = @BY1,";
                    commandParameters.Add(new OleDbParameter("@BY1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    commandParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    commandParameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    commandParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    commandParameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QCYE))
                {
                    sql += "[QCYE] = @QCYE,";
                    commandParameters.Add(new OleDbParameter("@QCYE", entity.QCYE));
                }
                else
                {
                    sql += "[QCYE] = @QCYE,";
                    commandParameters.Add(new OleDbParameter("@QCYE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QMYE))
                {
                    sql += "[QMYE] = @QMYE,";
                    commandParameters.Add(new OleDbParameter("@QMYE", entity.QMYE));
                }
                else
                {
                    sql += "[QMYE] = @QMYE,";
                    commandParameters.Add(new OleDbParameter("@QMYE", DBNull.Value));
                }
                // Trims the comma after [QMYE] = @QMYE, the final assignment, before the where
                // clause is added.
                sql = sql.Substring(0, sql.Length - 1);

                sql += @" where ZJ = @ZJ";
                // The key parameter goes last to match its position at the end of the text. ZJ
                // selects the row and is never itself modified; if no row has that ZJ, nothing
                // changes.
                commandParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, commandParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据对象队列，删除一行数据。
        /// </summary>
        /// <param name="deleteGUID">指定删除的队列。</param>
        /// <returns>成功删除的行数。</returns>
        public int DeleteUC_SB_SMALL_ZZSSBFB1MX2(string deleteGUID)
        {
            try
            {
                // Deletes only the row whose ZJ equals deleteGUID exactly; the summary describes
                // the return value as the number of rows removed.
                string sql = @"delete from [UC_SB_SMALL_ZZSSBFB1MX2] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> commandParameters = new List<OleDbParameter>();
                commandParameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, commandParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
