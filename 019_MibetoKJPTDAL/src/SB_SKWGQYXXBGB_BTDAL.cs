/*
 * Reads and writes rows of the SB_SKWGQYXXBGB_BT table over OLE DB, one row per
 * SB_SKWGQYXXBGB_BTEntity, with the ZJ column as the lookup key. Reads go through the inherited
 * ExecuteQuery together with the column map filled in the constructor, and writes go through the
 * inherited ExecuteCompilation. Every statement is built by appending SQL text and adding an
 * OleDbParameter in the same step, because OLE DB binds each ? by its position and ignores
 * parameter names. The SQL relies on Oracle-style syntax, namely the || concatenation operator and
 * to_date with the 'yyyy-mm-dd hh24:mi:ss' mask. Insert writes only the fields that are set, while
 * Update rewrites every column except ZJ.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Declares no state other than entityMap. All database access goes through the ExecuteQuery
    /// and ExecuteCompilation methods inherited from BaseDAL.
    /// </summary>
    public class SB_SKWGQYXXBGB_BTDAL : BaseDAL
    {
        /// <summary>
        /// Pairs of column name and entity property name, which are identical here. The map is
        /// filled once per instance in the constructor and handed to ExecuteQuery by all three read
        /// methods. It is the only column list those calls receive, so a new column belongs here as
        /// well as in the statement builders below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Adds 25 entries. Dictionary.Add throws ArgumentException on a repeated key, so a name
        /// entered twice would make every construction of this class fail.
        /// </summary>
        public SB_SKWGQYXXBGB_BTDAL()
        {
            // The keys match the quoted column names used in the SQL below, case included.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("BGRQYMC", "BGRQYMC");
            entityMap.Add("BGRNSRSBH", "BGRNSRSBH");
            entityMap.Add("SKRQYMC", "SKRQYMC");
            entityMap.Add("SKRNSRSBH", "SKRNSRSBH");
            entityMap.Add("SKRZCDZ", "SKRZCDZ");
            entityMap.Add("SKRCLSJ", "SKRCLSJ");
            entityMap.Add("SKRFDDBR", "SKRFDDBR");
            entityMap.Add("SKRNSNDQ", "SKRNSNDQ");
            entityMap.Add("SKRNSNDZ", "SKRNSNDZ");
            entityMap.Add("SKRJZBWHB", "SKRJZBWHB");
            entityMap.Add("SKRZHRMBHLXY", "SKRZHRMBHLXY");
            entityMap.Add("SKRZYYWFW", "SKRZYYWFW");
            entityMap.Add("SKWGQYGCTJ", "SKWGQYGCTJ");
            entityMap.Add("LWQKFDSGJ", "LWQKFDSGJ");
            entityMap.Add("LWQKSJSF", "LWQKSJSF");
            entityMap.Add("LWQKNDLRSFBGY", "LWQKNDLRSFBGY");
            entityMap.Add("LWSKWGQYHDSD", "LWSKWGQYHDSD");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("TBZT", "TBZT");
            entityMap.Add("BZ", "BZ");
        }


        /// <summary>
        /// Returns the first row whose ZJ equals queryGUID, or null when no row matches. If several
        /// rows shared a ZJ value, only the first one in ExecuteQuery's list would be returned.
        /// Callers must check for null.
        /// </summary>
        public SB_SKWGQYXXBGB_BTEntity QuerySB_SKWGQYXXBGB_BTByGUID(string queryGUID)
        {
            try
            {
                // The single ? is filled by the one parameter below. Its name "QueryGUID" has no
                // effect on binding.
                string sql = "select * from \"SB_SKWGQYXXBGB_BT\" where \"ZJ\" = ?";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_SKWGQYXXBGB_BTEntity> resultList = ExecuteQuery<SB_SKWGQYXXBGB_BTEntity>(sql, paraList, CommandType.Text, entityMap);
                // Uses an empty result list, not an exception, as the signal that the key was not
                // found.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Hands the caught exception object back to the caller, so failures from
                // ExecuteQuery surface with the same type and message.
                throw ex;
            }
        }

        /// <summary>
        /// Reads the whole table without filtering or ordering, so the row order is whatever the
        /// database and ExecuteQuery produce.
        /// </summary>
        public List<SB_SKWGQYXXBGB_BTEntity> QuerySB_SKWGQYXXBGB_BTAll()
        {
            try
            {
                string sql = "select * from \"SB_SKWGQYXXBGB_BT\"";
                List<SB_SKWGQYXXBGB_BTEntity> resultList = ExecuteQuery<SB_SKWGQYXXBGB_BTEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list. Any caller that iterates the
                // result must check for null first.
                if (resultList.Count > 0)
                {
                    return resultList;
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
        /// Builds a search from whichever fields of entity are set and joins the conditions with
        /// AND. An entity with no field set returns the whole table, or null if the table is empty.
        /// A null entity fails at the first property read with NullReferenceException, which the
        /// catch passes on.
        /// </summary>
        public List<SB_SKWGQYXXBGB_BTEntity> ScreenSB_SKWGQYXXBGB_BT(SB_SKWGQYXXBGB_BTEntity entity)
        {
            try
            {
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The constant true predicate lets every optional condition start with " and "
                // without tracking whether it is the first one.
                string sql = "select * from \"SB_SKWGQYXXBGB_BT\" where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ, CZWDBH, CZWDXH and the two date columns are matched by equality. The
                    // other string columns are matched as substrings.
                    sql += " and \"ZJ\" = ?";
                    paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and \"CZWDBH\"  = ?";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Tested only against null, so any value the property holds becomes a filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and \"CZWDXH\" = ?";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    // The value is wrapped in % on the database side. For example, "abc" becomes
                    // the pattern %abc%, which matches any stored text containing abc. A % or _
                    // typed into the value also acts as a wildcard.
                    sql += " and \"F_SQZB_ZJ\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.BGRQYMC))
                {
                    sql += " and \"BGRQYMC\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BGRQYMC", entity.BGRQYMC));
                }
                if (!string.IsNullOrEmpty(entity.BGRNSRSBH))
                {
                    sql += " and \"BGRNSRSBH\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BGRNSRSBH", entity.BGRNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.SKRQYMC))
                {
                    sql += " and \"SKRQYMC\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("SKRQYMC", entity.SKRQYMC));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSRSBH))
                {
                    sql += " and \"SKRNSRSBH\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("SKRNSRSBH", entity.SKRNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.SKRZCDZ))
                {
                    sql += " and \"SKRZCDZ\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("SKRZCDZ", entity.SKRZCDZ));
                }
                // The default DateTime (midnight on 0001-01-01) counts as not set, the same as
                // null, so a date field left at its default adds no filter.
                if (entity.SKRCLSJ != null && entity.SKRCLSJ != new DateTime())
                {
                    // Equality to the second: the stored value must match the formatted time
                    // exactly, not just the day.
                    sql += " and \"SKRCLSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The .NET pattern and the SQL mask describe the same layout. MM is month and
                    // HH is the 24-hour clock in .NET, while the mask uses mm for month, hh24 for
                    // hours and mi for minutes. Changing one side without the other breaks parsing
                    // or shifts the matched time.
                    paraList.Add(new OleDbParameter("SKRCLSJ", Convert.ToDateTime(entity.SKRCLSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.SKRFDDBR))
                {
                    sql += " and \"SKRFDDBR\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("SKRFDDBR", entity.SKRFDDBR));
                }
                if (!string.IsNullOrEmpty(entity.SKRJZBWHB))
                {
                    sql += " and \"SKRJZBWHB\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("SKRJZBWHB", entity.SKRJZBWHB));
                }
                if (!string.IsNullOrEmpty(entity.SKRZYYWFW))
                {
                    sql += " and \"SKRZYYWFW\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("SKRZYYWFW", entity.SKRZYYWFW));
                }
                if (!string.IsNullOrEmpty(entity.SKWGQYGCTJ))
                {
                    sql += " and \"SKWGQYGCTJ\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("SKWGQYGCTJ", entity.SKWGQYGCTJ));
                }
                if (!string.IsNullOrEmpty(entity.LWQKFDSGJ))
                {
                    sql += " and \"LWQKFDSGJ\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("LWQKFDSGJ", entity.LWQKFDSGJ));
                }
                if (!string.IsNullOrEmpty(entity.LWQKSJSF))
                {
                    sql += " and \"LWQKSJSF\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("LWQKSJSF", entity.LWQKSJSF));
                }
                if (!string.IsNullOrEmpty(entity.LWQKNDLRSFBGY))
                {
                    sql += " and \"LWQKNDLRSFBGY\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("LWQKNDLRSFBGY", entity.LWQKNDLRSFBGY));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and \"GXR\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // Follows the same rule as SKRCLSJ: null or the default DateTime adds no
                // condition, and any other value must match to the second.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    paraList.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                // SKRNSNDQ, SKRNSNDZ, SKRZHRMBHLXY, LWSKWGQYHDSD and BZ have no condition in this
                // method, so values in those fields do not narrow the search.
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sql += " and \"TBZT\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("TBZT", entity.TBZT));
                }
                // paraList holds exactly one parameter per ? appended above, in the same order,
                // which is what positional binding needs.
                List<SB_SKWGQYXXBGB_BTEntity> resultList = ExecuteQuery<SB_SKWGQYXXBGB_BTEntity>(sql, paraList, CommandType.Text, entityMap);
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                else
                {
                    // No match yields null rather than an empty list, as in the other read
                    // methods.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one row and names only the columns whose fields are set. Columns left out
        /// receive whatever the table supplies for a missing column. At least one field must be
        /// set, as the trim step below shows. The int result of ExecuteCompilation is returned
        /// unchanged.
        /// </summary>
        public int InsertSB_SKWGQYXXBGB_BT(SB_SKWGQYXXBGB_BTEntity entity)
        {
            try
            {
                // The statement is built in two passes: first the column list, then a value list
                // produced by the same sequence of tests.
                string sql = "insert into \"SB_SKWGQYXXBGB_BT\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sql += "\"F_SQZB_ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.BGRQYMC))
                {
                    sql += "\"BGRQYMC\",";
                }
                if (!string.IsNullOrEmpty(entity.BGRNSRSBH))
                {
                    sql += "\"BGRNSRSBH\",";
                }
                if (!string.IsNullOrEmpty(entity.SKRQYMC))
                {
                    sql += "\"SKRQYMC\",";
                }
                if (!string.IsNullOrEmpty(entity.SKRNSRSBH))
                {
                    sql += "\"SKRNSRSBH\",";
                }
                if (!string.IsNullOrEmpty(entity.SKRZCDZ))
                {
                    sql += "\"SKRZCDZ\",";
                }
                // The default DateTime is treated as unset here too, so a date left at its default
                // is not written at all.
                if (entity.SKRCLSJ != null && entity.SKRCLSJ != new DateTime())
                {
                    sql += "\"SKRCLSJ\",";
                }
                if (!string.IsNullOrEmpty(entity.SKRFDDBR))
                {
                    sql += "\"SKRFDDBR\",";
                }
                if (!string.IsNullOrEmpty(entity.SKRNSNDQ))
                {
                    sql += "\"SKRNSNDQ\",";
                }
                if (!string.IsNullOrEmpty(entity.SKRNSNDZ))
                {
                    sql += "\"SKRNSNDZ\",";
                }
                if (!string.IsNullOrEmpty(entity.SKRJZBWHB))
                {
                    sql += "\"SKRJZBWHB\",";
                }
                // Only null is tested, so any value the property holds is written.
                if (entity.SKRZHRMBHLXY!=null)
                {
                    sql += "\"SKRZHRMBHLXY\",";
                }
                if (!string.IsNullOrEmpty(entity.SKRZYYWFW))
                {
                    sql += "\"SKRZYYWFW\",";
                }
                if (!string.IsNullOrEmpty(entity.SKWGQYGCTJ))
                {
                    sql += "\"SKWGQYGCTJ\",";
                }
                if (!string.IsNullOrEmpty(entity.LWQKFDSGJ))
                {
                    sql += "\"LWQKFDSGJ\",";
                }
                if (!string.IsNullOrEmpty(entity.LWQKSJSF))
                {
                    sql += "\"LWQKSJSF\",";
                }
                if (!string.IsNullOrEmpty(entity.LWQKNDLRSFBGY))
                {
                    sql += "\"LWQKNDLRSFBGY\",";
                }
                if (!string.IsNullOrEmpty(entity.LWSKWGQYHDSD))
                {
                    sql += "\"LWSKWGQYHDSD\",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\",";
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql += "\"GXSJ\",";
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sql += "\"TBZT\",";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "\"BZ\",";
                }
                // Drops the trailing comma. For example, ("ZJ","BZ", becomes ("ZJ","BZ". If no
                // field was set, the last character is the opening parenthesis instead, and the
                // finished statement cannot be parsed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // This pass must repeat the tests of the first pass in exactly the same order. The
                // nth column named above receives the nth ? and the nth parameter, so a test added
                // to only one pass misaligns every later column.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.BGRQYMC))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("BGRQYMC", entity.BGRQYMC));
                }
                if (!string.IsNullOrEmpty(entity.BGRNSRSBH))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("BGRNSRSBH", entity.BGRNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.SKRQYMC))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("SKRQYMC", entity.SKRQYMC));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSRSBH))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("SKRNSRSBH", entity.SKRNSRSBH));
                }
                if (!string.IsNullOrEmpty(entity.SKRZCDZ))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("SKRZCDZ", entity.SKRZCDZ));
                }
                if (entity.SKRCLSJ != null && entity.SKRCLSJ != new DateTime())
                {
                    // The date placeholder is wrapped in to_date with the same mask used in Screen
                    // and Update, and the column name was added at the matching position in the
                    // first pass.
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paraList.Add(new OleDbParameter("SKRCLSJ", entity.SKRCLSJ));
                }
                if (!string.IsNullOrEmpty(entity.SKRFDDBR))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("SKRFDDBR", entity.SKRFDDBR));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSNDQ))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("SKRNSNDQ", entity.SKRNSNDQ));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSNDZ))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("SKRNSNDZ", entity.SKRNSNDZ));
                }
                if (!string.IsNullOrEmpty(entity.SKRJZBWHB))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("SKRJZBWHB", entity.SKRJZBWHB));
                }
                if (entity.SKRZHRMBHLXY!=null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("SKRZHRMBHLXY", entity.SKRZHRMBHLXY));
                }
                if (!string.IsNullOrEmpty(entity.SKRZYYWFW))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("SKRZYYWFW", entity.SKRZYYWFW));
                }
                if (!string.IsNullOrEmpty(entity.SKWGQYGCTJ))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("SKWGQYGCTJ", entity.SKWGQYGCTJ));
                }
                if (!string.IsNullOrEmpty(entity.LWQKFDSGJ))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("LWQKFDSGJ", entity.LWQKFDSGJ));
                }
                if (!string.IsNullOrEmpty(entity.LWQKSJSF))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("LWQKSJSF", entity.LWQKSJSF));
                }
                if (!string.IsNullOrEmpty(entity.LWQKNDLRSFBGY))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("LWQKNDLRSFBGY", entity.LWQKNDLRSFBGY));
                }
                if (!string.IsNullOrEmpty(entity.LWSKWGQYHDSD))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("LWSKWGQYHDSD", entity.LWSKWGQYHDSD));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    // GXSJ is handled like SKRCLSJ: it is present in both passes only when it is
                    // neither null nor the default DateTime.
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paraList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("TBZT", entity.TBZT));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("BZ", entity.BZ));
                }
                // Removes the comma after the last ? before closing the value list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Placeholders and parameters now correspond one to one, in column order.
                return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites every column except ZJ in the row whose ZJ matches. Any field that is null or
        /// empty, or a date at its default, is written as NULL. Passing an entity with only BZ
        /// filled therefore clears every other column of that row. Load the row with
        /// QuerySB_SKWGQYXXBGB_BTByGUID, change it, then pass it here to keep the other values.
        /// </summary>
        public int UpdateSB_SKWGQYXXBGB_BT(SB_SKWGQYXXBGB_BTEntity entity)
        {
            try
            {
                // Every branch below appends a clause, so the SET list is never empty and the
                // final trim always removes a comma.
                string sql = "update \"SB_SKWGQYXXBGB_BT\" set ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();

                // Both arms of each if append the same clause text and differ only in the bound
                // value, so the placeholder count does not depend on the data.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\" = ?,";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "\"CZWDBH\" = ?,";
                    paraList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // BZ appears earlier here than in Insert. The column order does not matter because
                // each clause and its parameter are appended together.
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "\"BZ\" = ?,";
                    paraList.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    sql += "\"BZ\" = ?,";
                    paraList.Add(new OleDbParameter("BZ", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\" = ?,";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "\"CZWDXH\" = ?,";
                    paraList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sql += "\"F_SQZB_ZJ\" = ?,";
                    paraList.Add(new OleDbParameter("F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                else
                {
                    sql += "\"F_SQZB_ZJ\" = ?,";
                    paraList.Add(new OleDbParameter("F_SQZB_ZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BGRQYMC))
                {
                    sql += "\"BGRQYMC\" = ?,";
                    paraList.Add(new OleDbParameter("BGRQYMC", entity.BGRQYMC));
                }
                else
                {
                    sql += "\"BGRQYMC\" = ?,";
                    paraList.Add(new OleDbParameter("BGRQYMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BGRNSRSBH))
                {
                    sql += "\"BGRNSRSBH\" = ?,";
                    paraList.Add(new OleDbParameter("BGRNSRSBH", entity.BGRNSRSBH));
                }
                else
                {
                    sql += "\"BGRNSRSBH\" = ?,";
                    paraList.Add(new OleDbParameter("BGRNSRSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRQYMC))
                {
                    sql += "\"SKRQYMC\" = ?,";
                    paraList.Add(new OleDbParameter("SKRQYMC", entity.SKRQYMC));
                }
                else
                {
                    sql += "\"SKRQYMC\" = ?,";
                    paraList.Add(new OleDbParameter("SKRQYMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSRSBH))
                {
                    sql += "\"SKRNSRSBH\" = ?,";
                    paraList.Add(new OleDbParameter("SKRNSRSBH", entity.SKRNSRSBH));
                }
                else
                {
                    sql += "\"SKRNSRSBH\" = ?,";
                    paraList.Add(new OleDbParameter("SKRNSRSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRZCDZ))
                {
                    sql += "\"SKRZCDZ\" = ?,";
                    paraList.Add(new OleDbParameter("SKRZCDZ", entity.SKRZCDZ));
                }
                else
                {
                    sql += "\"SKRZCDZ\" = ?,";
                    paraList.Add(new OleDbParameter("SKRZCDZ", DBNull.Value));
                }
                // In the else branch, DBNull passed through to_date yields NULL, which clears the
                // date column.
                if (entity.SKRCLSJ != null && entity.SKRCLSJ != new DateTime())
                {
                    sql += "\"SKRCLSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paraList.Add(new OleDbParameter("SKRCLSJ", entity.SKRCLSJ));
                }
                else
                {
                    sql += "\"SKRCLSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paraList.Add(new OleDbParameter("SKRCLSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRFDDBR))
                {
                    sql += "\"SKRFDDBR\" = ?,";
                    paraList.Add(new OleDbParameter("SKRFDDBR", entity.SKRFDDBR));
                }
                else
                {
                    sql += "\"SKRFDDBR\" = ?,";
                    paraList.Add(new OleDbParameter("SKRFDDBR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSNDQ))
                {
                    sql += "\"SKRNSNDQ\" = ?,";
                    paraList.Add(new OleDbParameter("SKRNSNDQ", entity.SKRNSNDQ));
                }
                else
                {
                    sql += "\"SKRNSNDQ\" = ?,";
                    paraList.Add(new OleDbParameter("SKRNSNDQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRNSNDZ))
                {
                    sql += "\"SKRNSNDZ\" = ?,";
                    paraList.Add(new OleDbParameter("SKRNSNDZ", entity.SKRNSNDZ));
                }
                else
                {
                    sql += "\"SKRNSNDZ\" = ?,";
                    paraList.Add(new OleDbParameter("SKRNSNDZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRJZBWHB))
                {
                    sql += "\"SKRJZBWHB\" = ?,";
                    paraList.Add(new OleDbParameter("SKRJZBWHB", entity.SKRJZBWHB));
                }
                else
                {
                    sql += "\"SKRJZBWHB\" = ?,";
                    paraList.Add(new OleDbParameter("SKRJZBWHB", DBNull.Value));
                }
                // Only null leads to DBNull here. Any other value is written as it is.
                if (entity.SKRZHRMBHLXY!=null)
                {
                    sql += "\"SKRZHRMBHLXY\" = ?,";
                    paraList.Add(new OleDbParameter("SKRZHRMBHLXY", entity.SKRZHRMBHLXY));
                }
                else
                {
                    sql += "\"SKRZHRMBHLXY\" = ?,";
                    paraList.Add(new OleDbParameter("SKRZHRMBHLXY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKRZYYWFW))
                {
                    sql += "\"SKRZYYWFW\" = ?,";
                    paraList.Add(new OleDbParameter("SKRZYYWFW", entity.SKRZYYWFW));
                }
                else
                {
                    sql += "\"SKRZYYWFW\" = ?,";
                    paraList.Add(new OleDbParameter("SKRZYYWFW", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SKWGQYGCTJ))
                {
                    sql += "\"SKWGQYGCTJ\" = ?,";
                    paraList.Add(new OleDbParameter("SKWGQYGCTJ", entity.SKWGQYGCTJ));
                }
                else
                {
                    sql += "\"SKWGQYGCTJ\" = ?,";
                    paraList.Add(new OleDbParameter("SKWGQYGCTJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LWQKFDSGJ))
                {
                    sql += "\"LWQKFDSGJ\" = ?,";
                    paraList.Add(new OleDbParameter("LWQKFDSGJ", entity.LWQKFDSGJ));
                }
                else
                {
                    sql += "\"LWQKFDSGJ\" = ?,";
                    paraList.Add(new OleDbParameter("LWQKFDSGJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LWQKSJSF))
                {
                    sql += "\"LWQKSJSF\" = ?,";
                    paraList.Add(new OleDbParameter("LWQKSJSF", entity.LWQKSJSF));
                }
                else
                {
                    sql += "\"LWQKSJSF\" = ?,";
                    paraList.Add(new OleDbParameter("LWQKSJSF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LWQKNDLRSFBGY))
                {
                    sql += "\"LWQKNDLRSFBGY\" = ?,";
                    paraList.Add(new OleDbParameter("LWQKNDLRSFBGY", entity.LWQKNDLRSFBGY));
                }
                else
                {
                    sql += "\"LWQKNDLRSFBGY\" = ?,";
                    paraList.Add(new OleDbParameter("LWQKNDLRSFBGY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LWSKWGQYHDSD))
                {
                    sql += "\"LWSKWGQYHDSD\" = ?,";
                    paraList.Add(new OleDbParameter("LWSKWGQYHDSD", entity.LWSKWGQYHDSD));
                }
                else
                {
                    sql += "\"LWSKWGQYHDSD\" = ?,";
                    paraList.Add(new OleDbParameter("LWSKWGQYHDSD", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\" = ?,";
                    paraList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql += "\"GXR\" = ?,";
                    paraList.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                // The default DateTime is written as NULL, like a missing date.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paraList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paraList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    sql += "\"TBZT\" = ?,";
                    paraList.Add(new OleDbParameter("TBZT", entity.TBZT));
                }
                else
                {
                    sql += "\"TBZT\" = ?,";
                    paraList.Add(new OleDbParameter("TBZT", DBNull.Value));
                }
                // Removes the comma after the last SET clause before the WHERE is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where \"ZJ\" = ?";
                // This parameter must stay last because it fills the final ?, the one in the WHERE
                // clause. The quotes in its name do not affect binding.
                paraList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                // If no row has this ZJ, the UPDATE changes nothing and raises no error of its
                // own.
                return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row whose ZJ equals deleteGUID. A value that matches no row deletes
        /// nothing. The int from ExecuteCompilation is returned as it is.
        /// </summary>
        public int DeleteSB_SKWGQYXXBGB_BT(string deleteGUID)
        {
            try
            {
                string sql = "delete from \"SB_SKWGQYXXBGB_BT\" where \"ZJ\" = ?";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // Binds deleteGUID to the single ? in the WHERE clause. The parameter name does
                // not matter.
                paraList.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
