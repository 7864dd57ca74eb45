/*
 * Routes operations on SB_JRQYCWBB_XQYFZ_DQTZDPLEntity objects to one SB_JRQYCWBB_XQYFZ_DQTZDPLDAL
 * per instance. The operations are get by GUID, get all, screen by sample, insert, update, and
 * delete by GUID or CZWDBH. The optional BaseDalEntity from the constructor is the only shared
 * state. When it is present, every method sends it to the DAL via SetDALConfig before the real
 * call. Results come back from the DAL unaltered, and exceptions it throws pass on to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_JRQYCWBB_XQYFZ_DQTZDPLBLL : BaseBusiness
    {
        /// <summary>
        /// Stays null for instances built with the parameterless constructor or given null; nothing
        /// else writes it.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Field initializer, so both constructors get a fresh DAL object that lives as long as
        /// this instance.
        /// </summary>
        private SB_JRQYCWBB_XQYFZ_DQTZDPLDAL dal = new SB_JRQYCWBB_XQYFZ_DQTZDPLDAL();

        /// <summary>
        /// No configuration is stored, so every method calls the DAL without SetDALConfig.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_DQTZDPLBLL() { }

        /// <summary>
        /// Only stores the reference for the methods below, and a null value disables the
        /// SetDALConfig step.
        /// </summary>
        public SB_JRQYCWBB_XQYFZ_DQTZDPLBLL(BaseDalEntity baseDALEntity)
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
        public SB_JRQYCWBB_XQYFZ_DQTZDPLEntity QuerySB_JRQYCWBB_XQYFZ_DQTZDPLByGUID(string queryGUID)
        {
            try
            {
                // This check is repeated in every method so that the DAL receives the
                // configuration immediately before each operation.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // queryGUID is not inspected here, and the entity from the DAL is returned
                // directly.
                return dal.QuerySB_JRQYCWBB_XQYFZ_DQTZDPLByGUID(queryGUID);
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
        public List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> QuerySB_JRQYCWBB_XQYFZ_DQTZDPLAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_JRQYCWBB_XQYFZ_DQTZDPLAll();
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
        public List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL(SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL decides which properties of the sample entity act as criteria; this
                // layer forwards it untouched.
                return dal.ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Forwards the entity unvalidated and returns the DAL's integer.
        /// </summary>
        public int InsertSB_JRQYCWBB_XQYFZ_DQTZDPL(SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_JRQYCWBB_XQYFZ_DQTZDPL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateSB_JRQYCWBB_XQYFZ_DQTZDPL(SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_JRQYCWBB_XQYFZ_DQTZDPL(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteSB_JRQYCWBB_XQYFZ_DQTZDPL(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQYFZ_DQTZDPL(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete keyed by CZWDBH rather than GUID, passed to the DAL without any check.
        /// </summary>
        public int DeleteSB_JRQYCWBB_XQYFZ_DQTZDPLByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_JRQYCWBB_XQYFZ_DQTZDPLByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
    }
}
