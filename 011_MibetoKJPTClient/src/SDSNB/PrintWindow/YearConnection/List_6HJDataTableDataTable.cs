/*
 * Builds an empty DataTable whose eleven text columns match List_5HJDataTable in name and order;
 * only the table name differs.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_6HJDataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_6HJDataTableDataTable : global::System.Data.DataTable {
        public List_6HJDataTableDataTable() {
            this.TableName = "List_6HJDataTable";
            // BBXMMC is index 0, and the SR fields take indexes 1 to 5.
            foreach (string columnName in new string[] { "BBXMMC", "SRZJYJE", "SRJWGLJYJE", "SRJWFGLJYJE", "SRJNGLJYJE", "SRJNFGLJYJE", "CRZJYJE", "CRJWGLJYJE", "CRJWFGLJYJE", "CRJNGLJYJE", "CRJNFGLJYJE" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
