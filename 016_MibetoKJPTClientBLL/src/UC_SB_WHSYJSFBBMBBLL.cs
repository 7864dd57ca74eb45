using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Business wrapper for the cultural-development-fee report templates (UC_SB_BBMB in the
    /// WHSYJSF database). It forwards to its own DAL without adding any rules.
    /// </summary>
    public class UC_SB_WHSYJSFBBMBBLL : WHSYJSFBaseBusiness
    {
        UC_SB_WHSYJSFBBMBDAL dal = new UC_SB_WHSYJSFBBMBDAL();

        /// <summary>
        /// 按条件查询-UC_SB_BBMB[报表模板]
        /// </summary>
        public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_BBMB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
