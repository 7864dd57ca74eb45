/*
 * Business-layer access to the SB_SBZB table, offering lookup by GUID, full listing, filtered
 * screening, insert, update and delete through one SB_SBZBDAL object. The optional BaseDalEntity
 * from the constructor is handed to the DAL via SetDALConfig before every call, so all operations
 * on an instance share it. Inputs go to the DAL as given, and its return values and exceptions
 * reach the caller as they are.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 数据表:SB_SBZB (SB_SBZB 申报总表)的业务类.(对外接口)
    /// </summary>
    public class SB_SBZBBLL : BaseBusiness
    {
        /// <summary>
        /// Null with the parameterless constructor. Methods then call the DAL without first calling
        /// SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        private SB_SBZBDAL dal = new SB_SBZBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_SBZBBLL()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">共用的连接和事务</param>
        public SB_SBZBBLL(BaseDalEntity baseDALEntity)
        {
            // Stores the shared entity. Each method below applies it to the DAL at call time.
            this.baseDALEntity = baseDALEntity;
        }

        /// <summary>
        /// 根据GUID查询SB_SBZB表的某条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        public SB_SBZBEntity QuerySB_SBZBByGUID(string queryGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.QuerySB_SBZBByGUID(queryGUID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_SBZB表的全部记录
        /// </summary>
        public List<SB_SBZBEntity> QuerySB_SBZBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Takes no filter and returns the DAL's full list for the table, so its size
                // depends only on the table contents.
                return dal.QuerySB_SBZBAll();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条件查询SB_SBZB表的记录
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_SBZBEntity> ScreenSB_SBZB(SB_SBZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.ScreenSB_SBZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入SB_SBZB表记录
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_SBZB(SB_SBZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_SBZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改SB_SBZB表对应记录内容
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_SBZB(SB_SBZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.UpdateSB_SBZB(entity);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_SBZB表的某条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_SBZB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The GUID goes to the DAL unchecked, and the int result is returned unchanged.
                return dal.DeleteSB_SBZB(deleteGUID);
            }
            catch (Exception e)
            {
                // The caught exception object is thrown again, so the caller gets the DAL's
                // exception type.
                throw e;
            }
        }
    }
}
