/*
 * Gives typed access to the SB_XFS_JLFB1MX3 table through SB_XFS_JLFB1MX3Entity. It has the same
 * ten columns as SB_XFS_JLFB1MX2: the five shared ones plus HM, KPRQ, SL, DJ and DESL. The
 * constructor passes the table name and ZJ to the base and fills entityMap. All public methods are
 * single calls to inherited BaseTableDAL helpers.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_XFS_JLFB1MX3表操作类
    /// </summary>
    public class SB_XFS_JLFB1MX3DAL : BaseTableDAL<SB_XFS_JLFB1MX3Entity>
    {
        /// <summary>
        /// ZJ goes to the base beside the table name. Each pair uses one string for both field and
        /// column.
        /// </summary>
        public SB_XFS_JLFB1MX3DAL()
            : base("SB_XFS_JLFB1MX3", "ZJ")
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            // These five pairs from HM on mirror SB_XFS_JLFB1MX2, so a column change made there
            // usually applies here as well.
            entityMap.Add("HM", "HM");
            entityMap.Add("KPRQ", "KPRQ");
            entityMap.Add("SL", "SL");
            entityMap.Add("DJ", "DJ");
            entityMap.Add("DESL", "DESL");
        }

        /// <summary>
        /// 根据GUID查询表SB_XFS_JLFB1MX3中一条记录
        /// </summary>
        public SB_XFS_JLFB1MX3Entity QuerySB_XFS_JLFB1MX3ByGUID(string queryGUID)
        {
            // Looks up by the inherited KeyColumn and returns what QueryFirstBy yields.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_XFS_JLFB1MX3中所有记录
        /// </summary>
        public List<SB_XFS_JLFB1MX3Entity> QuerySB_XFS_JLFB1MX3All()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_XFS_JLFB1MX3中的记录
        /// </summary>
        public List<SB_XFS_JLFB1MX3Entity> ScreenSB_XFS_JLFB1MX3(SB_XFS_JLFB1MX3Entity entity)
        {
            // Filter fields are chosen from the template entity inside the inherited ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_XFS_JLFB1MX3中一条记录
        /// </summary>
        public int InsertSB_XFS_JLFB1MX3(SB_XFS_JLFB1MX3Entity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_XFS_JLFB1MX3中一条记录
        /// </summary>
        public int UpdateSB_XFS_JLFB1MX3(SB_XFS_JLFB1MX3Entity entity)
        {
            // UpdateRow gets the whole entity and decides which row to change.
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_XFS_JLFB1MX3中一条记录
        /// </summary>
        public int DeleteSB_XFS_JLFB1MX3(string deleteGUID)
        {
            // Deletes through KeyColumn, the same column the GUID query uses.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据CZWDBH删除表SB_XFS_JLFB1MX3中的记录
        /// </summary>
        public int DeleteSB_XFS_JLFB1MX3ByCZWDBH(string CZWDBH)
        {
            // Uses the literal CZWDBH column rather than KeyColumn.
            return DeleteRows("CZWDBH", CZWDBH);
        }
    }
}
