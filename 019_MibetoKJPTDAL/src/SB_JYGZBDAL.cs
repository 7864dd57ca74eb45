/*
 * Wraps table SB_JYGZB in BaseTableDAL with key name "ZJ" and five name pairs. Unlike most classes
 * shown here, it has no read-all method and no delete by a non-key column. Each public method is
 * one base call returned as is.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_JYGZB（校验规则表）表操作类
    /// </summary>
    public class SB_JYGZBDAL : BaseTableDAL<SB_JYGZBEntity>
    {
        /// <summary>
        /// Base gets the table name and "ZJ"; the "ZJ" pair is added last below.
        /// </summary>
        public SB_JYGZBDAL()
            : base("SB_JYGZB", "ZJ")
        {
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JYGZ", "JYGZ");
            entityMap.Add("JYSM", "JYSM");
            // The key column is registered in entityMap like any other column.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_JYGZB中一条记录
        /// </summary>
        public SB_JYGZBEntity QuerySB_JYGZBByGUID(string queryGUID)
        {
            // Finds the row by the inherited KeyColumn, not by a column named in this class.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 根据Entity信息查询表SB_JYGZB中的记录
        /// </summary>
        public List<SB_JYGZBEntity> ScreenSB_JYGZB(SB_JYGZBEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_JYGZB中一条记录
        /// </summary>
        public int InsertSB_JYGZB(SB_JYGZBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_JYGZB中一条记录
        /// </summary>
        public int UpdateSB_JYGZB(SB_JYGZBEntity entity)
        {
            // Forwards to UpdateRow; how the row is chosen is up to the base.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_JYGZB中一条记录
        /// </summary>
        public int DeleteSB_JYGZB(string deleteGUID)
        {
            // Removes by KeyColumn only; no other column is ever used for deletion here.
            return DeleteRows(KeyColumn, deleteGUID);
        }
    }
}
