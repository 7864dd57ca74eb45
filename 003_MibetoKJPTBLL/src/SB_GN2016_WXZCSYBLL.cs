/*
 * Passes requests for SB_GN2016_WXZCSYEntity records straight to one SB_GN2016_WXZCSYDAL, without
 * adding checks or changing any values. Each data method has the same shape. If the constructor
 * received a BaseDalEntity, the method first applies it with SetDALConfig. It then returns the
 * DAL's result as is. Exceptions raised by the DAL are passed on to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_GN2016_WXZCSYBLL : BaseBusiness  {
		/// <summary>
		/// This stays null when the parameterless constructor is used. The data methods then skip
		/// SetDALConfig, and the DAL runs with whatever settings it already has.
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// One DAL object is created with each business object and shared by all of its methods.
		/// </summary>
		private SB_GN2016_WXZCSYDAL dal = new SB_GN2016_WXZCSYDAL();

		public SB_GN2016_WXZCSYBLL() 
        {
           
        }

		/// <summary>
		/// The constructor only stores the entity. It is first given to the DAL when a data method
		/// runs.
		/// </summary>
		public SB_GN2016_WXZCSYBLL(BaseDalEntity baseDALEntity)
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
        /// 根据GUID得到SB_GN2016_WXZCSYEntity
        /// </summary>
        public SB_GN2016_WXZCSYEntity QuerySB_GN2016_WXZCSYByGUID(string queryGUID)
        {
		    try {
			    // The entity is applied before every DAL call, not once in the constructor, so
			    // every call made through this object uses the entity it was built with.
			    if (baseDALEntity!=null){
				    dal.SetDALConfig(baseDALEntity);
			    }

			    return dal.QuerySB_GN2016_WXZCSYByGUID(queryGUID);
		    } catch (Exception ex) {
			    throw ex;
		    }
        }
		
        /// <summary>
		/// 得到全部数据
        /// </summary>
        public List<SB_GN2016_WXZCSYEntity> QuerySB_GN2016_WXZCSYAll()
        {
		    try {
			    if (baseDALEntity!=null){
				    dal.SetDALConfig(baseDALEntity);
			    }

			    return dal.QuerySB_GN2016_WXZCSYAll();
		    } catch (Exception ex) {
			    throw ex;
		    }
        }
        
        #region 创建删除修改方法
        /// <summary>
		/// 根据SB_GN2016_WXZCSYEntity实体查询
        /// </summary>
        /// <param name="entity">实体SB_GN2016_WXZCSYEntity</param>
        public List<SB_GN2016_WXZCSYEntity> ScreenSB_GN2016_WXZCSY(SB_GN2016_WXZCSYEntity entity)
        {
		    try {
			    if (baseDALEntity!=null){
				    dal.SetDALConfig(baseDALEntity);
			    }
			    // The DAL decides which fields of the passed entity narrow the list. This layer
			    // does not read it.
			    return dal.ScreenSB_GN2016_WXZCSY(entity);
		    } catch (Exception ex) {
			    throw ex;
		    }
        }	/// <summary>
		/// 添加数据
		/// </summary>
		/// <param name="entity">实体SB_GN2016_WXZCSYEntity</param>
		public int InsertSB_GN2016_WXZCSY(SB_GN2016_WXZCSYEntity entity)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.InsertSB_GN2016_WXZCSY(entity);
			} catch (Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// 修改数据
		/// </summary>
		/// <param name="entity">实体SB_GN2016_WXZCSYEntity</param>
		public int UpdateSB_GN2016_WXZCSY(SB_GN2016_WXZCSYEntity entity)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.UpdateSB_GN2016_WXZCSY(entity);
		 
			} catch (Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// 删除数据
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		public int DeleteSB_GN2016_WXZCSY(string deleteGUID)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				return dal.DeleteSB_GN2016_WXZCSY(deleteGUID);
			} catch (Exception ex) {
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据GUID删除全部数据
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		public int DeleteSB_GN2016_WXZCSYALL(string deleteGUID)
		{
			try {
				if (baseDALEntity!=null){
					dal.SetDALConfig(baseDALEntity);
				}
				// Unlike DeleteSB_GN2016_WXZCSY, this calls the DAL's ALL variant with the same
				// kind of GUID argument. Which rows that removes is defined in the DAL.
				return dal.DeleteSB_GN2016_WXZCSYALL(deleteGUID);
			} catch (Exception ex) {
				throw ex;
			}
		}
		#endregion

    }
}
