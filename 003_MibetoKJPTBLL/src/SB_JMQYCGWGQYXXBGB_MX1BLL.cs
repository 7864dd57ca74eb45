/*
 * Passes calls for SB_JMQYCGWGQYXXBGB_MX1 records straight to one SB_JMQYCGWGQYXXBGB_MX1DAL,
 * re-applying the stored BaseDalEntity before each call whenever one was supplied. Besides lookup,
 * listing, filtered search, insert, update and delete by GUID, it offers a second delete keyed on
 * CZWDBH. Results and exceptions come back from the DAL unchanged, apart from the
 * catch-and-rethrow in every method.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_JMQYCGWGQYXXBGB_MX1BLL : BaseBusiness
    {
        /// <summary>
        /// Optional configuration. When it is null, every method skips SetDALConfig and the DAL
        /// keeps its current settings.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created together with the BLL and reused by every call, so it is never shared between
        /// two BLL instances.
        /// </summary>
        SB_JMQYCGWGQYXXBGB_MX1DAL dal = new SB_JMQYCGWGQYXXBGB_MX1DAL();

        #region 构造函数

        /// <summary>
        /// No configuration is stored, so SetDALConfig is never called on this instance.
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_MX1BLL()
        {

        }

        /// <summary>
        /// Keeps the reference itself, and it is read again on each call, so later changes to that
        /// BaseDalEntity object are seen by the next call.
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_MX1BLL(BaseDalEntity baseDALEntity)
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
        #endregion

        /// <summary>
        /// 获取《减免企业重大不合格疑点掌握与处理情况-不明项列表》信息实体实例
        /// &lt;param name="queryGUID">查询的《减免企业重大不合格疑点掌握与处理情况-不明项列表》实例的全局唯一标识&gt;
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_MX1Entity QuerySB_JMQYCGWGQYXXBGB_MX1ByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Re-applied on each call so that every DAL operation runs with the stored
                    // configuration.
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JMQYCGWGQYXXBGB_MX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取《减免企业重大不合格疑点掌握与处理情况-不明项列表》信息实体列表
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_MX1Entity> QuerySB_JMQYCGWGQYXXBGB_MX1All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JMQYCGWGQYXXBGB_MX1All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询《减免企业重大不合格疑点掌握与处理情况-不明项列表》信息实体列表
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_MX1Entity> ScreenSB_JMQYCGWGQYXXBGB_MX1(SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Filter criteria travel inside the entity; the DAL chooses which fields it
                // compares.
                return dal.ScreenSB_JMQYCGWGQYXXBGB_MX1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 新增《减免企业重大不合格疑点掌握与处理情况-不明项列表》信息
        /// &lt;param name="entity">新增的《减免企业重大不合格疑点掌握与处理情况-不明项列表》实体实例&gt;
        /// </summary>
        public int InsertSB_JMQYCGWGQYXXBGB_MX1(SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's int as is. No check is made here, so the caller must decide
                // whether the value means success.
                return dal.InsertSB_JMQYCGWGQYXXBGB_MX1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改《减免企业重大不合格疑点掌握与处理情况-不明项列表》信息
        /// &lt;param name="entity">修改的《减免企业重大不合格疑点掌握与处理情况-不明项列表》实体实例&gt;
        /// </summary>
        public int UpdateSB_JMQYCGWGQYXXBGB_MX1(SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The update result passes straight through in the same way as the insert result.
                return dal.UpdateSB_JMQYCGWGQYXXBGB_MX1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除《减免企业重大不合格疑点掌握与处理情况-不明项列表》信息
        /// &lt;param name="deleteGUID">删除的《减免企业重大不合格疑点掌握与处理情况-不明项列表》实例的全局唯一标识&gt;
        /// </summary>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX1(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Keyed on the GUID. DeleteSB_JMQYCGWGQYXXBGB_MX1ByCZWDBH below keys on CZWDBH
                // instead, and it takes its result from the DAL the same way.
                return dal.DeleteSB_JMQYCGWGQYXXBGB_MX1(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除《减免企业重大不合格疑点掌握与处理情况-不明项列表》信息
        /// &lt;param name="CZWDBH">删除的《减免企业重大不合格疑点掌握与处理情况-不明项列表》实例的CZWDBH&gt;
        /// </summary>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX1ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Same configure-then-call flow as the GUID delete, but the DAL receives the
                // CZWDBH value. The DAL decides how many rows go and what int it reports.
                return dal.DeleteSB_JMQYCGWGQYXXBGB_MX1ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
