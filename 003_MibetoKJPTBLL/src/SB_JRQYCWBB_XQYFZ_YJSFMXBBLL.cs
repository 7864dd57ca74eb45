/*
 * Provides access to SB_JRQYCWBB_XQYFZ_YJSFMXBEntity data by delegating to one
 * SB_JRQYCWBB_XQYFZ_YJSFMXBDAL held per instance. It supports fetch by GUID, fetch all, screening
 * by a sample entity, insert, update, and deletion by GUID or CZWDBH. Every method follows one
 * order. If a BaseDalEntity was given at construction, it goes to SetDALConfig first, and then the
 * DAL method runs. Its result is returned unchanged. There is no validation or caching, and DAL
 * exceptions propagate.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_XQYFZ_YJSFMXBBLL : BaseBusiness
    {
        /// <summary>
        /// Filled only by the second constructor and constant afterwards; null means the
        /// SetDALConfig step is skipped everywhere.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// One DAL object per BLL instance, reused by each method.
        /// </summary>
        private SB_JRQYCWBB_XQYFZ_YJSFMXBDAL dal = new SB_JRQYCWBB_XQYFZ_YJSFMXBDAL();

        /// <summary>
        /// Leaves the configuration null, so SetDALConfig is never invoked.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_YJSFMXBBLL() { }

        /// <summary>
        /// Stores the reference for use by each method, and a null argument behaves like the
        /// parameterless constructor.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_YJSFMXBBLL(BaseDalEntity baseDALEntity)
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
        /// 查询单个实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_JRQYCWBB_XQYFZ_YJSFMXBEntity QuerySB_JRQYCWBB_XQYFZ_YJSFMXBByGUID(string queryGUID)
        {
            try
            {
                // Each method repeats this step, so the DAL receives the configuration before
                // every operation.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The GUID is not checked here, and the DAL's entity is returned without change.
                return dal.QuerySB_JRQYCWBB_XQYFZ_YJSFMXBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> QuerySB_JRQYCWBB_XQYFZ_YJSFMXBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JRQYCWBB_XQYFZ_YJSFMXBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 实体筛选
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB(SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The sample entity is passed on as is, and the DAL decides how to screen with it.
                return dal.ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delegates insertion without validating the entity and returns the DAL's integer.
        /// </summary>
        public int InsertSB_JRQYCWBB_XQYFZ_YJSFMXB(SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_XQYFZ_YJSFMXB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_XQYFZ_YJSFMXB(SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_XQYFZ_YJSFMXB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteSB_JRQYCWBB_XQYFZ_YJSFMXB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQYFZ_YJSFMXB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by CZWDBH rather than GUID; the string is forwarded unchecked.
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_YJSFMXBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQYFZ_YJSFMXBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
    }
}
