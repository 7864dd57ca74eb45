/*
 * Wraps SB_GN2016_YXZCSYDAL so callers can read, filter, insert, update and delete
 * SB_GN2016_YXZCSYEntity records through one object. The only state is the optional BaseDalEntity
 * from the constructor and the private DAL. Before each DAL call the entity, when present, is
 * applied with SetDALConfig, so the order is always configure, then call. Return values and
 * exceptions from the DAL reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_GN2016_YXZCSYBLL : BaseBusiness  {
		/// <summary>
		/// Holds the configuration given to the second constructor, or null when none was supplied.
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// Created together with this object. All methods here share this one DAL instance.
		/// </summary>
		private SB_GN2016_YXZCSYDAL dal = new SB_GN2016_YXZCSYDAL();

		public SB_GN2016_YXZCSYBLL() 
        {
           
        }

		/// <summary>
		/// Nothing is sent to the DAL here. Configuration happens lazily inside each data method.
		/// </summary>
		public SB_GN2016_YXZCSYBLL(BaseDalEntity baseDALEntity)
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
        /// 根据GUID得到SB_GN2016_YXZCSYEntity
        /// </summary>
        public SB_GN2016_YXZCSYEntity QuerySB_GN2016_YXZCSYByGUID(string queryGUID)
        {
		    try {
			    if (baseDALEntity!=null){
				    dal.SetDALConfig(baseDALEntity);
			    }

			    return dal.QuerySB_GN2016_YXZCSYByGUID(queryGUID);
		    } catch (Exception ex) {
			    throw ex;
		    }
        }
		
        /// <summary>
		/// 得到全部数据
        /// </summary>
        public List<SB_GN2016_YXZCSYEntity> QuerySB_GN2016_YXZCSYAll()
        {
		    try {
			    // With a null entity this step is skipped, leaving the DAL's own settings in
			    // effect.
			    if (baseDALEntity!=null){
				    dal.SetDALConfig(baseDALEntity);
			    }

			    return dal.QuerySB_GN2016_YXZCSYAll();
		    } catch (Exception ex) {
			    throw ex;
		    }
        }
        
        #region 创建删除修改方法
        /// <summary>
		/// 根据SB_GN2016_YXZCSYEntity实体查询
        /// </summary>
        /// <param name="entity">实体SB_GN2016_YXZCSYEntity</param>
        public List<SB_GN2016_YXZCSYEntity> ScreenSB_GN2016_YXZCSY(SB_GN2016_YXZCSYEntity entity)
        {
		    try {
			    if (baseDALEntity!=null){
				    dal.SetDALConfig(baseDALEntity);
			    }
			    // The DAL decides how the example entity filters the list and what comes back when
			    // nothing matches.
			    return dal.ScreenSB_GN2016_YXZCSY(entity);
		    } catch (Exception ex) {
			    throw ex;
		    }
        }	/// <summary>
		/// 添加数据
		/// </summary>
		/// <param name="entity">实体SB_GN2016_YXZCSYEntity</param>
		public int InsertSB_GN2016_YXZCSY(SB_GN2016_YXZCSYEntity entity)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				// The DAL's int result is handed back as is, and this layer does not interpret it.
				return dal.InsertSB_GN2016_YXZCSY(entity);
			} catch (Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// 修改数据
		/// </summary>
		/// <param name="entity">实体SB_GN2016_YXZCSYEntity</param>
		public int UpdateSB_GN2016_YXZCSY(SB_GN2016_YXZCSYEntity entity)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.UpdateSB_GN2016_YXZCSY(entity);
		 
			} catch (Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// 删除数据
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		public int DeleteSB_GN2016_YXZCSY(string deleteGUID)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.DeleteSB_GN2016_YXZCSY(deleteGUID);
			} catch (Exception ex) {
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据GUID删除全部数据
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		public int DeleteSB_GN2016_YXZCSYALL(string deleteGUID)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				// This calls the DAL's ALL delete, unlike DeleteSB_GN2016_YXZCSY. Which rows the
				// GUID selects is defined in the DAL.
				return dal.DeleteSB_GN2016_YXZCSYALL(deleteGUID);
			} catch (Exception ex) {
				throw ex;
			}
		}
		#endregion 
    }
}
