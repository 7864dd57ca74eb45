/*
 * Forwards create, read, update and delete requests for SB_GN2016_CBBT records to
 * SB_GN2016_CBBTDAL and adds no checks or conversions of its own. Each instance owns one DAL
 * object and may hold a BaseDalEntity given to its constructor. Every public method first passes
 * that BaseDalEntity to the DAL's SetDALConfig when it is not null. It then makes the matching DAL
 * call and returns that result unchanged. An instance built with the parameterless constructor
 * never configures the DAL.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
   public class SB_GN2016_CBBTBLL: BaseBusiness
    {
       /// <summary>
       /// Set only by the second constructor and never changed after that, so every method sends
       /// the same settings to dal; null means this class applies no settings.
       /// </summary>
       private Mibeto.KJPT.Entity.BaseDalEntity baseDALEntity = null;
       /// <summary>
       /// Created together with the business object and reused by every method, so any state that
       /// SetDALConfig leaves on it carries over from one call to the next.
       /// </summary>
       Mibeto.KJPT.DAL.SB_GN2016_CBBTDAL dal = new Mibeto.KJPT.DAL.SB_GN2016_CBBTDAL();

       public SB_GN2016_CBBTBLL()
        {
           
        }

		

        /// <summary>
        /// Keeps a reference to the caller's object rather than a copy, so changes the caller makes
        /// to it later are seen by later calls; passing null behaves like the parameterless
        /// constructor.
        /// </summary>
        public SB_GN2016_CBBTBLL(Mibeto.KJPT.Entity.BaseDalEntity baseDALEntity)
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
        /// 创建时间：2016-9-30
        /// 方法功能描述：根据Guid查询成本变动表实体
         /// </summary>
        /// <param name="queryGUID">查询实体Guid</param>
        /// <returns>成本变动表实体</returns>
        public SB_GN2016_CBBTEntity QuerySB_GN2016_CBBTByGUID(string queryGUID)
        {
            try
            {
                // The constructor does not configure dal, so each method does it here before
                // reaching the database; without this step the query would run with dal's
                // unconfigured settings.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // queryGUID is not checked here, so a null, empty or unknown GUID gives whatever
                // result the DAL produces for it.
                return dal.QuerySB_GN2016_CBBTByGUID(queryGUID);

            }
            catch (Exception ex)
            {
                // Any exception from SetDALConfig or the DAL call goes to the caller; nothing is
                // logged, retried or rolled back at this level.
                throw ex;
            }
        }


        /// <summary>
        /// 创建时间：2016-9-30
        /// 方法功能描述：查询所有成本变动表实体
        /// </summary>
        /// <returns>成本变动表实体List</returns>
        public List<SB_GN2016_CBBTEntity> QuerySB_GN2016_CBBTAll() 
        {
            try
            {
				if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_GN2016_CBBTAll();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建时间：2016-9-30
        /// 方法功能描述：根据指定实体查询
        /// </summary>
        /// <param name="entity">指定实体</param>
        /// <returns>返回实体集合</returns>
        public List<SB_GN2016_CBBTEntity> ScreenSB_GN2016_CBBT(SB_GN2016_CBBTEntity entity)
        {
            try
            {
				if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity is passed on as the filter; which of its fields take part in the
                // match is decided by the DAL.
                return dal.ScreenSB_GN2016_CBBT(entity); 

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建时间：2016-9-30
        /// 方法功能描述：向数据库插入一条成本变动表数据
        /// </summary>
        /// <param name="entity">成本变动表实体</param>
        /// <returns>插入后，数据库响应码</returns>
        public int InsertSB_GN2016_CBBT(SB_GN2016_CBBTEntity entity)
        {
            try
            {
		
				if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's code is returned as it is; this class gives no meaning to any value,
                // zero included.
                return dal.InsertSB_GN2016_CBBT(entity);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建时间：2016-9-30
        /// 方法功能描述：更新成本变动表实体
        /// </summary>
        /// <param name="entity">成本变动表实体</param>
        /// <returns>数据库返回码</returns>
        public int UpdateSB_GN2016_CBBT(SB_GN2016_CBBTEntity entity)
        {
            try
            {
				if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.UpdateSB_GN2016_CBBT(entity);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建时间：2016-9-30
        /// 方法功能描述：根据制定guid删除成本变动表数据
        /// </summary>
        /// <param name="deleteGUID">制定guid</param>
        /// <returns>数据库返回码</returns>
        public int DeleteSB_GN2016_CBBT(string deleteGUID)
        {
            try
            {
				if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // deleteGUID is passed on without any check, the same way as in the query methods.
                return dal.DeleteSB_GN2016_CBBT(deleteGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       
    }
}
