/*
 * Passes calls for SB_JRQYCWBB_DBL_ZCFZBEntity objects through to one SB_JRQYCWBB_DBL_ZCFZBDAL
 * instance: lookup by GUID, full listing, screening by a sample entity, insert, update, and delete
 * by GUID or by CZWDBH. Every public method does the same two steps. If a BaseDalEntity was given
 * to the constructor, it is first handed to the DAL with SetDALConfig. The matching DAL method is
 * then called and its result is returned unchanged. Nothing is checked or cached here, and
 * exceptions from the DAL reach the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_DBL_ZCFZBBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless the second constructor receives a non-null value, and never reassigned, so
        /// all calls on one instance see the same setting.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// One DAL object per BLL instance, shared by every method below.
        /// </summary>
        private SB_JRQYCWBB_DBL_ZCFZBDAL dal = new SB_JRQYCWBB_DBL_ZCFZBDAL();

        /// <summary>
        /// Leaves baseDALEntity null, so no method calls SetDALConfig.
        /// </summary>
        public SB_JRQYCWBB_DBL_ZCFZBBLL() { }

        /// <summary>
        /// Passing null here behaves exactly like the parameterless constructor, since each method
        /// skips SetDALConfig when the field is null.
        /// </summary>
        public SB_JRQYCWBB_DBL_ZCFZBBLL(BaseDalEntity baseDALEntity)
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
        public SB_JRQYCWBB_DBL_ZCFZBEntity QuerySB_JRQYCWBB_DBL_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                // SetDALConfig runs before the DAL call on every invocation, so the call below
                // follows it.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The GUID is forwarded as given, with no null or format check, and the DAL's
                // entity is returned directly.
                return dal.QuerySB_JRQYCWBB_DBL_ZCFZBByGUID(queryGUID);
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
        public List<SB_JRQYCWBB_DBL_ZCFZBEntity> QuerySB_JRQYCWBB_DBL_ZCFZBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JRQYCWBB_DBL_ZCFZBAll();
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
        public List<SB_JRQYCWBB_DBL_ZCFZBEntity> ScreenSB_JRQYCWBB_DBL_ZCFZB(SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity is the filter sample and is forwarded untouched; which fields take
                // part in matching is decided by the DAL.
                return dal.ScreenSB_JRQYCWBB_DBL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The entity is not validated here, and the DAL's integer result is returned as is.
        /// </summary>
        public int InsertSB_JRQYCWBB_DBL_ZCFZB(SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_DBL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_DBL_ZCFZB(SB_JRQYCWBB_DBL_ZCFZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_DBL_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteSB_JRQYCWBB_DBL_ZCFZB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_DBL_ZCFZB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by CZWDBH instead of GUID, passing the value to the DAL unchecked.
        /// </summary>
        public int DeleteSB_JRQYCWBB_DBL_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_DBL_ZCFZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
    }
}
