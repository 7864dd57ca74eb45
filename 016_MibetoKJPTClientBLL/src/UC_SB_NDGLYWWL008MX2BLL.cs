/*
 * Offers lookup by GUID, full listing, filtering, insert, update and delete for
 * UC_SB_NDGLYWWL008MX2 records. Every method forwards its argument, as received, to one
 * UC_SB_NDGLYWWL008MX2DAL object held by the instance and returns that object's answer. No
 * validation happens between caller and DAL, so any input rules are the DAL's.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_NDGLYWWL008MX2BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Constructed with each BLL object, so all methods of one instance share this DAL object.
        /// </summary>
        UC_SB_NDGLYWWL008MX2DAL dal = new UC_SB_NDGLYWWL008MX2DAL();

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWL008MX2
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL008MX2Entity QueryUC_SB_NDGLYWWL008MX2ByGUID(string queryGUID)
        {
            try
            {
                // The GUID reaches the DAL without any check, and its answer is returned
                // unchanged.
                return dal.QueryUC_SB_NDGLYWWL008MX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_NDGLYWWL008MX2全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008MX2Entity> QueryUC_SB_NDGLYWWL008MX2All()
        {
            try
            {
                // Returns the DAL's list as is, without copying or sorting.
                return dal.QueryUC_SB_NDGLYWWL008MX2All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件筛选UC_SB_NDGLYWWL008MX2
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008MX2Entity> ScreenUC_SB_NDGLYWWL008MX2(UC_SB_NDGLYWWL008MX2Entity entity)
        {
            try
            {
                // Which fields of the entity act as conditions is decided inside the DAL.
                return dal.ScreenUC_SB_NDGLYWWL008MX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录UC_SB_NDGLYWWL008MX2
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008MX2对象实例</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL008MX2(UC_SB_NDGLYWWL008MX2Entity entity)
        {
            try
            {
                // The entity is inserted as given; the int is the DAL's, not checked here.
                return dal.InsertUC_SB_NDGLYWWL008MX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录UC_SB_NDGLYWWL008MX2
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008MX2对象实例</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL008MX2(UC_SB_NDGLYWWL008MX2Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_NDGLYWWL008MX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条记录UC_SB_NDGLYWWL008MX2
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>UC_SB_NDGLYWWL008MX2</returns>
        public int DeleteUC_SB_NDGLYWWL008MX2(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_NDGLYWWL008MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the exception object the DAL raised, so its type reaches the caller.
                throw ex;
            }
        }
    }
}
