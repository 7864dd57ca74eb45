/*
 * Delegates US_QYRZGL lookups, screening, inserts, updates and deletes to one US_QYRZGLDAL and
 * returns its results untouched. A BaseDalEntity handed to the second constructor is held and
 * pushed into that DAL with SetDALConfig at the start of every method. With the parameterless
 * constructor that step is skipped.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    [TransAction]
    public class US_QYRZGLBLL : BaseBusiness
    {
        /// <summary>
        /// Left null by the parameterless constructor; the null test in each method then bypasses
        /// SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Private to this instance, so a configuration set on it does not reach other US_QYRZGLBLL
        /// objects.
        /// </summary>
        private US_QYRZGLDAL dal = new US_QYRZGLDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public US_QYRZGLBLL()
        {

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">数据库访问实体</param>
        public US_QYRZGLBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Construction only records the reference; the DAL is configured lazily at each
                // method call.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public US_QYRZGLEntity QueryUS_QYRZGLByGUID(string queryGUID)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    // Repeated in every method, so the configuration is in place before the DAL
                    // runs, whichever method is called first.
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_QYRZGLByGUID(queryGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_QYRZGLEntity> QueryUS_QYRZGLAll()
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_QYRZGLAll();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public List<US_QYRZGLEntity> ScreenUS_QYRZGL(US_QYRZGLEntity entity)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenUS_QYRZGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int InsertUS_QYRZGL(US_QYRZGLEntity entity)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's int result is returned as is, with no count check at this layer.
                return dal.InsertUS_QYRZGL(entity);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int UpdateUS_QYRZGL(US_QYRZGLEntity entity)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateUS_QYRZGL(entity);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public int DeleteUS_QYRZGL(string deleteGUID)
        {
            try
            {
                if (null != baseDALEntity)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The key goes to the DAL unchanged and its result is returned directly.
                return dal.DeleteUS_QYRZGL(deleteGUID);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
