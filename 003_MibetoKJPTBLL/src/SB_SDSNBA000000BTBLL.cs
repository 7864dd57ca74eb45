/*
 * Relays SB_SDSNBA000000BTEntity records to and from SB_SDSNBA000000BTDAL through six methods: get
 * by GUID, get all, filter, insert, update and delete by GUID. Every method first hands the
 * BaseDalEntity from the constructor to the DAL with SetDALConfig, but only if one was given, and
 * then returns the DAL's result untouched. The settings and the DAL object belong to this
 * instance, so two business objects built with different settings do not share a DAL. Unlike the
 * detail classes, this one has no delete by CZWDBH.
 */
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 申报_年度所得税年报A000000表头业务类
    /// </summary>
    public class SB_SDSNBA000000BTBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless the constructor taking BaseDalEntity was used; while null, SetDALConfig is
        /// never called by this class.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// One DAL per business object, built when the object is created and shared by all its
        /// methods.
        /// </summary>
        SB_SDSNBA000000BTDAL dal = new SB_SDSNBA000000BTDAL();

        /// <summary>
        /// 构造方法
        /// </summary>
        public SB_SDSNBA000000BTBLL()
        { }

        /// <param name="baseDALEntity">数据访问参数</param>
        public SB_SDSNBA000000BTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Stores the settings for later; they are applied at the start of each data call,
                // not here.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据申报_年度所得税年报A000000表头GUID查询申报_年度所得税年报A000000表头
        /// </summary>
        /// <param name="queryGUID">申报_年度所得税年报A000000表头GUID</param>
        /// <returns>申报_年度所得税年报A000000表头实体(Mibeto.KJPT.Entity.SB_SDSNBA000000BTEntity)</returns>
        public SB_SDSNBA000000BTEntity QuerySB_SDSNBA000000BTByGUID(string queryGUID)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    // This must come before the DAL call so that the query runs with these
                    // settings.
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity or absence of one for this GUID is decided by the DAL and passed back
                // unchanged.
                return dal.QuerySB_SDSNBA000000BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有申报_年度所得税年报A000000表头
        /// </summary>        
        /// <returns>申报_年度所得税年报A000000表头实体List</returns>
        public List<SB_SDSNBA000000BTEntity> QuerySB_SDSNBA000000BTAll()
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // All records as the DAL returns them; no paging or sorting is added in this
                // layer.
                return dal.QuerySB_SDSNBA000000BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 申报_年度所得税年报A000000表头筛选
        /// </summary>
        /// <param name="entity">申报_年度所得税年报A000000表头</param>                       
        /// <returns>申报_年度所得税年报A000000表头实体List</returns>
        public List<SB_SDSNBA000000BTEntity> ScreenSB_SDSNBA000000BT(SB_SDSNBA000000BTEntity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity's values form the filter; the DAL decides which fields are matched
                // and how.
                return dal.ScreenSB_SDSNBA000000BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入申报_年度所得税年报A000000表头
        /// </summary>
        /// <param name="entity">申报_年度所得税年报A000000表头Entity</param>                        
        public int InsertSB_SDSNBA000000BT(SB_SDSNBA000000BTEntity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // No validation of the entity here; the returned int is exactly what the DAL
                // returns.
                return dal.InsertSB_SDSNBA000000BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新申报_年度所得税年报A000000表头
        /// </summary>
        /// <param name="entity">申报_年度所得税年报A000000表头Entity</param>                         
        public int UpdateSB_SDSNBA000000BT(SB_SDSNBA000000BTEntity entity)
        {
            try
            {
                //设置基类DAL层参数
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Relays the update to the DAL; an exception from the DAL reaches the caller
                // through the catch below.
                return dal.UpdateSB_SDSNBA000000BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据申报_年度所得税年报A000000表头GUID删除申报_年度所得税年报A000000表头
        /// </summary>
        /// <param name="deleteGUID">申报_年度所得税年报A000000表头GUID</param>                                   
        public int DeleteSB_SDSNBA000000BT(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // Same settings step as in the other methods, needed here so the delete runs
                    // with those settings too.
                    dal.SetDALConfig(baseDALEntity);
                }

                // Removes by GUID only; this class has no other way to delete.
                return dal.DeleteSB_SDSNBA000000BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
