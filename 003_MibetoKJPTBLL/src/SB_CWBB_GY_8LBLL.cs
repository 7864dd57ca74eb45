/*
 * Gives callers a business-layer front for SB_CWBB_GY_8L data that delegates every operation to
 * one SB_CWBB_GY_8LDAL instance. Each method applies the constructor's BaseDalEntity through
 * SetDALConfig when it is not null, then invokes the matching DAL method and returns its value
 * unchanged. Exceptions are rethrown. Beside the GUID delete there is one keyed by CZWDBH.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_CWBB_GY_8LBLL:BaseBusiness
    {
        #region 实体,一定要加上
        /// <summary>
        /// Remains null after the parameterless constructor, which makes every method skip
        /// reconfiguring the DAL.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        #endregion

        #region DAL
        /// <summary>
        /// Built with the BLL and reused by all methods, so a configuration set on it is kept for
        /// subsequent calls.
        /// </summary>
        private SB_CWBB_GY_8LDAL dal = new SB_CWBB_GY_8LDAL();
        #endregion

        #region 方法
        public SB_CWBB_GY_8LBLL()
        { }

        public SB_CWBB_GY_8LBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Holds the given reference as is; null means no configuration will be pushed to
                // the DAL.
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
        /// <returns>SB_CWBB_GY_8L</returns>
        public SB_CWBB_GY_8LEntity QuerySB_CWBB_GY_8LByGUID(string queryGUID)
        {
            SB_CWBB_GY_8LEntity items;
            try
            {
                if (baseDALEntity != null)
                {
                    // Runs ahead of the DAL call so the lookup uses this configuration instead of
                    // the DAL's earlier state.
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's result is returned directly, with no null handling added here.
                items = dal.QuerySB_CWBB_GY_8LByGUID(queryGUID);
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
        /// <returns>多条SB_CWBB_GY_8L实体</returns>
        public List<SB_CWBB_GY_8LEntity> QuerySB_CWBB_GY_8LAll()
        {
            List<SB_CWBB_GY_8LEntity> items;
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's list is returned as it is, without further filtering.
                items = dal.QuerySB_CWBB_GY_8LAll();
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
        public List<SB_CWBB_GY_8LEntity> ScreenSB_CWBB_GY_8L(SB_CWBB_GY_8LEntity entity)
        {
            List<SB_CWBB_GY_8LEntity> items;
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity is forwarded untouched; its meaning as a filter is the DAL's concern.
                items = dal.ScreenSB_CWBB_GY_8L(entity);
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
        public int InsertSB_CWBB_GY_8L(SB_CWBB_GY_8LEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // No checks precede the insert; the DAL's int is passed back unchanged.
                return dal.InsertSB_CWBB_GY_8L(entity);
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
        public int UpdateSB_CWBB_GY_8L(SB_CWBB_GY_8LEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The update mirrors the insert: the configuration is applied, then the DAL's int
                // is returned.
                return dal.UpdateSB_CWBB_GY_8L(entity);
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
        public int DeleteSB_CWBB_GY_8L(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The GUID goes to the DAL without any check at this layer.
                return dal.DeleteSB_CWBB_GY_8L(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by CZWDBH instead of GUID, applying the stored configuration first like every
        /// other method.
        /// </summary>
        public int DeleteSB_CWBB_GY_8LByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_CWBB_GY_8LByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
