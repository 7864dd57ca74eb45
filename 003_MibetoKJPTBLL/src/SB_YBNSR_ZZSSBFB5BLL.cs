/*
 * Forwards query, insert, update, delete-by-GUID and delete-by-CZWDBH requests for
 * SB_YBNSR_ZZSSBFB5 to its own DAL instance. An optional BaseDalEntity, stored by the second
 * constructor, is given to the DAL via SetDALConfig before every request, letting several BLL
 * objects built from one BaseDalEntity act on a single configuration. Each result or exception is
 * handed back untouched.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YBNSR_ZZSSBFB5 (一般纳税人增值税申报（增值税纳税申报表附表5）)的业务类.(对外接口)
    /// </summary>
    public class SB_YBNSR_ZZSSBFB5BLL : BaseBusiness
    {
        /// <summary>
        /// Null unless supplied through the one-argument constructor; checked before each DAL call.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Each BLL object creates its own DAL instance.
        /// </summary>
        private SB_YBNSR_ZZSSBFB5DAL dal = new SB_YBNSR_ZZSSBFB5DAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZSSBFB5BLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YBNSR_ZZSSBFB5BLL(BaseDalEntity baseDALEntity)
        {
            // Stored as given; null here is the same as using the parameterless constructor.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询SB_YBNSR_ZZSSBFB5表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_YBNSR_ZZSSBFB5Entity> ScreenSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5Entity entity)
        {
            try
            {
                // Reapplied on every call, and before the DAL call, so each operation runs with
                // the shared configuration.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The filter entity is forwarded unchecked and the DAL's list is returned
                // directly.
                return dal.ScreenSB_YBNSR_ZZSSBFB5(entity);
            }
            catch (Exception e)
            {
                // Rethrows to the caller; no logging, wrapping or rollback happens here.
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_YBNSR_ZZSSBFB5表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's int result is returned as is.
                return dal.InsertSB_YBNSR_ZZSSBFB5(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZSSBFB5表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_YBNSR_ZZSSBFB5(SB_YBNSR_ZZSSBFB5Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Update goes straight to the DAL, with no validation of the entity here.
                return dal.UpdateSB_YBNSR_ZZSSBFB5(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZSSBFB5表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_YBNSR_ZZSSBFB5(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Null or empty deleteGUID is left for the DAL to handle.
                return dal.DeleteSB_YBNSR_ZZSSBFB5(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作文档编号删除SB_YBNSR_ZZSSBFB5表的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_YBNSR_ZZSSBFB5ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by CZWDBH instead of by GUID, with no check of the value.
                return dal.DeleteSB_YBNSR_ZZSSBFB5ByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
