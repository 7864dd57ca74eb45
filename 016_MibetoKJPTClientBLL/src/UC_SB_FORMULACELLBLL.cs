/*
 * Handles UC_SB_FORMULACELL rows through a single data-access object, exposing the usual key-based
 * and filter operations plus a delete of all cells keyed by an F_FORMULA_ZJ value. Each method
 * forwards its arguments untouched and returns the data layer's answer, rethrowing anything it
 * catches. This class and UC_SB_FORMULABLL never call each other, so clearing both cells and
 * formulas together is left to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    ///  表UC_SB_FORMULACELL的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_FORMULACELLBLL : TableControlBaseBusiness
    {
		/// <summary>
		/// Created per instance by the field initializer, before any base constructor code runs.
		/// </summary>
		UC_SB_FORMULACELLDAL dal =new UC_SB_FORMULACELLDAL();

		/// <summary>
		/// 根据表UC_SB_FORMULACELL的主键得到表UC_SB_FORMULACELL的实体
		/// </summary>
		/// <param name="queryGUID">表UC_SB_FORMULACELL的主键</param>
		/// <returns>表UC_SB_FORMULACELL的实体</returns>
		public UC_SB_FORMULACELLEntity QueryUC_SB_FORMULACELLByGUID(string queryGUID)
		{
			try
			{
				return dal.QueryUC_SB_FORMULACELLByGUID(queryGUID);
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 得到所有表UC_SB_FORMULACELL的实体
		/// </summary>
		/// <returns>所有表UC_SB_FORMULACELL的实体</returns>
		public List<UC_SB_FORMULACELLEntity> QueryUC_SB_FORMULACELLAll()
		{
			try
			{
				return dal.QueryUC_SB_FORMULACELLAll();
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
		/// </summary>
		/// <returns>筛选的表UC_SB_FORMULACELL的实体集</returns>
		public List<UC_SB_FORMULACELLEntity> ScreenUC_SB_FORMULACELL(UC_SB_FORMULACELLEntity entity)
		{
			try
			{
				// The entity is passed straight on; null handling and the choice of filter fields
				// belong to the data layer.
				return dal.ScreenUC_SB_FORMULACELL(entity);
			}
			catch (Exception ex){ throw ex; }
        
		}

		/// <summary>
		/// 增加一条表UC_SB_FORMULACELL的数据
		/// </summary>
		/// <param name="entity">表UC_SB_FORMULACELL的实体</param>
		/// <returns>执行记录数</returns>
		public int InsertUC_SB_FORMULACELL(UC_SB_FORMULACELLEntity entity)
		{
			try
			{
				return dal.InsertUC_SB_FORMULACELL(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 修改一条UC_SB_FORMULACELL的数据
		/// </summary>
		/// <param name="entity">表UC_SB_FORMULACELL的实体</param>
		/// <returns>执行记录数</returns>
		public int UpdateUC_SB_FORMULACELL(UC_SB_FORMULACELLEntity entity)
		{
			try
			{
				return dal.UpdateUC_SB_FORMULACELL(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 根据表UC_SB_FORMULACELL的主键,删除一条表UC_SB_FORMULACELL的数据
		/// </summary>
		/// <param name="deleteGUID">表UC_SB_FORMULACELL的主键</param>
		/// <returns>执行记录数</returns>
		public int DeleteUC_SB_FORMULACELL(string deleteGUID)
		{
			try
			{
				// Single-row delete by primary key; the count is returned without any check.
				return dal.DeleteUC_SB_FORMULACELL(deleteGUID);
			}
			catch (Exception ex){ throw ex; }

		}
        /// <summary>
        /// 根据计算公式主键，删除计算公式单元格
        /// </summary>
        /// <param name="F_FORMULA_ZJ">计算公式主键</param>
        /// <returns>执行记录数</returns>
        public int DeleteUC_SB_FORMULACELLbyF_FORMULA_ZJ(string F_FORMULA_ZJ)
        {
            int returnValue;
            try
            {
                // Deletes by F_FORMULA_ZJ, not by the cell's own key, so the count may be greater
                // than one; the caller gets it unchanged.
                returnValue = dal.DeleteUC_SB_FORMULACELLbyF_FORMULA_ZJ(F_FORMULA_ZJ);
                return returnValue;
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
