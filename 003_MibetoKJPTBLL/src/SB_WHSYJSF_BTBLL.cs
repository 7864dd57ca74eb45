/*
 * Connects callers to SB_WHSYJSF_BTDAL for SB_WHSYJSF_BT records, offering lookup by GUID, a full
 * list, filtered search, insert, update and delete by GUID. Each object holds its own DAL plus an
 * optional BaseDalEntity. Whenever that entity is set, it is handed to the DAL with SetDALConfig
 * at the top of every method, before the single delegated call. Results and exceptions pass
 * through without change.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;


namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 表名：SB_WHSYJSF_BT
	/// </summary>
	public class SB_WHSYJSF_BTBLL:BaseBusiness
	{
        /// <summary>
        /// Null unless supplied to the constructor. While null, no method calls SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL per instance, used by every method, so settings applied to it remain for later
        /// calls.
        /// </summary>
        SB_WHSYJSF_BTDAL dal = new SB_WHSYJSF_BTDAL();
        /// <summary>
        /// Creates an instance whose DAL is left with its own settings.
        /// </summary>
        public SB_WHSYJSF_BTBLL() { }
        public SB_WHSYJSF_BTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Stored as given; null is accepted and disables configuring the DAL.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据queryGUID查询SB_WHSYJSF_BT
        /// </summary>
        /// <param name="queryGUID">queryGUID</param>
        /// <returns>SB_WHSYJSF_BT数据实体</returns>
        public SB_WHSYJSF_BTEntity QuerySB_WHSYJSF_BTByGUID(string queryGUID)
        {
            try
            {
                // The configuration is sent before the query so the lookup uses it. This step is
                // skipped when the field is null.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's result for this GUID is returned unchanged, whatever it is for an
                // unknown GUID.
                return dal.QuerySB_WHSYJSF_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // No handling at this layer; exceptions reach the caller.
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有的SB_WHSYJSF_BT
        /// </summary>
        /// <returns>SB_WHSYJSF_BT数据实体集</returns>
        public List<SB_WHSYJSF_BTEntity> QuerySB_WHSYJSF_BTAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The list from the DAL is returned unaltered.
                return dal.QuerySB_WHSYJSF_BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选所有的SB_WHSYJSF_BT
        /// </summary>
        /// <returns>SB_WHSYJSF_BT数据实体集</returns>
        public List<SB_WHSYJSF_BTEntity> ScreenSB_WHSYJSF_BT(SB_WHSYJSF_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Forwards the entity as the filter. Which fields count is decided in the DAL.
                return dal.ScreenSB_WHSYJSF_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入SB_WHSYJSF_BT
        /// </summary>
        /// <param name="entity">SB_WHSYJSF_BT数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_WHSYJSF_BT(SB_WHSYJSF_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the insert result from the DAL. A 0 does not throw.
                return dal.InsertSB_WHSYJSF_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改SB_WHSYJSF_BT
        /// </summary>
        /// <param name="entity">SB_WHSYJSF_BT数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_WHSYJSF_BT(SB_WHSYJSF_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL applies the update, and its count is returned directly.
                return dal.UpdateSB_WHSYJSF_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据传进来deleteGUID进行删除
        /// </summary>
        /// <param name="deleteGUID">deleteGUID</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int DeleteSB_WHSYJSF_BT(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // GUID is the only delete key available in this class. The DAL's result is
                // returned as is.
                return dal.DeleteSB_WHSYJSF_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
