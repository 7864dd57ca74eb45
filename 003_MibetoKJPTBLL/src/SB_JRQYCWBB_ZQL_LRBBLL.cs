/*
 * Provides query, filter, insert, update and delete operations for SB_JRQYCWBB_ZQL_LRBEntity
 * records. Each operation is forwarded unchanged to a DAL object created with the instance. A
 * configuration object from the constructor, when present, is applied to that DAL at the start of
 * every method, so all operations share the same settings and need no prior setup call. Records
 * can be deleted by GUID or by a CZWDBH value, and both paths use the same steps. Exceptions are
 * caught and thrown again, so they reach the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 行业利润表
    /// </summary>
    public class SB_JRQYCWBB_ZQL_LRBBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless the parameterful constructor set it. The methods test it before each DAL
        /// call.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// This DAL object is created per instance and shared by every method of that instance.
        /// </summary>
        SB_JRQYCWBB_ZQL_LRBDAL dal = new SB_JRQYCWBB_ZQL_LRBDAL();
        /// <summary>
        /// Leaves the configuration null, so the DAL is used as created.
        /// </summary>
        public SB_JRQYCWBB_ZQL_LRBBLL() { }
        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="baseDALEntity">设置进DAL的参数</param>
        public SB_JRQYCWBB_ZQL_LRBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Storing the reference is the constructor's only work. The DAL sees it only when
                // an operation runs.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object to the caller without logging it.
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID查询行业利润表
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_JRQYCWBB_ZQL_LRBEntity QuerySB_JRQYCWBB_ZQL_LRBByGUID(string queryGUID)
        {
            try
            {
                // Applying the configuration on every call keeps each operation on the stored
                // settings, regardless of call order.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's result for queryGUID is returned directly. Empty or unknown GUIDs are
                // handled by the DAL.
                return dal.QuerySB_JRQYCWBB_ZQL_LRBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有行业利润表
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_ZQL_LRBEntity> QuerySB_JRQYCWBB_ZQL_LRBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The list comes back exactly as the DAL built it.
                return dal.QuerySB_JRQYCWBB_ZQL_LRBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选行业利润表
        /// </summary>
        public List<SB_JRQYCWBB_ZQL_LRBEntity> ScreenSB_JRQYCWBB_ZQL_LRB(SB_JRQYCWBB_ZQL_LRBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The criteria entity is passed through, and matching is decided by the DAL.
                return dal.ScreenSB_JRQYCWBB_ZQL_LRB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入行业利润表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_JRQYCWBB_ZQL_LRB(SB_JRQYCWBB_ZQL_LRBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Performs no validation before inserting and returns the DAL's integer unchanged.
                return dal.InsertSB_JRQYCWBB_ZQL_LRB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 更新行业利润表
        /// </summary>
        /// <param name="entity">行业利润表类</param>
        /// <returns></returns>
        public int UpdateSB_JRQYCWBB_ZQL_LRB(SB_JRQYCWBB_ZQL_LRBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The whole entity is forwarded, and the DAL determines which record it updates.
                return dal.UpdateSB_JRQYCWBB_ZQL_LRB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID删除行业利润表
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_ZQL_LRB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID. DeleteSB_JRQYCWBB_ZQL_LRBByCZWDBH uses the same steps with the
                // CZWDBH key.
                return dal.DeleteSB_JRQYCWBB_ZQL_LRB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过CZWDBH删除行业利润表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_ZQL_LRBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Keyed on CZWDBH instead of GUID. The configuration is applied first, just as in
                // every other method.
                return dal.DeleteSB_JRQYCWBB_ZQL_LRBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
