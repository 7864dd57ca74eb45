/*
 * Forwards work on SB_JRQYCWBB_XQYFZ_CHPLEntity objects to a single SB_JRQYCWBB_XQYFZ_CHPLDAL
 * owned by the instance. It covers reading one by GUID, reading all, screening against a sample
 * entity, insert, update, and deletion by GUID or CZWDBH. Each method optionally pushes the
 * constructor's BaseDalEntity into the DAL through SetDALConfig, then returns whatever the
 * corresponding DAL method returns. Arguments and results pass through without validation or
 * change, and DAL exceptions propagate to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_XQYFZ_CHPLBLL : BaseBusiness
    {
        /// <summary>
        /// Set only by the second constructor and never reassigned afterwards; while it is null,
        /// the DAL is used without SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Created with the BLL instance and used by all of its methods.
        /// </summary>
        private SB_JRQYCWBB_XQYFZ_CHPLDAL dal = new SB_JRQYCWBB_XQYFZ_CHPLDAL();

        /// <summary>
        /// With this constructor the config field stays null, so SetDALConfig is never called.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_CHPLBLL() { }

        /// <summary>
        /// A null argument gives the same result as the parameterless constructor.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_CHPLBLL(BaseDalEntity baseDALEntity)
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
        public SB_JRQYCWBB_XQYFZ_CHPLEntity QuerySB_JRQYCWBB_XQYFZ_CHPLByGUID(string queryGUID)
        {
            try
            {
                // The null test makes the configuration optional, and calling it before the query
                // means the query runs after it.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // No check on queryGUID here; the DAL's return value, whatever it is, goes
                // straight back.
                return dal.QuerySB_JRQYCWBB_XQYFZ_CHPLByGUID(queryGUID);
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
        public List<SB_JRQYCWBB_XQYFZ_CHPLEntity> QuerySB_JRQYCWBB_XQYFZ_CHPLAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JRQYCWBB_XQYFZ_CHPLAll();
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
        public List<SB_JRQYCWBB_XQYFZ_CHPLEntity> ScreenSB_JRQYCWBB_XQYFZ_CHPL(SB_JRQYCWBB_XQYFZ_CHPLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The sample entity is forwarded as is; the DAL alone decides how it filters.
                return dal.ScreenSB_JRQYCWBB_XQYFZ_CHPL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Insert is delegated unchanged, and the integer the DAL produces is the return value.
        /// </summary>
        public int InsertSB_JRQYCWBB_XQYFZ_CHPL(SB_JRQYCWBB_XQYFZ_CHPLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_XQYFZ_CHPL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_XQYFZ_CHPL(SB_JRQYCWBB_XQYFZ_CHPLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_XQYFZ_CHPL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteSB_JRQYCWBB_XQYFZ_CHPL(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQYFZ_CHPL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same as the GUID delete, but keyed by the CZWDBH string, which is passed on unchecked.
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_CHPLByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQYFZ_CHPLByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
    }
}
