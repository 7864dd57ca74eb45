/*
 * Relays UC_SB_SBGNGL queries and writes to one data-access object, returning each result exactly
 * as received. Each method body is a try whose catch rethrows, so errors are neither logged nor
 * translated. The class adds no checks, so callers rely on the data layer for key and null
 * handling.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    ///  表UC_SB_SBGNGL的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_SBGNGLBLL : TableControlBaseBusiness
    {
		/// <summary>
		/// Owned by this instance and set up before the inherited constructor runs.
		/// </summary>
		UC_SB_SBGNGLDAL dal =new UC_SB_SBGNGLDAL();

		/// <summary>
		/// 根据表UC_SB_SBGNGL的主键得到表UC_SB_SBGNGL的实体
		/// </summary>
		/// <param name="queryGUID">表UC_SB_SBGNGL的主键</param>
		/// <returns>表UC_SB_SBGNGL的实体</returns>
		public UC_SB_SBGNGLEntity QueryUC_SB_SBGNGLByGUID(string queryGUID)
		{
			try
			{
				return dal.QueryUC_SB_SBGNGLByGUID(queryGUID);
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 得到所有表UC_SB_SBGNGL的实体
		/// </summary>
		/// <returns>所有表UC_SB_SBGNGL的实体</returns>
		public List<UC_SB_SBGNGLEntity> QueryUC_SB_SBGNGLAll()
		{
			try
			{
				return dal.QueryUC_SB_SBGNGLAll();
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
		/// </summary>
		/// <returns>筛选的表UC_SB_SBGNGL的实体集</returns>
		public List<UC_SB_SBGNGLEntity> ScreenUC_SB_SBGNGL(UC_SB_SBGNGLEntity entity)
		{
			try
			{
				// Passes the filter entity through unchanged, null included.
				return dal.ScreenUC_SB_SBGNGL(entity);
			}
			catch (Exception ex){ throw ex; }
        
		}

		/// <summary>
		/// 增加一条表UC_SB_SBGNGL的数据
		/// </summary>
		/// <param name="entity">表UC_SB_SBGNGL的实体</param>
		/// <returns>执行记录数</returns>
		public int InsertUC_SB_SBGNGL(UC_SB_SBGNGLEntity entity)
		{
			try
			{
				// The insert count comes back unchecked, so a duplicate or failed insert is
				// reported only by the data layer.
				return dal.InsertUC_SB_SBGNGL(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 修改一条UC_SB_SBGNGL的数据
		/// </summary>
		/// <param name="entity">表UC_SB_SBGNGL的实体</param>
		/// <returns>执行记录数</returns>
		public int UpdateUC_SB_SBGNGL(UC_SB_SBGNGLEntity entity)
		{
			try
			{
				return dal.UpdateUC_SB_SBGNGL(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 根据表UC_SB_SBGNGL的主键,删除一条表UC_SB_SBGNGL的数据
		/// </summary>
		/// <param name="deleteGUID">表UC_SB_SBGNGL的主键</param>
		/// <returns>执行记录数</returns>
		public int DeleteUC_SB_SBGNGL(string deleteGUID)
		{
			try
			{
				// Primary-key delete; the caller must inspect the count to see whether a row
				// existed.
				return dal.DeleteUC_SB_SBGNGL(deleteGUID);
			}
			catch (Exception ex){ throw ex; }

		}
    }
}
