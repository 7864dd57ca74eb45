using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Pass-through business object for this table.
    /// </summary>
    public class UC_SB_SMALL_ZZSSBTESTFB1MX2BLL : VATBaseBusiness
    {
        private UC_SB_SMALL_ZZSSBTESTFB1MX2DAL dal = new UC_SB_SMALL_ZZSSBTESTFB1MX2DAL();

        public List<UC_SB_SMALL_ZZSSBTESTFB1MX2Entity> ScreenUC_SB_SMALL_ZZSSBTESTFB1MX2(UC_SB_SMALL_ZZSSBTESTFB1MX2Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SMALL_ZZSSBTESTFB1MX2(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
