/*
 * Exposes table SB_SMALL_ZZSSBZB to callers by delegating every operation to a single
 * SB_SMALL_ZZSSBZBDAL held for the life of the instance. An optional BaseDalEntity from the
 * constructor decides whether SetDALConfig runs: when it is non-null, each method configures the
 * DAL first and only then issues its query or write. Arguments, results and exceptions pass
 * through with no transformation in this layer.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 对表“SB_SMALL_ZZSSBZB”的业务逻辑类（可扩充系统自动生成业务逻辑类的功能）
    /// </summary>
    public class SB_SMALL_ZZSSBZBBLL : BaseBusiness
    {
        /// <summary>
        /// Assigned only in the one-argument constructor, so whether it is null is fixed for the
        /// whole life of the instance.
        /// </summary>
        private BaseDalEntity baseDALEntity = null; // 业务数据库实体
        /// <summary>
        /// Every method on the instance works through this one DAL object.
        /// </summary>
        private SB_SMALL_ZZSSBZBDAL dal = new SB_SMALL_ZZSSBZBDAL(); //数据处理对象实体
        // 业务类构造函数
        public SB_SMALL_ZZSSBZBBLL()
        { }
        // 传参构造函数
        public SB_SMALL_ZZSSBZBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Null is stored as readily as a real entity, and it leaves the DAL unconfigured
                // by this class.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // The exception is rethrown as is; every catch in this file does only this.
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_SMALL_ZZSSBZBGUID从数据库表SB_SMALL_ZZSSBZB中查询单条记录
        /// </summary>
        public SB_SMALL_ZZSSBZBEntity QuerySB_SMALL_ZZSSBZBByGUID(string queryGUID)
        {
            try
            {
                // The guard skips configuration for instances built with the parameterless
                // constructor.
                if (this.baseDALEntity != null)
                {
                    // Repeated before each DAL call, so the configuration is in place whichever
                    // method runs first.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // No check for a missing row is made here; the DAL's return value goes straight
                // back.
                return this.dal.QuerySB_SMALL_ZZSSBZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询数据库表SB_SMALL_ZZSSBZB中的所有记录
        /// </summary>
        public List<SB_SMALL_ZZSSBZBEntity> QuerySB_SMALL_ZZSSBZBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's list for the whole table is passed back unaltered.
                return this.dal.QuerySB_SMALL_ZZSSBZBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件，从数据库表SB_SMALL_ZZSSBZB中查询符合条件的记录
        /// </summary>
        public List<SB_SMALL_ZZSSBZBEntity> ScreenSB_SMALL_ZZSSBZB(SB_SMALL_ZZSSBZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // Configuration precedes the screening call; the entity's fields are read only
                    // by the DAL.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.ScreenSB_SMALL_ZZSSBZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 向数据库表SB_SMALL_ZZSSBZB中添加记录
        /// </summary>
        public int InsertSB_SMALL_ZZSSBZB(SB_SMALL_ZZSSBZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity goes to the DAL insert as given, and the DAL's int result is
                // returned.
                return this.dal.InsertSB_SMALL_ZZSSBZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改数据库表SB_SMALL_ZZSSBZB中的记录
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBZB(SB_SMALL_ZZSSBZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.UpdateSB_SMALL_ZZSSBZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_SMALL_ZZSSBZBGUID删除数据库表SB_SMALL_ZZSSBZB中的单条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBZB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Forwards the GUID for deletion without checking first that the row exists.
                return this.dal.DeleteSB_SMALL_ZZSSBZB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除数据库表SB_SMALL_ZZSSBZB中的单条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBZBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Here, unlike the GUID-based delete, the parameter is named CZWDBH and goes
                // unchanged to the ByCZWDBH delete.
                return this.dal.DeleteSB_SMALL_ZZSSBZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
