/*
 * Passes UC_SB_SDSNBA105030 entities straight to a data-access object for insert and screen,
 * returning its results as they are.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA105030的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA105030BLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA105030DAL dal = new UC_SB_SDSNBA105030DAL();

        public int InsertUC_SB_SDSNBA105030(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA105030(entity);
        }

        /// <summary>
        /// The types are written with fully qualified names, but they are the same ones the using
        /// directive above imports.
        /// </summary>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity> ScreenUC_SB_SDSNBA105030(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105030Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA105030(entity);
        }
    }
}
