/*
 * Forwards insert and screen calls for UC_SB_SDSNBA105070MX entities to a data-access object,
 * returning its results without change or validation.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SDSNBA105070MX的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SDSNBA105070MXBLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Created with each BLL instance and shared by both methods.
        /// </summary>
        UC_SB_SDSNBA105070MXDAL dal = new UC_SB_SDSNBA105070MXDAL();

        public int InsertUC_SB_SDSNBA105070MX(UC_SB_SDSNBA105070MXEntity entity)
        {
            return dal.InsertUC_SB_SDSNBA105070MX(entity);
        }

        public List<UC_SB_SDSNBA105070MXEntity> ScreenUC_SB_SDSNBA105070MX(UC_SB_SDSNBA105070MXEntity entity)
        {
            return dal.ScreenUC_SB_SDSNBA105070MX(entity);
        }
    }
}
