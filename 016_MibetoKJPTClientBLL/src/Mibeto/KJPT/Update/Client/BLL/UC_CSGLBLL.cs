/*
 * Gives the UC_CSGL table a business-layer entry point by forwarding each call to one data-access
 * object and handing back its result unchanged. The methods add no validation, null handling or
 * transaction control, so any such rules must come from elsewhere. Every catch block rethrows the
 * exception object it caught, and ScreenUC_CSGLForEWM has no catch, so in all cases callers see
 * the data layer's own exception.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    ///  表UC_CSGL的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_CSGLBLL : BaseBusiness
    {
		/// <summary>
		/// Each business object gets its own data-access object, created before the base
		/// constructor runs because C# field initializers run first.
		/// </summary>
		UC_CSGLDAL dal =new UC_CSGLDAL();

		/// <summary>
		/// 根据表UC_CSGL的主键得到表UC_CSGL的实体
		/// </summary>
		/// <param name="queryGUID">表UC_CSGL的主键</param>
		/// <returns>表UC_CSGL的实体</returns>
		public UC_CSGLEntity QueryUC_CSGLByGUID(string queryGUID)
		{
			try
			{
				return dal.QueryUC_CSGLByGUID(queryGUID);
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 得到所有表UC_CSGL的实体
		/// </summary>
		/// <returns>所有表UC_CSGL的实体</returns>
		public List<UC_CSGLEntity> QueryUC_CSGLAll()
		{
			try
			{
				return dal.QueryUC_CSGLAll();
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
		/// </summary>
		/// <returns>筛选的表UC_CSGL的实体集</returns>
		public List<UC_CSGLEntity> ScreenUC_CSGL(UC_CSGLEntity entity)
		{
			try
			{
				return dal.ScreenUC_CSGL(entity);
			}
			catch (Exception ex){ throw ex; }
        
		}

		/// <summary>
		/// 增加一条表UC_CSGL的数据
		/// </summary>
		/// <param name="entity">表UC_CSGL的实体</param>
		/// <returns>执行记录数</returns>
		/// <summary>
		/// 筛选二维码参数：条件与规则由数据层的ScreenUC_CSGLForEWM决定
		/// </summary>
		public List<UC_CSGLEntity> ScreenUC_CSGLForEWM(UC_CSGLEntity entity)
		{
			// The entity is passed on as given; the data layer decides which of its properties
			// filter and how a null entity is treated.
			return dal.ScreenUC_CSGLForEWM(entity);
		}

		/// <summary>
		/// Returns the data layer's count unchanged, with no check on whether a row was actually
		/// added.
		/// </summary>
		public int InsertUC_CSGL(UC_CSGLEntity entity)
		{
			try
			{
				return dal.InsertUC_CSGL(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 修改一条UC_CSGL的数据
		/// </summary>
		/// <param name="entity">表UC_CSGL的实体</param>
		/// <returns>执行记录数</returns>
		public int UpdateUC_CSGL(UC_CSGLEntity entity)
		{
			try
			{
				return dal.UpdateUC_CSGL(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 根据表UC_CSGL的主键,删除一条表UC_CSGL的数据
		/// </summary>
		/// <param name="deleteGUID">表UC_CSGL的主键</param>
		/// <returns>执行记录数</returns>
		public int DeleteUC_CSGL(string deleteGUID)
		{
			try
			{
				return dal.DeleteUC_CSGL(deleteGUID);
			}
			catch (Exception ex){ throw ex; }

		}
    }
}
