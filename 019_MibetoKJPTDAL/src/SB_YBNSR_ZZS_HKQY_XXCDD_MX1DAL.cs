/*
 * Reads and writes rows of the "SB_YBNSR_ZZS_HKQY_XXCDD_MX1" table through OleDb and maps them to
 * and from SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity. Every method builds SQL text with positional ?
 * placeholders and a parameter list in the same order. It then passes both to BaseDAL's
 * ExecuteQuery for reads, or to ExecuteCompilation for writes. The only state is entityMap, which
 * the constructor fills once and every read passes along to pair columns with properties.
 * Single-row lookup, update and delete select by ZJ, while CZWDBH can delete many rows at once.
 * Reads return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Holds no connection or transaction of its own; those details, and how rows become entities,
    /// sit behind ExecuteQuery and ExecuteCompilation in BaseDAL.
    /// </summary>
    public class SB_YBNSR_ZZS_HKQY_XXCDD_MX1DAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to ExecuteQuery by all three read methods; it is filled
        /// only in the constructor, so an instance is ready as soon as it is built.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public SB_YBNSR_ZZS_HKQY_XXCDD_MX1DAL()
        {
            // Each of the 11 column names maps to a property of the same name, so a new column
            // needs an entry here as well as a branch in the Screen, Insert and Update methods.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("ZSXM", "ZSXM");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("YZL", "YZL");
            entityMap.Add("YJSK", "YJSK");
            entityMap.Add("BJSE", "BJSE");
            entityMap.Add("BZ", "BZ");
        }

        /// <summary>
        /// Looks up one row by its ZJ value and returns the first entity ExecuteQuery yields, or
        /// null when no row matches.
        /// </summary>
        public SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1ByGUID(string queryGUID)
        {
            try
            {
                string commandText = "select * from \"SB_YBNSR_ZZS_HKQY_XXCDD_MX1\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OleDb binds ? placeholders by position, not by name, so the "QueryGUID" name is
                // only a label; this single value fills the single ?.
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> queryList = ExecuteQuery<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity>(commandText, parameters, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first one returned is used and the
                // rest are dropped.
                if (queryList.Count > 0)
                {
                    return queryList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns every row in the table unfiltered, in whatever order the database produces
        /// without an order by clause.
        /// </summary>
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> QuerySB_YBNSR_ZZS_HKQY_XXCDD_MX1All()
        {
            try
            {
                string commandText = "select * from \"SB_YBNSR_ZZS_HKQY_XXCDD_MX1\"";
                List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> queryList = ExecuteQuery<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity>(commandText, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must null-check before
                // iterating.
                if (queryList.Count > 0)
                {
                    return queryList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds a filter from the fields of entity that are set and returns the matching rows, or
        /// null when none match. For example, with only CZWDBH = "A" and BZ = "x" set, the text
        /// becomes ... where 1=1 and "CZWDBH"  = ? and "BZ" like '%'||?||'%', and the parameters
        /// are ["A", "x"].
        /// </summary>
        public List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional condition below start with " and"
                // whether or not an earlier one was added. If no field is set, all rows are
                // returned.
                string commandText = "select * from \"SB_YBNSR_ZZS_HKQY_XXCDD_MX1\" where 1=1";
                // For string fields, null and "" both mean "no filter", so an empty string can't
                // be used to search for empty values.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += " and \"ZJ\"  = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += " and \"CZWDBH\"  = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Non-string fields are tested only against null, so any non-null value, including
                // zero, becomes an equality filter.
                if (entity.CZWDXH != null)
                {
                    commandText += " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Concatenating '%' around the bound value gives a contains-match on BBXMBM
                    // while keeping the value a parameter. ZJ and CZWDBH use exact equality
                    // instead.
                    commandText += " and \"BBXMBM\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += " and \"BBXMMC\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    commandText += " and \"ZSXM\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("ZSXM", entity.ZSXM));
                }
                if (entity.XSE != null)
                {
                    commandText += " and \"XSE\" = ?";
                    parameters.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (entity.YZL != null)
                {
                    commandText += " and \"YZL\" = ?";
                    parameters.Add(new OleDbParameter("YZL", entity.YZL));
                }
                if (entity.YJSK != null)
                {
                    commandText += " and \"YJSK\" = ?";
                    parameters.Add(new OleDbParameter("YJSK", entity.YJSK));
                }
                if (entity.BJSE != null)
                {
                    commandText += " and \"BJSE\" = ?";
                    parameters.Add(new OleDbParameter("BJSE", entity.BJSE));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += " and \"BZ\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }

                // The parameters were appended in the same order as their ? placeholders, which
                // OleDb's positional binding requires.
                List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> queryList = ExecuteQuery<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity>(commandText, parameters, CommandType.Text, entityMap);
                if (queryList.Count > 0)
                {
                    return queryList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Inserts one row with only the columns whose entity fields are set. Skipped columns get
        /// whatever the table supplies for omitted columns, and the result is whatever
        /// ExecuteCompilation returns.
        /// </summary>
        public int InsertSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes over the
                // same fields in the same order. The nth column name therefore lines up with the
                // nth ? and the nth parameter.
                string commandText = "insert into \"SB_YBNSR_ZZS_HKQY_XXCDD_MX1\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "\"BBXMMC\",";
                }
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    commandText += "\"ZSXM\",";
                }
                if (entity.XSE != null)
                {
                    commandText += "\"XSE\",";
                }
                if (entity.YZL != null)
                {
                    commandText += "\"YZL\",";
                }
                if (entity.YJSK != null)
                {
                    commandText += "\"YJSK\",";
                }
                if (entity.BJSE != null)
                {
                    commandText += "\"BJSE\",";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "\"BZ\",";
                }

                // Drops the trailing comma left by the last column appended. This relies on at
                // least one field being set; otherwise it would cut the opening parenthesis
                // instead.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The conditions here must mirror the column pass exactly. A field tested
                // differently in one pass would shift every later value into the wrong column.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("ZSXM", entity.ZSXM));
                }
                if (entity.XSE != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (entity.YZL != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("YZL", entity.YZL));
                }
                if (entity.YJSK != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("YJSK", entity.YJSK));
                }
                if (entity.BJSE != null)
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("BJSE", entity.BJSE));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }

                // Removes the comma after the last ? before the values list is closed.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ")";

                return ExecuteCompilation(commandText, parameters, CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the row whose ZJ matches. Fields that are null or ""
        /// in entity are written as database NULL, not left unchanged, so an entity loaded only in
        /// part will clear the columns it lacks.
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_HKQY_XXCDD_MX1(SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity entity)
        {
            try
            {
                string commandText = "update \"SB_YBNSR_ZZS_HKQY_XXCDD_MX1\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Both branches emit the same assignment and differ only in the bound value. This
                // keeps the placeholder count fixed at ten SET values plus one key, whatever the
                // entity holds.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    commandText += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    commandText += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    commandText += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    commandText += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    commandText += "\"ZSXM\" = ?,";
                    parameters.Add(new OleDbParameter("ZSXM", entity.ZSXM));
                }
                else
                {
                    commandText += "\"ZSXM\" = ?,";
                    parameters.Add(new OleDbParameter("ZSXM", DBNull.Value));
                }
                if (entity.XSE != null)
                {
                    commandText += "\"XSE\" = ?,";
                    parameters.Add(new OleDbParameter("XSE", entity.XSE));
                }
                else
                {
                    commandText += "\"XSE\" = ?,";
                    parameters.Add(new OleDbParameter("XSE", DBNull.Value));
                }
                if (entity.YZL != null)
                {
                    commandText += "\"YZL\" = ?,";
                    parameters.Add(new OleDbParameter("YZL", entity.YZL));
                }
                else
                {
                    commandText += "\"YZL\" = ?,";
                    parameters.Add(new OleDbParameter("YZL", DBNull.Value));
                }
                if (entity.YJSK != null)
                {
                    commandText += "\"YJSK\" = ?,";
                    parameters.Add(new OleDbParameter("YJSK", entity.YJSK));
                }
                else
                {
                    commandText += "\"YJSK\" = ?,";
                    parameters.Add(new OleDbParameter("YJSK", DBNull.Value));
                }
                if (entity.BJSE != null)
                {
                    commandText += "\"BJSE\" = ?,";
                    parameters.Add(new OleDbParameter("BJSE", entity.BJSE));
                }
                else
                {
                    commandText += "\"BJSE\" = ?,";
                    parameters.Add(new OleDbParameter("BJSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "\"BZ\" = ?,";
                    parameters.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    commandText += "\"BZ\" = ?,";
                    parameters.Add(new OleDbParameter("BZ", DBNull.Value));
                }

                // Strips the comma after the last SET assignment before the where clause is added.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += " where \"ZJ\" = ?";

                // The key parameter is appended last because its ? is the last placeholder in the
                // text; with positional binding, its quoted name has no effect.
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                return ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Deletes the row or rows whose ZJ equals deleteGUID and returns ExecuteCompilation's
        /// result. A value that matches nothing simply deletes nothing.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1(string deleteGUID)
        {
            try
            {
                string commandText = "delete from \"SB_YBNSR_ZZS_HKQY_XXCDD_MX1\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除子项信息
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_HKQY_XXCDD_MX1CZWDBH(string CZWDBH)
        {
            // Unlike the ZJ-based delete, this removes every row sharing the given CZWDBH value in
            // one statement, so many rows can go in a single call.
            try
            {
                string commandText = "delete from \"SB_YBNSR_ZZS_HKQY_XXCDD_MX1\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(commandText, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
