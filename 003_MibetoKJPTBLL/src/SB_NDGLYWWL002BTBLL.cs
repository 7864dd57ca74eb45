/*
 * Exposes SB_NDGLYWWL002BT records to callers through the DAL class of the same name: fetch one by
 * GUID, list all, screen by an example entity, insert, update, and delete by GUID or by CZWDBH. No
 * method holds logic of its own. Each one first hands the optional BaseDalEntity to the DAL with
 * SetDALConfig and then returns the DAL's answer directly. Because the config field is written
 * only in the constructor, all calls on one instance use the same settings.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    public class SB_NDGLYWWL002BTBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless the second constructor supplied a config; null means SetDALConfig is skipped
        /// everywhere.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Built with the business object and reused for every call.
        /// </summary>
        private SB_NDGLYWWL002BTDAL dal = new SB_NDGLYWWL002BTDAL();

        public SB_NDGLYWWL002BTBLL()
        {
        }

        /// <summary>
        /// Assignment only; the DAL is configured at the start of each method instead of here.
        /// </summary>
        public SB_NDGLYWWL002BTBLL(BaseDalEntity baseDALEntity)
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
        public SB_NDGLYWWL002BTEntity QuerySB_NDGLYWWL002BTByGUID(string queryGUID)
        {
            try
            {
                // When the field is null this step is skipped, so an instance from the
                // parameterless constructor calls the DAL without configuring it first.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_NDGLYWWL002BTByGUID(queryGUID);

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
        public List<SB_NDGLYWWL002BTEntity> QuerySB_NDGLYWWL002BTAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Returns the DAL's full list as is, with no filtering, ordering or paging added
                // here.
                return dal.QuerySB_NDGLYWWL002BTAll();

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
        public List<SB_NDGLYWWL002BTEntity> ScreenSB_NDGLYWWL002BT(SB_NDGLYWWL002BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Filtering rules live in the DAL; the entity is forwarded unchanged.
                return dal.ScreenSB_NDGLYWWL002BT(entity);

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
        public int InsertSB_NDGLYWWL002BT(SB_NDGLYWWL002BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.InsertSB_NDGLYWWL002BT(entity);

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
        public int UpdateSB_NDGLYWWL002BT(SB_NDGLYWWL002BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The DAL's int is returned unchanged, and nothing is checked beforehand, such as
                // whether the row exists.
                return dal.UpdateSB_NDGLYWWL002BT(entity);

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
        public int DeleteSB_NDGLYWWL002BT(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_NDGLYWWL002BT(deleteGUID);

            }
            catch (Exception ex)
            {
                // Exceptions are rethrown to the caller rather than handled, so a failed delete is
                // never reported as a return value.
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by CZWDBH value rather than GUID, using the same configure-then-delegate steps.
        /// </summary>
        public int DeleteSB_NDGLYWWL002BTByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.DeleteSB_NDGLYWWL002BTByCZWDBH(CZWDBH);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
