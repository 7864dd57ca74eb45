/*
 * Offers lookup by GUID, full listing, filtering, insert, update and delete for
 * UC_SB_NDGLYWWL007MX2 records. Each call is forwarded, with its argument unchanged, to one
 * UC_SB_NDGLYWWL007MX2DAL object held by the instance. No method adds checks or changes data, so
 * rules on GUIDs, filters and returned counts live in that DAL.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_NDGLYWWL007MX2BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Created when the BLL object is constructed, so every method of one instance works
        /// through the same DAL object; each new BLL gets its own.
        /// </summary>
        UC_SB_NDGLYWWL007MX2DAL dal = new UC_SB_NDGLYWWL007MX2DAL();

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWL007MX2
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL007MX2Entity QueryUC_SB_NDGLYWWL007MX2ByGUID(string queryGUID)
        {
            try
            {
                // The GUID string reaches the DAL unchecked, so null or empty input is handled, or
                // rejected, there.
                return dal.QueryUC_SB_NDGLYWWL007MX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object the DAL raised, without logging or wrapping.
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_NDGLYWWL007MX2全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL007MX2Entity> QueryUC_SB_NDGLYWWL007MX2All()
        {
            try
            {
                return dal.QueryUC_SB_NDGLYWWL007MX2All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件筛选UC_SB_NDGLYWWL007MX2
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL007MX2Entity> ScreenUC_SB_NDGLYWWL007MX2(UC_SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                // The entity acts as the filter; which of its fields count as conditions is
                // decided by the DAL.
                return dal.ScreenUC_SB_NDGLYWWL007MX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录UC_SB_NDGLYWWL007MX2
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL007MX2对象实例</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL007MX2(UC_SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                // The int comes straight from the DAL call and is not checked or interpreted at
                // this layer.
                return dal.InsertUC_SB_NDGLYWWL007MX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录UC_SB_NDGLYWWL007MX2
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL007MX2对象实例</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL007MX2(UC_SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_NDGLYWWL007MX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条记录UC_SB_NDGLYWWL007MX2
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>UC_SB_NDGLYWWL007MX2</returns>
        public int DeleteUC_SB_NDGLYWWL007MX2(string deleteGUID)
        {
            try
            {
                // Deletion is keyed only by the GUID string; no existence check happens before the
                // DAL call.
                return dal.DeleteUC_SB_NDGLYWWL007MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
