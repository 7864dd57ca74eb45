/*
 * Creates an empty DataTable named "List_2MXDataTable" with five columns added by name only, so
 * each one is a string column. Rows written into it must use these exact column names.
 */
namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_2MXDataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_2MXDataTableDataTable : global::System.Data.DataTable {
        public List_2MXDataTableDataTable() {
            this.TableName = "List_2MXDataTable";
            foreach (string columnName in new string[] { "ZBTQZL_1", "ZBTQZL_2", "MCZBTQZL", "FTXY_1", "FTXY_2" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
