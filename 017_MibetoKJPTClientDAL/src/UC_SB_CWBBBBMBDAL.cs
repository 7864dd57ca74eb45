/*
 * Reads and writes rows of the [UC_SB_BBMB] table over OleDb, building SQL text with parameters
 * and handing it to ExecuteQuery or ExecuteCompilation inherited from CWBBBaseDAL. Lookups and
 * deletes are keyed on the ZJ column. The filter, insert and update methods assemble their
 * statements field by field, skipping string properties that are null or empty. The reads return
 * null, not an empty list, when no row comes back, and each of them passes the entityMap filled in
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    #region UC_SB_CWBBBBMBDAL
    public class UC_SB_CWBBBBMBDAL: CWBBBaseDAL
    {
        /// <summary>
        /// Name map passed to every ExecuteQuery call here; each of its seven entries maps a column
        /// name to itself.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_CWBBBBMBDAL()
        {
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("MBBH", "MBBH");
            entityMap.Add("MBLB", "MBLB");
            entityMap.Add("MBMC", "MBMC");
            entityMap.Add("MBNR", "MBNR");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// Returns the first row whose ZJ equals queryGUID, or null when none matches; if several
        /// rows share the key, only the first one ExecuteQuery returns is used.
        /// </summary>
        public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
        {
            try
            {
                string tsql = "select * from [UC_SB_BBMB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_BBMBEntity> entitys = ExecuteQuery<UC_SB_BBMBEntity>(tsql, parms, CommandType.Text, entityMap);
                if (entitys.Count > 0)
                {
                    return entitys[0];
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
        /// Returns every row of the table; an empty table yields null rather than an empty list, so
        /// callers must test for null before iterating.
        /// </summary>
        public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
        {
            try
            {
                string tsql = "select * from [UC_SB_BBMB]";
                List<UC_SB_BBMBEntity> entitys = ExecuteQuery<UC_SB_BBMBEntity>(tsql, CommandType.Text, entityMap);
                if (entitys.Count > 0)
                {
                    return entitys;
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
        /// Filters rows by whichever properties of entity are set, and entity must not be null
        /// because each property is read directly. MBLB is matched by equality, GXSJ by exact
        /// date-time, and the other text fields as substrings.
        /// </summary>
        public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The constant 1=1 condition lets every filter below start with " and" whether or
                // not an earlier one was added; with no filters set, the query covers the whole
                // table.
                string tsql = "select * from [UC_SB_BBMB] where 1=1";
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    // The % signs are joined around the parameter inside the SQL, so the parameter
                    // carries the raw text; a value of "ab" matches any GXR containing "ab".
                    tsql = tsql + " and [GXR] like '%'+@GXR+'%'";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // DateTime.MinValue, the default of an unset DateTime, is taken to mean no date
                // filter.
                if (entity.GXSJ != DateTime.MinValue)
                {
                    tsql = tsql + " and [GXSJ] = @GXSJ";
                    // Sent as text rather than as a DateTime; in a .NET custom format string the
                    // "/" is replaced by the current culture's date separator.
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    tsql = tsql + " and [MBBH] like '%'+@MBBH+'%'";
                    parms.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    tsql = tsql + " and [MBLB] = @MBLB";
                    parms.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    tsql = tsql + " and [MBMC] like '%'+@MBMC+'%'";
                    parms.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    tsql = tsql + " and [MBNR] like '%'+@MBNR+'%'";
                    parms.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    tsql = tsql + " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Each parameter was added right after its placeholder, so the list order matches
                // the placeholder order in the SQL, which is the order OleDb binds by.
                List<UC_SB_BBMBEntity> entitys = ExecuteQuery<UC_SB_BBMBEntity>(tsql, parms, CommandType.Text, entityMap);
                if (entitys.Count > 0)
                {
                    return entitys;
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
        /// Inserts one row holding only the columns whose values are set, except GXSJ, which is
        /// always written, even when it is DateTime.MinValue. The column list and the values list
        /// use the same conditions in the same order, so each placeholder lines up with its column.
        /// </summary>
        public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                string tsql = "insert into [UC_SB_BBMB](";
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    tsql = tsql + "[GXR],";
                }
                tsql = tsql + "[GXSJ],";
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    tsql = tsql + "[MBBH],";
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    tsql = tsql + "[MBLB],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    tsql = tsql + "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    tsql = tsql + "[MBNR],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    tsql = tsql + "[ZJ],";
                }
                // Drops the trailing comma; because GXSJ is always added, there is at least one
                // column and the removed character is always a comma.
                tsql = tsql.Substring(0, tsql.Length - 1);
                tsql = tsql + ") values (";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    tsql = tsql + "@GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                tsql = tsql + "@GXSJ,";
                parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    tsql = tsql + "@MBBH,";
                    parms.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    tsql = tsql + "@MBLB,";
                    parms.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    tsql = tsql + "@MBMC,";
                    parms.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    tsql = tsql + "@MBNR,";
                    parms.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    tsql = tsql + "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Trims the last comma and closes the list; with GXR and ZJ set and the rest
                // empty, the statement reads insert into [UC_SB_BBMB]([GXR],[GXSJ],[ZJ]) values
                // (@GXR,@GXSJ,@ZJ).
                tsql = tsql.Substring(0, tsql.Length - 1);
                tsql = tsql + ")";
                // Returns whatever ExecuteCompilation reports for the statement.
                return ExecuteCompilation(tsql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Updates the row whose ZJ equals entity.ZJ. Null or empty text fields are left out of the
        /// SET list, so they keep their stored values and cannot be cleared this way, while GXSJ is
        /// always overwritten.
        /// </summary>
        public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                string tsql = "update [UC_SB_BBMB] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    tsql = tsql + "GXR = @GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                tsql = tsql + "GXSJ = @GXSJ,";
                parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    tsql = tsql + "MBBH = @MBBH,";
                    parms.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    tsql = tsql + "MBLB = @MBLB,";
                    parms.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    tsql = tsql + "MBMC = @MBMC,";
                    parms.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    tsql = tsql + "MBNR = @MBNR,";
                    parms.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
                // Removes the comma after the last assignment; GXSJ is always present, so the SET
                // list is never empty.
                tsql = tsql.Substring(0, tsql.Length - 1);
                tsql = tsql + " where ZJ = @ZJ";
                // Added last because @ZJ is the last placeholder in the statement, and OleDb binds
                // parameters in list order.
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(tsql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the rows whose ZJ equals deleteGUID and returns the ExecuteCompilation result;
        /// no lookup happens first, so an unknown key leaves the statement matching no rows.
        /// </summary>
        public int DeleteUC_SB_BBMB(string deleteGUID)
        {
            try
            {
                string tsql = "delete from [UC_SB_BBMB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(tsql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
    #endregion
}
