/*
 * Stores rows of one VAT report table that offers no list or screen reads and is cleared by CZWDBH
 * rather than by ZJ. The single-row read goes through ExecuteQuery with a hand-built parameter.
 * Insert and update get their SQL and a name/value list from EntitySqlBuilder and run through
 * ExecuteCompilation, whose result they return unchanged.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 汇总纳税企业总机构信息（[UC_SB_YBNSR_ZZSHZNSQY_ZJGXX]）数据访问类
    /// </summary>
    public class UC_SB_YBNSR_ZZSHZNSQY_ZJGXXDAL : VATBaseDAL
    {
        /// <summary>
        /// Built once per instance from the entity type; only the single-row read uses it.
        /// </summary>
        private Dictionary<string, string> entityMap = EntitySqlBuilder.EntityMap(typeof(UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity));

        /// <summary>
        /// 根据标识查询，无数据时返回 null
        /// </summary>
        public UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity QueryUC_SB_YBNSR_ZZSHZNSQY_ZJGXXByGUID(string queryGUID)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
            List<UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> results = ExecuteQuery<UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity>("select * from [UC_SB_YBNSR_ZZSHZNSQY_ZJGXX] where [ZJ] = @QueryGUID", parms, CommandType.Text, entityMap);
            // Any rows beyond the first with the same ZJ are ignored.
            return results.Count > 0 ? results[0] : null;
        }

        public int InsertUC_SB_YBNSR_ZZSHZNSQY_ZJGXX(UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            string sql = EntitySqlBuilder.Insert("UC_SB_YBNSR_ZZSHZNSQY_ZJGXX", entity, parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        public int UpdateUC_SB_YBNSR_ZZSHZNSQY_ZJGXX(UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity)
        {
            List<KeyValuePair<string, object>> parms = new List<KeyValuePair<string, object>>();
            // ZJ is named as the key column, so the entity's ZJ must be set to the target row.
            string sql = EntitySqlBuilder.Update("UC_SB_YBNSR_ZZSHZNSQY_ZJGXX", entity, "ZJ", parms);
            return ExecuteCompilation(sql, EntitySqlBuilder.Parameters(parms), CommandType.Text);
        }

        /// <summary>
        /// 删除该申报（操作文档编号 CZWDBH）的全部行
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZSHZNSQY_ZJGXXByCZWDBH(string CZWDBH)
        {
            List<OleDbParameter> parms = new List<OleDbParameter>();
            parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
            // Matches on CZWDBH, not ZJ, so one call can remove many rows, or none if nothing
            // matches.
            return ExecuteCompilation("delete from [UC_SB_YBNSR_ZZSHZNSQY_ZJGXX] where [CZWDBH] = @CZWDBH", parms, CommandType.Text);
        }
    }
}
