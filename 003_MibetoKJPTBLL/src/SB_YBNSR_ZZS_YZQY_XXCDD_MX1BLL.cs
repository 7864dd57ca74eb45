/*
 * Routes all access to SB_YBNSR_ZZS_YZQY_XXCDD_MX1 records through a single DAL instance: lookup
 * by GUID, listing, screening, insert, update and two delete methods. Each method applies the
 * optional BaseDalEntity through SetDALConfig and then returns the DAL call's result unchanged.
 * Behavior on empty, null or missing data is therefore whatever the DAL does. Exceptions are
 * caught only to be rethrown, which leaves handling to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL : BaseBusiness
    {
        /// <summary>
        /// Set only by the second constructor; null disables the SetDALConfig step in every method.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Constructed with the business object and reused by all its methods.
        /// </summary>
        private SB_YBNSR_ZZS_YZQY_XXCDD_MX1DAL dal = new SB_YBNSR_ZZS_YZQY_XXCDD_MX1DAL();

        public SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL()
        {
        }

        /// <summary>
        /// Merely records the config; no DAL call happens here.
        /// </summary>
        public SB_YBNSR_ZZS_YZQY_XXCDD_MX1BLL(BaseDalEntity baseDALEntity)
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
        public SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUID(string queryGUID)
        {
            try
            {
                // SetDALConfig precedes the query so the lookup uses the constructor's settings;
                // it is skipped when none were given.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUID(queryGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取所有的实体
        /// </summary>
        /// <returns></returns>
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Returns the DAL's collection without copying or filtering it.
                return dal.QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1All();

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
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity is the filter; it goes to the DAL unmodified.
                return dal.ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1(entity);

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
        public int InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The int from the DAL insert is returned as is.
                return dal.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1(entity);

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
        public int UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The update runs without a prior existence check; the DAL's int is the result.
                return dal.UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1(entity);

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
        public int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1(deleteGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Its string argument, named deleteGUID, is passed to the DAL's CZWDBH delete rather than
        /// the GUID delete above, after the same config step.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1CZWDBH(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1CZWDBH(deleteGUID);

            }
            catch (Exception ex)
            {
                // Failures from either step reach the caller through the rethrow.
                throw ex;
            }
        }
    }
}
