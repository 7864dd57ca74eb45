/*
 * Forwards each lookup, listing, filter, insert, update and delete on US_RJBBMX2Entity records,
 * plus a list fetched by a nullable long, to one US_RJBBMX2DAL instance held by this object. The
 * BaseDalEntity given to the second constructor is kept in a field. At the start of every method
 * it is passed to that DAL through SetDALConfig, just before the DAL call, so the setting is
 * applied on each call rather than once. With the parameterless constructor the field stays null,
 * and SetDALConfig is never called. Results from the DAL, and exceptions raised in it, come back
 * to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class US_RJBBMX2BLL : BaseBusiness
    {
        /// <summary>
        /// Stays null unless the second constructor sets it, and every method checks it before
        /// configuring the DAL.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created with the business object and used by every method below.
        /// </summary>
        US_RJBBMX2DAL dal = new US_RJBBMX2DAL();
        public US_RJBBMX2BLL()
        {
        }

        /// <summary>
        /// Only stores the reference, and the DAL is configured later at each call. Passing null
        /// leaves the object in the same state as the parameterless constructor.
        /// </summary>
        public US_RJBBMX2BLL(BaseDalEntity baseDALEntity)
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
        public US_RJBBMX2Entity QueryUS_RJBBMX2ByGUID(String queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The GUID is not checked here, so whatever the DAL returns for an unmatched or
                // null GUID is returned as is.
                return dal.QueryUS_RJBBMX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public List<US_RJBBMX2Entity> QueryUS_RJBBMX2All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QueryUS_RJBBMX2All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按条件筛选记录
        /// </summary>
        public List<US_RJBBMX2Entity> ScreenUS_RJBBMX2(US_RJBBMX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenUS_RJBBMX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 往表插入一行记录
        /// </summary>
        public int InsertUS_RJBBMX2(US_RJBBMX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertUS_RJBBMX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// 更新表中的一条记录
        /// </summary>
        public int UpdateUS_RJBBMX2(US_RJBBMX2Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateUS_RJBBMX2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除表中一行记录
        /// </summary>
        public int DeleteUS_RJBBMX2(String deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteUS_RJBBMX2(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// BBH goes to the DAL as given, null included, with no range or null check at this layer.
        /// </summary>
        public List<US_RJBBMX2Entity> GetUpdateSoftWareFiles( long ? BBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.GetUpdateSoftWareFiles(BBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
