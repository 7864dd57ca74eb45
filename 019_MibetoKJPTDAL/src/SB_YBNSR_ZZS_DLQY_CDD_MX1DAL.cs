/*
 * Reads and writes rows of the quoted table SB_YBNSR_ZZS_DLQY_CDD_MX1 through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from BaseDAL, building each SQL string by hand with
 * positional ? markers. The constructor fills entityMap once, and every read method passes it to
 * ExecuteQuery with its SQL. Rows are found by the key column ZJ, by listing the whole table, or
 * by filtering on the set fields of an entity. Inserts write only the columns whose values are
 * set, while updates write every non-key column. OleDb binds ? markers by position rather than by
 * parameter name, so each method adds its parameters in the same order as its markers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_YBNSR_ZZS_DLQY_CDD_MX1数据访问类(AT201610211544)
    /// </summary>
    public class SB_YBNSR_ZZS_DLQY_CDD_MX1DAL : BaseDAL
    {
        /// <summary>
        /// Maps each of the eleven column names to the same name and is handed to every
        /// ExecuteQuery call; a column added to the table and entity also needs an entry here to
        /// take part in reads.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills the map once per instance; Dictionary.Add throws on a duplicate key, so a repeated
        /// entry would make construction fail.
        /// </summary>
        public SB_YBNSR_ZZS_DLQY_CDD_MX1DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("XSDL", "XSDL");
            entityMap.Add("DJ", "DJ");
            entityMap.Add("SDSR", "SDSR");
            entityMap.Add("BZSDJWFY", "BZSDJWFY");
            entityMap.Add("YSJWFY", "YSJWFY");
            entityMap.Add("DESLFYZL", "DESLFYZL");
        }
        #region TB_SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// <summary>
        /// 查询SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// </summary>
        /// <param name="queryGUID">ZJ</param>
        /// <returns>SB_YBNSR_ZZS_DLQY_CDD_MX1Entity</returns>
        public SB_YBNSR_ZZS_DLQY_CDD_MX1Entity QuerySB_YBNSR_ZZS_DLQY_CDD_MX1ByGUID(string queryGUID)
        {
            try
            {
                // Matches the key column exactly, so at most the first matching row is used even
                // if several share a ZJ.
                string sql = "select * from \"SB_YBNSR_ZZS_DLQY_CDD_MX1\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The name "QueryGUID" has no effect on binding; the value fills the single ? by
                // position.
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> list = ExecuteQuery<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity>(sql, parameters, CommandType.Text, entityMap);
                // An empty result gives null rather than an exception, so callers must null-check
                // before using the entity.
                if (list.Count > 0)
                {
                    return list[0];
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
        /// 查询SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// </summary>
        /// <returns>SB_YBNSR_ZZS_DLQY_CDD_MX1Entity列表</returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> QuerySB_YBNSR_ZZS_DLQY_CDD_MX1All()
        {
            try
            {
                // Selects every row with no ordering, so row order is whatever the database
                // returns.
                string sql = "select * from \"SB_YBNSR_ZZS_DLQY_CDD_MX1\"";
                List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> list = ExecuteQuery<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity>(sql, CommandType.Text, entityMap);
                // When the table is empty this returns null rather than an empty list, so callers
                // cannot iterate the result unchecked.
                if (list.Count > 0)
                {
                    return list;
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
        /// 查询SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// </summary>
        /// <returns>SB_YBNSR_ZZS_DLQY_CDD_MX1Entity列表</returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1(SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional condition below start with " and "
                // however many are added. If no field is set, the query returns the whole table. A
                // null entity throws NullReferenceException on the first field access.
                string sql = "select * from \"SB_YBNSR_ZZS_DLQY_CDD_MX1\" where 1=1";
                // String fields are checked with IsNullOrEmpty, so an empty string means "no
                // filter" and can never be used to search for empty values.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and \"ZJ\"  = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and \"CZWDBH\"  = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Non-string fields are only compared with null, so any set value, including zero,
                // adds an equality filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The two text fields use a substring match: the parameter is wrapped in %
                    // with the || concatenation operator. For example, BBXMMC = "abc" plus a set
                    // DJ yields "... where 1=1 and "BBXMMC" like '%'||?||'%' and "DJ" = ?" with
                    // the parameters bound in that order.
                    sql += " and \"BBXMBM\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and \"BBXMMC\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.XSDL != null)
                {
                    sql += " and \"XSDL\" = ?";
                    parameters.Add(new OleDbParameter("XSDL", entity.XSDL));
                }
                if (entity.DJ != null)
                {
                    sql += " and \"DJ\" = ?";
                    parameters.Add(new OleDbParameter("DJ", entity.DJ));
                }
                if (entity.SDSR != null)
                {
                    sql += " and \"SDSR\" = ?";
                    parameters.Add(new OleDbParameter("SDSR", entity.SDSR));
                }
                if (entity.BZSDJWFY != null)
                {
                    sql += " and \"BZSDJWFY\" = ?";
                    parameters.Add(new OleDbParameter("BZSDJWFY", entity.BZSDJWFY));
                }
                if (entity.YSJWFY != null)
                {
                    sql += " and \"YSJWFY\" = ?";
                    parameters.Add(new OleDbParameter("YSJWFY", entity.YSJWFY));
                }
                if (entity.DESLFYZL != null)
                {
                    sql += " and \"DESLFYZL\" = ?";
                    parameters.Add(new OleDbParameter("DESLFYZL", entity.DESLFYZL));
                }
                // Conditions were appended in the same order as the parameters, which keeps the
                // positional binding aligned.
                List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> list = ExecuteQuery<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity>(sql, parameters, CommandType.Text, entityMap);
                // As with the other reads, no matches gives null rather than an empty list.
                if (list.Count > 0)
                {
                    return list;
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
        /// 添加SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// </summary>
        /// <param name="entity">SB_YBNSR_ZZS_DLQY_CDD_MX1Entity</param>
        /// <returns>int</returns>
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_MX1(SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity)
        {
            try
            {
                // The insert is built in two passes over the same eleven conditions: first the
                // column list, then the value markers. Both passes must test the same fields in
                // the same order, or columns and values will be paired wrongly.
                string sql = "insert into \"SB_YBNSR_ZZS_DLQY_CDD_MX1\"(";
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
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\",";
                }
                if (entity.XSDL != null)
                {
                    sql += "\"XSDL\",";
                }
                if (entity.DJ != null)
                {
                    sql += "\"DJ\",";
                }
                if (entity.SDSR != null)
                {
                    sql += "\"SDSR\",";
                }
                if (entity.BZSDJWFY != null)
                {
                    sql += "\"BZSDJWFY\",";
                }
                if (entity.YSJWFY != null)
                {
                    sql += "\"YSJWFY\",";
                }
                if (entity.DESLFYZL != null)
                {
                    sql += "\"DESLFYZL\",";
                }
                // Drops the trailing comma left by the last column appended, for example turning
                // ("ZJ","DJ", into ("ZJ","DJ".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Unset fields are left out of the statement entirely, so the database applies its
                // own defaults or NULLs for them.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.XSDL != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("XSDL", entity.XSDL));
                }
                if (entity.DJ != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("DJ", entity.DJ));
                }
                if (entity.SDSR != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("SDSR", entity.SDSR));
                }
                if (entity.BZSDJWFY != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BZSDJWFY", entity.BZSDJWFY));
                }
                if (entity.YSJWFY != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("YSJWFY", entity.YSJWFY));
                }
                if (entity.DESLFYZL != null)
                {
                    sql += "?,";
                    parameters.Add(new OleDbParameter("DESLFYZL", entity.DESLFYZL));
                }
                // Drops the trailing comma after the last ?, so ZJ and DJ set gives insert into
                // "SB_YBNSR_ZZS_DLQY_CDD_MX1"("ZJ","DJ") values (?,?).
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns the int from ExecuteCompilation for the built insert.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// </summary>
        /// <param name="entity">SB_YBNSR_ZZS_DLQY_CDD_MX1Entity</param>
        /// <returns>int</returns>
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX1(SB_YBNSR_ZZS_DLQY_CDD_MX1Entity entity)
        {
            try
            {
                // Unlike the insert, the update writes all ten non-key columns every time, so a
                // field left unset on the entity overwrites the stored value with NULL. Callers
                // wanting a partial change must first load the row and copy the untouched values
                // across.
                string sql = "update \"SB_YBNSR_ZZS_DLQY_CDD_MX1\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty or null CZWDBH is written as DBNull, so an empty string is stored
                    // as NULL, not as "".
                    sql += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "\"CZWDXH\" = ?,";
                    // Each non-string field follows the same pattern: a null entity value becomes
                    // DBNull, giving exactly one ? and one parameter per column in either branch.
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (entity.XSDL != null)
                {
                    sql += "\"XSDL\" = ?,";
                    parameters.Add(new OleDbParameter("XSDL", entity.XSDL));
                }
                else
                {
                    sql += "\"XSDL\" = ?,";
                    parameters.Add(new OleDbParameter("XSDL", DBNull.Value));
                }
                if (entity.DJ != null)
                {
                    sql += "\"DJ\" = ?,";
                    parameters.Add(new OleDbParameter("DJ", entity.DJ));
                }
                else
                {
                    sql += "\"DJ\" = ?,";
                    parameters.Add(new OleDbParameter("DJ", DBNull.Value));
                }
                if (entity.SDSR != null)
                {
                    sql += "\"SDSR\" = ?,";
                    parameters.Add(new OleDbParameter("SDSR", entity.SDSR));
                }
                else
                {
                    sql += "\"SDSR\" = ?,";
                    parameters.Add(new OleDbParameter("SDSR", DBNull.Value));
                }
                if (entity.BZSDJWFY != null)
                {
                    sql += "\"BZSDJWFY\" = ?,";
                    parameters.Add(new OleDbParameter("BZSDJWFY", entity.BZSDJWFY));
                }
                else
                {
                    sql += "\"BZSDJWFY\" = ?,";
                    parameters.Add(new OleDbParameter("BZSDJWFY", DBNull.Value));
                }
                if (entity.YSJWFY != null)
                {
                    sql += "\"YSJWFY\" = ?,";
                    parameters.Add(new OleDbParameter("YSJWFY", entity.YSJWFY));
                }
                else
                {
                    sql += "\"YSJWFY\" = ?,";
                    parameters.Add(new OleDbParameter("YSJWFY", DBNull.Value));
                }
                if (entity.DESLFYZL != null)
                {
                    sql += "\"DESLFYZL\" = ?,";
                    parameters.Add(new OleDbParameter("DESLFYZL", entity.DESLFYZL));
                }
                else
                {
                    sql += "\"DESLFYZL\" = ?,";
                    parameters.Add(new OleDbParameter("DESLFYZL", DBNull.Value));
                }
                // Removes the comma after the last "= ?," so the where clause can follow directly.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where \"ZJ\" = ?";
                // The key parameter is added last to match the ? in the where clause, which
                // follows all ten set markers. Its name is ignored for binding, and ZJ itself is
                // never changed by this method.
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                // Returns the int from ExecuteCompilation; if no row has this ZJ, no row changes.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// </summary>
        /// <param name="deleteGUID">ZJ</param>
        /// <returns>int</returns>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX1(string deleteGUID)
        {
            try
            {
                // Deletes by the key column, so at most the rows sharing this ZJ are removed.
                string sql = "delete from \"SB_YBNSR_ZZS_DLQY_CDD_MX1\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // A null deleteGUID becomes a parameter with no usable value, and "ZJ" = ? does
                // not match NULL keys in standard SQL.
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZS_DLQY_CDD_MX1
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>int</returns>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX1CZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row whose CZWDBH equals the argument, which can remove many rows
                // in one call, unlike the key-based delete above.
                string sql = "delete from \"SB_YBNSR_ZZS_DLQY_CDD_MX1\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                // Returns the int from ExecuteCompilation for this bulk delete.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion TB_SB_YBNSR_ZZS_DLQY_CDD_MX1
    }
}
