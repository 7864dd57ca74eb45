/*
 * Delegates insert and screen operations on UC_SB_SDSNBA102020 entities to a data-access object,
 * passing arguments and results through unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA102020的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA102020BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// One DAL per BLL instance, created at construction and shared by both methods.
        /// </summary>
        UC_SB_SDSNBA102020DAL dal = new UC_SB_SDSNBA102020DAL();

        public int InsertUC_SB_SDSNBA102020(UC_SB_SDSNBA102020Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA102020(entity);
        }

        public List<UC_SB_SDSNBA102020Entity> ScreenUC_SB_SDSNBA102020(UC_SB_SDSNBA102020Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA102020(entity);
        }
    }
}
