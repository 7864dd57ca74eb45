/*
 * Gives typed access to the SB_XFS_JLFB4 table through SB_XFS_JLFB4Entity. The constructor passes
 * the table name and ZJ to the base and maps ten columns: the five shared ones plus PM, GG, CCJG,
 * HDXFSZDJSJG and BZ. Every public method is a one-line call to an inherited BaseTableDAL helper
 * whose result is returned unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_JLFB4表操作类
    /// </summary>
    public class SB_XFS_JLFB4DAL : BaseTableDAL<SB_XFS_JLFB4Entity>
    {
        /// <summary>
        /// ZJ goes to the base beside the table name. All pairs below keep field and column strings
        /// identical.
        /// </summary>
        public SB_XFS_JLFB4DAL()
            : base("SB_XFS_JLFB4", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            // The five pairs from PM onward are this table's own columns.
            entityMap.Add("PM", "PM");
            entityMap.Add("GG", "GG");
            entityMap.Add("CCJG", "CCJG");
            entityMap.Add("HDXFSZDJSJG", "HDXFSZDJSJG");
            entityMap.Add("BZ", "BZ");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_JLFB4中一条记录
        /// </summary>
        public SB_XFS_JLFB4Entity QuerySB_XFS_JLFB4ByGUID(string queryGUID)
        {
            // Uses the inherited KeyColumn, so the argument is matched against that column.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_JLFB4中所有记录
        /// </summary>
        public List<SB_XFS_JLFB4Entity> QuerySB_XFS_JLFB4All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_JLFB4中的记录
        /// </summary>
        public List<SB_XFS_JLFB4Entity> ScreenSB_XFS_JLFB4(SB_XFS_JLFB4Entity entity)
        {
            // Which template fields filter the result is decided by the inherited ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_JLFB4中一条记录
        /// </summary>
        public int InsertSB_XFS_JLFB4(SB_XFS_JLFB4Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_JLFB4中一条记录
        /// </summary>
        public int UpdateSB_XFS_JLFB4(SB_XFS_JLFB4Entity entity)
        {
            // UpdateRow receives the whole entity, and its int result is returned unchanged.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_JLFB4中一条记录
        /// </summary>
        public int DeleteSB_XFS_JLFB4(string deleteGUID)
        {
            // Deletes through KeyColumn, matching the GUID query's column.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_JLFB4中的记录
        /// </summary>
        public int DeleteSB_XFS_JLFB4ByCZWDBH(string CZWDBH)
        {
            // Targets the CZWDBH column by literal name instead of KeyColumn.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
