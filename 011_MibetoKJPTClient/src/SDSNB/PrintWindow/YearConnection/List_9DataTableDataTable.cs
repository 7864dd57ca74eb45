/*
 * Creates an empty DataTable named "List_9DataTable" with five columns added by name only. Each
 * column therefore holds strings, and any code filling it must use these exact names.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_9DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_9DataTableDataTable : global::System.Data.DataTable {
        public List_9DataTableDataTable() {
            this.TableName = "List_9DataTable";
            foreach (string columnName in new string[] { "XM", "BNDXJWZFKXJE", "XJWGLQYZFKXJE", "YKJQYSDSJE", "SFXSSSXDYH" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
