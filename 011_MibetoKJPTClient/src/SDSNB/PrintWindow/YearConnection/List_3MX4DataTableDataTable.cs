/*
 * Creates an empty DataTable named "List_3MX4DataTable" with five string columns, added by name
 * only. Its first column is FJWGLFFMC, where the JWGLFFMC tables have JWGLFFMC, and the other four
 * names are shared.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_3MX4DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_3MX4DataTableDataTable : global::System.Data.DataTable {
        public List_3MX4DataTableDataTable() {
            this.TableName = "List_3MX4DataTable";
            foreach (string columnName in new string[] { "FJWGLFFMC", "GJDQ", "JYJE", "PriceFunctionValue", "BZ" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
