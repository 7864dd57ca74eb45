/*
 * Relays single-row lookups, full reads, filtered reads, inserts, updates and deletes for
 * SB_NDGLYWWL009HJ rows to one SB_NDGLYWWL009HJDAL object, adding no rules of its own. Each method
 * first applies the BaseDalEntity supplied to the constructor, when present, through
 * dal.SetDALConfig, and then calls the matching data-layer method. If the parameterless
 * constructor was used, nothing is applied and the data layer works with its own settings.
 * Exceptions raised below are caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// SB_NDGLYWWL009HJ表业务逻辑层
    /// </summary>
    public class SB_NDGLYWWL009HJBLL : BaseBusiness
    {
        /// <summary>
        /// Settings shared by all calls of this instance; null means the data layer is never
        /// configured here.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created once per instance and reused by every method after it has been configured.
        /// </summary>
        private SB_NDGLYWWL009HJDAL dal = new SB_NDGLYWWL009HJDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_NDGLYWWL009HJBLL()
        {
        }


        /// <summary>
        /// 基于Entity的构造函数
        /// </summary>
        /// <param name="baseDALEntity">Entity类型的数据库信息</param>
        public SB_NDGLYWWL009HJBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // The reference is only stored; it takes effect on the first method call, and null
                // acts like the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据GUID查询SB_NDGLYWWL009HJ表中一行数据
        /// </summary>
        /// <param name="queryGUID">GUID查询条件</param>
        /// <returns>根据GUID返回SB_NDGLYWWL009HJ表查询到的Entity</returns>
        public SB_NDGLYWWL009HJEntity QuerySB_NDGLYWWL009HJByGUID(string queryGUID)
        {
            try
            {
                // Applying the settings before each call keeps every operation on the connection
                // settings this instance was built with.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns the data layer's result for the GUID; the result when no row is found is
                // decided there.
                return dal.QuerySB_NDGLYWWL009HJByGUID(queryGUID);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 查询SB_NDGLYWWL009HJ表中所有数据
        /// </summary>
        /// <returns>返回SB_NDGLYWWL009HJ表所有数据的List<SB_NDGLYWWL009HJEntity></returns>
        public List<SB_NDGLYWWL009HJEntity> QuerySB_NDGLYWWL009HJAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Hands back the data layer's list without sorting or filtering it.
                return dal.QuerySB_NDGLYWWL009HJAll();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 筛选SB_NDGLYWWL009HJ表中所有数据
        /// </summary>
        /// <param name="entity">筛选条件实体</param>
        /// <returns>返回筛选数据的结果集</returns>
        public List<SB_NDGLYWWL009HJEntity> ScreenSB_NDGLYWWL009HJ(SB_NDGLYWWL009HJEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity passed in holds the filter values; SB_NDGLYWWL009HJDAL decides how
                // rows are matched.
                return dal.ScreenSB_NDGLYWWL009HJ(entity);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        /// <summary>
        /// 往SB_NDGLYWWL009HJ中插入数据
        /// </summary>
        /// <param name="entity">插入数据实体</param>
        /// <returns>返回插入记录结果</returns>
        public int InsertSB_NDGLYWWL009HJ(SB_NDGLYWWL009HJEntity entity)
        {
            try
            {
                 if (baseDALEntity != null)
                 {
                     dal.SetDALConfig(baseDALEntity);
                 }
                // The int produced by the data layer for the insert is returned unchanged.
                return dal.InsertSB_NDGLYWWL009HJ(entity);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 往SB_NDGLYWWL009HJ中更新数据
        /// </summary>
        /// <param name="entity">更新数据实体</param>
        /// <returns>返回更新记录结果</returns>
        public int UpdateSB_NDGLYWWL009HJ(SB_NDGLYWWL009HJEntity entity)
        {
            try
            {
                 if (baseDALEntity != null)
                 {
                     dal.SetDALConfig(baseDALEntity);
                 }
                // The update itself is done by the data layer; its int result goes back to the
                // caller as is.
                return dal.UpdateSB_NDGLYWWL009HJ(entity);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据主键GUID删除SB_NDGLYWWL009HJ中数据
        /// </summary>
        /// <param name="deleteGUID">删除数据主键GUID</param>
        /// <returns>返回删除记录结果</returns>
        public int DeleteSB_NDGLYWWL009HJ(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletes by primary-key GUID; use the next method to delete by CZWDBH.
                return dal.DeleteSB_NDGLYWWL009HJ(deleteGUID);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除SB_NDGLYWWL009HJ中数据
        /// </summary>
        /// <param name="CZWDBH">删除条件CZWDBH</param>
        /// <returns>返回删除记录结果</returns>
        public int DeleteSB_NDGLYWWL009HJByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Configuration is applied first, then rows are deleted by CZWDBH instead of by
                // the key.
                return dal.DeleteSB_NDGLYWWL009HJByCZWDBH(CZWDBH);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
