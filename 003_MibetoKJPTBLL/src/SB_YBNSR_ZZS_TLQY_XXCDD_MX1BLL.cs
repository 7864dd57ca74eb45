/*
 * Forwards every read and write of SB_YBNSR_ZZS_TLQY_XXCDD_MX1 records to the DAL class of the
 * same name, adding no rules of its own. Each method follows one order. If a BaseDalEntity was
 * supplied at construction, SetDALConfig is called with it, and only then does the DAL method run,
 * with its return value passed straight back. Exceptions go back to the caller through rethrowing
 * catch blocks. The config never changes after construction, so repeated calls on one instance
 * share it.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL : BaseBusiness
    {
        /// <summary>
        /// Optional DAL settings; left null by the parameterless constructor.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// The only DAL instance this object uses, created together with the object.
        /// </summary>
        private SB_YBNSR_ZZS_TLQY_XXCDD_MX1DAL dal = new SB_YBNSR_ZZS_TLQY_XXCDD_MX1DAL();

        public SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL()
        {
        }

        public SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Stores the config without touching the DAL; it is applied per call instead.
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
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1ByGUID(string queryGUID)
        {
            try
            {
                // Guards against a null config; when one is present, SetDALConfig runs before the
                // query on every call.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Null or empty GUIDs are not rejected here; the DAL decides what they yield.
                return dal.QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1ByGUID(queryGUID);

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
        public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1All();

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
        public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Passes the filter entity through untouched; matching is entirely up to the DAL.
                return dal.ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1(entity);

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
        public int InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Whatever int the DAL insert yields is returned without interpretation.
                return dal.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1(entity);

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
        public int UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1(SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // No pre-check for the row; the update result is the DAL's own.
                return dal.UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1(entity);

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
        public int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1(deleteGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the GUID delete above, this one removes rows through the DAL's CZWDBH delete,
        /// after the same config step.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1CZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1CZWDBH(CZWDBH);

            }
            catch (Exception ex)
            {
                // A failed delete reaches the caller as an exception, not as a return value.
                throw ex;
            }
        }
    }
}
