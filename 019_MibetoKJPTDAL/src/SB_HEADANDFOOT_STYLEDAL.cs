/*
 * Handles the SB_HEADANDFOOT_STYLE table for SB_HEADANDFOOT_STYLEEntity through BaseTableDAL, with
 * "ZJ" as the key column and fifteen same-named column pairs, several of them in mixed case.
 * Besides screen, insert, update and delete-by-key, it reads and deletes rows by F_BBMB_ZJ. That
 * read uses QueryBy, which returns a list, while the other classes' key lookups use QueryFirstBy,
 * which returns a single entity. The query-by and delete-by F_BBMB_ZJ methods filter on the same
 * column and can act on the same set of rows.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_HEADANDFOOT_STYLE（报表表头表尾样式）表操作类
    /// </summary>
    public class SB_HEADANDFOOT_STYLEDAL : BaseTableDAL<SB_HEADANDFOOT_STYLEEntity>
    {
        /// <summary>
        /// The base receives "ZJ" as its key; F_BBMB_ZJ is mapped below as an ordinary column.
        /// </summary>
        public SB_HEADANDFOOT_STYLEDAL()
            : base("SB_HEADANDFOOT_STYLE", "ZJ")
        {
            // These names are mixed case (Alignment, EndPoint), unlike the upper-case names in the
            // other classes; each entry keeps the same case on both sides.
            entityMap.Add("Alignment", "Alignment");
            entityMap.Add("DECIMALDIGITS", "DECIMALDIGITS");
            entityMap.Add("EndPoint", "EndPoint");
            entityMap.Add("F_BBMB_ZJ", "F_BBMB_ZJ");
            entityMap.Add("FooterCategory", "FooterCategory");
            entityMap.Add("FooterText", "FooterText");
            entityMap.Add("HeaderName", "HeaderName");
            entityMap.Add("HeaderWidth", "HeaderWidth");
            entityMap.Add("MaxLength", "MaxLength");
            entityMap.Add("ModelName", "ModelName");
            entityMap.Add("SequenceNumber", "SequenceNumber");
            entityMap.Add("StartPoint", "StartPoint");
            entityMap.Add("SustainingControl", "SustainingControl");
            entityMap.Add("TextFormatting", "TextFormatting");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_HEADANDFOOT_STYLE中的记录
        /// </summary>
        public List<SB_HEADANDFOOT_STYLEEntity> ScreenSB_HEADANDFOOT_STYLE(SB_HEADANDFOOT_STYLEEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_HEADANDFOOT_STYLE中一条记录
        /// </summary>
        public int InsertSB_HEADANDFOOT_STYLE(SB_HEADANDFOOT_STYLEEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_HEADANDFOOT_STYLE中一条记录
        /// </summary>
        public int UpdateSB_HEADANDFOOT_STYLE(SB_HEADANDFOOT_STYLEEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_HEADANDFOOT_STYLE中一条记录
        /// </summary>
        public int DeleteSB_HEADANDFOOT_STYLE(string deleteGUID)
        {
            // Uses the inherited KeyColumn, so this delete targets the key column, not F_BBMB_ZJ.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据F_BBMB_ZJ查询表SB_HEADANDFOOT_STYLE中的记录，没有时返回null
        /// </summary>
        public List<SB_HEADANDFOOT_STYLEEntity> QuerySB_HEADANDFOOT_STYLEByF_BBMB_ZJ(string F_BBMB_ZJ)
        {
            // Passes the literal column name "F_BBMB_ZJ" to QueryBy and returns its list as is.
            return QueryBy("F_BBMB_ZJ", F_BBMB_ZJ);
        }

        /// <summary>
        /// 根据F_BBMB_ZJ删除表SB_HEADANDFOOT_STYLE中的记录
        /// </summary>
        public int DeleteSB_HEADANDFOOT_STYLEByF_BBMB_ZJ(string F_BBMB_ZJ)
        {
            // Filters on the same literal column as the query above, so a renamed column needs
            // both strings changed together.
            return DeleteRows("F_BBMB_ZJ", F_BBMB_ZJ);
        }
    }
}
