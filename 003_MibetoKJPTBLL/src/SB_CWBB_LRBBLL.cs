/*
 * Business-layer pass-through for the SB_CWBB_LRB table: each public method forwards one lookup,
 * list, screen, insert, update or delete to a single SB_CWBB_LRBDAL object and returns its result
 * unchanged. If the instance was built with a BaseDalEntity, every method first hands that entity
 * to the DAL through SetDALConfig, so configuration always comes before the data call. An instance
 * built with the parameterless constructor never calls SetDALConfig. No method here validates or
 * changes its input, and any exception is caught and rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 列表，前端：列表字段 通过_列.aspx 填写配置，配置完成后生成处理程序，不要修改处理象
    /// 表实体：SB_CWBB_LRB
    /// 表解释：财务报表
    /// </summary>
    public class SB_CWBB_LRBBLL : Mibeto.KJPT.BLL.BaseBusiness
    {
        /// <summary>
        /// Optional DAL configuration, set only by the second constructor and checked before every
        /// DAL call; while it is null, SetDALConfig is skipped.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL object per BLL instance, created with the instance and reused by every method,
        /// so SetDALConfig and the data call after it reach the same object.
        /// </summary>
        SB_CWBB_LRBDAL dal = new SB_CWBB_LRBDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_CWBB_LRBBLL()
        {
        }

        /// <summary>
        /// Only stores the configuration; nothing is sent to the DAL until a data method runs.
        /// Passing null behaves the same as the parameterless constructor.
        /// </summary>
        public SB_CWBB_LRBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过GUID精确查询表基本信息
        /// </summary>
        /// <returns></returns>
        public SB_CWBB_LRBEntity QuerySB_CWBB_LRBByGUID(string queryGUID)
        {
            try
            {
                // The configuration is reapplied on every call, before the DAL method, so each
                // call runs under the entity given at construction.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's result is returned as-is; what comes back when no row matches the GUID
                // is decided by the DAL, not by this layer.
                return dal.QuerySB_CWBB_LRBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询表全部信息
        /// </summary>
        /// <returns></returns>
        public List<SB_CWBB_LRBEntity> QuerySB_CWBB_LRBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Same configure-then-call order; the DAL's full list is returned with no
                // filtering or paging added here.
                return dal.QuerySB_CWBB_LRBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过条件模糊查询表到查询实体
        /// </summary>
        /// <returns></returns>
        public List<SB_CWBB_LRBEntity> ScreenSB_CWBB_LRB(SB_CWBB_LRBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity is passed through as the filter; which of its fields take part in the
                // match is up to the DAL.
                return dal.ScreenSB_CWBB_LRB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 向列表插入数据
        /// </summary>
        /// <returns></returns>
        public int InsertSB_CWBB_LRB(SB_CWBB_LRBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity is not checked or filled in before the insert, and the int from the
                // DAL goes back to the caller unread.
                return dal.InsertSB_CWBB_LRB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_CWBB_LRB(SB_CWBB_LRBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The update is forwarded untouched, so the DAL's handling of the entity decides
                // which row changes.
                return dal.UpdateSB_CWBB_LRB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID删除列表记录
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_CWBB_LRB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The GUID goes to the DAL with no trimming or null check.
                return dal.DeleteSB_CWBB_LRB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过CZWD_BH删除列表记录
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_CWBB_ZCFZBbyCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // This calls the SB_CWBB_LRBDAL delete keyed on CZWDBH, so it acts on this class's
                // own table; the argument is forwarded unchanged.
                return dal.DeleteSB_CWBB_LRBByCZWDBH(CZWDBH );
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
