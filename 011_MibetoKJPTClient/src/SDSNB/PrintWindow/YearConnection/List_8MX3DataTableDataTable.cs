namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_8MX3DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_8MX3DataTableDataTable : global::System.Data.DataTable {
        public List_8MX3DataTableDataTable() {
            this.TableName = "List_8MX3DataTable";
            foreach (string columnName in new string[] { "XM_1", "JE_1", "XM_2", "JE_12" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
