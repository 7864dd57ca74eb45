/*
 * Serves as the business-layer pass-through for SB_CWBB_GY_6L data, with every call going to a
 * single SB_CWBB_GY_6LDAL instance. Each method runs the same steps: if a BaseDalEntity was stored
 * at construction, it is applied through SetDALConfig; then the matching DAL operation runs and
 * its value is returned as is. Exceptions are rethrown. Two deletes exist, one by GUID and one by
 * CZWDBH.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_CWBB_GY_6LBLL:BaseBusiness
    {
        #region 实体,一定要加上
        /// <summary>
        /// Left null by the parameterless constructor, in which case no method reconfigures the DAL
        /// before using it.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        #endregion

        #region DAL
        /// <summary>
        /// A single instance lives as long as the BLL and is shared by all methods, so
        /// configuration applied once stays in effect for later calls.
        /// </summary>
        private SB_CWBB_GY_6LDAL dal = new SB_CWBB_GY_6LDAL();
        #endregion

        #region 方法
        public SB_CWBB_GY_6LBLL()
        { }

        public SB_CWBB_GY_6LBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Keeps the given reference; null here is equivalent to using the parameterless
                // constructor.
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
        /// <returns>SB_CWBB_GY_6L</returns>
        public SB_CWBB_GY_6LEntity QuerySB_CWBB_GY_6LByGUID(string queryGUID)
        {
            SB_CWBB_GY_6LEntity items;
            try
            {
                if (baseDALEntity != null)
                {
                    // Must come before the DAL call so that the query uses the supplied
                    // configuration rather than the DAL's prior one.
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity is returned exactly as the DAL produces it, with no null check at
                // this layer.
                items = dal.QuerySB_CWBB_GY_6LByGUID(queryGUID);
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
        /// <returns>多条SB_CWBB_GY_6L实体</returns>
        public List<SB_CWBB_GY_6LEntity> QuerySB_CWBB_GY_6LAll()
        {
            List<SB_CWBB_GY_6LEntity> items;
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's list comes back without added filtering or ordering.
                items = dal.QuerySB_CWBB_GY_6LAll();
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
        public List<SB_CWBB_GY_6LEntity> ScreenSB_CWBB_GY_6L(SB_CWBB_GY_6LEntity entity)
        {
            List<SB_CWBB_GY_6LEntity> items;
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Filter semantics belong to the DAL; the entity is forwarded without inspection.
                items = dal.ScreenSB_CWBB_GY_6L(entity);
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
        public int InsertSB_CWBB_GY_6L(SB_CWBB_GY_6LEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The returned int is whatever the DAL reports; no pre-insert checks are made
                // here.
                return dal.InsertSB_CWBB_GY_6L(entity);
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
        public int UpdateSB_CWBB_GY_6L(SB_CWBB_GY_6LEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The update passes through just like the insert, with the DAL's int returned
                // unchanged.
                return dal.UpdateSB_CWBB_GY_6L(entity);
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
        public int DeleteSB_CWBB_GY_6L(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // No check is made on the GUID here; empty or null values reach the DAL as given.
                return dal.DeleteSB_CWBB_GY_6L(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A second delete keyed by CZWDBH instead of GUID, with the same configure-then-call
        /// order.
        /// </summary>
        public int DeleteSB_CWBB_GY_6LByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_CWBB_GY_6LByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
