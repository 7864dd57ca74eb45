/*
 * Reads and writes UC_SB_QYSDSNB_FZJG_2014_02 rows as UC_SB_QYSDSNB_FZJG_2014_02Entity objects
 * through the inherited execute methods. Fixed SQL serves the lookup by ZJ, the read-all and both
 * deletes, while EntitySqlBuilder builds the filter, insert and update statements together with
 * their parameters in placeholder order. Each list query returns null when no row exists, so
 * callers must check for null before use.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 企业所得税汇总纳税分支机构分配表(2014)附表二（[UC_SB_QYSDSNB_FZJG_2014_02]，主键 ZJ）数据访问类：列与 UC_SB_QYSDSNB_FZJG_2014_02Entity 的属性同名，SQL 由 EntitySqlBuilder 生成
    /// </summary>
    public class UC_SB_QYSDSNB_FZJG_2014_02DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Property-to-column map, one entry per entity column property with identical names, built
        /// once per instance for ExecuteQuery.
        /// </summary>
        private Dictionary<string, string> entityMap = EntitySqlBuilder.EntityMap(typeof(UC_SB_QYSDSNB_FZJG_2014_02Entity));

        /// <summary>
        /// 根据标识查询，无数据时返回 null
        /// </summary>
        public UC_SB_QYSDSNB_FZJG_2014_02Entity QueryUC_SB_QYSDSNB_FZJG_2014_02ByGUID(string queryGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
            List<UC_SB_QYSDSNB_FZJG_2014_02Entity> results = ExecuteQuery<UC_SB_QYSDSNB_FZJG_2014_02Entity>("select * from [UC_SB_QYSDSNB_FZJG_2014_02] where [ZJ] = @QueryGUID", parms, CommandType.Text, entityMap);
            // When more than one row has the ZJ value, the first row read is the one returned.
            return results.Count > 0 ? results[0] : null;
        }

        /// <summary>
        /// 查询全部，无数据时返回 null
        /// </summary>
        public List<UC_SB_QYSDSNB_FZJG_2014_02Entity> QueryUC_SB_QYSDSNB_FZJG_2014_02All()
        {
            List<UC_SB_QYSDSNB_FZJG_2014_02Entity> results = ExecuteQuery<UC_SB_QYSDSNB_FZJG_2014_02Entity>("select * from [UC_SB_QYSDSNB_FZJG_2014_02]", CommandType.Text, entityMap);
            // Callers must handle null here, since an empty table does not give an empty list.
            return results.Count > 0 ? results : null;
        }

        /// <summary>
        /// 按条件筛选，无数据时返回 null
        /// </summary>
        public List<UC_SB_QYSDSNB_FZJG_2014_02Entity> ScreenUC_SB_QYSDSNB_FZJG_2014_02(UC_SB_QYSDSNB_FZJG_2014_02Entity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // Example: with one text property set to "2" and an int property set to 0, the SQL
            // gets a like condition and an = condition, with two parameters in that order.
            string sql = EntitySqlBuilder.Screen("UC_SB_QYSDSNB_FZJG_2014_02", entity, parms);
            List<UC_SB_QYSDSNB_FZJG_2014_02Entity> results = ExecuteQuery<UC_SB_QYSDSNB_FZJG_2014_02Entity>(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text, entityMap);
            return results.Count > 0 ? results : null;
        }

        public int InsertUC_SB_QYSDSNB_FZJG_2014_02(UC_SB_QYSDSNB_FZJG_2014_02Entity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // Null or empty properties are dropped, so they appear neither in the column list nor
            // in the values.
            string sql = EntitySqlBuilder.Insert("UC_SB_QYSDSNB_FZJG_2014_02", entity, parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int UpdateUC_SB_QYSDSNB_FZJG_2014_02(UC_SB_QYSDSNB_FZJG_2014_02Entity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // Pass the complete row: each non-key column is overwritten, an unfilled one with
            // DBNull, and ZJ picks the row.
            string sql = EntitySqlBuilder.Update("UC_SB_QYSDSNB_FZJG_2014_02", entity, "ZJ", parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int DeleteUC_SB_QYSDSNB_FZJG_2014_02(string deleteGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
            // Removes the row or rows whose ZJ equals deleteGUID.
            return ExecuteCompilation("delete from [UC_SB_QYSDSNB_FZJG_2014_02] where [ZJ] = @DeleteGUID", parms, CommandType.Text);
        }

        public int DeleteUC_SB_QYSDSNB_FZJG_2014_02ByCZWDBH(string CZWDBH)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
            // Deletes every row with that CZWDBH value in one statement, regardless of ZJ.
            return ExecuteCompilation("delete from [UC_SB_QYSDSNB_FZJG_2014_02] where [CZWDBH] = @CZWDBH", parms, CommandType.Text);
        }
    }
}
