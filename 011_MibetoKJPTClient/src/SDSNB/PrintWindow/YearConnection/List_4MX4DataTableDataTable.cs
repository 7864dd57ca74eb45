/*
 * Creates an empty DataTable named "List_4MX4DataTable" with five string columns, added by name
 * only. Its column names match List_4MX2, so only the table name tells the two apart.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_4MX4DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_4MX4DataTableDataTable : global::System.Data.DataTable {
        public List_4MX4DataTableDataTable() {
            this.TableName = "List_4MX4DataTable";
            foreach (string columnName in new string[] { "JWGLFFMC", "GJDQ", "JYJE", "PriceFunctionValue", "BZ" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
