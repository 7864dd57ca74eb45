/*
 * Passes SB_BBMB queries and writes straight to SB_BBMBDAL and returns the DAL's results. Each
 * method first applies the caller's BaseDalEntity through SetDALConfig when one was given, so that
 * call runs on the caller's connection and transaction. Otherwise the DAL keeps its own
 * configuration. Exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_BBMB (报表模板)的业务类.(对外接口)
    /// </summary>
    public class SB_BBMBBLL : BaseBusiness
    {
        /// <summary>
        /// This stays null unless the constructor with a BaseDalEntity is used.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        private SB_BBMBDAL dal = new SB_BBMBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_BBMBBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_BBMBBLL(BaseDalEntity baseDALEntity)
        {
            // The caller keeps ownership of the connection and transaction and is responsible for
            // commit, rollback and close.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询SB_BBMB表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_BBMBEntity> ScreenSB_BBMB(SB_BBMBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // The shared configuration is applied before every DAL call, so it is in place
                    // even for the first call.
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenSB_BBMB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_BBMB表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_BBMB(SB_BBMBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_BBMB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_BBMB表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_BBMB(SB_BBMBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_BBMB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_BBMB表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_BBMB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_BBMB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
