/*
 * Provides query by GUID, query of all rows, screen, insert, update and delete for the SB_XXFK
 * table. It does this by forwarding each call to an SB_XXFKDAL owned by the business object.
 * Whenever a BaseDalEntity was supplied at construction, each method first hands it to the DAL
 * through SetDALConfig. Every method returns the DAL's result unchanged and rethrows any
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_XXFK (信息反馈)的业务类.(对外接口)
    /// </summary>
    public class SB_XXFKBLL : BaseBusiness
    {
        /// <summary>
        /// Null for the parameterless constructor, which makes every method skip SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL per business object, used by all six methods.
        /// </summary>
        private SB_XXFKDAL dal = new SB_XXFKDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_XXFKBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_XXFKBLL(BaseDalEntity baseDALEntity)
        {
            // Only stored; the DAL is configured at the start of each method.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_XXFK表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_XXFKEntity QuerySB_XXFKByGUID(string queryGUID)
        {
            try
            {
                // The check repeats per call so the DAL is configured regardless of call order.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_XXFKByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // Throws the caught exception object again instead of returning null.
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_XXFK表的所有记录
        /// </summary>
        public List<SB_XXFKEntity> QuerySB_XXFKAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's complete list with no paging or filtering in this layer.
                return dal.QuerySB_XXFKAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_XXFK表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_XXFKEntity> ScreenSB_XXFK(SB_XXFKEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is the filter and reaches the DAL unchanged, with no validation here.
                return dal.ScreenSB_XXFK(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_XXFK表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_XXFK(SB_XXFKEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_XXFK(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_XXFK表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_XXFK(SB_XXFKEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_XXFK(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_XXFK表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_XXFK(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Removes by GUID; the returned integer comes straight from the DAL.
                return dal.DeleteSB_XXFK(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
