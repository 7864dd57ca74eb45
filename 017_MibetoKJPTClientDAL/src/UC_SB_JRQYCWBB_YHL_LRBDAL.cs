/*
 * Reads and writes rows of the UC_SB_JRQYCWBB_YHL_LRB table by building SQL text with OleDb
 * parameters and passing it to the inherited ExecuteQuery and ExecuteCompilation helpers. ZJ
 * serves as the row key for single-row lookup, update and delete, while CZWDBH allows deleting a
 * group of rows at once. The screening query adds a substring filter for each non-empty field,
 * insert writes only non-empty fields, and update rewrites every non-key column, storing NULL for
 * empty ones. Every ExecuteQuery call receives the same entityMap built in the constructor, and
 * the three query methods return null rather than an empty list when nothing matches.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections.Generic;
using MDDR = System.Collections.Generic.Dictionary<string, string>;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data-access class for one table; the entity's string fields are tested with IsNullOrEmpty
    /// and CZWDXH with a null check, so an empty string is treated as "no value" everywhere.
    /// </summary>
    public class UC_SB_JRQYCWBB_YHL_LRBDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to ExecuteQuery so each result column is copied onto the
        /// matching entity property; it is filled once per instance and never changed afterwards.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers all eleven columns, each mapped to a property of the same name; a column added
        /// to the table has to be added here too, or ExecuteQuery is given no mapping for it.
        /// </summary>
        public UC_SB_JRQYCWBB_YHL_LRBDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BQJE", "BQJE");
            entityMap.Add("BQJE1", "BQJE1");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("SNJE", "SNJE");
            entityMap.Add("SNJE1", "SNJE1");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_JRQYCWBB_YHL_LRBEntity QueryUC_SB_JRQYCWBB_YHL_LRBByGUID(string queryGUID)
        {
            try
            {
                // Exact match on the ZJ key column, so at most one row is expected.
                string queryString = "select * from [UC_SB_JRQYCWBB_YHL_LRB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> par = new List<OleDbParameter>();
                par.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JRQYCWBB_YHL_LRBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_YHL_LRBEntity>(queryString, par, System.Data.CommandType.Text, entityMap);
                // Only the first row is returned if several share the key; no rows gives null, so
                // callers must check for null.
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_JRQYCWBB_YHL_LRBEntity> QueryUC_SB_JRQYCWBB_YHL_LRBAll()
        {
            try
            {
                string queryString = "select * from [UC_SB_JRQYCWBB_YHL_LRB]";
                // Uses the ExecuteQuery overload that takes no parameter list, since this
                // statement has no placeholders.
                List<UC_SB_JRQYCWBB_YHL_LRBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_YHL_LRBEntity>(queryString, System.Data.CommandType.Text, entityMap);
                // An empty table yields null instead of an empty list.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a filtered query from whichever fields of the entity are set; the entity itself
        /// must not be null, because its fields are read without a check.
        /// </summary>
        public List<UC_SB_JRQYCWBB_YHL_LRBEntity> ScreenUC_SB_JRQYCWBB_YHL_LRB(UC_SB_JRQYCWBB_YHL_LRBEntity entity)
        {
            try
            {
                // Placeholders and parameters are appended in matching order in every branch; keep
                // them paired, since OleDb commands bind parameters by position rather than by
                // name.
                List<OleDbParameter> par = new List<OleDbParameter>();
                // The "where 1=1" lets every filter below start with " and" without tracking
                // whether it is the first condition.
                string queryString = "select * from [UC_SB_JRQYCWBB_YHL_LRB] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The wildcards are concatenated inside SQL around the parameter, giving a
                    // substring match; for example BQJE = "12" matches stored values "1200" and
                    // "312.5".
                    queryString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    par.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    queryString += " and [BBXMBM1] like '%'+@BBXMBM1+'%'";
                    par.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryString += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    par.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    queryString += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    par.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    queryString += " and [BQJE] like '%'+@BQJE+'%'";
                    par.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }
                if (!string.IsNullOrEmpty(entity.BQJE1))
                {
                    queryString += " and [BQJE1] like '%'+@BQJE1+'%'";
                    par.Add(new OleDbParameter("@BQJE1", entity.BQJE1));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    par.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than emptiness and compared with "=", so it
                // is an exact match, not a substring search.
                if (entity.CZWDXH != null)
                {
                    queryString += " and [CZWDXH] = @CZWDXH";
                    par.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.SNJE))
                {
                    queryString += " and [SNJE] like '%'+@SNJE+'%'";
                    par.Add(new OleDbParameter("@SNJE", entity.SNJE));
                }
                if (!string.IsNullOrEmpty(entity.SNJE1))
                {
                    queryString += " and [SNJE1] like '%'+@SNJE1+'%'";
                    par.Add(new OleDbParameter("@SNJE1", entity.SNJE1));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += " and [ZJ] like '%'+@ZJ+'%'";
                    par.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The ordering applies after all filters; an entity with every field empty returns
                // the whole table sorted by CZWDXH, or null if the table is empty.
                queryString += " order by CZWDXH";
                List<UC_SB_JRQYCWBB_YHL_LRBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_YHL_LRBEntity>(queryString, par, System.Data.CommandType.Text, entityMap);
                // No matching rows yields null rather than an empty list.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one row containing only the fields that are set; columns left out take whatever
        /// value the table gives them by default.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_YHL_LRB(UC_SB_JRQYCWBB_YHL_LRBEntity entity)
        {
            int result;
            try
            {
                // First pass builds the column list; each column name is followed by a comma.
                string commandString = "insert into [UC_SB_JRQYCWBB_YHL_LRB](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandString += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    commandString += "[BBXMBM1],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandString += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    commandString += "[BBXMMC1],";
                }
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    commandString += "[BQJE],";
                }
                if (!string.IsNullOrEmpty(entity.BQJE1))
                {
                    commandString += "[BQJE1],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandString += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    commandString += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.SNJE))
                {
                    commandString += "[SNJE],";
                }
                if (!string.IsNullOrEmpty(entity.SNJE1))
                {
                    commandString += "[SNJE1],";
                }
                // ZJ is written only when the caller has set it, so this method never creates a
                // key of its own.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandString += "[ZJ],";
                }
                // Removes the trailing comma after the last column; this relies on at least one
                // column having been appended.
                commandString = commandString.Substring(0, commandString.Length - 1);
                commandString += ") values (";
                // Second pass must test exactly the same conditions in the same order as the
                // first, so the Nth column lines up with the Nth placeholder and parameter. For an
                // entity with only BBXMBM and ZJ set the result is "insert into
                // [UC_SB_JRQYCWBB_YHL_LRB]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
                List<OleDbParameter> par = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandString += "@BBXMBM,";
                    par.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    commandString += "@BBXMBM1,";
                    par.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandString += "@BBXMMC,";
                    par.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    commandString += "@BBXMMC1,";
                    par.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    commandString += "@BQJE,";
                    par.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }
                if (!string.IsNullOrEmpty(entity.BQJE1))
                {
                    commandString += "@BQJE1,";
                    par.Add(new OleDbParameter("@BQJE1", entity.BQJE1));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandString += "@CZWDBH,";
                    par.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    commandString += "@CZWDXH,";
                    par.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.SNJE))
                {
                    commandString += "@SNJE,";
                    par.Add(new OleDbParameter("@SNJE", entity.SNJE));
                }
                if (!string.IsNullOrEmpty(entity.SNJE1))
                {
                    commandString += "@SNJE1,";
                    par.Add(new OleDbParameter("@SNJE1", entity.SNJE1));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandString += "@ZJ,";
                    par.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Drops the final comma and closes the values list.
                commandString = commandString.Substring(0, commandString.Length - 1) + ")";
                // The int from ExecuteCompilation is passed back to the caller unchanged.
                result = ExecuteCompilation(commandString, par, System.Data.CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose ZJ matches; this is not a partial
        /// update, so any field left empty on the entity is cleared in the database.
        /// </summary>
        public int UpdateUC_SB_JRQYCWBB_YHL_LRB(UC_SB_JRQYCWBB_YHL_LRBEntity entity)
        {
            int result;
            try
            {
                // Both branches of each field emit the same SET clause, so the statement text is
                // identical for every call and only the parameter values differ.
                string commandString = "update [UC_SB_JRQYCWBB_YHL_LRB] set ";
                List<OleDbParameter> par = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandString += "[BBXMBM] = @BBXMBM,";
                    par.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    commandString += "[BBXMBM] = @BBXMBM,";
                    // An empty or null field is sent as DBNull; for example BBXMBM = "" stores
                    // NULL, not an empty string.
                    par.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    commandString += "[BBXMBM1] = @BBXMBM1,";
                    par.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
                else
                {
                    commandString += "[BBXMBM1] = @BBXMBM1,";
                    par.Add(new OleDbParameter("@BBXMBM1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandString += "[BBXMMC] = @BBXMMC,";
                    par.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    commandString += "[BBXMMC] = @BBXMMC,";
                    par.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    commandString += "[BBXMMC1] = @BBXMMC1,";
                    par.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    commandString += "[BBXMMC1] = @BBXMMC1,";
                    par.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    commandString += "[BQJE] = @BQJE,";
                    par.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }
                else
                {
                    commandString += "[BQJE] = @BQJE,";
                    par.Add(new OleDbParameter("@BQJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQJE1))
                {
                    commandString += "[BQJE1] = @BQJE1,";
                    par.Add(new OleDbParameter("@BQJE1", entity.BQJE1));
                }
                else
                {
                    commandString += "[BQJE1] = @BQJE1,";
                    par.Add(new OleDbParameter("@BQJE1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandString += "[CZWDBH] = @CZWDBH,";
                    par.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    commandString += "[CZWDBH] = @CZWDBH,";
                    par.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH follows the same pattern but uses a null check, so only a missing value,
                // not an empty one, becomes NULL.
                if (entity.CZWDXH != null)
                {
                    commandString += "[CZWDXH] = @CZWDXH,";
                    par.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    commandString += "[CZWDXH] = @CZWDXH,";
                    par.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SNJE))
                {
                    commandString += "[SNJE] = @SNJE,";
                    par.Add(new OleDbParameter("@SNJE", entity.SNJE));
                }
                else
                {
                    commandString += "[SNJE] = @SNJE,";
                    par.Add(new OleDbParameter("@SNJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SNJE1))
                {
                    commandString += "[SNJE1] = @SNJE1,";
                    par.Add(new OleDbParameter("@SNJE1", entity.SNJE1));
                }
                else
                {
                    commandString += "[SNJE1] = @SNJE1,";
                    par.Add(new OleDbParameter("@SNJE1", DBNull.Value));
                }
                // Every field appends a comma, so there is always exactly one trailing comma to
                // trim here.
                commandString = commandString.Substring(0, commandString.Length - 1);
                // ZJ selects the row and is never itself changed by this method; a ZJ that matches
                // no row updates nothing.
                commandString += " where ZJ = @ZJ";
                // The key parameter is added last to match its position after all SET
                // placeholders.
                par.Add(new OleDbParameter("@ZJ", entity.ZJ));
                result = ExecuteCompilation(commandString, par, System.Data.CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Deletes the row whose ZJ equals the given value, matched exactly, and passes back the
        /// int returned by ExecuteCompilation.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_YHL_LRB(string deleteGUID)
        {
            try
            {
                // Unlike the screening query, this is an exact comparison, so a partial key
                // matches nothing.
                string commandString = "delete from [UC_SB_JRQYCWBB_YHL_LRB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> par = new List<OleDbParameter>();
                par.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(commandString, par, System.Data.CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row sharing the given CZWDBH, which can be many rows at once, unlike the
        /// single-row delete by ZJ above.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_YHL_LRBByCZWDBH(String CZWDBH)
        {
            try
            {
                // Exact equality on CZWDBH, not the substring match used in
                // ScreenUC_SB_JRQYCWBB_YHL_LRB.
                string commandString = "delete from [UC_SB_JRQYCWBB_YHL_LRB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> par = new List<OleDbParameter>();
                par.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The int from ExecuteCompilation is handed back unchanged.
                return ExecuteCompilation(commandString, par, System.Data.CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
