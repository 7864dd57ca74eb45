/*
 * Relays deletion by key, insertion, querying and updating to one data-access object held by each
 * instance. It returns the results as given and adds no checks.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_RTZJ的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_RTZJBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_RTZJDAL dal = new UC_SB_GN2016_RTZJDAL();

        public int DeleteUC_SB_GN2016_RTZJ(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_RTZJ(deleteGUID);
        }

        /// <summary>
        /// Exceptions from the insert are not caught here and reach the caller.
        /// </summary>
        public int InsertUC_SB_GN2016_RTZJ(UC_SB_GN2016_RTZJEntity entity)
        {
            return dal.InsertUC_SB_GN2016_RTZJ(entity);
        }

        public List<UC_SB_GN2016_RTZJEntity> ScreenUC_SB_GN2016_RTZJ(UC_SB_GN2016_RTZJEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_RTZJ(entity);
        }

        public int UpdateUC_SB_GN2016_RTZJ(UC_SB_GN2016_RTZJEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_RTZJ(entity);
        }
    }
}
