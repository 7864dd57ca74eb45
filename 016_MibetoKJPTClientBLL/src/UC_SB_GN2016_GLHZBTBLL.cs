/*
 * Forwards insert, query and update calls for one table to its data-access object with no checks.
 * There is no delete method, so rows cannot be removed through this class.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_GLHZBT的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_GLHZBTBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_GLHZBTDAL dal = new UC_SB_GN2016_GLHZBTDAL();

        public int InsertUC_SB_GN2016_GLHZBT(UC_SB_GN2016_GLHZBTEntity entity)
        {
            return dal.InsertUC_SB_GN2016_GLHZBT(entity);
        }

        /// <summary>
        /// The entity is passed as-is as the query argument, and the list is returned unchanged.
        /// </summary>
        public List<UC_SB_GN2016_GLHZBTEntity> ScreenUC_SB_GN2016_GLHZBT(UC_SB_GN2016_GLHZBTEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_GLHZBT(entity);
        }

        public int UpdateUC_SB_GN2016_GLHZBT(UC_SB_GN2016_GLHZBTEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_GLHZBT(entity);
        }
    }
}
