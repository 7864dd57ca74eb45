/*
 * Wraps one table's data-access object so that callers read and change records through a single
 * business instance. A record is looked up or deleted by its GUID string, filtered by an entity
 * used as criteria, or inserted and updated from an entity. Each public method runs the same two
 * steps: if a BaseDalEntity was given at construction, it is handed to the data-access object, and
 * then the matching data-access method is called and its result is returned as is.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_BD (数据编档)的业务类.(对外接口)
    /// </summary>
    public class SB_BDBLL : BaseBusiness
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used, and every method tests it before
        /// touching the data-access configuration.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created together with this business instance and reused by every method call on it.
        /// </summary>
        private SB_BDDAL dal = new SB_BDDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_BDBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_BDBLL(BaseDalEntity baseDALEntity)
        {
            // Only stored here; it is applied to the data-access object at the start of each
            // method call, not in the constructor.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_BD表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_BDEntity QuerySB_BDByGUID(string queryGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // Applied again on every call, so each call on this instance uses the
                    // connection and transaction carried by the stored entity.
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_BDByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // The exception is thrown on to the caller; no error is swallowed or turned into a
                // return value, so callers must handle data-layer failures themselves.
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_BD表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_BDEntity> ScreenSB_BD(SB_BDEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The criteria entity is passed through unchanged; which of its fields filter the
                // result is decided in the data-access layer.
                return dal.ScreenSB_BD(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_BD表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_BD(SB_BDEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_BD(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_BD表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_BD(SB_BDEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_BD(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_BD表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_BD(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_BD(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
