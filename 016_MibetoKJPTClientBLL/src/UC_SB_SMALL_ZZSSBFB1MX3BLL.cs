/*
 * Business layer for UC_SB_SMALL_ZZSSBFB1MX3. Delete, insert, screen and update each make one call
 * to the matching DAL method. Arguments and return values pass through untouched, and the DAL's
 * exceptions are not caught here.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SMALL_ZZSSBFB1MX3的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SMALL_ZZSSBFB1MX3BLL : VATBaseBusiness
    {
        /// <summary>
        /// Each instance owns its own DAL object, and all four methods call through it.
        /// </summary>
        UC_SB_SMALL_ZZSSBFB1MX3DAL dal = new UC_SB_SMALL_ZZSSBFB1MX3DAL();

        public int DeleteUC_SB_SMALL_ZZSSBFB1MX3(string deleteGUID)
        {
            return dal.DeleteUC_SB_SMALL_ZZSSBFB1MX3(deleteGUID);
        }

        public int InsertUC_SB_SMALL_ZZSSBFB1MX3(UC_SB_SMALL_ZZSSBFB1MX3Entity entity)
        {
            return dal.InsertUC_SB_SMALL_ZZSSBFB1MX3(entity);
        }

        /// <summary>
        /// Returns the DAL's list for the given filter entity. Nothing is added, removed or
        /// reordered on the way back.
        /// </summary>
        public List<UC_SB_SMALL_ZZSSBFB1MX3Entity> ScreenUC_SB_SMALL_ZZSSBFB1MX3(UC_SB_SMALL_ZZSSBFB1MX3Entity entity)
        {
            return dal.ScreenUC_SB_SMALL_ZZSSBFB1MX3(entity);
        }

        public int UpdateUC_SB_SMALL_ZZSSBFB1MX3(UC_SB_SMALL_ZZSSBFB1MX3Entity entity)
        {
            return dal.UpdateUC_SB_SMALL_ZZSSBFB1MX3(entity);
        }
    }
}
