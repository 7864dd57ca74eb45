/*
 * Exposes query, filter, insert, update and delete for the UC_SB_HEADANDFOOT_STYLE table by
 * calling the matching method on one data-access object. Nothing is transformed on the way in or
 * out, and every catch rethrows, so the data layer alone defines the behavior for missing keys,
 * null entities and failed writes. Unlike some sibling classes, this one offers no bulk delete
 * keyed by a parent value.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    ///  表UC_SB_HEADANDFOOT_STYLE的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_HEADANDFOOT_STYLEBLL : TableControlBaseBusiness
    {
		/// <summary>
		/// Each business object gets its own data-access instance from this initializer.
		/// </summary>
		UC_SB_HEADANDFOOT_STYLEDAL dal =new UC_SB_HEADANDFOOT_STYLEDAL();

		/// <summary>
		/// 根据表UC_SB_HEADANDFOOT_STYLE的主键得到表UC_SB_HEADANDFOOT_STYLE的实体
		/// </summary>
		/// <param name="queryGUID">表UC_SB_HEADANDFOOT_STYLE的主键</param>
		/// <returns>表UC_SB_HEADANDFOOT_STYLE的实体</returns>
		public UC_SB_HEADANDFOOT_STYLEEntity QueryUC_SB_HEADANDFOOT_STYLEByGUID(string queryGUID)
		{
			try
			{
				return dal.QueryUC_SB_HEADANDFOOT_STYLEByGUID(queryGUID);
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 得到所有表UC_SB_HEADANDFOOT_STYLE的实体
		/// </summary>
		/// <returns>所有表UC_SB_HEADANDFOOT_STYLE的实体</returns>
		public List<UC_SB_HEADANDFOOT_STYLEEntity> QueryUC_SB_HEADANDFOOT_STYLEAll()
		{
			try
			{
				// Returns the full result of the data layer's all-rows query, with nothing
				// filtered here.
				return dal.QueryUC_SB_HEADANDFOOT_STYLEAll();
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
		/// </summary>
		/// <returns>筛选的表UC_SB_HEADANDFOOT_STYLE的实体集</returns>
		public List<UC_SB_HEADANDFOOT_STYLEEntity> ScreenUC_SB_HEADANDFOOT_STYLE(UC_SB_HEADANDFOOT_STYLEEntity entity)
		{
			try
			{
				return dal.ScreenUC_SB_HEADANDFOOT_STYLE(entity);
			}
			catch (Exception ex){ throw ex; }
        
		}

		/// <summary>
		/// 增加一条表UC_SB_HEADANDFOOT_STYLE的数据
		/// </summary>
		/// <param name="entity">表UC_SB_HEADANDFOOT_STYLE的实体</param>
		/// <returns>执行记录数</returns>
		public int InsertUC_SB_HEADANDFOOT_STYLE(UC_SB_HEADANDFOOT_STYLEEntity entity)
		{
			try
			{
				// Returns the count from the data layer; there is no duplicate-key check at this
				// level.
				return dal.InsertUC_SB_HEADANDFOOT_STYLE(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 修改一条UC_SB_HEADANDFOOT_STYLE的数据
		/// </summary>
		/// <param name="entity">表UC_SB_HEADANDFOOT_STYLE的实体</param>
		/// <returns>执行记录数</returns>
		public int UpdateUC_SB_HEADANDFOOT_STYLE(UC_SB_HEADANDFOOT_STYLEEntity entity)
		{
			try
			{
				return dal.UpdateUC_SB_HEADANDFOOT_STYLE(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 根据表UC_SB_HEADANDFOOT_STYLE的主键,删除一条表UC_SB_HEADANDFOOT_STYLE的数据
		/// </summary>
		/// <param name="deleteGUID">表UC_SB_HEADANDFOOT_STYLE的主键</param>
		/// <returns>执行记录数</returns>
		public int DeleteUC_SB_HEADANDFOOT_STYLE(string deleteGUID)
		{
			try
			{
				// Deletes by primary key only; the count is returned untouched for the caller to
				// check.
				return dal.DeleteUC_SB_HEADANDFOOT_STYLE(deleteGUID);
			}
			catch (Exception ex){ throw ex; }

		}
    }
}
