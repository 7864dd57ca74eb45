/*
 * Acts as a thin business layer over SB_GN2016_YXZCDAL for SB_GN2016_YXZCEntity records. Callers
 * pick a constructor: with a BaseDalEntity, every data method pushes it into the DAL via
 * SetDALConfig before calling; without one, the DAL is used as configured. Results, including the
 * int counts or codes from insert, update and delete, are returned untouched, and DAL exceptions
 * propagate.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_GN2016_YXZCBLL : BaseBusiness  {
		/// <summary>
		/// Null unless the second constructor is used. It is checked again before each DAL call.
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		private SB_GN2016_YXZCDAL dal = new SB_GN2016_YXZCDAL();

		/// <summary>
		/// After this constructor no configuration is ever sent to the DAL from this class.
		/// </summary>
		public SB_GN2016_YXZCBLL() 
        {
           
        }

		public SB_GN2016_YXZCBLL(BaseDalEntity baseDALEntity)
        {
			try 
			{
				// The entity is only stored here. It is applied later, once per data method call.
				this.baseDALEntity = baseDALEntity;
			} 
			catch (Exception ex) 
			{
				throw ex;
			}
		}

        /// <summary>
        /// 根据GUID得到SB_GN2016_YXZCEntity
        /// </summary>
        public SB_GN2016_YXZCEntity QuerySB_GN2016_YXZCByGUID(string queryGUID)
        {
		    try {
			    // Applying the entity at every call keeps this object's DAL on the configuration
			    // passed to the constructor.
			    if (baseDALEntity!=null){
				    dal.SetDALConfig(baseDALEntity);
			    }

			    return dal.QuerySB_GN2016_YXZCByGUID(queryGUID);
		    } catch (Exception ex) {
			    throw ex;
		    }
        }
		
        /// <summary>
		/// 得到全部数据
        /// </summary>
        public List<SB_GN2016_YXZCEntity> QuerySB_GN2016_YXZCAll()
        {
		    try {
			    if (baseDALEntity!=null){
				    dal.SetDALConfig(baseDALEntity);
			    }

			    return dal.QuerySB_GN2016_YXZCAll();
		    } catch (Exception ex) {
			    throw ex;
		    }
        }
        
        #region 创建删除修改方法
        /// <summary>
		/// 根据SB_GN2016_YXZCEntity实体查询
        /// </summary>
        /// <param name="entity">实体SB_GN2016_YXZCEntity</param>
        public List<SB_GN2016_YXZCEntity> ScreenSB_GN2016_YXZC(SB_GN2016_YXZCEntity entity)
        {
		    try {
			    if (baseDALEntity!=null){
				    dal.SetDALConfig(baseDALEntity);
			    }
			    // The entity serves as the filter. This method passes it through without reading
			    // any field.
			    return dal.ScreenSB_GN2016_YXZC(entity);
		    } catch (Exception ex) {
			    throw ex;
		    }
        }	/// <summary>
		/// 添加数据
		/// </summary>
		/// <param name="entity">实体SB_GN2016_YXZCEntity</param>
		public int InsertSB_GN2016_YXZC(SB_GN2016_YXZCEntity entity)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.InsertSB_GN2016_YXZC(entity);
			} catch (Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// 修改数据
		/// </summary>
		/// <param name="entity">实体SB_GN2016_YXZCEntity</param>
		public int UpdateSB_GN2016_YXZC(SB_GN2016_YXZCEntity entity)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				// Update returns the DAL's int directly. No check on that value happens here.
				return dal.UpdateSB_GN2016_YXZC(entity);
		 
			} catch (Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// 删除数据
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		public int DeleteSB_GN2016_YXZC(string deleteGUID)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.DeleteSB_GN2016_YXZC(deleteGUID);
			} catch (Exception ex) {
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据GUID删除全部数据
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		public int DeleteSB_GN2016_YXZCALL(string deleteGUID)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				// This differs from DeleteSB_GN2016_YXZC only in calling the DAL's ALL method. The
				// rows it affects for the GUID are decided there.
				return dal.DeleteSB_GN2016_YXZCALL(deleteGUID);
			} catch (Exception ex) {
				throw ex;
			}
		}
		#endregion
    }
}
