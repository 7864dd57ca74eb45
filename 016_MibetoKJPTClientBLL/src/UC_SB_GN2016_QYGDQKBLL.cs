/*
 * Hands delete, insert, query and update work for one table to a per-instance data-access object.
 * Results and exceptions pass through as the data layer produces them.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_QYGDQK的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_QYGDQKBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_QYGDQKDAL dal = new UC_SB_GN2016_QYGDQKDAL();

        public int DeleteUC_SB_GN2016_QYGDQK(string deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_QYGDQK(deleteGUID);
        }

        /// <summary>
        /// The entity is not validated here, so any required-field check happens in the data layer
        /// or the caller.
        /// </summary>
        public int InsertUC_SB_GN2016_QYGDQK(UC_SB_GN2016_QYGDQKEntity entity)
        {
            return dal.InsertUC_SB_GN2016_QYGDQK(entity);
        }

        public List<UC_SB_GN2016_QYGDQKEntity> ScreenUC_SB_GN2016_QYGDQK(UC_SB_GN2016_QYGDQKEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_QYGDQK(entity);
        }

        public int UpdateUC_SB_GN2016_QYGDQK(UC_SB_GN2016_QYGDQKEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_QYGDQK(entity);
        }
    }
}
