/*
 * Gives typed access to the SB_READNOLYCELL table, keyed on ZJ, through BaseTableDAL. The
 * constructor registers three column pairs, and each method forwards to one base helper. Besides
 * screening, insert, update and delete by key, rows can be listed or deleted by their F_TBODY_ZJ
 * value. This class offers no key lookup and no whole-table read.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_READNOLYCELL（报表只读单元格）表操作类
    /// </summary>
    public class SB_READNOLYCELLDAL : BaseTableDAL<SB_READNOLYCELLEntity>
    {
        public SB_READNOLYCELLDAL()
            : base("SB_READNOLYCELL", "ZJ")
        {
            // Three pairs, each with the same string on both sides. The F_TBODY_ZJ spelling
            // matches the literal used by the query and delete methods at the end.
            entityMap.Add("F_TBODY_ZJ", "F_TBODY_ZJ");
            entityMap.Add("ReadonlyCell", "ReadonlyCell");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_READNOLYCELL中的记录
        /// </summary>
        public List<SB_READNOLYCELLEntity> ScreenSB_READNOLYCELL(SB_READNOLYCELLEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_READNOLYCELL中一条记录
        /// </summary>
        public int InsertSB_READNOLYCELL(SB_READNOLYCELLEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_READNOLYCELL中一条记录
        /// </summary>
        public int UpdateSB_READNOLYCELL(SB_READNOLYCELLEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_READNOLYCELL中一条记录
        /// </summary>
        public int DeleteSB_READNOLYCELL(string deleteGUID)
        {
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据F_TBODY_ZJ查询表SB_READNOLYCELL中的记录，没有时返回null
        /// </summary>
        public List<SB_READNOLYCELLEntity> QuerySB_READNOLYCELLByF_TBODY_ZJ(string F_TBODY_ZJ)
        {
            // Calls QueryBy, which returns a list, rather than QueryFirstBy, so several rows can
            // come back for one F_TBODY_ZJ value.
            return QueryBy("F_TBODY_ZJ", F_TBODY_ZJ);
        }

        /// <summary>
        /// 根据F_TBODY_ZJ删除表SB_READNOLYCELL中的记录
        /// </summary>
        public int DeleteSB_READNOLYCELLByF_TBODY_ZJ(string F_TBODY_ZJ)
        {
            // Matches on the literal column F_TBODY_ZJ rather than KeyColumn, so one call can
            // reach more than one row.
            return DeleteRows("F_TBODY_ZJ", F_TBODY_ZJ);
        }
    }
}
