/*
 * Provides business-layer access to SB_YBNSR_ZZS_YZQY_XXCDD_MX2 records by delegating each
 * operation to SB_YBNSR_ZZS_YZQY_XXCDD_MX2DAL. When a BaseDalEntity was passed to the constructor,
 * each method gives it to the DAL with SetDALConfig. It then invokes the matching DAL method and
 * returns its value untouched. The config is reapplied before each call rather than once, and
 * since only a constructor writes it, every call on an instance uses the same one.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL : BaseBusiness
    {
        /// <summary>
        /// Remains null after the default constructor, so the DAL then runs without this class
        /// configuring it.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Single DAL object for the lifetime of this instance.
        /// </summary>
        private SB_YBNSR_ZZS_YZQY_XXCDD_MX2DAL dal = new SB_YBNSR_ZZS_YZQY_XXCDD_MX2DAL();

        public SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL()
        {
        }

        /// <summary>
        /// Stores the config only; it takes effect when a method pushes it to the DAL.
        /// </summary>
        public SB_YBNSR_ZZS_YZQY_XXCDD_MX2BLL(BaseDalEntity baseDALEntity)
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
        public SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2ByGUID(string queryGUID)
        {
            try
            {
                // The null guard makes both constructors usable; with a config, the DAL is set up
                // right before the lookup.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2ByGUID(queryGUID);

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
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // No filtering, sorting or paging is applied at this layer.
                return dal.QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX2All();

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
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Criteria matching belongs to the DAL; the entity passes through as given.
                return dal.ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2(entity);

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
        public int InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's insert result is returned without inspection.
                return dal.InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX2(entity);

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
        public int UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2(SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The update result comes from the DAL unchanged; nothing is validated first.
                return dal.UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX2(entity);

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
        public int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2(deleteGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes through the DAL's CZWDBH variant rather than by GUID, with the same
        /// configure-then-delegate order.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX2CZWDBH(CZWDBH);

            }
            catch (Exception ex)
            {
                // Rethrown to the caller; no error is converted into a return code.
                throw ex;
            }
        }
    }
}
