/*
 * Offers lookup by GUID, full listing, filtering, insert, update and delete for
 * UC_SB_NDGLYWWL007MX3 records. Every method forwards its argument, as received, to one
 * UC_SB_NDGLYWWL007MX3DAL object owned by the instance and returns that object's result. No
 * validation or conversion happens in between, so behaviour on bad input is the DAL's.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_NDGLYWWL007MX3BLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Built along with the BLL object; all six methods of one instance share this DAL object.
        /// </summary>
        UC_SB_NDGLYWWL007MX3DAL dal = new UC_SB_NDGLYWWL007MX3DAL();

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWL007MX3
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL007MX3Entity QueryUC_SB_NDGLYWWL007MX3ByGUID(string queryGUID)
        {
            try
            {
                // Whatever the DAL returns for this GUID is handed back unchanged; a null or empty
                // GUID is not screened out here.
                return dal.QueryUC_SB_NDGLYWWL007MX3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_NDGLYWWL007MX3全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL007MX3Entity> QueryUC_SB_NDGLYWWL007MX3All()
        {
            try
            {
                // The list comes straight from the DAL; this layer neither copies nor sorts it.
                return dal.QueryUC_SB_NDGLYWWL007MX3All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件筛选UC_SB_NDGLYWWL007MX3
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL007MX3Entity> ScreenUC_SB_NDGLYWWL007MX3(UC_SB_NDGLYWWL007MX3Entity entity)
        {
            try
            {
                // The passed entity is the whole filter, so its fields are read by the DAL.
                return dal.ScreenUC_SB_NDGLYWWL007MX3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录UC_SB_NDGLYWWL007MX3
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL007MX3对象实例</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL007MX3(UC_SB_NDGLYWWL007MX3Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_NDGLYWWL007MX3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录UC_SB_NDGLYWWL007MX3
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWL007MX3对象实例</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL007MX3(UC_SB_NDGLYWWL007MX3Entity entity)
        {
            try
            {
                // The entity goes to the DAL as is; which stored record it changes is decided
                // there.
                return dal.UpdateUC_SB_NDGLYWWL007MX3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条记录UC_SB_NDGLYWWL007MX3
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>UC_SB_NDGLYWWL007MX3</returns>
        public int DeleteUC_SB_NDGLYWWL007MX3(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_NDGLYWWL007MX3(deleteGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, so callers see the DAL's exception type.
                throw ex;
            }
        }
    }
}
