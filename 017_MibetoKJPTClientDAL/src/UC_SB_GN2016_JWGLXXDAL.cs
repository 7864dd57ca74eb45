/*
 * Filters, inserts, updates and deletes UC_SB_GN2016_JWGLXX rows as UC_SB_GN2016_JWGLXXEntity
 * objects through the inherited execute methods. Filter, insert and update build their SQL and
 * ordered parameters with EntitySqlBuilder; the deletes use fixed SQL with one parameter, keyed on
 * ZJ or on CZWDBH. The filter returns null instead of an empty list when nothing matches.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 境外关联信息（[UC_SB_GN2016_JWGLXX]）数据访问类
    /// </summary>
    public class UC_SB_GN2016_JWGLXXDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// Property-to-column map for ExecuteQuery, built once per instance from the entity's
        /// column properties.
        /// </summary>
        private Dictionary<string, string> entityMap = EntitySqlBuilder.EntityMap(typeof(UC_SB_GN2016_JWGLXXEntity));

        /// <summary>
        /// 按条件筛选，无数据时返回 null
        /// </summary>
        public List<UC_SB_GN2016_JWGLXXEntity> ScreenUC_SB_GN2016_JWGLXX(UC_SB_GN2016_JWGLXXEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // Conditions come only from filled properties; a text property set to "x" matches rows
            // whose column contains x.
            string sql = EntitySqlBuilder.Screen("UC_SB_GN2016_JWGLXX", entity, parms);
            List<UC_SB_GN2016_JWGLXXEntity> results = ExecuteQuery<UC_SB_GN2016_JWGLXXEntity>(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text, entityMap);
            return results.Count > 0 ? results : null;
        }

        public int InsertUC_SB_GN2016_JWGLXX(UC_SB_GN2016_JWGLXXEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            string sql = EntitySqlBuilder.Insert("UC_SB_GN2016_JWGLXX", entity, parms);
            // Unfilled properties are left out of the statement, so only filled columns receive
            // values.
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int UpdateUC_SB_GN2016_JWGLXX(UC_SB_GN2016_JWGLXXEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // ZJ selects the row; every other column is overwritten, with unfilled properties
            // written as DBNull.
            string sql = EntitySqlBuilder.Update("UC_SB_GN2016_JWGLXX", entity, "ZJ", parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int DeleteUC_SB_GN2016_JWGLXX(string deleteGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
            return ExecuteCompilation("delete from [UC_SB_GN2016_JWGLXX] where [ZJ] = @DeleteGUID", parms, CommandType.Text);
        }

        /// <summary>
        /// 删除该申报（操作文档编号 CZWDBH）的全部行
        /// </summary>
        public int DeleteUC_UC_SB_GN2016_JWGLXXCZWDBH(string CZWDBH)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
            // Deletes every row carrying that CZWDBH value in one statement.
            return ExecuteCompilation("delete from [UC_SB_GN2016_JWGLXX] where [CZWDBH] = @CZWDBH", parms, CommandType.Text);
        }
    }
}
