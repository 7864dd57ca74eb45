/*
 * Builds an empty DataTable with six text columns, including OwnerShipTypesKey, which
 * List_8MX2DataTable also has.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_8GFXXDataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_8GFXXDataTableDataTable : global::System.Data.DataTable {
        public List_8GFXXDataTableDataTable() {
            this.TableName = "List_8GFXXDataTable";
            // Add(string) creates string columns in this order, GWGFZL at index 0.
            foreach (string columnName in new string[] { "GWGFZL", "GWGFQZSJ", "OwnerShipTypesKey", "QYGFQZSJ", "QYCGSL", "QYGFBL" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
