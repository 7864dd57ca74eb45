/*
 * Wraps the data-access calls for UC_CSGLEntity records. Each public method passes its argument
 * unchanged to the matching UC_CSGLDAL method and returns that method's result. Nothing is
 * checked, cached or combined here.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.UpdateClient.DAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Update.Client.BLL;

namespace Mibeto.KJPT.UpdateClient.BLL
{
    /// <summary>
    /// Adds no fields of its own beyond the DAL object below.
    /// </summary>
    public class UC_CSGLBLL : BaseBLL
    {
        /// <summary>
        /// Set by the field initializer, so each UC_CSGLBLL instance gets its own DAL object and
        /// needs no setup call before use.
        /// </summary>
        private UC_CSGLDAL dal = new UC_CSGLDAL();

        #region UC_CSGLBLL Members

        /// <summary>
        /// A null or unknown GUID is passed to the DAL as is, and the DAL decides what comes back.
        /// </summary>
        public UC_CSGLEntity QueryUC_CSGLByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_CSGLByGUID(queryGUID);
            }
            catch (System.Exception e)
            {
                // Throws the caught exception object again, so the caller gets the DAL's exception
                // with its type and message.
                throw e;
            }
        }

        public List<UC_CSGLEntity> QueryUC_CSGLAll()
        {
            try
            {
                return dal.QueryUC_CSGLAll();
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public List<UC_CSGLEntity> ScreenUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                return dal.ScreenUC_CSGL(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Returns the DAL's int without reading it.
        /// </summary>
        public int InsertUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                return dal.InsertUC_CSGL(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

        public int UpdateUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                return dal.UpdateUC_CSGL(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Takes only the key string, not a whole entity.
        /// </summary>
        public int DeleteUC_CSGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_CSGL(deleteGUID);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
