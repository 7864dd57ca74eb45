/*
 * Creates an empty DataTable named "List_8MX1DataTable" with five columns added by name only. Each
 * column therefore holds strings, and any code filling it must use these exact names.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_8MX1DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_8MX1DataTableDataTable : global::System.Data.DataTable {
        public List_8MX1DataTableDataTable() {
            this.TableName = "List_8MX1DataTable";
            foreach (string columnName in new string[] { "YNSSDE", "SJJNSDS", "SHLRE", "SJSFBL", "BTZQYFDSDSL" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
