/*
 * Business-layer pass-through for UC_SB_BDEntity records: each public method hands its argument to
 * the UC_SB_BDDAL held in dal and returns that call's result unchanged, covering lookup by GUID,
 * list-all, filtered screening, insert, update and delete. No DAL configuration is applied here,
 * unlike the classes that take a SQLiteBaseDalEntity, and any exception is caught and thrown again
 * to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 设备后台基本信息对应的业务
    /// </summary>
    public class UC_SB_BDBLL : SqlLiteSbDBBusiness
    {
        /// <summary>
        /// Created once per business object and public; the DAL runs with whatever settings it has
        /// by default, because nothing in this class configures it.
        /// </summary>
        public UC_SB_BDDAL dal = new UC_SB_BDDAL();

        /// <summary>
        /// 根据GUID查询设备后台基本信息
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public UC_SB_BDEntity QueryUC_SB_BDByGUID(string queryGUID)
        {
            try
            {
                // The GUID is not checked here, so a null or unknown value reaches the DAL as is.
                return dal.QueryUC_SB_BDByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有的设备后台基本信息
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_BDEntity> QueryUC_SB_BDAll()
        {
            try
            {
                return dal.QueryUC_SB_BDAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选符合条件的设备后台基本信息
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns></returns>
        public List<UC_SB_BDEntity> ScreenUC_SB_BD(UC_SB_BDEntity entity)
        {
            try
            {
                // Which fields of the entity act as filter conditions is decided by the DAL.
                return dal.ScreenUC_SB_BD(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加设备后台基本信息
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns></returns>
        public int InsertUC_SB_BD(UC_SB_BDEntity entity)
        {
            try
            {
                // The integer comes straight from the DAL and is not interpreted at this layer.
                return dal.InsertUC_SB_BD(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改设备后台基本信息
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns></returns>
        public int UpdateUC_SB_BD(UC_SB_BDEntity entity)
        {
            try
            {
                return dal.UpdateUC_SB_BD(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除设备后台基本信息
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_BD(string deleteGUID)
        {
            try
            {
                // Deletion is keyed only by the GUID string.
                return dal.DeleteUC_SB_BD(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }

}
