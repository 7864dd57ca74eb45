/*
 * Business layer for UC_SB_SMALL_ZZSSBFB1MX2. Delete, insert, screen and update each make one call
 * to the matching DAL method. Arguments go in and results come out without being checked or
 * transformed.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SMALL_ZZSSBFB1MX2的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SMALL_ZZSSBFB1MX2BLL : VATBaseBusiness
    {
        /// <summary>
        /// This DAL object is created along with the business object and is used by every method
        /// below.
        /// </summary>
        UC_SB_SMALL_ZZSSBFB1MX2DAL dal = new UC_SB_SMALL_ZZSSBFB1MX2DAL();

        /// <summary>
        /// The GUID string is passed on without a null or format check. The int that comes back is
        /// whatever the DAL reports.
        /// </summary>
        public int DeleteUC_SB_SMALL_ZZSSBFB1MX2(string deleteGUID)
        {
            return dal.DeleteUC_SB_SMALL_ZZSSBFB1MX2(deleteGUID);
        }

        public int InsertUC_SB_SMALL_ZZSSBFB1MX2(UC_SB_SMALL_ZZSSBFB1MX2Entity entity)
        {
            return dal.InsertUC_SB_SMALL_ZZSSBFB1MX2(entity);
        }

        public List<UC_SB_SMALL_ZZSSBFB1MX2Entity> ScreenUC_SB_SMALL_ZZSSBFB1MX2(UC_SB_SMALL_ZZSSBFB1MX2Entity entity)
        {
            return dal.ScreenUC_SB_SMALL_ZZSSBFB1MX2(entity);
        }

        public int UpdateUC_SB_SMALL_ZZSSBFB1MX2(UC_SB_SMALL_ZZSSBFB1MX2Entity entity)
        {
            return dal.UpdateUC_SB_SMALL_ZZSSBFB1MX2(entity);
        }
    }
}
