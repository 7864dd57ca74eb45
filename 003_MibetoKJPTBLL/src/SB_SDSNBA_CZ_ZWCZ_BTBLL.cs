/*
 * Forwards the GUID lookup, full listing, filtered listing, insert, update and delete of
 * SB_SDSNBA_CZ_ZWCZ_BTEntity records to a single SB_SDSNBA_CZ_ZWCZ_BTDAL owned by this object. The
 * only state shared by the methods is an optional BaseDalEntity taken at construction. Each data
 * method first hands that entity to the DAL through SetDALConfig when it is not null, and then
 * makes exactly one DAL call whose result it returns unchanged. This class imposes no order on
 * calls, and an exception raised by the DAL reaches the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    ///<summary>
    ///SB_SDSNBA_CZ_ZWCZ_BT业务逻辑类
    ///</summary>
    public class SB_SDSNBA_CZ_ZWCZ_BTBLL : BaseBusiness
    {
        #region 初始化
        /// <summary>
        /// Stays null when the parameterless constructor is used, and then no method ever calls
        /// SetDALConfig, so the DAL runs with whatever configuration it already holds.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;				  
        /// <summary>
        /// The field initializer gives every BLL object its own DAL, so two BLL objects never share
        /// one, while all calls on one BLL object reuse it.
        /// </summary>
        private SB_SDSNBA_CZ_ZWCZ_BTDAL dal = new SB_SDSNBA_CZ_ZWCZ_BTDAL();
        public SB_SDSNBA_CZ_ZWCZ_BTBLL()
        {
		}

        /// <summary>
        /// Use this constructor to point the DAL at a specific configuration; passing null behaves
        /// exactly like the parameterless constructor.
        /// </summary>
        public SB_SDSNBA_CZ_ZWCZ_BTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Stored without checks; it is only consulted later, when a data method runs.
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
        /// <returns>SB_SDSNBA_CZ_ZWCZ_BTEntity</returns>
        public SB_SDSNBA_CZ_ZWCZ_BTEntity QuerySB_SDSNBA_CZ_ZWCZ_BTByGUID(string queryGUID)
        {
            try
            {
                // The configuration is pushed again on every call rather than once in the
                // constructor, so it is in place before each DAL call no matter which method runs
                // first.
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // What comes back for an unknown, empty or null GUID is decided entirely by the
                // DAL; no check is made here.
                return this.dal.QuerySB_SDSNBA_CZ_ZWCZ_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Any failure from the configuration step or the DAL call leaves through here, so
                // a caller sees an exception rather than a default return value.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>List[SB_SDSNBA_CZ_ZWCZ_BTEntity]</returns>
        public List<SB_SDSNBA_CZ_ZWCZ_BTEntity> QuerySB_SDSNBA_CZ_ZWCZ_BTAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                
                // The DAL's list is returned as is, with no filtering, sorting or copying at this
                // layer.
                return this.dal.QuerySB_SDSNBA_CZ_ZWCZ_BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		/// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_BTEntity</param>
		/// <returns>List[SB_SDSNBA_CZ_ZWCZ_BTEntity]</returns> 
        public List<SB_SDSNBA_CZ_ZWCZ_BTEntity> ScreenSB_SDSNBA_CZ_ZWCZ_BT(SB_SDSNBA_CZ_ZWCZ_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                
                // The entity acts as the filter and is passed on untouched; which of its fields
                // are matched is decided by the DAL.
                return this.dal.ScreenSB_SDSNBA_CZ_ZWCZ_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加SB_SDSNBA_CZ_ZWCZ_BTEntity对象
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_BTEntity</param>
        /// <returns>添加是否成功</returns>
        public int InsertSB_SDSNBA_CZ_ZWCZ_BT(SB_SDSNBA_CZ_ZWCZ_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // The int result is passed through unchanged, so its meaning is whatever the DAL's
                // insert reports.
                return this.dal.InsertSB_SDSNBA_CZ_ZWCZ_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 更新SB_SDSNBA_CZ_ZWCZ_BTEntity对象
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_ZWCZ_BTEntity</param>
        /// <returns>更新是否成功</returns>
        public int UpdateSB_SDSNBA_CZ_ZWCZ_BT(SB_SDSNBA_CZ_ZWCZ_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // The record is not looked up first; a missing record is handled however the DAL's
                // update handles it.
                return this.dal.UpdateSB_SDSNBA_CZ_ZWCZ_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除SB_SDSNBA_CZ_ZWCZ_BTEntity对象
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>是否成功</returns>
        public int DeleteSB_SDSNBA_CZ_ZWCZ_BT(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // Only the row with this GUID is targeted; no related records are touched at this
                // layer.
                return this.dal.DeleteSB_SDSNBA_CZ_ZWCZ_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
