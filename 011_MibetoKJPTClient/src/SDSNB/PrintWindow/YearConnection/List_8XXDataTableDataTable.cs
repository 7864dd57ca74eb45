/*
 * Builds an empty DataTable with seventeen text columns: four QYJBXX, eleven BTZWGQYJBXX, then
 * FDSLGJ and NDLR.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_8XXDataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_8XXDataTableDataTable : global::System.Data.DataTable {
        public List_8XXDataTableDataTable() {
            this.TableName = "List_8XXDataTable";
            // The numbered suffixes start at 1 while column indexes start at 0, so BTZWGQYJBXX_1
            // is index 4 and NDLR is index 16.
            foreach (string columnName in new string[] { "QYJBXX_1", "QYJBXX_2", "QYJBXX_3", "QYJBXX_4", "BTZWGQYJBXX_1", "BTZWGQYJBXX_2", "BTZWGQYJBXX_3", "BTZWGQYJBXX_4", "BTZWGQYJBXX_5", "BTZWGQYJBXX_6", "BTZWGQYJBXX_7", "BTZWGQYJBXX_8", "BTZWGQYJBXX_9", "BTZWGQYJBXX_10", "BTZWGQYJBXX_11", "FDSLGJ", "NDLR" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
