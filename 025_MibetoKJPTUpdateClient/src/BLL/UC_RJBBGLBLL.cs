/*
 * Passes UC_RJBBGLEntity operations to a UC_RJBBGLDAL one for one: lookup by GUID, list all,
 * filter by an example entity, insert, update and delete by GUID. No values are checked or changed
 * here. Any exception from the DAL is caught and thrown again unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.UpdateClient.DAL;
using Mibeto.KJPT.Update.Client.Entity;
using Mibeto.KJPT.Update.Client.BLL;
using Mibeto.KJPT.Update.Client.DAL;

namespace Mibeto.KJPT.UpdateClient.BLL
{
    public class UC_RJBBGLBLL : BaseBLL
    {
        /// <summary>
        /// Built in the field initializer, so the DAL exists before any method can run, and
        /// instances do not share it.
        /// </summary>
        private UC_RJBBGLDAL dal = new UC_RJBBGLDAL();

        #region UC_RJBBGLBLL Members

        /// <summary>
        /// The result comes straight from the DAL; no null check is made before returning it.
        /// </summary>
        public UC_RJBBGLEntity QueryUC_RJBBGLByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_RJBBGLByGUID(queryGUID);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public List<UC_RJBBGLEntity> QueryUC_RJBBGLAll()
        {
            try
            {
                return dal.QueryUC_RJBBGLAll();
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The entity reference reaches the DAL unaltered, and the DAL's list is returned as is.
        /// </summary>
        public List<UC_RJBBGLEntity> ScreenUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                return dal.ScreenUC_RJBBGL(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

        public int InsertUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                return dal.InsertUC_RJBBGL(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Hands back the DAL's int as is, without comparing it to any expected count.
        /// </summary>
        public int UpdateUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                return dal.UpdateUC_RJBBGL(entity);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// A null or empty GUID is not rejected here.
        /// </summary>
        public int DeleteUC_RJBBGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_RJBBGL(deleteGUID);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
