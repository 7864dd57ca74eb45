/*
 * Offers lookup by GUID, full listing, filtering, insert, update and delete for
 * UC_SB_NDGLYWWL008GFXX records. Every method forwards its argument untouched to one
 * UC_SB_NDGLYWWL008GFXXDAL object created with the instance and returns that object's result. No
 * validation or conversion sits in this layer, so null, empty or duplicate input is handled by the
 * DAL.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_NDGLYWWL008GFXXBLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Created with each BLL object and shared by all of that object's methods.
        /// </summary>
        UC_SB_NDGLYWWL008GFXXDAL dal = new UC_SB_NDGLYWWL008GFXXDAL();

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWL008GFXX
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL008GFXXEntity QueryUC_SB_NDGLYWWL008GFXXByGUID(string queryGUID)
        {
            try
            {
                // The GUID goes to the DAL unchecked; what comes back is returned as it is.
                return dal.QueryUC_SB_NDGLYWWL008GFXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_NDGLYWWL008GFXX全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008GFXXEntity> QueryUC_SB_NDGLYWWL008GFXXAll()
        {
            try
            {
                // The list is the DAL's own return value, not copied or reordered here.
                return dal.QueryUC_SB_NDGLYWWL008GFXXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件筛选UC_SB_NDGLYWWL008GFXX
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008GFXXEntity> ScreenUC_SB_NDGLYWWL008GFXX(UC_SB_NDGLYWWL008GFXXEntity entity)
        {
            try
            {
                // Conditions are taken from the fields of the passed entity by the DAL.
                return dal.ScreenUC_SB_NDGLYWWL008GFXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录UC_SB_NDGLYWWL008GFXX
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008GFXX对象实例</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL008GFXX(UC_SB_NDGLYWWL008GFXXEntity entity)
        {
            try
            {
                // Inserts the entity exactly as supplied and returns the DAL's int unchanged.
                return dal.InsertUC_SB_NDGLYWWL008GFXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录UC_SB_NDGLYWWL008GFXX
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008GFXX对象实例</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL008GFXX(UC_SB_NDGLYWWL008GFXXEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_NDGLYWWL008GFXX(entity);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object the DAL raised, with no wrapping.
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条记录UC_SB_NDGLYWWL008GFXX
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>UC_SB_NDGLYWWL008GFXX</returns>
        public int DeleteUC_SB_NDGLYWWL008GFXX(string deleteGUID)
        {
            try
            {
                // Only the GUID identifies what the DAL removes; no existence check precedes it.
                return dal.DeleteUC_SB_NDGLYWWL008GFXX(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
