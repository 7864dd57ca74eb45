/*
 * Forwards reads and writes for SB_HGWS_BT records from callers to one SB_HGWS_BTDAL instance that
 * lives as long as this object. When the second constructor supplied a BaseDalEntity, every method
 * first hands it to the DAL through SetDALConfig and then makes the matching DAL call. The DAL's
 * result is returned unchanged. Each catch rethrows what it caught, so the DAL's failures reach
 * the caller with their own exception type. This layer adds no validation or transformation of its
 * own.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// SB_HGWS_BT 业务逻辑
    /// </summary>
    public class SB_HGWS_BTBLL : BaseBusiness
    {
        /// <summary>
        /// baseDALEntity
        /// </summary>
       private BaseDalEntity baseDALEntity = null;

       /// <summary>
       /// dal 操作
       /// </summary>
       private SB_HGWS_BTDAL dal = new SB_HGWS_BTDAL();



        /// <summary>
        /// 无参构造函数
        /// </summary>
        public SB_HGWS_BTBLL()
        {
        }

        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="baseDALEntity"></param>
        public SB_HGWS_BTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                 
                // Stored exactly as given, null included. A null value leaves the object behaving
                // like one built with the parameterless constructor, because every method then
                // skips SetDALConfig.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        ///根据GUID查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>实体</returns>
        public SB_HGWS_BTEntity QuerySB_HGWS_BTByGUID(string queryGUID)
        {
            try
            {
                // The configuration is pushed on every call rather than once in the constructor.
                // When no BaseDalEntity was supplied, the DAL is used with whatever setup it had
                // when it was created as a field.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity comes straight from the DAL. What is returned for a GUID that matches
                // nothing, or for a null GUID, is decided there.
                return dal.QuerySB_HGWS_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                 
                // Rethrows the same exception object, so callers see exactly the exception type
                // the DAL raised.
                throw ex;
            }
        }

        /// <summary>
        /// 读取全部
        /// </summary>
        /// <returns>实体数组</returns>
        public List<SB_HGWS_BTEntity> QuerySB_HGWS_BTAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The list is handed back as the DAL built it, with no filtering, paging or
                // copying in this layer.
                return dal.QuerySB_HGWS_BTAll();
            }
            catch (Exception ex)
            {
                 
                throw ex;
            }
        }

        /// <summary>
        /// 根据实体类型对象查询符合条件的数据
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>SB_HGWS_BTEntityList</returns>
        public List<SB_HGWS_BTEntity> ScreenSB_HGWS_BT(SB_HGWS_BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity acts as a filter object. Its field values go to the DAL, which
                // decides which fields narrow the result.
                return dal.ScreenSB_HGWS_BT(entity);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// 新增一条SB_HGWS_BTEntity信息到数据库
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>int</returns>
        public int InsertSB_HGWS_BT(SB_HGWS_BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Nothing is checked on the entity here before the insert. The DAL's int result is
                // passed back as is.
                return dal.InsertSB_HGWS_BT(entity);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 更新一条SB_HGWS_BTEntity信息到数据库
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>int</returns>
        public int UpdateSB_HGWS_BT(SB_HGWS_BTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The update goes straight to the DAL with the caller's entity, and its int result
                // is returned unchanged.
                return dal.UpdateSB_HGWS_BT(entity);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID,删除数据
        /// </summary>
        /// <param name="deleteGUID">deleteGUID</param>
        /// <returns>int</returns>
        public int DeleteSB_HGWS_BT(string deleteGUID)
        {
            try
            {
                
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The delete is keyed only by the GUID string. No existence check happens before
                // the DAL call.
                return dal.DeleteSB_HGWS_BT(deleteGUID);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
