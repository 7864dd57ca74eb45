/*
 * Reads and writes rows of table UC_SB_SDSNBA105000 using parameterized SQL text, and hands
 * execution to ExecuteQuery and ExecuteCompilation inherited from SDSNBBaseDAL. Reads turn result
 * rows into UC_SB_SDSNBA105000Entity objects through entityMap. Column ZJ is the row key for
 * fetch, update and single delete, while CZWDBH allows deleting several rows at once. The filter,
 * insert and update methods build their SQL by appending one clause per field and adding the
 * matching parameter right after it. The map is the only shared state, so the methods can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Holds no connection or transaction of its own, so each public method is one independent call
    /// into the base class.
    /// </summary>
    public class UC_SB_SDSNBA105000DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Maps each of the table's thirteen column names to the same name, and is passed to every
        /// ExecuteQuery call to bind columns onto entity members. A column added to the table or
        /// entity needs an entry here as well as in the filter, insert and update builders.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_SDSNBA105000DAL()
            : base()
        {
            // Key and value are the same string in each entry because the entity members are named
            // exactly like the columns, so no renaming takes place.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("SSJE", "SSJE");
            entityMap.Add("TJJE", "TJJE");
            entityMap.Add("TZJE", "TZJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZJE", "ZZJE");
        }

        /// <summary>
        /// Looks up the row whose ZJ equals queryGUID and returns the first entity produced, or
        /// null when nothing matches.
        /// </summary>
        public UC_SB_SDSNBA105000Entity QueryUC_SB_SDSNBA105000ByGUID(string queryGUID)
        {
            try
            {
                // The key comes in as a parameter value rather than being spliced into the text.
                string sql = "select * from [UC_SB_SDSNBA105000] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID",queryGUID));
                List<UC_SB_SDSNBA105000Entity> entities = ExecuteQuery<UC_SB_SDSNBA105000Entity>(sql, parameters, CommandType.Text, entityMap);
                // Only the first match is returned, so if ZJ ever held duplicates the rest would
                // be dropped silently.
                if (entities.Count > 0)
                {
                    return entities[0];
                }
                // Callers must test for null, because a missing row never comes back as an empty
                // or default entity.
                return null;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns every row of the table, in whatever order the database yields without an order
        /// by clause.
        /// </summary>
        public List<UC_SB_SDSNBA105000Entity> QueryUC_SB_SDSNBA105000All()
        {
            try
            {
                string sql = "select * from [UC_SB_SDSNBA105000]";
                List<UC_SB_SDSNBA105000Entity> entities = ExecuteQuery<UC_SB_SDSNBA105000Entity>(sql, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                // An empty table gives null rather than an empty list, so callers must null-check
                // before enumerating.
                return null;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds a filter from whichever fields of entity are set: text fields use substring
        /// matching, CZWDXH must match exactly, and results are sorted by CZWDXH. A null entity is
        /// not checked and fails at the first member access.
        /// </summary>
        public List<UC_SB_SDSNBA105000Entity> ScreenUC_SB_SDSNBA105000(UC_SB_SDSNBA105000Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The always-true 1=1 lets every optional filter start with " and", whether or not
                // any filter came before it.
                string sql = "select * from [UC_SB_SDSNBA105000] where 1=1";
                // Both null and empty string count as "no filter" here, so there is no way to
                // search for an empty value.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The SQL wraps the parameter in % wildcards, so a value of "A1" matches any
                    // BBXMBM that contains A1, for example "XA12". Wildcard characters inside the
                    // value itself are not escaped and keep their LIKE meaning.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is checked only for null and compared with "=", not LIKE, so it works as
                // an exact match. For example, BBXMBM "A1" with CZWDXH 3 gives "where 1=1 and
                // [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]" with two
                // parameters in that order.
                if (entity.CZWDXH!=null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += " and [SSJE] like '%'+@SSJE+'%'";
                    parameters.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                if (!string.IsNullOrEmpty(entity.TJJE))
                {
                    sql += " and [TJJE] like '%'+@TJJE+'%'";
                    parameters.Add(new OleDbParameter("@TJJE", entity.TJJE));
                }
                if (!string.IsNullOrEmpty(entity.TZJE))
                {
                    sql += " and [TZJE] like '%'+@TZJE+'%'";
                    parameters.Add(new OleDbParameter("@TZJE", entity.TZJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += " and [ZZJE] like '%'+@ZZJE+'%'";
                    parameters.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                // The sort is added after all filters, so it is present even when no filter
                // applies and the method then returns every row.
                sql += " order by [CZWDXH]";
                // Parameters were added in the same order as their placeholders appear, which
                // keeps them aligned for a provider that binds by position.
                List<UC_SB_SDSNBA105000Entity> entities = ExecuteQuery<UC_SB_SDSNBA105000Entity>(sql, parameters, CommandType.Text, entityMap);
                if (entities.Count > 0)
                {
                    return entities;
                }
                // No match gives null, just as in the other query methods.
                return null;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Inserts one row containing only the fields that are set, so unset columns take whatever
        /// the table supplies for omitted columns. Returns the count from ExecuteCompilation.
        /// </summary>
        public int InsertUC_SB_SDSNBA105000(UC_SB_SDSNBA105000Entity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes that must
                // test the same fields in the same order, or columns and values would be paired
                // wrongly.
                string sql = "insert into [UC_SB_SDSNBA105000](";

                // Same null-or-empty test as the filter method, so an empty string is left out of
                // the insert rather than stored.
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
                // CZWDXH is left out only when it is null, so a value such as 0 is still inserted.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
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
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += "[SSJE],";
                }
                if (!string.IsNullOrEmpty(entity.TJJE))
                {
                    sql += "[TJJE],";
                }
                if (!string.IsNullOrEmpty(entity.TZJE))
                {
                    sql += "[TZJE],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += "[ZZJE],";
                }
                // Removes the trailing comma left by the last column appended, so
                // "([BBXMBM],[HC]," becomes "([BBXMBM],[HC]".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // From here on, each placeholder is paired with its parameter so that the values
                // list and the parameter list stay in the same order.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += "@SSJE,";
                    parameters.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                if (!string.IsNullOrEmpty(entity.TJJE))
                {
                    sql += "@TJJE,";
                    parameters.Add(new OleDbParameter("@TJJE", entity.TJJE));
                }
                if (!string.IsNullOrEmpty(entity.TZJE))
                {
                    sql += "@TZJE,";
                    parameters.Add(new OleDbParameter("@TZJE", entity.TZJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += "@ZZJE,";
                    parameters.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                // Trims the final comma from the values list in the same way as the column list,
                // before the closing parenthesis is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // No key is generated here, so ZJ is written only if the caller filled it in.
                int rowAffect = ExecuteCompilation(sql, parameters, CommandType.Text);
                return rowAffect;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Rewrites every column except ZJ on the row whose ZJ matches entity.ZJ, and returns the
        /// count from ExecuteCompilation. Unlike insert, this is a full replace, not a partial
        /// update.
        /// </summary>
        public int UpdateUC_SB_SDSNBA105000(UC_SB_SDSNBA105000Entity entity)
        {
            try
            {
                string sql = "update [UC_SB_SDSNBA105000] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Both branches add the same SET clause and differ only in the value, so the
                // statement text is the same for any entity and only the parameters change.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    // An empty or null field writes DBNull, so whatever the column held before is
                    // cleared rather than kept.
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // As in insert, only null counts as missing for CZWDXH, and a null here clears the
                // stored value.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += "[SSJE] = @SSJE,";
                    parameters.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                else
                {
                    sql += "[SSJE] = @SSJE,";
                    parameters.Add(new OleDbParameter("@SSJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TJJE))
                {
                    sql += "[TJJE] = @TJJE,";
                    parameters.Add(new OleDbParameter("@TJJE", entity.TJJE));
                }
                else
                {
                    sql += "[TJJE] = @TJJE,";
                    parameters.Add(new OleDbParameter("@TJJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TZJE))
                {
                    sql += "[TZJE] = @TZJE,";
                    parameters.Add(new OleDbParameter("@TZJE", entity.TZJE));
                }
                else
                {
                    sql += "[TZJE] = @TZJE,";
                    parameters.Add(new OleDbParameter("@TZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // ZJ is skipped between XM and ZZJE because it is the key used in the where clause
                // and is never rewritten.
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += "[ZZJE] = @ZZJE,";
                    parameters.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                else
                {
                    sql += "[ZZJE] = @ZZJE,";
                    parameters.Add(new OleDbParameter("@ZZJE", DBNull.Value));
                }
                // The last SET clause always ends in a comma, so the trim always removes exactly
                // that comma before the where clause is added.
                sql = sql.Substring(0, sql.Length - 1);
                // The ZJ column here has no brackets, unlike the other statements in this class.
                sql += " where ZJ = @ZJ";
                // The key parameter is added last, matching the order of its placeholder at the
                // end of the SQL text. It is passed even when entity.ZJ is empty.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int rowAffect = ExecuteCompilation(sql, parameters, CommandType.Text);
                return rowAffect;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Deletes the row whose ZJ equals deleteGUID and returns the count from
        /// ExecuteCompilation. A key that matches nothing is not treated as an error here.
        /// </summary>
        public int DeleteUC_SB_SDSNBA105000(string deleteGUID)
        {
            try
            {
                string sql = "delete from [UC_SB_SDSNBA105000] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                int rowAffect = ExecuteCompilation(sql, parameters, CommandType.Text);
                return rowAffect;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Removes every row with this exact CZWDBH value, not a substring match as in the filter,
        /// so one call can delete several rows.
        /// </summary>
        public int DeleteUC_SB_SDSNBA105000ByCZWDBH(string CZWDBH)
        {
            try
            {
                string sql = "delete from [UC_SB_SDSNBA105000] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                int rowAffect = ExecuteCompilation(sql, parameters, CommandType.Text);
                return rowAffect;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
    }
}
