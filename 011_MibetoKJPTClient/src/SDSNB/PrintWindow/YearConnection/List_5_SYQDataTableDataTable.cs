/*
 * Builds an empty DataTable with twelve text columns: two label columns, BBXMMC and BBXMMC1,
 * followed by five SR and five CR fields.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_5_SYQDataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_5_SYQDataTableDataTable : global::System.Data.DataTable {
        public List_5_SYQDataTableDataTable() {
            this.TableName = "List_5_SYQDataTable";
            // So SRZJYJE is index 2 here, not 1 as in the eleven-column tables.
            foreach (string columnName in new string[] { "BBXMMC", "BBXMMC1", "SRZJYJE", "SRJWGLJYJE", "SRJWFGLJYJE", "SRJNGLJYJE", "SRJNFGLJYJE", "CRZJYJE", "CRJWGLJYJE", "CRJWFGLJYJE", "CRJNGLJYJE", "CRJNFGLJYJE" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
