using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Pass-through business object for this table.
    /// </summary>
    public class UC_SB_SMALL_ZZSSBTESTFB1MX3BLL : VATBaseBusiness
    {
        private UC_SB_SMALL_ZZSSBTESTFB1MX3DAL dal = new UC_SB_SMALL_ZZSSBTESTFB1MX3DAL();

        public List<UC_SB_SMALL_ZZSSBTESTFB1MX3Entity> ScreenUC_SB_SMALL_ZZSSBTESTFB1MX3(UC_SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SMALL_ZZSSBTESTFB1MX3(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
