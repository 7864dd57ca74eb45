/*
 * Offers lookup by GUID, full listing, filtering, insert, update and delete for UC_SB_NDGLYWWLBT
 * records. Every method forwards its argument untouched to one UC_SB_NDGLYWWLBTDAL object held by
 * the instance and returns that object's result. No checks happen here, so rules on input and
 * returned counts are those of the DAL.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_NDGLYWWLBTBLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// Built along with each BLL object and shared by all of that object's methods.
        /// </summary>
        UC_SB_NDGLYWWLBTDAL dal = new UC_SB_NDGLYWWLBTDAL();

        /// <summary>
        /// 根据GUID查询UC_SB_NDGLYWWLBT
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_NDGLYWWLBTEntity QueryUC_SB_NDGLYWWLBTByGUID(string queryGUID)
        {
            try
            {
                // A null or empty GUID is passed on as is; the DAL's answer returns unchanged.
                return dal.QueryUC_SB_NDGLYWWLBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_NDGLYWWLBT全部
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWLBTEntity> QueryUC_SB_NDGLYWWLBTAll()
        {
            try
            {
                // Returns the DAL's list directly, without copying or sorting.
                return dal.QueryUC_SB_NDGLYWWLBTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件筛选UC_SB_NDGLYWWLBT
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWLBTEntity> ScreenUC_SB_NDGLYWWLBT(UC_SB_NDGLYWWLBTEntity entity)
        {
            try
            {
                // Which fields of the entity filter the results is decided by the DAL.
                return dal.ScreenUC_SB_NDGLYWWLBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录UC_SB_NDGLYWWLBT
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWLBT对象实例</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWLBT(UC_SB_NDGLYWWLBTEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_NDGLYWWLBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录UC_SB_NDGLYWWLBT
        /// </summary>
        /// <param name="entity">UC_SB_NDGLYWWLBT对象实例</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWLBT(UC_SB_NDGLYWWLBTEntity entity)
        {
            try
            {
                // The entity is sent unchanged; the DAL selects the record and supplies the int.
                return dal.UpdateUC_SB_NDGLYWWLBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条记录UC_SB_NDGLYWWLBT
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns>UC_SB_NDGLYWWLBT</returns>
        public int DeleteUC_SB_NDGLYWWLBT(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_NDGLYWWLBT(deleteGUID);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object raised by the DAL.
                throw ex;
            }
        }
    }
}
