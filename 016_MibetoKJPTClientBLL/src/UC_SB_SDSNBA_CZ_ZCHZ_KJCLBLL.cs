/*
 * Each method calls the matching UC_SB_SDSNBA_CZ_ZCHZ_KJCLDAL method and returns its result or
 * lets its exception propagate. Besides the GUID-based delete there is a second delete that
 * forwards to the DAL's CZWDBH variant. Deriving from SDSBNBaseBusiness means construction opens
 * the process-wide SDSNBBaseDAL once, and BeginTransaction, Commit and Rollback operate on that
 * shared object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_SDSNBA_CZ_ZCHZ_KJCLBLL : SDSBNBaseBusiness
    {
        /// <summary>
        /// This is a per-instance DAL, created before the base constructor runs OpenConnection.
        /// </summary>
        private UC_SB_SDSNBA_CZ_ZCHZ_KJCLDAL dal = new UC_SB_SDSNBA_CZ_ZCHZ_KJCLDAL();

        /// <summary>
        /// 根据GUID获取数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity QueryUC_SB_SDSNBA_CZ_ZCHZ_KJCLByGUID(string queryGUID)
        {
            try
            {
                // There is no check on queryGUID here, so null or empty values reach the DAL as
                // given.
                return dal.QueryUC_SB_SDSNBA_CZ_ZCHZ_KJCLByGUID(queryGUID);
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
        public List<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity> QueryUC_SB_SDSNBA_CZ_ZCHZ_KJCLAll()
        {
            try
            {
                return dal.QueryUC_SB_SDSNBA_CZ_ZCHZ_KJCLAll();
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
        public List<UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity> ScreenUC_SB_SDSNBA_CZ_ZCHZ_KJCL(UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity)
        {
            try
            {
                // The filtering criteria come from the entity and are applied in the DAL.
                return dal.ScreenUC_SB_SDSNBA_CZ_ZCHZ_KJCL(entity);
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
        public int InsertUC_SB_SDSNBA_CZ_ZCHZ_KJCL(UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity)
        {
            try
            {
                // The insert result is the DAL's int, returned without inspection.
                return dal.InsertUC_SB_SDSNBA_CZ_ZCHZ_KJCL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据修改
        /// </summary>
        /// <param name="entity">实体数据类</param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA_CZ_ZCHZ_KJCL(UC_SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_SDSNBA_CZ_ZCHZ_KJCL(entity);
            }
            catch (Exception ex)
            {
                // The same exception object is rethrown, so callers catch exactly what the DAL
                // threw.
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID">删除物理标识GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA_CZ_ZCHZ_KJCL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBA_CZ_ZCHZ_KJCL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This is separate from DeleteUC_SB_SDSNBA_CZ_ZCHZ_KJCL above and calls the DAL's CZWDBH
        /// delete. That DAL method, not the parameter name here, fixes what the string argument
        /// means.
        /// </summary>
        public int DeleteUC_SB_SDSNBA_CZ_ZCHZ_KJCLCZWDBH(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_SDSNBA_CZ_ZCHZ_KJCLCZWDBH(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
