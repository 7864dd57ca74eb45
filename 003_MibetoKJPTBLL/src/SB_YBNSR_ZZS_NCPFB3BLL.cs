/*
 * Sends every request for the SB_YBNSR_ZZS_NCPFB3 table through a private DAL object: lookup by
 * GUID, full listing, filtering by an example entity, insert, update and delete by GUID. If the
 * constructor received a BaseDalEntity, each method passes it into the DAL with SetDALConfig
 * first, so the call shares that connection and transaction with other objects using it. The DAL's
 * results are returned unchanged and its exceptions are rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YBNSR_ZZS_NCPFB3 (农产品核定扣除附表3)的业务类.(对外接口)
    /// </summary>
    public class SB_YBNSR_ZZS_NCPFB3BLL : BaseBusiness
    {
        /// <summary>
        /// Null when the parameterless constructor was used; then the DAL is never given a shared
        /// configuration.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created ahead of the constructor body by its initializer, so each instance has its own
        /// DAL however it was constructed.
        /// </summary>
        private SB_YBNSR_ZZS_NCPFB3DAL dal = new SB_YBNSR_ZZS_NCPFB3DAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZS_NCPFB3BLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YBNSR_ZZS_NCPFB3BLL(BaseDalEntity baseDALEntity)
        {
            // Only saved here; each method applies it to the DAL right before its call. Null here
            // works like the parameterless constructor.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_YBNSR_ZZS_NCPFB3表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_YBNSR_ZZS_NCPFB3Entity QuerySB_YBNSR_ZZS_NCPFB3ByGUID(string queryGUID)
        {
            try
            {
                // Applied on every call, so the shared connection is used no matter which method
                // runs first.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's result for this GUID directly; no empty-GUID or not-found
                // handling exists here.
                return dal.QuerySB_YBNSR_ZZS_NCPFB3ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_NCPFB3表的所有记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB3Entity> QuerySB_YBNSR_ZZS_NCPFB3All()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's list comes back as is, with no filtering or copying.
                return dal.QuerySB_YBNSR_ZZS_NCPFB3All();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_YBNSR_ZZS_NCPFB3表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_YBNSR_ZZS_NCPFB3Entity> ScreenSB_YBNSR_ZZS_NCPFB3(SB_YBNSR_ZZS_NCPFB3Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity acts as the filter, and the DAL decides which of its fields are used.
                return dal.ScreenSB_YBNSR_ZZS_NCPFB3(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_YBNSR_ZZS_NCPFB3表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YBNSR_ZZS_NCPFB3(SB_YBNSR_ZZS_NCPFB3Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_YBNSR_ZZS_NCPFB3(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZS_NCPFB3表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_YBNSR_ZZS_NCPFB3(SB_YBNSR_ZZS_NCPFB3Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_YBNSR_ZZS_NCPFB3(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZS_NCPFB3表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_YBNSR_ZZS_NCPFB3(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The GUID reaches the DAL unchecked; null or empty values are not rejected here.
                return dal.DeleteSB_YBNSR_ZZS_NCPFB3(deleteGUID);
            }
            catch (Exception e)
            {
                // The error goes on to the caller; this class neither logs it nor rolls back a
                // shared transaction.
                throw e;
            }
        }
    }
}
