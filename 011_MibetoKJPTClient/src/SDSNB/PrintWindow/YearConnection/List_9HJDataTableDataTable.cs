/*
 * Builds an empty DataTable with five text columns, XM first and SFXSSSXDYH last.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_9HJDataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_9HJDataTableDataTable : global::System.Data.DataTable {
        public List_9HJDataTableDataTable() {
            this.TableName = "List_9HJDataTable";
            // Each is added with the string type, in this order, so SFXSSSXDYH is index 4.
            foreach (string columnName in new string[] { "XM", "BNDXJWZFKXJE", "XJWGLQYZFKXJE", "YKJQYSDSJE", "SFXSSSXDYH" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
