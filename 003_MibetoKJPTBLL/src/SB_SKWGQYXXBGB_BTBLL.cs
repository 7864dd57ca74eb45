/*
 * Gives the SB_SKWGQYXXBGB_BT table a query, screen, insert, update and delete interface by
 * forwarding each call to a single SB_SKWGQYXXBGB_BTDAL held by the object. Before each forwarded
 * call, a BaseDalEntity supplied at construction is passed to the DAL with SetDALConfig. Several
 * business objects built with the same BaseDalEntity can therefore give their DALs the same
 * connection and transaction settings. Results and exceptions from the DAL go back to the caller
 * unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_SKWGQYXXBGB_BT的业务类.(对外接口)
    /// </summary>
    public class SB_SKWGQYXXBGB_BTBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless the second constructor was used; a null value makes every method skip
        /// SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL per business object, reused by all six methods.
        /// </summary>
        private SB_SKWGQYXXBGB_BTDAL dal = new SB_SKWGQYXXBGB_BTDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_SKWGQYXXBGB_BTBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_SKWGQYXXBGB_BTBLL(BaseDalEntity baseDALEntity)
        {
            // Kept for later; nothing is sent to the DAL until a method runs.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_SKWGQYXXBGB_BT表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_SKWGQYXXBGB_BTEntity QuerySB_SKWGQYXXBGB_BTByGUID(string queryGUID)
        {
            try
            {
                // Checked on each call rather than once, so the order in which methods are called
                // does not matter for configuration.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_SKWGQYXXBGB_BTByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // The exception is thrown again as the same object; no fallback value is returned.
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_SKWGQYXXBGB_BT表的全部记录
        /// </summary>
        public List<SB_SKWGQYXXBGB_BTEntity> QuerySB_SKWGQYXXBGB_BTAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's list as is; this layer does no filtering or sorting.
                return dal.QuerySB_SKWGQYXXBGB_BTAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_SKWGQYXXBGB_BT表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_SKWGQYXXBGB_BTEntity> ScreenSB_SKWGQYXXBGB_BT(SB_SKWGQYXXBGB_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity acts as the filter and is passed through without validation, so a
                // null entity reaches the DAL as null.
                return dal.ScreenSB_SKWGQYXXBGB_BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_SKWGQYXXBGB_BT表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_SKWGQYXXBGB_BT(SB_SKWGQYXXBGB_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_SKWGQYXXBGB_BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_SKWGQYXXBGB_BT表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_SKWGQYXXBGB_BT(SB_SKWGQYXXBGB_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_SKWGQYXXBGB_BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_SKWGQYXXBGB_BT表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_SKWGQYXXBGB_BT(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID only; this class has no delete keyed on another column.
                return dal.DeleteSB_SKWGQYXXBGB_BT(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
