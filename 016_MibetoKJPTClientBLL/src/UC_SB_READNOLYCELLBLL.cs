/*
 * Provides business-layer calls for the UC_SB_READNOLYCELL table, each forwarding its arguments to
 * the same-named method on one data-access object and returning the result untouched. Besides the
 * single-row operations, it offers a delete of all rows for an F_TBODY_ZJ value, matching the bulk
 * delete in UC_SB_MERGECELLSBLL. There is no argument checking, caching or transaction handling
 * here, and every catch rethrows the caught exception, so a failure in the data layer reaches the
 * caller directly.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 表UC_SB_READNOLYCELL的增、删、改、查操作--业务逻辑
    /// </summary>
    public class UC_SB_READNOLYCELLBLL : TableControlBaseBusiness
    {
        /// <summary>
        /// Each business object gets a fresh data-access object; instances do not share it.
        /// </summary>
        UC_SB_READNOLYCELLDAL dal = new UC_SB_READNOLYCELLDAL();

        /// <summary>
        /// 根据表UC_SB_READNOLYCELL的主键得到表UC_SB_READNOLYCELL的实体
        /// </summary>
        /// <param name="queryGUID">表UC_SB_READNOLYCELL的主键</param>
        /// <returns>表UC_SB_READNOLYCELL的实体</returns>
        public UC_SB_READNOLYCELLEntity QueryUC_SB_READNOLYCELLByGUID(string queryGUID)
        {
            try
            {
                // The key string is forwarded as-is, with no trimming or null check.
                return dal.QueryUC_SB_READNOLYCELLByGUID(queryGUID);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 得到所有表UC_SB_READNOLYCELL的实体
        /// </summary>
        /// <returns>所有表UC_SB_READNOLYCELL的实体</returns>
        public List<UC_SB_READNOLYCELLEntity> QueryUC_SB_READNOLYCELLAll()
        {
            try
            {
                // Returns every row the data layer reads, with no filtering added.
                return dal.QueryUC_SB_READNOLYCELLAll();
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 根据实体对象进行筛选。如果实体对象不为空，则实体的属性可用于查询的条件
        /// </summary>
        /// <returns>筛选的表UC_SB_READNOLYCELL的实体集</returns>
        public List<UC_SB_READNOLYCELLEntity> ScreenUC_SB_READNOLYCELL(UC_SB_READNOLYCELLEntity entity)
        {
            try
            {
                // The entity may be partly filled; the data layer decides which properties act as
                // conditions.
                return dal.ScreenUC_SB_READNOLYCELL(entity);
            }
            catch (Exception ex) { throw ex; }

        }

        /// <summary>
        /// 增加一条表UC_SB_READNOLYCELL的数据
        /// </summary>
        /// <param name="entity">表UC_SB_READNOLYCELL的实体</param>
        /// <returns>执行记录数</returns>
        public int InsertUC_SB_READNOLYCELL(UC_SB_READNOLYCELLEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_READNOLYCELL(entity);
            }
            catch (Exception ex) { throw ex; }

        }

        /// <summary>
        /// 修改一条UC_SB_READNOLYCELL的数据
        /// </summary>
        /// <param name="entity">表UC_SB_READNOLYCELL的实体</param>
        /// <returns>执行记录数</returns>
        public int UpdateUC_SB_READNOLYCELL(UC_SB_READNOLYCELLEntity entity)
        {
            try
            {
                // Whether the update matched a row shows only in the returned count, which is not
                // checked here.
                return dal.UpdateUC_SB_READNOLYCELL(entity);
            }
            catch (Exception ex) { throw ex; }

        }

        /// <summary>
        /// 根据表UC_SB_READNOLYCELL的主键,删除一条表UC_SB_READNOLYCELL的数据
        /// </summary>
        /// <param name="deleteGUID">表UC_SB_READNOLYCELL的主键</param>
        /// <returns>执行记录数</returns>
        public int DeleteUC_SB_READNOLYCELL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_READNOLYCELL(deleteGUID);
            }
            catch (Exception ex) { throw ex; }

        }
        /// <summary>
        /// 根据身体部分主键，删除只读单元格
        /// </summary>
        /// <param name="F_TBODY_ZJ">身体部分主键</param>
        /// <returns>执行记录数</returns>
        public int DeleteUC_SB_READNOLYCELLByF_TBODY_ZJ(string F_TBODY_ZJ)
        {
            try
            {
                // Bulk delete by F_TBODY_ZJ rather than by primary key, so the count may exceed
                // one.
                return dal.DeleteUC_SB_READNOLYCELLByF_TBODY_ZJ(F_TBODY_ZJ);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
