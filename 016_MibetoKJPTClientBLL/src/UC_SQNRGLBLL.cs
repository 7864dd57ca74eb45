/*
 * Forwards every UC_SQNRGL operation to a UC_SQNRGLDAL created with the instance: lookup by GUID,
 * listing all rows, filtering, insert, update and delete. DAL results pass through untouched, and
 * DAL exceptions are rethrown to the caller. Like UC_SQMBGLBLL, it derives from BaseBusiness
 * rather than SDSJBBaseBusiness.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;


namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SQNRGLBLL : BaseBusiness
    {
        /// <summary>
        /// Created per instance at construction, so separate UC_SQNRGLBLL objects never share this
        /// DAL.
        /// </summary>
        UC_SQNRGLDAL dal = new UC_SQNRGLDAL();

        public UC_SQNRGLEntity QueryUC_SQNRGLByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SQNRGLByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public List<UC_SQNRGLEntity> QueryUC_SQNRGLAll()
        {
            try
            {
                return dal.QueryUC_SQNRGLAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Hands the example entity to the DAL as the filter without reading any of its fields
        /// here.
        /// </summary>
        public List<UC_SQNRGLEntity> ScreenUC_SQNRGL(UC_SQNRGLEntity entity)
        {
            try
            {
                return dal.ScreenUC_SQNRGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int InsertUC_SQNRGL(UC_SQNRGLEntity entity)
        {
            try
            {
                return dal.InsertUC_SQNRGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int UpdateUC_SQNRGL(UC_SQNRGLEntity entity)
        {
            try
            {
                return dal.UpdateUC_SQNRGL(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public int DeleteUC_SQNRGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SQNRGL(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
