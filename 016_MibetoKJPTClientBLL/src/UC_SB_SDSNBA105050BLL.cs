/*
 * Forwards UC_SB_SDSNBA105050 insert and screen calls to a data-access object, adding no
 * validation and returning its results unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA105050的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA105050BLL : SDSBNBaseBusiness
    {
        UC_SB_SDSNBA105050DAL dal = new UC_SB_SDSNBA105050DAL();

        /// <summary>
        /// The returned int is the DAL's value, passed back without interpretation.
        /// </summary>
        public int InsertUC_SB_SDSNBA105050(UC_SB_SDSNBA105050Entity entity)
        {
            return dal.InsertUC_SB_SDSNBA105050(entity);
        }

        public List<UC_SB_SDSNBA105050Entity> ScreenUC_SB_SDSNBA105050(UC_SB_SDSNBA105050Entity entity)
        {
            return dal.ScreenUC_SB_SDSNBA105050(entity);
        }
    }
}
