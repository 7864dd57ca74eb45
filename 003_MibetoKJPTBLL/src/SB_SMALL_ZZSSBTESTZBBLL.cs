/*
 * Wraps SB_SMALL_ZZSSBTESTZBDAL for table SB_SMALL_ZZSSBTESTZB so that callers reach it through
 * the business layer. Each method takes the same path: if a BaseDalEntity was supplied to the
 * constructor, it is passed to SetDALConfig, and then the matching DAL method runs with the
 * caller's argument. That DAL method's return value or exception is passed back as is. The only
 * state is the stored entity and the one DAL object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 对表“SB_SMALL_ZZSSBTESTZB”的业务逻辑类（可扩充系统自动生成业务逻辑类的功能）
    /// </summary>
    public class SB_SMALL_ZZSSBTESTZBBLL : BaseBusiness
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, and that turns every SetDALConfig
        /// call below into a no-op branch.
        /// </summary>
        private BaseDalEntity baseDALEntity = null; // 业务数据库实体
        /// <summary>
        /// A new DAL is created per BLL instance, so separate BLL objects do not share DAL
        /// configuration through this field.
        /// </summary>
        private SB_SMALL_ZZSSBTESTZBDAL dal = new SB_SMALL_ZZSSBTESTZBDAL(); //数据处理对象实体
        // 业务类构造函数
        public SB_SMALL_ZZSSBTESTZBBLL()
        { }
        // 传参构造函数
        public SB_SMALL_ZZSSBTESTZBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Kept as given; null is accepted and simply disables the configuration step.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // The catch only rethrows, so callers see the same exception the assignment would
                // raise.
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_SMALL_ZZSSBTESTZBGUID从数据库表SB_SMALL_ZZSSBTESTZB中查询单条记录
        /// </summary>
        public SB_SMALL_ZZSSBTESTZBEntity QuerySB_SMALL_ZZSSBTESTZBByGUID(string queryGUID)
        {
            try
            {
                // Checked on each call because the parameterless constructor leaves this null.
                if (this.baseDALEntity != null)
                {
                    // Because configuration happens here, immediately before the DAL query, the
                    // query always runs after it.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Whatever the DAL yields for this GUID, record or not, is returned without
                // further checks.
                return this.dal.QuerySB_SMALL_ZZSSBTESTZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询数据库表SB_SMALL_ZZSSBTESTZB中的所有记录
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTZBEntity> QuerySB_SMALL_ZZSSBTESTZBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The full table list is returned as the DAL built it.
                return this.dal.QuerySB_SMALL_ZZSSBTESTZBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件，从数据库表SB_SMALL_ZZSSBTESTZB中查询符合条件的记录
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTZBEntity> ScreenSB_SMALL_ZZSSBTESTZB(SB_SMALL_ZZSSBTESTZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // The filter entity is untouched by this layer; its fields are read only by
                    // the DAL.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.ScreenSB_SMALL_ZZSSBTESTZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 向数据库表SB_SMALL_ZZSSBTESTZB中添加记录
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTZB(SB_SMALL_ZZSSBTESTZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The int returned by the DAL insert passes through unchanged.
                return this.dal.InsertSB_SMALL_ZZSSBTESTZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改数据库表SB_SMALL_ZZSSBTESTZB中的记录
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTZB(SB_SMALL_ZZSSBTESTZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.UpdateSB_SMALL_ZZSSBTESTZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_SMALL_ZZSSBTESTZBGUID删除数据库表SB_SMALL_ZZSSBTESTZB中的单条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTZB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The GUID-based delete runs directly; nothing here confirms that the row exists.
                return this.dal.DeleteSB_SMALL_ZZSSBTESTZB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除数据库表SB_SMALL_ZZSSBTESTZB中的单条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTZBByCZWDBH(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The string named deleteGUID is what the ByCZWDBH delete receives here.
                return this.dal.DeleteSB_SMALL_ZZSSBTESTZBByCZWDBH(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
