/*
 * Forwards lookup, listing, filtering, insert, update and delete calls for UC_SB_SBZB rows to
 * UC_SB_SBZBDAL and returns whatever the DAL returns. UC_SaveReportBLL and UC_DeleteReportBLL
 * create a fresh instance of this class for a single insert or delete inside their own
 * transaction. This class opens no transaction itself. Exceptions are caught and rethrown.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_SBZBBLL : BaseBusiness
    {
        /// <summary>
        /// One DAL per BLL instance; the save and delete methods that use this class build a new
        /// instance on every call.
        /// </summary>
        private UC_SB_SBZBDAL dal = new UC_SB_SBZBDAL();

        public UC_SB_SBZBEntity QueryUC_SB_SBZBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_SBZBByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_SBZBEntity> QueryUC_SB_SBZBAll()
        {
            try
            {
                return dal.QueryUC_SB_SBZBAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_SBZBEntity> ScreenUC_SB_SBZB(UC_SB_SBZBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SBZB(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUC_SB_SBZB(UC_SB_SBZBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_SBZB(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_SBZB(UC_SB_SBZBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SBZB(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_DeleteReportBLL passes the same SBZBZJ value here that it also uses to find the
        /// report header.
        /// </summary>
        public int DeleteUC_SB_SBZB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SBZB(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
