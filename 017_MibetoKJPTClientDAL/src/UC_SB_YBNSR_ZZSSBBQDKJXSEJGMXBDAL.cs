/*
 * Reads and writes rows of one VAT report table keyed by ZJ. Rows can be fetched one at a time by
 * ZJ, all at once, or by screening on an example entity. EntitySqlBuilder writes the SQL for
 * screen, insert and update while filling a name/value list that Parameters converts. Rows can be
 * deleted one at a time by ZJ or in bulk by CZWDBH. Reads that find nothing return null instead of
 * an empty list, and every write returns ExecuteCompilation's result as is.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 本期抵扣进项税额结构明细表（[UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB]，主键 ZJ）数据访问类：列与 UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity 的属性同名，SQL 由 EntitySqlBuilder 生成
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBDAL : VATBaseDAL
    {
        /// <summary>
        /// Created once with the DAL from the entity type and passed to each of the three reads.
        /// </summary>
        private Dictionary<string, string> entityMap = EntitySqlBuilder.EntityMap(typeof(UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity));

        /// <summary>
        /// 根据标识查询，无数据时返回 null
        /// </summary>
        public UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity QueryUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBByGUID(string queryGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
            List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> results = ExecuteQuery<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>("select * from [UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB] where [ZJ] = @QueryGUID", parms, CommandType.Text, entityMap);
            // Returns results[0]; duplicates on ZJ, if any, are dropped.
            return results.Count > 0 ? results[0] : null;
        }

        /// <summary>
        /// 查询全部，无数据时返回 null
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> QueryUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBAll()
        {
            List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> results = ExecuteQuery<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>("select * from [UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB]", CommandType.Text, entityMap);
            // Null, not an empty list, comes back for an empty table, so callers must check before
            // iterating.
            return results.Count > 0 ? results : null;
        }

        /// <summary>
        /// 按条件筛选，无数据时返回 null
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> ScreenUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB(UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // parms starts empty and is filled during SQL building; Parameters is called only
            // afterwards so the values line up with this SQL.
            string sql = EntitySqlBuilder.Screen("UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB", entity, parms);
            List<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> results = ExecuteQuery<UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text, entityMap);
            return results.Count > 0 ? results : null;
        }

        public int InsertUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB(UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            string sql = EntitySqlBuilder.Insert("UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB", entity, parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int UpdateUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB(UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // ZJ is passed as the key column, so the entity must hold the ZJ of the row being
            // updated.
            string sql = EntitySqlBuilder.Update("UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB", entity, "ZJ", parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int DeleteUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB(string deleteGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
            // Removes at most the rows whose ZJ equals the argument; OleDb binds the single
            // parameter by position, so its name is only a label.
            return ExecuteCompilation("delete from [UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB] where [ZJ] = @DeleteGUID", parms, CommandType.Text);
        }

        public int DeleteUC_SB_YBNSR_ZZSSBBQDKJXSEJGMXBCZWDBH(string CZWDBH)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
            // Unlike the delete above, this matches CZWDBH and can remove every row sharing that
            // value in one call; zero matches is not an error.
            return ExecuteCompilation("delete from [UC_SB_YBNSR_ZZSSBBQDKJXSEJGMXB] where [CZWDBH] = @CZWDBH", parms, CommandType.Text);
        }
    }
}
