/*
 * Forwards create, read, update and delete requests for SB_GN2016_CYFXX records to
 * SB_GN2016_CYFXXDAL and adds no validation or processing of its own. Each business object makes
 * its own DAL instance and may keep a BaseDalEntity from its constructor. Every method applies
 * that BaseDalEntity with SetDALConfig when it is not null. It then calls the DAL method of the
 * same name and returns the result directly. Two delete methods are offered, both taking a GUID,
 * which call the DAL's single delete and its ALL variant.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
   public class SB_GN2016_CYFXXBLL: BaseBusiness
    {
       /// <summary>
       /// Written once by the second constructor and read by every method; while it is null, dal
       /// never receives settings from this class.
       /// </summary>
       private Mibeto.KJPT.Entity.BaseDalEntity baseDALEntity = null;
       /// <summary>
       /// A single DAL instance serves all methods of the object, so configuration set in one call
       /// remains for the next.
       /// </summary>
       Mibeto.KJPT.DAL.SB_GN2016_CYFXXDAL dal = new Mibeto.KJPT.DAL.SB_GN2016_CYFXXDAL();

       /// <summary>
       /// No settings are stored, so every call skips the configuration step.
       /// </summary>
       public SB_GN2016_CYFXXBLL()
        {
           
        }

		

        /// <summary>
        /// Keeps the given reference instead of copying it, so caller-side changes appear in later
        /// calls; null behaves like the parameterless constructor.
        /// </summary>
        public SB_GN2016_CYFXXBLL(Mibeto.KJPT.Entity.BaseDalEntity baseDALEntity)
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
        /// 创建时间：2016-10-8
        /// 方法功能描述：根据Guid查询村预付信息实体
         /// </summary>
        /// <param name="queryGUID">查询实体Guid</param>
        /// <returns>村预付信息实体</returns>
        public SB_GN2016_CYFXXEntity QuerySB_GN2016_CYFXXByGUID(string queryGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    // This step must come before the query, since the constructor only stores the
                    // settings and never gives them to dal.
                    dal.SetDALConfig(baseDALEntity);
                }

                // queryGUID is forwarded without validation, so null, empty or unmatched GUIDs
                // yield whatever the DAL returns.
                return dal.QuerySB_GN2016_CYFXXByGUID(queryGUID);

            }
            catch (Exception ex)
            {
                // Failures in SetDALConfig or the DAL call pass up to the caller; nothing is
                // logged, retried or reverted here.
                throw ex;
            }
        }


        /// <summary>
        /// 创建时间：2016-10-8
        /// 方法功能描述：查询所有村预付信息实体
        /// </summary>
        /// <returns>村预付信息实体List</returns>
        public List<SB_GN2016_CYFXXEntity> QuerySB_GN2016_CYFXXAll() 
        {
            try
            {
				if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.QuerySB_GN2016_CYFXXAll();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建时间：2016-10-8
        /// 方法功能描述：根据指定实体查询
        /// </summary>
        /// <param name="entity">指定实体</param>
        /// <returns>返回实体集合</returns>
        public List<SB_GN2016_CYFXXEntity> ScreenSB_GN2016_CYFXX(SB_GN2016_CYFXXEntity entity)
        {
            try
            {
				if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // The entity is handed over as the filter, and the DAL decides which fields take
                // part.
                return dal.ScreenSB_GN2016_CYFXX(entity); ;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建时间：2016-10-8
        /// 方法功能描述：向数据库插入一条村预付信息数据
        /// </summary>
        /// <param name="entity">村预付信息实体</param>
        /// <returns>插入后，数据库响应码</returns>
        public int InsertSB_GN2016_CYFXX(SB_GN2016_CYFXXEntity entity)
        {
            try
            {
		
				if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's response code is returned as received; this layer does not interpret
                // zero or any other value.
                return dal.InsertSB_GN2016_CYFXX(entity);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建时间：2016-10-8
        /// 方法功能描述：更新村预付信息实体
        /// </summary>
        /// <param name="entity">村预付信息实体</param>
        /// <returns>数据库返回码</returns>
        public int UpdateSB_GN2016_CYFXX(SB_GN2016_CYFXXEntity entity)
        {
            try
            {
				if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                return dal.UpdateSB_GN2016_CYFXX(entity);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建时间：2016-10-8
        /// 方法功能描述：根据制定guid删除村预付信息数据
        /// </summary>
        /// <param name="deleteGUID">制定guid</param>
        /// <returns>数据库返回码</returns>
        public int DeleteSB_GN2016_CYFXX(string deleteGUID)
        {
            try
            {
				if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Calls the single-record delete in the DAL; the ALL method below takes the same
                // kind of argument but calls a different DAL method.
                return dal.DeleteSB_GN2016_CYFXX(deleteGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

          /// <summary>
        /// 创建时间：2016-10-8
        /// 方法功能描述：根据制定guid删除村预付信息数据
        /// </summary>
        /// <param name="deleteGUID">制定guid</param>
        /// <returns>数据库返回码</returns>
        public int DeleteSB_GN2016_CYFXXALL(string deleteGUID)
        {
            try
            {
				if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }

                // Same sequence as the single delete, but the DAL's ALL method decides which
                // records this GUID covers.
                return dal.DeleteSB_GN2016_CYFXXALL(deleteGUID);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       
    }
}
