/*
 * Reads and writes rows of the UC_SB_SMALL_ZZSSBFB1 table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from VATBaseDAL. Each method builds its SQL as text with
 * OleDb parameters. The constructor fills entityMap once, and all three read methods pass it to
 * ExecuteQuery along with the entity type. Writes return ExecuteCompilation's result unchanged. ZJ
 * is the key for single-row lookup, update and delete, while CZWDBH can delete a whole group of
 * rows. Reads give null instead of an empty list when nothing matches; insert and screen use only
 * the fields an entity actually carries, but update writes every column except ZJ.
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
    /// UC_SB_SMALL_ZZSSBFB1DAL. 数据映射。
    /// </summary>
    public class UC_SB_SMALL_ZZSSBFB1DAL : VATBaseDAL
    {   
        #region 构造类与字段

        /// <summary>
        /// Pairs each column name with an entity member name; in all nine entries both sides are
        /// identical. Filled once in the constructor, it is handed unchanged to ExecuteQuery by the
        /// single-row, whole-table and screening reads.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造DAL类。
        /// </summary>
        public UC_SB_SMALL_ZZSSBFB1DAL()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so each column name may
            // appear only once in this list; constructing the class would fail otherwise.
            entityMap.Add("BQFSE", "BQFSE");
            entityMap.Add("BQKCE", "BQKCE");
            entityMap.Add("BY", "BY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("QCYE", "QCYE");
            entityMap.Add("QMYE", "QMYE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");


        }

        #endregion
        
        #region 方法

        /// <summary>
        /// 根据队列编号查询一行记录。
        /// </summary>
        /// <param name="queryGUID">队列编号。</param>
        /// <returns>符合条件的行。</returns>
        public UC_SB_SMALL_ZZSSBFB1Entity QueryUC_SB_SMALL_ZZSSBFB1ByGUID(string queryGUID)
        {
            try
            {
                string sql = @"select * from [UC_SB_SMALL_ZZSSBFB1] where [ZJ] = @QueryGUID";
                List<OleDbParameter> commandParameters = new List<OleDbParameter>();
                // OleDb binds command parameters by position, not by name. In every method,
                // parameters must be added in the same order their placeholders appear in the SQL
                // text, even though the names here happen to match.
                commandParameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SMALL_ZZSSBFB1Entity> entities = ExecuteQuery<UC_SB_SMALL_ZZSSBFB1Entity>(sql, commandParameters, CommandType.Text, entityMap);
                // The match on ZJ is exact. If several rows share the key, only the first row
                // ExecuteQuery returns is used; if none match, the caller gets null rather than an
                // exception.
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
        public List<UC_SB_SMALL_ZZSSBFB1Entity> QueryUC_SB_SMALL_ZZSSBFB1All()
        {
            try
            {
                string sql = @"select * from [UC_SB_SMALL_ZZSSBFB1]";
                // This overload takes no parameter list because the statement has no placeholders.
                List<UC_SB_SMALL_ZZSSBFB1Entity> entities = ExecuteQuery<UC_SB_SMALL_ZZSSBFB1Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating or counting.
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
        public List<UC_SB_SMALL_ZZSSBFB1Entity> ScreenUC_SB_SMALL_ZZSSBFB1(UC_SB_SMALL_ZZSSBFB1Entity entity)
        {
            try
            {
                // A null entity fails at the first property access below, and the
                // NullReferenceException reaches the caller through the catch.
                List<OleDbParameter> commandParameters = new System.Collections.Generic.List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter start with " and", whatever
                // combination of fields is set. With no fields set, the query returns the whole
                // table ordered by CZWDXH.
                string sql = @"select * from [UC_SB_SMALL_ZZSSBFB1] where 1=1";
                // Text fields match as substrings: the wildcards are concatenated around the
                // parameter inside SQL, so a BQFSE of "12" matches a stored "3120". A null or
                // empty string adds no filter at all.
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
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    sql += @" and [BY] like '%'+@BY+'%'";
                    commandParameters.Add(new OleDbParameter("@BY", entity.BY));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @" and [CZWDBH] like '%'+@CZWDBH+'%'";
                    commandParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is nullable and is compared for equality rather than with like. Leaving
                // it without a value adds no filter.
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
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += @" and [XM] like '%'+@XM+'%'";
                    commandParameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @" and [ZJ] like '%'+@ZJ+'%'";
                    commandParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Example: BQFSE "12" and CZWDXH 3 give where 1=1 and [BQFSE] like '%'+@BQFSE+'%'
                // and [CZWDXH] = @CZWDXH order by [CZWDXH]. The parameters are @BQFSE then
                // @CZWDXH, matching placeholder order.
                sql += @" order by [CZWDXH]";
                List<UC_SB_SMALL_ZZSSBFB1Entity> entities = ExecuteQuery<UC_SB_SMALL_ZZSSBFB1Entity>(sql, commandParameters, CommandType.Text, entityMap);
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
        /// 根据UC_SB_SMALL_ZZSSBFB1Entity对象插入一行。
        /// </summary>
        /// <param name="entity">插入一行的对象。</param>
        /// <returns>成功插入的行数。</returns>
        public int InsertUC_SB_SMALL_ZZSSBFB1(UC_SB_SMALL_ZZSSBFB1Entity entity)
        {
            try
            {
                // The column list and the value list are built in two passes that test the same
                // fields in the same order. That keeps the nth column aligned with the nth
                // placeholder and the nth parameter. Null or empty fields are left out entirely,
                // so those columns take whatever the table supplies for omitted columns.
                string sql = @"insert into [UC_SB_SMALL_ZZSSBFB1](";

                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "[BQFSE],";
                }
                if (!string.IsNullOrEmpty(entity.BQKCE))
                {
                    sql += "[BQKCE],";
                }
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    // Square brackets surround every column name; they also let the reserved word
                    // BY serve as a column identifier.
                    sql += "[BY],";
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
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the comma that follows the last listed column before the list is closed.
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
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    sql += "@BY,";
                    commandParameters.Add(new OleDbParameter("@BY", entity.BY));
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
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
                    commandParameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    commandParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trim for the value list. Example: an entity with only BQFSE "5" and ZJ "a"
                // yields insert into [UC_SB_SMALL_ZZSSBFB1]([BQFSE],[ZJ]) values (@BQFSE,@ZJ).
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The summary describes this value as the number of rows inserted.
                return ExecuteCompilation(sql, commandParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据UC_SB_SMALL_ZZSSBFB1Entity对象更新一行，对象将更新除队列（ZJ）之外的数据。
        /// </summary>
        /// <param name="entity">更新一行的对象，对象队列（ZJ）为更新条件，值不能为空。</param>
        /// <returns>成功修改的行数。</returns>
        public int UpdateUC_SB_SMALL_ZZSSBFB1(UC_SB_SMALL_ZZSSBFB1Entity entity)
        {
            try
            {
                // Unlike insert, update assigns every column except ZJ on each call. A null or
                // empty field, or CZWDXH without a value, is sent as DBNull and clears the stored
                // value. Example: an entity with only BQFSE and ZJ set updates that row's BQFSE
                // and sets the other seven columns to NULL.
                string sql = @"update [UC_SB_SMALL_ZZSSBFB1] set ";

                List<OleDbParameter> commandParameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BQFSE))
                {
                    sql += "[BQFSE] = @BQFSE,";
                    commandParameters.Add(new OleDbParameter("@BQFSE", entity.BQFSE));
                }
                else
                {
                    // Both branches emit the same assignment and differ only in the parameter
                    // value, so the statement always has eight assignments plus the key
                    // placeholder.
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
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    sql += "[BY] = @BY,";
                    commandParameters.Add(new OleDbParameter("@BY", entity.BY));
                }
                else
                {
                    sql += "[BY] = @BY,";
                    commandParameters.Add(new OleDbParameter("@BY", DBNull.Value));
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
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    commandParameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    commandParameters.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // Removes the comma after the final assignment, [XM] = @XM, so the where clause
                // can follow.
                sql = sql.Substring(0, sql.Length - 1);

                sql += @" where ZJ = @ZJ";
                // @ZJ is added last because its placeholder comes last in the text. ZJ only
                // selects the row and is never changed here; if no row has this ZJ, nothing is
                // updated.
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
        public int DeleteUC_SB_SMALL_ZZSSBFB1(string deleteGUID)
        {
            try
            {
                // Removes the row whose ZJ equals deleteGUID exactly; the summary describes the
                // result as the count of rows deleted.
                string sql = @"delete from [UC_SB_SMALL_ZZSSBFB1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> commandParameters = new List<OleDbParameter>();
                commandParameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, commandParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据对象CZWDBH，删除数据。
        /// </summary>
        /// <param name="CZWDBH">指定删除的CZWDBH。</param>
        /// <returns>成功删除的行数。</returns>
        public int DeleteUC_SB_SMALL_ZZSSBFB1ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the ZJ delete, this removes every row that shares the given CZWDBH, so
                // one call can delete many rows or none.
                string sql = @"delete from [UC_SB_SMALL_ZZSSBFB1] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> commandParameters = new List<OleDbParameter>();
                commandParameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));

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
