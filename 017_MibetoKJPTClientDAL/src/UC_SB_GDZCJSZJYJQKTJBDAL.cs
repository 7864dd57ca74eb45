/*
 * Provides create, read, search, update and delete operations on the [UC_SB_GDZCJSZJYJQKTJB] table
 * through OleDb, turning each request into SQL text with a matching list of OleDbParameter
 * objects. Each method builds the statement and its parameters together, then hands both to an
 * inherited BaseDAL helper: ExecuteQuery for reads, which also receives entityMap, and
 * ExecuteCompilation for writes. Reads return entities or null, and writes return the helper's int
 * result unchanged. OleDb binds parameters by their position in the command text, so every method
 * adds them in the same order as their placeholders appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access class for one table, inheriting ExecuteQuery and ExecuteCompilation from
    /// BaseDAL. It keeps no state other than entityMap, which is filled once in the constructor and
    /// only read afterwards.
    /// </summary>
    public class UC_SB_GDZCJSZJYJQKTJBDAL : BaseDAL
    {
        /// <summary>
        /// Name map passed to every ExecuteQuery call in this class. Each key equals its value, so
        /// column names and entity property names are treated as the same.
        /// </summary>
        private Dictionary<string,string> entityMap = new Dictionary<string,string>();

        /// <summary>
        /// Registers the 16 column names of the table in entityMap. A name that is left out here is
        /// not in the map the query helper receives.
        /// </summary>
        public UC_SB_GDZCJSZJYJQKTJBDAL()
        {
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("FWJZW_BQZJ","FWJZW_BQZJ");
            entityMap.Add("FWJZW_LJZJ","FWJZW_LJZJ");
            entityMap.Add("FWJZW_YZ","FWJZW_YZ");
            entityMap.Add("HJ_BQZJ_JSZJE","HJ_BQZJ_JSZJE");
            entityMap.Add("HJ_BQZJ_ZCZJE","HJ_BQZJ_ZCZJE");
            entityMap.Add("HJ_LJZJ_JSZJE","HJ_LJZJ_JSZJE");
            entityMap.Add("HJ_LJZJ_ZCZJE","HJ_LJZJ_ZCZJE");
            entityMap.Add("HJ_YZ","HJ_YZ");
            entityMap.Add("JQSBHQTGDZC_BQZJ","JQSBHQTGDZC_BQZJ");
            entityMap.Add("JQSBHQTGDZC_LJZJ","JQSBHQTGDZC_LJZJ");
            entityMap.Add("JQSBHQTGDZC_YZ","JQSBHQTGDZC_YZ");
            entityMap.Add("ZJ","ZJ");
        }
        /// <summary>
        /// Looks up a single row by its [ZJ] value. Returns the first entity the helper yields, or
        /// null when no row matches.
        /// </summary>
        public UC_SB_GDZCJSZJYJQKTJBEntity QueryUC_SB_GDZCJSZJYJQKTJBByGUID(string queryGUID)
        {
            try
            {
                // The match is exact equality, not LIKE. A null queryGUID is passed through
                // unchanged as the parameter value.
                string sql = "select * from [UC_SB_GDZCJSZJYJQKTJB] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // The call that takes a parameter list is used here. The no-parameter overload is
                // used by QueryUC_SB_GDZCJSZJYJQKTJBAll.
                List<UC_SB_GDZCJSZJYJQKTJBEntity> entities = ExecuteQuery<UC_SB_GDZCJSZJYJQKTJBEntity>(sql, parms, CommandType.Text, entityMap);
                // If several rows share the same [ZJ], only the first one the helper returns is
                // kept. The rest are dropped without a signal.
                if (entities.Count > 0)
                {
                    return entities[0];
                }
                // Callers must check for null, because a missing row does not raise an exception.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reads every row of the table with no filter and no ORDER BY. The row order is whatever
        /// the provider returns.
        /// </summary>
        public List<UC_SB_GDZCJSZJYJQKTJBEntity> QueryUC_SB_GDZCJSZJYJQKTJBAll()
        {
            try{
                string sql = "select * from [UC_SB_GDZCJSZJYJQKTJB]";

                // This overload takes no parameter list, since the statement has no placeholders.
                List<UC_SB_GDZCJSZJYJQKTJBEntity> entities = ExecuteQuery<UC_SB_GDZCJSZJYJQKTJBEntity>(sql, CommandType.Text, entityMap);
                if(entities.Count>0)
                {
                    return entities;
                }
                // An empty table gives null, not an empty list. Callers must null-check before
                // iterating or reading Count.
                return null;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds a filtered SELECT from whichever fields of the entity are set. Unset string
        /// fields and a CZWDXH with no value add no condition. Passing a null entity throws at the
        /// first property read. That exception reaches the caller through the rethrow.
        /// </summary>
        public List<UC_SB_GDZCJSZJYJQKTJBEntity> ScreenUC_SB_GDZCJSZJYJQKTJB(UC_SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional condition that follows begin with "
                // and". No check is needed for whether it is the first one.
                string sql = "select * from [UC_SB_GDZCJSZJYJQKTJB] where 1=1";
                                
                            // A string field adds a condition only when it is neither null nor
                            // empty. An empty string therefore means "no filter" for that column.
                            // It does not mean "match empty values".
                            if (!string.IsNullOrEmpty(entity.BBXMBM))
                            {
                                // The value is wrapped in % wildcards on the SQL side, so this is
                                // a substring match. For example, "12" matches "0123".
                                sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                                parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                            }
                            if (!string.IsNullOrEmpty(entity.BBXMMC))
                            {
                                sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                                parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                            }
                            if (!string.IsNullOrEmpty(entity.CZWDBH))
                            {
                                sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                                parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                            }
                            // CZWDXH is the only filter that uses equality rather than LIKE, and
                            // it applies whenever it has a value, zero included. For example,
                            // CZWDXH = 0 adds "[CZWDXH] = @CZWDXH" with 0 bound to it.
                            if (entity.CZWDXH.HasValue)
                            {
                                sql += " and [CZWDXH] = @CZWDXH";
                                parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                            }
                            if (!string.IsNullOrEmpty(entity.FWJZW_BQZJ))
                            {
                                sql += " and [FWJZW_BQZJ] like '%'+@FWJZW_BQZJ+'%'";
                                parms.Add(new OleDbParameter("@FWJZW_BQZJ", entity.FWJZW_BQZJ));
                            }
                            if (!string.IsNullOrEmpty(entity.FWJZW_LJZJ))
                            {
                                sql += " and [FWJZW_LJZJ] like '%'+@FWJZW_LJZJ+'%'";
                                parms.Add(new OleDbParameter("@FWJZW_LJZJ", entity.FWJZW_LJZJ));
                            }
                            if (!string.IsNullOrEmpty(entity.FWJZW_YZ))
                            {
                                sql += " and [FWJZW_YZ] like '%'+@FWJZW_YZ+'%'";
                                parms.Add(new OleDbParameter("@FWJZW_YZ", entity.FWJZW_YZ));
                            }
                            if (!string.IsNullOrEmpty(entity.HJ_BQZJ_JSZJE))
                            {
                                sql += " and [HJ_BQZJ_JSZJE] like '%'+@HJ_BQZJ_JSZJE+'%'";
                                parms.Add(new OleDbParameter("@HJ_BQZJ_JSZJE", entity.HJ_BQZJ_JSZJE));
                            }
                            if (!string.IsNullOrEmpty(entity.HJ_BQZJ_ZCZJE))
                            {
                                sql += " and [HJ_BQZJ_ZCZJE] like '%'+@HJ_BQZJ_ZCZJE+'%'";
                                parms.Add(new OleDbParameter("@HJ_BQZJ_ZCZJE", entity.HJ_BQZJ_ZCZJE));
                            }
                            if (!string.IsNullOrEmpty(entity.HJ_LJZJ_JSZJE))
                            {
                                sql += " and [HJ_LJZJ_JSZJE] like '%'+@HJ_LJZJ_JSZJE+'%'";
                                parms.Add(new OleDbParameter("@HJ_LJZJ_JSZJE", entity.HJ_LJZJ_JSZJE));
                            }
                            if (!string.IsNullOrEmpty(entity.HJ_LJZJ_ZCZJE))
                            {
                                sql += " and [HJ_LJZJ_ZCZJE] like '%'+@HJ_LJZJ_ZCZJE+'%'";
                                parms.Add(new OleDbParameter("@HJ_LJZJ_ZCZJE", entity.HJ_LJZJ_ZCZJE));
                            }
                            if (!string.IsNullOrEmpty(entity.HJ_YZ))
                            {
                                sql += " and [HJ_YZ] like '%'+@HJ_YZ+'%'";
                                parms.Add(new OleDbParameter("@HJ_YZ", entity.HJ_YZ));
                            }
                            if (!string.IsNullOrEmpty(entity.JQSBHQTGDZC_BQZJ))
                            {
                                sql += " and [JQSBHQTGDZC_BQZJ] like '%'+@JQSBHQTGDZC_BQZJ+'%'";
                                parms.Add(new OleDbParameter("@JQSBHQTGDZC_BQZJ", entity.JQSBHQTGDZC_BQZJ));
                            }
                            if (!string.IsNullOrEmpty(entity.JQSBHQTGDZC_LJZJ))
                            {
                                sql += " and [JQSBHQTGDZC_LJZJ] like '%'+@JQSBHQTGDZC_LJZJ+'%'";
                                parms.Add(new OleDbParameter("@JQSBHQTGDZC_LJZJ", entity.JQSBHQTGDZC_LJZJ));
                            }
                            if (!string.IsNullOrEmpty(entity.JQSBHQTGDZC_YZ))
                            {
                                sql += " and [JQSBHQTGDZC_YZ] like '%'+@JQSBHQTGDZC_YZ+'%'";
                                parms.Add(new OleDbParameter("@JQSBHQTGDZC_YZ", entity.JQSBHQTGDZC_YZ));
                            }
                            // The key column is filtered with a substring LIKE here, unlike the
                            // exact match in QueryUC_SB_GDZCJSZJYJQKTJBByGUID. A partial key can
                            // therefore return several rows.
                            if (!string.IsNullOrEmpty(entity.ZJ))
                            {
                                sql += " and [ZJ] like '%'+@ZJ+'%'";
                                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                            }
                // Results are sorted by [CZWDXH]. As a trace, an entity with only BBXMMC = "abc"
                // and CZWDXH = 3 produces "select * from [UC_SB_GDZCJSZJYJQKTJB] where 1=1 and
                // [BBXMMC] like '%'+@BBXMMC+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]". The
                // parameters bound, in order, are "abc" and 3.
                sql += " order by [CZWDXH]";

                // Each parameter was added in the same if-block as its clause. The list order
                // therefore matches the order of the placeholders, which positional binding
                // depends on.
                List<UC_SB_GDZCJSZJYJQKTJBEntity> entities = ExecuteQuery<UC_SB_GDZCJSZJYJQKTJBEntity>(sql, parms, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                // A search with no matches returns null rather than an empty list, the same as the
                // other reads.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Inserts one row that contains only the columns whose entity values are set. Columns left
        /// out are not named in the statement, so the database applies its own defaults or NULLs to
        /// them.
        /// </summary>
        public int InsertUC_SB_GDZCJSZJYJQKTJB(UC_SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                // Two passes over the same fields, in the same order, build the column list and
                // then the values list. The nth column therefore lines up with the nth placeholder
                // and the nth parameter. Reordering only one pass would store values in the wrong
                // columns.
                string sql = "insert into [UC_SB_GDZCJSZJYJQKTJB](";
                                if (!string.IsNullOrEmpty(entity.BBXMBM))
                                {
                                    sql += "[BBXMBM],";
                                }
                                if (!string.IsNullOrEmpty(entity.BBXMMC))
                                {
                                    sql += "[BBXMMC],";
                                }
                                if (!string.IsNullOrEmpty(entity.CZWDBH))
                                {
                                    sql += "[CZWDBH],";
                                }
                                // For the nullable CZWDXH, only HasValue is tested, so a value of
                                // 0 is still inserted.
                                if (entity.CZWDXH.HasValue)
                                {
                                    sql += "[CZWDXH],";
                                }
                                if (!string.IsNullOrEmpty(entity.FWJZW_BQZJ))
                                {
                                    sql += "[FWJZW_BQZJ],";
                                }
                                if (!string.IsNullOrEmpty(entity.FWJZW_LJZJ))
                                {
                                    sql += "[FWJZW_LJZJ],";
                                }
                                if (!string.IsNullOrEmpty(entity.FWJZW_YZ))
                                {
                                    sql += "[FWJZW_YZ],";
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_BQZJ_JSZJE))
                                {
                                    sql += "[HJ_BQZJ_JSZJE],";
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_BQZJ_ZCZJE))
                                {
                                    sql += "[HJ_BQZJ_ZCZJE],";
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_LJZJ_JSZJE))
                                {
                                    sql += "[HJ_LJZJ_JSZJE],";
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_LJZJ_ZCZJE))
                                {
                                    sql += "[HJ_LJZJ_ZCZJE],";
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_YZ))
                                {
                                    sql += "[HJ_YZ],";
                                }
                                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZC_BQZJ))
                                {
                                    sql += "[JQSBHQTGDZC_BQZJ],";
                                }
                                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZC_LJZJ))
                                {
                                    sql += "[JQSBHQTGDZC_LJZJ],";
                                }
                                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZC_YZ))
                                {
                                    sql += "[JQSBHQTGDZC_YZ],";
                                }
                                if (!string.IsNullOrEmpty(entity.ZJ))
                                {
                                    sql += "[ZJ],";
                                }
                // Drops the trailing comma left by the last column that was added. For example,
                // "[BBXMBM],[ZJ]," becomes "[BBXMBM],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                // The values pass starts here. It must repeat exactly the same conditions as the
                // column pass above, so that both lists hold the same number of entries.
                sql += ") values (";

                // Parameters are collected only in the values pass. Each one is added next to its
                // placeholder, which keeps them in positional order.
                List<OleDbParameter> parms = new List<OleDbParameter>();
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
                                if (!string.IsNullOrEmpty(entity.FWJZW_BQZJ))
                                {
                                    sql += "@FWJZW_BQZJ,";
                                    parms.Add(new OleDbParameter("@FWJZW_BQZJ", entity.FWJZW_BQZJ));
                                }
                                if (!string.IsNullOrEmpty(entity.FWJZW_LJZJ))
                                {
                                    sql += "@FWJZW_LJZJ,";
                                    parms.Add(new OleDbParameter("@FWJZW_LJZJ", entity.FWJZW_LJZJ));
                                }
                                if (!string.IsNullOrEmpty(entity.FWJZW_YZ))
                                {
                                    sql += "@FWJZW_YZ,";
                                    parms.Add(new OleDbParameter("@FWJZW_YZ", entity.FWJZW_YZ));
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_BQZJ_JSZJE))
                                {
                                    sql += "@HJ_BQZJ_JSZJE,";
                                    parms.Add(new OleDbParameter("@HJ_BQZJ_JSZJE", entity.HJ_BQZJ_JSZJE));
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_BQZJ_ZCZJE))
                                {
                                    sql += "@HJ_BQZJ_ZCZJE,";
                                    parms.Add(new OleDbParameter("@HJ_BQZJ_ZCZJE", entity.HJ_BQZJ_ZCZJE));
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_LJZJ_JSZJE))
                                {
                                    sql += "@HJ_LJZJ_JSZJE,";
                                    parms.Add(new OleDbParameter("@HJ_LJZJ_JSZJE", entity.HJ_LJZJ_JSZJE));
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_LJZJ_ZCZJE))
                                {
                                    sql += "@HJ_LJZJ_ZCZJE,";
                                    parms.Add(new OleDbParameter("@HJ_LJZJ_ZCZJE", entity.HJ_LJZJ_ZCZJE));
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_YZ))
                                {
                                    sql += "@HJ_YZ,";
                                    parms.Add(new OleDbParameter("@HJ_YZ", entity.HJ_YZ));
                                }
                                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZC_BQZJ))
                                {
                                    sql += "@JQSBHQTGDZC_BQZJ,";
                                    parms.Add(new OleDbParameter("@JQSBHQTGDZC_BQZJ", entity.JQSBHQTGDZC_BQZJ));
                                }
                                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZC_LJZJ))
                                {
                                    sql += "@JQSBHQTGDZC_LJZJ,";
                                    parms.Add(new OleDbParameter("@JQSBHQTGDZC_LJZJ", entity.JQSBHQTGDZC_LJZJ));
                                }
                                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZC_YZ))
                                {
                                    sql += "@JQSBHQTGDZC_YZ,";
                                    parms.Add(new OleDbParameter("@JQSBHQTGDZC_YZ", entity.JQSBHQTGDZC_YZ));
                                }
                                if (!string.IsNullOrEmpty(entity.ZJ))
                                {
                                    sql += "@ZJ,";
                                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                                }
                // Drops the trailing comma after the last placeholder and closes the list. Given
                // only BBXMBM = "A" and ZJ = "k", the final text is "insert into
                // [UC_SB_GDZCJSZJYJQKTJB]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The result of ExecuteCompilation is passed back to the caller without any check.
                // No key is generated here, so ZJ must be supplied on the entity if the row needs
                // one.
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Overwrites every non-key column of the row whose [ZJ] equals entity.ZJ. Unlike the
        /// insert, a field that is left unset is not skipped. It is written as NULL, so updating
        /// from a partly filled entity clears the columns it does not carry.
        /// </summary>
        public int UpdateUC_SB_GDZCJSZJYJQKTJB(UC_SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                // Both branches of each if/else emit the same SET fragment and differ only in the
                // bound value. This keeps the number and order of placeholders fixed at 15,
                // whatever the entity holds.
                string sql = "update [UC_SB_GDZCJSZJYJQKTJB] set ";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                                // An empty string is stored as DBNull, the same as null. A value
                                // of "" therefore cannot be written to any string column through
                                // this method.
                                if (!string.IsNullOrEmpty(entity.BBXMBM))
                                {
                                    sql += "[BBXMBM] = @BBXMBM,";
                                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                                }
                                else
                                {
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
                                // A CZWDXH with no value sets the column to NULL, while 0 is
                                // written as 0.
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
                                if (!string.IsNullOrEmpty(entity.FWJZW_BQZJ))
                                {
                                    sql += "[FWJZW_BQZJ] = @FWJZW_BQZJ,";
                                    parms.Add(new OleDbParameter("@FWJZW_BQZJ", entity.FWJZW_BQZJ));
                                }
                                else
                                {
                                    sql += "[FWJZW_BQZJ] = @FWJZW_BQZJ,";
                                    parms.Add(new OleDbParameter("@FWJZW_BQZJ", DBNull.Value));
                                }
                                if (!string.IsNullOrEmpty(entity.FWJZW_LJZJ))
                                {
                                    sql += "[FWJZW_LJZJ] = @FWJZW_LJZJ,";
                                    parms.Add(new OleDbParameter("@FWJZW_LJZJ", entity.FWJZW_LJZJ));
                                }
                                else
                                {
                                    sql += "[FWJZW_LJZJ] = @FWJZW_LJZJ,";
                                    parms.Add(new OleDbParameter("@FWJZW_LJZJ", DBNull.Value));
                                }
                                if (!string.IsNullOrEmpty(entity.FWJZW_YZ))
                                {
                                    sql += "[FWJZW_YZ] = @FWJZW_YZ,";
                                    parms.Add(new OleDbParameter("@FWJZW_YZ", entity.FWJZW_YZ));
                                }
                                else
                                {
                                    sql += "[FWJZW_YZ] = @FWJZW_YZ,";
                                    parms.Add(new OleDbParameter("@FWJZW_YZ", DBNull.Value));
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_BQZJ_JSZJE))
                                {
                                    sql += "[HJ_BQZJ_JSZJE] = @HJ_BQZJ_JSZJE,";
                                    parms.Add(new OleDbParameter("@HJ_BQZJ_JSZJE", entity.HJ_BQZJ_JSZJE));
                                }
                                else
                                {
                                    sql += "[HJ_BQZJ_JSZJE] = @HJ_BQZJ_JSZJE,";
                                    parms.Add(new OleDbParameter("@HJ_BQZJ_JSZJE", DBNull.Value));
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_BQZJ_ZCZJE))
                                {
                                    sql += "[HJ_BQZJ_ZCZJE] = @HJ_BQZJ_ZCZJE,";
                                    parms.Add(new OleDbParameter("@HJ_BQZJ_ZCZJE", entity.HJ_BQZJ_ZCZJE));
                                }
                                else
                                {
                                    sql += "[HJ_BQZJ_ZCZJE] = @HJ_BQZJ_ZCZJE,";
                                    parms.Add(new OleDbParameter("@HJ_BQZJ_ZCZJE", DBNull.Value));
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_LJZJ_JSZJE))
                                {
                                    sql += "[HJ_LJZJ_JSZJE] = @HJ_LJZJ_JSZJE,";
                                    parms.Add(new OleDbParameter("@HJ_LJZJ_JSZJE", entity.HJ_LJZJ_JSZJE));
                                }
                                else
                                {
                                    sql += "[HJ_LJZJ_JSZJE] = @HJ_LJZJ_JSZJE,";
                                    parms.Add(new OleDbParameter("@HJ_LJZJ_JSZJE", DBNull.Value));
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_LJZJ_ZCZJE))
                                {
                                    sql += "[HJ_LJZJ_ZCZJE] = @HJ_LJZJ_ZCZJE,";
                                    parms.Add(new OleDbParameter("@HJ_LJZJ_ZCZJE", entity.HJ_LJZJ_ZCZJE));
                                }
                                else
                                {
                                    sql += "[HJ_LJZJ_ZCZJE] = @HJ_LJZJ_ZCZJE,";
                                    parms.Add(new OleDbParameter("@HJ_LJZJ_ZCZJE", DBNull.Value));
                                }
                                if (!string.IsNullOrEmpty(entity.HJ_YZ))
                                {
                                    sql += "[HJ_YZ] = @HJ_YZ,";
                                    parms.Add(new OleDbParameter("@HJ_YZ", entity.HJ_YZ));
                                }
                                else
                                {
                                    sql += "[HJ_YZ] = @HJ_YZ,";
                                    parms.Add(new OleDbParameter("@HJ_YZ", DBNull.Value));
                                }
                                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZC_BQZJ))
                                {
                                    sql += "[JQSBHQTGDZC_BQZJ] = @JQSBHQTGDZC_BQZJ,";
                                    parms.Add(new OleDbParameter("@JQSBHQTGDZC_BQZJ", entity.JQSBHQTGDZC_BQZJ));
                                }
                                else
                                {
                                    sql += "[JQSBHQTGDZC_BQZJ] = @JQSBHQTGDZC_BQZJ,";
                                    parms.Add(new OleDbParameter("@JQSBHQTGDZC_BQZJ", DBNull.Value));
                                }
                                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZC_LJZJ))
                                {
                                    sql += "[JQSBHQTGDZC_LJZJ] = @JQSBHQTGDZC_LJZJ,";
                                    parms.Add(new OleDbParameter("@JQSBHQTGDZC_LJZJ", entity.JQSBHQTGDZC_LJZJ));
                                }
                                else
                                {
                                    sql += "[JQSBHQTGDZC_LJZJ] = @JQSBHQTGDZC_LJZJ,";
                                    parms.Add(new OleDbParameter("@JQSBHQTGDZC_LJZJ", DBNull.Value));
                                }
                                if (!string.IsNullOrEmpty(entity.JQSBHQTGDZC_YZ))
                                {
                                    sql += "[JQSBHQTGDZC_YZ] = @JQSBHQTGDZC_YZ,";
                                    parms.Add(new OleDbParameter("@JQSBHQTGDZC_YZ", entity.JQSBHQTGDZC_YZ));
                                }
                                else
                                {
                                    sql += "[JQSBHQTGDZC_YZ] = @JQSBHQTGDZC_YZ,";
                                    parms.Add(new OleDbParameter("@JQSBHQTGDZC_YZ", DBNull.Value));
                                }
                // Drops the comma after the last SET item. [ZJ] is not in the SET list, so the key
                // of a row is never changed by this method.
                sql = sql.Substring(0, sql.Length - 1);
                // The WHERE placeholder is the last one in the text. Its parameter must therefore
                // be added after all the SET parameters.
                sql += " where ZJ = @ZJ";

                // Added last to match its position in the text. If entity.ZJ matches no row, the
                // statement runs without error and changes nothing.
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Several rows sharing the same ZJ would all be overwritten with the same values.
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes every row whose [ZJ] exactly equals deleteGUID.
        /// </summary>
        public int DeleteUC_SB_GDZCJSZJYJQKTJB(string deleteGUID)
        { 
            try
            {
                string sql = "delete from [UC_SB_GDZCJSZJYJQKTJB] where [ZJ] = @deleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The parameter name differs from the placeholder in the SQL text. It is still
                // bound to that placeholder because OleDb matches parameters by position, and this
                // statement has only one.
                parms.Add(new OleDbParameter("@ZJ", deleteGUID));

                // Returns the helper's result as is. A key that matches no row causes no
                // exception.
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes every row whose [CZWDBH] equals the argument, which can remove many rows at
        /// once. It uses an exact match, unlike the LIKE filter on the same column in
        /// ScreenUC_SB_GDZCJSZJYJQKTJB.
        /// </summary>
        public int DeleteUC_SB_GDZCJSZJYJQKTJBByCZWDBH(string CZWDBH)
        {
            try
            {
                string sql = "delete from [UC_SB_GDZCJSZJYJQKTJB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // There is one statement and no explicit transaction in this method, so the rows
                // are removed by a single command.
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
