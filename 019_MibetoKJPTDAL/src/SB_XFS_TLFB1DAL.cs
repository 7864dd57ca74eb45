/*
 * Gives BaseTableDAL access to the SB_XFS_TLFB1 table for SB_XFS_TLFB1Entity. The constructor
 * passes the table name and "ZJ", then registers fourteen columns in alphabetical order, including
 * GXR, GXSJ, BY1 and BY2. Every public method is a direct pass-through, with GUID lookups and
 * deletes matched on KeyColumn and a bulk delete on CZWDBH.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_TLFB1表操作类
    /// </summary>
    public class SB_XFS_TLFB1DAL : BaseTableDAL<SB_XFS_TLFB1Entity>
    {
        /// <summary>
        /// Entries are listed alphabetically, so ZJ, the key given to the base, comes last. Each
        /// name still maps to itself.
        /// </summary>
        public SB_XFS_TLFB1DAL()
            : base("SB_XFS_TLFB1", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BQJMSE", "BQJMSE");
            entityMap.Add("BQJMSL", "BQJMSL");
            entityMap.Add("BQJMXSE", "BQJMXSE");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("SYSL", "SYSL");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_TLFB1中一条记录
        /// </summary>
        public SB_XFS_TLFB1Entity QuerySB_XFS_TLFB1ByGUID(string queryGUID)
        {
            // The match column comes from KeyColumn, not a literal; the single result is whatever
            // QueryFirstBy returns.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_TLFB1中所有记录
        /// </summary>
        public List<SB_XFS_TLFB1Entity> QuerySB_XFS_TLFB1All()
        {
            // Reads through QueryAllRows with no filter.
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_TLFB1中的记录
        /// </summary>
        public List<SB_XFS_TLFB1Entity> ScreenSB_XFS_TLFB1(SB_XFS_TLFB1Entity entity)
        {
            // The entity is both the criteria holder and the row type; ScreenRows decides what
            // matches.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_TLFB1中一条记录
        /// </summary>
        public int InsertSB_XFS_TLFB1(SB_XFS_TLFB1Entity entity)
        {
            // InsertRow receives the entity untouched, and its int result is returned directly.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_TLFB1中一条记录
        /// </summary>
        public int UpdateSB_XFS_TLFB1(SB_XFS_TLFB1Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_TLFB1中一条记录
        /// </summary>
        public int DeleteSB_XFS_TLFB1(string deleteGUID)
        {
            // Deletes on KeyColumn, the same column the GUID lookup above uses.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_TLFB1中的记录
        /// </summary>
        public int DeleteSB_XFS_TLFB1ByCZWDBH(string CZWDBH)
        {
            // Filters on CZWDBH, which this constructor registers among its alphabetical entries.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
