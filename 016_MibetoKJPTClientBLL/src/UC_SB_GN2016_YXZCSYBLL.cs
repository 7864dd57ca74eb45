/*
 * Routes deletion by key, insertion, querying and updating of one table to a per-instance
 * data-access object. Its results come back untouched, so failures surface to the caller.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_YXZCSY的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_YXZCSYBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_YXZCSYDAL dal = new UC_SB_GN2016_YXZCSYDAL();

        public int DeleteUC_SB_GN2016_YXZCSY(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_YXZCSY(deleteGUID);
        }

        public int InsertUC_SB_GN2016_YXZCSY(UC_SB_GN2016_YXZCSYEntity entity)
        {
            return dal.InsertUC_SB_GN2016_YXZCSY(entity);
        }

        /// <summary>
        /// The query entity goes through unchanged, and the list comes back as the data layer
        /// builds it.
        /// </summary>
        public List<UC_SB_GN2016_YXZCSYEntity> ScreenUC_SB_GN2016_YXZCSY(UC_SB_GN2016_YXZCSYEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_YXZCSY(entity);
        }

        public int UpdateUC_SB_GN2016_YXZCSY(UC_SB_GN2016_YXZCSYEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_YXZCSY(entity);
        }
    }
}
