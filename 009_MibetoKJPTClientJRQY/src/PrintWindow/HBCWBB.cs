/*
 * Holds the consolidated-report print tables as nested DataTable subclasses. Each one passes its
 * table name to the DataTable(string) base constructor and adds string columns by name, so callers
 * fill rows with row["name"].
 */
namespace Mibeto.KJPT.Client.JRQY.PrintWindow
{
    /// <summary>
    /// 合并财务报表打印数据集 HBCWBB：各表 rdlc 的数据表，调用方按列名填行
    /// </summary>
    public class HBCWBB : System.Data.DataSet
    {
        public class DT_HBZCFZBDataTable : System.Data.DataTable
        {
            public DT_HBZCFZBDataTable()
                : base("DT_HBZCFZB")
            {
                // Each row carries two side-by-side blocks: ZC, HC, QMYE and NCYE first, then
                // FZHSYZQY, HC2, QMYE2 and NCYE2.
                foreach (string column in new[] { "ZC", "HC", "QMYE", "NCYE", "FZHSYZQY", "HC2", "QMYE2", "NCYE2" })
                    this.Columns.Add(column);
            }
        }
        public class DT_HBLRBDataTable : System.Data.DataTable
        {
            public DT_HBLRBDataTable()
                : base("DT_HBLRB")
            {
                foreach (string column in new[] { "XM", "HC", "BQJE", "SQJE" })
                    this.Columns.Add(column);
            }
        }
        /// <summary>
        /// Same four columns as DT_HBLRB, kept as a separate class.
        /// </summary>
        public class DT_HBXJLLBDataTable : System.Data.DataTable
        {
            public DT_HBXJLLBDataTable()
                : base("DT_HBXJLLB")
            {
                foreach (string column in new[] { "XM", "HC", "BQJE", "SQJE" })
                    this.Columns.Add(column);
            }
        }
        public class DT_HBSYZQYBDBDataTable : System.Data.DataTable
        {
            public DT_HBSYZQYBDBDataTable()
                : base("DT_HBSYZQYBDB")
            {
                // After XM and HC come nine value columns, repeated with suffix 1 and suffix 2, so
                // one row holds both groups.
                foreach (string column in new[] { "XM", "HC", "SSZB1", "ZBGJ1", "JKCG1", "YYGJ1", "YBFXZB1", "WFPLR1", "QT1", "SSGDQY1", "SYZQYHJ1", "SSZB2", "ZBGJ2", "JKCG2", "YYGJ2", "YBFXZB2", "WFPLR2", "QT2", "SSGDQY2", "SYZQYHJ2" })
                    this.Columns.Add(column);
            }
        }
    }
}
