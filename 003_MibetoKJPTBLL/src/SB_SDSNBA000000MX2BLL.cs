/*
 * Forwards SB_SDSNBA000000MX2Entity operations to SB_SDSNBA000000MX2DAL without changing data or
 * results. Callers can fetch by GUID, fetch all, filter by a sample entity, insert, update, or
 * delete by GUID or by CZWDBH. Each method starts by giving the DAL the BaseDalEntity passed to
 * the constructor through SetDALConfig, skipping that when none was passed, then calls the DAL
 * method of the same purpose and returns what it gives back. The object keeps just that
 * BaseDalEntity and its own DAL instance, so its settings are chosen at construction. Exceptions
 * from the DAL are caught and rethrown to the caller.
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
    public class SB_SDSNBA000000MX2BLL : BaseBusiness
    {
        /// <summary>
        /// Stays null unless the BaseDalEntity constructor is used; while it is null, the DAL's
        /// settings are not touched by this class.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// A DAL instance owned by this business object and reused by all of its methods.
        /// </summary>
        SB_SDSNBA000000MX2DAL dal = new SB_SDSNBA000000MX2DAL();

        /// <summary>
        /// 构造方法
        /// </summary>
        public SB_SDSNBA000000MX2BLL()
        { }

        /// <param name="baseDALEntity">数据访问参数</param>
        public SB_SDSNBA000000MX2BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Keeps the settings for later; SetDALConfig runs at the start of each data
                // method.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据申报_年度所得税年报A000000明细GUID查询申报_年度所得税年报A000000明细
        /// </summary>
        /// <param name="queryGUID">申报_年度所得税年报A000000明细GUID</param>
        /// <returns>申报_年度所得税年报A000000明细实体(Mibeto.KJPT.Entity.SB_SDSNBA000000MX2Entity)</returns>
        public SB_SDSNBA000000MX2Entity QuerySB_SDSNBA000000MX2ByGUID(string queryGUID)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    // Must come before the query so the DAL runs it with the stored settings.
                    dal.SetDALConfig(baseDALEntity);
                }

                // Passes the GUID on and returns the DAL's answer; a missing record is handled by
                // the DAL, not here.
                return dal.QuerySB_SDSNBA000000MX2ByGUID(queryGUID);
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
        public List<SB_SDSNBA000000MX2Entity> QuerySB_SDSNBA000000MX2All()
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Whatever list the DAL builds is returned as is.
                return dal.QuerySB_SDSNBA000000MX2All();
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
        public List<SB_SDSNBA000000MX2Entity> ScreenSB_SDSNBA000000MX2(SB_SDSNBA000000MX2Entity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The sample entity is the filter; the DAL decides which of its fields are used.
                return dal.ScreenSB_SDSNBA000000MX2(entity);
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
        public int InsertSB_SDSNBA000000MX2(SB_SDSNBA000000MX2Entity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Nothing about the entity is checked in this layer; the int result is the DAL's.
                return dal.InsertSB_SDSNBA000000MX2(entity);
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
        public int UpdateSB_SDSNBA000000MX2(SB_SDSNBA000000MX2Entity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The update and the matching of the stored record happen in the DAL.
                return dal.UpdateSB_SDSNBA000000MX2(entity);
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
        public int DeleteSB_SDSNBA000000MX2(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // The same settings step as the other methods, so the delete uses the stored
                    // settings too.
                    dal.SetDALConfig(baseDALEntity);
                }

                // Deletes by GUID; the method below offers deletion by CZWDBH.
                return dal.DeleteSB_SDSNBA000000MX2(deleteGUID);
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
        public int DeleteSB_SDSNBA000000MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Keyed on CZWDBH rather than GUID; how many records one CZWDBH reaches depends on
                // the DAL.
                return dal.DeleteSB_SDSNBA000000MX2ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
