/*
 * Wrapper for UC_SB_SMALL_ZZSSBTESTZB records over VATBaseBusiness. Every method is a one-line
 * call to the DAL method of the same name inside a try block whose catch rethrows. There is no
 * shared state beyond the DAL instance, and no method depends on another being called first.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_SMALL_ZZSSBTESTZBBLL : VATBaseBusiness
    {
        /// <summary>
        /// Initialised with the object, so the DAL exists before any method can run.
        /// </summary>
        private UC_SB_SMALL_ZZSSBTESTZBDAL dal = new UC_SB_SMALL_ZZSSBTESTZBDAL();

        public UC_SB_SMALL_ZZSSBTESTZBEntity QueryUC_SB_SMALL_ZZSSBTESTZBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_SMALL_ZZSSBTESTZBByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_SMALL_ZZSSBTESTZBEntity> QueryUC_SB_SMALL_ZZSSBTESTZBAll()
        {
            try
            {
                return dal.QueryUC_SB_SMALL_ZZSSBTESTZBAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The filter entity goes to the DAL unchanged, and the list the DAL builds is returned as
        /// is.
        /// </summary>
        public List<UC_SB_SMALL_ZZSSBTESTZBEntity> ScreenUC_SB_SMALL_ZZSSBTESTZB(UC_SB_SMALL_ZZSSBTESTZBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SMALL_ZZSSBTESTZB(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Insert, update and delete return the DAL's int without checking it; a caller that needs
        /// to know whether a row changed must test that value itself.
        /// </summary>
        public int InsertUC_SB_SMALL_ZZSSBTESTZB(UC_SB_SMALL_ZZSSBTESTZBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_SMALL_ZZSSBTESTZB(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_SMALL_ZZSSBTESTZB(UC_SB_SMALL_ZZSSBTESTZBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SMALL_ZZSSBTESTZB(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUC_SB_SMALL_ZZSSBTESTZB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SMALL_ZZSSBTESTZB(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
