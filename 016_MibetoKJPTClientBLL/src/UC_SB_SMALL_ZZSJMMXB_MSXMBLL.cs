/*
 * Forwards delete-by-GUID, insert, screen and update for UC_SB_SMALL_ZZSJMMXB_MSXM records to a
 * single data-access object, with no validation and results passed back unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SMALL_ZZSJMMXB_MSXM的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SMALL_ZZSJMMXB_MSXMBLL : VATBaseBusiness
    {
        /// <summary>
        /// One DAL per BLL instance, shared by all four methods.
        /// </summary>
        UC_SB_SMALL_ZZSJMMXB_MSXMDAL dal = new UC_SB_SMALL_ZZSJMMXB_MSXMDAL();

        /// <summary>
        /// The GUID reaches the DAL as given, null or empty included.
        /// </summary>
        public int DeleteUC_SB_SMALL_ZZSJMMXB_MSXM(string deleteGUID)
        {
            return dal.DeleteUC_SB_SMALL_ZZSJMMXB_MSXM(deleteGUID);
        }

        public int InsertUC_SB_SMALL_ZZSJMMXB_MSXM(UC_SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            return dal.InsertUC_SB_SMALL_ZZSJMMXB_MSXM(entity);
        }

        public List<UC_SB_SMALL_ZZSJMMXB_MSXMEntity> ScreenUC_SB_SMALL_ZZSJMMXB_MSXM(UC_SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            return dal.ScreenUC_SB_SMALL_ZZSJMMXB_MSXM(entity);
        }

        /// <summary>
        /// The int returned is the DAL's own value, not interpreted here.
        /// </summary>
        public int UpdateUC_SB_SMALL_ZZSJMMXB_MSXM(UC_SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            return dal.UpdateUC_SB_SMALL_ZZSJMMXB_MSXM(entity);
        }
    }
}
