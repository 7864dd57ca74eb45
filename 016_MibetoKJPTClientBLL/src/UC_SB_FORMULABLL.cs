/*
 * Delegates UC_SB_FORMULA reads and writes to one data-access object and returns its results
 * unchanged. Besides deleting a single row by primary key, it can delete the rows tied to a given
 * F_BBMB_ZJ value in one call. No method here validates arguments, and nothing here deletes
 * related rows in other tables.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    ///  表UC_SB_FORMULA的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_FORMULABLL : TableControlBaseBusiness
    {
		/// <summary>
		/// Instance-level data-access object, created when the business object is constructed.
		/// </summary>
		UC_SB_FORMULADAL dal =new UC_SB_FORMULADAL();

		/// <summary>
		/// 根据表UC_SB_FORMULA的主键得到表UC_SB_FORMULA的实体
		/// </summary>
		/// <param name="queryGUID">表UC_SB_FORMULA的主键</param>
		/// <returns>表UC_SB_FORMULA的实体</returns>
		public UC_SB_FORMULAEntity QueryUC_SB_FORMULAByGUID(string queryGUID)
		{
			try
			{
				// For a key with no row, whatever the data layer returns is passed through
				// untouched.
				return dal.QueryUC_SB_FORMULAByGUID(queryGUID);
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 得到所有表UC_SB_FORMULA的实体
		/// </summary>
		/// <returns>所有表UC_SB_FORMULA的实体</returns>
		public List<UC_SB_FORMULAEntity> QueryUC_SB_FORMULAAll()
		{
			try
			{
				return dal.QueryUC_SB_FORMULAAll();
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
		/// </summary>
		/// <returns>筛选的表UC_SB_FORMULA的实体集</returns>
		public List<UC_SB_FORMULAEntity> ScreenUC_SB_FORMULA(UC_SB_FORMULAEntity entity)
		{
			try
			{
				return dal.ScreenUC_SB_FORMULA(entity);
			}
			catch (Exception ex){ throw ex; }
        
		}

		/// <summary>
		/// 增加一条表UC_SB_FORMULA的数据
		/// </summary>
		/// <param name="entity">表UC_SB_FORMULA的实体</param>
		/// <returns>执行记录数</returns>
		public int InsertUC_SB_FORMULA(UC_SB_FORMULAEntity entity)
		{
			try
			{
				return dal.InsertUC_SB_FORMULA(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 修改一条UC_SB_FORMULA的数据
		/// </summary>
		/// <param name="entity">表UC_SB_FORMULA的实体</param>
		/// <returns>执行记录数</returns>
		public int UpdateUC_SB_FORMULA(UC_SB_FORMULAEntity entity)
		{
			try
			{
				return dal.UpdateUC_SB_FORMULA(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 根据表UC_SB_FORMULA的主键,删除一条表UC_SB_FORMULA的数据
		/// </summary>
		/// <param name="deleteGUID">表UC_SB_FORMULA的主键</param>
		/// <returns>执行记录数</returns>
		public int DeleteUC_SB_FORMULA(string deleteGUID)
		{
			try
			{
				// Removes by primary key only; rows in other tables that refer to it are not
				// touched here.
				return dal.DeleteUC_SB_FORMULA(deleteGUID);
			}
			catch (Exception ex){ throw ex; }

		}
		/// <summary>
        /// 根据报表主键，删除计算公式
        /// </summary>
        /// <param name="F_BBMB_ZJ">报表主键</param>
        /// <returns>执行记录数</returns>
        public int DeleteUC_SB_FORMULAByF_BBMB_ZJ(string F_BBMB_ZJ)
        {
            try
            {
                // Filters on F_BBMB_ZJ rather than the primary key, so the returned count may be
                // more than one.
                return dal.DeleteUC_SB_FORMULAByF_BBMB_ZJ(F_BBMB_ZJ);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
