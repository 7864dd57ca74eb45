/*
 * Builds an empty DataTable with the same twelve text columns, in the same order, as
 * List_5_SYQDataTable; only its name differs.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_5_YYQDataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_5_YYQDataTableDataTable : global::System.Data.DataTable {
        public List_5_YYQDataTableDataTable() {
            this.TableName = "List_5_YYQDataTable";
            // Each column gets the string type, since no type argument is given.
            foreach (string columnName in new string[] { "BBXMMC", "BBXMMC1", "SRZJYJE", "SRJWGLJYJE", "SRJWFGLJYJE", "SRJNGLJYJE", "SRJNFGLJYJE", "CRZJYJE", "CRJWGLJYJE", "CRJWFGLJYJE", "CRJNGLJYJE", "CRJNFGLJYJE" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
