/*
 * Passes lookup, filter, insert, update and delete requests for SB_SDSNBA105040 entities straight
 * to one SB_SDSNBA105040DAL object, adding no checks of its own. Every public method follows the
 * same path. If a BaseDalEntity was given to the constructor, it is first handed to the DAL
 * through SetDALConfig. Then the matching DAL method runs and its result is returned as is.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;



namespace Mibeto.KJPT.BLL
{
	public class SB_SDSNBA105040BLL : BaseBusiness
	{
		/// <summary>
		/// Stays null when the parameterless constructor is used. Every method checks it, so
		/// SetDALConfig is skipped in that case rather than called with null.
		/// </summary>
		private BaseDalEntity baseDALEntity = null;
		/// <summary>
		/// Created once per business object and shared by all of its methods, so every call made
		/// through one instance goes to the same DAL object.
		/// </summary>
		SB_SDSNBA105040DAL dal = new SB_SDSNBA105040DAL();
		
		#region 构造函数
		public SB_SDSNBA105040BLL()
		{
		}

		/// <summary>
		/// 有参构造函数
		/// </summary>
		/// <param name="baseDALEntity">封装了数据库客户端类型（SQLserver/ORACLE）与数据库连接字符串以及超时时间的基本数据库访问实体</param>
		public SB_SDSNBA105040BLL(BaseDalEntity baseDALEntity)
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
		#endregion
		
		#region 接口方法
		/// <summary>
		/// 查询表实体(通过主键GUID)
		/// </summary>
		/// <param name="queryGUID"></param>
		/// <returns></returns>
		public SB_SDSNBA105040Entity QuerySB_SDSNBA105040ByGUID(string queryGUID)
		{   

			try
			{
				if (baseDALEntity != null)
				{
					// Pushed to the DAL on every call, and always before the DAL method runs, so
					// the work uses the client type, connection string and timeout this object was
					// built with.
					dal.SetDALConfig(baseDALEntity);
				}

				return dal.QuerySB_SDSNBA105040ByGUID(queryGUID);
			}
			catch (Exception ex)
			{
				// Rethrows the same exception object, so callers see the DAL's own exception type
				// rather than a wrapped one.
				throw ex;
			}
		}
		
		/// <summary>
		/// 查询全部实体列表
		/// </summary>
		/// <returns></returns>
		public List<SB_SDSNBA105040Entity> QuerySB_SDSNBA105040All()
		{
			try
			{
				if (baseDALEntity != null)
				{
					dal.SetDALConfig(baseDALEntity);
				}

				return dal.QuerySB_SDSNBA105040All();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 带条件筛选
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public List<SB_SDSNBA105040Entity> ScreenSB_SDSNBA105040(SB_SDSNBA105040Entity entity)
		{
			try
			{
				if (baseDALEntity != null)
				{
					dal.SetDALConfig(baseDALEntity);
				}

				return dal.ScreenSB_SDSNBA105040(entity);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 插入方法
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int InsertSB_SDSNBA105040(SB_SDSNBA105040Entity entity)
		{
			try
			{
				if (baseDALEntity != null)
				{
					dal.SetDALConfig(baseDALEntity);
				}

				return dal.InsertSB_SDSNBA105040(entity);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 更新方法
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public int UpdateSB_SDSNBA105040(SB_SDSNBA105040Entity entity)
		{
			try
			{
				if (baseDALEntity != null)
				{
					dal.SetDALConfig(baseDALEntity);
				}

				return dal.UpdateSB_SDSNBA105040(entity);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 删除方法(通过主键GUID)
		/// </summary>
		/// <param name="deleteGUID"></param>
		/// <returns></returns>
		public int DeleteSB_SDSNBA105040(string deleteGUID)
		{
			try
			{
				if (baseDALEntity != null)
				{
					dal.SetDALConfig(baseDALEntity);
				}

				return dal.DeleteSB_SDSNBA105040(deleteGUID);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// 根据CZWDBH删除方法
		/// </summary>
		/// <param name="CZWDBH"></param>
		/// <returns></returns>
		public int DeleteSB_SDSNBA105040ByCZWDBH(string CZWDBH)
		{
			try
			{
				if (baseDALEntity != null)
				{
					dal.SetDALConfig(baseDALEntity);
				}

				// Deletes by the CZWDBH value instead of by the GUID key. Which rows match is
				// decided inside the DAL.
				return dal.DeleteSB_SDSNBA105040ByCZWDBH(CZWDBH);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
