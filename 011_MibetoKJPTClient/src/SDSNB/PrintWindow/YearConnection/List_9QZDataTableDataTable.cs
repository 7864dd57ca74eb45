/*
 * Defines a typed table named List_9QZDataTable whose constructor adds five string columns, XM
 * through SFXSSSXDYH, in array order, so they take ordinals 0 to 4.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_9QZDataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_9QZDataTableDataTable : global::System.Data.DataTable {
        public List_9QZDataTableDataTable() {
            this.TableName = "List_9QZDataTable";
            foreach (string columnName in new string[] { "XM", "BNDXJWZFKXJE", "XJWGLQYZFKXJE", "YKJQYSDSJE", "SFXSSSXDYH" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
