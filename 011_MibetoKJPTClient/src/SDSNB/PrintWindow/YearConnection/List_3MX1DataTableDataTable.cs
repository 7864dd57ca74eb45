namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_3MX1DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_3MX1DataTableDataTable : global::System.Data.DataTable {
        public List_3MX1DataTableDataTable() {
            this.TableName = "List_3MX1DataTable";
            foreach (string columnName in new string[] { "JE1", "JE2" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
