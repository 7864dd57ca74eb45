/*
 * Gives typed access to the SB_XFS_CPYFB1 table through SB_XFS_CPYFB1Entity. The constructor sets
 * the table name and ZJ in the base and registers eleven identical field-to-column pairs in
 * entityMap. Every public method is a one-line pass-through to an inherited BaseTableDAL helper.
 * Two delete paths exist: one by KeyColumn and one by the CZWDBH column.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_CPYFB1表操作类
    /// </summary>
    public class SB_XFS_CPYFB1DAL : BaseTableDAL<SB_XFS_CPYFB1Entity>
    {
        /// <summary>
        /// ZJ goes to the base beside the table name. Besides ZJ, the map pairs carry the shared
        /// CZWDBH, CZWDXH, BBXMBM and BBXMMC columns used across this document, plus this table's
        /// own columns.
        /// </summary>
        public SB_XFS_CPYFB1DAL()
            : base("SB_XFS_CPYFB1", "ZJ")
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CY", "CY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("HJ", "HJ");
            entityMap.Add("QY", "QY");
            entityMap.Add("RHY", "RHY");
            entityMap.Add("RLY", "RLY");
            entityMap.Add("SNY", "SNY");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_CPYFB1中一条记录
        /// </summary>
        public SB_XFS_CPYFB1Entity QuerySB_XFS_CPYFB1ByGUID(string queryGUID)
        {
            // Passes the inherited KeyColumn and returns the entity that the inherited
            // QueryFirstBy produces.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_CPYFB1中所有记录
        /// </summary>
        public List<SB_XFS_CPYFB1Entity> QuerySB_XFS_CPYFB1All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_CPYFB1中的记录
        /// </summary>
        public List<SB_XFS_CPYFB1Entity> ScreenSB_XFS_CPYFB1(SB_XFS_CPYFB1Entity entity)
        {
            // Hands the whole entity to ScreenRows, which decides how its set fields become filter
            // conditions.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_CPYFB1中一条记录
        /// </summary>
        public int InsertSB_XFS_CPYFB1(SB_XFS_CPYFB1Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_CPYFB1中一条记录
        /// </summary>
        public int UpdateSB_XFS_CPYFB1(SB_XFS_CPYFB1Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_CPYFB1中一条记录
        /// </summary>
        public int DeleteSB_XFS_CPYFB1(string deleteGUID)
        {
            // Deletes by KeyColumn and returns the helper's int unchanged.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_CPYFB1中的记录
        /// </summary>
        public int DeleteSB_XFS_CPYFB1ByCZWDBH(string CZWDBH)
        {
            // Names CZWDBH literally instead of KeyColumn, so the value is compared with that
            // column rather than the key.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
