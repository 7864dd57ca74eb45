/*
 * Offers lookup by GUID, full listing, filtering, insert, update and delete for
 * UC_SB_NDGLYWWL009HJ records. Every method forwards its argument, as received, to one
 * UC_SB_NDGLYWWL009HJDAL object owned by the instance and returns that object's answer. Nothing is
 * validated or transformed here, so null, empty or duplicate input is handled by the DAL.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_NDGLYWWL009HJBLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// One DAL object per BLL instance, created at construction and shared by every call.
        /// </summary>
        UC_SB_NDGLYWWL009HJDAL dal = new UC_SB_NDGLYWWL009HJDAL();

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWL009HJ
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL009HJEntity QueryUC_SB_NDGLYWWL009HJByGUID(string queryGUID)
        {
            try
            {
                // No check is made on the GUID before the DAL call; the answer is returned
                // unchanged.
                return dal.QueryUC_SB_NDGLYWWL009HJByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_NDGLYWWL009HJ全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL009HJEntity> QueryUC_SB_NDGLYWWL009HJAll()
        {
            try
            {
                // The list is the DAL's own return value, handed back as is.
                return dal.QueryUC_SB_NDGLYWWL009HJAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件筛选UC_SB_NDGLYWWL009HJ
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL009HJEntity> ScreenUC_SB_NDGLYWWL009HJ(UC_SB_NDGLYWWL009HJEntity entity)
        {
            try
            {
                // Filter conditions come from the given entity's fields, as read by the DAL.
                return dal.ScreenUC_SB_NDGLYWWL009HJ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录UC_SB_NDGLYWWL009HJ
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL009HJ对象实例</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL009HJ(UC_SB_NDGLYWWL009HJEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_NDGLYWWL009HJ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录UC_SB_NDGLYWWL009HJ
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL009HJ对象实例</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL009HJ(UC_SB_NDGLYWWL009HJEntity entity)
        {
            try
            {
                // The entity goes to the DAL as is, which picks the record to change and supplies
                // the int.
                return dal.UpdateUC_SB_NDGLYWWL009HJ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条记录UC_SB_NDGLYWWL009HJ
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>UC_SB_NDGLYWWL009HJ</returns>
        public int DeleteUC_SB_NDGLYWWL009HJ(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_NDGLYWWL009HJ(deleteGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the exception object the DAL raised, so its type reaches the caller.
                throw ex;
            }
        }
    }
}
