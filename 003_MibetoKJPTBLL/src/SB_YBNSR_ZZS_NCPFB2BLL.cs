/*
 * Wraps the SB_YBNSR_ZZS_NCPFB2 table's DAL: fetch by GUID, list all rows, filter by example
 * entity, insert, update and delete by GUID. When built with a BaseDalEntity, each method calls
 * SetDALConfig with it before reaching the DAL, so the operation joins the caller's shared
 * connection and transaction. Results are returned as the DAL produces them, and exceptions are
 * rethrown unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YBNSR_ZZS_NCPFB2 (农产品核定扣除附表2)的业务类.(对外接口)
    /// </summary>
    public class SB_YBNSR_ZZS_NCPFB2BLL : BaseBusiness
    {
        /// <summary>
        /// A null value means no method reconfigures the DAL, which then keeps its own settings.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Set by the field initializer before any constructor body runs, so it is available in
        /// both construction paths.
        /// </summary>
        private SB_YBNSR_ZZS_NCPFB2DAL dal = new SB_YBNSR_ZZS_NCPFB2DAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZS_NCPFB2BLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YBNSR_ZZS_NCPFB2BLL(BaseDalEntity baseDALEntity)
        {
            // Stored only; SetDALConfig runs inside each method. A null argument behaves exactly
            // like the parameterless constructor.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_YBNSR_ZZS_NCPFB2表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_YBNSR_ZZS_NCPFB2Entity QuerySB_YBNSR_ZZS_NCPFB2ByGUID(string queryGUID)
        {
            try
            {
                // Repeated in every method so the shared context is applied even when this is the
                // first call on the instance.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's result for this GUID comes back unchanged; no empty-key or missing-row
                // handling is done here.
                return dal.QuerySB_YBNSR_ZZS_NCPFB2ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_NCPFB2表的所有记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB2Entity> QuerySB_YBNSR_ZZS_NCPFB2All()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's list is handed back directly, without filtering, ordering or copying.
                return dal.QuerySB_YBNSR_ZZS_NCPFB2All();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_YBNSR_ZZS_NCPFB2表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_YBNSR_ZZS_NCPFB2Entity> ScreenSB_YBNSR_ZZS_NCPFB2(SB_YBNSR_ZZS_NCPFB2Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is the filter; the DAL decides how its fields turn into conditions.
                return dal.ScreenSB_YBNSR_ZZS_NCPFB2(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_YBNSR_ZZS_NCPFB2表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YBNSR_ZZS_NCPFB2(SB_YBNSR_ZZS_NCPFB2Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's int result is returned as is; the entity is not validated at this
                // layer.
                return dal.InsertSB_YBNSR_ZZS_NCPFB2(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZS_NCPFB2表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_YBNSR_ZZS_NCPFB2(SB_YBNSR_ZZS_NCPFB2Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_YBNSR_ZZS_NCPFB2(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZS_NCPFB2表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_YBNSR_ZZS_NCPFB2(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_YBNSR_ZZS_NCPFB2(deleteGUID);
            }
            catch (Exception e)
            {
                // Failures go back to the caller; no logging or rollback of a shared transaction
                // happens in this class.
                throw e;
            }
        }
    }
}
