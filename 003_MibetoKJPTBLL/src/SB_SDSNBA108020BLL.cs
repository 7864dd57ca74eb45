/*
 * Acts as a thin pass-through between callers and a SB_SDSNBA108020DAL for one report table: query
 * by GUID, full list, filtered list, insert, update, and delete by GUID or by CZWDBH. Each method
 * follows the same two steps. It hands the stored BaseDalEntity to the DAL if one exists, then
 * makes a single DAL call and returns its result. The DAL instance lives as long as this object,
 * so configuration pushed by one call stays in place for the next.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 《固定资产研发费用加计扣除明细表》业务处理
    /// </summary>
    public class SB_SDSNBA108020BLL:BaseBusiness
    {
        /// <summary>
        /// Optional DAL configuration. It is null after the parameterless constructor, and every
        /// method skips SetDALConfig while it stays null.
        /// </summary>
        private BaseDalEntity baseDALEntity=null;
        /// <summary>
        /// SB_SDSNBA108020DAL数据库操作
        /// </summary>
        private SB_SDSNBA108020DAL dal = new SB_SDSNBA108020DAL();
        /// <summary>
        /// Leaves the configuration null, so the DAL is used as it was built.
        /// </summary>
        public SB_SDSNBA108020BLL() { }
        public SB_SDSNBA108020BLL(BaseDalEntity baseDALEntity)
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
        /// 查询表《固定资产研发费用加计扣除明细表》根据GUID 
        /// </summary>
        /// <param name="queryGUID">查询条件GUID</param>
        /// <returns>SB_SDSNBA108020Entity实体</returns>
        public SB_SDSNBA108020Entity QuerySB_SDSNBA108020ByGUID(string queryGUID)
        {
            try
            {
                // Runs on every call, so the configuration given at construction is reapplied even
                // if something else changed it on the DAL in between.
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                SB_SDSNBA108020Entity result = dal.QuerySB_SDSNBA108020ByGUID(queryGUID);
                return result;
            }
            catch (Exception ex)
            {
                // The same exception instance is thrown again, without cleanup or added context.
                throw ex;
            }
        }

        /// <summary>
        /// 查询表《固定资产研发费用加计扣除明细表》所有信息
        /// </summary>
        /// <returns>SB_SDSNBA108020Entity 实体集合</returns>
        public List<SB_SDSNBA108020Entity> QuerySB_SDSNBA108020All()
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The full table comes back in one list, and this layer applies no limit.
                List<SB_SDSNBA108020Entity> result = dal.QuerySB_SDSNBA108020All();
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询表《固定资产研发费用加计扣除明细表》筛选条件查询
        /// </summary>
        /// <param name="entity">筛选值</param>
        /// <returns>SB_SDSNBA108020Entity实体集合</returns>
        public List<SB_SDSNBA108020Entity> ScreenSB_SDSNBA108020(SB_SDSNBA108020Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The entity's field values are the filter, and how they are matched is up to the
                // DAL.
                List<SB_SDSNBA108020Entity> result = dal.ScreenSB_SDSNBA108020(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入一条<固定资产研发费用加计扣除明细表>记录
        /// </summary>
        /// <param name="entity">对应的<固定资产研发费用加计扣除明细表>实体</param>
        public int InsertSB_SDSNBA108020(SB_SDSNBA108020Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The insert count or status int from the DAL is returned without inspection.
                int result = dal.InsertSB_SDSNBA108020(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条<固定资产研发费用加计扣除明细表>记录
        /// </summary>
        /// <param name="entity">对应的<固定资产研发费用加计扣除明细表>实体</param>
        public int UpdateSB_SDSNBA108020(SB_SDSNBA108020Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // No validation happens before the update is handed to the DAL.
                int result = dal.UpdateSB_SDSNBA108020(entity);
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
        public int DeleteSB_SDSNBA108020(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Targets records by GUID, and the method below targets them by CZWDBH.
                int result = dal.DeleteSB_SDSNBA108020(deleteGUID);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除Entity<表名称>对象对应的记录
        /// </summary>
        /// <param name="CZWDBH">删除条件CZWDBH</param>
        public int DeleteSB_SDSNBA108020ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // CZWDBH is forwarded unchecked, so a null or empty value reaches the DAL as is.
                int result = dal.DeleteSB_SDSNBA108020ByCZWDBH(CZWDBH);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
