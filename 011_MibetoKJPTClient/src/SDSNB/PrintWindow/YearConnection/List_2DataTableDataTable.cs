/*
 * Builds an empty DataTable with a fixed name and ten text columns, ready for rows to be added.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_2DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_2DataTableDataTable : global::System.Data.DataTable {
        public List_2DataTableDataTable() {
            this.TableName = "List_2DataTable";
            // Each Add(string) makes a string column, in array order.
            foreach (string columnName in new string[] { "JYLX", "JYZJE", "GLJYJE", "GLJYBL", "JWGLJYJE", "JWGLJYBL", "JWGLJYBL2", "JNGLJYJE", "JNGLJYBL", "JNGLJYBL2" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
