namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow {

    /// <summary>
    /// Data set of the cultural construction fee print preview: the tables the RDLC reports read.
    /// </summary>
    public class dsCultural : global::System.Data.DataSet {

        /// <summary>
        /// Table "YSFWJCXMQD_Table": the deductible items list (PR_YSFWJCXMQD.rdlc).
        /// </summary>
        public class YSFWJCXMQD_TableDataTable : global::System.Data.DataTable {
            public YSFWJCXMQD_TableDataTable() {
                this.TableName = "YSFWJCXMQD_Table";
                foreach (string columnName in new string[] { "KPFNSRSBH", "KPFDWMC", "FWXMMC", "PZZL", "PZHM", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        /// <summary>
        /// Table "WHSYJSFDKDJ_Table": the withholding report (PR_WHSYJSFDKDJBGB.rdlc).
        /// </summary>
        public class WHSYJSFDKDJ_TableDataTable : global::System.Data.DataTable {
            public WHSYJSFDKDJ_TableDataTable() {
                this.TableName = "WHSYJSFDKDJ_Table";
                foreach (string columnName in new string[] { "Program", "Row", "BYS", "BNLJ" }) {
                    this.Columns.Add(columnName);
                }
            }
        }
    }
}
