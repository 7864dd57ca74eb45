/*
 * Builds an empty DataTable with thirteen text columns: DQRZ in place of JWGLFMC, then the shared
 * List_7MX columns, and an extra QYXTZBL at the end.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_7MX4_1DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_7MX4_1DataTableDataTable : global::System.Data.DataTable {
        public List_7MX4_1DataTableDataTable() {
            this.TableName = "List_7MX4_1DataTable";
            // So QYXTZBL lands at index 12.
            foreach (string columnName in new string[] { "DQRZ", "GJDQ", "CurrencyValue", "RRJE", "RCJE", "LL", "RZQZSJ", "YJLXZC", "YJLXSR", "DBFMC", "DBF", "DBFL", "QYXTZBL" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
