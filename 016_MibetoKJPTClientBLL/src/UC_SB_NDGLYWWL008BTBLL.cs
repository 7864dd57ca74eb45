/*
 * Offers lookup by GUID, full listing, filtering, insert, update and delete for
 * UC_SB_NDGLYWWL008BT records. Each method passes its argument straight to one
 * UC_SB_NDGLYWWL008BTDAL object owned by the instance and returns what that call gives back. Any
 * rules on input, matching or returned counts are those of the DAL, since no check is made here.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_NDGLYWWL008BTBLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Made once with each BLL object; all of that object's calls go through it.
        /// </summary>
        UC_SB_NDGLYWWL008BTDAL dal = new UC_SB_NDGLYWWL008BTDAL();

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWL008BT
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL008BTEntity QueryUC_SB_NDGLYWWL008BTByGUID(string queryGUID)
        {
            try
            {
                // No check of the GUID happens before the DAL call, so null or empty values reach
                // the DAL.
                return dal.QueryUC_SB_NDGLYWWL008BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_NDGLYWWL008BT全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008BTEntity> QueryUC_SB_NDGLYWWL008BTAll()
        {
            try
            {
                return dal.QueryUC_SB_NDGLYWWL008BTAll();
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object unchanged to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件筛选UC_SB_NDGLYWWL008BT
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL008BTEntity> ScreenUC_SB_NDGLYWWL008BT(UC_SB_NDGLYWWL008BTEntity entity)
        {
            try
            {
                // The DAL reads the entity's fields as the screening conditions.
                return dal.ScreenUC_SB_NDGLYWWL008BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录UC_SB_NDGLYWWL008BT
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008BT对象实例</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL008BT(UC_SB_NDGLYWWL008BTEntity entity)
        {
            try
            {
                // The entity is inserted as given; the int comes straight from the DAL.
                return dal.InsertUC_SB_NDGLYWWL008BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录UC_SB_NDGLYWWL008BT
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL008BT对象实例</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL008BT(UC_SB_NDGLYWWL008BTEntity entity)
        {
            try
            {
                // Which record gets updated is chosen by the DAL from the passed entity.
                return dal.UpdateUC_SB_NDGLYWWL008BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条记录UC_SB_NDGLYWWL008BT
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>UC_SB_NDGLYWWL008BT</returns>
        public int DeleteUC_SB_NDGLYWWL008BT(string deleteGUID)
        {
            try
            {
                // Forwards the GUID unchanged; the DAL's int result is returned without
                // interpretation.
                return dal.DeleteUC_SB_NDGLYWWL008BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
