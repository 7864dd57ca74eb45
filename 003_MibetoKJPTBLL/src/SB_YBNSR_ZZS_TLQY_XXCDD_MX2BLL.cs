/*
 * Serves as the business-layer facade over SB_YBNSR_ZZS_TLQY_XXCDD_MX2DAL, covering lookup by
 * GUID, full listing, screening by example, insert, update and two delete variants. Every method
 * checks whether a BaseDalEntity was given and, if so, passes it to the DAL with SetDALConfig. It
 * then returns the result of the corresponding DAL call without change. Since the config is only
 * assigned in the constructor, it is identical for all calls on an instance, and it is reapplied
 * before each one.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL : BaseBusiness
    {
        /// <summary>
        /// Null means the DAL is never configured by this class.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Shared by all methods of this instance; a new business object gets a new DAL.
        /// </summary>
        private SB_YBNSR_ZZS_TLQY_XXCDD_MX2DAL dal = new SB_YBNSR_ZZS_TLQY_XXCDD_MX2DAL();

        public SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL()
        {
        }

        /// <summary>
        /// Keeps the reference for later; the DAL sees it only when a method calls SetDALConfig.
        /// </summary>
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL(BaseDalEntity baseDALEntity)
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
        public SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUID(string queryGUID)
        {
            try
            {
                // Config goes to the DAL before the query, so the GUID lookup runs with the
                // settings given at construction.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUID(queryGUID);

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
        public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's list is handed back as is; an empty or null result is not replaced
                // here.
                return dal.QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2All();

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
        public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL decides which properties of the entity act as criteria; this layer
                // forwards it unchanged.
                return dal.ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2(entity);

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
        public int InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Insert result is the DAL's int, returned unchecked.
                return dal.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2(entity);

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
        public int UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2(SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2(entity);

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
        public int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // GUID delete; its int result passes through untouched.
                return dal.DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2(deleteGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Alternative delete driven by a CZWDBH value, otherwise identical in flow to the GUID
        /// delete.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2CZWDBH(CZWDBH);

            }
            catch (Exception ex)
            {
                // Rethrowing leaves error handling to the caller; nothing is logged here.
                throw ex;
            }
        }
    }
}
