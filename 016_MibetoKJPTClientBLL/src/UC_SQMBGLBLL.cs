/*
 * Passes UC_SQMBGL table operations straight to a UC_SQMBGLDAL owned by the instance: lookup by
 * GUID, all rows, filtering by an example entity, insert, update and delete. Results come back
 * unchanged, and any exception from the DAL is rethrown to the caller. It derives from
 * BaseBusiness, not from SDSJBBaseBusiness.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;


namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SQMBGLBLL : BaseBusiness
    {
        /// <summary>
        /// Each UC_SQMBGLBLL instance builds its own DAL when it is created, so no DAL is shared
        /// between instances through this field.
        /// </summary>
        UC_SQMBGLDAL dal = new UC_SQMBGLDAL();

        public UC_SQMBGLEntity QueryUC_SQMBGLByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SQMBGLByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<UC_SQMBGLEntity> QueryUC_SQMBGLAll()
        {
            try
            {
                return dal.QueryUC_SQMBGLAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The entity serves only as the filter handed to the DAL; this method reads none of its
        /// fields.
        /// </summary>
        public List<UC_SQMBGLEntity> ScreenUC_SQMBGL(UC_SQMBGLEntity entity)
        {
            try
            {
                return dal.ScreenUC_SQMBGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int InsertUC_SQMBGL(UC_SQMBGLEntity entity)
        {
            try
            {
                return dal.InsertUC_SQMBGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_SQMBGL(UC_SQMBGLEntity entity)
        {
            try
            {
                return dal.UpdateUC_SQMBGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_SQMBGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SQMBGL(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
