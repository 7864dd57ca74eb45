/*
 * Delegates every query, filter, insert, update and delete for SB_JRQYCWBB_ZQL_XJLLBEntity records
 * to a DAL object that the instance creates for itself. An optional configuration from the
 * constructor is stored and applied to the DAL at the start of each method, so no operation
 * depends on another having run first. Deletes can use a GUID or a CZWDBH value, and both follow
 * the same steps. Results and exceptions pass back to the caller unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 行业现金流量表
    /// </summary>
    public class SB_JRQYCWBB_ZQL_XJLLBBLL : BaseBusiness
    {
        /// <summary>
        /// Set only through the parameterful constructor. While it is null, the configuration step
        /// is skipped everywhere.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// A DAL instance is created per BLL object and reused by all of its methods.
        /// </summary>
        SB_JRQYCWBB_ZQL_XJLLBDAL dal = new SB_JRQYCWBB_ZQL_XJLLBDAL();
        /// <summary>
        /// Leaves baseDALEntity null, so the DAL keeps the settings it already has.
        /// </summary>
        public SB_JRQYCWBB_ZQL_XJLLBBLL() { }
        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="baseDALEntity">设置进DAL的参数</param>
        public SB_JRQYCWBB_ZQL_XJLLBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // The configuration is just stored. Each method later passes it to SetDALConfig.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // The original exception object is rethrown to the caller, and no state is
                // reverted here.
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID查询行业现金流量表
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_JRQYCWBB_ZQL_XJLLBEntity QuerySB_JRQYCWBB_ZQL_XJLLBByGUID(string queryGUID)
        {
            try
            {
                // Checked and applied on every call, so each operation uses the stored
                // configuration.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is returned exactly as the DAL finds it for queryGUID. How missing
                // records are represented is up to the DAL.
                return dal.QuerySB_JRQYCWBB_ZQL_XJLLBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有行业现金流量表
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_ZQL_XJLLBEntity> QuerySB_JRQYCWBB_ZQL_XJLLBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's list is returned as is.
                return dal.QuerySB_JRQYCWBB_ZQL_XJLLBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选行业现金流量表
        /// </summary>
        public List<SB_JRQYCWBB_ZQL_XJLLBEntity> ScreenSB_JRQYCWBB_ZQL_XJLLB(SB_JRQYCWBB_ZQL_XJLLBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The fields of entity are the filter, and the DAL decides how they are matched.
                return dal.ScreenSB_JRQYCWBB_ZQL_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入行业现金流量表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_JRQYCWBB_ZQL_XJLLB(SB_JRQYCWBB_ZQL_XJLLBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // No checks happen before insert. The DAL's integer result is returned unchanged.
                return dal.InsertSB_JRQYCWBB_ZQL_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 更新行业现金流量表
        /// </summary>
        /// <param name="entity">行业现金流量表类</param>
        /// <returns></returns>
        public int UpdateSB_JRQYCWBB_ZQL_XJLLB(SB_JRQYCWBB_ZQL_XJLLBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is forwarded whole for the update, and the DAL's integer result comes
                // back as given.
                return dal.UpdateSB_JRQYCWBB_ZQL_XJLLB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID删除行业现金流量表
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_ZQL_XJLLB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID. Compare the CZWDBH variant, which follows the same steps.
                return dal.DeleteSB_JRQYCWBB_ZQL_XJLLB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过CZWDBH删除行业现金流量表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_ZQL_XJLLBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by CZWDBH, configuring the DAL first exactly as the other methods do.
                return dal.DeleteSB_JRQYCWBB_ZQL_XJLLBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
