/*
 * Provides the business-layer entry points for table SB_YBNSR_ZZSSBZZSYJSKB, each one delegating
 * to a single SB_YBNSR_ZZSSBZZSYJSKBDAL field. When the constructor has supplied a BaseDalEntity,
 * every method first passes it to SetDALConfig and then makes its own DAL call. Without one, the
 * DAL is called directly. The class holds no other state and changes no data, so behavior depends
 * only on the DAL and that optional entity.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 对表“SB_YBNSR_ZZSSBZZSYJSKB”的业务逻辑类（可扩充系统自动生成业务逻辑类的功能）
    /// </summary>
    public class SB_YBNSR_ZZSSBZZSYJSKBBLL : BaseBusiness
    {
        /// <summary>
        /// Holds the BaseDalEntity from the one-argument constructor, or null otherwise; no method
        /// changes it later.
        /// </summary>
        private BaseDalEntity baseDALEntity = null; // 业务数据库实体
        /// <summary>
        /// Instantiated with the BLL, so configuration applied through SetDALConfig stays with this
        /// instance's DAL object.
        /// </summary>
        private SB_YBNSR_ZZSSBZZSYJSKBDAL dal = new SB_YBNSR_ZZSSBZZSYJSKBDAL(); //数据处理对象实体
        // 业务类构造函数
        public SB_YBNSR_ZZSSBZZSYJSKBBLL()
        { }
        // 传参构造函数
        public SB_YBNSR_ZZSSBZZSYJSKBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Stored without validation; null is allowed and skips configuration in later
                // calls.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception; the other catch blocks here do the same.
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_YBNSR_ZZSSBZZSYJSKBGUID从数据库表SB_YBNSR_ZZSSBZZSYJSKB中查询单条记录
        /// </summary>
        public SB_YBNSR_ZZSSBZZSYJSKBEntity QuerySB_YBNSR_ZZSSBZZSYJSKBByGUID(string queryGUID)
        {
            try
            {
                // Instances built through the parameterless constructor never enter this block.
                if (this.baseDALEntity != null)
                {
                    // Applied anew on each call, always before the DAL method that follows.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's result for this GUID, whether or not a row matched, is returned
                // without inspection.
                return this.dal.QuerySB_YBNSR_ZZSSBZZSYJSKBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询数据库表SB_YBNSR_ZZSSBZZSYJSKB中的所有记录
        /// </summary>
        public List<SB_YBNSR_ZZSSBZZSYJSKBEntity> QuerySB_YBNSR_ZZSSBZZSYJSKBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The table's full list is handed back exactly as the DAL produced it.
                return this.dal.QuerySB_YBNSR_ZZSSBZZSYJSKBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件，从数据库表SB_YBNSR_ZZSSBZZSYJSKB中查询符合条件的记录
        /// </summary>
        public List<SB_YBNSR_ZZSSBZZSYJSKBEntity> ScreenSB_YBNSR_ZZSSBZZSYJSKB(SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // Configuration is done before the screen query, and the criteria entity is
                    // passed on untouched.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.ScreenSB_YBNSR_ZZSSBZZSYJSKB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 向数据库表SB_YBNSR_ZZSSBZZSYJSKB中添加记录
        /// </summary>
        public int InsertSB_YBNSR_ZZSSBZZSYJSKB(SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity goes to the DAL insert as given, and its int result is returned
                // unchanged.
                return this.dal.InsertSB_YBNSR_ZZSSBZZSYJSKB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改数据库表SB_YBNSR_ZZSSBZZSYJSKB中的记录
        /// </summary>
        public int UpdateSB_YBNSR_ZZSSBZZSYJSKB(SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.UpdateSB_YBNSR_ZZSSBZZSYJSKB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_YBNSR_ZZSSBZZSYJSKBGUID删除数据库表SB_YBNSR_ZZSSBZZSYJSKB中的单条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBZZSYJSKB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID with no check first that the record exists.
                return this.dal.DeleteSB_YBNSR_ZZSSBZZSYJSKB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除数据库表SB_YBNSR_ZZSSBZZSYJSKB中的单条记录
        /// </summary>
        public int DeleteSB_YBNSR_ZZSSBZZSYJSKBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Sends the CZWDBH value to the DAL's ByCZWDBH delete and returns the int it gives
                // back.
                return this.dal.DeleteSB_YBNSR_ZZSSBZZSYJSKBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
