/*
 * Offers lookup by GUID, full listing, filtering, insert, update and delete for
 * UC_SB_NDGLYWWL008MX4 records. Every method forwards its argument untouched to one
 * UC_SB_NDGLYWWL008MX4DAL object owned by the instance and returns its result. Nothing is checked
 * or converted here, so the DAL decides what happens with bad or missing input.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_NDGLYWWL008MX4BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Made when the BLL object is constructed; all calls on that object share it.
        /// </summary>
        UC_SB_NDGLYWWL008MX4DAL dal = new UC_SB_NDGLYWWL008MX4DAL();

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWL008MX4
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL008MX4Entity QueryUC_SB_NDGLYWWL008MX4ByGUID(string queryGUID)
        {
            try
            {
                // A null or empty GUID reaches the DAL as is; its result is returned unchanged.
                return dal.QueryUC_SB_NDGLYWWL008MX4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_NDGLYWWL008MX4全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008MX4Entity> QueryUC_SB_NDGLYWWL008MX4All()
        {
            try
            {
                // The DAL's list is returned directly, not copied or reordered.
                return dal.QueryUC_SB_NDGLYWWL008MX4All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件筛选UC_SB_NDGLYWWL008MX4
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008MX4Entity> ScreenUC_SB_NDGLYWWL008MX4(UC_SB_NDGLYWWL008MX4Entity entity)
        {
            try
            {
                // The DAL turns the fields of the given entity into filter conditions.
                return dal.ScreenUC_SB_NDGLYWWL008MX4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录UC_SB_NDGLYWWL008MX4
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008MX4对象实例</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL008MX4(UC_SB_NDGLYWWL008MX4Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_NDGLYWWL008MX4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录UC_SB_NDGLYWWL008MX4
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008MX4对象实例</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL008MX4(UC_SB_NDGLYWWL008MX4Entity entity)
        {
            try
            {
                // The entity is sent unchanged; the DAL chooses the record to update and supplies
                // the int.
                return dal.UpdateUC_SB_NDGLYWWL008MX4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条记录UC_SB_NDGLYWWL008MX4
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>UC_SB_NDGLYWWL008MX4</returns>
        public int DeleteUC_SB_NDGLYWWL008MX4(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_NDGLYWWL008MX4(deleteGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object raised by the DAL.
                throw ex;
            }
        }
    }
}
