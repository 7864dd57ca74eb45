/*
 * Provides delete, insert, query and update entry points. Each forwards its single argument to a
 * data-access object owned by the instance and hands back its result without change.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_QYFPQK的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_QYFPQKBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_QYFPQKDAL dal = new UC_SB_GN2016_QYFPQKDAL();

        /// <summary>
        /// No check on the key string is made before the call.
        /// </summary>
        public int DeleteUC_SB_GN2016_QYFPQK(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_QYFPQK(deleteGUID);
        }

        public int InsertUC_SB_GN2016_QYFPQK(UC_SB_GN2016_QYFPQKEntity entity)
        {
            return dal.InsertUC_SB_GN2016_QYFPQK(entity);
        }

        public List<UC_SB_GN2016_QYFPQKEntity> ScreenUC_SB_GN2016_QYFPQK(UC_SB_GN2016_QYFPQKEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_QYFPQK(entity);
        }

        public int UpdateUC_SB_GN2016_QYFPQK(UC_SB_GN2016_QYFPQKEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_QYFPQK(entity);
        }
    }
}
