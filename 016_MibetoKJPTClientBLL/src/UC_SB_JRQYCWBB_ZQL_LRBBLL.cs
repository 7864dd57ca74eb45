/*
 * Wraps a single data-access object for one record type, handing every argument to it as received
 * and giving back its return value as is.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_ZQL_LRB的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_ZQL_LRBBLL : JRQYBaseBusiness
    {
        /// <summary>
        /// Each instance builds its own data-access object at construction; the four public methods
        /// all go through it.
        /// </summary>
        UC_SB_JRQYCWBB_ZQL_LRBDAL dal = new UC_SB_JRQYCWBB_ZQL_LRBDAL();

        public int DeleteUC_SB_JRQYCWBB_ZQL_LRB(string deleteGUID)
        {
            return dal.DeleteUC_SB_JRQYCWBB_ZQL_LRB(deleteGUID);
        }

        public int InsertUC_SB_JRQYCWBB_ZQL_LRB(UC_SB_JRQYCWBB_ZQL_LRBEntity entity)
        {
            return dal.InsertUC_SB_JRQYCWBB_ZQL_LRB(entity);
        }

        public List<UC_SB_JRQYCWBB_ZQL_LRBEntity> ScreenUC_SB_JRQYCWBB_ZQL_LRB(UC_SB_JRQYCWBB_ZQL_LRBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_ZQL_LRB(entity);
        }

        public int UpdateUC_SB_JRQYCWBB_ZQL_LRB(UC_SB_JRQYCWBB_ZQL_LRBEntity entity)
        {
            return dal.UpdateUC_SB_JRQYCWBB_ZQL_LRB(entity);
        }
    }
}
