/*
 * Offers lookup by GUID, full listing, filtering, insert, update and delete for
 * UC_SB_NDGLYWWL007MX4 records. Each method hands its argument, unchanged, to one
 * UC_SB_NDGLYWWL007MX4DAL object held by the instance and returns that object's answer. Nothing is
 * validated or transformed here, so the DAL decides what happens on null, empty or duplicate
 * input.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_NDGLYWWL007MX4BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// One DAL object per BLL instance, made at construction and reused by every call on that
        /// instance.
        /// </summary>
        UC_SB_NDGLYWWL007MX4DAL dal = new UC_SB_NDGLYWWL007MX4DAL();

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWL007MX4
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL007MX4Entity QueryUC_SB_NDGLYWWL007MX4ByGUID(string queryGUID)
        {
            try
            {
                // The GUID is forwarded without any check, so empty or unknown GUIDs are dealt
                // with by the DAL.
                return dal.QueryUC_SB_NDGLYWWL007MX4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_NDGLYWWL007MX4全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL007MX4Entity> QueryUC_SB_NDGLYWWL007MX4All()
        {
            try
            {
                return dal.QueryUC_SB_NDGLYWWL007MX4All();
            }
            catch (Exception ex)
            {
                // Rethrows the exception object the DAL raised, without adding context.
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件筛选UC_SB_NDGLYWWL007MX4
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL007MX4Entity> ScreenUC_SB_NDGLYWWL007MX4(UC_SB_NDGLYWWL007MX4Entity entity)
        {
            try
            {
                // Filtering conditions come only from the given entity, whose fields the DAL
                // reads.
                return dal.ScreenUC_SB_NDGLYWWL007MX4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录UC_SB_NDGLYWWL007MX4
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL007MX4对象实例</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL007MX4(UC_SB_NDGLYWWL007MX4Entity entity)
        {
            try
            {
                // The int is whatever the DAL reports and is passed back without checks.
                return dal.InsertUC_SB_NDGLYWWL007MX4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录UC_SB_NDGLYWWL007MX4
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL007MX4对象实例</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL007MX4(UC_SB_NDGLYWWL007MX4Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_NDGLYWWL007MX4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条记录UC_SB_NDGLYWWL007MX4
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>UC_SB_NDGLYWWL007MX4</returns>
        public int DeleteUC_SB_NDGLYWWL007MX4(string deleteGUID)
        {
            try
            {
                // The GUID alone selects what the DAL deletes; its int result is returned as is.
                return dal.DeleteUC_SB_NDGLYWWL007MX4(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
