/*
 * Provides the business-layer operations on SB_NDGLYWWL007BT rows but carries none of their logic:
 * each method hands its argument to a private SB_NDGLYWWL007BTDAL and returns the outcome. Before
 * each call, the BaseDalEntity given at construction, if any, is applied to that DAL through
 * SetDALConfig. That stored value and the DAL object are the only shared state, and callers need
 * no particular order of calls.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 申报表135_年度关联交易往来列表007_跨境资金流动监测BT表BLL类。
    /// </summary>
    public class SB_NDGLYWWL007BTBLL : BaseBusiness
    {
        /// <summary>
        /// Remains null when the parameterless constructor is used; assigned once otherwise.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// A single DAL instance serving every method of this object.
        /// </summary>
        private SB_NDGLYWWL007BTDAL dal = new SB_NDGLYWWL007BTDAL();
        /// <summary>
        /// 构造函数。
        /// </summary>
        public SB_NDGLYWWL007BTBLL()
        {
        }
        /// <summary>
        /// 构造函数。
        /// </summary>
        public SB_NDGLYWWL007BTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Saves the configuration for later use by the data methods.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		/// <summary>
        /// 按GUID查询实体实例。
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>实体实例。</returns>
        public SB_NDGLYWWL007BTEntity QuerySB_NDGLYWWL007BTByGUID(string queryGUID)
        {
            try
            {
                // Because this field never changes after construction, the branch takes the same
                // path on every call of one instance.
                if (baseDALEntity != null)
                {
                   // Set immediately before the DAL request, never after it.
                   dal.SetDALConfig(baseDALEntity);
                }
                // The result of the DAL lookup is returned directly; queryGUID is not validated
                // here.
                return dal.QuerySB_NDGLYWWL007BTByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // The caller receives any exception from this method.
                throw e;
            }
        }
        /// <summary>
        /// 查询全部SB_NDGLYWWL007BTEntity实体列表
        /// </summary>
        /// <returns>实体列表。</returns>
        public List<SB_NDGLYWWL007BTEntity> QuerySB_NDGLYWWL007BTAll()
        {

            try
            {
                if (baseDALEntity != null)
                {
                   dal.SetDALConfig(baseDALEntity);
                }
                // All rows from the DAL, returned without further handling.
                return dal.QuerySB_NDGLYWWL007BTAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 按实体相关条件查询SB_NDGLYWWL007BT表。
        /// </summary>
        /// <param name="entity">实体实例。</param>
        /// <returns>SB_NDGLYWWL007BT实体列表。</returns>
        public List<SB_NDGLYWWL007BTEntity> ScreenSB_NDGLYWWL007BT(SB_NDGLYWWL007BTEntity entity)
        {

            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // A sample entity whose values the DAL uses to select rows; null is not rejected
                // here.
                return dal.ScreenSB_NDGLYWWL007BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 新增SB_NDGLYWWL007BTEntity。
        /// </summary>
        /// <param name="entity">实体实例。</param>
        /// <returns>int。</returns>
        public int InsertSB_NDGLYWWL007BT(SB_NDGLYWWL007BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                   dal.SetDALConfig(baseDALEntity);
                }
                // The new row's data is passed through unaltered and the DAL's int returned; no
                // defaults are filled in and no duplicate check is made here.
                return dal.InsertSB_NDGLYWWL007BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 更新SB_NDGLYWWL007BTEntity。
        /// </summary>
        /// <param name="entity">实体实例。</param>
        /// <returns>int。</returns>
        public int UpdateSB_NDGLYWWL007BT(SB_NDGLYWWL007BTEntity entity)
        {

            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Update returns the DAL's int as well.
                return dal.UpdateSB_NDGLYWWL007BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除SB_NDGLYWWL007BTEntity。
        /// </summary>
        /// <param name="deleteGUID">deleteGUID。</param>
        /// <returns>int。</returns>
        public int DeleteSB_NDGLYWWL007BT(string deleteGUID)
        {

            try
            {
                if (baseDALEntity != null)
                {
                   dal.SetDALConfig(baseDALEntity);
                }
                // Delete by GUID key.
                return dal.DeleteSB_NDGLYWWL007BT(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		/// <summary>
        /// 按CZWDBH删除SB_NDGLYWWL007BTEntity。
        /// </summary>
        /// <param name="CZWDBH">CZWDBH。</param>
        /// <returns>int。</returns>
        public int DeleteSB_NDGLYWWL007BTByCZWDBH(string CZWDBH)
        {

            try
            {
                if (baseDALEntity != null)
                {
                   dal.SetDALConfig(baseDALEntity);
                }
                // Delete keyed on CZWDBH, passed on as received.
                return dal.DeleteSB_NDGLYWWL007BTByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
