/*
 * Looks up enterprise-role link rows in US_QYJSGXGL joined to US_JSGL on F_JSZJ = ZJ, narrowed by
 * whichever of RZMM, QYBZ and ZJ_CSGL the caller sets on the probe entity. Each condition and its
 * OleDb parameter are appended together, which matters because every ? binds by position, not by
 * name. entityMap ties the five selected column names to the entity's properties for ExecuteQuery.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 企业认证密码校验：US_QYJSGXGL关联其角色US_JSGL
    /// </summary>
    public class CheckEnterpriseKeyDAL : BaseDAL
    {
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public CheckEnterpriseKeyDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("RZMM", "RZMM");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("ZJ_CSGL", "ZJ_CSGL");
            entityMap.Add("YXZZSJ", "YXZZSJ");
        }

        /// <summary>
        /// 按认证密码、启用标志和角色参数查企业角色关系，没有时返回null
        /// </summary>
        public List<CheckEnterpriseKeyEntity> ScreenCheckEnterpriseKey(CheckEnterpriseKeyEntity entity)
        {
            try
            {
                List<OleDbParameter> sqlParas = new List<OleDbParameter>();
                // The join condition alone keeps the WHERE clause valid when no filter is set; in
                // that case every joined row is returned.
                string sqlStr = "select t.ZJ, t.RZMM, t.QYBZ, j.ZJ_CSGL, t.YXZZSJ from US_QYJSGXGL t, US_JSGL j where t.F_JSZJ = j.ZJ";
                if (!string.IsNullOrEmpty(entity.RZMM))
                {
                    sqlStr += " and t.RZMM = ?";
                    sqlParas.Add(new OleDbParameter("RZMM", entity.RZMM));
                }
                // QYBZ is tested against null rather than 0, so it filters only when the caller
                // has set it.
                if (entity.QYBZ != null)
                {
                    sqlStr += " and t.QYBZ = ?";
                    sqlParas.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSGL))
                {
                    sqlStr += " and j.ZJ_CSGL = ?";
                    sqlParas.Add(new OleDbParameter("ZJ_CSGL", entity.ZJ_CSGL));
                }
                List<CheckEnterpriseKeyEntity> result = ExecuteQuery<CheckEnterpriseKeyEntity>(sqlStr, sqlParas, CommandType.Text, entityMap);
                // An empty result comes back as null, so callers must check for null rather than
                // Count.
                return result.Count > 0 ? result : null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
