/*
 * Exposes storage operations for SB_SDSNBA107041MXEntity records by delegating each one to a
 * single private SB_SDSNBA107041MXDAL. An optional BaseDalEntity, set only by the constructor, is
 * the object's sole state. Every method passes that value to SetDALConfig when it is non-null and
 * then makes its single DAL call, so configuration is renewed per operation. No rules or
 * validation are added here, and DAL results and exceptions flow back to the caller as they are.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_SDSNBA107041MXBLL:BaseBusiness
    {
        /// <summary>
        /// This holds the settings applied to the DAL before each call. It stays null with the
        /// parameterless constructor and is not reassigned later.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created with the instance, so a DAL exists whichever constructor runs. Every method uses
        /// this same object.
        /// </summary>
        private SB_SDSNBA107041MXDAL dal = new SB_SDSNBA107041MXDAL();

        public SB_SDSNBA107041MXBLL()
        {
        }
        
        /// <summary>
        /// Assignment only; the DAL sees these settings the first time a data method is called.
        /// </summary>
        public SB_SDSNBA107041MXBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        #region 方法
        
        /// <summary>
	    /// 获取单个实体QuerySB_SDSNBA107041MXByGUID
	    /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>SB_SDSNBA107041MXEntity的实体</returns>
        public SB_SDSNBA107041MXEntity QuerySB_SDSNBA107041MXByGUID(string queryGUID)
        {
	        try
            {
                // A null value skips configuration and leaves the DAL's own defaults in effect. A
                // non-null value is applied again on every call.
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // No post-processing takes place, so a missing record comes back in whatever form
                // the DAL uses.
                SB_SDSNBA107041MXEntity entity = dal.QuerySB_SDSNBA107041MXByGUID(queryGUID);
		        return entity;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// 批量获取实体清单
        /// </summary>
        public List<SB_SDSNBA107041MXEntity> QuerySB_SDSNBA107041MXAll()
        {
	        try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
		        return dal.QuerySB_SDSNBA107041MXAll();
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// 筛选实体清单
        /// </summary>
        public List<SB_SDSNBA107041MXEntity> ScreenSB_SDSNBA107041MX(SB_SDSNBA107041MXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity serves as the filter input and is passed along untouched, including
                // when it is null.
                return dal.ScreenSB_SDSNBA107041MX(entity);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }
        
	    /// <summary>
        /// 插入实体InsertSB_SDSNBA107041MX
        /// </summary>
        /// <param name="entity">实体</param>
        public int InsertSB_SDSNBA107041MX(SB_SDSNBA107041MXEntity entity)
        {
	        try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                return dal.InsertSB_SDSNBA107041MX(entity);
				
            }
            catch(Exception ex)
            {	
                throw ex;
            }
            finally
            {
	        }
        }

        /// <summary>
        /// 修改实体UpdateSB_SDSNBA107041MX
        /// </summary>
        /// <param name="entity">实体</param>
        public int UpdateSB_SDSNBA107041MX(SB_SDSNBA107041MXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's int result is returned without any check.
                return dal.UpdateSB_SDSNBA107041MX(entity);
				
            }
            catch(Exception ex)
            {	
                throw ex;
            }
            finally
            {
            }
        }


        /// <summary>
        /// 通过GUID删除实体DeleteSB_SDSNBA107041MX
        /// </summary>
        public int DeleteSB_SDSNBA107041MX(string deleteGUID)
        {
	        try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
	            // deleteGUID reaches the DAL with no null or empty check here.
	            return dal.DeleteSB_SDSNBA107041MX(deleteGUID);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 通过外键删除实体DeleteSB_SDSNBA107041MX
        /// </summary>
        public int DeleteSB_SDSNBA107041MXByCZWDBH(string CZWDBH)
        {
	        try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
	            // This keys on CZWDBH instead of the GUID, so which rows are removed is decided
	            // entirely by the DAL's matching.
	            return dal.DeleteSB_SDSNBA107041MXByCZWDBH(CZWDBH);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        #endregion
    }
}
