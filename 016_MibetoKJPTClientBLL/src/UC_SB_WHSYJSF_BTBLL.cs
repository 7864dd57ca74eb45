/*
 * Passes queries and changes for UC_SB_WHSYJSF_BTEntity records through to a UC_SB_WHSYJSF_BTDAL
 * owned by each instance. It derives from WHSYJSFBaseBusiness, yet none of its six methods uses
 * anything inherited. Every method is one DAL call of the same name inside a try block whose catch
 * only rethrows. Arguments and results are neither checked nor changed.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_WHSYJSF_BTBLL : WHSYJSFBaseBusiness
    {
        /// <summary>
        /// Created by the field initializer, ahead of the WHSYJSFBaseBusiness constructor, so every
        /// instance has its own DAL object.
        /// </summary>
        UC_SB_WHSYJSF_BTDAL dal = new UC_SB_WHSYJSF_BTDAL();

        /// <summary>
        /// 按GUID查询-UC_SB_WHSYJSF_BT[文化事业建设费申报报头表]
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_WHSYJSF_BTEntity QueryUC_SB_WHSYJSF_BTByGUID(String queryGUID)
        {
            try
            {
                // The GUID is forwarded without a null or format check, and the DAL's answer is
                // returned as is.
                return dal.QueryUC_SB_WHSYJSF_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部-UC_SB_WHSYJSF_BT[文化事业建设费申报报头表]
        /// </summary>
        public List<UC_SB_WHSYJSF_BTEntity> QueryUC_SB_WHSYJSF_BTAll()
        {
            try
            {
                return dal.QueryUC_SB_WHSYJSF_BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	
        /// <summary>
        /// 按条件查询-UC_SB_WHSYJSF_BT[文化事业建设费申报报头表]
        /// </summary>
        public List<UC_SB_WHSYJSF_BTEntity> ScreenUC_SB_WHSYJSF_BT(UC_SB_WHSYJSF_BTEntity entity)
        {
            try
            {
                // The DAL alone interprets the filter entity; this method does not inspect it.
                return dal.ScreenUC_SB_WHSYJSF_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 新增-UC_SB_WHSYJSF_BT[文化事业建设费申报报头表]
	    /// </summary>
        public int InsertUC_SB_WHSYJSF_BT(UC_SB_WHSYJSF_BTEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_WHSYJSF_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 修改-UC_SB_WHSYJSF_BT[文化事业建设费申报报头表]
	    /// </summary>
        public int UpdateUC_SB_WHSYJSF_BT(UC_SB_WHSYJSF_BTEntity entity)
        {
            try
            {
                // The int returned is the DAL's update result, passed back unchanged.
                return dal.UpdateUC_SB_WHSYJSF_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 删除-UC_SB_WHSYJSF_BT[文化事业建设费申报报头表]
	    /// </summary>
	    /// <param name="deleteGUID"></param>
	    /// <returns></returns>
        public int DeleteUC_SB_WHSYJSF_BT(String deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_WHSYJSF_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again unchanged, so callers receive the DAL's own
                // exception.
                throw ex;
            }
        }
    }
}
