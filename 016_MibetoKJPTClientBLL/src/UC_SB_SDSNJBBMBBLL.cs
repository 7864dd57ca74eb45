/*
 * Returns UC_SB_BBMBEntity lists by passing the given entity to a data-access object and
 * rethrowing any exception it raises to the caller.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// UC_SB_SDSNJBBMBBLL: report templates of the income-tax returns (所得税季报模板)
    /// </summary>
    public class UC_SB_SDSNJBBMBBLL : SDSJBBaseBusiness
    {
        private UC_SB_SDSNJBBMBDAL dal = new UC_SB_SDSNJBBMBDAL();

        /// <summary>
        /// ScreenUC_SB_BBMB
        /// </summary>
        public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_BBMB(entity);
            }
            catch (Exception ex)
            {
                // The catch adds no handling: the caught exception object is thrown again, so the
                // caller still receives the DAL's failure.
                throw ex;
            }
        }
    }
}
