/*
 * Offers lookup by GUID, full listing, filtering, insert, update and delete for
 * UC_SB_NDGLYWWL008MX3 records. Each method hands its argument straight to one
 * UC_SB_NDGLYWWL008MX3DAL object created with the instance and returns what it gives back. No
 * method here validates or transforms data, so null, empty or duplicate input is the DAL's to
 * handle.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_NDGLYWWL008MX3BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// One DAL object per BLL instance, set up at construction and used by every method.
        /// </summary>
        UC_SB_NDGLYWWL008MX3DAL dal = new UC_SB_NDGLYWWL008MX3DAL();

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWL008MX3
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL008MX3Entity QueryUC_SB_NDGLYWWL008MX3ByGUID(string queryGUID)
        {
            try
            {
                // The GUID is passed on unchecked; empty or unknown values are the DAL's concern.
                return dal.QueryUC_SB_NDGLYWWL008MX3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_NDGLYWWL008MX3全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008MX3Entity> QueryUC_SB_NDGLYWWL008MX3All()
        {
            try
            {
                return dal.QueryUC_SB_NDGLYWWL008MX3All();
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object without adding context.
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件筛选UC_SB_NDGLYWWL008MX3
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008MX3Entity> ScreenUC_SB_NDGLYWWL008MX3(UC_SB_NDGLYWWL008MX3Entity entity)
        {
            try
            {
                // The entity is the complete filter, whose fields the DAL reads as conditions.
                return dal.ScreenUC_SB_NDGLYWWL008MX3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录UC_SB_NDGLYWWL008MX3
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008MX3对象实例</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL008MX3(UC_SB_NDGLYWWL008MX3Entity entity)
        {
            try
            {
                // The int returned is whatever the DAL reports for the insert, passed back without
                // checks.
                return dal.InsertUC_SB_NDGLYWWL008MX3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录UC_SB_NDGLYWWL008MX3
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008MX3对象实例</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL008MX3(UC_SB_NDGLYWWL008MX3Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_NDGLYWWL008MX3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条记录UC_SB_NDGLYWWL008MX3
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>UC_SB_NDGLYWWL008MX3</returns>
        public int DeleteUC_SB_NDGLYWWL008MX3(string deleteGUID)
        {
            try
            {
                // Only the GUID selects what the DAL deletes; no check precedes the call.
                return dal.DeleteUC_SB_NDGLYWWL008MX3(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
