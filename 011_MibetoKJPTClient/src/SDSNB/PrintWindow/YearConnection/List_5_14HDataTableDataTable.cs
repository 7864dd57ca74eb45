/*
 * Builds an empty DataTable with eleven text columns; it matches List_5HJDataTable except that the
 * first column is BBXMMC1 instead of BBXMMC.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_5_14HDataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_5_14HDataTableDataTable : global::System.Data.DataTable {
        public List_5_14HDataTableDataTable() {
            this.TableName = "List_5_14HDataTable";
            // Add(string) gives each column the string type, so stored values are text.
            foreach (string columnName in new string[] { "BBXMMC1", "SRZJYJE", "SRJWGLJYJE", "SRJWFGLJYJE", "SRJNGLJYJE", "SRJNFGLJYJE", "CRZJYJE", "CRJWGLJYJE", "CRJWFGLJYJE", "CRJNGLJYJE", "CRJNFGLJYJE" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
