/*
 * Passes delete, insert, query and update requests for one table straight to a per-instance
 * data-access object, so every returned value and the behaviour on bad input come from that
 * object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_GN2016_QYTZQK的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_GN2016_QYTZQKBLL : GLYWWLBaseBusiness
    {
        UC_SB_GN2016_QYTZQKDAL dal = new UC_SB_GN2016_QYTZQKDAL();

        /// <summary>
        /// String from the imported System namespace is the same type as string, and the key is not
        /// checked here.
        /// </summary>
        public int DeleteUC_SB_GN2016_QYTZQK(String deleteGUID)
        {
            return dal.DeleteUC_SB_GN2016_QYTZQK(deleteGUID);
        }

        public int InsertUC_SB_GN2016_QYTZQK(UC_SB_GN2016_QYTZQKEntity entity)
        {
            return dal.InsertUC_SB_GN2016_QYTZQK(entity);
        }

        public List<UC_SB_GN2016_QYTZQKEntity> ScreenUC_SB_GN2016_QYTZQK(UC_SB_GN2016_QYTZQKEntity entity)
        {
            return dal.ScreenUC_SB_GN2016_QYTZQK(entity);
        }

        public int UpdateUC_SB_GN2016_QYTZQK(UC_SB_GN2016_QYTZQKEntity entity)
        {
            return dal.UpdateUC_SB_GN2016_QYTZQK(entity);
        }
    }
}
