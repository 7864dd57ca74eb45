/*
 * Business layer for UC_SB_SMALL_ZZSSBFB1MX. Delete, insert, screen and update each make one
 * direct call to the matching DAL method. No validation happens here, and any DAL exception goes
 * straight to the caller.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SMALL_ZZSSBFB1MX的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SMALL_ZZSSBFB1MXBLL : VATBaseBusiness
    {
        /// <summary>
        /// A DAL instance is created per business object and shared by the methods below.
        /// </summary>
        UC_SB_SMALL_ZZSSBFB1MXDAL dal = new UC_SB_SMALL_ZZSSBFB1MXDAL();

        /// <summary>
        /// The GUID is forwarded as given. Deciding which rows match is left entirely to the DAL.
        /// </summary>
        public int DeleteUC_SB_SMALL_ZZSSBFB1MX(string deleteGUID)
        {
            return dal.DeleteUC_SB_SMALL_ZZSSBFB1MX(deleteGUID);
        }

        public int InsertUC_SB_SMALL_ZZSSBFB1MX(UC_SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            return dal.InsertUC_SB_SMALL_ZZSSBFB1MX(entity);
        }

        public List<UC_SB_SMALL_ZZSSBFB1MXEntity> ScreenUC_SB_SMALL_ZZSSBFB1MX(UC_SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            return dal.ScreenUC_SB_SMALL_ZZSSBFB1MX(entity);
        }

        public int UpdateUC_SB_SMALL_ZZSSBFB1MX(UC_SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            return dal.UpdateUC_SB_SMALL_ZZSSBFB1MX(entity);
        }
    }
}
