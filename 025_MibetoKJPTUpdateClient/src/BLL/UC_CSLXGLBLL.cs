/*
 * Forwards create, read, filter, update and delete requests for UC_CSLXGLEntity records to a
 * UC_CSLXGLDAL and returns its values untouched. Every method has the same shape: one DAL call
 * inside a try. The catch throws the same exception object again, so errors reach the caller with
 * their original type.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.UpdateClient.DAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Update.Client.BLL;

namespace Mibeto.KJPT.UpdateClient.BLL
{
    public class UC_CSLXGLBLL : BaseBLL
    {
        /// <summary>
        /// One DAL object per BLL instance. It is built when the BLL is constructed and used by
        /// every method here.
        /// </summary>
        private UC_CSLXGLDAL dal = new UC_CSLXGLDAL();

        #region UC_CSLXGLBLL Members

        public UC_CSLXGLEntity QueryUC_CSLXGLByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_CSLXGLByGUID(queryGUID);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the list the DAL produced; this method makes no copy.
        /// </summary>
        public List<UC_CSLXGLEntity> QueryUC_CSLXGLAll()
        {
            try
            {
                return dal.QueryUC_CSLXGLAll();
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The entity acts as a filter and is passed whole to the DAL, which decides which of its
        /// fields narrow the result.
        /// </summary>
        public List<UC_CSLXGLEntity> ScreenUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                return dal.ScreenUC_CSLXGL(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

        public int InsertUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                return dal.InsertUC_CSLXGL(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

        public int UpdateUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                return dal.UpdateUC_CSLXGL(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Unlike insert and update, this takes only the GUID string.
        /// </summary>
        public int DeleteUC_CSLXGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_CSLXGL(deleteGUID);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
