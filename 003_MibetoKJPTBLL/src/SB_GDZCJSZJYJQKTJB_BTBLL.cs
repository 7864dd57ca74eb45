/*
 * Passes lookup, listing, filtering, insert, update and GUID delete requests for
 * SB_GDZCJSZJYJQKTJB_BTEntity records straight to a data-access object owned by the instance. If a
 * configuration object was supplied to the constructor, every method first hands it to the DAL
 * through SetDALConfig and then delegates. Otherwise the DAL runs unconfigured by this class. No
 * method changes its arguments or results, and any exception is caught and thrown again to the
 * caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 固定资产加速折旧（耗）情况_表头
    /// </summary>
    public class SB_GDZCJSZJYJQKTJB_BTBLL : BaseBusiness
    {
        /// <summary>
        /// Set only by the parameterful constructor. While it is null, the methods call the DAL
        /// without configuring it.
        /// </summary>
        BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Each BLL instance gets its own DAL object, shared by all methods of that instance.
        /// </summary>
        SB_GDZCJSZJYJQKTJB_BTDAL dal = new SB_GDZCJSZJYJQKTJB_BTDAL();
        /// <summary>
        /// With this constructor baseDALEntity stays null, so SetDALConfig is never called.
        /// </summary>
        public SB_GDZCJSZJYJQKTJB_BTBLL() { }
        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="baseDALEntity">设置进DAL的参数</param>
        public SB_GDZCJSZJYJQKTJB_BTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only the reference is kept. The DAL receives it on each later call, not at
                // construction.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // The same exception object goes back to the caller. No cleanup or logging happens
                // here.
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID查询固定资产加速折旧（耗）情况_表头
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_GDZCJSZJYJQKTJB_BTEntity QuerySB_GDZCJSZJYJQKTJB_BTByGUID(string queryGUID)
        {
            try
            {
                // This check is repeated in every method so that each DAL call runs with the
                // stored configuration whenever one exists.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's result for queryGUID directly. An empty or unknown GUID is
                // handled entirely by the DAL.
                return dal.QuerySB_GDZCJSZJYJQKTJB_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有固定资产加速折旧（耗）情况_表头
        /// </summary>
        /// <returns></returns>
        public List<SB_GDZCJSZJYJQKTJB_BTEntity> QuerySB_GDZCJSZJYJQKTJB_BTAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The full list comes from the DAL untouched.
                return dal.QuerySB_GDZCJSZJYJQKTJB_BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选固定资产加速折旧（耗）情况_表头
        /// </summary>
        public List<SB_GDZCJSZJYJQKTJB_BTEntity> ScreenSB_GDZCJSZJYJQKTJB_BT(SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity's field values act as the criteria. This layer does not inspect them.
                return dal.ScreenSB_GDZCJSZJYJQKTJB_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入固定资产加速折旧（耗）情况_表头
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_GDZCJSZJYJQKTJB_BT(SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The insert result from the DAL is returned without checks or changes.
                return dal.InsertSB_GDZCJSZJYJQKTJB_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 更新固定资产加速折旧（耗）情况_表头
        /// </summary>
        /// <param name="entity">固定资产加速折旧（耗）情况_表头类</param>
        /// <returns></returns>
        public int UpdateSB_GDZCJSZJYJQKTJB_BT(SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is forwarded whole, and the DAL's integer result is returned
                // unchanged.
                return dal.UpdateSB_GDZCJSZJYJQKTJB_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID删除固定资产加速折旧（耗）情况_表头
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_GDZCJSZJYJQKTJB_BT(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID only. This class has no CZWDBH-based delete, unlike some sibling
                // classes.
                return dal.DeleteSB_GDZCJSZJYJQKTJB_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
