/*
 * Declares the column layout of the quarterly prepayment print tables as nested DataTable
 * subclasses: four A tables, two fixed-asset depreciation tables, three B tables and two
 * branch-allocation detail tables. Each constructor hands its table name to DataTable and adds
 * string columns through AddColumns. A value therefore has to be formatted as text before it goes
 * into a row, and the table and column names here must match the strings the callers use when
 * filling.
 */
using System.Data;

namespace Mibeto.KJPT.Client.SDSJB.PrintWindow
{
    /// <summary>
    /// Typed data set of the quarterly income tax print tables (A, B and the branch allocation) that ReportPrintClass and the show windows fill for the rdlc reports.
    /// Every column holds text; the callers fill the rows by column name.
    /// </summary>
    public class dsSDSJB : DataSet
    {
        public class DataTable2014A_1DataTable : DataTable
        {
            public DataTable2014A_1DataTable() : base("DataTable2014A_1")
            {
                // A_1, A_2 and A_3 have identical column sets, so only the table name tells them
                // apart.
                AddColumns(this, "Program", "Row", "BQJE", "LJJE");
            }
        }

        public class DataTable2014A_2DataTable : DataTable
        {
            public DataTable2014A_2DataTable() : base("DataTable2014A_2")
            {
                AddColumns(this, "Program", "Row", "BQJE", "LJJE");
            }
        }

        public class DataTable2014A_3DataTable : DataTable
        {
            public DataTable2014A_3DataTable() : base("DataTable2014A_3")
            {
                AddColumns(this, "Program", "Row", "BQJE", "LJJE");
            }
        }

        public class DataTable2014A_4DataTable : DataTable
        {
            public DataTable2014A_4DataTable() : base("DataTable2014A_4")
            {
                // A_4 differs from the other A tables only by the extra Program1 column before
                // Row.
                AddColumns(this, "Program", "Program1", "Row", "BQJE", "LJJE");
            }
        }

        public class DataTable2014A_GDZCJSZJDataTable : DataTable
        {
            public DataTable2014A_GDZCJSZJDataTable() : base("DataTable2014A_GDZCJSZJ")
            {
                // Thirteen string columns. HC and XM lead, followed by value groups for the two
                // asset classes and the totals.
                AddColumns(this, "HC", "XM", "FWJZW_YZ", "FWJZW_BQZJ", "FWJZW_LJZJ", "JQSBHQTGDZC_YZ", "JQSBHQTGDZC_BQZJ", "JQSBHQTGDZC_LJZJ", "HJ_YZ", "HJ_BQZJ_ZCZJE", "HJ_BQZJ_JSZJE", "HJ_LJZJ_ZCZJE", "HJ_LJZJ_JSZJE");
            }
        }

        public class DataTable2014BDataTable : DataTable
        {
            public DataTable2014BDataTable() : base("DataTable2014B")
            {
                // All three B tables start with Row, Project and LJJE. B1 adds HDYNSSDSE and
                // YNSDSEDJS, and B2 adds only YNSDSEDJS.
                AddColumns(this, "Row", "Project", "LJJE");
            }
        }

        public class DataTable2014B1DataTable : DataTable
        {
            public DataTable2014B1DataTable() : base("DataTable2014B1")
            {
                AddColumns(this, "Row", "Project", "LJJE", "HDYNSSDSE", "YNSDSEDJS");
            }
        }

        public class DataTable2014B2DataTable : DataTable
        {
            public DataTable2014B2DataTable() : base("DataTable2014B2")
            {
                AddColumns(this, "Row", "Project", "LJJE", "YNSDSEDJS");
            }
        }

        public class DataTable2014_MX1DataTable : DataTable
        {
            public DataTable2014_MX1DataTable() : base("DataTable2014_MX1")
            {
                // MX1 holds five head-office columns, matching the fields the save code copies
                // from the first allocation grid.
                AddColumns(this, "ZJGNSRSBH", "ZJGFTSDSE", "ZJGCZJZFPSDSE", "YNSDSE", "FZJGFTSDSE");
            }
        }

        public class DataTable2014_MX2DataTable : DataTable
        {
            public DataTable2014_MX2DataTable() : base("DataTable2014_MX2")
            {
                // MX2 has eleven columns. Its spellings differ from the saved entity (ZGXC here,
                // ZGXQ there), so the fill code must map them explicitly.
                AddColumns(this, "FZJGQk", "XH", "FPBL", "FPSDSE", "FZJG_MC", "FZJG_NSRSBH", "YYSR", "ZCZE", "ZGXC", "XSDFJMFD", "XSDFJMJE");
            }
        }

        public class DataTable2015_SDS_A_Y_GDZCDataTable : DataTable
        {
            public DataTable2015_SDS_A_Y_GDZCDataTable() : base("DataTable2015_SDS_A_Y_GDZC")
            {
                // Twenty string columns. Callers must use each name exactly as spelled here,
                // because lookups are by string.
                AddColumns(this, "HC", "Project", "Project1", "JZ_YZ", "JZ_BQZJ", "JZ_LJZJ", "JQSB_YZ", "JQSB_BQZJ", "JQSB_LJZJ", "HJ_YZ", "BQZJE_KJZJE", "BQZJE_ZCZJE", "BQZJE_SSJSZJE", "BQZJE_NATZE", "BQZJE_JSZJYHTJE", "LJZJE_KJZJE", "LJZJE_ZCZJE", "LJZJE_SSJSZJE", "LJZJE_NSTZE", "LJEJE_JSZJYHTJE");
            }
        }

        /// <summary>
        /// Same helper as in the other print data set: it adds string columns in order and throws
        /// DuplicateNameException on a repeated name.
        /// </summary>
        private static void AddColumns(DataTable table, params string[] names)
        {
            foreach (string name in names)
                table.Columns.Add(name, typeof(string));
        }
    }
}
