/*
 * Relays reads and writes for UC_SB_QYSDSBLMXEntity records from callers to a private
 * UC_SB_QYSDSBLMXDAL, with no checks, conversions or extra steps in between. It inherits
 * SDSJBBaseBusiness, so construction and any transaction support come from that base. Insert,
 * update and delete return whatever int the DAL produces.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_QYSDSBLMXBLL : SDSJBBaseBusiness
    {
        /// <summary>
        /// This is a field initializer, so C# creates this DAL before the SDSJBBaseBusiness
        /// constructor body runs.
        /// </summary>
        private UC_SB_QYSDSBLMXDAL dal = new UC_SB_QYSDSBLMXDAL();

        /// <summary>
        /// 根据GUID获取数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_QYSDSBLMXEntity QueryUC_SB_QYSDSBLMXByGUID(string queryGUID)
        {
            try
            {
                // A null or unmatched queryGUID is handed to the DAL unchanged, and the result,
                // whatever it is, is returned directly.
                return dal.QueryUC_SB_QYSDSBLMXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取全表数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_QYSDSBLMXEntity> QueryUC_SB_QYSDSBLMXAll()
        {
            try
            {
                // Returns the DAL's list for the whole table; no paging or sorting is applied in
                // this layer.
                return dal.QueryUC_SB_QYSDSBLMXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按实体类筛选需要的数据
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public List<UC_SB_QYSDSBLMXEntity> ScreenUC_SB_QYSDSBLMX(UC_SB_QYSDSBLMXEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_QYSDSBLMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据添加
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public int InsertUC_SB_QYSDSBLMX(UC_SB_QYSDSBLMXEntity entity)
        {
            try
            {
                // No field is validated here, so the entity reaches the DAL exactly as the caller
                // passed it.
                return dal.InsertUC_SB_QYSDSBLMX(entity);
            }
            catch (Exception ex)
            {
                // The catch rethrows the same exception object, so each method here either returns
                // the DAL result or fails with the DAL's exception.
                throw ex;
            }
        }

        /// <summary>
        /// 数据修改
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public int UpdateUC_SB_QYSDSBLMX(UC_SB_QYSDSBLMXEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_QYSDSBLMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID">删除物理标识GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_QYSDSBLMX(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_QYSDSBLMX(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
