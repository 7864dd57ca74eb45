/*
 * Gives callers one business-layer entry point for SB_NDGLYWWL001 records: lookup by GUID, full
 * listing, filtered search, insert, update and two kinds of delete. Each public method takes the
 * same path. When a BaseDalEntity was stored, it first passes it to the DAL through SetDALConfig,
 * then returns the matching DAL call's result unchanged. The config is private and set only by a
 * constructor, so every call on one instance applies the same settings.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_NDGLYWWL001BLL : BaseBusiness
    {
        /// <summary>
        /// Stays null after the parameterless constructor. In that case no method calls
        /// SetDALConfig, and the DAL is used as constructed.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL per business object, shared by every method below.
        /// </summary>
        private SB_NDGLYWWL001DAL dal = new SB_NDGLYWWL001DAL();

        public SB_NDGLYWWL001BLL()
        {
        }

        /// <summary>
        /// Only stores the reference; nothing reaches the DAL until one of the query or change
        /// methods runs.
        /// </summary>
        public SB_NDGLYWWL001BLL(BaseDalEntity baseDALEntity)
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
        /// 通过GUID获取实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_NDGLYWWL001Entity QuerySB_NDGLYWWL001ByGUID(string queryGUID)
        {
            try
            {
                // Config is reapplied on every call, not once at construction, so it is always set
                // immediately before the DAL operation that follows.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The GUID is passed on unchecked; a null or empty value goes to the DAL as is.
                return dal.QuerySB_NDGLYWWL001ByGUID(queryGUID);

            }
            catch (Exception ex)
            {
                // Any exception from SetDALConfig or the DAL propagates to the caller; nothing is
                // logged or swallowed.
                throw ex;
            }
        }

        /// <summary>
        /// 获取所有的实体
        /// </summary>
        /// <returns></returns>
        public List<SB_NDGLYWWL001Entity> QuerySB_NDGLYWWL001All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_NDGLYWWL001All();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 带查询条件查询实体集合
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_NDGLYWWL001Entity> ScreenSB_NDGLYWWL001(SB_NDGLYWWL001Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity acts as the filter and is forwarded unmodified; the DAL decides which
                // of its fields are matched.
                return dal.ScreenSB_NDGLYWWL001(entity);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_NDGLYWWL001(SB_NDGLYWWL001Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The int result comes straight from the DAL insert and is not inspected at this
                // layer.
                return dal.InsertSB_NDGLYWWL001(entity);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateSB_NDGLYWWL001(SB_NDGLYWWL001Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.UpdateSB_NDGLYWWL001(entity);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除某个实体
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_NDGLYWWL001(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_NDGLYWWL001(deleteGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by a CZWDBH value instead of a GUID, using the same config-then-delegate steps
        /// as the GUID delete above.
        /// </summary>
        public int DeleteSB_NDGLYWWL001ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_NDGLYWWL001ByCZWDBH(CZWDBH);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
