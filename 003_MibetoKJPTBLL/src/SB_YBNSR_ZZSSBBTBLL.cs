/*
 * Handles lookup by GUID, insert, update and delete for the SB_YBNSR_ZZSSBBT table by passing each
 * call to a SB_YBNSR_ZZSSBBTDAL owned by this object. When a BaseDalEntity was supplied at
 * construction, each method first gives it to the DAL through SetDALConfig, so the work runs on
 * that shared connection and transaction. Results and exceptions pass straight back to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YBNSR_ZZSSBBT的业务类.(对外接口)
    /// </summary>
    public class SB_YBNSR_ZZSSBBTBLL : BaseBusiness
    {
        /// <summary>
        /// Set only by the second constructor and never cleared, so the decision to reconfigure the
        /// DAL is fixed for each instance.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Owned by this BLL alone; a new DAL is created for every BLL object.
        /// </summary>
        private SB_YBNSR_ZZSSBBTDAL dal = new SB_YBNSR_ZZSSBBTDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZSSBBTBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YBNSR_ZZSSBBTBLL(BaseDalEntity baseDALEntity)
        {
            // Stored by reference and handed to the DAL again before each operation.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_YBNSR_ZZSSBBT表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_YBNSR_ZZSSBBTEntity QuerySB_YBNSR_ZZSSBBTByGUID(string queryGUID)
        {
            // The shared settings must reach the DAL before the lookup runs.
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL alone decides what comes back for a GUID with no match.
                return dal.QuerySB_YBNSR_ZZSSBBTByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // The exception is thrown again so the caller can react, for example by rolling
                // back a shared transaction.
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_YBNSR_ZZSSBBT表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YBNSR_ZZSSBBT(SB_YBNSR_ZZSSBBTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Whatever int the DAL returns is passed on unchanged.
                return dal.InsertSB_YBNSR_ZZSSBBT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZSSBBT表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_YBNSR_ZZSSBBT(SB_YBNSR_ZZSSBBTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_YBNSR_ZZSSBBT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZSSBBT表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_YBNSR_ZZSSBBT(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The same configure-then-call order is used here, and the DAL's result is
                // returned without checks.
                return dal.DeleteSB_YBNSR_ZZSSBBT(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
