/*
 * Wraps a US_SJKBBGL2DAL instance so callers can read, filter, insert, update and delete
 * US_SJKBBGL2Entity records. It can also read a single long value from the server and list records
 * for a nullable long key. When a BaseDalEntity was given to the second constructor, each method
 * first applies it to the DAL through SetDALConfig and then returns the DAL's result directly. The
 * configuration check and the DAL call run in this same order in every method. Exceptions raised
 * in the DAL reach the caller through each method's catch block.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class US_SJKBBGL2BLL : BaseBusiness
    {
        /// <summary>
        /// Null when the parameterless constructor is used, and in that case no method calls
        /// SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL per business object, shared by all of its methods.
        /// </summary>
        US_SJKBBGL2DAL dal = new US_SJKBBGL2DAL();
        public US_SJKBBGL2BLL()
        {
        }

        /// <summary>
        /// Only keeps the reference and validates nothing, so a null argument behaves like the
        /// parameterless constructor.
        /// </summary>
        public US_SJKBBGL2BLL(BaseDalEntity baseDALEntity)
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
        /// 根据GUID查找记录
        /// </summary>
        public US_SJKBBGL2Entity QueryUS_SJKBBGL2ByGUID(String queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_SJKBBGL2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public List<US_SJKBBGL2Entity> QueryUS_SJKBBGL2All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_SJKBBGL2All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按条件筛选记录
        /// </summary>
        public List<US_SJKBBGL2Entity> ScreenUS_SJKBBGL2(US_SJKBBGL2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenUS_SJKBBGL2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 往表插入一行记录
        /// </summary>
        public int InsertUS_SJKBBGL2(US_SJKBBGL2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The int returned by the DAL is passed through without being interpreted here.
                return dal.InsertUS_SJKBBGL2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 更新表中的一条记录
        /// </summary>
        public int UpdateUS_SJKBBGL2(US_SJKBBGL2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateUS_SJKBBGL2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除表中一行记录
        /// </summary>
        public int DeleteUS_SJKBBGL2(String deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteUS_SJKBBGL2(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the DAL's long unchanged. There is no fallback value at this layer, so a failure
        /// in the DAL surfaces as an exception to the caller.
        /// </summary>
        public long GetServerDataBaseVersion()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.GetServerDataBaseVersion();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// BBH, null included, is handed to the DAL unaltered, and any filtering by it happens in
        /// the DAL.
        /// </summary>
        public List<US_SJKBBGL2Entity> GetServerDataBaseMessage( long ? BBH)
        { 
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.GetServerDataBaseMessage(BBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
