/*
 * Defines, inside a DataSet subclass, nested DataTable types whose constructors each set the table
 * name and add a fixed list of columns. Columns are added by name only, so each column is of type
 * string and values are stored and read back as text. No code here adds these tables to the
 * dataset's Tables collection. A caller creates an instance, fills rows using the shown column
 * names, and binds or adds the table itself. The name passed to each base constructor becomes
 * TableName, and it and the column lists must match whatever reads the table by name.
 */
namespace Mibeto.KJPT.Client.JRQY.PrintWindow
{
    /// <summary>
    /// 打印数据集 dsFinancel：各报表 rdlc 的数据表，调用方按列名填行
    /// </summary>
    public class dsFinancel : System.Data.DataSet
    {
        /// <summary>
        /// Four text columns: Project and Row, then the two value columns BNS and SNS.
        /// </summary>
        public class CWBB2005_SYZQYBDataTable : System.Data.DataTable
        {
            public CWBB2005_SYZQYBDataTable()
                : base("CWBB2005_SYZQYB")
            {
                // Adding a name that is already in the table would throw DuplicateNameException.
                // Each list in this class holds distinct names.
                foreach (string column in new[] { "Project", "Row", "BNS", "SNS" })
                    this.Columns.Add(column);
            }
        }
        /// <summary>
        /// Five columns in the order Program, Row, Data1, Project, JE. The order of Add sets each
        /// column's index, which matters to callers that fill a row by position.
        /// </summary>
        public class DataTable_Common_Column_3DataTable : System.Data.DataTable
        {
            public DataTable_Common_Column_3DataTable()
                : base("DataTable_Common_Column_3")
            {
                foreach (string column in new[] { "Program", "Row", "Data1", "Project", "JE" })
                    this.Columns.Add(column);
            }
        }
        /// <summary>
        /// The RP_CWBB tables all start with Zj and Id, followed by value columns specific to each
        /// table. Here those are Xm, Bns and Sns.
        /// </summary>
        public class DataTable_RP_CWBB_CZBZSRZCBDataTable : System.Data.DataTable
        {
            public DataTable_RP_CWBB_CZBZSRZCBDataTable()
                : base("DataTable_RP_CWBB_CZBZSRZCB")
            {
                foreach (string column in new[] { "Zj", "Id", "Xm", "Bns", "Sns" })
                    this.Columns.Add(column);
            }
        }
        /// <summary>
        /// Zj and Id, then the three value columns L1, L2 and L3.
        /// </summary>
        public class DataTable_RP_CWBB_SRZCDataTable : System.Data.DataTable
        {
            public DataTable_RP_CWBB_SRZCDataTable()
                : base("DataTable_RP_CWBB_SRZC")
            {
                foreach (string column in new[] { "Zj", "Id", "L1", "L2", "L3" })
                    this.Columns.Add(column);
            }
        }
        /// <summary>
        /// Eight columns: Zj and Id, then six value columns.
        /// </summary>
        public class DataTable_RP_CWBB_ZCFZBDataTable : System.Data.DataTable
        {
            public DataTable_RP_CWBB_ZCFZBDataTable()
                : base("DataTable_RP_CWBB_ZCFZB")
            {
                foreach (string column in new[] { "Zj", "Id", "Zc", "Fzhjzc", "Qyqmye", "Qyncye", "Zcqmye", "Zcncye" })
                    this.Columns.Add(column);
            }
        }
        /// <summary>
        /// Same layout as DataTable_Common_Column_3 with a second value column, Data2, after Data1,
        /// giving six columns.
        /// </summary>
        public class FE_FourTableDataTable : System.Data.DataTable
        {
            public FE_FourTableDataTable()
                : base("FE_FourTable")
            {
                foreach (string column in new[] { "Program", "Row", "Data1", "Data2", "Project", "JE" })
                    this.Columns.Add(column);
            }
        }
        /// <summary>
        /// Program1 and Row are followed by two blocks of six columns, suffixed 1 and 2, for
        /// fourteen columns in all.
        /// </summary>
        public class FE_SYZQYBDBTableDataTable : System.Data.DataTable
        {
            public FE_SYZQYBDBTableDataTable()
                : base("FE_SYZQYBDBTable")
            {
                foreach (string column in new[] { "Program1", "Row", "SSZB1", "ZBGJ1", "KCG1", "YYGJ1", "WFPLR1", "SYZQYHJ1", "SSZB2", "ZBGJ2", "KCG2", "YYGJ2", "WFPLR2", "SYZQYHJ2" })
                    this.Columns.Add(column);
            }
        }
        /// <summary>
        /// Same fourteen columns as FE_SYZQYBDBTable plus BNJEQTZHSY and SNJEQTZHSY at the end. A
        /// row filled only with the older columns leaves these two as DBNull.
        /// </summary>
        public class FE_SYZQYBDBTableNEWDataTable : System.Data.DataTable
        {
            public FE_SYZQYBDBTableNEWDataTable()
                : base("FE_SYZQYBDBTableNEW")
            {
                foreach (string column in new[] { "Program1", "Row", "SSZB1", "ZBGJ1", "KCG1", "YYGJ1", "WFPLR1", "SYZQYHJ1", "SSZB2", "ZBGJ2", "KCG2", "YYGJ2", "WFPLR2", "SYZQYHJ2", "BNJEQTZHSY", "SNJEQTZHSY" })
                    this.Columns.Add(column);
            }
        }
        /// <summary>
        /// FE_XJLLB_YBQY_1 and FE_XJLLB_YBQY_2 have identical columns and differ only in table
        /// name, so each can be filled and bound on its own.
        /// </summary>
        public class FE_XJLLB_YBQY_1DataTable : System.Data.DataTable
        {
            public FE_XJLLB_YBQY_1DataTable()
                : base("FE_XJLLB_YBQY_1")
            {
                foreach (string column in new[] { "Program1", "Row1", "Data1", "Data2" })
                    this.Columns.Add(column);
            }
        }
        public class FE_XJLLB_YBQY_2DataTable : System.Data.DataTable
        {
            public FE_XJLLB_YBQY_2DataTable()
                : base("FE_XJLLB_YBQY_2")
            {
                foreach (string column in new[] { "Program1", "Row1", "Data1", "Data2" })
                    this.Columns.Add(column);
            }
        }
        /// <summary>
        /// Two side-by-side groups per row, Program1/Row1/Data1/Data2 and
        /// Program2/Row2/Date3/Data4. Columns are found by exact name, so the third value column is
        /// reached as Date3.
        /// </summary>
        public class FE_ZCFZBTableDataTable : System.Data.DataTable
        {
            public FE_ZCFZBTableDataTable()
                : base("FE_ZCFZBTable")
            {
                foreach (string column in new[] { "Program1", "Row1", "Data1", "Data2", "Program2", "Row2", "Date3", "Data4" })
                    this.Columns.Add(column);
            }
        }
        /// <summary>
        /// Twenty columns: Program and RowNumber, then the same nine names suffixed 1 and again
        /// suffixed 2.
        /// </summary>
        public class OwnerShipChangeTableDataTable : System.Data.DataTable
        {
            public OwnerShipChangeTableDataTable()
                : base("OwnerShipChangeTable")
            {
                foreach (string column in new[] { "Program", "RowNumber", "PaidCapital1", "CapitalReserve1", "TreasuryStock1", "SurplusReserve1", "AverageRiskReserve1", "RetainedEarnings1", "Others1", "MinorityEquity1", "TotalEquities1", "PaidCapital2", "CapitalReserve2", "TreasuryStock2", "SurplusReserve2", "AverageRiskReserve2", "RetainedEarnings2", "Others2", "MinorityEquity2", "TotalEquities2" })
                    this.Columns.Add(column);
            }
        }
        /// <summary>
        /// Eight columns in two groups of four, the value columns prefixed P1_ and P2_.
        /// </summary>
        public class PR_EightColTableDataTable : System.Data.DataTable
        {
            public PR_EightColTableDataTable()
                : base("PR_EightColTable")
            {
                foreach (string column in new[] { "Program1", "RowNumber1", "P1_Data1", "P1_Data2", "Program2", "RowNumber2", "P2_Data1", "P2_Data2" })
                    this.Columns.Add(column);
            }
        }
        /// <summary>
        /// Six columns in two groups of three, each group with a single value column.
        /// </summary>
        public class PR_SexColTableDataTable : System.Data.DataTable
        {
            public PR_SexColTableDataTable()
                : base("PR_SexColTable")
            {
                foreach (string column in new[] { "Program1", "RowNumber1", "P1_Data", "Program2", "RowNumber2", "P2_Data" })
                    this.Columns.Add(column);
            }
        }
    }
}
