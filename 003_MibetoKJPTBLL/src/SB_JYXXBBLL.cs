/*
 * Business-layer access to the SB_JYXXB table, where each public method passes its argument
 * unchanged to one SB_JYXXBDAL object and returns whatever that DAL call returns. The only state
 * is the optional BaseDalEntity given to the second constructor. When it is set, every method
 * hands it to the DAL through SetDALConfig just before the read or write, so all calls on one
 * instance run with that same shared entity. Exceptions from the DAL are caught and thrown again
 * without being wrapped, so callers handle the DAL's own exception types.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_JYXXB (校验信息表)的业务类.(对外接口)
    /// </summary>
    public class SB_JYXXBBLL : BaseBusiness
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used. The null check in every method
        /// then skips SetDALConfig, and the DAL runs with whatever configuration it already holds.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL object per business object, shared by all its methods. The shared entity is
        /// reapplied to it before every call instead of once in the constructor.
        /// </summary>
        private SB_JYXXBDAL dal = new SB_JYXXBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_JYXXBBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_JYXXBBLL(BaseDalEntity baseDALEntity)
        {
            // Only the reference is stored here and nothing reaches the DAL yet, so the shared
            // entity must still be usable when a method is called later, not just when this object
            // is built.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_JYXXB表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_JYXXBEntity QuerySB_JYXXBByGUID(string queryGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // Runs on every call before the DAL method, so a supplied shared entity is
                    // always in place before any statement executes.
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_JYXXBByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // The same exception object is thrown again, so the caller receives the DAL's
                // exception type unchanged.
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_JYXXB表的所有记录
        /// </summary>
        public List<SB_JYXXBEntity> QuerySB_JYXXBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_JYXXBAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_JYXXB表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_JYXXBEntity> ScreenSB_JYXXB(SB_JYXXBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenSB_JYXXB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_JYXXB表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_JYXXB(SB_JYXXBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_JYXXB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_JYXXB表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_JYXXB(SB_JYXXBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_JYXXB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_JYXXB表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_JYXXB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_JYXXB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询一个功能（F_GNZJ）的校验信息
        /// </summary>
        /// <param name="GNZJ">功能主键</param>
        public List<SB_JYXXBEntity> ScreenSB_JYXXBByGNZJ(string GNZJ)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The function key goes to the DAL as given, with no null or empty check at this
                // layer. What comes back for an unknown key is whatever list the DAL builds.
                return dal.ScreenSB_JYXXBByGNZJ(GNZJ);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
