/*
 * Forwards calls for UC_SB_XXGL records to UC_SB_XXGLDAL under MessageBaseBusiness, returns the
 * DAL's results as given and rethrows any exception. Besides the usual GUID lookup, list, filter,
 * insert, update and delete, it offers a second single-record lookup by XXBM.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XXGLBLL : MessageBaseBusiness
    {
        /// <summary>
        /// Created with each BLL instance and shared by all of its methods.
        /// </summary>
        private UC_SB_XXGLDAL dal = new UC_SB_XXGLDAL();

        public UC_SB_XXGLEntity QueryUC_SB_XXGLByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_XXGLByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Searches by the XXBM value instead of the GUID; the DAL decides which record is returned
        /// when none or several match.
        /// </summary>
        public UC_SB_XXGLEntity QueryUC_SB_XXGLByXXBM(String XXBM)
        {
            try
            {
                return dal.QueryUC_SB_XXGLByXXBM(XXBM);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_XXGLEntity> QueryUC_SB_XXGLAll()
        {
            try
            {
                return dal.QueryUC_SB_XXGLAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_XXGLEntity> ScreenUC_SB_XXGL(UC_SB_XXGLEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_XXGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUC_SB_XXGL(UC_SB_XXGLEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_XXGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_XXGL(UC_SB_XXGLEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_XXGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by GUID only; this class has no delete by XXBM, so a caller holding only XXBM
        /// must look up the record first.
        /// </summary>
        public int DeleteUC_SB_XXGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_XXGL(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
