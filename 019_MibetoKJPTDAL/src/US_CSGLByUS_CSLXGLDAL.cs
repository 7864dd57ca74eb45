/*
 * Returns the active US_CSGL rows that belong to the US_CSLXGL type rows picked out by a filter
 * entity. It joins the two tables on the type key and keeps only rows whose QYBZ is 1 in both
 * tables. It then adds a positional ? condition for each set field of the US_CSLXGLEntity and maps
 * the result with entityMap into US_CSGLEntity objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    using Entity;
    /// <summary>
    /// US_CSGL数据类型层
    /// </summary>

    public class US_CSGLByUS_CSLXGLDAL : BaseDAL
    {
        /// <summary>
        /// Maps the US_CSGL columns, not the US_CSLXGL ones, because the query selects only csgl.*.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public US_CSGLByUS_CSLXGLDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZJ_CSLJGL", "ZJ_CSLJGL");
            entityMap.Add("SCBM", "SCBM");
            entityMap.Add("SCMC", "SCMC");
            entityMap.Add("SCSJ", "SCSJ");
            entityMap.Add("SCBYSJ", "SCBYSJ");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("QYBZ", "QYBZ");
        }

        /// <summary>
        /// 根据提供的实体筛选List<US_CSGLEntity>
        /// 注意：此为安全操作，采用参数化查询，避免SQL注入攻击
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns></returns>
        public List<US_CSGLEntity> QueryUS_CSGLByUS_CSLXGL(US_CSLXGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                string cmdtext = @"select csgl.* from US_CSLXGL cslxgl,US_CSGL csgl where cslxgl.zj = csgl.zj_csljgl and cslxgl.qybz = 1 and csgl.qybz = 1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdtext += " and cslxgl.ZJ = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.LXBM))
                {
                    // instr(...)>0 is a substring test: LXBM 'AB' matches codes such as 'XABY'.
                    cmdtext += " and instr (cslxgl.LXBM,?)>0";
                    parameters.Add(new OleDbParameter("LXBM", entity.LXBM));
                }
                if (!string.IsNullOrEmpty(entity.LXMC))
                {
                    cmdtext += " and instr (cslxgl.LXMC,?)>0";
                    parameters.Add(new OleDbParameter("LXMC", entity.LXMC));
                }
                if (entity.SFLB != null)
                {
                    cmdtext += " and SFLB = ?";
                    parameters.Add(new OleDbParameter("SFLB", entity.SFLB));
                }
                if (entity.SFYXSC != null)
                {
                    cmdtext += " and SFYXSC = ?";
                    parameters.Add(new OleDbParameter("SFYXSC", entity.SFYXSC));
                }
                if (!string.IsNullOrEmpty(entity.LXMS))
                {
                    cmdtext += " and instr (cslxgl.LXMS,?)>0";
                    parameters.Add(new OleDbParameter("LXMS", entity.LXMS));
                }
                if (entity.QYBZ != null)
                {
                    // The base text already requires cslxgl.qybz = 1, so only the value 1 here can
                    // return rows. Any other value gives none.
                    cmdtext += " and cslxgl.QYBZ = ?";
                    parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                // Parameters were added in the same order as their ? placeholders, which is the
                // order OleDb binds them in.
                return this.ExecuteQuery<US_CSGLEntity>(cmdtext, parameters, CommandType.Text, entityMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
