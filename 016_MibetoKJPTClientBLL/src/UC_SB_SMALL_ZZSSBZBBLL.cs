/*
 * Forwards calls for UC_SB_SMALL_ZZSSBZB records to UC_SB_SMALL_ZZSSBZBDAL, returns the results
 * untouched and rethrows any exception. SaveSMALLVATReport uses the insert, update and delete
 * methods for its listUC_SB_SMALL_ZZSSBZB rows, choosing one per row from that row's BES state.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_SMALL_ZZSSBZBBLL : VATBaseBusiness
    {
        /// <summary>
        /// Per-instance DAL; SaveSMALLVATReport creates one BLL, and so one DAL, for its whole
        /// list.
        /// </summary>
        private UC_SB_SMALL_ZZSSBZBDAL dal = new UC_SB_SMALL_ZZSSBZBDAL();

        public UC_SB_SMALL_ZZSSBZBEntity QueryUC_SB_SMALL_ZZSSBZBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_SMALL_ZZSSBZBByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_SMALL_ZZSSBZBEntity> QueryUC_SB_SMALL_ZZSSBZBAll()
        {
            try
            {
                return dal.QueryUC_SB_SMALL_ZZSSBZBAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_SMALL_ZZSSBZBEntity> ScreenUC_SB_SMALL_ZZSSBZB(UC_SB_SMALL_ZZSSBZBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SMALL_ZZSSBZB(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUC_SB_SMALL_ZZSSBZB(UC_SB_SMALL_ZZSSBZBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_SMALL_ZZSSBZB(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Used for rows marked Modified; the whole entity is handed to the DAL.
        /// </summary>
        public int UpdateUC_SB_SMALL_ZZSSBZB(UC_SB_SMALL_ZZSSBZBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SMALL_ZZSSBZB(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Called with a row's ZJ when its BES is Delete, so only the key is used and the rest of
        /// the entity is ignored.
        /// </summary>
        public int DeleteUC_SB_SMALL_ZZSSBZB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SMALL_ZZSSBZB(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
