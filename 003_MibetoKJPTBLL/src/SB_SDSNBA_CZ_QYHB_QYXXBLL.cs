/*
 * Provides GUID lookup, full listing, filtered search, insert, update and delete for QYHB_QYXX
 * records through a single SB_SDSNBA_CZ_QYHB_QYXXDAL instance owned by this object. Each method
 * applies the optional BaseDalEntity from the constructor to the DAL through SetDALConfig before
 * its data call, and does nothing extra when that config is null. Inputs are not validated, and
 * results and exceptions are returned from the DAL as they are.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	///  企业合并-企业合并_企业信息
	/// </summary>
    public class SB_SDSNBA_CZ_QYHB_QYXXBLL : BaseBusiness
	{
        /// <summary>
        /// DAL层的配置
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        
        /// <summary>
        /// 声明企业合并-企业合并_企业信息DAL
        /// </summary>
        private SB_SDSNBA_CZ_QYHB_QYXXDAL dal = new SB_SDSNBA_CZ_QYHB_QYXXDAL();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_SDSNBA_CZ_QYHB_QYXXBLL()
        {
        	
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="baseDALEntity">DAL层的配置</param>
        public SB_SDSNBA_CZ_QYHB_QYXXBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // A null argument is accepted; each method's null check then leaves the DAL's
                // configuration alone.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                // The exception is thrown again, so the caller sees any construction error.
                throw ex;
            }
        }

        /// <summary>
		/// 根据GUID查询企业合并-企业合并_企业信息
        /// </summary>
        /// <param name="queryGUID">GUID参数</param>
        /// <returns></returns>
        public SB_SDSNBA_CZ_QYHB_QYXXEntity QuerySB_SDSNBA_CZ_QYHB_QYXXByGUID(string queryGUID)
        {
            try
            {
                // The field is null unless a config was passed to the second constructor.
                if (baseDALEntity != null)
                {
                    // The config is re-applied here on every call, so the query below always uses
                    // the stored config when one exists.
                    dal.SetDALConfig(baseDALEntity);
                }
                // No checks are made on queryGUID; lookup behavior for bad keys depends entirely
                // on the DAL.
                return dal.QuerySB_SDSNBA_CZ_QYHB_QYXXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
		/// 查询企业合并-企业合并_企业信息的所有数据
        /// </summary>
		/// <returns></returns>
        public List<SB_SDSNBA_CZ_QYHB_QYXXEntity> QuerySB_SDSNBA_CZ_QYHB_QYXXAll() 
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's list is returned directly, with no limit on size.
                return dal.QuerySB_SDSNBA_CZ_QYHB_QYXXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
		/// 动态查询企业合并-企业合并_企业信息
        /// </summary>
        /// <param name="entity">企业合并-企业合并_企业信息查询条件</param>
		/// <returns>返回企业合并-企业合并_企业信息返回结果集</returns>
        public List<SB_SDSNBA_CZ_QYHB_QYXXEntity> ScreenSB_SDSNBA_CZ_QYHB_QYXX(SB_SDSNBA_CZ_QYHB_QYXXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The DAL receives the entity as the search template, exactly as the caller built
                // it.
                return dal.ScreenSB_SDSNBA_CZ_QYHB_QYXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
		/// 插入企业合并-企业合并_企业信息
        /// </summary>
        /// <param name="entity">企业合并-企业合并_企业信息插入实体</param>
        /// <returns>返回插入企业合并-企业合并_企业信息结果</returns>
        public int InsertSB_SDSNBA_CZ_QYHB_QYXX(SB_SDSNBA_CZ_QYHB_QYXXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // This layer passes the insert entity on without checking any field.
                return dal.InsertSB_SDSNBA_CZ_QYHB_QYXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
		/// 根据GUID更新企业合并-企业合并_企业信息
        /// </summary>
        /// <param name="entity">企业合并-企业合并_企业信息更新实体</param>
        /// <returns>返回根据GUID更新企业合并-企业合并_企业信息结果</returns>
        public int UpdateSB_SDSNBA_CZ_QYHB_QYXX(SB_SDSNBA_CZ_QYHB_QYXXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Matching is done by the GUID inside the entity, as the doc comment says; this
                // method does not verify it.
                return dal.UpdateSB_SDSNBA_CZ_QYHB_QYXX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
		/// 根据GUID删除企业合并-企业合并_企业信息
        /// </summary>
        /// <param name="deleteGUID">要删除的GUID参数</param>
        /// <returns>返回根据GUID删除企业合并-企业合并_企业信息结果</returns>
        public int DeleteSB_SDSNBA_CZ_QYHB_QYXX(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The given deleteGUID is forwarded, even if it is null or empty.
                return dal.DeleteSB_SDSNBA_CZ_QYHB_QYXX(deleteGUID);
            }
            catch (Exception ex)
            {
                // Errors from the delete are thrown again rather than converted into a return
                // value.
                throw ex;
            }
        }
	}
}
