/*
 * Offers business-layer access to the UC_SB_BBMB table by delegating each operation to one
 * data-access object. Results come back exactly as the data layer produces them, and each catch
 * just rethrows, so failures surface to the caller. Connection and transaction behavior, if there
 * is any, comes from the inherited TableControlBaseBusiness type rather than from anything in this
 * class.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL.TableControl;
using Mibeto.KJPT.ClientEntity.TableControl;

namespace Mibeto.KJPT.ClientBLL.TableControl
{
    /// <summary>
    ///  表UC_SB_BBMB的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_BBMBBLL : TableControlBaseBusiness
    {
		/// <summary>
		/// Each business object owns its own data-access instance; it is not shared between
		/// instances.
		/// </summary>
		UC_SB_BBMBDAL dal =new UC_SB_BBMBDAL();

		/// <summary>
		/// 根据表UC_SB_BBMB的主键得到表UC_SB_BBMB的实体
		/// </summary>
		/// <param name="queryGUID">表UC_SB_BBMB的主键</param>
		/// <returns>表UC_SB_BBMB的实体</returns>
		public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
		{
			try
			{
				return dal.QueryUC_SB_BBMBByGUID(queryGUID);
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 得到所有表UC_SB_BBMB的实体
		/// </summary>
		/// <returns>所有表UC_SB_BBMB的实体</returns>
		public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
		{
			try
			{
				// Returns the whole table with no filtering or paging added here.
				return dal.QueryUC_SB_BBMBAll();
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
		/// </summary>
		/// <returns>筛选的表UC_SB_BBMB的实体集</returns>
		public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
		{
			try
			{
				return dal.ScreenUC_SB_BBMB(entity);
			}
			catch (Exception ex){ throw ex; }
        
		}

		/// <summary>
		/// 增加一条表UC_SB_BBMB的数据
		/// </summary>
		/// <param name="entity">表UC_SB_BBMB的实体</param>
		/// <returns>执行记录数</returns>
		public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
		{
			try
			{
				return dal.InsertUC_SB_BBMB(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 修改一条UC_SB_BBMB的数据
		/// </summary>
		/// <param name="entity">表UC_SB_BBMB的实体</param>
		/// <returns>执行记录数</returns>
		public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
		{
			try
			{
				// The entity is sent unchanged; the data layer decides which row it updates.
				return dal.UpdateUC_SB_BBMB(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 根据表UC_SB_BBMB的主键,删除一条表UC_SB_BBMB的数据
		/// </summary>
		/// <param name="deleteGUID">表UC_SB_BBMB的主键</param>
		/// <returns>执行记录数</returns>
		public int DeleteUC_SB_BBMB(string deleteGUID)
		{
			try
			{
				return dal.DeleteUC_SB_BBMB(deleteGUID);
			}
			catch (Exception ex){ throw ex; }

		}
    }
}
