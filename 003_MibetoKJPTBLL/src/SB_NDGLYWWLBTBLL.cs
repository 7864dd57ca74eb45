/*
 * Forwards single-row lookups, full reads, filtered reads, inserts, updates and deletes by GUID
 * for SB_NDGLYWWLBT rows to one SB_NDGLYWWLBTDAL instance, without any checks of its own. Each
 * method first passes the BaseDalEntity from the constructor, when one was given, to
 * dal.SetDALConfig, and then calls the data layer. With the parameterless constructor the field
 * stays null and the data layer runs on its own settings. Exceptions from below are caught and
 * thrown again; unlike the SB_NDGLYWWL009 classes, this one has no delete by CZWDBH.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// SB_NDGLYWWLBT表业务逻辑层
    /// </summary>
    public class SB_NDGLYWWLBTBLL : BaseBusiness
    {
        /// <summary>
        /// Settings applied before every call; null when the parameterless constructor is used.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Shared data-access object, created with the instance and used by all of its methods.
        /// </summary>
        private SB_NDGLYWWLBTDAL dal = new SB_NDGLYWWLBTDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_NDGLYWWLBTBLL()
        {
        }


        /// <summary>
        /// 基于Entity的构造函数
        /// </summary>
        /// <param name="baseDALEntity">Entity类型的数据库信息</param>
        public SB_NDGLYWWLBTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only keeps the reference; a null argument behaves like the parameterless
                // constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据GUID查询SB_NDGLYWWLBT表中一行数据
        /// </summary>
        /// <param name="queryGUID">GUID查询条件</param>
        /// <returns>根据GUID返回SB_NDGLYWWLBT表查询到的Entity</returns>
        public SB_NDGLYWWLBTEntity QuerySB_NDGLYWWLBTByGUID(string queryGUID)
        {
            try
            {
                // Configure before each call so the data layer always works with this instance's
                // settings.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns the data layer's entity for the GUID; the data layer decides the result
                // when no row matches.
                return dal.QuerySB_NDGLYWWLBTByGUID(queryGUID);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 查询SB_NDGLYWWLBT表中所有数据
        /// </summary>
        /// <returns>返回SB_NDGLYWWLBT表所有数据的List<SB_NDGLYWWLBTEntity></returns>
        public List<SB_NDGLYWWLBTEntity> QuerySB_NDGLYWWLBTAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The list is returned exactly as the data layer builds it.
                return dal.QuerySB_NDGLYWWLBTAll();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 筛选SB_NDGLYWWLBT表中所有数据
        /// </summary>
        /// <param name="entity">筛选条件实体</param>
        /// <returns>返回筛选数据的结果集</returns>
        public List<SB_NDGLYWWLBTEntity> ScreenSB_NDGLYWWLBT(SB_NDGLYWWLBTEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The passed entity supplies the filter values; SB_NDGLYWWLBTDAL decides how they
                // are matched.
                return dal.ScreenSB_NDGLYWWLBT(entity);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }


        /// <summary>
        /// 往SB_NDGLYWWLBT中插入数据
        /// </summary>
        /// <param name="entity">插入数据实体</param>
        /// <returns>返回插入记录结果</returns>
        public int InsertSB_NDGLYWWLBT(SB_NDGLYWWLBTEntity entity)
        {
            try
            {
                 if (baseDALEntity != null)
                 {
                     dal.SetDALConfig(baseDALEntity);
                 }
                // The int result from the data layer's insert goes back unchanged.
                return dal.InsertSB_NDGLYWWLBT(entity);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 往SB_NDGLYWWLBT中更新数据
        /// </summary>
        /// <param name="entity">更新数据实体</param>
        /// <returns>返回更新记录结果</returns>
        public int UpdateSB_NDGLYWWLBT(SB_NDGLYWWLBTEntity entity)
        {
            try
            {
                 if (baseDALEntity != null)
                 {
                     dal.SetDALConfig(baseDALEntity);
                 }
                // The data layer performs the update from the entity; its int result is returned
                // as is.
                return dal.UpdateSB_NDGLYWWLBT(entity);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据主键GUID删除SB_NDGLYWWLBT中数据
        /// </summary>
        /// <param name="deleteGUID">删除数据主键GUID</param>
        /// <returns>返回删除记录结果</returns>
        public int DeleteSB_NDGLYWWLBT(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Deletion is only possible by primary-key GUID for this table.
                return dal.DeleteSB_NDGLYWWLBT(deleteGUID);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
    }
}
