/*
 * Forwards delete, insert, query and update requests to a data-access object built per instance.
 * There is no validation, transformation or exception handling on the way through.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_YXZC的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_YXZCBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_YXZCDAL dal = new UC_SB_GN2016_YXZCDAL();

        public int DeleteUC_SB_GN2016_YXZC(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_YXZC(deleteGUID);
        }

        /// <summary>
        /// The int result is whatever the data-layer insert returns.
        /// </summary>
        public int InsertUC_SB_GN2016_YXZC(UC_SB_GN2016_YXZCEntity entity)
        {
            return dal.InsertUC_SB_GN2016_YXZC(entity);
        }

        public List<UC_SB_GN2016_YXZCEntity> ScreenUC_SB_GN2016_YXZC(UC_SB_GN2016_YXZCEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_YXZC(entity);
        }

        public int UpdateUC_SB_GN2016_YXZC(UC_SB_GN2016_YXZCEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_YXZC(entity);
        }
    }
}
