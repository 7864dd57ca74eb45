/*
 * Delegates insert and screen calls for UC_SB_SDSNBA105020 entities to a data-access object and
 * returns its results unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA105020的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA105020BLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA105020DAL dal = new UC_SB_SDSNBA105020DAL();

        /// <summary>
        /// The fully qualified parameter type is the same UC_SB_SDSNBA105020Entity that the using
        /// directive already imports.
        /// </summary>
        public int InsertUC_SB_SDSNBA105020(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA105020(entity);
        }

        public List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity> ScreenUC_SB_SDSNBA105020(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA105020Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA105020(entity);
        }
    }
}
