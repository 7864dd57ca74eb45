/*
 * Passes SB_GY_JY operations through to one SB_GY_JYDAL held by the object. The operations are
 * lookup by GUID, full list, filtered list, insert, update and delete by GUID. If the constructor
 * received a BaseDalEntity, each method gives it to the DAL through SetDALConfig before its single
 * DAL call. Each method then returns the result or lets the exception go to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_GY_JY (通用报表校验)的业务类.(对外接口)
    /// </summary>
    public class SB_GY_JYBLL : BaseBusiness
    {
        /// <summary>
        /// Set once by the second constructor; while it is null, SetDALConfig is never called.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created with the object and reused by every method.
        /// </summary>
        private SB_GY_JYDAL dal = new SB_GY_JYDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_GY_JYBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_GY_JYBLL(BaseDalEntity baseDALEntity)
        {
            // Stored as given, without checks.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_GY_JY表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_GY_JYEntity QuerySB_GY_JYByGUID(string queryGUID)
        {
            try
            {
                // Applied per call rather than in the constructor, and only when an entity exists.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // A GUID with no row gets no special handling; the DAL's answer is returned.
                return dal.QuerySB_GY_JYByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_GY_JY表的所有记录
        /// </summary>
        public List<SB_GY_JYEntity> QuerySB_GY_JYAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns every row the DAL yields; no filter is added.
                return dal.QuerySB_GY_JYAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_GY_JY表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_GY_JYEntity> ScreenSB_GY_JY(SB_GY_JYEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The criteria come from the entity and are interpreted by the DAL.
                return dal.ScreenSB_GY_JY(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_GY_JY表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_GY_JY(SB_GY_JYEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Inserted as given, with no validation here.
                return dal.InsertSB_GY_JY(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_GY_JY表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_GY_JY(SB_GY_JYEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL chooses which row to update, based on the entity.
                return dal.UpdateSB_GY_JY(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_GY_JY表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_GY_JY(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_GY_JY(deleteGUID);
            }
            catch (Exception e)
            {
                // Rethrown to the caller; this class opens no transaction, so there is nothing to
                // roll back.
                throw e;
            }
        }
    }
}
