/*
 * Gives typed access to the SB_XFS_DCFB1 table through SB_XFS_DCFB1Entity. The constructor passes
 * the table name and ZJ to the base and maps nine columns: the five shared ones plus BQJMSL,
 * BQJMXSE, SYSL and BQJMSE. Each public method calls one inherited BaseTableDAL helper and returns
 * its result unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_DCFB1表操作类
    /// </summary>
    public class SB_XFS_DCFB1DAL : BaseTableDAL<SB_XFS_DCFB1Entity>
    {
        /// <summary>
        /// ZJ goes to the base beside the table name, and the pairs below each use one string for
        /// both field and column.
        /// </summary>
        public SB_XFS_DCFB1DAL()
            : base("SB_XFS_DCFB1", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            // The four pairs from here are this table's own columns.
            entityMap.Add("BQJMSL", "BQJMSL");
            entityMap.Add("BQJMXSE", "BQJMXSE");
            entityMap.Add("SYSL", "SYSL");
            entityMap.Add("BQJMSE", "BQJMSE");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_DCFB1中一条记录
        /// </summary>
        public SB_XFS_DCFB1Entity QuerySB_XFS_DCFB1ByGUID(string queryGUID)
        {
            // Uses the inherited KeyColumn, so the argument is compared against that column.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_DCFB1中所有记录
        /// </summary>
        public List<SB_XFS_DCFB1Entity> QuerySB_XFS_DCFB1All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_DCFB1中的记录
        /// </summary>
        public List<SB_XFS_DCFB1Entity> ScreenSB_XFS_DCFB1(SB_XFS_DCFB1Entity entity)
        {
            // Which fields of the entity act as filters is left to the inherited ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_DCFB1中一条记录
        /// </summary>
        public int InsertSB_XFS_DCFB1(SB_XFS_DCFB1Entity entity)
        {
            // Passes the entity unchanged to InsertRow and returns its int.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_DCFB1中一条记录
        /// </summary>
        public int UpdateSB_XFS_DCFB1(SB_XFS_DCFB1Entity entity)
        {
            // UpdateRow receives the full entity and decides which row it targets.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_DCFB1中一条记录
        /// </summary>
        public int DeleteSB_XFS_DCFB1(string deleteGUID)
        {
            // Deletes through KeyColumn and returns the helper's int unchanged.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_DCFB1中的记录
        /// </summary>
        public int DeleteSB_XFS_DCFB1ByCZWDBH(string CZWDBH)
        {
            // Names CZWDBH literally rather than KeyColumn.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
