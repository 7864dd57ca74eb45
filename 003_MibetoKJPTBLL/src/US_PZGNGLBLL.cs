/*
 * Forwards US_PZGNGL queries, screening, inserts, updates and deletes to a single US_PZGNGLDAL and
 * returns its results unchanged. A BaseDalEntity given to the second constructor is kept and,
 * before each forwarded call, applied to that DAL with SetDALConfig. Without it the DAL is called
 * as constructed.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    [TransAction]
    public class US_PZGNGLBLL : BaseBusiness
    {
        /// <summary>
        /// Stays null with the parameterless constructor; every method tests it before
        /// SetDALConfig, so null skips configuration rather than failing.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Owned by this instance alone; what SetDALConfig applies to it affects only calls made
        /// through this BLL.
        /// </summary>
        private US_PZGNGLDAL dal = new US_PZGNGLDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public US_PZGNGLBLL()
        {

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">数据库访问实体</param>
        public US_PZGNGLBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Keeps the reference only; it is reapplied to the DAL at the start of every
                // method rather than once here.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public US_PZGNGLEntity QueryUS_PZGNGLByGUID(string queryGUID)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    // The same null test and SetDALConfig call open each method, so queries and
                    // writes share one configuration.
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_PZGNGLByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_PZGNGLEntity> QueryUS_PZGNGLAll()
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_PZGNGLAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_PZGNGLEntity> ScreenUS_PZGNGL(US_PZGNGLEntity entity)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenUS_PZGNGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUS_PZGNGL(US_PZGNGLEntity entity)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The count comes straight from the DAL, with no checks added here.
                return dal.InsertUS_PZGNGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUS_PZGNGL(US_PZGNGLEntity entity)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateUS_PZGNGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUS_PZGNGL(string deleteGUID)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The key is passed through unchanged and the DAL's result returned.
                return dal.DeleteUS_PZGNGL(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
