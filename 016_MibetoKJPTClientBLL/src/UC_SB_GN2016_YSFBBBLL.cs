/*
 * Offers four pass-through methods that hand deletion, insertion, querying and updating to a
 * data-access object owned by the instance and return exactly what it returns.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_YSFBB的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_YSFBBBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_YSFBBDAL dal = new UC_SB_GN2016_YSFBBDAL();

        /// <summary>
        /// The key is sent on without a null or empty check.
        /// </summary>
        public int DeleteUC_SB_GN2016_YSFBB(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_YSFBB(deleteGUID);
        }

        public int InsertUC_SB_GN2016_YSFBB(UC_SB_GN2016_YSFBBEntity entity)
        {
            return dal.InsertUC_SB_GN2016_YSFBB(entity);
        }

        public List<UC_SB_GN2016_YSFBBEntity> ScreenUC_SB_GN2016_YSFBB(UC_SB_GN2016_YSFBBEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_YSFBB(entity);
        }

        public int UpdateUC_SB_GN2016_YSFBB(UC_SB_GN2016_YSFBBEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_YSFBB(entity);
        }
    }
}
