/*
 * Provides GUID lookup, insert, update and delete for SB_YBNSR_ZZSHGWSPZDKQD_BT records by
 * forwarding each call to its own SB_YBNSR_ZZSHGWSPZDKQD_BTDAL. Before each call, it hands that
 * DAL the BaseDalEntity given at construction, when that entity is not null. Only the constructor
 * taking a BaseDalEntity exists, so every caller must pass an argument. Null is accepted, and it
 * leaves the DAL as created.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YBNSR_ZZSHGWSPZDKQD_BT (一般纳税人增值税申报（海关进口增值税专用缴款书抵扣清单）表头)的业务类.(对外接口)
    /// </summary>
    public class SB_YBNSR_ZZSHGWSPZDKQD_BTBLL : BaseBusiness
    {
        /// <summary>
        /// This is set only through the constructor. A null value means SetDALConfig is never
        /// called.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// The DAL is created together with this object and reused by all four methods.
        /// </summary>
        private SB_YBNSR_ZZSHGWSPZDKQD_BTDAL dal = new SB_YBNSR_ZZSHGWSPZDKQD_BTDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YBNSR_ZZSHGWSPZDKQD_BTBLL(BaseDalEntity baseDALEntity)
        {
            // No null check is made, so passing null skips configuring the DAL in every method.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_YBNSR_ZZSHGWSPZDKQD_BT表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_YBNSR_ZZSHGWSPZDKQD_BTEntity QuerySB_YBNSR_ZZSHGWSPZDKQD_BTByGUID(string queryGUID)
        {
            try
            {
                // The shared connection and transaction are applied before each call, so the
                // lookup can see rows written earlier in that transaction.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // When no row matches, the DAL's result is returned unchanged.
                return dal.QuerySB_YBNSR_ZZSHGWSPZDKQD_BTByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // No rollback happens here. The owner of the BaseDalEntity handles the failure.
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_YBNSR_ZZSHGWSPZDKQD_BT表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YBNSR_ZZSHGWSPZDKQD_BT(SB_YBNSR_ZZSHGWSPZDKQD_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's int result is passed back as is.
                return dal.InsertSB_YBNSR_ZZSHGWSPZDKQD_BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZSHGWSPZDKQD_BT表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_YBNSR_ZZSHGWSPZDKQD_BT(SB_YBNSR_ZZSHGWSPZDKQD_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is handed over without validation.
                return dal.UpdateSB_YBNSR_ZZSHGWSPZDKQD_BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZSHGWSPZDKQD_BT表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_YBNSR_ZZSHGWSPZDKQD_BT(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // There is no delete by CZWDBH in this class, only by GUID.
                return dal.DeleteSB_YBNSR_ZZSHGWSPZDKQD_BT(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
