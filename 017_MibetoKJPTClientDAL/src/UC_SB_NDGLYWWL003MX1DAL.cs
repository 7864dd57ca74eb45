/*
 * Reads and writes rows of the [UC_SB_NDGLYWWL003MX1] table using SQL text built here and run by
 * the inherited ExecuteQuery and ExecuteCompilation helpers. Reads pass the entityMap dictionary,
 * filled in the constructor, so result columns land on UC_SB_NDGLYWWL003MX1Entity properties.
 * Writes turn the entity's properties into OleDb parameters. OleDb binds parameters by position,
 * so each method appends placeholder text and parameter in the same order. The single-row lookup,
 * the update and one delete key on the [ZJ] column, and any exception is caught and thrown again
 * to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Each method builds its own SQL string and parameter list locally. The only field shared
    /// between calls is entityMap, which methods here read but never change after construction.
    /// </summary>
    public class UC_SB_NDGLYWWL003MX1DAL : SDSNBBaseDAL
    {     
        /// <summary>
        /// Pairs each table column name with the entity property of the same name. Every key equals
        /// its value, and the map is handed to ExecuteQuery on every read.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
	    
        /// <summary>
        /// Fills entityMap once per instance, so it is complete before any read method can run.
        /// </summary>
        public UC_SB_NDGLYWWL003MX1DAL()
        {
    
                // Dictionary.Add throws on a repeated key, so a new column added here needs a name
                // not already listed.
                entityMap.Add("BBXMBM", "BBXMBM");
                entityMap.Add("BBXMMC", "BBXMMC");
                entityMap.Add("CZWDBH", "CZWDBH");
                entityMap.Add("CZWDXH", "CZWDXH");
                entityMap.Add("GXR", "GXR");
                entityMap.Add("GXSJ", "GXSJ");
                entityMap.Add("HC", "HC");
                entityMap.Add("JE1", "JE1");
                entityMap.Add("JE2", "JE2");
                entityMap.Add("XMMC1", "XMMC1");
                entityMap.Add("XMMC2", "XMMC2");
                entityMap.Add("XMMC3", "XMMC3");
                entityMap.Add("XMMC4", "XMMC4");
                entityMap.Add("XMMC5", "XMMC5");
                entityMap.Add("XMMC6", "XMMC6");
                entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// Looks up one row whose [ZJ] exactly equals queryGUID and returns it, or null when no row
        /// matches. If several rows share the value, only the first entry ExecuteQuery returns is
        /// used.
        /// </summary>
        public UC_SB_NDGLYWWL003MX1Entity QueryUC_SB_NDGLYWWL003MX1ByGUID(string queryGUID)
        {
            try
            {
                string sql = "select * from [UC_SB_NDGLYWWL003MX1] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Only one parameter is used, so its position in the list matches the single
                // @QueryGUID placeholder.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_NDGLYWWL003MX1Entity> list = ExecuteQuery<UC_SB_NDGLYWWL003MX1Entity>(sql, parameters, CommandType.Text, entityMap);

                // An empty result becomes null rather than an exception, so callers must check for
                // null before using the entity.
                if (list.Count > 0)
                {
                    return list[0];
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
        /// Returns every row of the table in whatever order the database produces, since the query
        /// has no order by clause.
        /// </summary>
        public List<UC_SB_NDGLYWWL003MX1Entity> QueryUC_SB_NDGLYWWL003MX1All()
        {
            try
            {
                string sql = "select * from [UC_SB_NDGLYWWL003MX1]";

                // Uses the ExecuteQuery overload without a parameter list, because this statement
                // has no placeholders.
                List<UC_SB_NDGLYWWL003MX1Entity> list = ExecuteQuery<UC_SB_NDGLYWWL003MX1Entity>(sql, CommandType.Text, entityMap);

                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    // No rows yields null instead of an empty list, so a caller that enumerates
                    // the result directly must guard against null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a filter from whichever properties of entity are set and returns the matching
        /// rows sorted by [CZWDXH], or null when none match. The entity itself must not be null,
        /// since each property is read without a check. With every property empty, the query
        /// selects the whole table, sorted.
        /// </summary>
        public List<UC_SB_NDGLYWWL003MX1Entity> ScreenUC_SB_NDGLYWWL003MX1(UC_SB_NDGLYWWL003MX1Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The always-true 1=1 lets every optional filter below begin with " and", whatever
                // came before it, so the first condition needs no special case.
                string sql = "select * from [UC_SB_NDGLYWWL003MX1] where 1=1";

                // A null or empty string property adds no condition. A set value matches as a
                // substring anywhere in the column, so "01" matches both "A01" and "0102".
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only property tested against null rather than with IsNullOrEmpty,
                // and the only one matched by equality rather than like.
                if (entity.CZWDXH!=null)
                {
                    sql = sql + " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql = sql + " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql = sql + " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE1))
                {
                    sql = sql + " and [JE1] like '%'+@JE1+'%'";
                    parameters.Add(new OleDbParameter("@JE1", entity.JE1));
                }
                if (!string.IsNullOrEmpty(entity.JE2))
                {
                    sql = sql + " and [JE2] like '%'+@JE2+'%'";
                    parameters.Add(new OleDbParameter("@JE2", entity.JE2));
                }
                if (!string.IsNullOrEmpty(entity.XMMC1))
                {
                    sql = sql + " and [XMMC1] like '%'+@XMMC1+'%'";
                    parameters.Add(new OleDbParameter("@XMMC1", entity.XMMC1));
                }
                if (!string.IsNullOrEmpty(entity.XMMC2))
                {
                    sql = sql + " and [XMMC2] like '%'+@XMMC2+'%'";
                    parameters.Add(new OleDbParameter("@XMMC2", entity.XMMC2));
                }
                if (!string.IsNullOrEmpty(entity.XMMC3))
                {
                    sql = sql + " and [XMMC3] like '%'+@XMMC3+'%'";
                    parameters.Add(new OleDbParameter("@XMMC3", entity.XMMC3));
                }
                if (!string.IsNullOrEmpty(entity.XMMC4))
                {
                    sql = sql + " and [XMMC4] like '%'+@XMMC4+'%'";
                    parameters.Add(new OleDbParameter("@XMMC4", entity.XMMC4));
                }
                if (!string.IsNullOrEmpty(entity.XMMC5))
                {
                    sql = sql + " and [XMMC5] like '%'+@XMMC5+'%'";
                    parameters.Add(new OleDbParameter("@XMMC5", entity.XMMC5));
                }
                if (!string.IsNullOrEmpty(entity.XMMC6))
                {
                    sql = sql + " and [XMMC6] like '%'+@XMMC6+'%'";
                    parameters.Add(new OleDbParameter("@XMMC6", entity.XMMC6));
                }
                // Unlike QueryUC_SB_NDGLYWWL003MX1ByGUID, the key is matched here as a substring,
                // so a partial key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Example: with BBXMBM "01", CZWDXH 3 and all else empty, the SQL is "select *
                // from [UC_SB_NDGLYWWL003MX1] where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and
                // [CZWDXH] = @CZWDXH order by [CZWDXH]". The two parameters are added in that same
                // order.
                sql = sql + " order by [CZWDXH]";

                // The parameter list was filled in the same order the conditions were appended,
                // which is what lets positional binding pair each value with its placeholder.
                List<UC_SB_NDGLYWWL003MX1Entity> list = ExecuteQuery<UC_SB_NDGLYWWL003MX1Entity>(sql, parameters, CommandType.Text, entityMap);

                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    // As in the other list query, no match returns null rather than an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one row holding only the entity's set properties and returns the int from
        /// ExecuteCompilation. The column list and the values list are built in two separate passes
        /// that test the same conditions in the same order. Changing one pass without the other
        /// would pair values with the wrong columns.
        /// </summary>
        public int InsertUC_SB_NDGLYWWL003MX1(UC_SB_NDGLYWWL003MX1Entity entity)
        {
            try
            {
                // The opening parenthesis is part of this string, which matters for the trim
                // below.
                string sql = "insert into [UC_SB_NDGLYWWL003MX1](";
                // A null or empty property leaves its column out of the statement, so what that
                // column holds in the new row is left to the database.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH],";
                }
                if (entity.CZWDXH!=null)
                {
                    sql = sql + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql = sql + "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql = sql + "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JE1))
                {
                    sql = sql + "[JE1],";
                }
                if (!string.IsNullOrEmpty(entity.JE2))
                {
                    sql = sql + "[JE2],";
                }
                if (!string.IsNullOrEmpty(entity.XMMC1))
                {
                    sql = sql + "[XMMC1],";
                }
                if (!string.IsNullOrEmpty(entity.XMMC2))
                {
                    sql = sql + "[XMMC2],";
                }
                if (!string.IsNullOrEmpty(entity.XMMC3))
                {
                    sql = sql + "[XMMC3],";
                }
                if (!string.IsNullOrEmpty(entity.XMMC4))
                {
                    sql = sql + "[XMMC4],";
                }
                if (!string.IsNullOrEmpty(entity.XMMC5))
                {
                    sql = sql + "[XMMC5],";
                }
                if (!string.IsNullOrEmpty(entity.XMMC6))
                {
                    sql = sql + "[XMMC6],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "[ZJ],";
                }

                // Drops the comma after the last column name. This assumes at least one property
                // was set, because only then is the last character a comma.
                sql = sql.Substring(0, sql.Length - 1);

                // Closes the column list and opens the values list. Placeholders follow in the
                // same order as the column names.
                sql = sql + ") values (";

                // Each branch appends a placeholder and its parameter together, so the parameter
                // list stays in the same order as the column list above.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    sql = sql + "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql = sql + "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql = sql + "@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE1))
                {
                    sql = sql + "@JE1,";
                    parameters.Add(new OleDbParameter("@JE1", entity.JE1));
                }
                if (!string.IsNullOrEmpty(entity.JE2))
                {
                    sql = sql + "@JE2,";
                    parameters.Add(new OleDbParameter("@JE2", entity.JE2));
                }
                if (!string.IsNullOrEmpty(entity.XMMC1))
                {
                    sql = sql + "@XMMC1,";
                    parameters.Add(new OleDbParameter("@XMMC1", entity.XMMC1));
                }
                if (!string.IsNullOrEmpty(entity.XMMC2))
                {
                    sql = sql + "@XMMC2,";
                    parameters.Add(new OleDbParameter("@XMMC2", entity.XMMC2));
                }
                if (!string.IsNullOrEmpty(entity.XMMC3))
                {
                    sql = sql + "@XMMC3,";
                    parameters.Add(new OleDbParameter("@XMMC3", entity.XMMC3));
                }
                if (!string.IsNullOrEmpty(entity.XMMC4))
                {
                    sql = sql + "@XMMC4,";
                    parameters.Add(new OleDbParameter("@XMMC4", entity.XMMC4));
                }
                if (!string.IsNullOrEmpty(entity.XMMC5))
                {
                    sql = sql + "@XMMC5,";
                    parameters.Add(new OleDbParameter("@XMMC5", entity.XMMC5));
                }
                if (!string.IsNullOrEmpty(entity.XMMC6))
                {
                    sql = sql + "@XMMC6,";
                    parameters.Add(new OleDbParameter("@XMMC6", entity.XMMC6));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Removes the comma after the last placeholder, under the same
                // at-least-one-property assumption as the column list.
                sql = sql.Substring(0, sql.Length - 1);

                sql = sql + ")";

                // Example: BBXMBM "A", CZWDXH 2 and ZJ "k", with all else empty, give "insert into
                // [UC_SB_NDGLYWWL003MX1]([BBXMBM],[CZWDXH],[ZJ]) values (@BBXMBM,@CZWDXH,@ZJ)"
                // with three parameters in that order.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rewrites every column except [ZJ] in the rows whose ZJ equals entity.ZJ, and returns the
        /// int from ExecuteCompilation. Unlike the insert, a null or empty property is not skipped
        /// but written as DBNull. The entity passed in must therefore carry every value meant to
        /// stay in the row, not just the changed ones.
        /// </summary>
        public int UpdateUC_SB_NDGLYWWL003MX1(UC_SB_NDGLYWWL003MX1Entity entity)
        {
            try
            {
                // Unlike the insert, the SET list always names the same fifteen columns, so its
                // text never depends on which properties are set.
                string sql = "update [UC_SB_NDGLYWWL003MX1] set ";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Both branches emit the same set clause and differ only in the parameter value,
                // so the SQL text is identical on every call and only the bound values change.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql = sql + "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql = sql + "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql = sql + "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // As in the other methods, CZWDXH is tested only for null, and any non-null value
                // is written as given.
                if (entity.CZWDXH!= null)
                {
                    sql = sql + "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql = sql + "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql = sql + "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql = sql + "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql = sql + "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql = sql + "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE1))
                {
                    sql = sql + "[JE1] = @JE1,";
                    parameters.Add(new OleDbParameter("@JE1", entity.JE1));
                }
                else
                {
                    sql = sql + "[JE1] = @JE1,";
                    parameters.Add(new OleDbParameter("@JE1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE2))
                {
                    sql = sql + "[JE2] = @JE2,";
                    parameters.Add(new OleDbParameter("@JE2", entity.JE2));
                }
                else
                {
                    sql = sql + "[JE2] = @JE2,";
                    parameters.Add(new OleDbParameter("@JE2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XMMC1))
                {
                    sql = sql + "[XMMC1] = @XMMC1,";
                    parameters.Add(new OleDbParameter("@XMMC1", entity.XMMC1));
                }
                else
                {
                    sql = sql + "[XMMC1] = @XMMC1,";
                    parameters.Add(new OleDbParameter("@XMMC1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XMMC2))
                {
                    sql = sql + "[XMMC2] = @XMMC2,";
                    parameters.Add(new OleDbParameter("@XMMC2", entity.XMMC2));
                }
                else
                {
                    sql = sql + "[XMMC2] = @XMMC2,";
                    parameters.Add(new OleDbParameter("@XMMC2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XMMC3))
                {
                    sql = sql + "[XMMC3] = @XMMC3,";
                    parameters.Add(new OleDbParameter("@XMMC3", entity.XMMC3));
                }
                else
                {
                    sql = sql + "[XMMC3] = @XMMC3,";
                    parameters.Add(new OleDbParameter("@XMMC3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XMMC4))
                {
                    sql = sql + "[XMMC4] = @XMMC4,";
                    parameters.Add(new OleDbParameter("@XMMC4", entity.XMMC4));
                }
                else
                {
                    sql = sql + "[XMMC4] = @XMMC4,";
                    parameters.Add(new OleDbParameter("@XMMC4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XMMC5))
                {
                    sql = sql + "[XMMC5] = @XMMC5,";
                    parameters.Add(new OleDbParameter("@XMMC5", entity.XMMC5));
                }
                else
                {
                    sql = sql + "[XMMC5] = @XMMC5,";
                    parameters.Add(new OleDbParameter("@XMMC5", DBNull.Value));
                }
                // This is the last set clause. [ZJ] is deliberately absent from the SET list,
                // because it identifies the row in the where clause instead.
                if (!string.IsNullOrEmpty(entity.XMMC6))
                {
                    sql = sql + "[XMMC6] = @XMMC6,";
                    parameters.Add(new OleDbParameter("@XMMC6", entity.XMMC6));
                }
                else
                {
                    sql = sql + "[XMMC6] = @XMMC6,";
                    parameters.Add(new OleDbParameter("@XMMC6", DBNull.Value));
                }

                // Fifteen set clauses are appended on every call, so the character removed here is
                // always the trailing comma.
                sql = sql.Substring(0, sql.Length - 1);

                // The key parameter is added last because its placeholder comes after all the set
                // clauses, and OleDb matches parameters to placeholders by position.
                sql = sql + " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Fifteen set parameters plus the key make sixteen parameters, matching the
                // sixteen placeholders in the statement.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the rows whose [ZJ] exactly equals deleteGUID and returns the int from
        /// ExecuteCompilation.
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL003MX1(string deleteGUID)
        {
            try
            {
                string sql = "delete from [UC_SB_NDGLYWWL003MX1] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The single @DeleteGUID parameter lines up with the single placeholder, so
                // positional binding needs no further care here.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row whose [CZWDBH] exactly equals the argument. Unlike the key-based
        /// delete above, one call can remove many rows.
        /// </summary>
        public int DeleteUC_SB_NDGLYWWL003MX1ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matching is by equality, not the substring like used in the screen method, so
                // only rows with exactly this [CZWDBH] value are removed.
                string sql = "delete from [UC_SB_NDGLYWWL003MX1] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
