/*
 * Reads and writes rows of the US_YHQY table, where each row, keyed by ZJ, pairs an F_YHZJ value
 * with an F_QYZJ value. Each method builds SQL text with positional ? placeholders and a parameter
 * list in the same order. Reads go through the inherited ExecuteQuery; inserts, updates and
 * deletes go through ExecuteCompilation, whose int result is passed back to the caller. The two
 * name maps filled in the constructor choose the columns for ExecuteQuery: plain lookups use the
 * table's seven columns, while ScreenUS_YHQY also reads four columns joined from Us_Yhgl and
 * Us_Qygl. Query methods return null, not an empty list, when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    public class US_YHQYDAL : BaseDAL
    {
        /// <summary>
        /// Column names for reads of US_YHQY alone; each name maps to itself.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Column names for ScreenUS_YHQY: the seven of entityMap plus the four joined columns that
        /// only that query selects.
        /// </summary>
        private Dictionary<string, string> entityNewMap = new Dictionary<string, string>();
        public US_YHQYDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("F_YHZJ", "F_YHZJ");
            entityMap.Add("F_QYZJ", "F_QYZJ");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("BZ", "BZ");
            // Copying entityMap first keeps the two maps in step, so a column added to entityMap
            // is also read by the joined query.
            foreach (KeyValuePair<string, string> item in entityMap)
            {
                entityNewMap.Add(item.Key, item.Value);
            }
            entityNewMap.Add("QYBH", "QYBH");
            entityNewMap.Add("QYMC", "QYMC");
            entityNewMap.Add("DLID", "DLID");
            entityNewMap.Add("DLMC", "DLMC");
        }
        /// <summary>
        /// 根据GUID查找用户企业记录
        /// </summary>
        /// <param name="queryGUID">查询条件 ： GUID</param>
        public US_YHQYEntity QueryUS_YHQYByGUID(string queryGUID)
        {
            try
            {
                string sql = "select * from \"US_YHQY\" where \"ZJ\" = ?";
                List<OleDbParameter> op = new List<OleDbParameter>();
                // OLE DB binds ? placeholders by position, not by name, so the parameter name here
                // has no effect on the match.
                op.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<US_YHQYEntity> list = ExecuteQuery<US_YHQYEntity>(sql, op, CommandType.Text, entityMap);
                // Only the first row is returned; if several rows shared a ZJ, the rest would be
                // dropped. No match gives null, not an empty entity.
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
        /// 查找全部的用户企业列表
        /// </summary>
        public List<US_YHQYEntity> QueryUS_YHQYAll()
        {
            try
            {
                string sql = "select * from \"US_YHQY\"";
                List<US_YHQYEntity> list = ExecuteQuery<US_YHQYEntity>(sql, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // An empty table yields null rather than an empty list, so callers must test for
                // null before iterating.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选用户企业列表
        /// </summary>
        public List<US_YHQYEntity> ScreenUS_YHQY(US_YHQYEntity entity)
        {
            try
            {
                List<OleDbParameter> op = new List<OleDbParameter>();
                // The inner join through the where clause drops any US_YHQY row whose F_YHZJ has
                // no match in Us_Yhgl.zj or whose F_QYZJ has no match in Us_Qygl.zj. A row with a
                // match in both gains DLID, DLMC, QYBH and QYMC.
                string sql = "select yhqy.* " +
                    ",yhgl.dlid " +
                    ",yhgl.dlmc " +
                    ",qygl.qybh " +
                    ",qygl.qymc " +
                    "from Us_Yhqy yhqy " +
                    ",Us_Qygl qygl " +
                    ",Us_Yhgl yhgl " +
                    "where yhqy.f_yhzj = yhgl.zj and yhqy.f_qyzj = qygl.zj";

                // Each non-empty filter adds an AND clause and its parameter in the same order. An
                // entity with all three keys empty returns every joined row; one with only F_YHZJ
                // set gives one extra clause and one parameter.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and yhqy.ZJ = ?";
                    op.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_YHZJ))
                {
                    sql += " and yhqy.F_YHZJ = ?";
                    op.Add(new OleDbParameter("F_YHZJ", entity.F_YHZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_QYZJ))
                {
                    sql += " and yhqy.F_QYZJ = ?";
                    op.Add(new OleDbParameter("F_QYZJ", entity.F_QYZJ));
                }

                // entityNewMap is used here because the result carries the joined columns as well
                // as the table's own.
                List<US_YHQYEntity> list = ExecuteQuery<US_YHQYEntity>(sql, op, CommandType.Text, entityNewMap);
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
        /// <summary>
        /// 新增用户企业记录
        /// </summary>
        public int InsertUS_YHQY(US_YHQYEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes over the same
                // conditions in the same order, so each column lines up with its placeholder. With
                // ZJ and F_YHZJ set, the other strings empty and QYBZ non-empty as text, the
                // result is insert into "US_YHQY"("ZJ","F_YHZJ","QYBZ") values (?,?,?).
                string sql = "insert into \"US_YHQY\"(";

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.F_YHZJ))
                {
                    sql += "\"F_YHZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.F_QYZJ))
                {
                    sql += "\"F_QYZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "\"GXSJ\",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\",";
                }
                // QYBZ is tested through its text form, so it is included whenever ToString()
                // gives a non-empty string.
                if (!string.IsNullOrEmpty(entity.QYBZ.ToString()))
                {
                    sql += "\"QYBZ\",";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "\"BZ\",";
                }

                // Every column is appended with a trailing comma; this cuts the last one before
                // the list is closed.
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";

                // This pass must repeat the column pass's tests exactly, or the placeholder count
                // would no longer match the column count.
                List<OleDbParameter> op = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    op.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_YHZJ))
                {
                    sql += "?,";
                    op.Add(new OleDbParameter("F_YHZJ", entity.F_YHZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_QYZJ))
                {
                    sql += "?,";
                    op.Add(new OleDbParameter("F_QYZJ", entity.F_QYZJ));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    // GXSJ is sent as text and turned into a date on the server by to_date with
                    // this mask, so its text must follow the yyyy/mm/dd hh24:mi:ss layout.
                    sql += "to_date(?,'yyyy/mm/dd hh24:mi:ss'),";
                    op.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "?,";
                    op.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.QYBZ.ToString()))
                {
                    sql += "?,";
                    op.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "?,";
                    op.Add(new OleDbParameter("BZ", entity.BZ));
                }

                // Drops the comma after the last placeholder, as was done for the column list.
                sql = sql.Substring(0, sql.Length - 1);

                sql += ")";
                return this.ExecuteCompilation(sql, op, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改用户企业记录
        /// </summary>
        public int UpdateUS_YHQY(US_YHQYEntity entity)
        {
            try
            {
                // Unlike the insert, F_YHZJ, F_QYZJ, GXSJ, GXR and BZ are always written: an empty
                // value becomes DBNull, so a partly filled entity clears those columns instead of
                // leaving them as they were.
                string sql = "update \"US_YHQY\" set ";
                List<OleDbParameter> op = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.F_YHZJ))
                {
                    sql += "\"F_YHZJ\" = ?,";
                    op.Add(new OleDbParameter("F_YHZJ", entity.F_YHZJ));
                }
                else
                {
                    sql += "\"F_YHZJ\" = ?,";
                    // A ? bound to DBNull.Value stores NULL in the column.
                    op.Add(new OleDbParameter("F_YHZJ", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.F_QYZJ))
                {
                    sql += "\"F_QYZJ\" = ?,";
                    op.Add(new OleDbParameter("F_QYZJ", entity.F_QYZJ));
                }
                else
                {
                    sql += "\"F_QYZJ\" = ?,";
                    op.Add(new OleDbParameter("F_QYZJ", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "\"GXSJ\" = to_date(?,'yyyy/mm/dd hh24:mi:ss'),";
                    op.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    // A NULL GXSJ is bound directly, since to_date is only needed for text.
                    sql += "\"GXSJ\" = ?,";
                    op.Add(new OleDbParameter("GXSJ", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "\"GXR\" = ?,";
                    op.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql += "\"GXR\" = ?,";
                    op.Add(new OleDbParameter("GXR", System.DBNull.Value));
                }

                // QYBZ has no else branch; when its text is empty the column keeps its stored
                // value.
                if (!string.IsNullOrEmpty(entity.QYBZ.ToString()))
                {
                    sql += "\"QYBZ\" = ?,";
                    op.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "\"BZ\" = ?,";
                    op.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    sql += "\"BZ\" = ?,";
                    op.Add(new OleDbParameter("BZ", System.DBNull.Value));
                }

                // Because F_YHZJ is always set, the list is never empty here; this only strips the
                // final comma.
                sql = sql.Substring(0, sql.Length - 1);

                sql += " where \"ZJ\" = ?";
                // The ZJ parameter is added last because its placeholder comes after all SET
                // placeholders; ZJ itself is never changed.
                op.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                return this.ExecuteCompilation(sql, op, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID删除用户企业记录
        /// </summary>
        /// <param name="deleteGUID">删除条件：GUID</param>
        public int DeleteUS_YHQY(string deleteGUID)
        {
            try
            {
                // Deletes by the row's own key, ZJ.
                string sql = "delete from \"US_YHQY\" where \"ZJ\" = ?";

                List<OleDbParameter> op = new List<OleDbParameter>();
                op.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return this.ExecuteCompilation(sql, op, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据用户管理表中主键删除用户企业记录
        /// </summary>
        /// <param name="deleteGUID">删除条件：GUID</param>
        public int DeleteUS_YHQYByYHGL_ZJ(string deleteGUID)
        {
            try
            {
                // Deletes every row whose F_YHZJ equals the given value, so one call can remove
                // several rows.
                string sql = "delete from US_YHQY yhqy where yhqy.f_yhzj = ?";

                List<OleDbParameter> op = new List<OleDbParameter>();
                op.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return this.ExecuteCompilation(sql, op, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
