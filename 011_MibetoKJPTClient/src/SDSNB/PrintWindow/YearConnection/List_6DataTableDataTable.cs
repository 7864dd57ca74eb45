/*
 * Builds an empty DataTable whose twelve text columns, BBXMMC and BBXMMC1 then five SR and five CR
 * fields, repeat List_5_SYQDataTable's layout.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_6DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_6DataTableDataTable : global::System.Data.DataTable {
        public List_6DataTableDataTable() {
            // A DataSet rejects a second table with the same name, so this must stay distinct.
            this.TableName = "List_6DataTable";
            foreach (string columnName in new string[] { "BBXMMC", "BBXMMC1", "SRZJYJE", "SRJWGLJYJE", "SRJWFGLJYJE", "SRJNGLJYJE", "SRJNFGLJYJE", "CRZJYJE", "CRJWGLJYJE", "CRJWFGLJYJE", "CRJNGLJYJE", "CRJNFGLJYJE" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
