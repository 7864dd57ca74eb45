/*
 * Delegates UC_SB_MERGECELLS storage to a single data-access object, returning its results
 * unchanged and rethrowing any exception it catches. Rows can be removed one at a time by primary
 * key, or all at once for an F_TBODY_ZJ value, the same key UC_SB_READNOLYCELLBLL uses for its
 * bulk delete. No method here validates input or wraps work in a transaction.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    ///  表UC_SB_MERGECELLS的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_MERGECELLSBLL : TableControlBaseBusiness
    {
		/// <summary>
		/// Created once per business object by this initializer.
		/// </summary>
		UC_SB_MERGECELLSDAL dal =new UC_SB_MERGECELLSDAL();

		/// <summary>
		/// 根据表UC_SB_MERGECELLS的主键得到表UC_SB_MERGECELLS的实体
		/// </summary>
		/// <param name="queryGUID">表UC_SB_MERGECELLS的主键</param>
		/// <returns>表UC_SB_MERGECELLS的实体</returns>
		public UC_SB_MERGECELLSEntity QueryUC_SB_MERGECELLSByGUID(string queryGUID)
		{
			try
			{
				// A key with no matching row yields whatever the data layer returns for it.
				return dal.QueryUC_SB_MERGECELLSByGUID(queryGUID);
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 得到所有表UC_SB_MERGECELLS的实体
		/// </summary>
		/// <returns>所有表UC_SB_MERGECELLS的实体</returns>
		public List<UC_SB_MERGECELLSEntity> QueryUC_SB_MERGECELLSAll()
		{
			try
			{
				return dal.QueryUC_SB_MERGECELLSAll();
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
		/// </summary>
		/// <returns>筛选的表UC_SB_MERGECELLS的实体集</returns>
		public List<UC_SB_MERGECELLSEntity> ScreenUC_SB_MERGECELLS(UC_SB_MERGECELLSEntity entity)
		{
			try
			{
				return dal.ScreenUC_SB_MERGECELLS(entity);
			}
			catch (Exception ex){ throw ex; }
        
		}

		/// <summary>
		/// 增加一条表UC_SB_MERGECELLS的数据
		/// </summary>
		/// <param name="entity">表UC_SB_MERGECELLS的实体</param>
		/// <returns>执行记录数</returns>
		public int InsertUC_SB_MERGECELLS(UC_SB_MERGECELLSEntity entity)
		{
			try
			{
				// The insert count is passed through without checks.
				return dal.InsertUC_SB_MERGECELLS(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 修改一条UC_SB_MERGECELLS的数据
		/// </summary>
		/// <param name="entity">表UC_SB_MERGECELLS的实体</param>
		/// <returns>执行记录数</returns>
		public int UpdateUC_SB_MERGECELLS(UC_SB_MERGECELLSEntity entity)
		{
			try
			{
				// The data layer decides which row the update touches.
				return dal.UpdateUC_SB_MERGECELLS(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 根据表UC_SB_MERGECELLS的主键,删除一条表UC_SB_MERGECELLS的数据
		/// </summary>
		/// <param name="deleteGUID">表UC_SB_MERGECELLS的主键</param>
		/// <returns>执行记录数</returns>
		public int DeleteUC_SB_MERGECELLS(string deleteGUID)
		{
			try
			{
				return dal.DeleteUC_SB_MERGECELLS(deleteGUID);
			}
			catch (Exception ex){ throw ex; }

		}

        /// <summary>
        /// 根据身体部分主键，删除合并单元格
        /// </summary>
        /// <param name="F_TBODY_ZJ">身体部分主键</param>
        /// <returns>执行记录数</returns>
        public int DeleteUC_SB_MERGECELLSbyF_TBODY_ZJ(string F_TBODY_ZJ)
        {
            try
            {
                // Removes by F_TBODY_ZJ, so one call may delete several rows; the count is handed
                // back untouched.
                return dal.DeleteUC_SB_MERGECELLSbyF_TBODY_ZJ(F_TBODY_ZJ);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
