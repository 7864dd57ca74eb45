/*
 * Builds an empty DataTable with the same twelve text columns as List_7MX3DataTable, under its own
 * table name.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_7MX4DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_7MX4DataTableDataTable : global::System.Data.DataTable {
        public List_7MX4DataTableDataTable() {
            this.TableName = "List_7MX4DataTable";
            // Add(string) leaves each column string-typed, nullable and unconstrained.
            foreach (string columnName in new string[] { "JWGLFMC", "GJDQ", "CurrencyValue", "RRJE", "RCJE", "LL", "RZQZSJ", "YJLXZC", "YJLXSR", "DBFMC", "DBF", "DBFL" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
