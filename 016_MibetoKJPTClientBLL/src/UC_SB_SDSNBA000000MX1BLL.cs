/*
 * Offers insert and screen for one record type, each a single forwarding call to a data-access
 * object whose results come back unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA000000MX1的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA000000MX1BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// One data-access instance per business object, created at construction.
        /// </summary>
        UC_SB_SDSNBA000000MX1DAL dal = new UC_SB_SDSNBA000000MX1DAL();

        public int InsertUC_SB_SDSNBA000000MX1(UC_SB_SDSNBA000000MX1Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA000000MX1(entity);
        }

        public List<UC_SB_SDSNBA000000MX1Entity> ScreenUC_SB_SDSNBA000000MX1(UC_SB_SDSNBA000000MX1Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA000000MX1(entity);
        }
    }
}
