/*
 * Offers lookup by GUID, full listing, filtering, insert, update and delete for
 * UC_SB_NDGLYWWL009QZ records. Each method hands its argument straight to one
 * UC_SB_NDGLYWWL009QZDAL object created with the instance and returns its result. This layer adds
 * no validation or conversion, so the DAL governs behaviour on bad input.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_NDGLYWWL009QZBLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Instantiated with the BLL object; every method of that instance goes through it.
        /// </summary>
        UC_SB_NDGLYWWL009QZDAL dal = new UC_SB_NDGLYWWL009QZDAL();

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWL009QZ
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL009QZEntity QueryUC_SB_NDGLYWWL009QZByGUID(string queryGUID)
        {
            try
            {
                // The GUID is forwarded unchecked, so empty or unknown values are the DAL's to
                // handle.
                return dal.QueryUC_SB_NDGLYWWL009QZByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_NDGLYWWL009QZ全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL009QZEntity> QueryUC_SB_NDGLYWWL009QZAll()
        {
            try
            {
                return dal.QueryUC_SB_NDGLYWWL009QZAll();
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object without extra context.
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件筛选UC_SB_NDGLYWWL009QZ
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL009QZEntity> ScreenUC_SB_NDGLYWWL009QZ(UC_SB_NDGLYWWL009QZEntity entity)
        {
            try
            {
                // The entity serves as the filter, its fields read as conditions by the DAL.
                return dal.ScreenUC_SB_NDGLYWWL009QZ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录UC_SB_NDGLYWWL009QZ
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL009QZ对象实例</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL009QZ(UC_SB_NDGLYWWL009QZEntity entity)
        {
            try
            {
                // The int comes straight from the DAL insert and is not interpreted here.
                return dal.InsertUC_SB_NDGLYWWL009QZ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录UC_SB_NDGLYWWL009QZ
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL009QZ对象实例</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL009QZ(UC_SB_NDGLYWWL009QZEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_NDGLYWWL009QZ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条记录UC_SB_NDGLYWWL009QZ
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>UC_SB_NDGLYWWL009QZ</returns>
        public int DeleteUC_SB_NDGLYWWL009QZ(string deleteGUID)
        {
            try
            {
                // Deletion is keyed by the GUID only, with no existence check before the call.
                return dal.DeleteUC_SB_NDGLYWWL009QZ(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
