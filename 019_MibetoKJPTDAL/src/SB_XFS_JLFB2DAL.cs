/*
 * Gives typed access to the SB_XFS_JLFB2 table through SB_XFS_JLFB2Entity. The constructor gives
 * BaseTableDAL the table name and ZJ and maps thirteen columns, the most of the non-numbered
 * tables here. These are the five shared ones plus LSBJ, SLBJ, PJ220, PJ250, HJ, QTJ, JJ and HEJI.
 * Each public method forwards to one inherited helper and returns its result unchanged.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_JLFB2表操作类
    /// </summary>
    public class SB_XFS_JLFB2DAL : BaseTableDAL<SB_XFS_JLFB2Entity>
    {
        /// <summary>
        /// ZJ goes to the base beside the table name, and the pairs below use identical field and
        /// column strings.
        /// </summary>
        public SB_XFS_JLFB2DAL()
            : base("SB_XFS_JLFB2", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("LSBJ", "LSBJ");
            entityMap.Add("SLBJ", "SLBJ");
            entityMap.Add("PJ220", "PJ220");
            entityMap.Add("PJ250", "PJ250");
            // HJ and HEJI are separate columns with separate pairs, so each needs its own entity
            // property.
            entityMap.Add("HJ", "HJ");
            entityMap.Add("QTJ", "QTJ");
            entityMap.Add("JJ", "JJ");
            entityMap.Add("HEJI", "HEJI");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_JLFB2中一条记录
        /// </summary>
        public SB_XFS_JLFB2Entity QuerySB_XFS_JLFB2ByGUID(string queryGUID)
        {
            // Looks up via the inherited KeyColumn and returns the single entity QueryFirstBy
            // yields.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_JLFB2中所有记录
        /// </summary>
        public List<SB_XFS_JLFB2Entity> QuerySB_XFS_JLFB2All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_JLFB2中的记录
        /// </summary>
        public List<SB_XFS_JLFB2Entity> ScreenSB_XFS_JLFB2(SB_XFS_JLFB2Entity entity)
        {
            // ScreenRows decides which fields of the template entity become filters.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_JLFB2中一条记录
        /// </summary>
        public int InsertSB_XFS_JLFB2(SB_XFS_JLFB2Entity entity)
        {
            // Passes the entity to InsertRow and returns its int unchanged.
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_JLFB2中一条记录
        /// </summary>
        public int UpdateSB_XFS_JLFB2(SB_XFS_JLFB2Entity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_JLFB2中一条记录
        /// </summary>
        public int DeleteSB_XFS_JLFB2(string deleteGUID)
        {
            // Deletes by KeyColumn and returns the helper's int unchanged.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_JLFB2中的记录
        /// </summary>
        public int DeleteSB_XFS_JLFB2ByCZWDBH(string CZWDBH)
        {
            // Names CZWDBH literally, so the value is compared with that column rather than the
            // key.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
