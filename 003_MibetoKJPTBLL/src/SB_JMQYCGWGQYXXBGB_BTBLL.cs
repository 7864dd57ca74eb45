/*
 * Wraps a SB_JMQYCGWGQYXXBGB_BTDAL so that each public method first hands it the stored
 * BaseDalEntity, when there is one, and then returns the DAL's result unchanged. The stored
 * configuration is the only state. The constructor fixes it and every call re-applies it, while an
 * instance built without one leaves the DAL on its own settings. Any exception from the DAL is
 * caught and thrown again, so callers receive the same exception object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_JMQYCGWGQYXXBGB_BTBLL : BaseBusiness
    {
        /// <summary>
        /// Configuration pushed into dal before each call. When it is null, the SetDALConfig step
        /// is skipped and dal keeps whatever configuration it already holds.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Single DAL object owned by this instance and shared by all its methods, so configuration
        /// applied in one call is still in place for the next.
        /// </summary>
        SB_JMQYCGWGQYXXBGB_BTDAL dal = new SB_JMQYCGWGQYXXBGB_BTDAL();

        #region 构造函数

        /// <summary>
        /// Leaves baseDALEntity null, so no method of this instance ever calls SetDALConfig.
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_BTBLL()
        {

        }

        /// <summary>
        /// Stores the argument as given; passing null behaves the same as the parameterless
        /// constructor.
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_BTBLL(BaseDalEntity baseDALEntity)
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
        /// 获取《减免企业重大不合格疑点掌握与处理情况检查表》信息实体实例
        /// &lt;param name="queryGUID">查询的《减免企业重大不合格疑点掌握与处理情况检查表》实例的全局唯一标识&gt;
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Applied per call and inside the try, so a failure while configuring comes
                    // back as the same rethrown exception as a failed query.
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JMQYCGWGQYXXBGB_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取《减免企业重大不合格疑点掌握与处理情况检查表》信息实体实例
        /// &lt;param name="queryGUID">查询的《减免企业重大不合格疑点掌握与处理情况检查表》实例的全局唯一标识&gt;
        /// </summary>
        public SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Sends the value to the DAL's SQZBGuid lookup rather than its GUID lookup, so the
                // parameter named queryGUID carries a different key here.
                return dal.QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取《减免企业重大不合格疑点掌握与处理情况检查表》信息实体列表
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_BTEntity> QuerySB_JMQYCGWGQYXXBGB_BTAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JMQYCGWGQYXXBGB_BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询《减免企业重大不合格疑点掌握与处理情况检查表》信息实体列表
        /// </summary>
        public List<SB_JMQYCGWGQYXXBGB_BTEntity> ScreenSB_JMQYCGWGQYXXBGB_BT(SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity acts as the filter; the DAL decides which of its fields take part.
                return dal.ScreenSB_JMQYCGWGQYXXBGB_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 新增《减免企业重大不合格疑点掌握与处理情况检查表》信息
        /// &lt;param name="entity">新增的《减免企业重大不合格疑点掌握与处理情况检查表》实体实例&gt;
        /// </summary>
        public int InsertSB_JMQYCGWGQYXXBGB_BT(SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's int result is passed back without any check, so the caller decides
                // what counts as success.
                return dal.InsertSB_JMQYCGWGQYXXBGB_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改《减免企业重大不合格疑点掌握与处理情况检查表》信息
        /// &lt;param name="entity">修改的《减免企业重大不合格疑点掌握与处理情况检查表》实体实例&gt;
        /// </summary>
        public int UpdateSB_JMQYCGWGQYXXBGB_BT(SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Same configure-then-delegate flow as insert; the update count is returned
                // unchanged.
                return dal.UpdateSB_JMQYCGWGQYXXBGB_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除《减免企业重大不合格疑点掌握与处理情况检查表》信息
        /// &lt;param name="deleteGUID">删除的《减免企业重大不合格疑点掌握与处理情况检查表》实例的全局唯一标识&gt;
        /// </summary>
        public int DeleteSB_JMQYCGWGQYXXBGB_BT(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletes by GUID and returns the DAL's int as is, with no check made in this
                // layer.
                return dal.DeleteSB_JMQYCGWGQYXXBGB_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
