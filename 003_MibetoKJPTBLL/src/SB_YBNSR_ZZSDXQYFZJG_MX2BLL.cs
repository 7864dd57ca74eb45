/*
 * Gives read, filter, insert, update and delete access to SB_YBNSR_ZZSDXQYFZJG_MX2 records by
 * passing each call to an SB_YBNSR_ZZSDXQYFZJG_MX2DAL owned by the object. If a BaseDalEntity was
 * given at construction, every method first loads it into the DAL with SetDALConfig, so these
 * operations share the caller's connection and transaction. Without one, the DAL runs as created.
 * Return values come straight from the DAL, and any exception it raises is caught and thrown on to
 * the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YBNSR_ZZSDXQYFZJG_MX2 (一般纳税人增值税申报（抵减企业附征基金2）)的业务类.(对外接口)
    /// </summary>
    public class SB_YBNSR_ZZSDXQYFZJG_MX2BLL : BaseBusiness
    {
        /// <summary>
        /// Optional shared connection and transaction. It is null unless the second constructor
        /// received a non-null entity.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// This DAL is created together with the BLL object and is reused by every method below.
        /// </summary>
        private SB_YBNSR_ZZSDXQYFZJG_MX2DAL dal = new SB_YBNSR_ZZSDXQYFZJG_MX2DAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZSDXQYFZJG_MX2BLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YBNSR_ZZSDXQYFZJG_MX2BLL(BaseDalEntity baseDALEntity)
        {
            // No copy or validation is made. The object keeps the caller's entity by reference.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_YBNSR_ZZSDXQYFZJG_MX2表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_YBNSR_ZZSDXQYFZJG_MX2Entity QuerySB_YBNSR_ZZSDXQYFZJG_MX2ByGUID(string queryGUID)
        {
            try
            {
                // The entity is applied again before each data call. Skipping this step in a new
                // method would leave that method outside the caller's transaction.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL decides what comes back when the GUID matches no row, and that result is
                // returned as is.
                return dal.QuerySB_YBNSR_ZZSDXQYFZJG_MX2ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // No cleanup happens here. Rolling back the shared transaction is left to its
                // owner.
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZSDXQYFZJG_MX2表的全部记录
        /// </summary>
        public List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> QuerySB_YBNSR_ZZSDXQYFZJG_MX2All()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns every row of the table without any filter.
                return dal.QuerySB_YBNSR_ZZSDXQYFZJG_MX2All();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_YBNSR_ZZSDXQYFZJG_MX2表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Filtering rules on the entity's fields live in the DAL. This layer adds none.
                return dal.ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_YBNSR_ZZSDXQYFZJG_MX2表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YBNSR_ZZSDXQYFZJG_MX2(SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's int result is returned without interpretation.
                return dal.InsertSB_YBNSR_ZZSDXQYFZJG_MX2(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZSDXQYFZJG_MX2表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_YBNSR_ZZSDXQYFZJG_MX2(SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The update result comes straight from the DAL.
                return dal.UpdateSB_YBNSR_ZZSDXQYFZJG_MX2(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZSDXQYFZJG_MX2表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_YBNSR_ZZSDXQYFZJG_MX2(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // This removes the row identified by the GUID. Deleting by CZWDBH uses the method
                // below.
                return dal.DeleteSB_YBNSR_ZZSDXQYFZJG_MX2(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作文档编号删除SB_YBNSR_ZZSDXQYFZJG_MX2表的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_YBNSR_ZZSDXQYFZJG_MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The CZWDBH argument is forwarded unchanged, with no check for null or empty
                // values.
                return dal.DeleteSB_YBNSR_ZZSDXQYFZJG_MX2ByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
