/*
 * Passes each call for one record type straight through to a matching data-access object and
 * returns its result unchanged; no validation, caching or transaction handling happens at this
 * layer.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_YHL_ZCFZB的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_YHL_ZCFZBBLL : JRQYBaseBusiness
    {
        /// <summary>
        /// Created once per business-object instance, so every call on the same instance shares
        /// this one data-access object.
        /// </summary>
        UC_SB_JRQYCWBB_YHL_ZCFZBDAL dal = new UC_SB_JRQYCWBB_YHL_ZCFZBDAL();

        public int DeleteUC_SB_JRQYCWBB_YHL_ZCFZB(string deleteGUID)
        {
            return dal.DeleteUC_SB_JRQYCWBB_YHL_ZCFZB(deleteGUID);
        }

        public int InsertUC_SB_JRQYCWBB_YHL_ZCFZB(UC_SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            return dal.InsertUC_SB_JRQYCWBB_YHL_ZCFZB(entity);
        }

        public List<UC_SB_JRQYCWBB_YHL_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_YHL_ZCFZB(UC_SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_YHL_ZCFZB(entity);
        }

        public int UpdateUC_SB_JRQYCWBB_YHL_ZCFZB(UC_SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            return dal.UpdateUC_SB_JRQYCWBB_YHL_ZCFZB(entity);
        }
    }
}
