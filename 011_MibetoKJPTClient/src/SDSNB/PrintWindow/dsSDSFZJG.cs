/*
 * Declares nested DataTable subclasses of dsSDSFZJG, one per table name. Each constructor only
 * sets TableName and adds a fixed list of columns by name, so a table is empty and ready for rows
 * as soon as it is built. The four 2014A tables share the Program, Row, BQJE and LJJE layout, and
 * the fourth adds Program1. The two MX tables each have their own column set. Code that fills or
 * binds these tables has to use the exact table and column names given here.
 */
namespace Mibeto.KJPT.Client.SDSNB.PrintWindow {

    /// <summary>
    /// Data set of the branch (FZJG) annual return print preview: one table per report part,
    /// each with the columns the preview writes to.
    /// </summary>
    public partial class dsSDSFZJG : global::System.Data.DataSet {
        public partial class DataTable2014A_1DataTable : global::System.Data.DataTable {
            public DataTable2014A_1DataTable() {
                this.TableName = "DataTable2014A_1";
                // DataColumnCollection.Add(string) creates a string-typed column, so every column
                // in these tables is a string column with no other type declared.
                foreach (string columnName in new string[] { "Program", "Row", "BQJE", "LJJE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public partial class DataTable2014A_2DataTable : global::System.Data.DataTable {
            public DataTable2014A_2DataTable() {
                this.TableName = "DataTable2014A_2";
                foreach (string columnName in new string[] { "Program", "Row", "BQJE", "LJJE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public partial class DataTable2014A_3DataTable : global::System.Data.DataTable {
            public DataTable2014A_3DataTable() {
                this.TableName = "DataTable2014A_3";
                foreach (string columnName in new string[] { "Program", "Row", "BQJE", "LJJE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public partial class DataTable2014A_4DataTable : global::System.Data.DataTable {
            public DataTable2014A_4DataTable() {
                this.TableName = "DataTable2014A_4";
                // Only this table adds Program1. It sits between Program and Row because columns
                // are added in array order.
                foreach (string columnName in new string[] { "Program", "Program1", "Row", "BQJE", "LJJE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public partial class DataTable2014_MX1DataTable : global::System.Data.DataTable {
            public DataTable2014_MX1DataTable() {
                this.TableName = "DataTable2014_MX1";
                foreach (string columnName in new string[] { "ZJGNSRSBH", "ZJGFTSDSE", "ZJGCZJZFPSDSE", "YNSDSE", "FZJGFTSDSE" }) {
                    this.Columns.Add(columnName);
                }
            }
        }

        public partial class DataTable2014_MX2DataTable : global::System.Data.DataTable {
            public DataTable2014_MX2DataTable() {
                this.TableName = "DataTable2014_MX2";
                // The last two of these twelve names differ only in letter case, so code that
                // reads either column by name should use the exact spelling.
                foreach (string columnName in new string[] { "XH", "FPBL", "FPSDSE", "FZJG_MC", "FZJG_NSRSBH", "YYSR", "ZCZE", "ZGXC", "XXDFJMFD", "XXDFJMJE", "FZJGQk", "fzjgqk" }) {
                    this.Columns.Add(columnName);
                }
            }
        }
    }
}
