/*
 * Business-layer pass-through for UC_SJKBBGL records: each public method hands its argument
 * unchanged to one UC_SJKBBGLDAL and returns that DAL call's result. The queries return one entity
 * or a list. Insert, update and delete return the int the DAL gives back. Any exception from the
 * DAL is caught and the same exception object is thrown again, so callers deal with DAL failures
 * directly.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Update.Client.Entity;
using Mibeto.KJPT.Update.Client.DAL;
 
namespace Mibeto.KJPT.Update.Client.BLL
{
    public class UC_SJKBBGLBLL : BaseBLL
    {
        /// <summary>
        /// Created along with the BLL object and shared by every method below, so all calls on one
        /// BLL instance go through the same DAL object.
        /// </summary>
        UC_SJKBBGLDAL dal = new UC_SJKBBGLDAL();

        public UC_SJKBBGLEntity QueryUC_SJKBBGLByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SJKBBGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SJKBBGLEntity> QueryUC_SJKBBGLAll()
        {
            try
            {
                return dal.QueryUC_SJKBBGLAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The entity is passed to the DAL as is, and this layer does no checks on it, not even for
        /// null, so what screening means is decided entirely by the DAL.
        /// </summary>
        public List<UC_SJKBBGLEntity> ScreenUC_SJKBBGL(UC_SJKBBGLEntity entity)
        {
            try
            {
                return dal.ScreenUC_SJKBBGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUC_SJKBBGL(UC_SJKBBGLEntity entity)
        {
            try
            {
                return dal.InsertUC_SJKBBGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SJKBBGL(UC_SJKBBGLEntity entity)
        {
            try
            {
                return dal.UpdateUC_SJKBBGL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUC_SJKBBGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SJKBBGL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
