/*
 * Creates an empty DataTable named "List_3MX5DataTable" with five string columns, added by name
 * only. Its column names match List_3MX3 exactly, so only the table name tells the two apart.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_3MX5DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_3MX5DataTableDataTable : global::System.Data.DataTable {
        public List_3MX5DataTableDataTable() {
            this.TableName = "List_3MX5DataTable";
            foreach (string columnName in new string[] { "JWGLFFMC", "GJDQ", "JYJE", "PriceFunctionValue", "BZ" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
