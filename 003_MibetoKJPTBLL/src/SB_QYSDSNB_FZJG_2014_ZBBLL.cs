/*
 * Gives access to SB_QYSDSNB_FZJG_2014_ZB records by delegating to one SB_QYSDSNB_FZJG_2014_ZBDAL
 * object, which lives as long as this instance. Every method first checks whether a BaseDalEntity
 * was stored by the constructor. If so, it passes that entity to the DAL with SetDALConfig, then
 * forwards the call. Queries return entities or lists, and the write methods return the DAL's
 * count, all unchanged. Records can be deleted either by GUID or by CZWDBH, each through its own
 * DAL method.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// SB_QYSDSNB_FZJG_2014_ZB业务逻辑类
	/// </summary>
	public class SB_QYSDSNB_FZJG_2014_ZBBLL: BaseBusiness
	{
		/// <summary>
		/// 申报系统DAL层实体
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// SB_QYSDSNB_FZJG_2014_ZB数据访问接口类
		/// </summary>
		private SB_QYSDSNB_FZJG_2014_ZBDAL dal = new SB_QYSDSNB_FZJG_2014_ZBDAL();
			
	
		/// <summary>
		/// Keeps baseDALEntity null, so each call goes to the DAL without SetDALConfig.
		/// </summary>
		public SB_QYSDSNB_FZJG_2014_ZBBLL()
		{
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="baseDALEntity">申报系统DAL层实体</param>
		public SB_QYSDSNB_FZJG_2014_ZBBLL(BaseDalEntity baseDALEntity)
		{
			try
			{
				// A null argument makes this constructor act like the parameterless one.
				this.baseDALEntity = baseDALEntity;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		#region 查询
		/// <summary>
		/// 根据主表GUID查询SB_QYSDSNB_FZJG_2014_ZB
		/// </summary>
		/// <param name="queryGUID">主表GUID</param>
		/// <returns></returns>
		public SB_QYSDSNB_FZJG_2014_ZBEntity QuerySB_QYSDSNB_FZJG_2014_ZBByGUID(string queryGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// Because the setup is applied at the start of each method, no separate
					// initialisation call is needed before using the instance.
					dal.SetDALConfig(this.baseDALEntity);
				}
				// The DAL decides what is returned for a GUID that does not match any record.
				return dal.QuerySB_QYSDSNB_FZJG_2014_ZBByGUID(queryGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		/// <summary>
		/// 查询SB_QYSDSNB_FZJG_2014_ZB所有
		/// </summary>
		/// <returns></returns> 
		public List<SB_QYSDSNB_FZJG_2014_ZBEntity> QuerySB_QYSDSNB_FZJG_2014_ZBAll()
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// Every record the DAL reads is returned; nothing is filtered here.
				return dal.QuerySB_QYSDSNB_FZJG_2014_ZBAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		
		/// <summary>
		/// 根据查询实体查询SB_QYSDSNB_FZJG_2014_ZB
		/// </summary>
		/// <param name="entity">entity实体</param>
		/// <returns></returns>
		public List<SB_QYSDSNB_FZJG_2014_ZBEntity> ScreenSB_QYSDSNB_FZJG_2014_ZB(SB_QYSDSNB_FZJG_2014_ZBEntity entity) 
		  {
			 try
			{
                 if(this.baseDALEntity != null)
				{
                    dal.SetDALConfig(this.baseDALEntity);
				}
               // The filter entity is passed as given. How empty fields in it are treated is
               // decided by the DAL.
               return dal.ScreenSB_QYSDSNB_FZJG_2014_ZB(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		#endregion
		
		#region 插入、更新、删除
		/// <summary>
		/// 向SB_QYSDSNB_FZJG_2014_ZB插入
		/// </summary>
		/// <param name="entity">SB_QYSDSNB_FZJG_2014_ZB实体</param>
		/// <returns>返回影响行数</returns>
		public int InsertSB_QYSDSNB_FZJG_2014_ZB(SB_QYSDSNB_FZJG_2014_ZBEntity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// Nothing in the entity is validated before it is sent to the DAL.
					dal.SetDALConfig(this.baseDALEntity);
				}
				//待插入的DataEntity
				return dal.InsertSB_QYSDSNB_FZJG_2014_ZB(entity);
		    }
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据更新SB_QYSDSNB_FZJG_2014_ZB
		/// </summary>
		/// <param name="entity">SB_QYSDSNB_FZJG_2014_ZB实体</param>
		/// <returns>返回影响行数</returns>
		public int UpdateSB_QYSDSNB_FZJG_2014_ZB(SB_QYSDSNB_FZJG_2014_ZBEntity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// A zero result from the DAL is returned to the caller rather than raised as
					// an error.
					dal.SetDALConfig(this.baseDALEntity);
				}
				//调用更新方法
				return dal.UpdateSB_QYSDSNB_FZJG_2014_ZB(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据删除SB_QYSDSNB_FZJG_2014_ZB
		/// </summary>
		/// <param name="deleteGUID">删除记录GUID</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_QYSDSNB_FZJG_2014_ZB(string deleteGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// Deletes by record GUID; the method below deletes by CZWDBH instead.
				return dal.DeleteSB_QYSDSNB_FZJG_2014_ZB(deleteGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
        /// 根据CZWDBH删除SB_QYSDSNB_FZJG_2014_ZB
		/// </summary>
		/// <param name="CZWDBH">CZWDBH</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_QYSDSNB_FZJG_2014_ZBByCZWDBH(string CZWDBH)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// The CZWDBH value goes to its own DAL delete method, and that method's count is
				// returned.
				return dal.DeleteSB_QYSDSNB_FZJG_2014_ZBByCZWDBH(CZWDBH);
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		#endregion
	}
}
