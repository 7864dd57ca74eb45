/*
 * Routes each query, filter, insert, update and delete on SB_GN2016BTEntity records through a
 * single DAL instance created with the object. An optional configuration from the constructor is
 * stored and pushed into the DAL at the start of every method, so the order of calls does not
 * matter. Arguments and results pass through untouched. Any exception from the DAL is caught and
 * thrown again, so it reaches the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 2016 表头
    /// </summary>
    public class SB_GN2016BTBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless the parameterful constructor supplied a value. The null check in each method
        /// relies on this field.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created with the instance and used by every method, so the configuration applied in one
        /// call sits on the same object used by the next.
        /// </summary>
        SB_GN2016BTDAL dal = new SB_GN2016BTDAL();
        /// <summary>
        /// This constructor leaves the DAL unconfigured by this class.
        /// </summary>
        public SB_GN2016BTBLL() { }
        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="baseDALEntity">设置进DAL的参数</param>
        public SB_GN2016BTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // The configuration is only stored here. Applying it waits until an operation
                // runs.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // Catching and rethrowing changes nothing about which exception the caller
                // receives.
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID查询2016 表头
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_GN2016BTEntity QuerySB_GN2016BTByGUID(string queryGUID)
        {
            try
            {
                // The configuration is applied immediately before delegating, in every method.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity the DAL finds for queryGUID is returned directly. Behaviour for a
                // missing GUID depends on the DAL.
                return dal.QuerySB_GN2016BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有2016 表头
        /// </summary>
        /// <returns></returns>
        public List<SB_GN2016BTEntity> QuerySB_GN2016BTAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's list is passed back without filtering or sorting.
                return dal.QuerySB_GN2016BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选2016 表头
        /// </summary>
        public List<SB_GN2016BTEntity> ScreenSB_GN2016BT(SB_GN2016BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The criteria entity is forwarded as is. Matching rules are decided by the DAL.
                return dal.ScreenSB_GN2016BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入2016 表头
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_GN2016BT(SB_GN2016BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Nothing is validated here before the insert.
                return dal.InsertSB_GN2016BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 更新2016 表头
        /// </summary>
        /// <param name="entity">2016 表头类</param>
        /// <returns></returns>
        public int UpdateSB_GN2016BT(SB_GN2016BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's integer result is returned unchanged.
                return dal.UpdateSB_GN2016BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID删除2016 表头
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_GN2016BT(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID. This class has no other delete path.
                return dal.DeleteSB_GN2016BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
