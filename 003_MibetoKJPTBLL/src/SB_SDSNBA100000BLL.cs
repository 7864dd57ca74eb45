/*
 * Serves SB_SDSNBA100000Entity records through SB_SDSNBA100000DAL. It supports lookup by GUID,
 * listing all, filtering by a sample entity, insert, update, and deletion by GUID or by CZWDBH.
 * Every method takes the same two steps: push the BaseDalEntity given at construction into the DAL
 * with SetDALConfig if there is one, then call the DAL method and return its result untouched.
 * State is one BaseDalEntity and one DAL per object, both set when it is created, and exceptions
 * from the DAL are passed on to the caller.
 */
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 申报_年度所得税年报A100000业务类
    /// </summary>
    public class SB_SDSNBA100000BLL : BaseBusiness
    {
        /// <summary>
        /// Left null by the parameterless constructor; in that case no method here calls
        /// SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Built with this object; every method below works through this single DAL.
        /// </summary>
        SB_SDSNBA100000DAL dal = new SB_SDSNBA100000DAL();

        /// <summary>
        /// 构造方法
        /// </summary>
        public SB_SDSNBA100000BLL()
        { }

        /// <param name="baseDALEntity">数据访问参数</param>
        public SB_SDSNBA100000BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only the reference is stored; the DAL is not configured until a data method is
                // called.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // The exception is sent on to the caller unchanged.
                throw ex;
            }
        }

        /// <summary>
        /// 根据申报_年度所得税年报A100000GUID查询申报_年度所得税年报A100000
        /// </summary>
        /// <param name="queryGUID">申报_年度所得税年报A100000GUID</param>
        /// <returns>申报_年度所得税年报A100000实体(Mibeto.KJPT.Entity.SB_SDSNBA100000Entity)</returns>
        public SB_SDSNBA100000Entity QuerySB_SDSNBA100000ByGUID(string queryGUID)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    // Applied right before the call so the query uses these settings; skipped when
                    // no settings were given.
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's result for this GUID is returned directly, including whatever it gives
                // when nothing matches.
                return dal.QuerySB_SDSNBA100000ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有申报_年度所得税年报A100000
        /// </summary>        
        /// <returns>申报_年度所得税年报A100000实体List</returns>
        public List<SB_SDSNBA100000Entity> QuerySB_SDSNBA100000All()
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The full list from the DAL, with no filtering or sorting added in this class.
                return dal.QuerySB_SDSNBA100000All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 申报_年度所得税年报A100000筛选
        /// </summary>
        /// <param name="entity">申报_年度所得税年报A100000</param>                       
        /// <returns>申报_年度所得税年报A100000实体List</returns>
        public List<SB_SDSNBA100000Entity> ScreenSB_SDSNBA100000(SB_SDSNBA100000Entity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Fields of the passed entity serve as the filter, interpreted by the DAL's
                // ScreenSB_SDSNBA100000.
                return dal.ScreenSB_SDSNBA100000(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入申报_年度所得税年报A100000
        /// </summary>
        /// <param name="entity">申报_年度所得税年报A100000Entity</param>                        
        public int InsertSB_SDSNBA100000(SB_SDSNBA100000Entity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // No checks on the entity in this layer; the int returned is the DAL's value.
                return dal.InsertSB_SDSNBA100000(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新申报_年度所得税年报A100000
        /// </summary>
        /// <param name="entity">申报_年度所得税年报A100000Entity</param>                         
        public int UpdateSB_SDSNBA100000(SB_SDSNBA100000Entity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // This method only relays the update; the DAL finds and changes the stored record.
                return dal.UpdateSB_SDSNBA100000(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据申报_年度所得税年报A100000GUID删除申报_年度所得税年报A100000
        /// </summary>
        /// <param name="deleteGUID">申报_年度所得税年报A100000GUID</param>                                   
        public int DeleteSB_SDSNBA100000(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletes by GUID; the next method deletes by CZWDBH instead.
                return dal.DeleteSB_SDSNBA100000(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据操作唯一编号删除申报_年度所得税年报A100000
        /// </summary>
        /// <param name="CZWDBH">操作唯一编号</param>                                   
        public int DeleteSB_SDSNBA100000ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Keyed on CZWDBH rather than GUID; the DAL decides how many records match.
                return dal.DeleteSB_SDSNBA100000ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
