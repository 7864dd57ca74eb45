/*
 * Builds an empty DataTable with eleven text columns: QZ, then the same five SR and five CR fields
 * used by the List_5 tables.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_5_SQZDataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_5_SQZDataTableDataTable : global::System.Data.DataTable {
        public List_5_SQZDataTableDataTable() {
            this.TableName = "List_5_SQZDataTable";
            // Adding a name already present would throw DuplicateNameException.
            foreach (string columnName in new string[] { "QZ", "SRZJYJE", "SRJWGLJYJE", "SRJWFGLJYJE", "SRJNGLJYJE", "SRJNFGLJYJE", "CRZJYJE", "CRJWGLJYJE", "CRJWFGLJYJE", "CRJNGLJYJE", "CRJNFGLJYJE" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
