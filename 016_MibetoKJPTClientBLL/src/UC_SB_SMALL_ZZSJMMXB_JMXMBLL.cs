/*
 * Delegates delete-by-GUID, insert, screen and update on UC_SB_SMALL_ZZSJMMXB_JMXM records to one
 * data-access object, adding no checks and returning its results unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SMALL_ZZSJMMXB_JMXM的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SMALL_ZZSJMMXB_JMXMBLL : VATBaseBusiness
    {
        UC_SB_SMALL_ZZSJMMXB_JMXMDAL dal = new UC_SB_SMALL_ZZSJMMXB_JMXMDAL();

        /// <summary>
        /// A null or empty GUID is passed on unchecked.
        /// </summary>
        public int DeleteUC_SB_SMALL_ZZSJMMXB_JMXM(string deleteGUID)
        {
            return dal.DeleteUC_SB_SMALL_ZZSJMMXB_JMXM(deleteGUID);
        }

        public int InsertUC_SB_SMALL_ZZSJMMXB_JMXM(UC_SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            return dal.InsertUC_SB_SMALL_ZZSJMMXB_JMXM(entity);
        }

        public List<UC_SB_SMALL_ZZSJMMXB_JMXMEntity> ScreenUC_SB_SMALL_ZZSJMMXB_JMXM(UC_SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            return dal.ScreenUC_SB_SMALL_ZZSJMMXB_JMXM(entity);
        }

        /// <summary>
        /// The whole entity goes to the DAL, which decides how the update is applied.
        /// </summary>
        public int UpdateUC_SB_SMALL_ZZSJMMXB_JMXM(UC_SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            return dal.UpdateUC_SB_SMALL_ZZSJMMXB_JMXM(entity);
        }
    }
}
