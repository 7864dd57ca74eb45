/*
 * Reads and writes rows of the quoted table "SB_JRQYCWBB_YHL_SYZQYBDB" through OleDb, by building
 * SQL text with positional ? placeholders and handing it to the inherited ExecuteQuery or
 * ExecuteCompilation helpers. Every read passes entityMap so that result rows come back as
 * SB_JRQYCWBB_YHL_SYZQYBDBEntity objects. Lookup, update and single delete locate a row by its ZJ
 * column; a second delete removes every row sharing a CZWDBH value. The filtered search, insert
 * and update each walk the same fixed field order, adding one SQL fragment and one parameter per
 * field. Because OleDb binds ? markers by position, that order is what pairs each value with its
 * column. The read methods return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Holds no state besides entityMap, so one instance can serve repeated calls; each method
    /// builds its own SQL text and parameter list from scratch.
    /// </summary>
    public class SB_JRQYCWBB_YHL_SYZQYBDBDAL : BaseDAL
    {
        /// <summary>
        /// Pairs each of the 23 column names with an identical string and is passed unchanged to
        /// every ExecuteQuery call in this class. It is filled once in the constructor and never
        /// changed afterwards.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap in the order key, report-item, this-year amounts, then last-year
        /// amounts, which matches the field order used by the search, insert and update builders
        /// below. Dictionary.Add throws on a duplicate key, so each name can appear only once here.
        /// </summary>
        public SB_JRQYCWBB_YHL_SYZQYBDBDAL()
        {
            // ZJ is the column every single-row lookup, update and delete uses in its where
            // clause.
            entityMap.Add("ZJ","ZJ");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            // The nine columns ending in _BNJE form one group of amounts, and the nine ending in
            // _SNJE further down repeat the same prefixes in the same order.
            entityMap.Add("SSZB_BNJE","SSZB_BNJE");
            entityMap.Add("ZBGJ_BNJE","ZBGJ_BNJE");
            entityMap.Add("JKCG_BNJE","JKCG_BNJE");
            entityMap.Add("YYGJ_BNJE","YYGJ_BNJE");
            entityMap.Add("YBFXZB_BNJE","YBFXZB_BNJE");
            entityMap.Add("WFPLR_BNJE","WFPLR_BNJE");
            entityMap.Add("QT_BNJE","QT_BNJE");
            entityMap.Add("SSGDQY_BNJE","SSGDQY_BNJE");
            entityMap.Add("SSZQYHJ_BNJE","SSZQYHJ_BNJE");
            // Second amount group, following the same prefix order as the _BNJE entries above; the
            // SQL builders walk the fields in this order too.
            entityMap.Add("SSZB_SNJE","SSZB_SNJE");
            entityMap.Add("ZBGJ_SNJE","ZBGJ_SNJE");
            entityMap.Add("JKCG_SNJE","JKCG_SNJE");
            entityMap.Add("YYGJ_SNJE","YYGJ_SNJE");
            entityMap.Add("YBFXZB_SNJE","YBFXZB_SNJE");
            entityMap.Add("WFPLR_SNJE","WFPLR_SNJE");
            entityMap.Add("QT_SNJE","QT_SNJE");
            entityMap.Add("SSGDQY_SNJE","SSGDQY_SNJE");
            entityMap.Add("SSZQYHJ_SNJE","SSZQYHJ_SNJE");

        }

        
        /// <summary>
        /// Fetches at most one entity whose ZJ equals queryGUID, or null when no row matches. If
        /// the query yields several rows, only the first one in the order the database returns is
        /// handed back, because the statement has no order by.
        /// </summary>
        public SB_JRQYCWBB_YHL_SYZQYBDBEntity QuerySB_JRQYCWBB_YHL_SYZQYBDBByGUID(string queryGUID)
        {
            try
            {
                // The single ? is bound by position, so the parameter name below has no effect on
                // matching.
                string sql = "select * from \"SB_JRQYCWBB_YHL_SYZQYBDB\" where \"ZJ\" = ?";
                List<OleDbParameter> lstParameter = new List<OleDbParameter>();
                // The name "QueryGUID" differs from the column name, which works because OleDb
                // with CommandType.Text ignores parameter names and binds by position.
                lstParameter.Add(new OleDbParameter("QueryGUID",queryGUID));
                List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> lstResult = ExecuteQuery<SB_JRQYCWBB_YHL_SYZQYBDBEntity>(sql, lstParameter, CommandType.Text, entityMap);
                // An empty result list becomes null, so callers must test for null rather than for
                // an empty entity.
                if (lstResult.Count > 0)
                {
                    return lstResult[0];
                }
                else
                {
                    // Reached when no row has this ZJ value, including when queryGUID does not
                    // match any stored key.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads every row of the table with no filter and no ordering, so row order is whatever
        /// the database returns.
        /// </summary>
        public List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> QuerySB_JRQYCWBB_YHL_SYZQYBDBAll()
        {
            try
            {
                string sql = "select * from \"SB_JRQYCWBB_YHL_SYZQYBDB\"";
                // This overload takes no parameter list because the statement has no placeholders.
                List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> lstResult = ExecuteQuery<SB_JRQYCWBB_YHL_SYZQYBDBEntity>(sql, CommandType.Text, entityMap);
                if (lstResult.Count > 0)
                {
                    return lstResult;
                }
                else
                {
                    // An empty table yields null rather than an empty list, so callers iterating
                    // the result must check for null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a query from whichever fields of entity are set, combines the conditions with
        /// and, and sorts the matches by CZWDXH. A blank probe entity produces no conditions and so
        /// returns every row. The entity itself must not be null, since its properties are read
        /// without a check.
        /// </summary>
        public List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_YHL_SYZQYBDB(SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            try
            {
                List<OleDbParameter> lstParameter = new List<OleDbParameter>();
                // The always-true "1=1" lets each later condition begin with " and" without
                // tracking whether it is the first one.
                string sql = "select * from \"SB_JRQYCWBB_YHL_SYZQYBDB\" where 1=1";
                
                // String fields are skipped when null or empty, so an empty string cannot be used
                // to search for rows holding an empty value.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and \"ZJ\" = ?";
                    lstParameter.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and \"CZWDBH\"  = ?";
                    lstParameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Non-string fields are tested only against null, so any set value, zero included,
                // becomes an exact-equality condition.
                if (entity.CZWDXH != null)
                {
                    sql += " and \"CZWDXH\" = ?";
                    lstParameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                // BBXMBM and BBXMMC use substring matching instead of equality; every other filter
                // here is an exact match.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The || operator concatenates wildcards around the bound value inside SQL, so
                    // the value stays a parameter. For example, BBXMBM "12" becomes the pattern
                    // %12% and matches "A123".
                    sql += " and \"BBXMBM\" like '%'||?||'%'";
                    lstParameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and \"BBXMMC\" like '%'||?||'%'";
                    lstParameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                // Each amount filter adds its placeholder and its parameter in the same block, so
                // the ? markers and the parameter list stay aligned position by position.
                // Reordering a block keeps it correct only if the placeholder moves with its
                // parameter.
                if (entity.SSZB_BNJE != null)
                {
                    sql += " and \"SSZB_BNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("SSZB_BNJE", entity.SSZB_BNJE));
                }
                if (entity.ZBGJ_BNJE != null)
                {
                    sql += " and \"ZBGJ_BNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("ZBGJ_BNJE", entity.ZBGJ_BNJE));
                }
                if (entity.JKCG_BNJE != null)
                {
                    sql += " and \"JKCG_BNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("JKCG_BNJE", entity.JKCG_BNJE));
                }
                if (entity.YYGJ_BNJE != null)
                {
                    sql += " and \"YYGJ_BNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("YYGJ_BNJE", entity.YYGJ_BNJE));
                }
                if (entity.YBFXZB_BNJE != null)
                {
                    sql += " and \"YBFXZB_BNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("YBFXZB_BNJE", entity.YBFXZB_BNJE));
                }
                if (entity.WFPLR_BNJE != null)
                {
                    sql += " and \"WFPLR_BNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("WFPLR_BNJE", entity.WFPLR_BNJE));
                }
                if (entity.QT_BNJE != null)
                {
                    sql += " and \"QT_BNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("QT_BNJE", entity.QT_BNJE));
                }
                if (entity.SSGDQY_BNJE != null)
                {
                    sql += " and \"SSGDQY_BNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("SSGDQY_BNJE", entity.SSGDQY_BNJE));
                }
                if (entity.SSZQYHJ_BNJE != null)
                {
                    sql += " and \"SSZQYHJ_BNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
                }
                // Trace: if only CZWDBH "X" and SSZB_SNJE 5 are set, the text ends with and
                // "CZWDBH" = ? and "SSZB_SNJE" = ?, and the list holds "X" then 5 in that order.
                if (entity.SSZB_SNJE != null)
                {
                    sql += " and \"SSZB_SNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("SSZB_SNJE", entity.SSZB_SNJE));
                }
                if (entity.ZBGJ_SNJE != null)
                {
                    sql += " and \"ZBGJ_SNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("ZBGJ_SNJE", entity.ZBGJ_SNJE));
                }
                if (entity.JKCG_SNJE != null)
                {
                    sql += " and \"JKCG_SNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("JKCG_SNJE", entity.JKCG_SNJE));
                }
                if (entity.YYGJ_SNJE != null)
                {
                    sql += " and \"YYGJ_SNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("YYGJ_SNJE", entity.YYGJ_SNJE));
                }
                if (entity.YBFXZB_SNJE != null)
                {
                    sql += " and \"YBFXZB_SNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("YBFXZB_SNJE", entity.YBFXZB_SNJE));
                }
                if (entity.WFPLR_SNJE != null)
                {
                    sql += " and \"WFPLR_SNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("WFPLR_SNJE", entity.WFPLR_SNJE));
                }
                if (entity.QT_SNJE != null)
                {
                    sql += " and \"QT_SNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("QT_SNJE", entity.QT_SNJE));
                }
                if (entity.SSGDQY_SNJE != null)
                {
                    sql += " and \"SSGDQY_SNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("SSGDQY_SNJE", entity.SSGDQY_SNJE));
                }
                if (entity.SSZQYHJ_SNJE != null)
                {
                    sql += " and \"SSZQYHJ_SNJE\" = ?";
                    lstParameter.Add(new OleDbParameter("SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
                }
                
                // Appended after all filters, so the where clause is complete before ordering;
                // this sort applies only to the search results.
                sql += " order by CZWDXH";

                // The parameter list may be empty when no field is set; the call then runs the
                // unfiltered select with its ordering.
                List<SB_JRQYCWBB_YHL_SYZQYBDBEntity> lstResult = ExecuteQuery<SB_JRQYCWBB_YHL_SYZQYBDBEntity>(sql, lstParameter, CommandType.Text, entityMap);
                if (lstResult.Count > 0)
                {
                    return lstResult;
                }
                else
                {
                    // No matching rows gives null, matching the other read methods.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one row holding only the fields of entity that are set, building the column list
        /// and the values list in two passes. Fields that are null, and strings that are null or
        /// empty, are left out of the statement entirely, so those columns get whatever the
        /// database supplies for an omitted column.
        /// </summary>
        public int InsertSB_JRQYCWBB_YHL_SYZQYBDB(SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            try
            {
                // The column list is opened here and each included column is appended with a
                // trailing comma, which is trimmed once all columns are added.
                string sql = "insert into \"SB_JRQYCWBB_YHL_SYZQYBDB\"(";

                // ZJ is inserted only when supplied; this method does not create a key value
                // itself.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\",";
                }
                // The inclusion tests in this first pass must be the same as in the values pass
                // below, in the same order, or the column count and the placeholder count will
                // differ.
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\",";
                }
                // Amount fields are included whenever not null, so a zero amount is written as a
                // real value.
                if (entity.SSZB_BNJE != null)
                {
                    sql += "\"SSZB_BNJE\",";
                }
                if (entity.ZBGJ_BNJE != null)
                {
                    sql += "\"ZBGJ_BNJE\",";
                }
                if (entity.JKCG_BNJE != null)
                {
                    sql += "\"JKCG_BNJE\",";
                }
                if (entity.YYGJ_BNJE != null)
                {
                    sql += "\"YYGJ_BNJE\",";
                }
                if (entity.YBFXZB_BNJE != null)
                {
                    sql += "\"YBFXZB_BNJE\",";
                }
                if (entity.WFPLR_BNJE != null)
                {
                    sql += "\"WFPLR_BNJE\",";
                }
                if (entity.QT_BNJE != null)
                {
                    sql += "\"QT_BNJE\",";
                }
                if (entity.SSGDQY_BNJE != null)
                {
                    sql += "\"SSGDQY_BNJE\",";
                }
                if (entity.SSZQYHJ_BNJE != null)
                {
                    sql += "\"SSZQYHJ_BNJE\",";
                }
                if (entity.SSZB_SNJE != null)
                {
                    sql += "\"SSZB_SNJE\",";
                }
                if (entity.ZBGJ_SNJE != null)
                {
                    sql += "\"ZBGJ_SNJE\",";
                }
                if (entity.JKCG_SNJE != null)
                {
                    sql += "\"JKCG_SNJE\",";
                }
                if (entity.YYGJ_SNJE != null)
                {
                    sql += "\"YYGJ_SNJE\",";
                }
                if (entity.YBFXZB_SNJE != null)
                {
                    sql += "\"YBFXZB_SNJE\",";
                }
                if (entity.WFPLR_SNJE != null)
                {
                    sql += "\"WFPLR_SNJE\",";
                }
                if (entity.QT_SNJE != null)
                {
                    sql += "\"QT_SNJE\",";
                }
                if (entity.SSGDQY_SNJE != null)
                {
                    sql += "\"SSGDQY_SNJE\",";
                }
                if (entity.SSZQYHJ_SNJE != null)
                {
                    sql += "\"SSZQYHJ_SNJE\",";
                }

                // Removes the trailing comma left by the last included column. At least one field
                // must be set for the removed character to be a comma.
                sql = sql.Substring(0, sql.Length - 1);

                // From here the second pass adds one ? per included column, in the same order as
                // the column list.
                sql += ") values (";
                // The parameter list is filled only in this second pass, so its order follows the
                // placeholders exactly.
                List<OleDbParameter> lstParameter = new List<OleDbParameter>();

                // Same condition as the matching column test above; a change to one test must be
                // made to both.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.SSZB_BNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("SSZB_BNJE", entity.SSZB_BNJE));
                }
                if (entity.ZBGJ_BNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("ZBGJ_BNJE", entity.ZBGJ_BNJE));
                }
                if (entity.JKCG_BNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("JKCG_BNJE", entity.JKCG_BNJE));
                }
                if (entity.YYGJ_BNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("YYGJ_BNJE", entity.YYGJ_BNJE));
                }
                if (entity.YBFXZB_BNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("YBFXZB_BNJE", entity.YBFXZB_BNJE));
                }
                if (entity.WFPLR_BNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("WFPLR_BNJE", entity.WFPLR_BNJE));
                }
                if (entity.QT_BNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("QT_BNJE", entity.QT_BNJE));
                }
                if (entity.SSGDQY_BNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("SSGDQY_BNJE", entity.SSGDQY_BNJE));
                }
                if (entity.SSZQYHJ_BNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
                }
                if (entity.SSZB_SNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("SSZB_SNJE", entity.SSZB_SNJE));
                }
                if (entity.ZBGJ_SNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("ZBGJ_SNJE", entity.ZBGJ_SNJE));
                }
                if (entity.JKCG_SNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("JKCG_SNJE", entity.JKCG_SNJE));
                }
                if (entity.YYGJ_SNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("YYGJ_SNJE", entity.YYGJ_SNJE));
                }
                if (entity.YBFXZB_SNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("YBFXZB_SNJE", entity.YBFXZB_SNJE));
                }
                if (entity.WFPLR_SNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("WFPLR_SNJE", entity.WFPLR_SNJE));
                }
                if (entity.QT_SNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("QT_SNJE", entity.QT_SNJE));
                }
                if (entity.SSGDQY_SNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("SSGDQY_SNJE", entity.SSGDQY_SNJE));
                }
                if (entity.SSZQYHJ_SNJE != null)
                {
                    sql += "?,";
                    lstParameter.Add(new OleDbParameter("SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
                }

                // Trims the comma after the last placeholder before closing the values list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Trace: with only ZJ "K" and QT_BNJE 3 set, the statement reads ("ZJ","QT_BNJE")
                // values (?,?) with parameters "K" and 3. The int returned is whatever
                // ExecuteCompilation reports.
                return ExecuteCompilation(sql, lstParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rewrites every non-key column of the row whose ZJ equals entity.ZJ. Unlike insert, each
        /// column is always present in the set list; a null field, or a null or empty string,
        /// writes database NULL, so any field left unset on the entity clears the stored value.
        /// </summary>
        public int UpdateSB_JRQYCWBB_YHL_SYZQYBDB(SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            try
            {
                // ZJ is never in the set list; it is used only to find the row and is bound last.
                string sql = "update \"SB_JRQYCWBB_YHL_SYZQYBDB\" set ";

                List<OleDbParameter> lstParameter = new List<OleDbParameter>();

                // Both branches append the same set fragment, so the statement text never varies;
                // only the bound value changes between the field and NULL.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\" = ?,";
                    lstParameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // DBNull.Value is used so the provider sends a SQL NULL for this position,
                    // keeping the placeholder count fixed.
                    sql += "\"CZWDBH\" = ?,";
                    lstParameter.Add(new OleDbParameter("CZWDBH",System.DBNull.Value));
                }
                // Non-string fields are checked only against null, so zero is stored as zero
                // rather than cleared.
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\" = ?,";
                    lstParameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "\"CZWDXH\" = ?,";
                    lstParameter.Add(new OleDbParameter("CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\" = ?,";
                    lstParameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "\"BBXMBM\" = ?,";
                    lstParameter.Add(new OleDbParameter("BBXMBM",System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\" = ?,";
                    lstParameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "\"BBXMMC\" = ?,";
                    lstParameter.Add(new OleDbParameter("BBXMMC",System.DBNull.Value));
                }
                // Each amount field follows the same pattern: a set value is written as given,
                // otherwise the column is set to NULL.
                if (entity.SSZB_BNJE != null)
                {
                    sql += "\"SSZB_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("SSZB_BNJE", entity.SSZB_BNJE));
                }
                else
                {
                    sql += "\"SSZB_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("SSZB_BNJE",System.DBNull.Value));
                }
                if (entity.ZBGJ_BNJE != null)
                {
                    sql += "\"ZBGJ_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("ZBGJ_BNJE", entity.ZBGJ_BNJE));
                }
                else
                {
                    sql += "\"ZBGJ_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("ZBGJ_BNJE",System.DBNull.Value));
                }
                if (entity.JKCG_BNJE != null)
                {
                    sql += "\"JKCG_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("JKCG_BNJE", entity.JKCG_BNJE));
                }
                else
                {
                    sql += "\"JKCG_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("JKCG_BNJE",System.DBNull.Value));
                }
                if (entity.YYGJ_BNJE != null)
                {
                    sql += "\"YYGJ_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("YYGJ_BNJE", entity.YYGJ_BNJE));
                }
                else
                {
                    sql += "\"YYGJ_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("YYGJ_BNJE",System.DBNull.Value));
                }
                if (entity.YBFXZB_BNJE != null)
                {
                    sql += "\"YBFXZB_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("YBFXZB_BNJE", entity.YBFXZB_BNJE));
                }
                else
                {
                    sql += "\"YBFXZB_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("YBFXZB_BNJE",System.DBNull.Value));
                }
                if (entity.WFPLR_BNJE != null)
                {
                    sql += "\"WFPLR_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("WFPLR_BNJE", entity.WFPLR_BNJE));
                }
                else
                {
                    sql += "\"WFPLR_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("WFPLR_BNJE",System.DBNull.Value));
                }
                if (entity.QT_BNJE != null)
                {
                    sql += "\"QT_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("QT_BNJE", entity.QT_BNJE));
                }
                else
                {
                    sql += "\"QT_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("QT_BNJE",System.DBNull.Value));
                }
                if (entity.SSGDQY_BNJE != null)
                {
                    sql += "\"SSGDQY_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("SSGDQY_BNJE", entity.SSGDQY_BNJE));
                }
                else
                {
                    sql += "\"SSGDQY_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("SSGDQY_BNJE",System.DBNull.Value));
                }
                if (entity.SSZQYHJ_BNJE != null)
                {
                    sql += "\"SSZQYHJ_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
                }
                else
                {
                    sql += "\"SSZQYHJ_BNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("SSZQYHJ_BNJE",System.DBNull.Value));
                }
                // Last-year amounts follow the same rule as the _BNJE group above, in the same
                // prefix order.
                if (entity.SSZB_SNJE != null)
                {
                    sql += "\"SSZB_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("SSZB_SNJE", entity.SSZB_SNJE));
                }
                else
                {
                    sql += "\"SSZB_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("SSZB_SNJE",System.DBNull.Value));
                }
                if (entity.ZBGJ_SNJE != null)
                {
                    sql += "\"ZBGJ_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("ZBGJ_SNJE", entity.ZBGJ_SNJE));
                }
                else
                {
                    sql += "\"ZBGJ_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("ZBGJ_SNJE",System.DBNull.Value));
                }
                if (entity.JKCG_SNJE != null)
                {
                    sql += "\"JKCG_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("JKCG_SNJE", entity.JKCG_SNJE));
                }
                else
                {
                    sql += "\"JKCG_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("JKCG_SNJE",System.DBNull.Value));
                }
                if (entity.YYGJ_SNJE != null)
                {
                    sql += "\"YYGJ_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("YYGJ_SNJE", entity.YYGJ_SNJE));
                }
                else
                {
                    sql += "\"YYGJ_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("YYGJ_SNJE",System.DBNull.Value));
                }
                if (entity.YBFXZB_SNJE != null)
                {
                    sql += "\"YBFXZB_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("YBFXZB_SNJE", entity.YBFXZB_SNJE));
                }
                else
                {
                    sql += "\"YBFXZB_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("YBFXZB_SNJE",System.DBNull.Value));
                }
                if (entity.WFPLR_SNJE != null)
                {
                    sql += "\"WFPLR_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("WFPLR_SNJE", entity.WFPLR_SNJE));
                }
                else
                {
                    sql += "\"WFPLR_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("WFPLR_SNJE",System.DBNull.Value));
                }
                if (entity.QT_SNJE != null)
                {
                    sql += "\"QT_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("QT_SNJE", entity.QT_SNJE));
                }
                else
                {
                    sql += "\"QT_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("QT_SNJE",System.DBNull.Value));
                }
                if (entity.SSGDQY_SNJE != null)
                {
                    sql += "\"SSGDQY_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("SSGDQY_SNJE", entity.SSGDQY_SNJE));
                }
                else
                {
                    sql += "\"SSGDQY_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("SSGDQY_SNJE",System.DBNull.Value));
                }
                if (entity.SSZQYHJ_SNJE != null)
                {
                    sql += "\"SSZQYHJ_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
                }
                else
                {
                    sql += "\"SSZQYHJ_SNJE\" = ?,";
                    lstParameter.Add(new OleDbParameter("SSZQYHJ_SNJE",System.DBNull.Value));
                }
                // Drops the trailing comma after the last set fragment; the set list is never
                // empty because every column is always added.
                sql = sql.Substring(0, sql.Length-1);
                // The key condition comes after all set placeholders, so its parameter must be
                // added last.
                sql += " where \"ZJ\" = ?";
                // Added after all set values to match the final ? in the where clause; the
                // parameter name is not used for binding under OleDb.
                lstParameter.Add(new OleDbParameter("\"ZJ\"",entity.ZJ));

                // If no row has this ZJ the statement changes nothing; the int comes from
                // ExecuteCompilation unchanged.
                return ExecuteCompilation(sql, lstParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the row whose ZJ equals deleteGUID and returns the int reported by
        /// ExecuteCompilation.
        /// </summary>
        public int DeleteSB_JRQYCWBB_YHL_SYZQYBDB(string deleteGUID)
        {
            try
            {
                string sql = "delete from \"SB_JRQYCWBB_YHL_SYZQYBDB\" where \"ZJ\" = ?";
                List<OleDbParameter> lstParameter = new List<OleDbParameter>();
                // The name "DeleteGUID" is not matched to anything; the value binds to the only ?
                // by position.
                lstParameter.Add(new OleDbParameter("DeleteGUID",deleteGUID));

                return ExecuteCompilation(sql, lstParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes every row whose CZWDBH equals the argument, so one call can delete many rows or
        /// none.
        /// </summary>
        public int DeleteSB_JRQYCWBB_YHL_SYZQYBDBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the other statements here, the table and column names are written without
                // double quotes.
                string sql = "delete from SB_JRQYCWBB_YHL_SYZQYBDB where CZWDBH = ?";
                List<OleDbParameter> lstParameter = new List<OleDbParameter>();
                lstParameter.Add(new OleDbParameter("CZWDBH", CZWDBH));

                // The int result comes straight from ExecuteCompilation, as in the other write
                // methods.
                return ExecuteCompilation(sql, lstParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
