/*
 * Builds an empty DataTable with six text columns, GDMC first and ZQBGFBL last.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_8MX2DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_8MX2DataTableDataTable : global::System.Data.DataTable {
        public List_8MX2DataTableDataTable() {
            this.TableName = "List_8MX2DataTable";
            // Column names must be unique within the table, or Add throws DuplicateNameException.
            foreach (string columnName in new string[] { "GDMC", "GJDQ", "NSRSBH", "OwnerShipTypesKey", "QZSJ", "ZQBGFBL" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
