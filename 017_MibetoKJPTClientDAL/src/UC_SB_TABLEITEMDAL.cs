/*
 * Reads and writes rows of one table keyed by ZJ through the base class's ExecuteQuery and
 * ExecuteCompilation. Lookups and deletes by key build a single OleDb parameter by hand. Screen,
 * insert and update hand the entity to EntitySqlBuilder, which returns the SQL and is given a
 * name/value list that Parameters then converts for the call. The three read methods return null
 * rather than an empty list, so callers must test for null before iterating or indexing.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 表格项目（[UC_SB_TABLEITEM]，主键 ZJ）数据访问类：列与 UC_SB_TABLEITEMEntity 的属性同名，SQL 由 EntitySqlBuilder 生成
    /// </summary>
    public class UC_SB_TABLEITEMDAL : TableControlBaseDAL
    {
        /// <summary>
        /// Built once per DAL instance from the entity type and passed to every ExecuteQuery call
        /// in this class; the write methods do not use it.
        /// </summary>
        private Dictionary<string, string> entityMap = EntitySqlBuilder.EntityMap(typeof(UC_SB_TABLEITEMEntity));

        /// <summary>
        /// 根据标识查询，无数据时返回 null
        /// </summary>
        public UC_SB_TABLEITEMEntity QueryUC_SB_TABLEITEMByGUID(string queryGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
            List<UC_SB_TABLEITEMEntity> results = ExecuteQuery<UC_SB_TABLEITEMEntity>("select * from [UC_SB_TABLEITEM] where [ZJ] = @QueryGUID", parms, CommandType.Text, entityMap);
            // Only the first row is returned; if several rows shared one ZJ, the others would be
            // silently dropped.
            return results.Count > 0 ? results[0] : null;
        }

        /// <summary>
        /// 查询全部，无数据时返回 null
        /// </summary>
        public List<UC_SB_TABLEITEMEntity> QueryUC_SB_TABLEITEMAll()
        {
            List<UC_SB_TABLEITEMEntity> results = ExecuteQuery<UC_SB_TABLEITEMEntity>("select * from [UC_SB_TABLEITEM]", CommandType.Text, entityMap);
            return results.Count > 0 ? results : null;
        }

        /// <summary>
        /// 按条件筛选，无数据时返回 null
        /// </summary>
        public List<UC_SB_TABLEITEMEntity> ScreenUC_SB_TABLEITEM(UC_SB_TABLEITEMEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // The list goes in empty and is handed to Screen together with the entity; only after
            // the SQL is built is it converted by Parameters, so whatever Screen added travels
            // with that SQL.
            string sql = EntitySqlBuilder.Screen("UC_SB_TABLEITEM", entity, parms);
            List<UC_SB_TABLEITEMEntity> results = ExecuteQuery<UC_SB_TABLEITEMEntity>(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text, entityMap);
            return results.Count > 0 ? results : null;
        }

        public int InsertUC_SB_TABLEITEM(UC_SB_TABLEITEMEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            string sql = EntitySqlBuilder.Insert("UC_SB_TABLEITEM", entity, parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int UpdateUC_SB_TABLEITEM(UC_SB_TABLEITEMEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // ZJ is named here as the key column, so the entity must carry the ZJ of the row being
            // changed.
            string sql = EntitySqlBuilder.Update("UC_SB_TABLEITEM", entity, "ZJ", parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int DeleteUC_SB_TABLEITEM(string deleteGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
            return ExecuteCompilation("delete from [UC_SB_TABLEITEM] where [ZJ] = @DeleteGUID", parms, CommandType.Text);
        }
    }
}
