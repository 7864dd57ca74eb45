/*
 * Gives callers query, filter, insert, update and GUID-delete access to SB_GN2016TBXZEntity
 * records by delegating each request to a DAL object owned by the instance. A configuration object
 * passed to the constructor is held and pushed into the DAL before each operation, so every call
 * uses the same settings without any separate setup step. Without one, the DAL is called with
 * whatever settings it already has. Each method catches exceptions and throws them on unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 2016 大表
    /// </summary>
    public class SB_GN2016TBXZBLL : BaseBusiness
    {
        /// <summary>
        /// The only state that differs between instances. Null means SetDALConfig is never called.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL per BLL instance, reused by all its methods.
        /// </summary>
        SB_GN2016TBXZDAL dal = new SB_GN2016TBXZDAL();
        /// <summary>
        /// Creates an instance whose calls skip the configuration step.
        /// </summary>
        public SB_GN2016TBXZBLL() { }
        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="baseDALEntity">设置进DAL的参数</param>
        public SB_GN2016TBXZBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // A null argument produces the same behaviour as the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // The exception is thrown again, so the caller still receives the DAL's failure.
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID查询2016 大表
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_GN2016TBXZEntity QuerySB_GN2016TBXZByGUID(string queryGUID)
        {
            try
            {
                // Repeated before each delegation so that the stored configuration is in force for
                // the operation that follows.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's entity for queryGUID with no checks in this layer.
                return dal.QuerySB_GN2016TBXZByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有2016 大表
        /// </summary>
        /// <returns></returns>
        public List<SB_GN2016TBXZEntity> QuerySB_GN2016TBXZAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's full result list is returned as is.
                return dal.QuerySB_GN2016TBXZAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选2016 大表
        /// </summary>
        public List<SB_GN2016TBXZEntity> ScreenSB_GN2016TBXZ(SB_GN2016TBXZEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity acts as the filter, and how its fields are matched is left to the
                // DAL.
                return dal.ScreenSB_GN2016TBXZ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入2016 大表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_GN2016TBXZ(SB_GN2016TBXZEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's insert result is forwarded unchanged.
                return dal.InsertSB_GN2016TBXZ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 更新2016 大表
        /// </summary>
        /// <param name="entity">2016 大表类</param>
        /// <returns></returns>
        public int UpdateSB_GN2016TBXZ(SB_GN2016TBXZEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Update follows the same configure-then-delegate steps as insert.
                return dal.UpdateSB_GN2016TBXZ(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID删除2016 大表
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_GN2016TBXZ(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID. There is no CZWDBH-based delete in this class.
                return dal.DeleteSB_GN2016TBXZ(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
