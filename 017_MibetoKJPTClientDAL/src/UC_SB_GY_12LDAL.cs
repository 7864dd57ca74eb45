/*
 * Reads and writes rows of the SQLite table UC_SB_GY_12L through helper methods inherited from
 * SqlLiteSbDBDAL, turning UC_SB_GY_12LEntity objects into parameterized SQL text. Reads pass the
 * SQL, the parameters and a column-to-property map to ExecuteQuery, and writes pass the SQL and
 * parameters to ExecuteCompilation, returning its int result unchanged. Column ZJ is the key for
 * single-row lookup, update and delete, CZWDBH gives a second delete path, and CZWDXH sets the
 * order of filtered results. The filter, insert and update methods build SQL one entity field at a
 * time, treating a null or empty string, or a CZWDXH without a value, as absent. Reads that match
 * nothing return null rather than an empty list.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{

    /// <summary>
    /// Holds no connection or transaction state of its own, so each public method builds and runs
    /// one statement independently through the base-class helpers.
    /// </summary>
    public class UC_SB_GY_12LDAL : SqlLiteSbDBDAL
    {

        /// <summary>
        /// Column-name to property-name map handed to ExecuteQuery on every read; each key maps to
        /// itself, so table columns and entity properties must keep identical names.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills the map once per instance, so every read made through this object shares the same
        /// 17 entries.
        /// </summary>
        public UC_SB_GY_12LDAL()
        {
            // Dictionary.Add throws on a repeated key, so listing a column twice here would make
            // construction fail.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("L1", "L1");
            entityMap.Add("L10", "L10");
            entityMap.Add("L11", "L11");
            entityMap.Add("L12", "L12");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// Looks up one row by its ZJ value and returns it, or null when no row matches.
        /// </summary>
        public UC_SB_GY_12LEntity QueryUC_SB_GY_12LByGUID(string queryGUID)
        {
            try
            {
                // The key travels as the @QueryGUID parameter rather than being pasted into the
                // text, so its content never alters the SQL.
                string sqlString = "select * from [UC_SB_GY_12L] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> sQLiteParameterList = new List<SQLiteParameter>();
                sQLiteParameterList.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                // ExecuteQuery fills entities by matching column names through entityMap, so a
                // column missing from the map is not carried into the entity.
                List<UC_SB_GY_12LEntity> uC_SB_GY_12LEntity_List = this.ExecuteQuery<UC_SB_GY_12LEntity>(sqlString, sQLiteParameterList, CommandType.Text, this.entityMap);
                // If several rows shared one ZJ, only the first returned is used; with no ORDER
                // BY, which row comes first is left to SQLite.
                if (uC_SB_GY_12LEntity_List.Count > 0)
                {
                    return uC_SB_GY_12LEntity_List[0];
                }
                // Null, not an empty entity, signals "not found", so callers must check before
                // reading properties.
                return null;
            }
            catch (Exception ex)
            {
                // Any failure from the query is passed straight up to the caller; nothing is
                // logged or swallowed here.
                throw ex;
            }
        }

        /// <summary>
        /// Returns every row in the table, in whatever order SQLite yields them, since no ORDER BY
        /// is given.
        /// </summary>
        public List<UC_SB_GY_12LEntity> QueryUC_SB_GY_12LAll()
        {
            try
            {
                string sqlString = "select * from [UC_SB_GY_12L]";
                List<UC_SB_GY_12LEntity> uC_SB_GY_12LEntity_List = this.ExecuteQuery<UC_SB_GY_12LEntity>(sqlString, CommandType.Text, this.entityMap);
                // An empty table yields null rather than an empty list, so callers that iterate
                // the result must null-check first.
                if (uC_SB_GY_12LEntity_List.Count > 0)
                {
                    return uC_SB_GY_12LEntity_List;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds an AND-only equality filter from the non-empty fields of the sample entity and
        /// returns matching rows sorted by CZWDXH, or null when none match. Passing a null entity
        /// throws on the first property read.
        /// </summary>
        public List<UC_SB_GY_12LEntity> ScreenUC_SB_GY_12L(UC_SB_GY_12LEntity entity)
        {
            try
            {
                List<SQLiteParameter> sQLiteParameterList = new List<SQLiteParameter>();
                // "where 1=1" is always true and lets every later condition start with " and"
                // without tracking whether it is the first. With no fields set the query returns
                // the whole table.
                string sqlString = "select * from [UC_SB_GY_12L] where 1=1";
                // Empty strings count as "no filter", so this method cannot search for rows whose
                // column is empty or NULL.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += " and [CZWDBH] = @CZWDBH";
                    sQLiteParameterList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is a nullable value, so presence is tested with HasValue instead of a
                // string check; zero is a real filter value here.
                if (entity.CZWDXH.HasValue == true)
                {
                    sqlString += " and [CZWDXH] = @CZWDXH";
                    sQLiteParameterList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sqlString += " and [F_GNZJ] = @F_GNZJ";
                    sQLiteParameterList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sqlString += " and [L1] = @L1";
                    sQLiteParameterList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sqlString += " and [L10] = @L10";
                    sQLiteParameterList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sqlString += " and [L11] = @L11";
                    sQLiteParameterList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sqlString += " and [L12] = @L12";
                    sQLiteParameterList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sqlString += " and [L2] = @L2";
                    sQLiteParameterList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sqlString += " and [L3] = @L3";
                    sQLiteParameterList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sqlString += " and [L4] = @L4";
                    sQLiteParameterList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sqlString += " and [L5] = @L5";
                    sQLiteParameterList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sqlString += " and [L6] = @L6";
                    sQLiteParameterList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sqlString += " and [L7] = @L7";
                    sQLiteParameterList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sqlString += " and [L8] = @L8";
                    sQLiteParameterList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sqlString += " and [L9] = @L9";
                    sQLiteParameterList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlString += " and [MBMC] = @MBMC";
                    sQLiteParameterList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // Example: CZWDBH "A" and ZJ "k" with all else empty gives "select * from
                // [UC_SB_GY_12L] where 1=1 and [CZWDBH] = @CZWDBH and [ZJ] = @ZJ order by
                // [CZWDXH]" with two parameters.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += " and [ZJ] = @ZJ";
                    sQLiteParameterList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Sorting is appended after all filters so it always closes the statement; rows
                // with equal CZWDXH keep no guaranteed relative order.
                sqlString += " order by [CZWDXH]";
                // The parameter list holds exactly one entry per appended condition, since each
                // condition and its parameter are added in the same branch.
                List<UC_SB_GY_12LEntity> uC_SB_GY_12LEntity_List = this.ExecuteQuery<UC_SB_GY_12LEntity>(sqlString, sQLiteParameterList, CommandType.Text, this.entityMap);
                if (uC_SB_GY_12LEntity_List.Count > 0)
                {
                    return uC_SB_GY_12LEntity_List;
                }
                // No matching rows gives null, the same convention as the other list reads.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one row holding only the fields that are set; unset columns are left out of the
        /// statement, so the table's own defaults apply to them. ZJ is inserted only when supplied;
        /// nothing here generates it.
        /// </summary>
        public int InsertUC_SB_GY_12L(UC_SB_GY_12LEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields in the same order,
                // first column names and then placeholders; changing the order or condition of one
                // pass without the other would misalign columns and values.
                string sqlString = "insert into [UC_SB_GY_12L](";
                // Each set field appends its column followed by a comma, and the last comma is
                // trimmed after the loop.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "[CZWDBH],";
                }
                // As in the filter, CZWDXH is included whenever it has a value, including zero.
                if (entity.CZWDXH.HasValue == true)
                {
                    sqlString += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sqlString += "[F_GNZJ],";
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sqlString += "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sqlString += "[L10],";
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sqlString += "[L11],";
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sqlString += "[L12],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sqlString += "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sqlString += "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sqlString += "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sqlString += "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sqlString += "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sqlString += "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sqlString += "[L8],";
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sqlString += "[L9],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlString += "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "[ZJ],";
                }
                // Removes the trailing comma. The trim assumes at least one column was appended;
                // with every field empty it would cut the opening parenthesis instead.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ") values (";
                // Parameters are gathered only in the second pass, so each placeholder is added
                // together with its value and the two cannot differ in count.
                List<SQLiteParameter> sQLiteParameterList = new List<SQLiteParameter>();
                // This condition must match the one used for the CZWDBH column above; the same
                // pairing holds for every field below.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "@CZWDBH,";
                    sQLiteParameterList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH.HasValue == true)
                {
                    sqlString += "@CZWDXH,";
                    sQLiteParameterList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sqlString += "@F_GNZJ,";
                    sQLiteParameterList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sqlString += "@L1,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sqlString += "@L10,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sqlString += "@L11,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sqlString += "@L12,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sqlString += "@L2,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sqlString += "@L3,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sqlString += "@L4,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sqlString += "@L5,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sqlString += "@L6,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sqlString += "@L7,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sqlString += "@L8,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sqlString += "@L9,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlString += "@MBMC,";
                    sQLiteParameterList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "@ZJ,";
                    sQLiteParameterList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Example: CZWDBH "A" and ZJ "k" give "insert into [UC_SB_GY_12L]([CZWDBH],[ZJ])
                // values (@CZWDBH,@ZJ)" once this trailing comma is removed and the parenthesis
                // closed.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ")";
                // The int returned by ExecuteCompilation goes back to the caller unchanged.
                return ExecuteCompilation(sqlString, sQLiteParameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rewrites every non-key column of the row whose ZJ equals entity.ZJ. Unlike insert, unset
        /// fields are not skipped but written as NULL, so callers must pass a fully populated
        /// entity or they will clear columns they did not mean to touch.
        /// </summary>
        public int UpdateUC_SB_GY_12L(UC_SB_GY_12LEntity entity)
        {
            try
            {
                // All 16 non-key columns always appear in the SET list, so the trailing-comma trim
                // below always removes a comma and never a needed character.
                string sqlString = "update [UC_SB_GY_12L] set ";
                List<SQLiteParameter> sQLiteParameterList = new List<SQLiteParameter>();
                // Null and empty strings both become DBNull.Value, so an empty string is stored as
                // NULL rather than as an empty value.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "[CZWDBH] = @CZWDBH,";
                    sQLiteParameterList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }

                else
                {
                    sqlString += "[CZWDBH] = @CZWDBH,";
                    // Both branches emit the same SET fragment; only the bound value differs,
                    // which keeps the SQL text identical for every call.
                    sQLiteParameterList.Add(new SQLiteParameter("@CZWDBH", DBNull.Value)); 
                }
                // A CZWDXH without a value is written as NULL, while a value of zero is stored as
                // zero.
                if (entity.CZWDXH.HasValue == true)
                {
                    sqlString += "[CZWDXH] = @CZWDXH,";
                    sQLiteParameterList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
               else
                {
                    sqlString += "[CZWDXH] = @CZWDXH,";
                    sQLiteParameterList.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    sqlString += "[F_GNZJ] = @F_GNZJ,";
                    sQLiteParameterList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    sqlString += "[F_GNZJ] = @F_GNZJ,";
                    sQLiteParameterList.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    sqlString += "[L1] = @L1,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    sqlString += "[L1] = @L1,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L10))
                {
                    sqlString += "[L10] = @L10,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L10", entity.L10));
                }
                else
                {
                    sqlString += "[L10] = @L10,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L10", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.L11))
                {
                    sqlString += "[L11] = @L11,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L11", entity.L11));
                }
                else
                {
                    sqlString += "[L11] = @L11,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L11", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.L12))
                {
                    sqlString += "[L12] = @L12,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L12", entity.L12));
                }
                else
                {
                    sqlString += "[L12] = @L12,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L12", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    sqlString += "[L2] = @L2,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    sqlString += "[L2] = @L2,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    sqlString += "[L3] = @L3,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    sqlString += "[L3] = @L3,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    sqlString += "[L4] = @L4,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    sqlString += "[L4] = @L4,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L4", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    sqlString += "[L5] = @L5,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    sqlString += "[L5] = @L5,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L5", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    sqlString += "[L6] = @L6,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    sqlString += "[L6] = @L6,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L6", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    sqlString += "[L7] = @L7,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    sqlString += "[L7] = @L7,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L7", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.L8))
                {
                    sqlString += "[L8] = @L8,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else
                {
                    sqlString += "[L8] = @L8,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L8", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L9))
                {
                    sqlString += "[L9] = @L9,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else
                {
                    sqlString += "[L9] = @L9,";
                    sQLiteParameterList.Add(new SQLiteParameter("@L9", DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlString += "[MBMC] = @MBMC,";
                    sQLiteParameterList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    sqlString += "[MBMC] = @MBMC,";
                    sQLiteParameterList.Add(new SQLiteParameter("@MBMC", DBNull.Value)); 
                }
                // Drops the comma after the last assignment, [MBMC] = @MBMC, before the WHERE
                // clause is added.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                // ZJ is only used to pick the row and is never in the SET list, so this method
                // cannot change a row's key.
                sqlString += " where ZJ = @ZJ";
                // entity.ZJ is bound as it stands, without the empty check used for the other
                // fields; an empty ZJ matches only rows whose key is that same empty string.
                sQLiteParameterList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                // Returns ExecuteCompilation's int result; a ZJ with no matching row leaves the
                // table unchanged.
                return ExecuteCompilation(sqlString, sQLiteParameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the row or rows whose ZJ equals the given value.
        /// </summary>
        public int DeleteUC_SB_GY_12L(string deleteGUID)
        {
            try
            {
                // The value is bound as @DeleteGUID, so its content is never part of the SQL text.
                string sqlString = "delete from [UC_SB_GY_12L] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> sQLiteParameterList = new List<SQLiteParameter>();
                sQLiteParameterList.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                // ExecuteCompilation's result is returned as is; a value matching no row deletes
                // nothing.
                return ExecuteCompilation(sqlString, sQLiteParameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes every row sharing the given CZWDBH, which can remove many rows at once, unlike
        /// the single-key delete above.
        /// </summary>
        public int DeleteUC_SB_GY_12LByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matching is plain equality, so a row whose CZWDBH is NULL is never deleted by
                // this statement.
                string sqlString = "delete from [UC_SB_GY_12L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> sQLiteParameterList = new List<SQLiteParameter>();
                sQLiteParameterList.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(sqlString, sQLiteParameterList, CommandType.Text);
            }
            catch (Exception ex)
{
    // Exceptions propagate to the caller exactly as in the other methods of this class.
    throw ex;
            }
        }
    }
}
