/*
 * Exposes the SB_QYSDSNB_FZJG_2014_02 records through a thin layer over a single
 * SB_QYSDSNB_FZJG_2014_02DAL object, created together with this instance. Every public method
 * works the same way. When the constructor was given a BaseDalEntity, the method applies it to the
 * DAL with SetDALConfig. It then forwards its argument and returns whatever the DAL produces. No
 * validation, caching or transaction handling happens at this level, so callers get the DAL's
 * behaviour for empty, missing or duplicate input.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// SB_QYSDSNB_FZJG_2014_02业务逻辑类
	/// </summary>
	public class SB_QYSDSNB_FZJG_2014_02BLL: BaseBusiness
	{
		/// <summary>
		/// 申报系统DAL层实体
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// SB_QYSDSNB_FZJG_2014_02数据访问接口类
		/// </summary>
		private SB_QYSDSNB_FZJG_2014_02DAL dal = new SB_QYSDSNB_FZJG_2014_02DAL();
			
	
		/// <summary>
		/// With this constructor baseDALEntity stays null. Every later call therefore skips
		/// SetDALConfig and uses the DAL as it was built.
		/// </summary>
		public SB_QYSDSNB_FZJG_2014_02BLL()
		{
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="baseDALEntity">申报系统DAL层实体</param>
		public SB_QYSDSNB_FZJG_2014_02BLL(BaseDalEntity baseDALEntity)
		{
			try
			{
				// A null argument gives the same behaviour as the parameterless constructor.
				this.baseDALEntity = baseDALEntity;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		#region 查询
		/// <summary>
		/// 根据主表GUID查询SB_QYSDSNB_FZJG_2014_02
		/// </summary>
		/// <param name="queryGUID">主表GUID</param>
		/// <returns></returns>
		public SB_QYSDSNB_FZJG_2014_02Entity QuerySB_QYSDSNB_FZJG_2014_02ByGUID(string queryGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The configuration is reapplied on every call. The DAL is always given it
					// before doing any work for this instance.
					dal.SetDALConfig(this.baseDALEntity);
				}
				// The single entity for the GUID is returned exactly as the DAL gives it.
				return dal.QuerySB_QYSDSNB_FZJG_2014_02ByGUID(queryGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		/// <summary>
		/// 查询SB_QYSDSNB_FZJG_2014_02所有
		/// </summary>
		/// <returns></returns> 
		public List<SB_QYSDSNB_FZJG_2014_02Entity> QuerySB_QYSDSNB_FZJG_2014_02All()
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// The whole list from the DAL is returned without any trimming.
				return dal.QuerySB_QYSDSNB_FZJG_2014_02All();
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		
		/// <summary>
		/// 根据查询实体查询SB_QYSDSNB_FZJG_2014_02
		/// </summary>
		/// <param name="entity">entity实体</param>
		/// <returns></returns>
		public List<SB_QYSDSNB_FZJG_2014_02Entity> ScreenSB_QYSDSNB_FZJG_2014_02(SB_QYSDSNB_FZJG_2014_02Entity entity) 
		  {
			 try
			{
                 if(this.baseDALEntity != null)
				{
                    dal.SetDALConfig(this.baseDALEntity);
				}
               // Filtering rules live in the DAL's screen method; this layer only forwards the
               // filter entity.
               return dal.ScreenSB_QYSDSNB_FZJG_2014_02(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		#endregion
		
		#region 插入、更新、删除
		/// <summary>
		/// 向SB_QYSDSNB_FZJG_2014_02插入
		/// </summary>
		/// <param name="entity">SB_QYSDSNB_FZJG_2014_02实体</param>
		/// <returns>返回影响行数</returns>
		public int InsertSB_QYSDSNB_FZJG_2014_02(SB_QYSDSNB_FZJG_2014_02Entity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The entity goes to the DAL without checks. Any missing key or required field
					// is left to the DAL to handle.
					dal.SetDALConfig(this.baseDALEntity);
				}
				//待插入的DataEntity
				return dal.InsertSB_QYSDSNB_FZJG_2014_02(entity);
		    }
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据更新SB_QYSDSNB_FZJG_2014_02
		/// </summary>
		/// <param name="entity">SB_QYSDSNB_FZJG_2014_02实体</param>
		/// <returns>返回影响行数</returns>
		public int UpdateSB_QYSDSNB_FZJG_2014_02(SB_QYSDSNB_FZJG_2014_02Entity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// Whatever update count the DAL reports, including zero, is returned
					// unchanged.
					dal.SetDALConfig(this.baseDALEntity);
				}
				//调用更新方法
				return dal.UpdateSB_QYSDSNB_FZJG_2014_02(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据删除SB_QYSDSNB_FZJG_2014_02
		/// </summary>
		/// <param name="deleteGUID">删除记录GUID</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_QYSDSNB_FZJG_2014_02(string deleteGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// Deletes by record GUID. Removal by CZWDBH uses the separate method that follows.
				return dal.DeleteSB_QYSDSNB_FZJG_2014_02(deleteGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
        /// 根据CZWDBH删除SB_QYSDSNB_FZJG_2014_02
		/// </summary>
		/// <param name="CZWDBH">CZWDBH</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_QYSDSNB_FZJG_2014_02ByCZWDBH(string CZWDBH)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// Forwards the CZWDBH value to the matching DAL delete and returns its count.
				return dal.DeleteSB_QYSDSNB_FZJG_2014_02ByCZWDBH(CZWDBH);
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		#endregion
	}
}
