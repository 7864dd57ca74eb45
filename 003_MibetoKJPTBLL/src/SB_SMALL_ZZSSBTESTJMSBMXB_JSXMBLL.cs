/*
 * Acts as a thin business layer for table SB_SMALL_ZZSSBTESTJMSBMXB_JSXM, routing each read and
 * write to one SB_SMALL_ZZSSBTESTJMSBMXB_JSXMDAL instance held in a field. A BaseDalEntity can be
 * given at construction. Each public method follows the same order: if that entity is set, pass it
 * to SetDALConfig, then make exactly one DAL call and return its result. Nothing is cached or
 * changed between calls.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 对表“SB_SMALL_ZZSSBTESTJMSBMXB_JSXM”的业务逻辑类（可扩充系统自动生成业务逻辑类的功能）
    /// </summary>
    public class SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless the one-argument constructor received a value. Nothing reassigns it
        /// afterward, so every call on an instance takes the same branch of the null checks below.
        /// </summary>
        private BaseDalEntity baseDALEntity = null; // 业务数据库实体
        /// <summary>
        /// Built once per BLL instance and shared by all of its methods.
        /// </summary>
        private SB_SMALL_ZZSSBTESTJMSBMXB_JSXMDAL dal = new SB_SMALL_ZZSSBTESTJMSBMXB_JSXMDAL(); //数据处理对象实体
        // 业务类构造函数
        public SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL()
        { }
        // 传参构造函数
        public SB_SMALL_ZZSSBTESTJMSBMXB_JSXMBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // No validation is done here; a null argument makes later calls skip configuration
                // entirely.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // This rethrow lets the exception leave unchanged, as every catch in this class
                // does.
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_SMALL_ZZSSBTESTJMSBMXB_JSXMGUID从数据库表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中查询单条记录
        /// </summary>
        public SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID(string queryGUID)
        {
            try
            {
                // An instance made with the parameterless constructor fails this test and calls
                // the DAL without SetDALConfig.
                if (this.baseDALEntity != null)
                {
                    // Reapplied on each call, so it always precedes the DAL method that follows.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Any record-not-found outcome is whatever the DAL returns; this method adds no
                // check of its own.
                return this.dal.QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询数据库表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中的所有记录
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // All rows come back exactly as the DAL returns them; this layer does not trim or
                // sort them.
                return this.dal.QuerySB_SMALL_ZZSSBTESTJMSBMXB_JSXMAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件，从数据库表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中查询符合条件的记录
        /// </summary>
        public List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // Configuration is applied before the screen call so the filter query runs
                    // with the stored entity's setup.
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 向数据库表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中添加记录
        /// </summary>
        public int InsertSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is forwarded untouched, and the DAL's int result becomes this
                // method's return value.
                return this.dal.InsertSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改数据库表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中的记录
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                /// 注意生成时不能随意修改
                return this.dal.UpdateSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_SMALL_ZZSSBTESTJMSBMXB_JSXMGUID删除数据库表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中的单条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // Only the GUID string is forwarded; no existence check is made first.
                return this.dal.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除数据库表SB_SMALL_ZZSSBTESTJMSBMXB_JSXM中的单条记录
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMByCZWDBH(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The parameter named deleteGUID carries the value that is handed to the ByCZWDBH
                // delete.
                return this.dal.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMByCZWDBH(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
