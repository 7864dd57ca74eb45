/*
 * Passes every read and write for one report table through to a private SB_SDSNBA108010DAL created
 * with this object, without changing inputs or results. Its only state is that DAL and an optional
 * BaseDalEntity. When the BaseDalEntity is set, each method first calls SetDALConfig with it and
 * then makes the data call, so the order within each method is configure, then access. Exceptions
 * from either step reach the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 《外商投资企业基本情况表》业务处理
    /// </summary>
    public class SB_SDSNBA108010BLL:BaseBusiness
    {
        /// <summary>
        /// Set only through the second constructor. While it is null, the DAL runs without any
        /// configuration supplied by this class.
        /// </summary>
        private BaseDalEntity baseDALEntity=null;
        /// <summary>
        /// SB_SDSNBA108010DAL数据库操作
        /// </summary>
        private SB_SDSNBA108010DAL dal = new SB_SDSNBA108010DAL();
        public SB_SDSNBA108010BLL() { }
        /// <summary>
        /// Stores the reference without touching the DAL. Any change made to the same object before
        /// a later call is what SetDALConfig receives.
        /// </summary>
        public SB_SDSNBA108010BLL(BaseDalEntity baseDALEntity)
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
        /// 查询表《外商投资企业基本情况表》根据GUID 
        /// </summary>
        /// <param name="queryGUID">查询条件GUID</param>
        /// <returns>SB_SDSNBA108010Entity实体</returns>
        public SB_SDSNBA108010Entity QuerySB_SDSNBA108010ByGUID(string queryGUID)
        {
            try
            {
                // Comes before the query so that the data call runs with the configuration this
                // object holds.
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The result is not checked for null. A GUID with no match gives back whatever the
                // DAL returns for that case.
                SB_SDSNBA108010Entity result = dal.QuerySB_SDSNBA108010ByGUID(queryGUID);
                return result;
            }
            catch (Exception ex)
            {
                // The caught exception object is thrown again, so this layer neither wraps it nor
                // changes its message.
                throw ex;
            }
        }

        /// <summary>
        /// 查询表《外商投资企业基本情况表》所有信息
        /// </summary>
        /// <returns>SB_SDSNBA108010Entity 实体集合</returns>
        public List<SB_SDSNBA108010Entity> QuerySB_SDSNBA108010All()
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                List<SB_SDSNBA108010Entity> result = dal.QuerySB_SDSNBA108010All();
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询表《外商投资企业基本情况表》筛选条件查询
        /// </summary>
        /// <param name="entity">筛选值</param>
        /// <returns>SB_SDSNBA108010Entity实体集合</returns>
        public List<SB_SDSNBA108010Entity> ScreenSB_SDSNBA108010(SB_SDSNBA108010Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Filtering rules live in the DAL, and this layer hands the entity over as
                // received.
                List<SB_SDSNBA108010Entity> result = dal.ScreenSB_SDSNBA108010(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入一条<外商投资企业基本情况表>记录
        /// </summary>
        /// <param name="entity">对应的<外商投资企业基本情况表>实体</param>
        public int InsertSB_SDSNBA108010(SB_SDSNBA108010Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Returns the DAL's int unchanged, with no interpretation here.
                int result = dal.InsertSB_SDSNBA108010(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条<外商投资企业基本情况表>记录
        /// </summary>
        /// <param name="entity">对应的<外商投资企业基本情况表>实体</param>
        public int UpdateSB_SDSNBA108010(SB_SDSNBA108010Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The entity reaches the DAL without validation.
                int result = dal.UpdateSB_SDSNBA108010(entity);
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
        public int DeleteSB_SDSNBA108010(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Removes by the single GUID key, while the next method removes by CZWDBH instead.
                int result = dal.DeleteSB_SDSNBA108010(deleteGUID);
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
        public int DeleteSB_SDSNBA108010ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // CZWDBH is not checked for null or empty before it reaches the DAL.
                int result = dal.DeleteSB_SDSNBA108010ByCZWDBH(CZWDBH);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
