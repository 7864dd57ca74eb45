/*
 * Passes requests for SB_QYSDSNB_FZJG_2014_01 records straight through to one
 * SB_QYSDSNB_FZJG_2014_01DAL object, which is created with the instance and kept for its lifetime.
 * Each query, insert, update and delete method follows the same steps. If a BaseDalEntity was
 * supplied, it is first handed to that DAL through SetDALConfig. The DAL's result is then returned
 * unchanged, with no checks or conversions added here. Apart from the DAL, the only state the
 * methods share is that stored BaseDalEntity, which only the constructor sets.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// SB_QYSDSNB_FZJG_2014_01业务逻辑类
	/// </summary>
	public class SB_QYSDSNB_FZJG_2014_01BLL: BaseBusiness
	{
		/// <summary>
		/// 申报系统DAL层实体
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// SB_QYSDSNB_FZJG_2014_01数据访问接口类
		/// </summary>
		private SB_QYSDSNB_FZJG_2014_01DAL dal = new SB_QYSDSNB_FZJG_2014_01DAL();
			
	
		/// <summary>
		/// Leaves baseDALEntity null, so no method on this instance calls SetDALConfig. The DAL
		/// then runs with whatever setup it had when it was created.
		/// </summary>
		public SB_QYSDSNB_FZJG_2014_01BLL()
		{
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="baseDALEntity">申报系统DAL层实体</param>
		public SB_QYSDSNB_FZJG_2014_01BLL(BaseDalEntity baseDALEntity)
		{
			try
			{
				// Passing null here behaves the same as using the parameterless constructor.
				this.baseDALEntity = baseDALEntity;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		#region 查询
		/// <summary>
		/// 根据主表GUID查询SB_QYSDSNB_FZJG_2014_01
		/// </summary>
		/// <param name="queryGUID">主表GUID</param>
		/// <returns></returns>
		public SB_QYSDSNB_FZJG_2014_01Entity QuerySB_QYSDSNB_FZJG_2014_01ByGUID(string queryGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The configuration is pushed to the DAL at the start of every operation, not
					// once in the constructor. Each call therefore reaches the DAL already
					// configured, including the first.
					dal.SetDALConfig(this.baseDALEntity);
				}
				// What comes back for an unknown or null GUID is decided entirely by the DAL.
				return dal.QuerySB_QYSDSNB_FZJG_2014_01ByGUID(queryGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		/// <summary>
		/// 查询SB_QYSDSNB_FZJG_2014_01所有
		/// </summary>
		/// <returns></returns> 
		public List<SB_QYSDSNB_FZJG_2014_01Entity> QuerySB_QYSDSNB_FZJG_2014_01All()
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// No filtering or paging is added here; every entity the DAL returns is passed
				// back.
				return dal.QuerySB_QYSDSNB_FZJG_2014_01All();
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		
		/// <summary>
		/// 根据查询实体查询SB_QYSDSNB_FZJG_2014_01
		/// </summary>
		/// <param name="entity">entity实体</param>
		/// <returns></returns>
		public List<SB_QYSDSNB_FZJG_2014_01Entity> ScreenSB_QYSDSNB_FZJG_2014_01(SB_QYSDSNB_FZJG_2014_01Entity entity) 
		  {
			 try
			{
                 if(this.baseDALEntity != null)
				{
                    dal.SetDALConfig(this.baseDALEntity);
				}
               // The entity serves as the filter. Which of its fields are matched, and how, is
               // decided in the DAL's screen method.
               return dal.ScreenSB_QYSDSNB_FZJG_2014_01(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		#endregion
		
		#region 插入、更新、删除
		/// <summary>
		/// 向SB_QYSDSNB_FZJG_2014_01插入
		/// </summary>
		/// <param name="entity">SB_QYSDSNB_FZJG_2014_01实体</param>
		/// <returns>返回影响行数</returns>
		public int InsertSB_QYSDSNB_FZJG_2014_01(SB_QYSDSNB_FZJG_2014_01Entity entity)
		{
			try
			{
				// The entity is not checked here, so any required fields must be set by the caller
				// or enforced in the DAL.
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				//待插入的DataEntity
				return dal.InsertSB_QYSDSNB_FZJG_2014_01(entity);
		    }
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据更新SB_QYSDSNB_FZJG_2014_01
		/// </summary>
		/// <param name="entity">SB_QYSDSNB_FZJG_2014_01实体</param>
		/// <returns>返回影响行数</returns>
		public int UpdateSB_QYSDSNB_FZJG_2014_01(SB_QYSDSNB_FZJG_2014_01Entity entity)
		{
			try
			{
				// The DAL works out which row to change from the entity itself. A count of zero is
				// handed back as is.
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				//调用更新方法
				return dal.UpdateSB_QYSDSNB_FZJG_2014_01(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据删除SB_QYSDSNB_FZJG_2014_01
		/// </summary>
		/// <param name="deleteGUID">删除记录GUID</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_QYSDSNB_FZJG_2014_01(string deleteGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// Deletes by record GUID. The CZWDBH method below passes a different key to a
				// separate DAL method.
				return dal.DeleteSB_QYSDSNB_FZJG_2014_01(deleteGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
        /// 根据CZWDBH删除SB_QYSDSNB_FZJG_2014_01
		/// </summary>
		/// <param name="CZWDBH">CZWDBH</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_QYSDSNB_FZJG_2014_01ByCZWDBH(string CZWDBH)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// The CZWDBH value reaches the DAL unchanged, and the DAL's count is returned.
				return dal.DeleteSB_QYSDSNB_FZJG_2014_01ByCZWDBH(CZWDBH);
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		#endregion
	}
}
