/*
 * Forwards queries and changes to UC_SB_HGWS_BTEntity records to a UC_SB_HGWS_BTDAL owned by each
 * instance. It derives from VATBaseBusiness, but none of its six methods calls anything inherited
 * from it. Each method wraps one DAL call and returns its result unchanged; the catch blocks only
 * rethrow. No argument is validated or transformed on the way through.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_HGWS_BTBLL : VATBaseBusiness
    {
        /// <summary>
        /// Runs before the VATBaseBusiness constructor, because C# executes field initializers
        /// ahead of the base constructor call.
        /// </summary>
        UC_SB_HGWS_BTDAL dal = new UC_SB_HGWS_BTDAL();

        /// <summary>
        /// 按GUID查询-UC_SB_HGWS_BT[海关完税报头表]
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_HGWS_BTEntity QueryUC_SB_HGWS_BTByGUID(String queryGUID)
        {
            try
            {
                // The returned entity is the DAL's result as is; a missing record is not turned
                // into an error here.
                return dal.QueryUC_SB_HGWS_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部-UC_SB_HGWS_BT[海关完税报头表]
        /// </summary>
        public List<UC_SB_HGWS_BTEntity> QueryUC_SB_HGWS_BTAll()
        {
            try
            {
                return dal.QueryUC_SB_HGWS_BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	
        /// <summary>
        /// 按条件查询-UC_SB_HGWS_BT[海关完税报头表]
        /// </summary>
        public List<UC_SB_HGWS_BTEntity> ScreenUC_SB_HGWS_BT(UC_SB_HGWS_BTEntity entity)
        {
            try
            {
                // The entity is used only as a filter argument; this method neither reads nor
                // changes it.
                return dal.ScreenUC_SB_HGWS_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 新增-UC_SB_HGWS_BT[海关完税报头表]
	    /// </summary>
        public int InsertUC_SB_HGWS_BT(UC_SB_HGWS_BTEntity entity)
        {
            try
            {
                // The int returned is whatever the DAL reports for the insert; this layer does not
                // compare it with any expected value.
                return dal.InsertUC_SB_HGWS_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 修改-UC_SB_HGWS_BT[海关完税报头表]
	    /// </summary>
        public int UpdateUC_SB_HGWS_BT(UC_SB_HGWS_BTEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_HGWS_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
	    /// 删除-UC_SB_HGWS_BT[海关完税报头表]
	    /// </summary>
	    /// <param name="deleteGUID"></param>
	    /// <returns></returns>
        public int DeleteUC_SB_HGWS_BT(String deleteGUID)
        {
            try
            {
                // Any failure in the DAL delete reaches the caller through the rethrow below.
                return dal.DeleteUC_SB_HGWS_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
