/*
 * Provides query, insert, update and two delete operations for SB_YBNSR_ZZSSBGDZC by calling the
 * matching methods on a DAL object owned by this instance. Before each call it applies an optional
 * BaseDalEntity, given at construction, to the DAL through SetDALConfig, so callers can run
 * several BLL objects on one shared configuration. No checks or conversions are added at this
 * layer.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YBNSR_ZZSSBGDZC (一般纳税人增值税申报（固定资产进项税额抵扣情况表）)的业务类.(对外接口)
    /// </summary>
    public class SB_YBNSR_ZZSSBGDZCBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless given to the second constructor; null skips SetDALConfig in every method.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created per BLL instance and shared by its five methods.
        /// </summary>
        private SB_YBNSR_ZZSSBGDZCDAL dal = new SB_YBNSR_ZZSSBGDZCDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZSSBGDZCBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YBNSR_ZZSSBGDZCBLL(BaseDalEntity baseDALEntity)
        {
            // Kept for the object's lifetime and reapplied before each DAL call.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询SB_YBNSR_ZZSSBGDZC表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_YBNSR_ZZSSBGDZCEntity> ScreenSB_YBNSR_ZZSSBGDZC(SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            try
            {
                // Checked on every call so the DAL is configured before each operation, not just
                // the first.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity goes to the DAL as given, and the DAL's list is returned directly.
                return dal.ScreenSB_YBNSR_ZZSSBGDZC(entity);
            }
            catch (Exception e)
            {
                // The exception is thrown on to the caller unchanged; nothing is logged or undone
                // here.
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_YBNSR_ZZSSBGDZC表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YBNSR_ZZSSBGDZC(SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's int result is passed back unchanged.
                return dal.InsertSB_YBNSR_ZZSSBGDZC(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZSSBGDZC表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_YBNSR_ZZSSBGDZC(SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is forwarded without validation.
                return dal.UpdateSB_YBNSR_ZZSSBGDZC(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZSSBGDZC表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_YBNSR_ZZSSBGDZC(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // deleteGUID is not checked for null or empty here.
                return dal.DeleteSB_YBNSR_ZZSSBGDZC(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作文档编号删除SB_YBNSR_ZZSSBGDZC表的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_YBNSR_ZZSSBGDZCByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by CZWDBH rather than by GUID, forwarding the value unchecked.
                return dal.DeleteSB_YBNSR_ZZSSBGDZCByCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
