/*
 * Passes UC_RJBBMX operations through to a data-access object, adding a bulk delete keyed by an
 * update-status value on top of the standard query, filter, insert, update and delete set. Every
 * method returns the data layer's result directly and rethrows any exception unchanged. As a
 * BaseBLL subclass, constructing it ensures the shared data-access object is created and opened.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.Update.Client.DAL;
using Mibeto.KJPT.Update.Client.Entity;

namespace Mibeto.KJPT.Update.Client.BLL
{
    /// <summary>
    ///  表UC_RJBBMX的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_RJBBMXBLL : BaseBLL
    {
		/// <summary>
		/// Created per instance, ahead of the base constructor.
		/// </summary>
		UC_RJBBMXDAL dal =new UC_RJBBMXDAL();

		/// <summary>
		/// 根据表UC_RJBBMX的主键得到表UC_RJBBMX的实体
		/// </summary>
		/// <param name="queryGUID">表UC_RJBBMX的主键</param>
		/// <returns>表UC_RJBBMX的实体</returns>
		public UC_RJBBMXEntity QueryUC_RJBBMXByGUID(string queryGUID)
		{
			try
			{
				return dal.QueryUC_RJBBMXByGUID(queryGUID);
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 得到所有表UC_RJBBMX的实体
		/// </summary>
		/// <returns>所有表UC_RJBBMX的实体</returns>
		public List<UC_RJBBMXEntity> QueryUC_RJBBMXAll()
		{
			try
			{
				return dal.QueryUC_RJBBMXAll();
			}
			catch (Exception ex){ throw ex; }
		}

		/// <summary>
		/// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
		/// </summary>
		/// <returns>筛选的表UC_RJBBMX的实体集</returns>
		public List<UC_RJBBMXEntity> ScreenUC_RJBBMX(UC_RJBBMXEntity entity)
		{
			try
			{
				return dal.ScreenUC_RJBBMX(entity);
			}
			catch (Exception ex){ throw ex; }
        
		}

		/// <summary>
		/// 增加一条表UC_RJBBMX的数据
		/// </summary>
		/// <param name="entity">表UC_RJBBMX的实体</param>
		/// <returns>执行记录数</returns>
		public int InsertUC_RJBBMX(UC_RJBBMXEntity entity)
		{
			try
			{
				return dal.InsertUC_RJBBMX(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 修改一条UC_RJBBMX的数据
		/// </summary>
		/// <param name="entity">表UC_RJBBMX的实体</param>
		/// <returns>执行记录数</returns>
		public int UpdateUC_RJBBMX(UC_RJBBMXEntity entity)
		{
			try
			{
				return dal.UpdateUC_RJBBMX(entity);
			}
			catch (Exception ex){ throw ex; }

		}

		/// <summary>
		/// 根据表UC_RJBBMX的主键,删除一条表UC_RJBBMX的数据
		/// </summary>
		/// <param name="deleteGUID">表UC_RJBBMX的主键</param>
		/// <returns>执行记录数</returns>
		public int DeleteUC_RJBBMX(string deleteGUID)
		{
			try
			{
				return dal.DeleteUC_RJBBMX(deleteGUID);
			}
			catch (Exception ex){ throw ex; }

		}
         /// <summary>
        /// 根据更新状态删除软件版本明细信息
        /// </summary>
        /// <param name="GXZT">更新状态</param>
        /// <returns>执行记录数</returns>
        public int DeleteUC_RJBBMXByGxzt(string GXZT)
        {
            // The status string is passed straight through, so null or unusual values are handled
            // however the data layer handles them.
            int returnValue;
            try
            {
                // Matches on status instead of the primary key, so the returned count may exceed
                // one; it reaches the caller unchanged.
                returnValue = dal.DeleteUC_RJBBMXByGxzt(GXZT);
                return returnValue;
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
