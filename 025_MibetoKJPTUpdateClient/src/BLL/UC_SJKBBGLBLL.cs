/*
 * Stands between callers and a UC_SJKBBGLDAL for UC_SJKBBGLEntity records. Each of its six methods
 * calls the matching DAL method with the same argument and returns the result. Exceptions from the
 * DAL are caught and thrown again as the same object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.UpdateClient.DAL;
using Mibeto.KJPT.Update.Client.Entity;
using Mibeto.KJPT.Update.Client.BLL;
using Mibeto.KJPT.Update.Client.DAL;

namespace Mibeto.KJPT.UpdateClient.BLL
{
    public class UC_SJKBBGLBLL : BaseBLL
    {
        /// <summary>
        /// The only field; each UC_SJKBBGLBLL gets its own DAL from this initializer.
        /// </summary>
        private UC_SJKBBGLDAL dal = new UC_SJKBBGLDAL();

        #region UC_SJKBBGLBLL Members

        /// <summary>
        /// Returns whatever the DAL finds for the GUID, including any null it gives back.
        /// </summary>
        public UC_SJKBBGLEntity QueryUC_SJKBBGLByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SJKBBGLByGUID(queryGUID);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Every call goes back to the DAL; no list is kept between calls.
        /// </summary>
        public List<UC_SJKBBGLEntity> QueryUC_SJKBBGLAll()
        {
            try
            {
                return dal.QueryUC_SJKBBGLAll();
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public List<UC_SJKBBGLEntity> ScreenUC_SJKBBGL(UC_SJKBBGLEntity entity)
        {
            try
            {
                return dal.ScreenUC_SJKBBGL(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// The entity is not validated here before the DAL gets it.
        /// </summary>
        public int InsertUC_SJKBBGL(UC_SJKBBGLEntity entity)
        {
            try
            {
                return dal.InsertUC_SJKBBGL(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

        public int UpdateUC_SJKBBGL(UC_SJKBBGLEntity entity)
        {
            try
            {
                return dal.UpdateUC_SJKBBGL(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The int result comes from the DAL unchanged.
        /// </summary>
        public int DeleteUC_SJKBBGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SJKBBGL(deleteGUID);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
