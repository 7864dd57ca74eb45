/*
 * Reads and writes UC_SB_JRQYCWBB_CWBB2005_SYZQYB rows as UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity
 * objects through the inherited execute methods. Lookup by ZJ, read-all and both deletes use fixed
 * SQL with at most one parameter; filter, insert and update build their SQL and ordered parameter
 * pairs with EntitySqlBuilder, then convert the pairs with Parameters. The list queries return
 * null rather than an empty list when no row exists, so callers must check for null.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 金融企业财务报表2005版所有者权益变动表（[UC_SB_JRQYCWBB_CWBB2005_SYZQYB]，主键 ZJ）数据访问类：列与 UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity 的属性同名，SQL 由 EntitySqlBuilder 生成
    /// </summary>
    public class UC_SB_JRQYCWBB_CWBB2005_SYZQYBDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Built once per instance: each column property name maps to the same column name for
        /// ExecuteQuery.
        /// </summary>
        private Dictionary<string, string> entityMap = EntitySqlBuilder.EntityMap(typeof(UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity));

        /// <summary>
        /// 根据标识查询，无数据时返回 null
        /// </summary>
        public UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity QueryUC_SB_JRQYCWBB_CWBB2005_SYZQYBByGUID(string queryGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
            List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> results = ExecuteQuery<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity>("select * from [UC_SB_JRQYCWBB_CWBB2005_SYZQYB] where [ZJ] = @QueryGUID", parms, CommandType.Text, entityMap);
            // Only the first row is returned even if several share the ZJ value.
            return results.Count > 0 ? results[0] : null;
        }

        /// <summary>
        /// 查询全部，无数据时返回 null
        /// </summary>
        public List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> QueryUC_SB_JRQYCWBB_CWBB2005_SYZQYBAll()
        {
            List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> results = ExecuteQuery<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity>("select * from [UC_SB_JRQYCWBB_CWBB2005_SYZQYB]", CommandType.Text, entityMap);
            // Null, not an empty list, comes back for an empty table, so callers must test for it.
            return results.Count > 0 ? results : null;
        }

        /// <summary>
        /// 按条件筛选，无数据时返回 null
        /// </summary>
        public List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> ScreenUC_SB_JRQYCWBB_CWBB2005_SYZQYB(UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // The parms list is filled in placeholder order by Screen and converted unchanged; a
            // value-type property left at 0 still adds an equality condition.
            string sql = EntitySqlBuilder.Screen("UC_SB_JRQYCWBB_CWBB2005_SYZQYB", entity, parms);
            List<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> results = ExecuteQuery<UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity>(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text, entityMap);
            return results.Count > 0 ? results : null;
        }

        public int InsertUC_SB_JRQYCWBB_CWBB2005_SYZQYB(UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // Only filled properties become columns and parameters; null or empty ones are left
            // out of the insert.
            string sql = EntitySqlBuilder.Insert("UC_SB_JRQYCWBB_CWBB2005_SYZQYB", entity, parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int UpdateUC_SB_JRQYCWBB_CWBB2005_SYZQYB(UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // Every non-key column is overwritten and unfilled properties become DBNull, so
            // callers must pass a fully loaded entity; ZJ selects the row.
            string sql = EntitySqlBuilder.Update("UC_SB_JRQYCWBB_CWBB2005_SYZQYB", entity, "ZJ", parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int DeleteUC_SB_JRQYCWBB_CWBB2005_SYZQYB(string deleteGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
            // Removes the row or rows whose ZJ equals deleteGUID.
            return ExecuteCompilation("delete from [UC_SB_JRQYCWBB_CWBB2005_SYZQYB] where [ZJ] = @DeleteGUID", parms, CommandType.Text);
        }

        public int DeleteUC_SB_JRQYCWBB_CWBB2005_SYZQYBByCZWDBH(string CZWDBH)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
            // Removes every row with that CZWDBH value at once, whatever its ZJ.
            return ExecuteCompilation("delete from [UC_SB_JRQYCWBB_CWBB2005_SYZQYB] where [CZWDBH] = @CZWDBH", parms, CommandType.Text);
        }
    }
}
