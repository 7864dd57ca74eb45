/*
 * Forwards create, read, update, delete and filter calls for the UC_CSLXGL table to a single
 * data-access object and returns what that object returns. Because the class derives from BaseBLL,
 * constructing it also makes sure the shared static data-access object exists, and callers reach
 * the inherited transaction methods through it. Errors are caught only to be rethrown unchanged.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.Update.Client.DAL;
using Mibeto.KJPT.ClientEntity;


namespace Mibeto.KJPT.Update.Client.BLL
{
    /// <summary>
    ///  表UC_CSLXGL的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_CSLXGLBLL : BaseBLL
    {
		/// <summary>
		/// Initialized before BaseBLL's constructor opens the shared connection, since field
		/// initializers run ahead of the base constructor call.
		/// </summary>
		UC_CSLXGLDAL dal =new UC_CSLXGLDAL();

		/// <summary>
		/// 根据表UC_CSLXGL的主键得到表UC_CSLXGL的实体
		/// </summary>
		/// <param name="queryGUID">表UC_CSLXGL的主键</param>
		/// <returns>表UC_CSLXGL的实体</returns>
		public UC_CSLXGLEntity QueryUC_CSLXGLByGUID(string queryGUID)
		{
			try
			{
				return dal.QueryUC_CSLXGLByGUID(queryGUID);
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 得到所有表UC_CSLXGL的实体
		/// </summary>
		/// <returns>所有表UC_CSLXGL的实体</returns>
		public List<UC_CSLXGLEntity> QueryUC_CSLXGLAll()
		{
			try
			{
				return dal.QueryUC_CSLXGLAll();
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
		/// </summary>
		/// <returns>筛选的表UC_CSLXGL的实体集</returns>
		public List<UC_CSLXGLEntity> ScreenUC_CSLXGL(UC_CSLXGLEntity entity)
		{
			try
			{
				return dal.ScreenUC_CSLXGL(entity);
			}
			catch (Exception ex){ throw ex; }
        
		}

		/// <summary>
		/// 增加一条表UC_CSLXGL的数据
		/// </summary>
		/// <param name="entity">表UC_CSLXGL的实体</param>
		/// <returns>执行记录数</returns>
		public int InsertUC_CSLXGL(UC_CSLXGLEntity entity)
		{
			try
			{
				return dal.InsertUC_CSLXGL(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 修改一条UC_CSLXGL的数据
		/// </summary>
		/// <param name="entity">表UC_CSLXGL的实体</param>
		/// <returns>执行记录数</returns>
		public int UpdateUC_CSLXGL(UC_CSLXGLEntity entity)
		{
			try
			{
				return dal.UpdateUC_CSLXGL(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 根据表UC_CSLXGL的主键,删除一条表UC_CSLXGL的数据
		/// </summary>
		/// <param name="deleteGUID">表UC_CSLXGL的主键</param>
		/// <returns>执行记录数</returns>
		public int DeleteUC_CSLXGL(string deleteGUID)
		{
			try
			{
				// The count is passed on without checks, so a caller that expects exactly one
				// deleted row must test it.
				return dal.DeleteUC_CSLXGL(deleteGUID);
			}
			catch (Exception ex){ throw ex; }

		}
    }
}
