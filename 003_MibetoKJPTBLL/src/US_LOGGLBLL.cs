/*
 * Passes US_LOGGL queries, screening, inserts, updates and deletes straight to one US_LOGGLDAL and
 * returns its results unchanged. When the instance is built with a BaseDalEntity, each method
 * first applies it to that DAL through SetDALConfig, so every call on the instance uses the
 * caller's configuration. With the parameterless constructor the DAL is called as constructed.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    [TransAction]
    public class US_LOGGLBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless the second constructor supplies one; each method tests it before
        /// SetDALConfig, so a null value leaves the DAL untouched.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// One DAL per BLL instance, so whatever configuration is applied to it stays with this
        /// instance.
        /// </summary>
        private US_LOGGLDAL dal = new US_LOGGLDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public US_LOGGLBLL()
        {

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">数据库访问实体</param>
        public US_LOGGLBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only the reference is kept here; it reaches the DAL at the start of each later
                // method call, not at construction.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public US_LOGGLEntity QueryUS_LOGGLByGUID(string queryGUID)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    // Applied again on every call rather than once, so all six methods pass
                    // through the same configuration step before the DAL runs.
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_LOGGLByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_LOGGLEntity> QueryUS_LOGGLAll()
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_LOGGLAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_LOGGLEntity> ScreenUS_LOGGL(US_LOGGLEntity entity)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenUS_LOGGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The int is the DAL's return value, passed on with no check of its own.
        /// </summary>
        public int InsertUS_LOGGL(US_LOGGLEntity entity)
        {
            try
            {

                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertUS_LOGGL(entity);


            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUS_LOGGL(US_LOGGLEntity entity)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateUS_LOGGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The key goes to the DAL unchanged, and the DAL's result is returned as is.
        /// </summary>
        public int DeleteUS_LOGGL(string deleteGUID)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteUS_LOGGL(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
