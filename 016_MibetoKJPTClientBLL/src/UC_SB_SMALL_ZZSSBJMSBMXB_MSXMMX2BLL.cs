using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// Pass-through business object for this table.
    /// </summary>
    public class UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2BLL : VATBaseBusiness
    {
        private UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2DAL dal = new UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2DAL();

        public List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
