/*
 * Gives typed access to the SB_FORMULA table by binding BaseTableDAL to that table with "ZJ" as
 * the key column and registering its names in entityMap. Every public method forwards its argument
 * to one inherited helper and returns that helper's result unchanged, so query building and result
 * shape are decided in the base. Besides the GUID-based lookup and delete, two methods filter on
 * the F_BBMB_ZJ column instead of the key. No state is kept here between calls.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_FORMULA（报表公式）表操作类
    /// </summary>
    public class SB_FORMULADAL : BaseTableDAL<SB_FORMULAEntity>
    {
        /// <summary>
        /// The table name and "ZJ" go to the base constructor first; the map entries below are
        /// added only after that call returns.
        /// </summary>
        public SB_FORMULADAL()
            : base("SB_FORMULA", "ZJ")
        {
            // Each entry pairs a name with the identical string, so the property side and the
            // column side of the map are spelled the same.
            entityMap.Add("Category", "Category");
            entityMap.Add("Column", "Column");
            entityMap.Add("DecimalDigits", "DecimalDigits");
            // "F_BBMB_ZJ" is also used as a literal column name in QuerySB_FORMULAByF_BBMB_ZJ and
            // DeleteSB_FORMULAByF_BBMB_ZJ, so renaming it in one place makes them disagree.
            entityMap.Add("F_BBMB_ZJ", "F_BBMB_ZJ");
            entityMap.Add("FormualType", "FormualType");
            entityMap.Add("HIDDENATTRIBUTENAME", "HIDDENATTRIBUTENAME");
            entityMap.Add("JumpRowOrColunm", "JumpRowOrColunm");
            entityMap.Add("LOCATION", "LOCATION");
            entityMap.Add("MathematicalFormula", "MathematicalFormula");
            entityMap.Add("Row", "Row");
            entityMap.Add("ToolTip", "ToolTip");
            entityMap.Add("ToolTipFormat", "ToolTipFormat");
            entityMap.Add("UserControlName", "UserControlName");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("endnum", "endnum");
            entityMap.Add("starnum", "starnum");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_FORMULA中的记录
        /// </summary>
        public List<SB_FORMULAEntity> ScreenSB_FORMULA(SB_FORMULAEntity entity)
        {
            // The entity is passed through unchanged; ScreenRows decides which of its properties
            // become filter conditions.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_FORMULA中一条记录
        /// </summary>
        public int InsertSB_FORMULA(SB_FORMULAEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_FORMULA中一条记录
        /// </summary>
        public int UpdateSB_FORMULA(SB_FORMULAEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_FORMULA中一条记录
        /// </summary>
        public int DeleteSB_FORMULA(string deleteGUID)
        {
            // Matches against the inherited KeyColumn rather than a literal.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据F_BBMB_ZJ查询表SB_FORMULA中的记录，没有时返回null
        /// </summary>
        public List<SB_FORMULAEntity> QuerySB_FORMULAByF_BBMB_ZJ(string F_BBMB_ZJ)
        {
            // Filters on the F_BBMB_ZJ column rather than the key, so the result is a list.
            return QueryBy("F_BBMB_ZJ", F_BBMB_ZJ);
        }

        /// <summary>
        /// 根据F_BBMB_ZJ删除表SB_FORMULA中的记录
        /// </summary>
        public int DeleteSB_FORMULAByF_BBMB_ZJ(string F_BBMB_ZJ)
        {
            return DeleteRows("F_BBMB_ZJ", F_BBMB_ZJ);
        }

        /// <summary>
        /// 根据GUID查询表SB_FORMULA中一条记录
        /// </summary>
        public SB_FORMULAEntity QuerySB_FORMULAByGUID(string queryGUID)
        {
            // Returns a single entity where the F_BBMB_ZJ lookup above returns a list.
            return QueryFirstBy(KeyColumn, queryGUID);
        }
    }
}
