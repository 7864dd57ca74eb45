/*
 * Connects callers to SB_SDSNBA000000MX1DAL for SB_SDSNBA000000MX1Entity records. It offers lookup
 * by GUID, a full list, filtering by a sample entity, insert, update, and deletion either by GUID
 * or by CZWDBH. In each method the flow is the same: the BaseDalEntity supplied at construction,
 * when present, is passed to SetDALConfig, then the matching DAL method is called and its value
 * returned. No rule or check is added in this layer, and any exception from the DAL reaches the
 * caller. The settings and the DAL object are per instance, fixed when the object is built.
 */
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 申报_年度所得税年报A000000明细业务类
    /// </summary>
    public class SB_SDSNBA000000MX1BLL : BaseBusiness
    {
        /// <summary>
        /// Holds the data access settings; it is left null by the parameterless constructor, which
        /// makes every method skip SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Created with this object and used by all its methods, so the settings applied in one
        /// call remain on it for later calls.
        /// </summary>
        SB_SDSNBA000000MX1DAL dal = new SB_SDSNBA000000MX1DAL();

        /// <summary>
        /// 构造方法
        /// </summary>
        public SB_SDSNBA000000MX1BLL()
        { }

        /// <param name="baseDALEntity">数据访问参数</param>
        public SB_SDSNBA000000MX1BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // The settings are just kept; the DAL first sees them when a data method runs.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception to the caller as it is.
                throw ex;
            }
        }

        /// <summary>
        /// 根据申报_年度所得税年报A000000明细GUID查询申报_年度所得税年报A000000明细
        /// </summary>
        /// <param name="queryGUID">申报_年度所得税年报A000000明细GUID</param>
        /// <returns>申报_年度所得税年报A000000明细实体(Mibeto.KJPT.Entity.SB_SDSNBA000000MX1Entity)</returns>
        public SB_SDSNBA000000MX1Entity QuerySB_SDSNBA000000MX1ByGUID(string queryGUID)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    // The settings are applied before each call, so the DAL query that follows
                    // uses them; with a null field this step is skipped.
                    dal.SetDALConfig(baseDALEntity);
                }

                // What a GUID with no match returns is up to the DAL; this method adds no handling
                // of its own.
                return dal.QuerySB_SDSNBA000000MX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有申报_年度所得税年报A000000明细
        /// </summary>        
        /// <returns>申报_年度所得税年报A000000明细实体List</returns>
        public List<SB_SDSNBA000000MX1Entity> QuerySB_SDSNBA000000MX1All()
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's full list is returned with nothing removed or reordered.
                return dal.QuerySB_SDSNBA000000MX1All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 申报_年度所得税年报A000000明细筛选
        /// </summary>
        /// <param name="entity">申报_年度所得税年报A000000明细</param>                       
        /// <returns>申报_年度所得税年报A000000明细实体List</returns>
        public List<SB_SDSNBA000000MX1Entity> ScreenSB_SDSNBA000000MX1(SB_SDSNBA000000MX1Entity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The passed entity is the filter; which fields it matches on lives in the DAL's
                // ScreenSB_SDSNBA000000MX1.
                return dal.ScreenSB_SDSNBA000000MX1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入申报_年度所得税年报A000000明细
        /// </summary>
        /// <param name="entity">申报_年度所得税年报A000000明细Entity</param>                        
        public int InsertSB_SDSNBA000000MX1(SB_SDSNBA000000MX1Entity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity goes to the DAL without checks here, and the DAL's int comes back
                // unchanged.
                return dal.InsertSB_SDSNBA000000MX1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新申报_年度所得税年报A000000明细
        /// </summary>
        /// <param name="entity">申报_年度所得税年报A000000明细Entity</param>                         
        public int UpdateSB_SDSNBA000000MX1(SB_SDSNBA000000MX1Entity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Only relays the update; matching the stored record is the DAL's job.
                return dal.UpdateSB_SDSNBA000000MX1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据申报_年度所得税年报A000000明细GUID删除申报_年度所得税年报A000000明细
        /// </summary>
        /// <param name="deleteGUID">申报_年度所得税年报A000000明细GUID</param>                                   
        public int DeleteSB_SDSNBA000000MX1(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletes by GUID; the next method deletes by CZWDBH.
                return dal.DeleteSB_SDSNBA000000MX1(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据操作唯一编号删除申报_年度所得税年报A000000明细
        /// </summary>
        /// <param name="CZWDBH">操作唯一编号</param>                                   
        public int DeleteSB_SDSNBA000000MX1ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Uses CZWDBH as the key instead of GUID; the number of records affected by one
                // value is decided by the DAL.
                return dal.DeleteSB_SDSNBA000000MX1ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
