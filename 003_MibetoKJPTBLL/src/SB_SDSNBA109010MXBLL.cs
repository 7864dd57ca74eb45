/*
 * Serves as the business-layer wrapper for one detail table and delegates every operation to a
 * SB_SDSNBA109010MXDAL created with this object. Before each DAL call a method forwards the stored
 * BaseDalEntity, if any, through SetDALConfig, which means the configuration fixed at construction
 * governs every call. Inputs are not validated and results are not post-processed. A failure in
 * either the configuration step or the data call propagates to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 《境外所得税抵免计算情况明细表》业务处理
    /// </summary>
    public class SB_SDSNBA109010MXBLL:BaseBusiness
    {
        /// <summary>
        /// Optional configuration for the DAL. While it is null, every method goes straight to the
        /// data call.
        /// </summary>
        private BaseDalEntity baseDALEntity=null;
        /// <summary>
        /// SB_SDSNBA109010MXDAL数据库操作
        /// </summary>
        private SB_SDSNBA109010MXDAL dal = new SB_SDSNBA109010MXDAL();
        public SB_SDSNBA109010MXBLL() { }
        /// <summary>
        /// Saves the reference only. Later changes made to the same object are what the DAL
        /// receives on the next call.
        /// </summary>
        public SB_SDSNBA109010MXBLL(BaseDalEntity baseDALEntity)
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
        /// 查询表《境外所得税抵免计算情况明细表》根据GUID 
        /// </summary>
        /// <param name="queryGUID">查询条件GUID</param>
        /// <returns>SB_SDSNBA109010MXEntity实体</returns>
        public SB_SDSNBA109010MXEntity QuerySB_SDSNBA109010MXByGUID(string queryGUID)
        {
            try
            {
                // Runs before the query so the DAL works with this object's configuration.
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                SB_SDSNBA109010MXEntity result = dal.QuerySB_SDSNBA109010MXByGUID(queryGUID);
                return result;
            }
            catch (Exception ex)
            {
                // The same exception instance is thrown on to the caller, without wrapping.
                throw ex;
            }
        }

        /// <summary>
        /// 查询表《境外所得税抵免计算情况明细表》所有信息
        /// </summary>
        /// <returns>SB_SDSNBA109010MXEntity 实体集合</returns>
        public List<SB_SDSNBA109010MXEntity> QuerySB_SDSNBA109010MXAll()
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The whole table comes back in one list, with no limit applied at this layer.
                List<SB_SDSNBA109010MXEntity> result = dal.QuerySB_SDSNBA109010MXAll();
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询表《境外所得税抵免计算情况明细表》筛选条件查询
        /// </summary>
        /// <param name="entity">筛选值</param>
        /// <returns>SB_SDSNBA109010MXEntity实体集合</returns>
        public List<SB_SDSNBA109010MXEntity> ScreenSB_SDSNBA109010MX(SB_SDSNBA109010MXEntity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Which fields of the entity take part in filtering is decided in the DAL.
                List<SB_SDSNBA109010MXEntity> result = dal.ScreenSB_SDSNBA109010MX(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入一条《境外所得税抵免计算情况明细表》记录
        /// </summary>
        /// <param name="entity">对应的《境外所得税抵免计算情况明细表》实体</param>
        public int InsertSB_SDSNBA109010MX(SB_SDSNBA109010MXEntity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The DAL's int is returned as received.
                int result = dal.InsertSB_SDSNBA109010MX(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条《境外所得税抵免计算情况明细表》记录
        /// </summary>
        /// <param name="entity">对应的《境外所得税抵免计算情况明细表》实体</param>
        public int UpdateSB_SDSNBA109010MX(SB_SDSNBA109010MXEntity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The update is handed to the DAL with no checks on the entity.
                int result = dal.UpdateSB_SDSNBA109010MX(entity);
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
        public int DeleteSB_SDSNBA109010MX(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Deletes by GUID, while the next method deletes by CZWDBH.
                int result = dal.DeleteSB_SDSNBA109010MX(deleteGUID);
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
        public int DeleteSB_SDSNBA109010MXByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // A null or empty CZWDBH is forwarded unchecked, and the DAL query alone
                // determines what gets removed.
                int result = dal.DeleteSB_SDSNBA109010MXByCZWDBH(CZWDBH);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
