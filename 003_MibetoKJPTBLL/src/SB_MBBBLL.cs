/*
 * Business-layer access to the SB_MBB table with screen, insert, update and delete, each
 * forwarding to one SB_MBBDAL object. If a BaseDalEntity was supplied at construction, it is
 * pushed into the DAL with SetDALConfig at the start of every call. Exceptions from the DAL are
 * rethrown as they are.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_MBB (报表模板行)的业务类.(对外接口)
    /// </summary>
    public class SB_MBBBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless the second constructor supplied it, in which case SetDALConfig is skipped on
        /// every call.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        private SB_MBBDAL dal = new SB_MBBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_MBBBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_MBBBLL(BaseDalEntity baseDALEntity)
        {
            // Stores the shared entity for later use, and every method applies it to the DAL
            // before delegating.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据条件查询SB_MBB表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_MBBEntity> ScreenSB_MBB(SB_MBBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    // Applied again on each call, so the DAL never keeps running with an entity
                    // other than this one.
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenSB_MBB(entity);
            }
            catch (Exception e)
            {
                // Rethrows the DAL's exception object itself instead of wrapping it.
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_MBB表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_MBB(SB_MBBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_MBB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_MBB表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_MBB(SB_MBBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_MBB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_MBB表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_MBB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.DeleteSB_MBB(deleteGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
