/*
 * Maps each UC_SB_TABLEITEM operation one-to-one onto a data-access object: lookup by key, full
 * read, entity-based filtering, insert, update and delete by key. Results flow back unchanged, and
 * exceptions are rethrown as caught. The class defines no bulk delete keyed by a parent value.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    ///  表UC_SB_TABLEITEM的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_TABLEITEMBLL : TableControlBaseBusiness
    {
		/// <summary>
		/// Created per business object by the field initializer; it is not shared.
		/// </summary>
		UC_SB_TABLEITEMDAL dal =new UC_SB_TABLEITEMDAL();

		/// <summary>
		/// 根据表UC_SB_TABLEITEM的主键得到表UC_SB_TABLEITEM的实体
		/// </summary>
		/// <param name="queryGUID">表UC_SB_TABLEITEM的主键</param>
		/// <returns>表UC_SB_TABLEITEM的实体</returns>
		public UC_SB_TABLEITEMEntity QueryUC_SB_TABLEITEMByGUID(string queryGUID)
		{
			try
			{
				// The data layer's answer for an unknown key reaches the caller unchanged.
				return dal.QueryUC_SB_TABLEITEMByGUID(queryGUID);
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 得到所有表UC_SB_TABLEITEM的实体
		/// </summary>
		/// <returns>所有表UC_SB_TABLEITEM的实体</returns>
		public List<UC_SB_TABLEITEMEntity> QueryUC_SB_TABLEITEMAll()
		{
			try
			{
				return dal.QueryUC_SB_TABLEITEMAll();
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
		/// </summary>
		/// <returns>筛选的表UC_SB_TABLEITEM的实体集</returns>
		public List<UC_SB_TABLEITEMEntity> ScreenUC_SB_TABLEITEM(UC_SB_TABLEITEMEntity entity)
		{
			try
			{
				// The data layer defines the filter conditions and how a null entity is handled.
				return dal.ScreenUC_SB_TABLEITEM(entity);
			}
			catch (Exception ex){ throw ex; }
        
		}

		/// <summary>
		/// 增加一条表UC_SB_TABLEITEM的数据
		/// </summary>
		/// <param name="entity">表UC_SB_TABLEITEM的实体</param>
		/// <returns>执行记录数</returns>
		public int InsertUC_SB_TABLEITEM(UC_SB_TABLEITEMEntity entity)
		{
			try
			{
				return dal.InsertUC_SB_TABLEITEM(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 修改一条UC_SB_TABLEITEM的数据
		/// </summary>
		/// <param name="entity">表UC_SB_TABLEITEM的实体</param>
		/// <returns>执行记录数</returns>
		public int UpdateUC_SB_TABLEITEM(UC_SB_TABLEITEMEntity entity)
		{
			try
			{
				// The data layer decides from the entity which row to update; the count is
				// returned unchecked.
				return dal.UpdateUC_SB_TABLEITEM(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 根据表UC_SB_TABLEITEM的主键,删除一条表UC_SB_TABLEITEM的数据
		/// </summary>
		/// <param name="deleteGUID">表UC_SB_TABLEITEM的主键</param>
		/// <returns>执行记录数</returns>
		public int DeleteUC_SB_TABLEITEM(string deleteGUID)
		{
			try
			{
				return dal.DeleteUC_SB_TABLEITEM(deleteGUID);
			}
			catch (Exception ex){ throw ex; }

		}
    }
}
