/*
 * Delegates delete-by-GUID, insert, screen and update for UC_SB_SKWGLRFP records to a single
 * data-access object; each method is one pass-through call.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_SKWGLRFP的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SKWGLRFPBLL : BaseBusiness
    {
        UC_SB_SKWGLRFPDAL dal = new UC_SB_SKWGLRFPDAL();

        /// <summary>
        /// Int32 is the same type as int; the DAL's value is returned unchanged and the GUID is not
        /// checked here.
        /// </summary>
        public Int32 DeleteUC_SB_SKWGLRFP(string deleteGUID)
        {
            return dal.DeleteUC_SB_SKWGLRFP(deleteGUID);
        }

        public Int32 InsertUC_SB_SKWGLRFP(UC_SB_SKWGLRFPEntity entity)
        {
            return dal.InsertUC_SB_SKWGLRFP(entity);
        }

        public List<UC_SB_SKWGLRFPEntity> ScreenUC_SB_SKWGLRFP(UC_SB_SKWGLRFPEntity entity)
        {
            return dal.ScreenUC_SB_SKWGLRFP(entity);
        }

        public Int32 UpdateUC_SB_SKWGLRFP(UC_SB_SKWGLRFPEntity entity)
        {
            return dal.UpdateUC_SB_SKWGLRFP(entity);
        }
    }
}
