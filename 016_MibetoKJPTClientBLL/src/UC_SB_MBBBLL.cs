/*
 * Routes UC_SB_MBB operations to one data-access object and returns each result as produced.
 * Besides the single-row delete by primary key, it offers a delete of rows keyed by F_BBMB_ZJ, the
 * same parameter UC_SB_FORMULABLL takes for its bulk delete, so a caller can clear both kinds of
 * rows for one value with two separate calls. Exceptions are caught only to be rethrown.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    ///  表UC_SB_MBB的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_MBBBLL : TableControlBaseBusiness
    {
		/// <summary>
		/// Per-instance data-access object, initialized before the base constructor.
		/// </summary>
		UC_SB_MBBDAL dal =new UC_SB_MBBDAL();

		/// <summary>
		/// 根据表UC_SB_MBB的主键得到表UC_SB_MBB的实体
		/// </summary>
		/// <param name="queryGUID">表UC_SB_MBB的主键</param>
		/// <returns>表UC_SB_MBB的实体</returns>
		public UC_SB_MBBEntity QueryUC_SB_MBBByGUID(string queryGUID)
		{
			try
			{
				return dal.QueryUC_SB_MBBByGUID(queryGUID);
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 得到所有表UC_SB_MBB的实体
		/// </summary>
		/// <returns>所有表UC_SB_MBB的实体</returns>
		public List<UC_SB_MBBEntity> QueryUC_SB_MBBAll()
		{
			try
			{
				return dal.QueryUC_SB_MBBAll();
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
		/// </summary>
		/// <returns>筛选的表UC_SB_MBB的实体集</returns>
		public List<UC_SB_MBBEntity> ScreenUC_SB_MBB(UC_SB_MBBEntity entity)
		{
			try
			{
				// The data layer sets the filter rules, including what a null entity means.
				return dal.ScreenUC_SB_MBB(entity);
			}
			catch (Exception ex){ throw ex; }
        
		}

		/// <summary>
		/// 增加一条表UC_SB_MBB的数据
		/// </summary>
		/// <param name="entity">表UC_SB_MBB的实体</param>
		/// <returns>执行记录数</returns>
		public int InsertUC_SB_MBB(UC_SB_MBBEntity entity)
		{
			try
			{
				return dal.InsertUC_SB_MBB(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 修改一条UC_SB_MBB的数据
		/// </summary>
		/// <param name="entity">表UC_SB_MBB的实体</param>
		/// <returns>执行记录数</returns>
		public int UpdateUC_SB_MBB(UC_SB_MBBEntity entity)
		{
			try
			{
				// The update count is not compared against one, so a missing row is not treated as
				// an error here.
				return dal.UpdateUC_SB_MBB(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 根据表UC_SB_MBB的主键,删除一条表UC_SB_MBB的数据
		/// </summary>
		/// <param name="deleteGUID">表UC_SB_MBB的主键</param>
		/// <returns>执行记录数</returns>
		public int DeleteUC_SB_MBB(string deleteGUID)
		{
			try
			{
				return dal.DeleteUC_SB_MBB(deleteGUID);
			}
			catch (Exception ex){ throw ex; }

		}
        /// <summary>
        /// 根据报表主键，删除报表模板
        /// </summary>
        /// <param name="F_BBMB_ZJ">报表主键</param>
        /// <returns>执行记录数</returns>
        public int DeleteUC_SB_MBBByF_BBMB_ZJ(string F_BBMB_ZJ)
        {
            int returnValue;
            try
            {
                // Matches on F_BBMB_ZJ instead of the primary key, so the count may cover several
                // rows; it is returned unchanged.
                returnValue = dal.DeleteUC_SB_MBBByF_BBMB_ZJ(F_BBMB_ZJ);
                return returnValue;
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
