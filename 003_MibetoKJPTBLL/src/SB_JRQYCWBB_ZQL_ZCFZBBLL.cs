/*
 * Forwards read, filter, insert, update and delete requests for SB_JRQYCWBB_ZQL_ZCFZBEntity
 * records to one DAL object held by the instance. If the constructor received a configuration
 * object, each method pushes it into that DAL through SetDALConfig before delegating, so every
 * operation runs with the same settings and call order does not matter. Records can be removed by
 * GUID or by CZWDBH using identical steps. This class transforms neither inputs nor outputs, and
 * exceptions propagate to the caller unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 行业资产负债表
    /// </summary>
    public class SB_JRQYCWBB_ZQL_ZCFZBBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless provided to the constructor. Each method checks it before calling the DAL.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created once per BLL instance. All of that instance's methods share this DAL object.
        /// </summary>
        SB_JRQYCWBB_ZQL_ZCFZBDAL dal = new SB_JRQYCWBB_ZQL_ZCFZBDAL();
        /// <summary>
        /// Builds an instance that never calls SetDALConfig.
        /// </summary>
        public SB_JRQYCWBB_ZQL_ZCFZBBLL() { }
        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="baseDALEntity">设置进DAL的参数</param>
        public SB_JRQYCWBB_ZQL_ZCFZBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only the reference is stored. The DAL receives it at the start of each
                // operation.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, so the failure is reported to the caller as
                // it occurred.
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID查询行业资产负债表
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_JRQYCWBB_ZQL_ZCFZBEntity QuerySB_JRQYCWBB_ZQL_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                // Reapplied on each call instead of once, so every operation runs with the stored
                // configuration.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's entity for queryGUID without validating the GUID in this
                // layer.
                return dal.QuerySB_JRQYCWBB_ZQL_ZCFZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有行业资产负债表
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_ZQL_ZCFZBEntity> QuerySB_JRQYCWBB_ZQL_ZCFZBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The list is passed back as the DAL built it.
                return dal.QuerySB_JRQYCWBB_ZQL_ZCFZBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选行业资产负债表
        /// </summary>
        public List<SB_JRQYCWBB_ZQL_ZCFZBEntity> ScreenSB_JRQYCWBB_ZQL_ZCFZB(SB_JRQYCWBB_ZQL_ZCFZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The criteria entity is forwarded untouched, and the DAL handles the matching.
                return dal.ScreenSB_JRQYCWBB_ZQL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入行业资产负债表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_JRQYCWBB_ZQL_ZCFZB(SB_JRQYCWBB_ZQL_ZCFZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's integer result for the insert is returned unchanged.
                return dal.InsertSB_JRQYCWBB_ZQL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 更新行业资产负债表
        /// </summary>
        /// <param name="entity">行业资产负债表类</param>
        /// <returns></returns>
        public int UpdateSB_JRQYCWBB_ZQL_ZCFZB(SB_JRQYCWBB_ZQL_ZCFZBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Update takes the same configure-then-delegate path as the other methods.
                return dal.UpdateSB_JRQYCWBB_ZQL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID删除行业资产负债表
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_ZQL_ZCFZB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID. DeleteSB_JRQYCWBB_ZQL_ZCFZBByCZWDBH does the same using CZWDBH.
                return dal.DeleteSB_JRQYCWBB_ZQL_ZCFZB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过CZWDBH删除行业资产负债表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_ZQL_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes using the CZWDBH key after the usual configuration step, and returns the
                // DAL's integer result.
                return dal.DeleteSB_JRQYCWBB_ZQL_ZCFZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
