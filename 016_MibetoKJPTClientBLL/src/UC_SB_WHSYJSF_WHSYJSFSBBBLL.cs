/*
 * Forwards lookups, listings, filters, inserts, updates and deletes of
 * UC_SB_WHSYJSF_WHSYJSFSBBEntity records to a UC_SB_WHSYJSF_WHSYJSFSBBDAL kept per instance. It
 * inherits WHSYJSFBaseBusiness, though none of its six methods uses anything from it. The methods
 * share only the DAL reference and never call one another. Each returns what the DAL returns and
 * rethrows what it throws, with no validation in between.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_WHSYJSF_WHSYJSFSBBBLL : WHSYJSFBaseBusiness
    {
        /// <summary>
        /// The initializer gives each instance its own DAL object before any constructor body runs.
        /// </summary>
        UC_SB_WHSYJSF_WHSYJSFSBBDAL dal = new UC_SB_WHSYJSF_WHSYJSFSBBDAL();

        /// <summary>
        /// 按GUID查询-UC_SB_WHSYJSF_WHSYJSFSBB[文化事业建设费申报表]
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_WHSYJSF_WHSYJSFSBBEntity QueryUC_SB_WHSYJSF_WHSYJSFSBBByGUID(String queryGUID)
        {
            try
            {
                // Neither the GUID nor the entity the DAL returns is checked in this layer.
                return dal.QueryUC_SB_WHSYJSF_WHSYJSFSBBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部-UC_SB_WHSYJSF_WHSYJSFSBB[文化事业建设费申报表]
        /// </summary>
        public List<UC_SB_WHSYJSF_WHSYJSFSBBEntity> QueryUC_SB_WHSYJSF_WHSYJSFSBBAll()
        {
            try
            {
                // The list is passed back exactly as built by the DAL, so an empty table's result
                // depends on the DAL.
                return dal.QueryUC_SB_WHSYJSF_WHSYJSFSBBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	
        /// <summary>
        /// 按条件查询-UC_SB_WHSYJSF_WHSYJSFSBB[文化事业建设费申报表]
        /// </summary>
        public List<UC_SB_WHSYJSF_WHSYJSFSBBEntity> ScreenUC_SB_WHSYJSF_WHSYJSFSBB(UC_SB_WHSYJSF_WHSYJSFSBBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_WHSYJSF_WHSYJSFSBB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 新增-UC_SB_WHSYJSF_WHSYJSFSBB[文化事业建设费申报表]
	    /// </summary>
        public int InsertUC_SB_WHSYJSF_WHSYJSFSBB(UC_SB_WHSYJSF_WHSYJSFSBBEntity entity)
        {
            try
            {
                // The insert result is the DAL's int, returned without comparison or conversion.
                return dal.InsertUC_SB_WHSYJSF_WHSYJSFSBB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 修改-UC_SB_WHSYJSF_WHSYJSFSBB[文化事业建设费申报表]
	    /// </summary>
        public int UpdateUC_SB_WHSYJSF_WHSYJSFSBB(UC_SB_WHSYJSF_WHSYJSFSBBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_WHSYJSF_WHSYJSFSBB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 删除-UC_SB_WHSYJSF_WHSYJSFSBB[文化事业建设费申报表]
	    /// </summary>
	    /// <param name="deleteGUID"></param>
	    /// <returns></returns>
        public int DeleteUC_SB_WHSYJSF_WHSYJSFSBB(String deleteGUID)
        {
            try
            {
                // A GUID that matches no record gets whatever result the DAL gives for that case.
                return dal.DeleteUC_SB_WHSYJSF_WHSYJSFSBB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
