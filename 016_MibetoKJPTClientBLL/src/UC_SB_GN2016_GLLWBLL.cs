/*
 * Wraps one data-access object with four pass-through methods for deleting, inserting, querying
 * and updating rows of one table. Nothing is validated, cached or transformed on the way.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_GLLW的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_GLLWBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Each business object owns its own data-access instance, which every method below uses.
        /// </summary>
        UC_SB_GN2016_GLLWDAL dal = new UC_SB_GN2016_GLLWDAL();

        public int DeleteUC_SB_GN2016_GLLW(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_GLLW(deleteGUID);
        }

        public int InsertUC_SB_GN2016_GLLW(UC_SB_GN2016_GLLWEntity entity)
        {
            return dal.InsertUC_SB_GN2016_GLLW(entity);
        }

        public List<UC_SB_GN2016_GLLWEntity> ScreenUC_SB_GN2016_GLLW(UC_SB_GN2016_GLLWEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_GLLW(entity);
        }

        public int UpdateUC_SB_GN2016_GLLW(UC_SB_GN2016_GLLWEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_GLLW(entity);
        }
    }
}
