/*
 * Reads and writes rows of the VAT schedule table keyed by ZJ. Single-row reads and both deletes
 * build their one OleDb parameter directly. Screen, insert and update get SQL from
 * EntitySqlBuilder along with a name/value list that Parameters converts. Deletes work either per
 * row by ZJ or per CZWDBH for all rows sharing it. List reads return null for no rows, so callers
 * must handle null.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 增值税纳税申报表附列资料(五)（[UC_SB_YBNSR_ZZSSBFB5]，主键 ZJ）数据访问类：列与 UC_SB_YBNSR_ZZSSBFB5Entity 的属性同名，SQL 由 EntitySqlBuilder 生成
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB5DAL : VATBaseDAL
    {
        /// <summary>
        /// One map per DAL instance, made from the entity type and handed to every ExecuteQuery
        /// here.
        /// </summary>
        private Dictionary<string, string> entityMap = EntitySqlBuilder.EntityMap(typeof(UC_SB_YBNSR_ZZSSBFB5Entity));

        /// <summary>
        /// 根据标识查询，无数据时返回 null
        /// </summary>
        public UC_SB_YBNSR_ZZSSBFB5Entity QueryUC_SB_YBNSR_ZZSSBFB5ByGUID(string queryGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
            List<UC_SB_YBNSR_ZZSSBFB5Entity> results = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB5Entity>("select * from [UC_SB_YBNSR_ZZSSBFB5] where [ZJ] = @QueryGUID", parms, CommandType.Text, entityMap);
            // Only results[0] is returned; further rows with the same ZJ are not seen by callers.
            return results.Count > 0 ? results[0] : null;
        }

        /// <summary>
        /// 查询全部，无数据时返回 null
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBFB5Entity> QueryUC_SB_YBNSR_ZZSSBFB5All()
        {
            List<UC_SB_YBNSR_ZZSSBFB5Entity> results = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB5Entity>("select * from [UC_SB_YBNSR_ZZSSBFB5]", CommandType.Text, entityMap);
            // An empty table yields null rather than an empty list.
            return results.Count > 0 ? results : null;
        }

        /// <summary>
        /// 按条件筛选，无数据时返回 null
        /// </summary>
        public List<UC_SB_YBNSR_ZZSSBFB5Entity> ScreenUC_SB_YBNSR_ZZSSBFB5(UC_SB_YBNSR_ZZSSBFB5Entity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // The list is handed to Screen while the SQL is built, then converted by Parameters in
            // the next step so the values match that SQL.
            string sql = EntitySqlBuilder.Screen("UC_SB_YBNSR_ZZSSBFB5", entity, parms);
            List<UC_SB_YBNSR_ZZSSBFB5Entity> results = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB5Entity>(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text, entityMap);
            return results.Count > 0 ? results : null;
        }

        public int InsertUC_SB_YBNSR_ZZSSBFB5(UC_SB_YBNSR_ZZSSBFB5Entity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            string sql = EntitySqlBuilder.Insert("UC_SB_YBNSR_ZZSSBFB5", entity, parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int UpdateUC_SB_YBNSR_ZZSSBFB5(UC_SB_YBNSR_ZZSSBFB5Entity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // The key column is named as text; it must stay in step with the ZJ used by the lookup
            // and the delete.
            string sql = EntitySqlBuilder.Update("UC_SB_YBNSR_ZZSSBFB5", entity, "ZJ", parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int DeleteUC_SB_YBNSR_ZZSSBFB5(string deleteGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
            // OleDb binds by position, so the @DeleteGUID name is only a placeholder for the one
            // value.
            return ExecuteCompilation("delete from [UC_SB_YBNSR_ZZSSBFB5] where [ZJ] = @DeleteGUID", parms, CommandType.Text);
        }

        public int DeleteUC_SB_YBNSR_ZZSSBFB5CZWDBH(string CZWDBH)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
            // Deletes every row with this CZWDBH, which may be many or none.
            return ExecuteCompilation("delete from [UC_SB_YBNSR_ZZSSBFB5] where [CZWDBH] = @CZWDBH", parms, CommandType.Text);
        }
    }
}
