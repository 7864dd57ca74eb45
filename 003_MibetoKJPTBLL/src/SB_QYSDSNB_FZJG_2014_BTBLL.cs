/*
 * Forwards all work on SB_QYSDSNB_FZJG_2014_BT records to a single SB_QYSDSNB_FZJG_2014_BTDAL
 * object created with this instance. Each method runs the same two steps. If a BaseDalEntity was
 * given at construction, it configures the DAL with SetDALConfig. It then calls the DAL method of
 * the same kind and returns the result as it comes. Besides query, screen, insert, update and
 * delete by GUID, this class offers no removal by CZWDBH.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// SB_QYSDSNB_FZJG_2014_BT业务逻辑类
	/// </summary>
	public class SB_QYSDSNB_FZJG_2014_BTBLL: BaseBusiness
	{
		/// <summary>
		/// 申报系统DAL层实体
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// SB_QYSDSNB_FZJG_2014_BT数据访问接口类
		/// </summary>
		private SB_QYSDSNB_FZJG_2014_BTDAL dal = new SB_QYSDSNB_FZJG_2014_BTDAL();
			
	
		/// <summary>
		/// No BaseDalEntity is stored, so SetDALConfig is never called and the DAL keeps its
		/// initial setup.
		/// </summary>
		public SB_QYSDSNB_FZJG_2014_BTBLL()
		{
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="baseDALEntity">申报系统DAL层实体</param>
		public SB_QYSDSNB_FZJG_2014_BTBLL(BaseDalEntity baseDALEntity)
		{
			try
			{
				// Null here has the same effect as the parameterless constructor.
				this.baseDALEntity = baseDALEntity;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		#region 查询
		/// <summary>
		/// 根据主表GUID查询SB_QYSDSNB_FZJG_2014_BT
		/// </summary>
		/// <param name="queryGUID">主表GUID</param>
		/// <returns></returns>
		public SB_QYSDSNB_FZJG_2014_BTEntity QuerySB_QYSDSNB_FZJG_2014_BTByGUID(string queryGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The configuration is handed over before every operation, so each DAL call
					// sees it.
					dal.SetDALConfig(this.baseDALEntity);
				}
				// This layer adds no handling for a GUID that is missing or not found.
				return dal.QuerySB_QYSDSNB_FZJG_2014_BTByGUID(queryGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		/// <summary>
		/// 查询SB_QYSDSNB_FZJG_2014_BT所有
		/// </summary>
		/// <returns></returns> 
		public List<SB_QYSDSNB_FZJG_2014_BTEntity> QuerySB_QYSDSNB_FZJG_2014_BTAll()
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// Returns the full list the DAL produces, with nothing added or removed.
				return dal.QuerySB_QYSDSNB_FZJG_2014_BTAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		
		/// <summary>
		/// 根据查询实体查询SB_QYSDSNB_FZJG_2014_BT
		/// </summary>
		/// <param name="entity">entity实体</param>
		/// <returns></returns>
		public List<SB_QYSDSNB_FZJG_2014_BTEntity> ScreenSB_QYSDSNB_FZJG_2014_BT(SB_QYSDSNB_FZJG_2014_BTEntity entity) 
		  {
			 try
			{
                 if(this.baseDALEntity != null)
				{
                    dal.SetDALConfig(this.baseDALEntity);
				}
               // Which fields of the entity take part in the filter is decided by the DAL's screen
               // method.
               return dal.ScreenSB_QYSDSNB_FZJG_2014_BT(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		#endregion
		
		#region 插入、更新、删除
		/// <summary>
		/// 向SB_QYSDSNB_FZJG_2014_BT插入
		/// </summary>
		/// <param name="entity">SB_QYSDSNB_FZJG_2014_BT实体</param>
		/// <returns>返回影响行数</returns>
		public int InsertSB_QYSDSNB_FZJG_2014_BT(SB_QYSDSNB_FZJG_2014_BTEntity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The insert is sent without checks on the entity. Its contents are the
					// caller's and the DAL's responsibility.
					dal.SetDALConfig(this.baseDALEntity);
				}
				//待插入的DataEntity
				return dal.InsertSB_QYSDSNB_FZJG_2014_BT(entity);
		    }
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据更新SB_QYSDSNB_FZJG_2014_BT
		/// </summary>
		/// <param name="entity">SB_QYSDSNB_FZJG_2014_BT实体</param>
		/// <returns>返回影响行数</returns>
		public int UpdateSB_QYSDSNB_FZJG_2014_BT(SB_QYSDSNB_FZJG_2014_BTEntity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The DAL finds the row to change from the entity, and its count is returned
					// as is.
					dal.SetDALConfig(this.baseDALEntity);
				}
				//调用更新方法
				return dal.UpdateSB_QYSDSNB_FZJG_2014_BT(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据删除SB_QYSDSNB_FZJG_2014_BT
		/// </summary>
		/// <param name="deleteGUID">删除记录GUID</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_QYSDSNB_FZJG_2014_BT(string deleteGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// The GUID is the only key this class offers for deleting records.
				return dal.DeleteSB_QYSDSNB_FZJG_2014_BT(deleteGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		#endregion
	}
}
