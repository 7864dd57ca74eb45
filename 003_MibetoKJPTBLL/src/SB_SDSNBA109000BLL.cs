/*
 * Routes create, read, update and delete requests for one report table to a SB_SDSNBA109000DAL
 * held by this object. Each method runs the same sequence: it hands the DAL any stored
 * BaseDalEntity through SetDALConfig, calls the matching DAL method once, and returns what it
 * gets. The BaseDalEntity is set only by the second constructor, and the DAL is never replaced
 * after the object is built. Errors travel back to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 《境外所得税抵免计算明细表》业务处理
    /// </summary>
    public class SB_SDSNBA109000BLL:BaseBusiness
    {
        /// <summary>
        /// Null unless a configuration was supplied. Every method checks for null before forwarding
        /// it.
        /// </summary>
        private BaseDalEntity baseDALEntity=null;
        /// <summary>
        /// SB_SDSNBA109000DAL数据库操作
        /// </summary>
        private SB_SDSNBA109000DAL dal = new SB_SDSNBA109000DAL();
        /// <summary>
        /// With this constructor no configuration is ever sent to the DAL.
        /// </summary>
        public SB_SDSNBA109000BLL() { }
        public SB_SDSNBA109000BLL(BaseDalEntity baseDALEntity)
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
        /// 查询表《境外所得税抵免计算明细表》根据GUID 
        /// </summary>
        /// <param name="queryGUID">查询条件GUID</param>
        /// <returns>SB_SDSNBA109000Entity实体</returns>
        public SB_SDSNBA109000Entity QuerySB_SDSNBA109000ByGUID(string queryGUID)
        {
            try
            {
                // Sending the configuration on every call keeps each method independent of call
                // order.
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                SB_SDSNBA109000Entity result = dal.QuerySB_SDSNBA109000ByGUID(queryGUID);
                return result;
            }
            catch (Exception ex)
            {
                // The exception is thrown again as the same object, with nothing added.
                throw ex;
            }
        }

        /// <summary>
        /// 查询表《境外所得税抵免计算明细表》所有信息
        /// </summary>
        /// <returns>SB_SDSNBA109000Entity 实体集合</returns>
        public List<SB_SDSNBA109000Entity> QuerySB_SDSNBA109000All()
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Returns every row in one list, without paging at this layer.
                List<SB_SDSNBA109000Entity> result = dal.QuerySB_SDSNBA109000All();
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询表《境外所得税抵免计算明细表》筛选条件查询
        /// </summary>
        /// <param name="entity">筛选值</param>
        /// <returns>SB_SDSNBA109000Entity实体集合</returns>
        public List<SB_SDSNBA109000Entity> ScreenSB_SDSNBA109000(SB_SDSNBA109000Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The DAL decides which of the entity's fields act as filter conditions.
                List<SB_SDSNBA109000Entity> result = dal.ScreenSB_SDSNBA109000(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入一条<境外所得税抵免计算明细表>记录
        /// </summary>
        /// <param name="entity">对应的<境外所得税抵免计算明细表>实体</param>
        public int InsertSB_SDSNBA109000(SB_SDSNBA109000Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The DAL's int result goes back unchanged.
                int result = dal.InsertSB_SDSNBA109000(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条<境外所得税抵免计算明细表>记录
        /// </summary>
        /// <param name="entity">对应的<境外所得税抵免计算明细表>实体</param>
        public int UpdateSB_SDSNBA109000(SB_SDSNBA109000Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // No field checks happen before the update is handed on.
                int result = dal.UpdateSB_SDSNBA109000(entity);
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
        public int DeleteSB_SDSNBA109000(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Uses the GUID key, and the next method uses CZWDBH.
                int result = dal.DeleteSB_SDSNBA109000(deleteGUID);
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
        public int DeleteSB_SDSNBA109000ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // CZWDBH reaches the DAL as given, even when null or empty, and the DAL query
                // decides how many records match it.
                int result = dal.DeleteSB_SDSNBA109000ByCZWDBH(CZWDBH);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
