/*
 * Gives callers a business-layer entry point for one report table, but every method simply
 * forwards to an owned SB_SDSNBA108030DAL. If the object was built with a BaseDalEntity, that
 * configuration is sent to the DAL through SetDALConfig at the start of each method before the
 * data call. No method keeps other state, checks its arguments or alters the DAL's result.
 * Exceptions from the DAL are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 《农、林、牧、渔业优惠、抵免税额明细表》业务处理
    /// </summary>
    public class SB_SDSNBA108030BLL:BaseBusiness
    {
        /// <summary>
        /// Holds the configuration for the DAL. It stays null when none is supplied, and then no
        /// SetDALConfig call is made.
        /// </summary>
        private BaseDalEntity baseDALEntity=null;
        /// <summary>
        /// SB_SDSNBA108030DAL数据库操作
        /// </summary>
        private SB_SDSNBA108030DAL dal = new SB_SDSNBA108030DAL();
        public SB_SDSNBA108030BLL() { }
        /// <summary>
        /// Only the reference is saved, and the DAL picks it up on the first data call.
        /// </summary>
        public SB_SDSNBA108030BLL(BaseDalEntity baseDALEntity)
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
        /// 查询表《农、林、牧、渔业优惠、抵免税额明细表》根据GUID 
        /// </summary>
        /// <param name="queryGUID">查询条件GUID</param>
        /// <returns>SB_SDSNBA108030Entity实体</returns>
        public SB_SDSNBA108030Entity QuerySB_SDSNBA108030ByGUID(string queryGUID)
        {
            try
            {
                // Configures the DAL before the query. Without a stored configuration this step is
                // skipped entirely.
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                SB_SDSNBA108030Entity result = dal.QuerySB_SDSNBA108030ByGUID(queryGUID);
                return result;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object itself, so the caller receives the same
                // type and message.
                throw ex;
            }
        }

        /// <summary>
        /// 查询表《农、林、牧、渔业优惠、抵免税额明细表》所有信息
        /// </summary>
        /// <returns>SB_SDSNBA108030Entity 实体集合</returns>
        public List<SB_SDSNBA108030Entity> QuerySB_SDSNBA108030All()
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Everything in the table is loaded into one list in a single DAL call.
                List<SB_SDSNBA108030Entity> result = dal.QuerySB_SDSNBA108030All();
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询表《农、林、牧、渔业优惠、抵免税额明细表》筛选条件查询
        /// </summary>
        /// <param name="entity">筛选值</param>
        /// <returns>SB_SDSNBA108030Entity实体集合</returns>
        public List<SB_SDSNBA108030Entity> ScreenSB_SDSNBA108030(SB_SDSNBA108030Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The entity is used as a filter. Its fields are interpreted inside the DAL, not
                // here.
                List<SB_SDSNBA108030Entity> result = dal.ScreenSB_SDSNBA108030(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入一条<农、林、牧、渔业优惠、抵免税额明细表>记录
        /// </summary>
        /// <param name="entity">对应的<农、林、牧、渔业优惠、抵免税额明细表>实体</param>
        public int InsertSB_SDSNBA108030(SB_SDSNBA108030Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The returned int comes straight from the DAL, and this layer gives it no
                // meaning.
                int result = dal.InsertSB_SDSNBA108030(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条<农、林、牧、渔业优惠、抵免税额明细表>记录
        /// </summary>
        /// <param name="entity">对应的<农、林、牧、渔业优惠、抵免税额明细表>实体</param>
        public int UpdateSB_SDSNBA108030(SB_SDSNBA108030Entity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The entity is not validated before the update.
                int result = dal.UpdateSB_SDSNBA108030(entity);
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
        public int DeleteSB_SDSNBA108030(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Deletion is keyed by GUID, while the method below deletes by CZWDBH.
                int result = dal.DeleteSB_SDSNBA108030(deleteGUID);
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
        public int DeleteSB_SDSNBA108030ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // A null or empty CZWDBH is passed to the DAL without a check, so the DAL query
                // alone decides which records go.
                int result = dal.DeleteSB_SDSNBA108030ByCZWDBH(CZWDBH);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
