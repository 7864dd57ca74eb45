/*
 * Hands every operation on SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity objects to one
 * SB_JRQYCWBB_XQYFZ_YFZGXCMXBDAL created with the instance. The operations are lookup by GUID,
 * listing all, screening by a sample entity, insert, update, and delete by GUID or CZWDBH. When
 * the constructor received a BaseDalEntity, each method first passes it to SetDALConfig and only
 * then calls the DAL. The DAL's result is returned as is. Nothing is validated here, and any DAL
 * exception travels up to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL : BaseBusiness
    {
        /// <summary>
        /// Never reassigned after construction; while null, SetDALConfig is never called.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Created by field initializer, so every constructor path gets its own DAL, shared by all
        /// methods.
        /// </summary>
        private SB_JRQYCWBB_XQYFZ_YFZGXCMXBDAL dal = new SB_JRQYCWBB_XQYFZ_YFZGXCMXBDAL();

        /// <summary>
        /// Creates a BLL with no stored configuration, so the DAL is called directly.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL() { }

        /// <summary>
        /// Keeps the given reference, and null is accepted and disables the SetDALConfig step.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL(BaseDalEntity baseDALEntity)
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
        public SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity QuerySB_JRQYCWBB_XQYFZ_YFZGXCMXBByGUID(string queryGUID)
        {
            try
            {
                // The configuration is handed over right before the DAL call, on each invocation.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // queryGUID is forwarded without a null or format check, and the DAL's result is
                // returned directly.
                return dal.QuerySB_JRQYCWBB_XQYFZ_YFZGXCMXBByGUID(queryGUID);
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
        public List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> QuerySB_JRQYCWBB_XQYFZ_YFZGXCMXBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JRQYCWBB_XQYFZ_YFZGXCMXBAll();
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
        public List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB(SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Forwards the sample entity unchanged; which of its fields filter the results is
                // determined in the DAL.
                return dal.ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The entity goes to the DAL unvalidated, and the DAL's integer is the return value.
        /// </summary>
        public int InsertSB_JRQYCWBB_XQYFZ_YFZGXCMXB(SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_XQYFZ_YFZGXCMXB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_XQYFZ_YFZGXCMXB(SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_XQYFZ_YFZGXCMXB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteSB_JRQYCWBB_XQYFZ_YFZGXCMXB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQYFZ_YFZGXCMXB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete variant that uses CZWDBH as the key instead of GUID, with no check on the value.
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_YFZGXCMXBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQYFZ_YFZGXCMXBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
    }
}
