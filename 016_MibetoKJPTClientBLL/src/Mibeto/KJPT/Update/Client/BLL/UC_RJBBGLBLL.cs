/*
 * Wraps the UC_RJBBGL table's data-access calls, one method per operation, each returning the data
 * layer's result untouched. Deriving from BaseBLL means every instance shares the static
 * data-access object, so callers reach the inherited BeginTransaction, Commit and Rollback through
 * any instance of this class.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.Update.Client.DAL;
using Mibeto.KJPT.Update.Client.Entity;

namespace Mibeto.KJPT.Update.Client.BLL
{
    /// <summary>
    ///  表UC_RJBBGL的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_RJBBGLBLL : BaseBLL
    {
		UC_RJBBGLDAL dal =new UC_RJBBGLDAL();

		/// <summary>
		/// 根据表UC_RJBBGL的主键得到表UC_RJBBGL的实体
		/// </summary>
		/// <param name="queryGUID">表UC_RJBBGL的主键</param>
		/// <returns>表UC_RJBBGL的实体</returns>
		public UC_RJBBGLEntity QueryUC_RJBBGLByGUID(string queryGUID)
		{
			try
			{
				// No lookup logic is added here: whatever the data layer yields for an unknown key
				// is returned as-is.
				return dal.QueryUC_RJBBGLByGUID(queryGUID);
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 得到所有表UC_RJBBGL的实体
		/// </summary>
		/// <returns>所有表UC_RJBBGL的实体</returns>
		public List<UC_RJBBGLEntity> QueryUC_RJBBGLAll()
		{
			try
			{
				return dal.QueryUC_RJBBGLAll();
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
		/// </summary>
		/// <returns>筛选的表UC_RJBBGL的实体集</returns>
		public List<UC_RJBBGLEntity> ScreenUC_RJBBGL(UC_RJBBGLEntity entity)
		{
			try
			{
				// A null or partly filled entity is handed on unchanged; the filter rules live in
				// the data layer.
				return dal.ScreenUC_RJBBGL(entity);
			}
			catch (Exception ex){ throw ex; }
        
		}

		/// <summary>
		/// 增加一条表UC_RJBBGL的数据
		/// </summary>
		/// <param name="entity">表UC_RJBBGL的实体</param>
		/// <returns>执行记录数</returns>
		public int InsertUC_RJBBGL(UC_RJBBGLEntity entity)
		{
			try
			{
				return dal.InsertUC_RJBBGL(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 修改一条UC_RJBBGL的数据
		/// </summary>
		/// <param name="entity">表UC_RJBBGL的实体</param>
		/// <returns>执行记录数</returns>
		public int UpdateUC_RJBBGL(UC_RJBBGLEntity entity)
		{
			try
			{
				// Both insert and update return the data layer's count without comparing it to
				// anything.
				return dal.UpdateUC_RJBBGL(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 根据表UC_RJBBGL的主键,删除一条表UC_RJBBGL的数据
		/// </summary>
		/// <param name="deleteGUID">表UC_RJBBGL的主键</param>
		/// <returns>执行记录数</returns>
		public int DeleteUC_RJBBGL(string deleteGUID)
		{
			try
			{
				return dal.DeleteUC_RJBBGL(deleteGUID);
			}
			catch (Exception ex){ throw ex; }

		}
    }
}
