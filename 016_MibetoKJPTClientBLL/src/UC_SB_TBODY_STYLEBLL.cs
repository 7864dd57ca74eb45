/*
 * Forwards UC_SB_TBODY_STYLE reads, filtered reads and single-row writes to one data-access object
 * and returns its results untouched. As in the other TableControlBaseBusiness subclasses, each
 * catch rethrows the caught exception, so nothing is swallowed, and no validation happens before
 * the data layer is called.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    ///  表UC_SB_TBODY_STYLE的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_TBODY_STYLEBLL : TableControlBaseBusiness
    {
		/// <summary>
		/// One data-access object per business object, initialized before the base constructor.
		/// </summary>
		UC_SB_TBODY_STYLEDAL dal =new UC_SB_TBODY_STYLEDAL();

		/// <summary>
		/// 根据表UC_SB_TBODY_STYLE的主键得到表UC_SB_TBODY_STYLE的实体
		/// </summary>
		/// <param name="queryGUID">表UC_SB_TBODY_STYLE的主键</param>
		/// <returns>表UC_SB_TBODY_STYLE的实体</returns>
		public UC_SB_TBODY_STYLEEntity QueryUC_SB_TBODY_STYLEByGUID(string queryGUID)
		{
			try
			{
				// The lookup result, including the one for a missing key, is passed through as-is.
				return dal.QueryUC_SB_TBODY_STYLEByGUID(queryGUID);
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 得到所有表UC_SB_TBODY_STYLE的实体
		/// </summary>
		/// <returns>所有表UC_SB_TBODY_STYLE的实体</returns>
		public List<UC_SB_TBODY_STYLEEntity> QueryUC_SB_TBODY_STYLEAll()
		{
			try
			{
				// Full-table read; any ordering or limits come from the data layer.
				return dal.QueryUC_SB_TBODY_STYLEAll();
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
		/// </summary>
		/// <returns>筛选的表UC_SB_TBODY_STYLE的实体集</returns>
		public List<UC_SB_TBODY_STYLEEntity> ScreenUC_SB_TBODY_STYLE(UC_SB_TBODY_STYLEEntity entity)
		{
			try
			{
				return dal.ScreenUC_SB_TBODY_STYLE(entity);
			}
			catch (Exception ex){ throw ex; }
        
		}

		/// <summary>
		/// 增加一条表UC_SB_TBODY_STYLE的数据
		/// </summary>
		/// <param name="entity">表UC_SB_TBODY_STYLE的实体</param>
		/// <returns>执行记录数</returns>
		public int InsertUC_SB_TBODY_STYLE(UC_SB_TBODY_STYLEEntity entity)
		{
			try
			{
				// Returns the data layer's insert count without interpreting it.
				return dal.InsertUC_SB_TBODY_STYLE(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 修改一条UC_SB_TBODY_STYLE的数据
		/// </summary>
		/// <param name="entity">表UC_SB_TBODY_STYLE的实体</param>
		/// <returns>执行记录数</returns>
		public int UpdateUC_SB_TBODY_STYLE(UC_SB_TBODY_STYLEEntity entity)
		{
			try
			{
				return dal.UpdateUC_SB_TBODY_STYLE(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 根据表UC_SB_TBODY_STYLE的主键,删除一条表UC_SB_TBODY_STYLE的数据
		/// </summary>
		/// <param name="deleteGUID">表UC_SB_TBODY_STYLE的主键</param>
		/// <returns>执行记录数</returns>
		public int DeleteUC_SB_TBODY_STYLE(string deleteGUID)
		{
			try
			{
				// Single delete by primary key; unlike the cell tables, there is no bulk delete by
				// F_TBODY_ZJ here.
				return dal.DeleteUC_SB_TBODY_STYLE(deleteGUID);
			}
			catch (Exception ex){ throw ex; }

		}
    }
}
