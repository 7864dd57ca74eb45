/*
 * Delegates each operation on SB_XFS_CPYFB3Entity records to a private SB_XFS_CPYFB3DAL: lookup by
 * GUID, listing all, listing by an example entity, insert, update, delete by GUID and delete by
 * CZWDBH. The methods share only the BaseDalEntity given at construction. Each one first applies
 * that entity with SetDALConfig when it is not null, then returns the result of one DAL method
 * unchanged. This class requires no call order, and any DAL exception reaches the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    ///<summary>
    ///SB_XFS_CPYFB3业务逻辑类
    ///</summary>
    public class SB_XFS_CPYFB3BLL : BaseBusiness
    {
        #region 初始化
        /// <summary>
        /// Null after the parameterless constructor; the configuration step in each method then
        /// does nothing.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;				  
        /// <summary>
        /// One DAL per BLL object, shared by all of that object's methods but by no other BLL
        /// object.
        /// </summary>
        private SB_XFS_CPYFB3DAL dal = new SB_XFS_CPYFB3DAL();
        public SB_XFS_CPYFB3BLL()
        {
		}

        /// <summary>
        /// Takes the configuration to apply before each DAL call; null is accepted and means none
        /// is applied.
        /// </summary>
        public SB_XFS_CPYFB3BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Not applied yet; each data method applies it just before its DAL call.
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
        /// <returns>SB_XFS_CPYFB3Entity</returns>
        public SB_XFS_CPYFB3Entity QuerySB_XFS_CPYFB3ByGUID(string queryGUID)
        {
            try
            {
                // Applied per call, so the first method to run already works with the configured
                // DAL.
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // The GUID is not checked here; an unknown GUID gives whatever result the DAL
                // produces.
                return this.dal.QuerySB_XFS_CPYFB3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // DAL failures are passed up to the caller rather than masked by a default return.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>List[SB_XFS_CPYFB3Entity]</returns>
        public List<SB_XFS_CPYFB3Entity> QuerySB_XFS_CPYFB3All()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                
                // Returns the DAL's list as produced.
                return this.dal.QuerySB_XFS_CPYFB3All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		/// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="entity">SB_XFS_CPYFB3Entity</param>
		/// <returns>List[SB_XFS_CPYFB3Entity]</returns> 
        public List<SB_XFS_CPYFB3Entity> ScreenSB_XFS_CPYFB3(SB_XFS_CPYFB3Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }
                
                // The DAL decides which fields of the example entity act as criteria.
                return this.dal.ScreenSB_XFS_CPYFB3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加SB_XFS_CPYFB3Entity对象
        /// </summary>
        /// <param name="entity">SB_XFS_CPYFB3Entity</param>
        /// <returns>添加是否成功</returns>
        public int InsertSB_XFS_CPYFB3(SB_XFS_CPYFB3Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // The DAL's int result is returned unchanged, and this method makes no success
                // decision.
                return this.dal.InsertSB_XFS_CPYFB3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 更新SB_XFS_CPYFB3Entity对象
        /// </summary>
        /// <param name="entity">SB_XFS_CPYFB3Entity</param>
        /// <returns>更新是否成功</returns>
        public int UpdateSB_XFS_CPYFB3(SB_XFS_CPYFB3Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // The update is forwarded with no check that the record already exists.
                return this.dal.UpdateSB_XFS_CPYFB3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除SB_XFS_CPYFB3Entity对象
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>是否成功</returns>
        public int DeleteSB_XFS_CPYFB3(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // Deletes the one record identified by this GUID and no others.
                return this.dal.DeleteSB_XFS_CPYFB3(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除SB_XFS_CPYFB3对象
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>是否成功</returns>
        public int DeleteSB_XFS_CPYFB3ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    this.dal.SetDALConfig(this.baseDALEntity);
                }

                // Deletes by CZWDBH rather than GUID, so the DAL's matching on that value
                // determines which records, and how many, are removed.
                return this.dal.DeleteSB_XFS_CPYFB3ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
