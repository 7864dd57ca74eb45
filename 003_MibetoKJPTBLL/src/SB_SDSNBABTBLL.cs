/*
 * Forwards query, list, filter, insert, update and GUID-based delete calls for one main table to a
 * SB_SDSNBABTDAL owned by this object. When a BaseDalEntity was given to the second constructor,
 * each method first applies it with SetDALConfig and then makes its single DAL call. The class
 * adds no validation. DAL results and exceptions reach the caller directly.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// SB企业所得税主表BLL层
    /// </summary>
    public class SB_SDSNBABTBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless a configuration was supplied. Each method tests it before passing it to the
        /// DAL.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// SB_SDSNBABTDAL数据库操作
        /// </summary>
        private SB_SDSNBABTDAL dal = new SB_SDSNBABTDAL();
        /// <summary>
        /// Leaves the configuration null, so no SetDALConfig call is ever made.
        /// </summary>
        public SB_SDSNBABTBLL() { }
        public SB_SDSNBABTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询表SB企业所得税主表根据GUID 
        /// </summary>
        /// <param name="queryGUID">查询条件GUID</param>
        /// <returns>SB_SDSNBABTEntity实体</returns>
        public SB_SDSNBABTEntity QuerySB_SDSNBABTByGUID(string queryGUID)
        {
            try
            {
                // Reapplied on every call, so it does not matter which method runs first.
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                SB_SDSNBABTEntity result = dal.QuerySB_SDSNBABTByGUID(queryGUID);
                return result;
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, adding nothing and cleaning up nothing.
                throw ex;
            }
        }

        /// <summary>
        /// 查询表SB企业所得税主表所有信息
        /// </summary>
        /// <returns>SB_SDSNBABTEntity 实体集合</returns>
        public List<SB_SDSNBABTEntity> QuerySB_SDSNBABTAll()
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Returns every row of the table in one list.
                List<SB_SDSNBABTEntity> result = dal.QuerySB_SDSNBABTAll();
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询表SB企业所得税主表筛选条件查询
        /// </summary>
        /// <param name="entity">筛选值</param>
        /// <returns>SB_SDSNBABTEntity实体集合</returns>
        public List<SB_SDSNBABTEntity> ScreenSB_SDSNBABT(SB_SDSNBABTEntity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The entity is the filter template, and the DAL decides how its fields are
                // matched.
                List<SB_SDSNBABTEntity> result = dal.ScreenSB_SDSNBABT(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入一条SB企业所得税主表记录
        /// </summary>
        /// <param name="entity">对应的SB企业所得税主表实体</param>
        public int InsertSB_SDSNBABT(SB_SDSNBABTEntity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The DAL's int goes back to the caller unchanged.
                int result = dal.InsertSB_SDSNBABT(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条SB企业所得税主表记录
        /// </summary>
        /// <param name="entity">对应的SB企业所得税主表实体</param>
        public int UpdateSB_SDSNBABT(SB_SDSNBABTEntity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The entity is forwarded without validation.
                int result = dal.UpdateSB_SDSNBABT(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除Entity<表名称>对象对应的记录
        /// </summary>
        /// <param name="deleteGUID">删除条件GUID</param>
        public int DeleteSB_SDSNBABT(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The GUID is passed on unchecked, so a null or empty value reaches the DAL as is.
                int result = dal.DeleteSB_SDSNBABT(deleteGUID);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
