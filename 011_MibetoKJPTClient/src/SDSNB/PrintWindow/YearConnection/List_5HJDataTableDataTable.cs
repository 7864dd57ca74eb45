/*
 * Builds an empty DataTable named List_5HJDataTable with eleven text columns: a row label, then
 * five SR-prefixed and five CR-prefixed fields.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_5HJDataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_5HJDataTableDataTable : global::System.Data.DataTable {
        public List_5HJDataTableDataTable() {
            this.TableName = "List_5HJDataTable";
            // Column indexes follow this array, so BBXMMC is index 0.
            foreach (string columnName in new string[] { "BBXMMC", "SRZJYJE", "SRJWGLJYJE", "SRJWFGLJYJE", "SRJNGLJYJE", "SRJNFGLJYJE", "CRZJYJE", "CRJWGLJYJE", "CRJWFGLJYJE", "CRJNGLJYJE", "CRJNFGLJYJE" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
