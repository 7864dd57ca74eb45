/*
 * Reads and writes UC_SB_FORMULA rows as UC_SB_FORMULAEntity objects through the inherited execute
 * methods. Filter, insert and update take their SQL and parameters from EntitySqlBuilder, while
 * the lookup and the two deletes, by ZJ and by F_BBMB_ZJ, use fixed SQL with one parameter. The
 * list queries hand back null instead of an empty list, so callers must check for null.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 公式（[UC_SB_FORMULA]，主键 ZJ）数据访问类：列与 UC_SB_FORMULAEntity 的属性同名，SQL 由 EntitySqlBuilder 生成
    /// </summary>
    public class UC_SB_FORMULADAL : TableControlBaseDAL
    {
        /// <summary>
        /// Built once per DAL instance from the entity's column properties, mapping each property
        /// name to the same column name.
        /// </summary>
        private Dictionary<string, string> entityMap = EntitySqlBuilder.EntityMap(typeof(UC_SB_FORMULAEntity));

        /// <summary>
        /// 根据标识查询，无数据时返回 null
        /// </summary>
        public UC_SB_FORMULAEntity QueryUC_SB_FORMULAByGUID(string queryGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
            List<UC_SB_FORMULAEntity> results = ExecuteQuery<UC_SB_FORMULAEntity>("select * from [UC_SB_FORMULA] where [ZJ] = @QueryGUID", parms, CommandType.Text, entityMap);
            // If several rows share the ZJ value, only the first row returned is used.
            return results.Count > 0 ? results[0] : null;
        }

        /// <summary>
        /// 查询全部，无数据时返回 null
        /// </summary>
        public List<UC_SB_FORMULAEntity> QueryUC_SB_FORMULAAll()
        {
            List<UC_SB_FORMULAEntity> results = ExecuteQuery<UC_SB_FORMULAEntity>("select * from [UC_SB_FORMULA]", CommandType.Text, entityMap);
            // Callers must test for null before iterating, since an empty table gives null, not an
            // empty list.
            return results.Count > 0 ? results : null;
        }

        /// <summary>
        /// 按条件筛选，无数据时返回 null
        /// </summary>
        public List<UC_SB_FORMULAEntity> ScreenUC_SB_FORMULA(UC_SB_FORMULAEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // Screen fills parms while writing placeholders, so converting that same list keeps
            // SQL order; an entity with nothing filled lists the whole table.
            string sql = EntitySqlBuilder.Screen("UC_SB_FORMULA", entity, parms);
            List<UC_SB_FORMULAEntity> results = ExecuteQuery<UC_SB_FORMULAEntity>(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text, entityMap);
            return results.Count > 0 ? results : null;
        }

        public int InsertUC_SB_FORMULA(UC_SB_FORMULAEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // Properties left null or empty are omitted from the column list entirely.
            string sql = EntitySqlBuilder.Insert("UC_SB_FORMULA", entity, parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int UpdateUC_SB_FORMULA(UC_SB_FORMULAEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // Every non-key column is rewritten, so a property left null or empty clears that
            // column; load the row first and change only what is needed.
            string sql = EntitySqlBuilder.Update("UC_SB_FORMULA", entity, "ZJ", parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int DeleteUC_SB_FORMULA(string deleteGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
            return ExecuteCompilation("delete from [UC_SB_FORMULA] where [ZJ] = @DeleteGUID", parms, CommandType.Text);
        }

        public int DeleteUC_SB_FORMULAByF_BBMB_ZJ(string F_BBMB_ZJ)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@F_BBMB_ZJ", F_BBMB_ZJ));
            // Removes every row whose F_BBMB_ZJ matches, not just one.
            return ExecuteCompilation("delete from [UC_SB_FORMULA] where [F_BBMB_ZJ] = @F_BBMB_ZJ", parms, CommandType.Text);
        }
    }
}
