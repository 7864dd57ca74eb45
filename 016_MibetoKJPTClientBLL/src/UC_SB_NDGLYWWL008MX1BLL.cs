/*
 * Offers lookup by GUID, full listing, filtering, insert, update and delete for
 * UC_SB_NDGLYWWL008MX1 records. Each method passes its argument unchanged to one
 * UC_SB_NDGLYWWL008MX1DAL object owned by the instance and returns its result. Since nothing is
 * checked or converted here, the DAL governs behaviour on bad or missing input.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_NDGLYWWL008MX1BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Instantiated with the BLL object; every call on that instance reuses it.
        /// </summary>
        UC_SB_NDGLYWWL008MX1DAL dal = new UC_SB_NDGLYWWL008MX1DAL();

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWL008MX1
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL008MX1Entity QueryUC_SB_NDGLYWWL008MX1ByGUID(string queryGUID)
        {
            try
            {
                // A null or empty GUID is not caught here and goes straight to the DAL.
                return dal.QueryUC_SB_NDGLYWWL008MX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_NDGLYWWL008MX1全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008MX1Entity> QueryUC_SB_NDGLYWWL008MX1All()
        {
            try
            {
                return dal.QueryUC_SB_NDGLYWWL008MX1All();
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, without logging or extra context.
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件筛选UC_SB_NDGLYWWL008MX1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008MX1Entity> ScreenUC_SB_NDGLYWWL008MX1(UC_SB_NDGLYWWL008MX1Entity entity)
        {
            try
            {
                // The entity serves as the filter, whose fields the DAL turns into conditions.
                return dal.ScreenUC_SB_NDGLYWWL008MX1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录UC_SB_NDGLYWWL008MX1
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008MX1对象实例</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL008MX1(UC_SB_NDGLYWWL008MX1Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_NDGLYWWL008MX1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录UC_SB_NDGLYWWL008MX1
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008MX1对象实例</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL008MX1(UC_SB_NDGLYWWL008MX1Entity entity)
        {
            try
            {
                // The entity is sent as is; the DAL picks the record to change and supplies the
                // returned int.
                return dal.UpdateUC_SB_NDGLYWWL008MX1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条记录UC_SB_NDGLYWWL008MX1
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>UC_SB_NDGLYWWL008MX1</returns>
        public int DeleteUC_SB_NDGLYWWL008MX1(string deleteGUID)
        {
            try
            {
                // Delete is keyed by the GUID alone, and the DAL's int is returned untouched.
                return dal.DeleteUC_SB_NDGLYWWL008MX1(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
