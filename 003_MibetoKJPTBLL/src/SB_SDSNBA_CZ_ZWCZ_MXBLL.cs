/*
 * Passes SB_SDSNBA_CZ_ZWCZ_MXEntity records to and from a single SB_SDSNBA_CZ_ZWCZ_MXDAL for six
 * operations: lookup by GUID, list all, list by example entity, insert, update and delete by GUID.
 * An optional BaseDalEntity supplied at construction is the one piece of shared state. Before each
 * DAL call, every data method pushes it into the DAL with SetDALConfig, but only when it is not
 * null. No argument or result is altered on the way through, no call order is needed, and a DAL
 * exception surfaces to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    ///<summary>
    ///SB_SDSNBA_CZ_ZWCZ_MX业务逻辑类
    ///</summary>
    public class SB_SDSNBA_CZ_ZWCZ_MXBLL : BaseBusiness
    {
        #region 初始化
        /// <summary>
        /// Null unless the configuring constructor receives a non-null value; in that case every
        /// SetDALConfig call below is skipped and the DAL keeps its existing configuration.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;				  
        /// <summary>
        /// Each BLL object creates and owns its own DAL object, which every method on that BLL
        /// object reuses.
        /// </summary>
        private SB_SDSNBA_CZ_ZWCZ_MXDAL dal = new SB_SDSNBA_CZ_ZWCZ_MXDAL();
        public SB_SDSNBA_CZ_ZWCZ_MXBLL()
        {
		}

        /// <summary>
        /// Supplies the configuration that each data method later applies to the DAL; a null
        /// argument leaves the configuration step switched off.
        /// </summary>
        public SB_SDSNBA_CZ_ZWCZ_MXBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Only the reference is kept here; nothing is applied to the DAL until a data
                // method is called.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
		
        #region 基本方法方法
        /// <summary>
        /// 根据GUID查询单个返回
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>SB_SDSNBA_CZ_ZWCZ_MXEntity</returns>
        public SB_SDSNBA_CZ_ZWCZ_MXEntity QuerySB_SDSNBA_CZ_ZWCZ_MXByGUID(string queryGUID)
        {
            try
            {
                // Applying the configuration on each call keeps every operation independent of
                // which method was called earlier on this object.
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // Handles null, empty or unmatched GUIDs however the DAL handles them; there is no
                // validation at this layer.
                return this.dal.QuerySB_SDSNBA_CZ_ZWCZ_MXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // A DAL or configuration failure propagates from here to the caller instead of
                // being turned into a null or zero result.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>List[SB_SDSNBA_CZ_ZWCZ_MXEntity]</returns>
        public List<SB_SDSNBA_CZ_ZWCZ_MXEntity> QuerySB_SDSNBA_CZ_ZWCZ_MXAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                
                // Hands back the DAL's list without copying or reordering it.
                return this.dal.QuerySB_SDSNBA_CZ_ZWCZ_MXAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		/// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_MXEntity</param>
		/// <returns>List[SB_SDSNBA_CZ_ZWCZ_MXEntity]</returns> 
        public List<SB_SDSNBA_CZ_ZWCZ_MXEntity> ScreenSB_SDSNBA_CZ_ZWCZ_MX(SB_SDSNBA_CZ_ZWCZ_MXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                
                // Whichever fields of the example entity are filled in is left to the DAL to
                // interpret as search criteria.
                return this.dal.ScreenSB_SDSNBA_CZ_ZWCZ_MX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加SB_SDSNBA_CZ_ZWCZ_MXEntity对象
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_MXEntity</param>
        /// <returns>添加是否成功</returns>
        public int InsertSB_SDSNBA_CZ_ZWCZ_MX(SB_SDSNBA_CZ_ZWCZ_MXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // The DAL's int result is returned directly; no success check is made on it here.
                return this.dal.InsertSB_SDSNBA_CZ_ZWCZ_MX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 更新SB_SDSNBA_CZ_ZWCZ_MXEntity对象
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_MXEntity</param>
        /// <returns>更新是否成功</returns>
        public int UpdateSB_SDSNBA_CZ_ZWCZ_MX(SB_SDSNBA_CZ_ZWCZ_MXEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // Nothing confirms that the record exists before the update is sent to the DAL.
                return this.dal.UpdateSB_SDSNBA_CZ_ZWCZ_MX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除SB_SDSNBA_CZ_ZWCZ_MXEntity对象
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>是否成功</returns>
        public int DeleteSB_SDSNBA_CZ_ZWCZ_MX(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // Removes by GUID alone; any dependent data is not deleted by this class.
                return this.dal.DeleteSB_SDSNBA_CZ_ZWCZ_MX(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
