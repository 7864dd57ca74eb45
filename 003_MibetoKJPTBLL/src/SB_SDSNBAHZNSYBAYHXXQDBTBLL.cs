/*
 * Carries calls for SB_SDSNBAHZNSYBAYHXXQDBT records to a single SB_SDSNBAHZNSYBAYHXXQDBTDAL
 * object that belongs to this instance. Every method checks the stored BaseDalEntity first. When
 * it is present, the DAL receives it through SetDALConfig before the actual operation runs.
 * Results are returned exactly as the DAL gives them. Two delete paths exist: one by record GUID,
 * and one that forwards its string to the DAL's CZWDBH delete.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// SB_SDSNBAHZNSYBAYHXXQDBT业务逻辑类
	/// </summary>
	public class SB_SDSNBAHZNSYBAYHXXQDBTBLL: BaseBusiness
	{
		/// <summary>
		/// 申报系统DAL层实体
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// SB_SDSNBAHZNSYBAYHXXQDBT数据访问接口类
		/// </summary>
		private SB_SDSNBAHZNSYBAYHXXQDBTDAL dal = new SB_SDSNBAHZNSYBAYHXXQDBTDAL();
			
	
		/// <summary>
		/// With baseDALEntity left null, every method uses the DAL without calling SetDALConfig.
		/// </summary>
		public SB_SDSNBAHZNSYBAYHXXQDBTBLL()
		{
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="baseDALEntity">申报系统DAL层实体</param>
		public SB_SDSNBAHZNSYBAYHXXQDBTBLL(BaseDalEntity baseDALEntity)
		{
			try
			{
				// Null is accepted and gives the same behaviour as the parameterless constructor.
				this.baseDALEntity = baseDALEntity;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		#region 查询
		/// <summary>
		/// 根据主表GUID查询SB_SDSNBAHZNSYBAYHXXQDBT
		/// </summary>
		/// <param name="queryGUID">主表GUID</param>
		/// <returns></returns>
		public SB_SDSNBAHZNSYBAYHXXQDBTEntity QuerySB_SDSNBAHZNSYBAYHXXQDBTByGUID(string queryGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The configuration is set at the start of every method, so the DAL never
					// handles a call from this instance before receiving it.
					dal.SetDALConfig(this.baseDALEntity);
				}
				// This layer does nothing extra when the GUID is null or has no match.
				return dal.QuerySB_SDSNBAHZNSYBAYHXXQDBTByGUID(queryGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		
		/// <summary>
		/// 查询SB_SDSNBAHZNSYBAYHXXQDBT所有
		/// </summary>
		/// <returns></returns> 
		public List<SB_SDSNBAHZNSYBAYHXXQDBTEntity> QuerySB_SDSNBAHZNSYBAYHXXQDBTAll()
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// The full set of entities from the DAL is returned as one list.
				return dal.QuerySB_SDSNBAHZNSYBAYHXXQDBTAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		
		
		/// <summary>
		/// 根据查询实体查询SB_SDSNBAHZNSYBAYHXXQDBT
		/// </summary>
		/// <param name="entity">entity实体</param>
		/// <returns></returns>
		public List<SB_SDSNBAHZNSYBAYHXXQDBTEntity> ScreenSB_SDSNBAHZNSYBAYHXXQDBT(SB_SDSNBAHZNSYBAYHXXQDBTEntity entity) 
		  {
			 try
			{
                 if(this.baseDALEntity != null)
				{
                    dal.SetDALConfig(this.baseDALEntity);
				}
               // The DAL's screen method decides how the filter entity selects records.
               return dal.ScreenSB_SDSNBAHZNSYBAYHXXQDBT(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}	
		}
		#endregion
		
		#region 插入、更新、删除
		/// <summary>
		/// 向SB_SDSNBAHZNSYBAYHXXQDBT插入
		/// </summary>
		/// <param name="entity">SB_SDSNBAHZNSYBAYHXXQDBT实体</param>
		/// <returns>返回影响行数</returns>
		public int InsertSB_SDSNBAHZNSYBAYHXXQDBT(SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The entity is passed to the DAL without any checks.
					dal.SetDALConfig(this.baseDALEntity);
				}
				//待插入的DataEntity
				return dal.InsertSB_SDSNBAHZNSYBAYHXXQDBT(entity);
		    }
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据更新SB_SDSNBAHZNSYBAYHXXQDBT
		/// </summary>
		/// <param name="entity">SB_SDSNBAHZNSYBAYHXXQDBT实体</param>
		/// <returns>返回影响行数</returns>
		public int UpdateSB_SDSNBAHZNSYBAYHXXQDBT(SB_SDSNBAHZNSYBAYHXXQDBTEntity entity)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					// The DAL's update count is passed back as is, even when it is zero.
					dal.SetDALConfig(this.baseDALEntity);
				}
				//调用更新方法
				return dal.UpdateSB_SDSNBAHZNSYBAYHXXQDBT(entity);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据删除SB_SDSNBAHZNSYBAYHXXQDBT
		/// </summary>
		/// <param name="deleteGUID">删除记录GUID</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_SDSNBAHZNSYBAYHXXQDBT(string deleteGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// Deletes the record with this GUID through the DAL's plain delete method.
				return dal.DeleteSB_SDSNBAHZNSYBAYHXXQDBT(deleteGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		
		/// <summary>
        /// 根据CZWDBH删除SB_SDSNBAHZNSYBAYHXXQDBT
		/// </summary>
		/// <param name="deleteGUID">deleteGUID</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_SDSNBAHZNSYBAYHXXQDBTCZWDBH(string deleteGUID)
		{
			try
			{
				if(this.baseDALEntity != null)
				{
					dal.SetDALConfig(this.baseDALEntity);
				}
				// Although the parameter is named deleteGUID, its value goes to the DAL's CZWDBH
				// delete. Callers must pass whatever key that method matches on.
				return dal.DeleteSB_SDSNBAHZNSYBAYHXXQDBTCZWDBH(deleteGUID);
			}
			catch(Exception ex)
			{
				throw ex;
			}			
		}
		#endregion
	}
}
