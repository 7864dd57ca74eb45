/*
 * Describes the shape of the tables that the customs audit print report binds to. Four detail
 * table classes share one eleven-column list, and the company table has its own three columns.
 * Every column is typed as string, and each table gets a fixed name through the DataTable(string)
 * base constructor. Callers construct these tables and fill them.
 */
using System.Data;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls
{
    /// <summary>
    /// 海关完税缴纳稽核结果打印用数据集：四类明细表（相符、异常、滞留、重号）与企业信息表，表名即报表数据源名
    /// </summary>
    public class dsHGJHMX : DataSet
    {
        /// <summary>
        /// This order is the column order of all four detail tables, so an edit here changes every
        /// one of them at once.
        /// </summary>
        private static readonly string[] MXColumns = { "XH", "JKSBH", "DKDWSBH", "SKJE", "TFRQ", "DBLX", "JHJG", "BFLX", "DFSKJE", "DFTFRQ", "DFDKDWSBH" };

        /// <summary>
        /// Adds each name as a string column in array order. DataTable rejects a duplicate column
        /// name with an exception, so each list must hold unique names.
        /// </summary>
        private static void AddColumns(DataTable table, string[] columns)
        {
            foreach (string column in columns)
            {
                table.Columns.Add(column, typeof(string));
            }
        }

        /// <summary>相符明细</summary>
        public class DataTable_XFMXSJDataTable : DataTable
        {
            /// <summary>
            /// The table name passed to the base constructor must stay exactly as written, because
            /// it is the only link between this table and the report data source of the same name.
            /// </summary>
            public DataTable_XFMXSJDataTable() : base("DataTable_XFMXSJ") { AddColumns(this, MXColumns); }
        }

        /// <summary>异常明细</summary>
        public class DataTable_YCMXSJDataTable : DataTable
        {
            public DataTable_YCMXSJDataTable() : base("DataTable_YCMXSJ") { AddColumns(this, MXColumns); }
        }

        /// <summary>滞留明细</summary>
        public class DataTable_ZLMXSJDataTable : DataTable
        {
            public DataTable_ZLMXSJDataTable() : base("DataTable_ZLMXSJ") { AddColumns(this, MXColumns); }
        }

        /// <summary>重号明细</summary>
        public class DataTable_CHMXSJDataTable : DataTable
        {
            public DataTable_CHMXSJDataTable() : base("DataTable_CHMXSJ") { AddColumns(this, MXColumns); }
        }

        /// <summary>企业信息（所属月份、税号、名称）</summary>
        public class DataTable_QYXXDataTable : DataTable
        {
            /// <summary>
            /// The company table uses its own inline column list, so changes to MXColumns do not
            /// reach it.
            /// </summary>
            public DataTable_QYXXDataTable() : base("DataTable_QYXX") { AddColumns(this, new[] { "SSYF", "QYSH", "QYMC" }); }
        }
    }
}
