/*
 * Offers lookup by GUID, full listing, filtering, insert, update and delete for UC_SB_NDGLYWWL009
 * records. Each method passes its argument unchanged to one UC_SB_NDGLYWWL009DAL object held by
 * the instance and returns what that call returns. No checks or conversions sit in this layer, so
 * input rules are the DAL's.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_NDGLYWWL009BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Created with each BLL object and reused by every method of that instance.
        /// </summary>
        UC_SB_NDGLYWWL009DAL dal = new UC_SB_NDGLYWWL009DAL();

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWL009
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL009Entity QueryUC_SB_NDGLYWWL009ByGUID(string queryGUID)
        {
            try
            {
                // The GUID goes to the DAL without validation, so null or empty values are handled
                // there.
                return dal.QueryUC_SB_NDGLYWWL009ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_NDGLYWWL009全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL009Entity> QueryUC_SB_NDGLYWWL009All()
        {
            try
            {
                return dal.QueryUC_SB_NDGLYWWL009All();
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object with no logging or wrapping.
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件筛选UC_SB_NDGLYWWL009
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL009Entity> ScreenUC_SB_NDGLYWWL009(UC_SB_NDGLYWWL009Entity entity)
        {
            try
            {
                // The passed entity is the whole filter; the DAL reads its fields.
                return dal.ScreenUC_SB_NDGLYWWL009(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录UC_SB_NDGLYWWL009
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL009对象实例</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL009(UC_SB_NDGLYWWL009Entity entity)
        {
            try
            {
                // Inserts the entity as supplied and returns the DAL's int untouched.
                return dal.InsertUC_SB_NDGLYWWL009(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录UC_SB_NDGLYWWL009
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL009对象实例</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL009(UC_SB_NDGLYWWL009Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_NDGLYWWL009(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条记录UC_SB_NDGLYWWL009
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>UC_SB_NDGLYWWL009</returns>
        public int DeleteUC_SB_NDGLYWWL009(string deleteGUID)
        {
            try
            {
                // The GUID alone decides what the DAL removes; its int is returned as is.
                return dal.DeleteUC_SB_NDGLYWWL009(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
