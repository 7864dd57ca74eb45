/*
 * Wraps an SB_XFS_BTDAL so that SB_XFS_BTEntity records can be read by GUID, listed in full,
 * filtered by example, inserted, updated and deleted by GUID. Every method follows the same two
 * steps. If a BaseDalEntity was supplied at construction, the method first applies it with
 * SetDALConfig, and then it returns the result of one matching DAL method. Nothing else is shared
 * between calls, so they can be made in any order, and DAL exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    ///<summary>
    ///SB_XFS_BT业务逻辑类
    ///</summary>
    public class SB_XFS_BTBLL : BaseBusiness
    {
        #region 初始化
        /// <summary>
        /// Remains null after the parameterless constructor, which disables the configuration step
        /// in every method.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;				  
        /// <summary>
        /// A private DAL per BLL object, reused by all of that object's methods.
        /// </summary>
        private SB_XFS_BTDAL dal = new SB_XFS_BTDAL();
        public SB_XFS_BTBLL()
        {
		}

        /// <summary>
        /// Accepts the configuration that each data method will apply to the DAL; null means none
        /// is applied.
        /// </summary>
        public SB_XFS_BTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Nothing is sent to the DAL yet; the stored value is used on each later call.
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
        /// <returns>SB_XFS_BTEntity</returns>
        public SB_XFS_BTEntity QuerySB_XFS_BTByGUID(string queryGUID)
        {
            try
            {
                // Repeating this step per call keeps the DAL configured regardless of which method
                // is called first.
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // Missing or invalid GUIDs are not screened here; the DAL's result is returned as
                // is.
                return this.dal.QuerySB_XFS_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Failures are rethrown to the caller instead of being converted into an empty
                // result.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>List[SB_XFS_BTEntity]</returns>
        public List<SB_XFS_BTEntity> QuerySB_XFS_BTAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                
                // Returns the complete DAL list unmodified.
                return this.dal.QuerySB_XFS_BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		/// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="entity">SB_XFS_BTEntity</param>
		/// <returns>List[SB_XFS_BTEntity]</returns> 
        public List<SB_XFS_BTEntity> ScreenSB_XFS_BT(SB_XFS_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                
                // The example entity is the filter; the DAL decides how its populated fields are
                // matched.
                return this.dal.ScreenSB_XFS_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加SB_XFS_BTEntity对象
        /// </summary>
        /// <param name="entity">SB_XFS_BTEntity</param>
        /// <returns>添加是否成功</returns>
        public int InsertSB_XFS_BT(SB_XFS_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // The DAL's int result goes back untouched, so checking it is left to the caller.
                return this.dal.InsertSB_XFS_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 更新SB_XFS_BTEntity对象
        /// </summary>
        /// <param name="entity">SB_XFS_BTEntity</param>
        /// <returns>更新是否成功</returns>
        public int UpdateSB_XFS_BT(SB_XFS_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // No check for an existing record is made before updating.
                return this.dal.UpdateSB_XFS_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除SB_XFS_BTEntity对象
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>是否成功</returns>
        public int DeleteSB_XFS_BT(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // Targets only the record with this GUID.
                return this.dal.DeleteSB_XFS_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
