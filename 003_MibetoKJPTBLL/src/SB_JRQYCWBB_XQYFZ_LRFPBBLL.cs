/*
 * Wraps SB_JRQYCWBB_XQYFZ_LRFPBDAL so callers can work with SB_JRQYCWBB_XQYFZ_LRFPBEntity objects.
 * It offers single lookup by GUID, full listing, screening by sample entity, insert, update, and
 * delete by GUID or CZWDBH. Each method uses the same sequence. It checks for a
 * constructor-supplied BaseDalEntity and passes it to SetDALConfig, then calls the same-named DAL
 * method and returns its result unchanged. Inputs are not validated, and DAL exceptions reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_XQYFZ_LRFPBBLL : BaseBusiness
    {
        /// <summary>
        /// Remains null unless a non-null value comes through the second constructor, and stays
        /// fixed for the life of the instance.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Instantiated with the BLL; all seven public methods use this one object.
        /// </summary>
        private SB_JRQYCWBB_XQYFZ_LRFPBDAL dal = new SB_JRQYCWBB_XQYFZ_LRFPBDAL();

        /// <summary>
        /// No configuration is kept, so calls go to the DAL without SetDALConfig.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_LRFPBBLL() { }

        /// <summary>
        /// Saves the reference for later calls, and a null value makes each method skip the
        /// configuration step.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_LRFPBBLL(BaseDalEntity baseDALEntity)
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
        public SB_JRQYCWBB_XQYFZ_LRFPBEntity QuerySB_JRQYCWBB_XQYFZ_LRFPBByGUID(string queryGUID)
        {
            try
            {
                // Applying the configuration inside each method, ahead of the DAL call, means the
                // call below runs after it.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Passes queryGUID on without checks and returns the DAL's entity directly.
                return dal.QuerySB_JRQYCWBB_XQYFZ_LRFPBByGUID(queryGUID);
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
        public List<SB_JRQYCWBB_XQYFZ_LRFPBEntity> QuerySB_JRQYCWBB_XQYFZ_LRFPBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JRQYCWBB_XQYFZ_LRFPBAll();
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
        public List<SB_JRQYCWBB_XQYFZ_LRFPBEntity> ScreenSB_JRQYCWBB_XQYFZ_LRFPB(SB_JRQYCWBB_XQYFZ_LRFPBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The sample entity is forwarded untouched; how it is matched is up to the DAL.
                return dal.ScreenSB_JRQYCWBB_XQYFZ_LRFPB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Insert is delegated directly, and the DAL's integer is returned without checking the
        /// entity.
        /// </summary>
        public int InsertSB_JRQYCWBB_XQYFZ_LRFPB(SB_JRQYCWBB_XQYFZ_LRFPBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_XQYFZ_LRFPB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_XQYFZ_LRFPB(SB_JRQYCWBB_XQYFZ_LRFPBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_XQYFZ_LRFPB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteSB_JRQYCWBB_XQYFZ_LRFPB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQYFZ_LRFPB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A second delete path keyed by CZWDBH; the value reaches the DAL unchecked.
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_LRFPBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQYFZ_LRFPBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
    }
}
