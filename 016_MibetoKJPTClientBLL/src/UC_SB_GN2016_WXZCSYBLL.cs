/*
 * Delegates delete, insert, query and update for one table to a per-instance data-access object
 * and adds no logic, so any rule for these rows belongs in the data layer or the caller.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_WXZCSY的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_WXZCSYBLL : GLYWWLBaseBusiness
    {
        /// <summary>
        /// Shared by all four methods of the same business object.
        /// </summary>
        UC_SB_GN2016_WXZCSYDAL dal = new UC_SB_GN2016_WXZCSYDAL();

        public int DeleteUC_SB_GN2016_WXZCSY(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_WXZCSY(deleteGUID);
        }

        public int InsertUC_SB_GN2016_WXZCSY(UC_SB_GN2016_WXZCSYEntity entity)
        {
            return dal.InsertUC_SB_GN2016_WXZCSY(entity);
        }

        public List<UC_SB_GN2016_WXZCSYEntity> ScreenUC_SB_GN2016_WXZCSY(UC_SB_GN2016_WXZCSYEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_WXZCSY(entity);
        }

        public int UpdateUC_SB_GN2016_WXZCSY(UC_SB_GN2016_WXZCSYEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_WXZCSY(entity);
        }
    }
}
