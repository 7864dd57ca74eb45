namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "List_1DataTable" of the related-party transactions print preview.
    /// </summary>
    public class List_1DataTableDataTable : global::System.Data.DataTable {
        public List_1DataTableDataTable() {
            this.TableName = "List_1DataTable";
            foreach (string columnName in new string[] { "GLFMC", "NSRSBH", "GJDQ", "DZ", "FDDBR", "GLGXLX" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
