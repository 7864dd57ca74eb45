/*
 * Reads and writes rows of the US_RJBBMX2 table, whose rows carry a BBH number alongside BBLJ,
 * BBWJM, GXSJ, GXR, KHDWJLJ, IsZIP, QYBZ and MD5. It works in the same way as the US_RJBBGL2
 * class: SQL text with positional ? markers, parameters added in marker order, and the shared
 * entityMap passed to every ExecuteQuery call. Lookup, update and delete all key on ZJ.
 * GetUpdateSoftWareFiles lists the rows with QYBZ = 1 whose BBH is above a given number, highest
 * BBH first.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Linq;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    public class US_RJBBMX2DAL : BaseDAL
    {
        /// <summary>
        /// Ten column-to-property pairs, each name mapped to itself, including the mixed-case
        /// IsZIP. They are filled in the constructor and passed to every query.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public US_RJBBMX2DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("BBLJ", "BBLJ");
            entityMap.Add("BBH", "BBH");
            entityMap.Add("BBWJM", "BBWJM");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("KHDWJLJ", "KHDWJLJ");
            entityMap.Add("IsZIP", "IsZIP");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("MD5", "MD5");
        }

        /// <summary>
        /// Returns the first row with the given ZJ, or null when none matches. The SQL never refers
        /// to the parameter name; only its position counts.
        /// </summary>
        public US_RJBBMX2Entity QueryUS_RJBBMX2ByGUID(string queryGUID)
        {
            try
            {
                string cmdText = "select * from US_RJBBMX2 where ZJ = ?";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<US_RJBBMX2Entity> list = this.ExecuteQuery<US_RJBBMX2Entity>(cmdText, ps, CommandType.Text, entityMap);
                if (list.Count > 0)
                    return list[0];
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns all rows, or null instead of an empty list when the table has none.
        /// </summary>
        public List<US_RJBBMX2Entity> QueryUS_RJBBMX2All()
        {
            try
            {
                string cmdText = "select * from US_RJBBMX2";
                List<US_RJBBMX2Entity> list = this.ExecuteQuery<US_RJBBMX2Entity>(cmdText, CommandType.Text, entityMap);
                if (list.Count > 0)
                    return list;
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Adds a condition for each set field. ZJ, BBH, IsZIP and QYBZ match exactly; BBLJ, BBWJM,
        /// GXR, KHDWJLJ and MD5 match as substrings; GXSJ matches to the second. Example: BBH 4 and
        /// MD5 "ab", with the rest unset, give "... where 1=1 and BBH = ? and MD5 like '%'||?||'%'"
        /// with parameters [4, "ab"]. Returns null when nothing matches.
        /// </summary>
        public List<US_RJBBMX2Entity> ScreenUS_RJBBMX2(US_RJBBMX2Entity entity)
        {
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>();
                // The always-true 1=1 lets each optional condition be appended with a leading "
                // and ".
                string cmdText = "select * from US_RJBBMX2 where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += " and ZJ = ?";
                    ps.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    // The wildcards are joined around the bound value in SQL, so any % or _ inside
                    // the search text also acts as a LIKE wildcard.
                    cmdText += " and BBLJ like '%'||?||'%'";
                    ps.Add(new OleDbParameter("BBLJ", entity.BBLJ));
                }
                if (entity.BBH != null)
                {
                    cmdText += " and BBH = ?";
                    ps.Add(new OleDbParameter("BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    cmdText += " and BBWJM like '%'||?||'%'";
                    ps.Add(new OleDbParameter("BBWJM", entity.BBWJM));
                }
                // DateTime.MinValue counts as unset, like null.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    cmdText += " and GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // Formats the date as text that matches the to_date pattern in the condition.
                    ps.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += " and GXR like '%'||?||'%'";
                    ps.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    cmdText += " and KHDWJLJ like '%'||?||'%'";
                    ps.Add(new OleDbParameter("KHDWJLJ", entity.KHDWJLJ));
                }
                if (entity.IsZIP != null)
                {
                    // Quoting keeps the exact mixed case of the name IsZIP, while unquoted names
                    // such as QYBZ are not case-sensitive.
                    cmdText += " and \"IsZIP\" = ?";
                    ps.Add(new OleDbParameter("IsZIP", entity.IsZIP));
                }
                if (entity.QYBZ != null)
                {
                    cmdText += " and QYBZ = ?";
                    ps.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    cmdText += " and MD5 like '%'||?||'%'";
                    ps.Add(new OleDbParameter("MD5", entity.MD5));
                }
                List<US_RJBBMX2Entity> list = this.ExecuteQuery<US_RJBBMX2Entity>(cmdText, ps, CommandType.Text, entityMap);

                if (list.Count > 0)
                    return list;
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Inserts only the set fields. The column pass and the value pass below must use identical
        /// tests in identical order, or column names and markers would not line up.
        /// </summary>
        public int InsertUS_RJBBMX2(US_RJBBMX2Entity entity)
        {
            try
            {
                string cmdText = "insert into US_RJBBMX2(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    cmdText += "BBLJ,";
                }
                if (entity.BBH != null)
                {
                    cmdText += "BBH,";
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    cmdText += "BBWJM,";
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    cmdText += "GXSJ,";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += "GXR,";
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    cmdText += "KHDWJLJ,";
                }
                if (entity.IsZIP != null)
                {
                    // As in the filter and update statements, this writes IsZIP as a quoted
                    // identifier.
                    cmdText += "\"IsZIP\",";
                }
                if (entity.QYBZ != null)
                {
                    cmdText += "QYBZ,";
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    cmdText += "MD5,";
                }
                // Removes the comma after the last column name. This needs at least one field set;
                // otherwise it cuts the opening parenthesis.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += ") values (";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("BBLJ", entity.BBLJ));
                }
                if (entity.BBH != null)
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("BBWJM", entity.BBWJM));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    // The to_date call reads its ? with the 'yyyy-mm-dd hh24:mi:ss' pattern.
                    cmdText += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    ps.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("KHDWJLJ", entity.KHDWJLJ));
                }
                if (entity.IsZIP != null)
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("IsZIP", entity.IsZIP));
                }
                if (entity.QYBZ != null)
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("MD5", entity.MD5));
                }
                // Removes the comma after the last marker before the values list is closed.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += ")";
                return this.ExecuteCompilation(cmdText, ps, CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Updates the row keyed by entity.ZJ. BBH is assigned only when non-null, so a null BBH
        /// keeps the stored number. Every other column is always assigned and becomes NULL when the
        /// entity leaves it null or empty. Example: an entity with only ZJ and BBH set clears BBLJ,
        /// BBWJM, GXSJ, GXR, KHDWJLJ, IsZIP, QYBZ and MD5 in that row.
        /// </summary>
        public int UpdateUS_RJBBMX2(US_RJBBMX2Entity entity)
        {
            try
            {
                string cmdText = "update US_RJBBMX2 set ";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    cmdText += "BBLJ = ?,";
                    ps.Add(new OleDbParameter("BBLJ", entity.BBLJ));
                }
                else
                {
                    cmdText += "BBLJ = ?,";
                    // DBNull.Value is the ADO.NET marker for sending a SQL NULL.
                    ps.Add(new OleDbParameter("BBLJ", DBNull.Value));
                }
                if (entity.BBH != null)
                {
                    cmdText += "BBH = ?,";
                    ps.Add(new OleDbParameter("BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    cmdText += "BBWJM = ?,";
                    ps.Add(new OleDbParameter("BBWJM", entity.BBWJM));
                }
                else
                {
                    cmdText += "BBWJM = ?,";
                    ps.Add(new OleDbParameter("BBWJM", DBNull.Value));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    cmdText += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    ps.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    cmdText += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    ps.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += "GXR = ?,";
                    ps.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    cmdText += "GXR = ?,";
                    ps.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    cmdText += "KHDWJLJ = ?,";
                    ps.Add(new OleDbParameter("KHDWJLJ", entity.KHDWJLJ));
                }
                else
                {
                    cmdText += "KHDWJLJ = ?,";
                    ps.Add(new OleDbParameter("KHDWJLJ", DBNull.Value));
                }
                if (entity.IsZIP != null)
                {
                    // Quoted to keep the exact case of IsZIP, the same as in the filter and insert
                    // statements.
                    cmdText += "\"IsZIP\" = ?,";
                    ps.Add(new OleDbParameter("IsZIP", entity.IsZIP));
                }
                else
                {
                    cmdText += "\"IsZIP\" = ?,";
                    ps.Add(new OleDbParameter("IsZIP", DBNull.Value));
                }
                if (entity.QYBZ != null)
                {
                    cmdText += "QYBZ = ?,";
                    ps.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                else
                {
                    cmdText += "QYBZ = ?,";
                    ps.Add(new OleDbParameter("QYBZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    cmdText += "MD5 = ?,";
                    ps.Add(new OleDbParameter("MD5", entity.MD5));
                }
                else
                {
                    cmdText += "MD5 = ?,";
                    ps.Add(new OleDbParameter("MD5", DBNull.Value));
                }
                // Eight assignments (BBLJ through MD5, apart from BBH) are always appended, so a
                // trailing comma is always there to remove.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += " where ZJ = ?";
                // ZJ goes last to match the where clause's marker, which follows all the set
                // markers.
                ps.Add(new OleDbParameter("ZJ", entity.ZJ));
                return this.ExecuteCompilation(cmdText, ps, CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Deletes the row with the given ZJ and returns the int from ExecuteCompilation.
        /// </summary>
        public int DeleteUS_RJBBMX2(string deleteGUID)
        {
            try
            {
                string cmdText = "delete from US_RJBBMX2 where ZJ = ?";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(cmdText, ps, CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 需要更新的版本信息
        /// </summary>
        public List<US_RJBBMX2Entity> GetUpdateSoftWareFiles(long? BBH)
        {
            try
            {
                string cmdText;
                // Returns rows with QYBZ = 1 and a BBH above the given number, highest BBH first.
                // A null BBH returns every row with QYBZ = 1. Example: BBH 3, with such rows at 2,
                // 4 and 5, returns 5 then 4. The ExecuteQuery result is returned directly, without
                // the null-for-empty conversion used by QueryUS_RJBBMX2All.
                if (BBH != null)
                {
                    cmdText = "select * from US_RJBBMX2 where BBH > ? and QYBZ = 1 order by BBH desc";
                    List<OleDbParameter> ps = new List<OleDbParameter>();
                    ps.Add(new OleDbParameter("BBH", BBH));
                    return this.ExecuteQuery<US_RJBBMX2Entity>(cmdText, ps, CommandType.Text, entityMap);
                }
                else
                {
                    cmdText = "select * from US_RJBBMX2 where QYBZ = 1 order by BBH desc";
                    return this.ExecuteQuery<US_RJBBMX2Entity>(cmdText, CommandType.Text, entityMap);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
