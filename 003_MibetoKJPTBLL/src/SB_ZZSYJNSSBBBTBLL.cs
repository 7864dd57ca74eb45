/*
 * Delegates queries, inserts, updates and GUID-based deletes for table SB_ZZSYJNSSBBBT to one
 * SB_ZZSYJNSSBBBTDAL object. An optional BaseDalEntity, fixed at construction, controls a
 * configuration step: when it is non-null, each method calls SetDALConfig with it before its
 * single DAL call. Return values and exceptions from the DAL pass straight through to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 对表“SB_ZZSYJNSSBBBT”的业务逻辑类（可扩充系统自动生成业务逻辑类的功能）
    /// </summary>
    public class SB_ZZSYJNSSBBBTBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless the one-argument constructor is used; it is never reassigned afterward.
        /// </summary>
        private BaseDalEntity baseDALEntity = null; // 业务数据库实体
        /// <summary>
        /// A single DAL object serves every method of the instance.
        /// </summary>
        private SB_ZZSYJNSSBBBTDAL dal = new SB_ZZSYJNSSBBBTDAL(); //数据处理对象实体
        // 业务类构造函数
        public SB_ZZSYJNSSBBBTBLL()
        { }
        // 传参构造函数
        public SB_ZZSYJNSSBBBTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Accepted as is; a null here means every later call skips SetDALConfig.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // The catch does nothing but rethrow, as in every method of this class.
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_ZZSYJNSSBBBTGUID从数据库表SB_ZZSYJNSSBBBT中查询单条记录
        /// </summary>
        public SB_ZZSYJNSSBBBTEntity QuerySB_ZZSYJNSSBBBTByGUID(string queryGUID)
        {
            try
            {
                // The guard avoids calling SetDALConfig when no entity was provided.
                if (this.baseDALEntity != null)
                {
                    // Re-run on each call, so the DAL is configured before every operation.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's result for this GUID is returned with no check for a missing row.
                return this.dal.QuerySB_ZZSYJNSSBBBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询数据库表SB_ZZSYJNSSBBBT中的所有记录
        /// </summary>
        public List<SB_ZZSYJNSSBBBTEntity> QuerySB_ZZSYJNSSBBBTAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The full list from the DAL is returned unchanged.
                return this.dal.QuerySB_ZZSYJNSSBBBTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件，从数据库表SB_ZZSYJNSSBBBT中查询符合条件的记录
        /// </summary>
        public List<SB_ZZSYJNSSBBBTEntity> ScreenSB_ZZSYJNSSBBBT(SB_ZZSYJNSSBBBTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // The filter entity is forwarded as is; the DAL decides which of its fields
                    // are used.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.ScreenSB_ZZSYJNSSBBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 向数据库表SB_ZZSYJNSSBBBT中添加记录
        /// </summary>
        public int InsertSB_ZZSYJNSSBBBT(SB_ZZSYJNSSBBBTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Neither the entity nor the DAL's int result is altered here.
                return this.dal.InsertSB_ZZSYJNSSBBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改数据库表SB_ZZSYJNSSBBBT中的记录
        /// </summary>
        public int UpdateSB_ZZSYJNSSBBBT(SB_ZZSYJNSSBBBTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.UpdateSB_ZZSYJNSSBBBT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_ZZSYJNSSBBBTGUID删除数据库表SB_ZZSYJNSSBBBT中的单条记录
        /// </summary>
        public int DeleteSB_ZZSYJNSSBBBT(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID directly through the DAL and returns its int result.
                return this.dal.DeleteSB_ZZSYJNSSBBBT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
