/*
 * Exposes the SB_YBNSR_ZZS_DLQY_CDD_BT table to callers by delegating every request to a private
 * DAL instance. Records can be fetched by GUID, fetched all at once, filtered by an example
 * entity, inserted, updated, and deleted either by GUID or by CZWDBH. Before each call the
 * optional shared BaseDalEntity is pushed into the DAL with SetDALConfig, so several BLL objects
 * constructed with the same BaseDalEntity use one connection and transaction. Results pass through
 * unchanged and exceptions are rethrown.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_YBNSR_ZZS_DLQY_CDD_BT (一般纳税人增值税申报（增值税大连市频率企业减免增值税计算表表头）)的业务类.(对外接口)
    /// </summary>
    public class SB_YBNSR_ZZS_DLQY_CDD_BTBLL : BaseBusiness
    {
        /// <summary>
        /// When this stays null, the DAL is never reconfigured and runs with its own settings.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Each BLL instance owns its DAL; the initializer runs before either constructor, so the
        /// field is always set.
        /// </summary>
        private SB_YBNSR_ZZS_DLQY_CDD_BTDAL dal = new SB_YBNSR_ZZS_DLQY_CDD_BTDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_YBNSR_ZZS_DLQY_CDD_BTBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_YBNSR_ZZS_DLQY_CDD_BTBLL(BaseDalEntity baseDALEntity)
        {
            // Only kept for later; SetDALConfig is called inside each method, not here. A null
            // argument acts like the parameterless constructor.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_YBNSR_ZZS_DLQY_CDD_BT表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_YBNSR_ZZS_DLQY_CDD_BTEntity QuerySB_YBNSR_ZZS_DLQY_CDD_BTByGUID(string queryGUID)
        {
            try
            {
                // The shared context is applied before every DAL call, so the first method used on
                // a new instance already runs inside it.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's result is returned directly; what comes back for an unknown or empty
                // GUID is up to the DAL, and no check is made here.
                return dal.QuerySB_YBNSR_ZZS_DLQY_CDD_BTByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_DLQY_CDD_BT表的全部记录
        /// </summary>
        public List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> QuerySB_YBNSR_ZZS_DLQY_CDD_BTAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's list without filtering, sorting or copying it.
                return dal.QuerySB_YBNSR_ZZS_DLQY_CDD_BTAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_YBNSR_ZZS_DLQY_CDD_BT表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> ScreenSB_YBNSR_ZZS_DLQY_CDD_BT(SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is handed over as the filter; how its fields turn into conditions is
                // decided by the DAL.
                return dal.ScreenSB_YBNSR_ZZS_DLQY_CDD_BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_YBNSR_ZZS_DLQY_CDD_BT表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_BT(SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_YBNSR_ZZS_DLQY_CDD_BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZS_DLQY_CDD_BT表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_BT(SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_YBNSR_ZZS_DLQY_CDD_BT(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_YBNSR_ZZS_DLQY_CDD_BT表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_BT(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_YBNSR_ZZS_DLQY_CDD_BT(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据操作文档编号删除SB_YBNSR_ZZS_DLQY_CDD_BT表的记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_BTCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The CZWDBH argument is passed through unvalidated, so null or empty values reach
                // the DAL as they are.
                return dal.DeleteSB_YBNSR_ZZS_DLQY_CDD_BTCZWDBH(CZWDBH);
            }
            catch (Exception e)
            {
                // Failures surface to the caller unchanged in type; this class does not roll back
                // a shared transaction.
                throw e;
            }
        }
    }
}
