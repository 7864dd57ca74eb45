/*
 * Wraps SB_SDSNBAHZNSYBAYHXXQDDAL so callers can read and change SB_SDSNBAHZNSYBAYHXXQD records.
 * Each method follows the same order. It pushes the stored BaseDalEntity to the DAL with
 * SetDALConfig, when there is one, and only then runs the matching DAL operation. Results from the
 * DAL, whether entities, lists or counts, are returned without change. The DAL object and the
 * BaseDalEntity reference are the only state, and the constructor is the only place the
 * BaseDalEntity is set.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// SB_SDSNBAHZNSYBAYHXXQD业务逻辑类
	/// </summary>
	public class SB_SDSNBAHZNSYBAYHXXQDBLL: BaseBusiness
	{
		/// <summary>
		/// 申报系统DAL层实体
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// SB_SDSNBAHZNSYBAYHXXQD数据访问接口类
		/// </summary>
		private SB_SDSNBAHZNSYBAYHXXQDDAL dal = new SB_SDSNBAHZNSYBAYHXXQDDAL();
			
	
		/// <summary>
		/// Leaves no BaseDalEntity, so SetDALConfig is skipped on every call.
		/// </summary>
		public SB_SDSNBAHZNSYBAYHXXQDBLL()
		{
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="baseDALEntity">申报系统DAL层实体</param>
		public SB_SDSNBAHZNSYBAYHXXQDBLL(BaseDalEntity baseDALEntity)
		{
			try
			{
				// Storing null here means the instance behaves as if the parameterless constructor
				// had been used.
				this.baseDALEntity = baseDALEntity;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		#region 查询
		/// <summary>
		/// 根据主表GUID查询SB_SDSNBAHZNSYBAYHXXQD
		/// </summary>
		/// <param name="queryGUID">主表GUID</param>
		/// <returns></returns>
		public SB_SDSNBAHZNSYBAYHXXQDEntity QuerySB_SDSNBAHZNSYBAYHXXQDByGUID(string queryGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The configuration is reapplied before each DAL call, so it is in place no
					// matter which method runs first.
					dal.SetDALConfig(this.baseDALEntity);
				}
				// The entity comes straight from the DAL, including its result for a GUID that is
				// not found.
				return dal.QuerySB_SDSNBAHZNSYBAYHXXQDByGUID(queryGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		/// <summary>
		/// 查询SB_SDSNBAHZNSYBAYHXXQD所有
		/// </summary>
		/// <returns></returns> 
		public List<SB_SDSNBAHZNSYBAYHXXQDEntity> QuerySB_SDSNBAHZNSYBAYHXXQDAll()
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// All rows the DAL returns are passed back without paging.
				return dal.QuerySB_SDSNBAHZNSYBAYHXXQDAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		
		/// <summary>
		/// 根据查询实体查询SB_SDSNBAHZNSYBAYHXXQD
		/// </summary>
		/// <param name="entity">entity实体</param>
		/// <returns></returns>
		public List<SB_SDSNBAHZNSYBAYHXXQDEntity> ScreenSB_SDSNBAHZNSYBAYHXXQD(SB_SDSNBAHZNSYBAYHXXQDEntity entity) 
		  {
			 try
			{
                 if(this.baseDALEntity != null)
				{
                    dal.SetDALConfig(this.baseDALEntity);
				}
               // Matching rules for the filter entity are decided in the DAL.
               return dal.ScreenSB_SDSNBAHZNSYBAYHXXQD(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		#endregion
		
		#region 插入、更新、删除
		/// <summary>
		/// 向SB_SDSNBAHZNSYBAYHXXQD插入
		/// </summary>
		/// <param name="entity">SB_SDSNBAHZNSYBAYHXXQD实体</param>
		/// <returns>返回影响行数</returns>
		public int InsertSB_SDSNBAHZNSYBAYHXXQD(SB_SDSNBAHZNSYBAYHXXQDEntity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The entity is not inspected here before the DAL inserts it.
					dal.SetDALConfig(this.baseDALEntity);
				}
				//待插入的DataEntity
				return dal.InsertSB_SDSNBAHZNSYBAYHXXQD(entity);
		    }
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据更新SB_SDSNBAHZNSYBAYHXXQD
		/// </summary>
		/// <param name="entity">SB_SDSNBAHZNSYBAYHXXQD实体</param>
		/// <returns>返回影响行数</returns>
		public int UpdateSB_SDSNBAHZNSYBAYHXXQD(SB_SDSNBAHZNSYBAYHXXQDEntity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The row count from the DAL is returned, and zero is not turned into an
					// error.
					dal.SetDALConfig(this.baseDALEntity);
				}
				//调用更新方法
				return dal.UpdateSB_SDSNBAHZNSYBAYHXXQD(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据删除SB_SDSNBAHZNSYBAYHXXQD
		/// </summary>
		/// <param name="deleteGUID">删除记录GUID</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_SDSNBAHZNSYBAYHXXQD(string deleteGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// Deletes by record GUID. For deleting by CZWDBH, use
				// DeleteSB_SDSNBAHZNSYBAYHXXQDCZWDBH.
				return dal.DeleteSB_SDSNBAHZNSYBAYHXXQD(deleteGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
        /// 根据CZWDBH删除SB_SDSNBAHZNSYBAYHXXQD
		/// </summary>
		/// <param name="CZWDBH">CZWDBH</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_SDSNBAHZNSYBAYHXXQDCZWDBH(string CZWDBH)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// The CZWDBH value goes unchanged to the DAL method of the same name.
				return dal.DeleteSB_SDSNBAHZNSYBAYHXXQDCZWDBH(CZWDBH);
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		#endregion
	}
}
