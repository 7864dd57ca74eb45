/*
 * Creates an empty DataTable named "List_4MX3DataTable" with five string columns, added by name
 * only. Its column names match List_3MX4, with FJWGLFFMC first and then the four shared names.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_4MX3DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_4MX3DataTableDataTable : global::System.Data.DataTable {
        public List_4MX3DataTableDataTable() {
            this.TableName = "List_4MX3DataTable";
            foreach (string columnName in new string[] { "FJWGLFFMC", "GJDQ", "JYJE", "PriceFunctionValue", "BZ" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
