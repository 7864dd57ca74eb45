/*
 * Delegates deletion by key, insertion, querying and updating to a per-instance data-access
 * object. Its int and list results are returned unaltered, and failures propagate.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_YHL_XJLLB的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_YHL_XJLLBBLL : JRQYBaseBusiness
    {
        /// <summary>
        /// Built once with the business object and reused by all four methods.
        /// </summary>
        UC_SB_JRQYCWBB_YHL_XJLLBDAL dal = new UC_SB_JRQYCWBB_YHL_XJLLBDAL();

        public int DeleteUC_SB_JRQYCWBB_YHL_XJLLB(string deleteGUID)
        {
            return dal.DeleteUC_SB_JRQYCWBB_YHL_XJLLB(deleteGUID);
        }

        public int InsertUC_SB_JRQYCWBB_YHL_XJLLB(UC_SB_JRQYCWBB_YHL_XJLLBEntity entity)
        {
            return dal.InsertUC_SB_JRQYCWBB_YHL_XJLLB(entity);
        }

        public List<UC_SB_JRQYCWBB_YHL_XJLLBEntity> ScreenUC_SB_JRQYCWBB_YHL_XJLLB(UC_SB_JRQYCWBB_YHL_XJLLBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_YHL_XJLLB(entity);
        }

        /// <summary>
        /// Exceptions from the update are not caught here and reach the caller.
        /// </summary>
        public int UpdateUC_SB_JRQYCWBB_YHL_XJLLB(UC_SB_JRQYCWBB_YHL_XJLLBEntity entity)
        {
            return dal.UpdateUC_SB_JRQYCWBB_YHL_XJLLB(entity);
        }
    }
}
