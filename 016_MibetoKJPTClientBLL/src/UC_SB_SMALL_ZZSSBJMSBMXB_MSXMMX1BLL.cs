using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Pass-through business object for this table.
    /// </summary>
    public class UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL : VATBaseBusiness
    {
        private UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1DAL dal = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1DAL();

        public List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1(UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX1(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
