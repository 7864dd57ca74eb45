/*
 * Data access for the SB_FORMULACELL table. The constructor gives BaseTableDAL the table name and
 * key "ZJ" and maps eight columns, including mixed-case names such as Column, Row and
 * UserControlName. Besides the usual key lookup, list, filter, insert, update and key delete, it
 * reads and deletes by F_FORMULA_ZJ, so callers can load or clear every row that shares one
 * F_FORMULA_ZJ value.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_FORMULACELL（报表公式单元格）表操作类
    /// </summary>
    public class SB_FORMULACELLDAL : BaseTableDAL<SB_FORMULACELLEntity>
    {
        /// <summary>
        /// The table name and key go to the base first, and this body only adds the column mapping.
        /// </summary>
        public SB_FORMULACELLDAL()
            : base("SB_FORMULACELL", "ZJ")
        {
            // Eight pairs, each mapping a name to itself. Unlike the other tables here, some names
            // are mixed case: Column, HiddenAttributeName, Row and UserControlName.
            entityMap.Add("Column", "Column");
            entityMap.Add("F_FORMULA_ZJ", "F_FORMULA_ZJ");
            entityMap.Add("HiddenAttributeName", "HiddenAttributeName");
            entityMap.Add("ID", "ID");
            entityMap.Add("LOCATION", "LOCATION");
            entityMap.Add("Row", "Row");
            entityMap.Add("UserControlName", "UserControlName");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询表SB_FORMULACELL中一条记录
        /// </summary>
        public SB_FORMULACELLEntity QuerySB_FORMULACELLByGUID(string queryGUID)
        {
            // queryGUID is matched against KeyColumn, which holds the "ZJ" name passed to the
            // base.
            return QueryFirstBy(KeyColumn, queryGUID);
        }

        /// <summary>
        /// 查询表SB_FORMULACELL中所有记录
        /// </summary>
        public List<SB_FORMULACELLEntity> QuerySB_FORMULACELLAll()
        {
            return QueryAllRows();
        }

        /// <summary>
        /// 根据Entity信息查询表SB_FORMULACELL中的记录
        /// </summary>
        public List<SB_FORMULACELLEntity> ScreenSB_FORMULACELL(SB_FORMULACELLEntity entity)
        {
            // ScreenRows receives the whole entity and decides which of its eight mapped values
            // become conditions.
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_FORMULACELL中一条记录
        /// </summary>
        public int InsertSB_FORMULACELL(SB_FORMULACELLEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_FORMULACELL中一条记录
        /// </summary>
        public int UpdateSB_FORMULACELL(SB_FORMULACELLEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_FORMULACELL中一条记录
        /// </summary>
        public int DeleteSB_FORMULACELL(string deleteGUID)
        {
            // The key delete pairs the value with the same KeyColumn used by the lookup above.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据F_FORMULA_ZJ查询表SB_FORMULACELL中的记录，没有时返回null
        /// </summary>
        public List<SB_FORMULACELLEntity> QuerySB_FORMULACELLByF_FORMULA_ZJ(string F_FORMULA_ZJ)
        {
            // Unlike QueryFirstBy, QueryBy returns a list, so every row sharing the given
            // F_FORMULA_ZJ comes back, not just the first.
            return QueryBy("F_FORMULA_ZJ", F_FORMULA_ZJ);
        }

        /// <summary>
        /// 根据F_FORMULA_ZJ删除表SB_FORMULACELL中的记录
        /// </summary>
        public int DeleteSB_FORMULACELLByF_FORMULA_ZJ(string F_FORMULA_ZJ)
        {
            // This uses the same literal column name as the query above, so it removes exactly the
            // set of rows that query would return.
            return DeleteRows("F_FORMULA_ZJ", F_FORMULA_ZJ);
        }
    }
}
