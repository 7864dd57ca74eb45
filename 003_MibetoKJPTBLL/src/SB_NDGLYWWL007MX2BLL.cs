/*
 * Forwards each read, filter, insert, update and delete request for SB_NDGLYWWL007MX2Entity
 * records to a single SB_NDGLYWWL007MX2DAL object that the instance creates for itself. Connection
 * settings passed to the second constructor are kept in a field. Every method hands them to the
 * DAL through SetDALConfig, then calls the DAL method of the same name with its own argument.
 * Nothing is checked or changed on the way, so results and exceptions reach the caller as the DAL
 * produced them.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 实体类SB_NDGLYWWL007MX2的业务逻辑处理类
    /// </summary>
    public class SB_NDGLYWWL007MX2BLL : BaseBusiness
    {
        /// <summary>
        /// 数据库连接对象
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// 数据访问对象
        /// </summary>
        private SB_NDGLYWWL007MX2DAL dal = new SB_NDGLYWWL007MX2DAL();

        /// <summary>
        /// SB_NDGLYWWL007MX2BLL的构造函数
        /// </summary>
        public SB_NDGLYWWL007MX2BLL()
        { }

        /// <summary>
        /// SB_NDGLYWWL007MX2BLL的构造函数，自定义数据库连接参数
        /// </summary>
        /// <param name="baseDALEntity">数据库连接参数</param>
        public SB_NDGLYWWL007MX2BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only the reference is kept; a null here makes the object act as if it had been
                // built with the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID获取数据实体对象
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>获取单条数据实体对象</returns>
        public SB_NDGLYWWL007MX2Entity QuerySB_NDGLYWWL007MX2ByGUID(string queryGUID)
        {
            try
            {
                // Tested on each call: without stored settings SetDALConfig is skipped and the DAL
                // keeps whatever configuration it already holds.
                if (baseDALEntity != null)
                {
                    // Must run before the query so that the query uses the stored settings.
                    dal.SetDALConfig(baseDALEntity);
                }

                // A null or unknown queryGUID is not checked here; the DAL alone decides what
                // comes back.
                return dal.QuerySB_NDGLYWWL007MX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取数据实体对象集合
        /// </summary>
        /// <returns>查询数据集合</returns>
        public List<SB_NDGLYWWL007MX2Entity> QuerySB_NDGLYWWL007MX2All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_NDGLYWWL007MX2All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取数据实体对象集合
        /// </summary>
        /// <param name="entity">自定义查询实体</param>
        /// <returns>查询数据集合</returns>
        public List<SB_NDGLYWWL007MX2Entity> ScreenSB_NDGLYWWL007MX2(SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Which fields of the query entity act as filters is decided in the DAL; a null
                // entity is not rejected here.
                return dal.ScreenSB_NDGLYWWL007MX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 插入数据实体中的字段值到数据库
        /// </summary>
        /// <param name="entity">数据操作实体</param>
        /// <returns>执行状态值，1表示执行成功</returns>
        public int InsertSB_NDGLYWWL007MX2(SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // No field, GUID included, is filled in or validated before the entity reaches the
                // DAL.
                return dal.InsertSB_NDGLYWWL007MX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据实体中的GUID，查询并更新实体中不为空的字段值到数据库
        /// </summary>
        /// <param name="entity">数据操作实体</param>
        /// <returns>执行状态值，1表示执行成功</returns>
        public int UpdateSB_NDGLYWWL007MX2(SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The GUID carried in entity picks the row; a missing GUID is left for the DAL to
                // handle.
                return dal.UpdateSB_NDGLYWWL007MX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除对应数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>执行状态值，1表示执行成功</returns>
        public int DeleteSB_NDGLYWWL007MX2(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_NDGLYWWL007MX2(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除对应数据
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>执行状态值，1表示执行成功</returns>
        public int DeleteSB_NDGLYWWL007MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Rows are chosen by the CZWDBH value rather than by GUID; the value is passed on
                // without checking.
                return dal.DeleteSB_NDGLYWWL007MX2ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                // The same exception object is thrown again, so callers can catch the exception
                // type raised by SetDALConfig or the DAL.
                throw ex;
            }
        }
    }
}
