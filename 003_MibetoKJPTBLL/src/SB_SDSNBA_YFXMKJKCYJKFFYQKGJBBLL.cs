/*
 * Handles SB_SDSNBA_YFXMKJKCYJKFFYQKGJB records by passing each call to one
 * SB_SDSNBA_YFXMKJKCYJKFFYQKGJBDAL object, created along with this instance. Before each query,
 * insert, update or delete, a BaseDalEntity stored by the constructor is applied to the DAL with
 * SetDALConfig. If none was stored, that step is skipped. The DAL's entity, list or count is then
 * returned unchanged. Deletion can use the record GUID or go through the DAL's BYCZWDBH delete
 * method.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// SB_SDSNBA_YFXMKJKCYJKFFYQKGJB业务逻辑类
	/// </summary>
	public class SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL: BaseBusiness
	{
		/// <summary>
		/// 申报系统DAL层实体
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// SB_SDSNBA_YFXMKJKCYJKFFYQKGJB数据访问接口类
		/// </summary>
		private SB_SDSNBA_YFXMKJKCYJKFFYQKGJBDAL dal = new SB_SDSNBA_YFXMKJKCYJKFFYQKGJBDAL();
			
	
		/// <summary>
		/// Without a BaseDalEntity, SetDALConfig is never called, and the DAL keeps the setup it
		/// was created with.
		/// </summary>
		public SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL()
		{
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="baseDALEntity">申报系统DAL层实体</param>
		public SB_SDSNBA_YFXMKJKCYJKFFYQKGJBBLL(BaseDalEntity baseDALEntity)
		{
			try
			{
				// Passing null leaves the instance in the same state as the parameterless
				// constructor.
				this.baseDALEntity = baseDALEntity;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		#region 查询
		/// <summary>
		/// 根据主表GUID查询SB_SDSNBA_YFXMKJKCYJKFFYQKGJB
		/// </summary>
		/// <param name="queryGUID">主表GUID</param>
		/// <returns></returns>
		public SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUID(string queryGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The setup is applied again on each call rather than once at construction.
					// Every DAL operation therefore runs with it.
					dal.SetDALConfig(this.baseDALEntity);
				}
				// Whatever the DAL returns for this GUID, including for no match, reaches the
				// caller unchanged.
				return dal.QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUID(queryGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		/// <summary>
		/// 查询SB_SDSNBA_YFXMKJKCYJKFFYQKGJB所有
		/// </summary>
		/// <returns></returns> 
		public List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBAll()
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// Every entity the DAL reads is returned in one list, with no limit applied here.
				return dal.QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		
		/// <summary>
		/// 根据查询实体查询SB_SDSNBA_YFXMKJKCYJKFFYQKGJB
		/// </summary>
		/// <param name="entity">entity实体</param>
		/// <returns></returns>
		public List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity) 
		  {
			 try
			{
                 if(this.baseDALEntity != null)
				{
                    dal.SetDALConfig(this.baseDALEntity);
				}
               // The filter entity is forwarded whole, and the DAL decides which of its fields
               // restrict the result.
               return dal.ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		#endregion
		
		#region 插入、更新、删除
		/// <summary>
		/// 向SB_SDSNBA_YFXMKJKCYJKFFYQKGJB插入
		/// </summary>
		/// <param name="entity">SB_SDSNBA_YFXMKJKCYJKFFYQKGJB实体</param>
		/// <returns>返回影响行数</returns>
		public int InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// No field of the entity is checked here, so incomplete entities reach the DAL
					// as they are.
					dal.SetDALConfig(this.baseDALEntity);
				}
				//待插入的DataEntity
				return dal.InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(entity);
		    }
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据更新SB_SDSNBA_YFXMKJKCYJKFFYQKGJB
		/// </summary>
		/// <param name="entity">SB_SDSNBA_YFXMKJKCYJKFFYQKGJB实体</param>
		/// <returns>返回影响行数</returns>
		public int UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The DAL identifies the row from the entity and reports the count, which is
					// returned even when it is zero.
					dal.SetDALConfig(this.baseDALEntity);
				}
				//调用更新方法
				return dal.UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据删除SB_SDSNBA_YFXMKJKCYJKFFYQKGJB
		/// </summary>
		/// <param name="deleteGUID">删除记录GUID</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(string deleteGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// Deletes by record GUID through the DAL's plain delete method.
				return dal.DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(deleteGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
        /// 根据BYCZWDBH删除SB_SDSNBA_YFXMKJKCYJKFFYQKGJB
		/// </summary>
		/// <param name="deleteGUID">删除记录GUID</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJBBYCZWDBH(string deleteGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// The parameter is named deleteGUID, but its value goes to the DAL's BYCZWDBH
				// delete. The value must suit whatever key that DAL method filters on.
				return dal.DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJBBYCZWDBH(deleteGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		#endregion
	}
}
