namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection {

    /// <summary>
    /// Table "ZhuBiaoDataTable" of the related-party transactions print preview.
    /// </summary>
    public class ZhuBiaoDataTableDataTable : global::System.Data.DataTable {
        public ZhuBiaoDataTableDataTable() {
            this.TableName = "ZhuBiaoDataTable";
            foreach (string columnName in new string[] { "SSND", "NSRMC", "NSRSBH", "FDDBR", "LXDH", "SBRQ" }) {
                this.Columns.Add(columnName);
            }
        }
    }
}
