namespace Mibeto.KJPT.Client.CWBB.PrintWindow
{
    /// <summary>
    /// 打印数据集 dsFinancel：各报表 rdlc 的数据表，调用方按列名填行
    /// </summary>
    public class dsFinancel : System.Data.DataSet
    {
        /// <summary>
        /// Every table in this set builds itself the same way. The base constructor sets the table
        /// name, and each array entry becomes a string-typed column in array order. Reading or
        /// writing a DataRow by a name not in the array throws ArgumentException, so each array is
        /// the exact field list callers fill.
        /// </summary>
        public class DT_CWBB_QYKJZZ_ZQGB_SYZQYDataTable : System.Data.DataTable
        {
            public DT_CWBB_QYKJZZ_ZQGB_SYZQYDataTable()
                : base("DT_CWBB_QYKJZZ_ZQGB_SYZQY")
            {
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6", "L7", "L8", "L9", "L10", "L11", "L12", "L13", "L14", "L15", "L16", "L17" })
                    this.Columns.Add(column);
            }
        }
        public class DT_CWBB_QYKJZZ_ZQGB_XJLLDataTable : System.Data.DataTable
        {
            public DT_CWBB_QYKJZZ_ZQGB_XJLLDataTable()
                : base("DT_CWBB_QYKJZZ_ZQGB_XJLL")
            {
                // Same three columns as DT_CWBB_QYKJZZ_ZQGS_LRB. The two tables differ only in
                // table name.
                foreach (string column in new[] { "L1", "L2", "L3" })
                    this.Columns.Add(column);
            }
        }
        public class DT_CWBB_QYKJZZ_ZQGS_LRBDataTable : System.Data.DataTable
        {
            public DT_CWBB_QYKJZZ_ZQGS_LRBDataTable()
                : base("DT_CWBB_QYKJZZ_ZQGS_LRB")
            {
                foreach (string column in new[] { "L1", "L2", "L3" })
                    this.Columns.Add(column);
            }
        }
        public class DT_CWBB_QYKJZZ_ZQGS_ZCFZDataTable : System.Data.DataTable
        {
            public DT_CWBB_QYKJZZ_ZQGS_ZCFZDataTable()
                : base("DT_CWBB_QYKJZZ_ZQGS_ZCFZ")
            {
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6" })
                    this.Columns.Add(column);
            }
        }
        public class DataTableUC_SB_GY_15LDataTable : System.Data.DataTable
        {
            public DataTableUC_SB_GY_15LDataTable()
                : base("DataTableUC_SB_GY_15L")
            {
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6", "L7", "L8", "L9", "L10", "L11", "L12", "L13", "L14", "L15", "Zj" })
                    this.Columns.Add(column);
            }
        }
        public class DataTableUC_SB_GY_3LDataTable : System.Data.DataTable
        {
            public DataTableUC_SB_GY_3LDataTable()
                : base("DataTableUC_SB_GY_3L")
            {
                // Has the same five columns as DataTableUC_SB_GY_4L, four numbered columns and Zj,
                // despite the 3 in its name. Only the table name tells the two apart.
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "Zj" })
                    this.Columns.Add(column);
            }
        }
        public class DataTableUC_SB_GY_4LDataTable : System.Data.DataTable
        {
            public DataTableUC_SB_GY_4LDataTable()
                : base("DataTableUC_SB_GY_4L")
            {
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "Zj" })
                    this.Columns.Add(column);
            }
        }
        public class DataTableUC_SB_GY_6LDataTable : System.Data.DataTable
        {
            public DataTableUC_SB_GY_6LDataTable()
                : base("DataTableUC_SB_GY_6L")
            {
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6", "Zj" })
                    this.Columns.Add(column);
            }
        }
        public class DataTableUC_SB_GY_8LDataTable : System.Data.DataTable
        {
            public DataTableUC_SB_GY_8LDataTable()
                : base("DataTableUC_SB_GY_8L")
            {
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6", "L7", "L8", "Zj" })
                    this.Columns.Add(column);
            }
        }
        public class DataTable_RP_CWBB_DBGS_LRJLRFPBDataTable : System.Data.DataTable
        {
            public DataTable_RP_CWBB_DBGS_LRJLRFPBDataTable()
                : base("DataTable_RP_CWBB_DBGS_LRJLRFPB")
            {
                // Columns are listed alphabetically, not by meaning. A caller filling rows by
                // index instead of by name must follow this order, so index 2 is Id.
                foreach (string column in new[] { "CurrentTermSum1", "CurrentTermSum2", "Id", "Item1", "Item2", "PreviousTermSum1", "PreviousTermSum2", "RowIndex1", "RowIndex2", "Zj" })
                    this.Columns.Add(column);
            }
        }
        public class DataTable_RP_CWBB_DBGS_SYZQYBDBDataTable : System.Data.DataTable
        {
            public DataTable_RP_CWBB_DBGS_SYZQYBDBDataTable()
                : base("DataTable_RP_CWBB_DBGS_SYZQYBDB")
            {
                foreach (string column in new[] { "Id", "Item1", "Item2", "RowIndex1", "RowIndex2", "Sum1", "Sum2", "Zj" })
                    this.Columns.Add(column);
            }
        }
        public class DataTable_RP_CWBB_DBGS_ZCFZBBWXMDataTable : System.Data.DataTable
        {
            public DataTable_RP_CWBB_DBGS_ZCFZBBWXMDataTable()
                : base("DataTable_RP_CWBB_DBGS_ZCFZBBWXM")
            {
                foreach (string column in new[] { "CurrentTermEnd", "Id", "Item", "PreviousTermEnd", "Zj" })
                    this.Columns.Add(column);
            }
        }
        public class DataTable_RP_CWBB_DBGS_ZCFZBDataTable : System.Data.DataTable
        {
            public DataTable_RP_CWBB_DBGS_ZCFZBDataTable()
                : base("DataTable_RP_CWBB_DBGS_ZCFZB")
            {
                // Item, RowIndex, YearEnd and YearStart each appear twice, suffixed 1 and 2, so
                // one row carries two entries side by side.
                foreach (string column in new[] { "Id", "Item1", "Item2", "RowIndex1", "RowIndex2", "YearEnd1", "YearEnd2", "YearStart1", "YearStart2", "Zj" })
                    this.Columns.Add(column);
            }
        }
    }
}
