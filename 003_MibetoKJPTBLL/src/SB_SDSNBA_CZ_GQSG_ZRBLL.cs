/*
 * Exposes six pass-through operations over SB_SDSNBA_CZ_GQSG_ZR data, covering single lookup by
 * GUID, full list, filtered list, insert, update and delete, all backed by one
 * SB_SDSNBA_CZ_GQSG_ZRDAL per BLL object. The only shared state is the optional BaseDalEntity from
 * the second constructor. When that value is present, each method gives it to the DAL through
 * SetDALConfig and then makes its DAL call. No business rule is applied between the two steps.
 * Exceptions are caught and thrown again, so this layer adds no error handling of its own.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 股权收购转让方表(SB_SDSNBA_CZ_GQSG_ZR)BLL类
    /// </summary>
    public class SB_SDSNBA_CZ_GQSG_ZRBLL : BaseBusiness
    {
        //定义一个基础数据层查询对象
        private BaseDalEntity baseDALEntity = null;

        //定义一个股权收购转让方表(SB_SDSNBA_CZ_GQSG_ZR)DAL对象
        private SB_SDSNBA_CZ_GQSG_ZRDAL dal = new SB_SDSNBA_CZ_GQSG_ZRDAL();

        //构造函数
        public SB_SDSNBA_CZ_GQSG_ZRBLL()
        {
        }

        //构造函数
        public SB_SDSNBA_CZ_GQSG_ZRBLL(BaseDalEntity baseDALEntity)
        {
            // The assignment is the only work here, and the catch only throws again.
            try
            {
                // A null argument is kept, and the operations then run the DAL without first
                // calling SetDALConfig.
                this.baseDALEntity = baseDALEntity;
            }
            catch (System.Exception ex)
            {

                // The caught exception object itself is thrown again to the constructor's caller.
                throw ex;
            }
        }

        #region 股权收购转让方表(SB_SDSNBA_CZ_GQSG_ZR)标准操作业务逻辑

        /// <summary>
        /// 查询股权收购转让方表(SB_SDSNBA_CZ_GQSG_ZR)实体类 By GUID
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询结果实体</returns>
        public SB_SDSNBA_CZ_GQSG_ZREntity QuerySB_SDSNBA_CZ_GQSG_ZRByGUID(string queryGUID)
        {
            try
            {
                // The settings are applied on every call, so SetDALConfig runs with the stored
                // entity before this lookup.
                if (baseDALEntity != null)//进行DAL层设置
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // No result check is done here; a missing GUID yields whatever the DAL returns.
                return dal.QuerySB_SDSNBA_CZ_GQSG_ZRByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有股权收购转让方表(SB_SDSNBA_CZ_GQSG_ZR)实体类 集合
        /// </summary>
        /// <returns>查询结果集合</returns>
        public List<SB_SDSNBA_CZ_GQSG_ZREntity> QuerySB_SDSNBA_CZ_GQSG_ZRAll()
        {
            try
            {
                if (baseDALEntity != null)//进行DAL层设置
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's list reference is returned unchanged, with no copy made in this class.
                return dal.QuerySB_SDSNBA_CZ_GQSG_ZRAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件筛选特定的股权收购转让方表(SB_SDSNBA_CZ_GQSG_ZR)数据集合
        /// </summary>
        /// <param name="entity">查询参数</param>
        /// <returns>筛选后的数据集</returns>
        public List<SB_SDSNBA_CZ_GQSG_ZREntity> ScreenSB_SDSNBA_CZ_GQSG_ZR(SB_SDSNBA_CZ_GQSG_ZREntity entity)
        {
            try
            {
                if (baseDALEntity != null)//进行DAL层设置
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The filter entity is not validated, so null or empty criteria go straight to the
                // DAL.
                return dal.ScreenSB_SDSNBA_CZ_GQSG_ZR(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        //插入数据
        /// <summary>
        /// 插入股权收购转让方表(SB_SDSNBA_CZ_GQSG_ZR)表单数据
        /// </summary>
        /// <param name="entity">插入对象实体</param>
        /// <returns>执行结果影响行数(0:表示操作失败,大于0:表示操作影响数据库行数)</returns>
        public int InsertSB_SDSNBA_CZ_GQSG_ZR(SB_SDSNBA_CZ_GQSG_ZREntity entity)
        {
            try
            {
                if (baseDALEntity != null)//进行DAL层设置
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The insert result is handed back as is, and a count of 0 must be detected by the
                // caller.
                return dal.InsertSB_SDSNBA_CZ_GQSG_ZR(entity);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        //更新数据
        /// <summary>
        /// 更新股权收购转让方表(SB_SDSNBA_CZ_GQSG_ZR)表单数据
        /// </summary>
        /// <param name="entity">更新对象实体</param>
        /// <returns>执行结果影响行数(0:表示操作失败,大于0:表示操作影响数据库行数)</returns>
        public int UpdateSB_SDSNBA_CZ_GQSG_ZR(SB_SDSNBA_CZ_GQSG_ZREntity entity)
        {
            try
            {
                if (baseDALEntity != null)//进行DAL层设置
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // A result of 0 from the update is returned, not thrown, leaving the reaction to
                // the caller.
                return dal.UpdateSB_SDSNBA_CZ_GQSG_ZR(entity);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        //删除数据
        /// <summary>
        /// 删除股权收购转让方表(SB_SDSNBA_CZ_GQSG_ZR)表单数据
        /// </summary>
        /// <param name="deleteGUID">删除对象GUID</param>
        /// <returns>执行结果影响行数(0:表示操作失败,大于0:表示操作影响数据库行数)</returns>
        public int DeleteSB_SDSNBA_CZ_GQSG_ZR(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)//进行DAL层设置
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The delete is keyed only on this GUID string, which is forwarded unchecked.
                return dal.DeleteSB_SDSNBA_CZ_GQSG_ZR(deleteGUID);

            }
            catch (System.Exception ex)
            {
                // Exceptions raised during configuration or deletion are thrown again here.
                throw ex;
            }
        }

        #endregion

    }
}
