/*
 * Forwards delete, insert, query and update calls for one table to a data-access object made per
 * instance. Each result is returned unchanged, and failures propagate.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_QYNBXX的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_QYNBXXBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_QYNBXXDAL dal = new UC_SB_GN2016_QYNBXXDAL();

        public int DeleteUC_SB_GN2016_QYNBXX(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_QYNBXX(deleteGUID);
        }

        /// <summary>
        /// The fully qualified entity name is the same type the imported entity namespace already
        /// provides. The entity is passed on unmodified.
        /// </summary>
        public int InsertUC_SB_GN2016_QYNBXX(Mibeto.KJPT.ClientEntity.UC_SB_GN2016_QYNBXXEntity entity)
        {
            return dal.InsertUC_SB_GN2016_QYNBXX(entity);
        }

        public List<Mibeto.KJPT.ClientEntity.UC_SB_GN2016_QYNBXXEntity> ScreenUC_SB_GN2016_QYNBXX(Mibeto.KJPT.ClientEntity.UC_SB_GN2016_QYNBXXEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_QYNBXX(entity);
        }

        public int UpdateUC_SB_GN2016_QYNBXX(Mibeto.KJPT.ClientEntity.UC_SB_GN2016_QYNBXXEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_QYNBXX(entity);
        }
    }
}
