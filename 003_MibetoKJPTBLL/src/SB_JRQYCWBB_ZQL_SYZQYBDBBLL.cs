/*
 * Wraps a DAL object so that callers can read, filter, insert, update and delete
 * SB_JRQYCWBB_ZQL_SYZQYBDBEntity records. Deletes can be keyed on either a GUID or a CZWDBH value.
 * Whenever a configuration was passed to the constructor, each method hands it to the DAL through
 * SetDALConfig immediately before delegating, so the DAL always works with the stored settings.
 * Arguments and results cross this layer unchanged. A failure inside the DAL surfaces to the
 * caller as the same exception object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 行业所有者权益变动表
    /// </summary>
    public class SB_JRQYCWBB_ZQL_SYZQYBDBBLL : BaseBusiness
    {
        /// <summary>
        /// Filled only by the parameterful constructor. Null disables the SetDALConfig step in
        /// every method.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Each BLL instance owns a separate DAL object, and all of its methods use it.
        /// </summary>
        SB_JRQYCWBB_ZQL_SYZQYBDBDAL dal = new SB_JRQYCWBB_ZQL_SYZQYBDBDAL();
        /// <summary>
        /// An instance built this way calls the DAL without first configuring it.
        /// </summary>
        public SB_JRQYCWBB_ZQL_SYZQYBDBBLL() { }
        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="baseDALEntity">设置进DAL的参数</param>
        public SB_JRQYCWBB_ZQL_SYZQYBDBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Nothing is applied yet. The stored reference is pushed into the DAL on each
                // later call.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again unchanged, so callers still get the
                // original failure object.
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID查询行业所有者权益变动表
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_JRQYCWBB_ZQL_SYZQYBDBEntity QuerySB_JRQYCWBB_ZQL_SYZQYBDBByGUID(string queryGUID)
        {
            try
            {
                // Reapplied before every operation, so the setting holds no matter which method
                // runs first.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity for queryGUID comes straight from the DAL. A GUID that matches
                // nothing is handled there.
                return dal.QuerySB_JRQYCWBB_ZQL_SYZQYBDBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有行业所有者权益变动表
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> QuerySB_JRQYCWBB_ZQL_SYZQYBDBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's full list without any reordering.
                return dal.QuerySB_JRQYCWBB_ZQL_SYZQYBDBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选行业所有者权益变动表
        /// </summary>
        public List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The criteria entity goes to the DAL unchanged, and this layer adds no
                // conditions.
                return dal.ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入行业所有者权益变动表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_JRQYCWBB_ZQL_SYZQYBDB(SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The integer result of the insert is returned as the DAL gives it.
                return dal.InsertSB_JRQYCWBB_ZQL_SYZQYBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 更新行业所有者权益变动表
        /// </summary>
        /// <param name="entity">行业所有者权益变动表类</param>
        /// <returns></returns>
        public int UpdateSB_JRQYCWBB_ZQL_SYZQYBDB(SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Update runs through the same sequence of configuring and then delegating.
                return dal.UpdateSB_JRQYCWBB_ZQL_SYZQYBDB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID删除行业所有者权益变动表
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_ZQL_SYZQYBDB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID. The CZWDBH method below differs only in its key.
                return dal.DeleteSB_JRQYCWBB_ZQL_SYZQYBDB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过CZWDBH删除行业所有者权益变动表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_ZQL_SYZQYBDBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by CZWDBH, with the same steps as the GUID delete, and returns the DAL's
                // integer result.
                return dal.DeleteSB_JRQYCWBB_ZQL_SYZQYBDBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
