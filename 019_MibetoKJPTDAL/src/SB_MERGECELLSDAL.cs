/*
 * Wraps table SB_MERGECELLS with key name "ZJ" and four name pairs. Rows are read by screening or
 * by the literal column "F_TBODY_ZJ". Deletes go by KeyColumn or by that same column. There is no
 * read by key. Each method makes one base call.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_MERGECELLS（报表合并单元格）表操作类
    /// </summary>
    public class SB_MERGECELLSDAL : BaseTableDAL<SB_MERGECELLSEntity>
    {
        /// <summary>
        /// Passes the table name and "ZJ" to the base; KeyColumn below comes from there.
        /// </summary>
        public SB_MERGECELLSDAL()
            : base("SB_MERGECELLS", "ZJ")
        {
            entityMap.Add("F_TBODY_ZJ", "F_TBODY_ZJ");
            // These two names use mixed case, unlike the other pairs. The strings must match the
            // entity and the table as written.
            entityMap.Add("HeadOrFoot", "HeadOrFoot");
            entityMap.Add("MergeCells", "MergeCells");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_MERGECELLS中的记录
        /// </summary>
        public List<SB_MERGECELLSEntity> ScreenSB_MERGECELLS(SB_MERGECELLSEntity entity)
        {
            // All filtering from entity is decided by ScreenRows.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_MERGECELLS中一条记录
        /// </summary>
        public int InsertSB_MERGECELLS(SB_MERGECELLSEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_MERGECELLS中一条记录
        /// </summary>
        public int UpdateSB_MERGECELLS(SB_MERGECELLSEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_MERGECELLS中一条记录
        /// </summary>
        public int DeleteSB_MERGECELLS(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据F_TBODY_ZJ查询表SB_MERGECELLS中的记录，没有时返回null
        /// </summary>
        public List<SB_MERGECELLSEntity> QuerySB_MERGECELLSByF_TBODY_ZJ(string F_TBODY_ZJ)
        {
            // Lists every row with the given F_TBODY_ZJ; the literal must stay the same as the
            // pair above.
            return QueryBy("F_TBODY_ZJ", F_TBODY_ZJ);
        }

        /// <summary>
        /// 根据F_TBODY_ZJ删除表SB_MERGECELLS中的记录
        /// </summary>
        public int DeleteSB_MERGECELLSByF_TBODY_ZJ(string F_TBODY_ZJ)
        {
            // Removes the same rows the query above would return, because it uses the same column
            // and value.
            return DeleteRows("F_TBODY_ZJ", F_TBODY_ZJ);
        }
    }
}
