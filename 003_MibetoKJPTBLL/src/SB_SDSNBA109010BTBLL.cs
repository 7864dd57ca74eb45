/*
 * Exposes query, list, filter, insert, update and two kinds of delete for one table, each as a
 * direct call to an owned SB_SDSNBA109010BTDAL. A BaseDalEntity passed to the second constructor
 * is stored and applied to that DAL with SetDALConfig at the start of every method, so the
 * configuration is present before each data access. With no configuration the DAL is called
 * directly. Results and exceptions from the DAL are passed to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 境外所得抵免计算业务处理
    /// </summary>
    public class SB_SDSNBA109010BTBLL : BaseBusiness
    {
        /// <summary>
        /// Configuration sent to the DAL on each call. A null value, whether from the parameterless
        /// constructor or passed in explicitly, means no SetDALConfig call.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// SB_SDSNBA109010BTDAL数据库操作
        /// </summary>
        private SB_SDSNBA109010BTDAL dal = new SB_SDSNBA109010BTDAL();
        public SB_SDSNBA109010BTBLL() { }
        /// <summary>
        /// Keeps the reference only, and the DAL is configured when the first data method runs.
        /// </summary>
        public SB_SDSNBA109010BTBLL(BaseDalEntity baseDALEntity)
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
        /// 查询表境外所得抵免计算表根据GUID 
        /// </summary>
        /// <param name="queryGUID">查询条件GUID</param>
        /// <returns>SB_SDSNBA109010BTEntity实体</returns>
        public SB_SDSNBA109010BTEntity QuerySB_SDSNBA109010BTByGUID(string queryGUID)
        {
            try
            {
                // Applied again each time, so the first method called does not need to be a
                // particular one.
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                SB_SDSNBA109010BTEntity result = dal.QuerySB_SDSNBA109010BTByGUID(queryGUID);
                return result;
            }
            catch (Exception ex)
            {
                // The caught exception is rethrown as the same object, so the caller gets the
                // DAL's type and message.
                throw ex;
            }
        }

        /// <summary>
        /// 查询表境外所得抵免计算表所有信息
        /// </summary>
        /// <returns>SB_SDSNBA109010BTEntity 实体集合</returns>
        public List<SB_SDSNBA109010BTEntity> QuerySB_SDSNBA109010BTAll()
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Loads the entire table into one list in a single call.
                List<SB_SDSNBA109010BTEntity> result = dal.QuerySB_SDSNBA109010BTAll();
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询表境外所得抵免计算表筛选条件查询
        /// </summary>
        /// <param name="entity">筛选值</param>
        /// <returns>SB_SDSNBA109010BTEntity实体集合</returns>
        public List<SB_SDSNBA109010BTEntity> ScreenSB_SDSNBA109010BT(SB_SDSNBA109010BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The entity acts as a filter template, and the matching rules belong to the DAL.
                List<SB_SDSNBA109010BTEntity> result = dal.ScreenSB_SDSNBA109010BT(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入一条境外所得抵免计算表记录
        /// </summary>
        /// <param name="entity">对应的境外所得抵免计算表实体</param>
        public int InsertSB_SDSNBA109010BT(SB_SDSNBA109010BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Whatever int the DAL returns is handed back without interpretation.
                int result = dal.InsertSB_SDSNBA109010BT(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条境外所得抵免计算表记录
        /// </summary>
        /// <param name="entity">对应的境外所得抵免计算表实体</param>
        public int UpdateSB_SDSNBA109010BT(SB_SDSNBA109010BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // The entity is passed on unvalidated, and the DAL determines which record
                // changes.
                int result = dal.UpdateSB_SDSNBA109010BT(entity);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除Entity境外所得抵免计算表对象对应的记录
        /// </summary>
        /// <param name="deleteGUID">删除条件GUID</param>
        public int DeleteSB_SDSNBA109010BT(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // Removes by GUID, and the method below removes by CZWDBH.
                int result = dal.DeleteSB_SDSNBA109010BT(deleteGUID);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除Entity境外所得抵免计算表对象对应的记录
        /// </summary>
        /// <param name="CZWDBH">删除条件CZWDBH</param>
        public int DeleteSB_SDSNBA109010BTByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null) { this.dal.SetDALConfig(this.baseDALEntity); }
                // CZWDBH is not checked before it reaches the DAL, so a null or empty value goes
                // through as is.
                int result = dal.DeleteSB_SDSNBA109010BTByCZWDBH(CZWDBH);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
