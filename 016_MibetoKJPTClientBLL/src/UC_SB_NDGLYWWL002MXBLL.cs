/*
 * Delegates each record operation for one type to its data-access class and returns that class's
 * result directly, so this layer adds no behaviour of its own.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_NDGLYWWL002MX的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_NDGLYWWL002MXBLL : SDSBNBaseBusiness
    {
        UC_SB_NDGLYWWL002MXDAL dal = new UC_SB_NDGLYWWL002MXDAL();

        public int DeleteUC_SB_NDGLYWWL002MX(string deleteGUID)
        {
            return dal.DeleteUC_SB_NDGLYWWL002MX(deleteGUID);
        }

        /// <summary>
        /// Inside this namespace the partial name KJPT.ClientEntity resolves through the enclosing
        /// Mibeto namespace to Mibeto.KJPT.ClientEntity, so these parameters use the same entity
        /// type as the fully qualified return type.
        /// </summary>
        public int InsertUC_SB_NDGLYWWL002MX(KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity entity)
        {
            return dal.InsertUC_SB_NDGLYWWL002MX(entity);
        }

        public List<Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity> ScreenUC_SB_NDGLYWWL002MX(KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity entity)
        {
            return dal.ScreenUC_SB_NDGLYWWL002MX(entity);
        }

        public int UpdateUC_SB_NDGLYWWL002MX(KJPT.ClientEntity.UC_SB_NDGLYWWL002MXEntity entity)
        {
            return dal.UpdateUC_SB_NDGLYWWL002MX(entity);
        }
    }
}
