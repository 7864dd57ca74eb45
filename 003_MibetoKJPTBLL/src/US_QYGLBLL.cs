/*
 * Hands US_QYGL reads, screening and writes to one US_QYGLDAL and returns whatever it gives back.
 * If a BaseDalEntity was passed to the constructor, every method pushes it into that DAL through
 * SetDALConfig before delegating. Otherwise the DAL runs without that call.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    [TransAction]
    public class US_QYGLBLL : BaseBusiness
    {
        /// <summary>
        /// Assigned only by the second constructor; the null check in each method decides whether
        /// SetDALConfig is called at all.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Each BLL instance has its own DAL, so configuration applied here does not reach other
        /// instances.
        /// </summary>
        private US_QYGLDAL dal = new US_QYGLDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public US_QYGLBLL()
        {

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">数据库访问实体</param>
        public US_QYGLBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Storing the reference is all construction does; the DAL sees it on each
                // subsequent method call.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public US_QYGLEntity QueryUS_QYGLByGUID(string queryGUID)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    // Applied per call, so the configuration reaches the DAL before the query
                    // regardless of which method runs first.
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_QYGLByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_QYGLEntity> QueryUS_QYGLAll()
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_QYGLAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_QYGLEntity> ScreenUS_QYGL(US_QYGLEntity entity)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenUS_QYGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUS_QYGL(US_QYGLEntity entity)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's int unchanged; this layer adds no validation.
                return dal.InsertUS_QYGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUS_QYGL(US_QYGLEntity entity)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateUS_QYGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUS_QYGL(string deleteGUID)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Passes the key unchanged and returns the DAL's result.
                return dal.DeleteUS_QYGL(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
