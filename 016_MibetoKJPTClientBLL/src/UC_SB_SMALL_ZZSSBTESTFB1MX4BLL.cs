using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Pass-through business object for this table.
    /// </summary>
    public class UC_SB_SMALL_ZZSSBTESTFB1MX4BLL : VATBaseBusiness
    {
        private UC_SB_SMALL_ZZSSBTESTFB1MX4DAL dal = new UC_SB_SMALL_ZZSSBTESTFB1MX4DAL();

        public List<UC_SB_SMALL_ZZSSBTESTFB1MX4Entity> ScreenUC_SB_SMALL_ZZSSBTESTFB1MX4(UC_SB_SMALL_ZZSSBTESTFB1MX4Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SMALL_ZZSSBTESTFB1MX4(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
