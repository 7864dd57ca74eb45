namespace Mibeto.KJPT.Client.CWBB.PrintWindow
{
    /// <summary>
    /// 打印数据集 DS_CWBB：各报表 rdlc 的数据表，调用方按列名填行
    /// </summary>
    public class DS_CWBB : System.Data.DataSet
    {
        /// <summary>
        /// The table name passed to the base constructor and the column names are what the report
        /// fields bind to. Renaming either breaks printing.
        /// </summary>
        public class DT_BXGS_CWBB_LRBDataTable : System.Data.DataTable
        {
            public DT_BXGS_CWBB_LRBDataTable()
                : base("DT_BXGS_CWBB_LRB")
            {
                // Columns.Add(name) makes string columns, so callers fill formatted text, not
                // numbers.
                foreach (string column in new[] { "L1", "L2", "L3", "L4" })
                    this.Columns.Add(column);
            }
        }
        public class DT_BXGS_CWBB_SYZQYBDBDataTable : System.Data.DataTable
        {
            public DT_BXGS_CWBB_SYZQYBDBDataTable()
                : base("DT_BXGS_CWBB_SYZQYBDB")
            {
                // This table has sixteen columns, L1 to L16.
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6", "L7", "L8", "L9", "L10", "L11", "L12", "L13", "L14", "L15", "L16" })
                    this.Columns.Add(column);
            }
        }
        public class DT_BXGS_CWBB_XJLLBDataTable : System.Data.DataTable
        {
            public DT_BXGS_CWBB_XJLLBDataTable()
                : base("DT_BXGS_CWBB_XJLLB")
            {
                foreach (string column in new[] { "L1", "L2", "L3", "L4" })
                    this.Columns.Add(column);
            }
        }
        public class DT_BXGS_CWBB_ZCFZBDataTable : System.Data.DataTable
        {
            public DT_BXGS_CWBB_ZCFZBDataTable()
                : base("DT_BXGS_CWBB_ZCFZB")
            {
                // There is no L7: the columns jump from L6 to L8, so reading or writing row["L7"]
                // throws ArgumentException.
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6", "L8" })
                    this.Columns.Add(column);
            }
        }
        public class DT_DDQY_CWBB_SYZQYBDBDataTable : System.Data.DataTable
        {
            public DT_DDQY_CWBB_SYZQYBDBDataTable()
                : base("DT_DDQY_CWBB_SYZQYBDB")
            {
                // This table has fourteen columns, L1 to L14, two fewer than the BXGS version.
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6", "L7", "L8", "L9", "L10", "L11", "L12", "L13", "L14" })
                    this.Columns.Add(column);
            }
        }
        public class DT_DDQY_CWBB_ZCFZBDataTable : System.Data.DataTable
        {
            public DT_DDQY_CWBB_ZCFZBDataTable()
                : base("DT_DDQY_CWBB_ZCFZB")
            {
                // Unlike the BXGS balance sheet, this one includes L7.
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6", "L7", "L8" })
                    this.Columns.Add(column);
            }
        }
        public class DT_MJFYL_SYMJZCBDataTable : System.Data.DataTable
        {
            public DT_MJFYL_SYMJZCBDataTable()
                : base("DT_MJFYL_SYMJZCB")
            {
                foreach (string column in new[] { "L1", "L2", "L3" })
                    this.Columns.Add(column);
            }
        }
        public class DT_MJFYL_XJLLB_NBDataTable : System.Data.DataTable
        {
            public DT_MJFYL_XJLLB_NBDataTable()
                : base("DT_MJFYL_XJLLB_NB")
            {
                foreach (string column in new[] { "L1", "L2", "L3" })
                    this.Columns.Add(column);
            }
        }
        public class DT_MJFYL_YWHDBDataTable : System.Data.DataTable
        {
            /// <summary>
            /// No columns are defined here. A caller must add its own before filling rows, or rows
            /// can carry no values.
            /// </summary>
            public DT_MJFYL_YWHDBDataTable()
                : base("DT_MJFYL_YWHDB")
            {
            }
        }
        public class DT_MJFYL_ZCFZBDataTable : System.Data.DataTable
        {
            public DT_MJFYL_ZCFZBDataTable()
                : base("DT_MJFYL_ZCFZB")
            {
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6", "L7", "L8" })
                    this.Columns.Add(column);
            }
        }
        public class DT_NMZY_CYQYBDBDataTable : System.Data.DataTable
        {
            /// <summary>
            /// This table has no columns; callers add them before filling rows.
            /// </summary>
            public DT_NMZY_CYQYBDBDataTable()
                : base("DT_NMZY_CYQYBDB")
            {
            }
        }
        public class DT_NMZY_YYJYYFPBDataTable : System.Data.DataTable
        {
            public DT_NMZY_YYJYYFPBDataTable()
                : base("DT_NMZY_YYJYYFPB")
            {
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6" })
                    this.Columns.Add(column);
            }
        }
        public class DT_NMZY_ZCFZBDataTable : System.Data.DataTable
        {
            /// <summary>
            /// This table has no columns, unlike DT_NMZY_ZCFZB_BCZL, which has L1 to L8.
            /// </summary>
            public DT_NMZY_ZCFZBDataTable()
                : base("DT_NMZY_ZCFZB")
            {
            }
        }
        public class DT_NMZY_ZCFZB_BCZLDataTable : System.Data.DataTable
        {
            public DT_NMZY_ZCFZB_BCZLDataTable()
                : base("DT_NMZY_ZCFZB_BCZL")
            {
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6", "L7", "L8" })
                    this.Columns.Add(column);
            }
        }
        public class DT_YYKJ_CZBZSZQKB_1DataTable : System.Data.DataTable
        {
            /// <summary>
            /// The three CZBZSZQKB tables differ: _1 and _2 define no columns, while _3 has L1 to
            /// L3.
            /// </summary>
            public DT_YYKJ_CZBZSZQKB_1DataTable()
                : base("DT_YYKJ_CZBZSZQKB_1")
            {
            }
        }
        public class DT_YYKJ_CZBZSZQKB_2DataTable : System.Data.DataTable
        {
            public DT_YYKJ_CZBZSZQKB_2DataTable()
                : base("DT_YYKJ_CZBZSZQKB_2")
            {
            }
        }
        public class DT_YYKJ_CZBZSZQKB_3DataTable : System.Data.DataTable
        {
            public DT_YYKJ_CZBZSZQKB_3DataTable()
                : base("DT_YYKJ_CZBZSZQKB_3")
            {
                foreach (string column in new[] { "L1", "L2", "L3" })
                    this.Columns.Add(column);
            }
        }
        public class DT_YYKJ_SRFYZBDataTable : System.Data.DataTable
        {
            public DT_YYKJ_SRFYZBDataTable()
                : base("DT_YYKJ_SRFYZB")
            {
                foreach (string column in new[] { "L1", "L2", "L3" })
                    this.Columns.Add(column);
            }
        }
        public class DT_YYKJ_XJLLBDataTable : System.Data.DataTable
        {
            public DT_YYKJ_XJLLBDataTable()
                : base("DT_YYKJ_XJLLB")
            {
                foreach (string column in new[] { "L1", "L2", "L3" })
                    this.Columns.Add(column);
            }
        }
        public class DT_YYKJ_YLSRFYMXBDataTable : System.Data.DataTable
        {
            public DT_YYKJ_YLSRFYMXBDataTable()
                : base("DT_YYKJ_YLSRFYMXB")
            {
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6" })
                    this.Columns.Add(column);
            }
        }
        public class DT_YYKJ_ZCFZBDataTable : System.Data.DataTable
        {
            public DT_YYKJ_ZCFZBDataTable()
                : base("DT_YYKJ_ZCFZB")
            {
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6" })
                    this.Columns.Add(column);
            }
        }
        public class DT_ZXXX_CWBB_SRZCB_NBDataTable : System.Data.DataTable
        {
            /// <summary>
            /// This table has no columns; callers add them before filling rows.
            /// </summary>
            public DT_ZXXX_CWBB_SRZCB_NBDataTable()
                : base("DT_ZXXX_CWBB_SRZCB_NB")
            {
            }
        }
        public class DT_ZXXX_CWBB_SRZCB_YBDataTable : System.Data.DataTable
        {
            /// <summary>
            /// This table has no columns; callers add them before filling rows.
            /// </summary>
            public DT_ZXXX_CWBB_SRZCB_YBDataTable()
                : base("DT_ZXXX_CWBB_SRZCB_YB")
            {
            }
        }
        public class DT_ZXXX_CWBB_ZCBZSRZCBDataTable : System.Data.DataTable
        {
            public DT_ZXXX_CWBB_ZCBZSRZCBDataTable()
                : base("DT_ZXXX_CWBB_ZCBZSRZCB")
            {
                foreach (string column in new[] { "L1", "L2", "L3" })
                    this.Columns.Add(column);
            }
        }
        public class DT_ZXXX_CWBB_ZCFZBDataTable : System.Data.DataTable
        {
            public DT_ZXXX_CWBB_ZCFZBDataTable()
                : base("DT_ZXXX_CWBB_ZCFZB")
            {
                foreach (string column in new[] { "L1", "L2", "L3", "L4", "L5", "L6" })
                    this.Columns.Add(column);
            }
        }
    }
}
