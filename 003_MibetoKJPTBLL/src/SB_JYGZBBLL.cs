/*
 * Wraps one SB_JYGZBDAL held by the object and offers lookup by GUID, filtered query, insert,
 * update and delete by GUID on SB_JYGZB rows. No method lists all rows. Each method first passes
 * the constructor's BaseDalEntity to the DAL through SetDALConfig, when one was supplied. It then
 * makes a single DAL call whose result or exception goes straight back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_JYGZB (校验规则表)的业务类.(对外接口)
    /// </summary>
    public class SB_JYGZBBLL : BaseBusiness
    {
        /// <summary>
        /// Set only by the second constructor; while it is null, SetDALConfig is never called.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One instance per BLL object, reused by every method.
        /// </summary>
        private SB_JYGZBDAL dal = new SB_JYGZBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_JYGZBBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_JYGZBBLL(BaseDalEntity baseDALEntity)
        {
            // Stored without checks.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_JYGZB表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_JYGZBEntity QuerySB_JYGZBByGUID(string queryGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's result for the GUID is returned without extra handling.
                return dal.QuerySB_JYGZBByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_JYGZB表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_JYGZBEntity> ScreenSB_JYGZB(SB_JYGZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // All reads beyond the GUID lookup go through this filter, whose criteria the DAL
                // interprets.
                return dal.ScreenSB_JYGZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_JYGZB表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_JYGZB(SB_JYGZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Inserted as given.
                return dal.InsertSB_JYGZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_JYGZB表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_JYGZB(SB_JYGZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL picks the row to change from the entity.
                return dal.UpdateSB_JYGZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_JYGZB表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_JYGZB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID only.
                return dal.DeleteSB_JYGZB(deleteGUID);
            }
            catch (Exception e)
            {
                // Rethrown to the caller; nothing here opens a transaction to roll back.
                throw e;
            }
        }
    }
}
