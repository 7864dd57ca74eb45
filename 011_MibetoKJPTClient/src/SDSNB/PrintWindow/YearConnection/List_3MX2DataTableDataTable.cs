/*
 * Creates an empty DataTable named "List_3MX2DataTable" with four columns added by name only, so
 * each one is a string column. Any code filling it must use these names.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_3MX2DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_3MX2DataTableDataTable : global::System.Data.DataTable {
        public List_3MX2DataTableDataTable() {
            this.TableName = "List_3MX2DataTable";
            foreach (string columnName in new string[] { "LLJGGLJE", "LLJGFGLJE", "QTMYFSGLJE", "QTMYFSFGLJE" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
