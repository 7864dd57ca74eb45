/*
 * Reads and writes the SB_TBODY_STYLE table through BaseTableDAL, keyed by ZJ, with F_BBMB_ZJ
 * tying styles to a parent value. The constructor sets the table name and key and registers the
 * column names in entityMap, including mixed-case names such as RowHeight and TbodyColumns. Every
 * public method forwards to a single base helper. Rows can be screened, inserted, updated and
 * deleted singly by ZJ, or fetched and deleted as a group by F_BBMB_ZJ.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_TBODY_STYLE（报表表体样式）表操作类
    /// </summary>
    public class SB_TBODY_STYLEDAL : BaseTableDAL<SB_TBODY_STYLEEntity>
    {
        /// <summary>
        /// Names are mapped to themselves with their exact letter case, so the entity members and
        /// table columns must match character for character.
        /// </summary>
        public SB_TBODY_STYLEDAL()
            : base("SB_TBODY_STYLE", "ZJ")
        {
            entityMap.Add("BorderWidth", "BorderWidth");
            entityMap.Add("DataGridHeight", "DataGridHeight");
            entityMap.Add("F_BBMB_ZJ", "F_BBMB_ZJ");
            entityMap.Add("FooterHeight", "FooterHeight");
            entityMap.Add("HeaderHeight", "HeaderHeight");
            entityMap.Add("HeaderRows", "HeaderRows");
            entityMap.Add("IsAddAndDeleteButton", "IsAddAndDeleteButton");
            entityMap.Add("IsDragWidth", "IsDragWidth");
            entityMap.Add("IsFooterDisplay", "IsFooterDisplay");
            entityMap.Add("IsPlaceholderDisplay", "IsPlaceholderDisplay");
            entityMap.Add("IsSerialNumberDisplay", "IsSerialNumberDisplay");
            entityMap.Add("MinColumnWidth", "MinColumnWidth");
            entityMap.Add("ProjectColumns", "ProjectColumns");
            entityMap.Add("RowHeight", "RowHeight");
            entityMap.Add("TbodyColumns", "TbodyColumns");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_TBODY_STYLE中的记录
        /// </summary>
        public List<SB_TBODY_STYLEEntity> ScreenSB_TBODY_STYLE(SB_TBODY_STYLEEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_TBODY_STYLE中一条记录
        /// </summary>
        public int InsertSB_TBODY_STYLE(SB_TBODY_STYLEEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_TBODY_STYLE中一条记录
        /// </summary>
        public int UpdateSB_TBODY_STYLE(SB_TBODY_STYLEEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_TBODY_STYLE中一条记录
        /// </summary>
        public int DeleteSB_TBODY_STYLE(string deleteGUID)
        {
            // deleteGUID is compared with ZJ, so this targets one style row rather than every row
            // under an F_BBMB_ZJ.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据F_BBMB_ZJ查询表SB_TBODY_STYLE中的记录，没有时返回null
        /// </summary>
        public List<SB_TBODY_STYLEEntity> QuerySB_TBODY_STYLEByF_BBMB_ZJ(string F_BBMB_ZJ)
        {
            // QueryBy can return several rows that share one F_BBMB_ZJ, so the result is a list
            // rather than a single entity.
            return QueryBy("F_BBMB_ZJ", F_BBMB_ZJ);
        }

        /// <summary>
        /// 根据F_BBMB_ZJ删除表SB_TBODY_STYLE中的记录
        /// </summary>
        public int DeleteSB_TBODY_STYLEByF_BBMB_ZJ(string F_BBMB_ZJ)
        {
            // This group delete targets every row with the given F_BBMB_ZJ, so it can remove more
            // than one row.
            return DeleteRows("F_BBMB_ZJ", F_BBMB_ZJ);
        }
    }
}
