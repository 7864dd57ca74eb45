namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_8MX4DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_8MX4DataTableDataTable : global::System.Data.DataTable {
        public List_8MX4DataTableDataTable() {
            this.TableName = "List_8MX4DataTable";
            foreach (string columnName in new string[] { "BNDYFPGXE", "BNDSJFPGXE", "BL" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
