/*
 * Every operation on SB_YBNSR_ZZSSBTLJSJJNSSBB (query, insert, update, delete by GUID, delete by
 * CZWDBH) is forwarded to the same-named method of a DAL object created with this instance. If the
 * constructor received a BaseDalEntity, it is applied to the DAL through SetDALConfig before each
 * call, so BLL objects sharing one BaseDalEntity run on one configuration. If not, the DAL is
 * called as is. Results and exceptions are returned without change.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YBNSR_ZZSSBTLJSJJNSSBB (一般纳税人增值税申报（税收实体简径格式申报表）)的业务类.(对外接口)
    /// </summary>
    public class SB_YBNSR_ZZSSBTLJSJJNSSBBBLL : BaseBusiness
    {
        /// <summary>
        /// Null by default; every method tests it before touching the DAL.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// This instance's own DAL, created when the BLL object is constructed.
        /// </summary>
        private SB_YBNSR_ZZSSBTLJSJJNSSBBDAL dal = new SB_YBNSR_ZZSSBTLJSJJNSSBBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZSSBTLJSJJNSSBBBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YBNSR_ZZSSBTLJSJJNSSBBBLL(BaseDalEntity baseDALEntity)
        {
            // No null check: a null argument leaves the object behaving as if built with the
            // parameterless constructor.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询SB_YBNSR_ZZSSBTLJSJJNSSBB表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            try
            {
                // Reapplied per call and placed before the DAL operation, so a change made to the
                // DAL elsewhere is overwritten before this call runs.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Forwards the filter entity unchecked and returns the DAL's list directly.
                return dal.ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(entity);
            }
            catch (Exception e)
            {
                // Rethrows to the caller with no logging, wrapping or rollback.
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_YBNSR_ZZSSBTLJSJJNSSBB表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's int result is returned unchanged.
                return dal.InsertSB_YBNSR_ZZSSBTLJSJJNSSBB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZSSBTLJSJJNSSBB表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_YBNSR_ZZSSBTLJSJJNSSBB(SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The update entity is forwarded as given.
                return dal.UpdateSB_YBNSR_ZZSSBTLJSJJNSSBB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZSSBTLJSJJNSSBB表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_YBNSR_ZZSSBTLJSJJNSSBB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // An empty or null deleteGUID reaches the DAL as is.
                return dal.DeleteSB_YBNSR_ZZSSBTLJSJJNSSBB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作文档编号删除SB_YBNSR_ZZSSBTLJSJJNSSBB表的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_YBNSR_ZZSSBTLJSJJNSSBBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Uses CZWDBH, not a GUID, to pick what to delete, and forwards the value
                // unchecked.
                return dal.DeleteSB_YBNSR_ZZSSBTLJSJJNSSBBByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
