/*
 * Passes each query, filter, insert, update and delete for UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM
 * records straight to the matching DAL method and hands back its result. It derives from
 * VATBaseBusiness, not BaseBusiness like the report save and delete classes here. It adds no
 * validation, so null or empty keys and entities reach the DAL as given. Exceptions are caught and
 * thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL : VATBaseBusiness
    {
        /// <summary>
        /// Instance field built with the BLL, so each wrapper owns a separate DAL object that all
        /// its methods share.
        /// </summary>
        private UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMDAL dal = new UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMDAL();

        /// <summary>
        /// Returns whatever the DAL yields for the key; the DAL decides what comes back for an
        /// unmatched key.
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity QueryUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> QueryUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll()
        {
            try
            {
                return dal.QueryUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ScreenUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(UC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The int result comes directly from the DAL and is not checked here.
        /// </summary>
        public int DeleteUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SMALL_ZZSSBTESTJMSBMXB_JSXM(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
