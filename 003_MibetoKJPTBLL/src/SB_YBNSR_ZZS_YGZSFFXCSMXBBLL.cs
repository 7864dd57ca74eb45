/*
 * Lets callers read and change SB_YBNSR_ZZS_YGZSFFXCSMXB records without touching the DAL
 * directly. Each public method runs two steps in fixed order: apply the optional BaseDalEntity
 * with SetDALConfig, then call the same-named DAL method and return what it returns. No
 * validation, caching or transaction handling happens at this layer, and the catch blocks only
 * rethrow. One DAL object serves all calls of an instance, configured from the same private field
 * each time.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_YBNSR_ZZS_YGZSFFXCSMXBBLL : BaseBusiness
    {
        /// <summary>
        /// Filled only by the one-argument constructor; otherwise it stays null and SetDALConfig is
        /// never called.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// The field initializer runs for both constructors, so the DAL always exists before any
        /// method is called.
        /// </summary>
        private SB_YBNSR_ZZS_YGZSFFXCSMXBDAL dal = new SB_YBNSR_ZZS_YGZSFFXCSMXBDAL();

        public SB_YBNSR_ZZS_YGZSFFXCSMXBBLL()
        {
        }

        /// <summary>
        /// Deferring SetDALConfig to each method means the constructor itself never calls into the
        /// DAL.
        /// </summary>
        public SB_YBNSR_ZZS_YGZSFFXCSMXBBLL(BaseDalEntity baseDALEntity)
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
        public SB_YBNSR_ZZS_YGZSFFXCSMXBEntity QuerySB_YBNSR_ZZS_YGZSFFXCSMXBByGUID(string queryGUID)
        {
            try
            {
                // The null test is repeated in every method because the parameterless constructor
                // leaves the field unset.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_YBNSR_ZZS_YGZSFFXCSMXBByGUID(queryGUID);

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
        public List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> QuerySB_YBNSR_ZZS_YGZSFFXCSMXBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Full list straight from the DAL, with no filtering or ordering added.
                return dal.QuerySB_YBNSR_ZZS_YGZSFFXCSMXBAll();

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
        public List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Forwards the example entity unmodified; the DAL defines the matching rules.
                return dal.ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(entity);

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
        public int InsertSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // No checks on the entity before insert; the DAL's int is the method's result.
                return dal.InsertSB_YBNSR_ZZS_YGZSFFXCSMXB(entity);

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
        public int UpdateSB_YBNSR_ZZS_YGZSFFXCSMXB(SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The update result comes back unchanged from the DAL.
                return dal.UpdateSB_YBNSR_ZZS_YGZSFFXCSMXB(entity);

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
        public int DeleteSB_YBNSR_ZZS_YGZSFFXCSMXB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_YBNSR_ZZS_YGZSFFXCSMXB(deleteGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes through the DAL's CZWDBH variant instead of by GUID; the config step before it
        /// is the same.
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_YGZSFFXCSMXBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_YBNSR_ZZS_YGZSFFXCSMXBByCZWDBH(CZWDBH);

            }
            catch (Exception ex)
            {
                // Any DAL failure surfaces to the caller as the same exception object that was
                // caught.
                throw ex;
            }
        }
    }
}
