/*
 * Provides UC_SB_BBMB operations on top of CWBBBaseBusiness by delegating each one to a
 * UC_SB_CWBBBBMBDAL instance and returning its result. Exceptions from the DAL are rethrown to the
 * caller. No method adds validation, transactions or other logic, so the handling of null keys or
 * entities is left to the DAL.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_CWBBBBMBBLL : CWBBBaseBusiness
    {
        /// <summary>
        /// Created once per business object and shared by all methods.
        /// </summary>
        UC_SB_CWBBBBMBDAL dal = new UC_SB_CWBBBBMBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_CWBBBBMBBLL() : base() { }

        /// <summary>
        /// 根据GUID 查询
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
        {
            // The DAL decides how a missing key is reported; nothing is thrown here for it.
            try
            {
                return this.dal.QueryUC_SB_BBMBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有的 UC_SB_BBMB
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
        {
            try
            {
                return this.dal.QueryUC_SB_BBMBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选 UC_SB_BBMB
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                // The DAL interprets the criteria carried in the entity.
                return this.dal.ScreenUC_SB_BBMB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增 UC_SB_BBMB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                // The int result is handed back unchanged.
                return this.dal.InsertUC_SB_BBMB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新 UC_SB_BBMB
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {
                return this.dal.UpdateUC_SB_BBMB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除 UC_SB_BBMB
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_BBMB(String deleteGUID)
        {
            try
            {
                // Deletion is by key only.
                return this.dal.DeleteUC_SB_BBMB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
