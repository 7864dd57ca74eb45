/*
 * Each method calls the same-named method on a data-access object created with the instance,
 * passing its argument through and returning the value unchanged. This covers delete, insert,
 * query and update.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_WXZC的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_WXZCBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_WXZCDAL dal = new UC_SB_GN2016_WXZCDAL();

        public int DeleteUC_SB_GN2016_WXZC(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_WXZC(deleteGUID);
        }

        public int InsertUC_SB_GN2016_WXZC(UC_SB_GN2016_WXZCEntity entity)
        {
            return dal.InsertUC_SB_GN2016_WXZC(entity);
        }

        public List<UC_SB_GN2016_WXZCEntity> ScreenUC_SB_GN2016_WXZC(UC_SB_GN2016_WXZCEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_WXZC(entity);
        }

        /// <summary>
        /// The entity is forwarded as given; nothing here checks it before the call.
        /// </summary>
        public int UpdateUC_SB_GN2016_WXZC(UC_SB_GN2016_WXZCEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_WXZC(entity);
        }
    }
}
