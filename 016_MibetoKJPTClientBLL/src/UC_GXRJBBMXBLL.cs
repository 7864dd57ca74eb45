/*
 * Passes UC_GXRJBBMX reads and writes straight through to a single UC_GXRJBBMXDAL, with no checks
 * or transaction of its own. Each method returns the DAL result and lets DAL exceptions reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_GXRJBBMXBLL : BaseBusiness
    {
        /// <summary>
        /// Created with the business object and reused by every call.
        /// </summary>
        UC_GXRJBBMXDAL dal = new UC_GXRJBBMXDAL();
        public UC_GXRJBBMXBLL() 
            : base() { }

        /// <summary>
        /// A key with no stored row yields whatever the DAL returns for a miss.
        /// </summary>
        public UC_GXRJBBMXEntity QueryUC_GXRJBBMXByGUID(string queryGUID)
        {
            try
            {
                return this.dal.QueryUC_GXRJBBMXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        public List<UC_GXRJBBMXEntity> QueryUC_GXRJBBMXAll()
        {
            try
            {
                return this.dal.QueryUC_GXRJBBMXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The filter entity goes to the DAL untouched; the DAL decides which fields count as
        /// criteria.
        /// </summary>
        public List<UC_GXRJBBMXEntity> ScreenUC_GXRJBBMX(UC_GXRJBBMXEntity entity)
        {
            try
            {
                return this.dal.ScreenUC_GXRJBBMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Insert, Update and Delete hand back the DAL's int as is.
        /// </summary>
        public int InsertUC_GXRJBBMX(UC_GXRJBBMXEntity entity)
        {
            try
            {
                return this.dal.InsertUC_GXRJBBMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_GXRJBBMX(UC_GXRJBBMXEntity entity)
        {
            try
            {
                return this.dal.UpdateUC_GXRJBBMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUC_GXRJBBMX(String deleteGUID)
        {
            try
            {
                return this.dal.DeleteUC_GXRJBBMX(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
