/*
 * Reads and writes rows of the US_RJBBGL2 table through the BaseDAL helpers ExecuteQuery and
 * ExecuteCompilation, building each SQL statement as text with ? markers. Every method adds its
 * parameters in exactly the order its markers appear, because OleDb binds ? markers by position,
 * not by name. The entityMap filled in the constructor is passed to every query. The methods cover
 * lookup, filtering, insert, update and delete by ZJ, plus two version reads: the BBH of the row
 * with QYBZ = 1, and the rows whose BBH is above a given number.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Linq;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    public class US_RJBBGL2DAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property pairs passed to each ExecuteQuery call, here six names each mapped to
        /// itself. A new column needs a pair added in the constructor as well as in the statements
        /// below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public US_RJBBGL2DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("BBH", "BBH");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("GXNR", "GXNR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GXR", "GXR");
        }

        /// <summary>
        /// Looks up one row by its ZJ key and returns the first row ExecuteQuery yields, or null
        /// when nothing matches.
        /// </summary>
        public US_RJBBGL2Entity QueryUS_RJBBGL2ByGUID(string queryGUID)
        {
            try
            {
                string cmdText = "select * from US_RJBBGL2 where ZJ = ?";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                // The SQL never refers to the name QueryGUID; only this parameter's position as
                // the single ? matters.
                ps.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<US_RJBBGL2Entity> list = this.ExecuteQuery<US_RJBBGL2Entity>(cmdText, ps, CommandType.Text, entityMap);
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
        /// Returns every row, or null rather than an empty list when the table has none, so callers
        /// must check for null.
        /// </summary>
        public List<US_RJBBGL2Entity> QueryUS_RJBBGL2All()
        {
            try
            {
                string cmdText = "select * from US_RJBBGL2";
                List<US_RJBBGL2Entity> list = this.ExecuteQuery<US_RJBBGL2Entity>(cmdText, CommandType.Text, entityMap);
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
        /// Adds a condition only for each entity field that is set. ZJ, BBH and QYBZ must match
        /// exactly, GXNR and GXR match as substrings, and GXSJ matches to the second. Example: BBH
        /// 3 and GXR "ab", with the rest unset, give "... where 1=1 and BBH = ? and GXR like
        /// '%'||?||'%'" with parameters [3, "ab"]. Returns null when no row matches.
        /// </summary>
        public List<US_RJBBGL2Entity> ScreenUS_RJBBGL2(US_RJBBGL2Entity entity)
        {
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional condition begin with " and " without
                // tracking which condition comes first.
                string cmdText = "select * from US_RJBBGL2 where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += " and ZJ = ?";
                    ps.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (entity.BBH != null)
                {
                    cmdText += " and BBH = ?";
                    ps.Add(new OleDbParameter("BBH", entity.BBH));
                }
                if (entity.QYBZ != null)
                {
                    cmdText += " and QYBZ = ?";
                    ps.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.GXNR))
                {
                    // The || operator joins the % wildcards around the bound value inside SQL, so
                    // the parameter carries only the raw search text.
                    cmdText += " and GXNR like '%'||?||'%'";
                    ps.Add(new OleDbParameter("GXNR", entity.GXNR));
                }
                // DateTime.MinValue counts as unset, the same as null.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    cmdText += " and GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // Sends the date as text in yyyy-MM-dd HH:mm:ss form, matching the 'yyyy-mm-dd
                    // hh24:mi:ss' pattern that to_date reads in the condition.
                    ps.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += " and GXR like '%'||?||'%'";
                    ps.Add(new OleDbParameter("GXR", entity.GXR));
                }
                List<US_RJBBGL2Entity> list = this.ExecuteQuery<US_RJBBGL2Entity>(cmdText, ps, CommandType.Text, entityMap);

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
        /// Inserts only the fields that are set. It runs the same tests twice, first to list column
        /// names and then to add ? markers and parameters. Names and markers stay paired only while
        /// both passes keep identical tests in identical order.
        /// </summary>
        public int InsertUS_RJBBGL2(US_RJBBGL2Entity entity)
        {
            try
            {
                string cmdText = "insert into US_RJBBGL2(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "ZJ,";
                }
                if (entity.BBH != null)
                {
                    cmdText += "BBH,";
                }
                if (entity.QYBZ != null)
                {
                    cmdText += "QYBZ,";
                }
                if (!string.IsNullOrEmpty(entity.GXNR))
                {
                    cmdText += "GXNR,";
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    cmdText += "GXSJ,";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += "GXR,";
                }
                // Drops the comma after the last column name. This relies on at least one field
                // being set; with none, it removes the opening parenthesis instead.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += ") values (";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (entity.BBH != null)
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("BBH", entity.BBH));
                }
                if (entity.QYBZ != null)
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.GXNR))
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("GXNR", entity.GXNR));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    cmdText += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    ps.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += "?,";
                    ps.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // Drops the comma after the last marker before the values list is closed.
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
        /// Rewrites the row whose key is entity.ZJ, and ZJ itself never changes. BBH, GXNR, GXSJ
        /// and GXR are always assigned and become NULL when empty. QYBZ is assigned only when
        /// non-null, so a null QYBZ keeps the stored value.
        /// </summary>
        public int UpdateUS_RJBBGL2(US_RJBBGL2Entity entity)
        {
            try
            {
                string cmdText = "update US_RJBBGL2 set ";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                if (entity.BBH != null)
                {
                    cmdText += "BBH = ?,";
                    ps.Add(new OleDbParameter("BBH", entity.BBH));
                }
                else
                {
                    cmdText += "BBH = ?,";
                    // DBNull.Value is the ADO.NET marker for sending a SQL NULL as a parameter
                    // value.
                    ps.Add(new OleDbParameter("BBH", DBNull.Value));
                }
                if (entity.QYBZ != null)
                {
                    cmdText += "QYBZ = ?,";
                    ps.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.GXNR))
                {
                    cmdText += "GXNR = ?,";
                    ps.Add(new OleDbParameter("GXNR", entity.GXNR));
                }
                else
                {
                    cmdText += "GXNR = ?,";
                    ps.Add(new OleDbParameter("GXNR", DBNull.Value));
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
                // BBH, GXNR, GXSJ and GXR are always appended, so a trailing comma is always there
                // to remove.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += " where ZJ = ?";
                // ZJ is added last because the where clause's marker follows all the set-clause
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
        public int DeleteUS_RJBBGL2(string deleteGUID)
        {
            try
            {
                string cmdText = "delete from US_RJBBGL2 where ZJ = ?";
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
        /// 获取服务器上启用的软件版本号
        /// </summary>
        public long GetServerSoftWareVersion()
        {
            try
            {
                // Converts the BBH of the first row with QYBZ = 1 to a long, or returns -1 when no
                // such row exists. The query has no order by, so when several rows have QYBZ = 1
                // the database decides which one comes first.
                string cmdText = "select * from US_RJBBGL2 where QYBZ = 1";
                List<US_RJBBGL2Entity> list = this.ExecuteQuery<US_RJBBGL2Entity>(cmdText, CommandType.Text, entityMap);
                if (list.Count > 0)
                    return Convert.ToInt64(list[0].BBH);
                return -1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取高于指定版本号的版本信息
        /// </summary>
        public List<US_RJBBGL2Entity> GetServerSoftWareMessage(long? BBH)
        {
            try
            {
                string cmdText;
                // A null BBH drops the lower bound and returns all rows sorted by BBH. Example:
                // BBH 5 with rows at 4, 6 and 7 returns 6 then 7. The ExecuteQuery result is
                // returned as is, without turning an empty list into null.
                if (BBH != null)
                {
                    cmdText = "select * from US_RJBBGL2 where BBH > ? order by BBH";
                    List<OleDbParameter> ps = new List<OleDbParameter>();
                    ps.Add(new OleDbParameter("BBH", BBH));
                    return this.ExecuteQuery<US_RJBBGL2Entity>(cmdText, ps, CommandType.Text, entityMap);
                }
                else
                {
                    cmdText = "select * from US_RJBBGL2 order by BBH";
                    return this.ExecuteQuery<US_RJBBGL2Entity>(cmdText, CommandType.Text, entityMap);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
