/*
 * Builds an optional SQL condition that limits a caller's query, which must alias a table as qyxx,
 * to enterprises linked to the given user; null means no limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class FiltrationBLL:BaseBusiness
    {
        public string BySql(string YH_GUID)
        {
            try
            {
                string sqlFiltration = null;//纳税人作用域
                US_YHQYDAL companyDal = new US_YHQYDAL();//用户单位业务层
                // Doubles single quotes so the value fits inside the quoted literal below; a null
                // becomes an empty string.
                string safeYH_GUID = (YH_GUID ?? string.Empty).Replace("'", "''");

                //判断用户是否管理多个企业，是的话，这样把企业软件编码集成到纳税人条件过滤中
                List<US_YHQYEntity> yhqyitems = companyDal.ScreenUS_YHQY(new US_YHQYEntity() { F_YHZJ = YH_GUID });
                if (yhqyitems != null)
                {
                    // One link whose key is the fixed value gives null. Any other single link,
                    // zero links or several links add the filter. A null list gives null.
                    if (yhqyitems.Count == 1)
                    {
                        if (yhqyitems.Where(q=>q.F_QYZJ == "SCS00000000000000000000QYFP00000").Count() == 0)
                        {
                            // Keeps rows where characters 2 to 5 of swjgbm equal the first four of
                            // a linked qybh. For example, "X1234A" matches "1234B".
                            sqlFiltration = " and substr(qyxx.swjgbm, 2, 4) in (select substr(qy.qybh, 1, 4) QYBH from Us_Yhqy yq, Us_Qygl qy where yq.f_qyzj = qy.zj and yq.f_yhzj = '" + safeYH_GUID + "')";
                        }
                    }
                    else
                    {
                        sqlFiltration = " and substr(qyxx.swjgbm, 2, 4) in (select substr(qy.qybh, 1, 4) QYBH from Us_Yhqy yq, Us_Qygl qy where yq.f_qyzj = qy.zj and yq.f_yhzj = '" + safeYH_GUID + "')";
                    }
                }

                return sqlFiltration;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
