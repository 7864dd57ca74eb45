/*
 * Forwards delete, insert, query and update calls for one table to a data-access object created
 * with each instance. Nothing is validated here, so results and exceptions are exactly the data
 * layer's.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_JRQYCWBB_YHL_SYZQYBDB的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_JRQYCWBB_YHL_SYZQYBDBBLL : JRQYBaseBusiness
    {
        UC_SB_JRQYCWBB_YHL_SYZQYBDBDAL dal = new UC_SB_JRQYCWBB_YHL_SYZQYBDBDAL();

        public int DeleteUC_SB_JRQYCWBB_YHL_SYZQYBDB(string deleteGUID)
        {
            return dal.DeleteUC_SB_JRQYCWBB_YHL_SYZQYBDB(deleteGUID);
        }

        /// <summary>
        /// The entity is passed on as given, with no fields filled in or checked here.
        /// </summary>
        public int InsertUC_SB_JRQYCWBB_YHL_SYZQYBDB(UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            return dal.InsertUC_SB_JRQYCWBB_YHL_SYZQYBDB(entity);
        }

        public List<UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity> ScreenUC_SB_JRQYCWBB_YHL_SYZQYBDB(UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            return dal.ScreenUC_SB_JRQYCWBB_YHL_SYZQYBDB(entity);
        }

        public int UpdateUC_SB_JRQYCWBB_YHL_SYZQYBDB(UC_SB_JRQYCWBB_YHL_SYZQYBDBEntity entity)
        {
            return dal.UpdateUC_SB_JRQYCWBB_YHL_SYZQYBDB(entity);
        }
    }
}
