/*
 * Delegates every read and write of UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity records to its own
 * UC_SB_WHSYJSF_WHSYJSFDKDJBGBDAL. The class is a WHSYJSFBaseBusiness, but none of its six methods
 * calls anything inherited. Each method makes a single DAL call, returns its result directly and
 * rethrows any exception it catches. Null or empty inputs are not screened out before the DAL sees
 * them, and no transaction is started or finished here.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_WHSYJSF_WHSYJSFDKDJBGBBLL : WHSYJSFBaseBusiness
    {
        /// <summary>
        /// Each instance builds its own DAL object, and the field initializer runs before the base
        /// constructor.
        /// </summary>
        UC_SB_WHSYJSF_WHSYJSFDKDJBGBDAL dal = new UC_SB_WHSYJSF_WHSYJSFDKDJBGBDAL();

        /// <summary>
        /// 按GUID查询-UC_SB_WHSYJSF_WHSYJSFDKDJBGB[文化事业建设费代扣代缴报告表]
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity QueryUC_SB_WHSYJSF_WHSYJSFDKDJBGBByGUID(String queryGUID)
        {
            try
            {
                // No not-found handling is added; the DAL's result for this GUID is returned
                // unchanged.
                return dal.QueryUC_SB_WHSYJSF_WHSYJSFDKDJBGBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部-UC_SB_WHSYJSF_WHSYJSFDKDJBGB[文化事业建设费代扣代缴报告表]
        /// </summary>
        public List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity> QueryUC_SB_WHSYJSF_WHSYJSFDKDJBGBAll()
        {
            try
            {
                return dal.QueryUC_SB_WHSYJSF_WHSYJSFDKDJBGBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	
        /// <summary>
        /// 按条件查询-UC_SB_WHSYJSF_WHSYJSFDKDJBGB[文化事业建设费代扣代缴报告表]
        /// </summary>
        public List<UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity> ScreenUC_SB_WHSYJSF_WHSYJSFDKDJBGB(UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            try
            {
                // The DAL decides how the fields of this entity narrow the result list.
                return dal.ScreenUC_SB_WHSYJSF_WHSYJSFDKDJBGB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 新增-UC_SB_WHSYJSF_WHSYJSFDKDJBGB[文化事业建设费代扣代缴报告表]
	    /// </summary>
        public int InsertUC_SB_WHSYJSF_WHSYJSFDKDJBGB(UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            try
            {
                // The entity goes to the DAL exactly as received, and the int result comes back
                // uninterpreted.
                return dal.InsertUC_SB_WHSYJSF_WHSYJSFDKDJBGB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 修改-UC_SB_WHSYJSF_WHSYJSFDKDJBGB[文化事业建设费代扣代缴报告表]
	    /// </summary>
        public int UpdateUC_SB_WHSYJSF_WHSYJSFDKDJBGB(UC_SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_WHSYJSF_WHSYJSFDKDJBGB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 删除-UC_SB_WHSYJSF_WHSYJSFDKDJBGB[文化事业建设费代扣代缴报告表]
	    /// </summary>
	    /// <param name="deleteGUID"></param>
	    /// <returns></returns>
        public int DeleteUC_SB_WHSYJSF_WHSYJSFDKDJBGB(String deleteGUID)
        {
            try
            {
                // Deletion is keyed only by the GUID, and any DAL exception is rethrown below.
                return dal.DeleteUC_SB_WHSYJSF_WHSYJSFDKDJBGB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
