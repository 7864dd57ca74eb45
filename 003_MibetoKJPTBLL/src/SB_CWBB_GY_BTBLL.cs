/*
 * Acts as the business-layer wrapper for SB_CWBB_GY_BT data, sending each read or write to one
 * SB_CWBB_GY_BTDAL instance. A BaseDalEntity passed to the constructor, if not null, is applied
 * through SetDALConfig before every DAL call. The DAL's result is returned untouched, and
 * exceptions are rethrown. Unlike the numbered variants, the only delete here is by GUID.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_CWBB_GY_BTBLL:BaseBusiness
    {
        #region 实体,一定要加上
        /// <summary>
        /// Null with the parameterless constructor, in which case every method skips SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        #endregion

        #region DAL
        /// <summary>
        /// A single DAL held for the object's lifetime, so a configuration applied once stays in
        /// effect for later calls.
        /// </summary>
        private SB_CWBB_GY_BTDAL dal = new SB_CWBB_GY_BTDAL();
        #endregion

        #region 方法
        public SB_CWBB_GY_BTBLL()
        { }

        public SB_CWBB_GY_BTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Saves the reference only; null behaves like the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 单条查询
        /// </summary>
        /// <param name="queryGUID">根据GUID查询</param>
        /// <returns>SB_CWBB_GY_BT</returns>
        public SB_CWBB_GY_BTEntity QuerySB_CWBB_GY_BTByGUID(string queryGUID)
        {
            SB_CWBB_GY_BTEntity items;
            try
            {
                if (baseDALEntity != null)
                {
                    // Applied before the lookup so it runs under the supplied configuration.
                    dal.SetDALConfig(baseDALEntity);
                }
                items = dal.QuerySB_CWBB_GY_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return items;
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>多条SB_CWBB_GY_BT实体</returns>
        public List<SB_CWBB_GY_BTEntity> QuerySB_CWBB_GY_BTAll()
        {
            List<SB_CWBB_GY_BTEntity> items;
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's list is returned without added filtering or sorting.
                items = dal.QuerySB_CWBB_GY_BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return items;
        }

        /// <summary>
        /// 筛选查询
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>多条实体</returns>
        public List<SB_CWBB_GY_BTEntity> ScreenSB_CWBB_GY_BT(SB_CWBB_GY_BTEntity entity)
        {
            List<SB_CWBB_GY_BTEntity> items;
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Which entity fields become conditions is left to the DAL.
                items = dal.ScreenSB_CWBB_GY_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return items;
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>是否插入成功</returns>
        public int InsertSB_CWBB_GY_BT(SB_CWBB_GY_BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The insert result from the DAL is passed back unchanged, with no validation
                // first.
                return dal.InsertSB_CWBB_GY_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>是否更新</returns>
        public int UpdateSB_CWBB_GY_BT(SB_CWBB_GY_BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The update is forwarded the same way, with the DAL's int returned as is.
                return dal.UpdateSB_CWBB_GY_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteGUID">根据GUID删除</param>
        /// <returns>是否删除</returns>
        public int DeleteSB_CWBB_GY_BT(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The GUID reaches the DAL unchecked; null or empty handling happens there.
                return dal.DeleteSB_CWBB_GY_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
