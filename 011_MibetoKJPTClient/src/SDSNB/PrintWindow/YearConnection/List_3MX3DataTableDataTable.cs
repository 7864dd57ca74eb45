/*
 * Creates an empty DataTable named "List_3MX3DataTable" with five string columns, added by name
 * only. It has the same column names as List_3MX5, List_4MX2 and List_4MX4, starting with
 * JWGLFFMC.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_3MX3DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_3MX3DataTableDataTable : global::System.Data.DataTable {
        public List_3MX3DataTableDataTable() {
            this.TableName = "List_3MX3DataTable";
            foreach (string columnName in new string[] { "JWGLFFMC", "GJDQ", "JYJE", "PriceFunctionValue", "BZ" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
