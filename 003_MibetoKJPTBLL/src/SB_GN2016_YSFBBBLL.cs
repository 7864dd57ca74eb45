/*
 * Gives callers access to SB_GN2016_YSFBBEntity records by forwarding each call to a private
 * SB_GN2016_YSFBBDAL. Reads by GUID, reads of every row, filtering by an example entity, insert,
 * update and both deletes all follow one pattern: set the DAL's configuration when one was
 * supplied, then return the DAL's answer unchanged. The class adds no validation or logic of its
 * own.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_GN2016_YSFBBBLL : BaseBusiness  {
		/// <summary>
		/// This is null after the parameterless constructor. In that case no configuration is
		/// pushed to the DAL.
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// This DAL instance is private to this object and is reused by every method below.
		/// </summary>
		private SB_GN2016_YSFBBDAL dal = new SB_GN2016_YSFBBDAL();

		public SB_GN2016_YSFBBBLL() 
        {
           
        }

		/// <summary>
		/// The entity is held here and is only passed to the DAL inside each data method.
		/// </summary>
		public SB_GN2016_YSFBBBLL(BaseDalEntity baseDALEntity)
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
        /// 根据GUID得到SB_GN2016_YSFBBEntity
        /// </summary>
        public SB_GN2016_YSFBBEntity QuerySB_GN2016_YSFBBByGUID(string queryGUID)
        {
		    try {
			    // When no entity was supplied, this guard is skipped and the call goes to the DAL
			    // with its existing settings.
			    if (baseDALEntity!=null){
				    dal.SetDALConfig(baseDALEntity);
			    }

			    return dal.QuerySB_GN2016_YSFBBByGUID(queryGUID);
		    } catch (Exception ex) {
			    throw ex;
		    }
        }
		
        /// <summary>
		/// 得到全部数据
        /// </summary>
        public List<SB_GN2016_YSFBBEntity> QuerySB_GN2016_YSFBBAll()
        {
		    try {
			    if (baseDALEntity!=null){
				    dal.SetDALConfig(baseDALEntity);
			    }

			    return dal.QuerySB_GN2016_YSFBBAll();
		    } catch (Exception ex) {
			    throw ex;
		    }
        }
        
        #region 创建删除修改方法
        /// <summary>
		/// 根据SB_GN2016_YSFBBEntity实体查询
        /// </summary>
        /// <param name="entity">实体SB_GN2016_YSFBBEntity</param>
        public List<SB_GN2016_YSFBBEntity> ScreenSB_GN2016_YSFBB(SB_GN2016_YSFBBEntity entity)
        {
		    try {
			    if (baseDALEntity!=null){
				    dal.SetDALConfig(baseDALEntity);
			    }
			    // Which properties of the entity act as filters is up to the DAL, and a filter
			    // that matches nothing yields whatever the DAL returns for that case.
			    return dal.ScreenSB_GN2016_YSFBB(entity);
		    } catch (Exception ex) {
			    throw ex;
		    }
        }	/// <summary>
		/// 添加数据
		/// </summary>
		/// <param name="entity">实体SB_GN2016_YSFBBEntity</param>
		public int InsertSB_GN2016_YSFBB(SB_GN2016_YSFBBEntity entity)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				// The int comes from the DAL unchanged, and its meaning is defined there.
				return dal.InsertSB_GN2016_YSFBB(entity);
			} catch (Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// 修改数据
		/// </summary>
		/// <param name="entity">实体SB_GN2016_YSFBBEntity</param>
		public int UpdateSB_GN2016_YSFBB(SB_GN2016_YSFBBEntity entity)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.UpdateSB_GN2016_YSFBB(entity);
		 
			} catch (Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// 删除数据
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		public int DeleteSB_GN2016_YSFBB(string deleteGUID)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.DeleteSB_GN2016_YSFBB(deleteGUID);
			} catch (Exception ex) {
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据GUID删除全部数据
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		public int DeleteSB_GN2016_YSFBBALL(string deleteGUID)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				// This uses the DAL's ALL variant rather than DeleteSB_GN2016_YSFBB. The scope of
				// rows matched by the GUID is set in the DAL.
				return dal.DeleteSB_GN2016_YSFBBALL(deleteGUID);
			} catch (Exception ex) {
				throw ex;
			}
		}
		#endregion 
    }
}
