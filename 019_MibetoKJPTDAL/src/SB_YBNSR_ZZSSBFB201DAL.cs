/*
 * Provides create, read, filter, update and delete operations on the SB_YBNSR_ZZSSBFB201 table by
 * turning entity objects into parameterized SQL text and passing it to the BaseDAL helpers:
 * ExecuteQuery for reads and ExecuteCompilation for writes. Each method builds its statement by
 * appending a SQL fragment and then a matching OleDbParameter in the same order, because OLE DB
 * binds "?" markers by position rather than by parameter name. The query methods return null
 * instead of an empty list when nothing matches. Single rows are addressed by ZJ, and
 * DeleteSB_YBNSR_ZZSSBFB201ByCZWDBH removes every row that shares a CZWDBH value.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// The only instance state is entityMap, which nothing changes after the constructor, so one
    /// instance can serve repeated calls.
    /// </summary>
    public class SB_YBNSR_ZZSSBFB201DAL : BaseDAL
    {
        /// <summary>
        /// Column and property name pairs handed to every ExecuteQuery call in this class; each
        /// name maps to itself. Dictionary.Add throws on a duplicate key, so each name can be added
        /// only once.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public SB_YBNSR_ZZSSBFB201DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("SBDKFS", "SBDKFS");
            entityMap.Add("SBDKXS", "SBDKXS");
            entityMap.Add("SBDKSE", "SBDKSE");
        }

        /// <summary>
        /// 根据GUID查询增值税申报附表201信息
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>增值税申报附表201对象，无则返回null</returns>
        public SB_YBNSR_ZZSSBFB201Entity QuerySB_YBNSR_ZZSSBFB201ByGUID(string queryGUID)
        {
            try
            {
                string sql = "select * from SB_YBNSR_ZZSSBFB201 where ZJ = ?";

                List<OleDbParameter> listOleDbParameter = new List<OleDbParameter>();
                // With a single "?" the parameter name "QueryGUID" plays no part in binding; its
                // value is compared with ZJ.
                listOleDbParameter.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_YBNSR_ZZSSBFB201Entity> result = ExecuteQuery<SB_YBNSR_ZZSSBFB201Entity>(sql, listOleDbParameter, CommandType.Text, entityMap);

                // If several rows share the ZJ value, only the first row returned is used. No row
                // yields null.
                if (result.Count > 0)
                {
                    return result[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有增值税申报附表201信息
        /// </summary>
        /// <returns>所有增值税申报附表201列表，无则返回null</returns>
        public List<SB_YBNSR_ZZSSBFB201Entity> QuerySB_YBNSR_ZZSSBFB201All()
        {
            try
            {
                string sql = "select * from SB_YBNSR_ZZSSBFB201";

                // Uses the ExecuteQuery overload without parameters because the statement has no
                // placeholders. There is no ORDER BY, so the row order is whatever the database
                // returns.
                List<SB_YBNSR_ZZSSBFB201Entity> result = ExecuteQuery<SB_YBNSR_ZZSSBFB201Entity>(sql, CommandType.Text, entityMap);

                // An empty result becomes null, so callers must check for null rather than test
                // Count.
                if (result.Count > 0)
                {
                    return result;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件查询增值税申报附表201信息
        /// </summary>
        /// <returns>所有符合条件的增值税申报附表201列表，无则返回null</returns>
        public List<SB_YBNSR_ZZSSBFB201Entity> ScreenSB_YBNSR_ZZSSBFB201(SB_YBNSR_ZZSSBFB201Entity entity)
        {
            try
            {
                List<OleDbParameter> listOleDbParameter = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter below begin with " and",
                // whichever of them apply. With no filters set, the whole table comes back sorted
                // by CZWDXH.
                string sql = "select * from SB_YBNSR_ZZSSBFB201 where 1=1";

                // The entity must not be null, because its properties are read directly. String
                // filters are skipped when null or empty, so an empty string cannot search for
                // blank values. The other fields are skipped only when null, and any other value
                // is applied as an exact match.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and ZJ = ?";
                    listOleDbParameter.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and CZWDBH = ?";
                    listOleDbParameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    sql += " and CZWDXH = ?";
                    listOleDbParameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Substring match: the database concatenates the parameter between two '%'
                    // wildcards. For example, a BBXMBM of "01" matches both "0102" and "1010".
                    sql += " and BBXMBM like '%'||?||'%'";
                    listOleDbParameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and BBXMMC like '%'||?||'%'";
                    listOleDbParameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (entity.SBDKFS != null)
                {
                    sql += " and SBDKFS = ?";
                    listOleDbParameter.Add(new OleDbParameter("SBDKFS", entity.SBDKFS));
                }

                if (entity.SBDKXS != null)
                {
                    sql += " and SBDKXS = ?";
                    listOleDbParameter.Add(new OleDbParameter("SBDKXS", entity.SBDKXS));
                }

                if (entity.SBDKSE != null)
                {
                    sql += " and SBDKSE = ?";
                    listOleDbParameter.Add(new OleDbParameter("SBDKSE", entity.SBDKSE));
                }
                
                // Appended after all filters because ORDER BY must follow the WHERE clause.
                sql += " order by CZWDXH";

                List<SB_YBNSR_ZZSSBFB201Entity> result = ExecuteQuery<SB_YBNSR_ZZSSBFB201Entity>(sql, listOleDbParameter, CommandType.Text, entityMap);

                if (result.Count > 0)
                {
                    return result;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 插入增值税申报附表201信息
        /// </summary>
        /// <param name="entity">增值税申报附表201对象</param>
        /// <returns>大于0 成功</returns>
        public int InsertSB_YBNSR_ZZSSBFB201(SB_YBNSR_ZZSSBFB201Entity entity)
        {
            try
            {
                // Two passes over the same fields: the first builds the column list, the second
                // builds the "?" list and its parameters. Both passes test the same conditions in
                // the same order, so the nth column lines up with the nth placeholder and
                // parameter. For example, with only ZJ "a" and CZWDXH set, the statement is
                // "insert into SB_YBNSR_ZZSSBFB201(ZJ,CZWDXH) values (?,?)" with two parameters in
                // that order.
                string sql = "insert into SB_YBNSR_ZZSSBFB201(";

                // Null or empty fields are left out of the statement entirely, so the database
                // decides what those columns receive.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "ZJ,";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH,";
                }

                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH,";
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM,";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC,";
                }

                if (entity.SBDKFS != null)
                {
                    sql += "SBDKFS,";
                }

                if (entity.SBDKXS != null)
                {
                    sql += "SBDKXS,";
                }

                if (entity.SBDKSE != null)
                {
                    sql += "SBDKSE,";
                }
                
                // Drops the trailing comma left by the last column added, then opens the values
                // list.
                sql = sql.Substring(0, sql.Length - 1) + ") values (";

                List<OleDbParameter> listOleDbParameter = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (entity.SBDKFS != null)
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("SBDKFS", entity.SBDKFS));
                }

                if (entity.SBDKXS != null)
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("SBDKXS", entity.SBDKXS));
                }

                if (entity.SBDKSE != null)
                {
                    sql += "?,";
                    listOleDbParameter.Add(new OleDbParameter("SBDKSE", entity.SBDKSE));
                }
                
                // Makes the same trim on the placeholder list and closes it.
                sql = sql.Substring(0, sql.Length - 1) + ")";

                return ExecuteCompilation(sql, listOleDbParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新增值税申报附表201信息
        /// </summary>
        /// <param name="entity">增值税申报附表201对象</param>
        /// <returns>大于0 成功</returns>
        public int UpdateSB_YBNSR_ZZSSBFB201(SB_YBNSR_ZZSSBFB201Entity entity)
        {
            try
            {
                // Every non-key column is written on each call. A null or empty field is sent as
                // DBNull.Value rather than skipped, so an update clears any column the entity
                // leaves unset, and an empty CZWDBH string is stored as NULL. Because every branch
                // appends, the SET list is never empty before the trim below.
                string sql = "update SB_YBNSR_ZZSSBFB201 set ";

                List<OleDbParameter> listOleDbParameter = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH = ?,";
                    listOleDbParameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "CZWDBH = ?,";
                    listOleDbParameter.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH = ?,";
                    listOleDbParameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = ?,";
                    listOleDbParameter.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM = ?,";
                    listOleDbParameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "BBXMBM = ?,";
                    listOleDbParameter.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC = ?,";
                    listOleDbParameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "BBXMMC = ?,";
                    listOleDbParameter.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }

                if (entity.SBDKFS != null)
                {
                    sql += "SBDKFS = ?,";
                    listOleDbParameter.Add(new OleDbParameter("SBDKFS", entity.SBDKFS));
                }
                else
                {
                    sql += "SBDKFS = ?,";
                    listOleDbParameter.Add(new OleDbParameter("SBDKFS", DBNull.Value));
                }

                if (entity.SBDKXS != null)
                {
                    sql += "SBDKXS = ?,";
                    listOleDbParameter.Add(new OleDbParameter("SBDKXS", entity.SBDKXS));
                }
                else
                {
                    sql += "SBDKXS = ?,";
                    listOleDbParameter.Add(new OleDbParameter("SBDKXS", DBNull.Value));
                }

                if (entity.SBDKSE != null)
                {
                    sql += "SBDKSE = ?,";
                    listOleDbParameter.Add(new OleDbParameter("SBDKSE", entity.SBDKSE));
                }
                else
                {
                    sql += "SBDKSE = ?,";
                    listOleDbParameter.Add(new OleDbParameter("SBDKSE", DBNull.Value));
                }
                
                // Trims the last comma and adds the key condition. The ZJ parameter must be added
                // after all SET parameters because it fills the final "?". ZJ itself is never
                // changed, and if no row has that ZJ, nothing is updated.
                sql = sql.Substring(0, sql.Length - 1) + " where ZJ = ?";
                listOleDbParameter.Add(new OleDbParameter("ZJ", entity.ZJ));

                return ExecuteCompilation(sql, listOleDbParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除增值税申报附表201信息
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>大于0 成功</returns>
        public int DeleteSB_YBNSR_ZZSSBFB201(string deleteGUID)
        {
            try
            {
                string sql = "delete from SB_YBNSR_ZZSSBFB201 where ZJ = ?";

                List<OleDbParameter> listOleDbParameter = new List<OleDbParameter>();
                // The name "DeleteGUID" plays no part in binding; the single value fills the one
                // "?" compared with ZJ.
                listOleDbParameter.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                
                return ExecuteCompilation(sql, listOleDbParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据报表编号删除明细信息
        /// </summary>
        /// <param name="CZWDBH">报表编号</param>
        /// <returns>大于0 成功</returns>
        public int DeleteSB_YBNSR_ZZSSBFB201ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, which may be many rows or
                // none.
                string sql = "delete from SB_YBNSR_ZZSSBFB201 where CZWDBH = ?";

                List<OleDbParameter> listOleDbParameter = new List<OleDbParameter>();
                listOleDbParameter.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, listOleDbParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
