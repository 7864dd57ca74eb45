/*
 * Reads and writes rows of the UC_SB_XFS_JYFB1 table as UC_SB_XFS_JYFB1Entity objects, keyed by
 * the ZJ column. Every method builds an SQL text with @-named placeholders and a matching list of
 * OleDbParameter values, then hands both to the inherited ExecuteQuery (reads) or
 * ExecuteCompilation (writes). Each method adds its placeholders and parameters in the same order,
 * so the list order always matches the order in which the placeholders appear in the text. Reads
 * also pass entityMap, which the constructor fills before any method can run. Reads that find no
 * rows return null rather than an empty list.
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
    /// Inherits its query helpers from XFSBaseDAL; this class itself only composes SQL and
    /// parameters.
    /// </summary>
    public class UC_SB_XFS_JYFB1DAL : XFSBaseDAL
    {
        /// <summary>
        /// Pairs each of the thirteen table columns with itself, and every ExecuteQuery call here
        /// receives it. A new column needs an entry here as well as in the Screen, Insert and
        /// Update builders.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so listing a column twice makes construction
        /// fail.
        /// </summary>
        public UC_SB_XFS_JYFB1DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JYLB", "JYLB");
            entityMap.Add("JYLX", "JYLX");
            entityMap.Add("JYPHGG", "JYPHGG");
            entityMap.Add("JYTBZSPTM", "JYTBZSPTM");
            entityMap.Add("XEJG", "XEJG");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("XSSL", "XSSL");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// Exact match on ZJ. If several rows share the value, only the first row returned by
        /// ExecuteQuery is kept. If no row matches, the result is null.
        /// </summary>
        public UC_SB_XFS_JYFB1Entity QueryUC_SB_XFS_JYFB1ByGUID(string queryGUID)
        {
            try
            {
                string sqlString = "select * from [UC_SB_XFS_JYFB1] where [ZJ] = @QueryGUID";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The parameter list has a single entry, so its one placeholder lines up
                // regardless of how ExecuteQuery binds it.
                List<UC_SB_XFS_JYFB1Entity> list = ExecuteQuery<UC_SB_XFS_JYFB1Entity>(sqlString, ps, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns every row with no filter or ordering. An empty table yields null, not an empty
        /// list, so callers must test for null before iterating.
        /// </summary>
        public List<UC_SB_XFS_JYFB1Entity> QueryUC_SB_XFS_JYFB1All()
        {
            try
            {
                string sqlString = "select * from [UC_SB_XFS_JYFB1]";
                // Uses the ExecuteQuery overload that takes no parameter list, since the text has
                // no placeholders.
                List<UC_SB_XFS_JYFB1Entity> list = ExecuteQuery<UC_SB_XFS_JYFB1Entity>(sqlString, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public List<UC_SB_XFS_JYFB1Entity> ScreenUC_SB_XFS_JYFB1(UC_SB_XFS_JYFB1Entity entity)
        {
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>();
                // "where 1=1" lets every later condition start with " and " without tracking
                // whether it is the first one.
                string sqlString = "select * from [UC_SB_XFS_JYFB1] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The wildcards are joined to the parameter inside SQL, so the value is passed
                    // as data and "A1" matches any BBXMBM containing A1. The same pattern applies
                    // to every string column below.
                    sqlString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlString += " and [BZ] like '%'+@BZ+'%'";
					ps.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only nullable non-string field. It is compared with "=" instead of
                // like, and it is filtered only when HasValue is true.
                if (entity.CZWDXH.HasValue)
                {
                    sqlString += " and [CZWDXH] = @CZWDXH";
					ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JYLB))
                {
                    sqlString += " and [JYLB] like '%'+@JYLB+'%'";
					ps.Add(new OleDbParameter("@JYLB", entity.JYLB));
                }
                if (!string.IsNullOrEmpty(entity.JYLX))
                {
                    sqlString += " and [JYLX] like '%'+@JYLX+'%'";
					ps.Add(new OleDbParameter("@JYLX", entity.JYLX));
                }
                if (!string.IsNullOrEmpty(entity.JYPHGG))
                {
                    sqlString += " and [JYPHGG] like '%'+@JYPHGG+'%'";
					ps.Add(new OleDbParameter("@JYPHGG", entity.JYPHGG));
                }
                if (!string.IsNullOrEmpty(entity.JYTBZSPTM))
                {
                    sqlString += " and [JYTBZSPTM] like '%'+@JYTBZSPTM+'%'";
					ps.Add(new OleDbParameter("@JYTBZSPTM", entity.JYTBZSPTM));
                }
                if (!string.IsNullOrEmpty(entity.XEJG))
                {
                    sqlString += " and [XEJG] like '%'+@XEJG+'%'";
					ps.Add(new OleDbParameter("@XEJG", entity.XEJG));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sqlString += " and [XSE] like '%'+@XSE+'%'";
					ps.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sqlString += " and [XSSL] like '%'+@XSSL+'%'";
					ps.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                // ZJ also gets a substring match here, unlike the exact match used by the query,
                // update and delete methods.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += " and [ZJ] like '%'+@ZJ+'%'";
					ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Sorting is added after all conditions, so it is always the last clause whichever
                // filters were used.
                sqlString += " order by CZWDXH";

                List<UC_SB_XFS_JYFB1Entity> list = ExecuteQuery<UC_SB_XFS_JYFB1Entity>(sqlString, ps, CommandType.Text, entityMap);
                // As with the unfiltered query, no match returns null instead of an empty list.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int InsertUC_SB_XFS_JYFB1(UC_SB_XFS_JYFB1Entity entity)
        {
            try
            {
                // The column list built here and the value list built below use the same
                // conditions in the same order. Changing one without the other misaligns columns,
                // placeholders and parameters.
                string sqlString = "insert into [UC_SB_XFS_JYFB1](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlString += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "[CZWDBH],";
                }
                // Same HasValue test that the value list uses further down for @CZWDXH.
                if (entity.CZWDXH.HasValue)
                {
                    sqlString += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.JYLB))
                {
                    sqlString += "[JYLB],";
                }
                if (!string.IsNullOrEmpty(entity.JYLX))
                {
                    sqlString += "[JYLX],";
                }
                if (!string.IsNullOrEmpty(entity.JYPHGG))
                {
                    sqlString += "[JYPHGG],";
                }
                if (!string.IsNullOrEmpty(entity.JYTBZSPTM))
                {
                    sqlString += "[JYTBZSPTM],";
                }
                if (!string.IsNullOrEmpty(entity.XEJG))
                {
                    sqlString += "[XEJG],";
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sqlString += "[XSE],";
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sqlString += "[XSSL],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "[ZJ],";
                }
                // Every column name is written with a trailing comma, so the last character is
                // removed before the list is closed.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ") values (";
                // Parameters are collected only while building the values list, one for each
                // placeholder added there.
                List<OleDbParameter> ps = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "@BBXMBM,";
                    ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "@BBXMMC,";
                    ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlString += "@BZ,";
                    ps.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "@CZWDBH,";
                    ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sqlString += "@CZWDXH,";
                    ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JYLB))
                {
                    sqlString += "@JYLB,";
                    ps.Add(new OleDbParameter("@JYLB", entity.JYLB));
                }
                if (!string.IsNullOrEmpty(entity.JYLX))
                {
                    sqlString += "@JYLX,";
                    ps.Add(new OleDbParameter("@JYLX", entity.JYLX));
                }
                if (!string.IsNullOrEmpty(entity.JYPHGG))
                {
                    sqlString += "@JYPHGG,";
                    ps.Add(new OleDbParameter("@JYPHGG", entity.JYPHGG));
                }
                if (!string.IsNullOrEmpty(entity.JYTBZSPTM))
                {
                    sqlString += "@JYTBZSPTM,";
                    ps.Add(new OleDbParameter("@JYTBZSPTM", entity.JYTBZSPTM));
                }
                if (!string.IsNullOrEmpty(entity.XEJG))
                {
                    sqlString += "@XEJG,";
                    ps.Add(new OleDbParameter("@XEJG", entity.XEJG));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sqlString += "@XSE,";
                    ps.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sqlString += "@XSSL,";
                    ps.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "@ZJ,";
                    ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the trailing comma after the last placeholder before closing the values
                // list.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ")";
                // Returns whatever count ExecuteCompilation reports, unchanged.
                int result = ExecuteCompilation(sqlString, ps, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Overwrites every non-key column of the row whose ZJ equals entity.ZJ. A column whose
        /// field is null or empty is written as DBNull, so a partly filled entity clears the
        /// columns it leaves out. ZJ itself is never in the set list, so the key cannot change
        /// through this method.
        /// </summary>
        public int UpdateUC_SB_XFS_JYFB1(UC_SB_XFS_JYFB1Entity entity)
        {
            try
            {
                string sqlString = "update [UC_SB_XFS_JYFB1] set ";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                // Both branches emit the same "column = @column," text and differ only in the
                // value. The set list therefore always has twelve assignments and twelve
                // parameters in a fixed order.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "BBXMBM = @BBXMBM,";
                    ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlString += "BBXMBM = @BBXMBM,";
                    ps.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "BBXMMC = @BBXMMC,";
                    ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlString += "BBXMMC = @BBXMMC,";
                    ps.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlString += "BZ = @BZ,";
                    ps.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sqlString += "BZ = @BZ,";
                    ps.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "CZWDBH = @CZWDBH,";
                    ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlString += "CZWDBH = @CZWDBH,";
                    ps.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // An empty CZWDXH is stored as NULL, just as empty strings are.
                if (entity.CZWDXH.HasValue)
                {
                    sqlString += "CZWDXH = @CZWDXH,";
                    ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlString += "CZWDXH = @CZWDXH,";
                    ps.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYLB))
                {
                    sqlString += "JYLB = @JYLB,";
                    ps.Add(new OleDbParameter("@JYLB", entity.JYLB));
                }
                else
                {
                    sqlString += "JYLB = @JYLB,";
                    ps.Add(new OleDbParameter("@JYLB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYLX))
                {
                    sqlString += "JYLX = @JYLX,";
                    ps.Add(new OleDbParameter("@JYLX", entity.JYLX));
                }
                else
                {
                    sqlString += "JYLX = @JYLX,";
                    ps.Add(new OleDbParameter("@JYLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYPHGG))
                {
                    sqlString += "JYPHGG = @JYPHGG,";
                    ps.Add(new OleDbParameter("@JYPHGG", entity.JYPHGG));
                }
                else
                {
                    sqlString += "JYPHGG = @JYPHGG,";
                    ps.Add(new OleDbParameter("@JYPHGG", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYTBZSPTM))
                {
                    sqlString += "JYTBZSPTM = @JYTBZSPTM,";
                    ps.Add(new OleDbParameter("@JYTBZSPTM", entity.JYTBZSPTM));
                }
                else
                {
                    sqlString += "JYTBZSPTM = @JYTBZSPTM,";
                    ps.Add(new OleDbParameter("@JYTBZSPTM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XEJG))
                {
                    sqlString += "XEJG = @XEJG,";
                    ps.Add(new OleDbParameter("@XEJG", entity.XEJG));
                }
                else
                {
                    sqlString += "XEJG = @XEJG,";
                    ps.Add(new OleDbParameter("@XEJG", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sqlString += "XSE = @XSE,";
                    ps.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                else
                {
                    sqlString += "XSE = @XSE,";
                    ps.Add(new OleDbParameter("@XSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sqlString += "XSSL = @XSSL,";
                    ps.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                else
                {
                    sqlString += "XSSL = @XSSL,";
                    ps.Add(new OleDbParameter("@XSSL", DBNull.Value));
                }
                // Removes the comma that follows the last assignment before the where clause is
                // added.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += " where ZJ = @ZJ";
                // @ZJ is added after every set parameter, matching its position as the final
                // placeholder in the text.
                ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int result = ExecuteCompilation(sqlString, ps, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes by exact ZJ match and returns the result of ExecuteCompilation.
        /// </summary>
        public int DeleteUC_SB_XFS_JYFB1(string deleteGUID)
        {
            try
            {
                string sqlString = "delete from [UC_SB_XFS_JYFB1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // A key with no matching row runs normally and simply affects nothing.
                return ExecuteCompilation(sqlString, ps, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
