/*
 * Builds each print table as a nested DataTable subclass. Its constructor sets TableName and
 * passes the column names to AddColumns, so a table's column order is exactly its argument order.
 * Every column is string-typed, so values read back are text. DT_Hgwspzdkqdb is the only table
 * built on a custom row class, whose SKJE property gives null for a missing value. Several tables
 * get a name but no columns, so callers must add columns before filling rows.
 */
using System.Data;

namespace Mibeto.KJPT.Client.ZZS.PrintWindow {
    // The typed tables of dsPrintVAT (the generated part of the DataSet is not in the sources): each table has
    // the columns the print code writes, by name or by position; the report data sources bind to them.
    public partial class dsPrintVAT {
        /// <summary>
        /// Each private field has the type of one nested table class below and is named table plus
        /// that class's TableName, for example tableVATDoc5DataTable for VATDoc5DataTable.
        /// </summary>
        private VATDoc2_1DataTable tableVATDoc2_1;
        private VATDoc2_2DataTable tableVATDoc2_2;
        private VATDoc2_3DataTable tableVATDoc2_3;
        private VATDoc2_4DataTable tableVATDoc2_4;
        private VATDoc3DataTable tableVATDoc3;
        private DT_CpygxcqkmxbDataTable tableDT_Cpygxcqkmxb;
        private DT_GdzcjxsdcqkbDataTable tableDT_Gdzcjxsdcqkb;
        private DT_ZzsysfpdkqdbDataTable tableDT_Zzsysfpdkqdb;
        private DT_Zzsnssbb4DataTable tableDT_Zzsnssbb4;
        private DT_Zzsynsedjqdb_1DataTable tableDT_Zzsynsedjqdb_1;
        private DT_Zzsynsedjqdb_2DataTable tableDT_Zzsynsedjqdb_2;
        private DT_Zzsynsedjqdb_3DataTable tableDT_Zzsynsedjqdb_3;
        private DT_HgwspzdkqdbDataTable tableDT_Hgwspzdkqdb;
        private PR_EightColTableDataTable tablePR_EightColTable;
        private PR_FourColTableDataTable tablePR_FourColTable;
        private PR_SexColTableDataTable tablePR_SexColTable;
        private OwnerShipChangeTableDataTable tableOwnerShipChangeTable;
        private DT_BFCPXSTJBDataTable tableDT_BFCPXSTJB;
        private DataTableVAT_ZBDataTable tableDataTableVAT_ZB;
        private PR_DXQYFZJGZZSHZNSXXCDD_YJNZZSDataTable tablePR_DXQYFZJGZZSHZNSXXCDD_YJNZZS;
        private PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQKDataTable tablePR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQK;
        private PR_HZNQYZZSFPB_FZJGXSSRQKDataTable tablePR_HZNQYZZSFPB_FZJGXSSRQK;
        private PR_HZNQYZZSFPB_ZJGXXDataTable tablePR_HZNQYZZSFPB_ZJGXX;
        private VATDoc5DataTableDataTable tableVATDoc5DataTable;
        private PR_TLJSJJNSSBBDataTable tablePR_TLJSJJNSSBB;
        private PR_XGM_ZZSYJSKBDataTable tablePR_XGM_ZZSYJSKB;
        private VATYGZSFFXMXBDataTable tableVATYGZSFFXMXB;
        private DataTable2015_ZZS_JMSSBBDataTable tableDataTable2015_ZZS_JMSSBB;
        private DT_TLYSQYFZHZSXXCDD_LIST2DataTable tableDT_TLYSQYFZHZSXXCDD_LIST2;
        private DT_TLYSQYFZHZSXXCDD_LIST1DataTable tableDT_TLYSQYFZHZSXXCDD_LIST1;
        private DT_TLYSQYFZHZSXXCDD_TITLEDataTable tableDT_TLYSQYFZHZSXXCDD_TITLE;
        private DT_YZQYFZJGNSXXCDD_LIST1DataTable tableDT_YZQYFZJGNSXXCDD_LIST1;
        private DT_YZQYFZJGNSXXCDD_LIST2DataTable tableDT_YZQYFZJGNSXXCDD_LIST2;
        private DT_YZQYFZJGNSXXCDD_TITLEDataTable tableDT_YZQYFZJGNSXXCDD_TITLE;
        private DT_DLQYZZSXXSEJXSECDD_TITLEDataTable tableDT_DLQYZZSXXSEJXSECDD_TITLE;
        private DT_DLQYZZSXXSEJXSECDD_LIST1DataTable tableDT_DLQYZZSXXSEJXSECDD_LIST1;
        private DT_DLQYZZSXXSEJXSECDD_LIST2DataTable tableDT_DLQYZZSXXSEJXSECDD_LIST2;
        private DT_DLQYZZSXXSEJXSECDD_LIST3DataTable tableDT_DLQYZZSXXSEJXSECDD_LIST3;
        private DT_YZQYFZJGNSXXCDD_LIST11DataTable tableDT_YZQYFZJGNSXXCDD_LIST11;
        private DT_HZNSCDD_LIST1DataTable tableDT_HZNSCDD_LIST1;
        private DT_HZNSCDD_LIST2DataTable tableDT_HZNSCDD_LIST2;
        private DT_HZNSCDD_TITLEDataTable tableDT_HZNSCDD_TITLE;
        private DT_HKYSQYFZCDD_LIST1DataTable tableDT_HKYSQYFZCDD_LIST1;
        private DT_HKYSQYFZCDD_LIST2DataTable tableDT_HKYSQYFZCDD_LIST2;
        private DT_HKYSQYFZCDD_TITLEDataTable tableDT_HKYSQYFZCDD_TITLE;
        private VAT_Small_ZBDataTable tableVAT_Small_ZB;
        private VAT_Small_FB1DataTable tableVAT_Small_FB1;
        private VAT_Small_JMSSBMX_JSXMDataTable tableVAT_Small_JMSSBMX_JSXM;
        private VAT_Small_JMSSBMX_MSXMDataTable tableVAT_Small_JMSSBMX_MSXM;
        private VAT_SMALL_ZBTESTDataTable tableVAT_SMALL_ZBTEST;
        private VAT_SMAll_FB1TESTDataTable tableVAT_SMAll_FB1TEST;
        private VAT_SMAll_JMSSBMXB_JSXMTESTDataTable tableVAT_SMAll_JMSSBMXB_JSXMTEST;
        private PR_HZNQYZZSFPB_ZJGXX1DataTable tablePR_HZNQYZZSFPB_ZJGXX1;
        private NullDataDataTable tableNullData;
        private DS_ReportVAT_1_201604DataTable tableDS_ReportVAT_1_201604;
        private DT_VAT_NCP_ZBDataTable tableDT_VAT_NCP_ZB;
        private DT_VAT_NCP_FB2DataTable tableDT_VAT_NCP_FB2;
        private DT_VAT_NCP_FB3DataTable tableDT_VAT_NCP_FB3;
        private DT_VAT_NCP_FB4DataTable tableDT_VAT_NCP_FB4;
        private DT_VAT_NCP_FB1DataTable tableDT_VAT_NCP_FB1;
        private VATDoc3_2018DataTableDataTable tableVATDoc3_2018DataTable;

        /// <summary>
        /// Adds each name in order with DataColumnCollection.Add(string), which creates a string
        /// column, so a column's index equals its argument position; in DT_BFCPXSTJB, XM is 0 and
        /// XSE is 3. Repeating a name within one table throws DuplicateNameException. The nested
        /// classes can call this private helper because nested types see their container's private
        /// members.
        /// </summary>
        private static void AddColumns(DataTable table, params string[] names) {
            foreach (string name in names) {
                table.Columns.Add(name);
            }
        }

        public class DS_ReportVAT_1_201604DataTable : DataTable {
            /// <summary>
            /// Has a name but no columns. Reading row["X"] before a column X is added throws
            /// ArgumentException, so whoever fills it must add columns first.
            /// </summary>
            public DS_ReportVAT_1_201604DataTable() { this.TableName = "DS_ReportVAT_1_201604"; }
            /// <summary>
            /// InitVars is empty in every table here, because no table caches DataColumn fields;
            /// calling it has no effect.
            /// </summary>
            internal void InitVars() { }
        }

        public class DT_BFCPXSTJBDataTable : DataTable {
            /// <summary>
            /// A new row's ItemArray order is XM, HC, XSSL, XSE.
            /// </summary>
            public DT_BFCPXSTJBDataTable() { this.TableName = "DT_BFCPXSTJB"; AddColumns(this, "XM", "HC", "XSSL", "XSE"); }
            internal void InitVars() { }
        }

        public class DT_CpygxcqkmxbDataTable : DataTable {
            /// <summary>
            /// YPXH is index 0 and DataColumnN is index N; for example, DataColumn5 is index 5 and
            /// DataColumn18 is the last, index 18.
            /// </summary>
            public DT_CpygxcqkmxbDataTable() { this.TableName = "DT_Cpygxcqkmxb"; AddColumns(this, "YPXH", "DataColumn1", "DataColumn2", "DataColumn3", "DataColumn4", "DataColumn5", "DataColumn6", "DataColumn7", "DataColumn8", "DataColumn9", "DataColumn10", "DataColumn11", "DataColumn12", "DataColumn13", "DataColumn14", "DataColumn15", "DataColumn16", "DataColumn17", "DataColumn18"); }
            internal void InitVars() { }
        }

        public class DT_DLQYZZSXXSEJXSECDD_LIST1DataTable : DataTable {
            /// <summary>
            /// The three DLQYZZSXXSEJXSECDD list tables put ID at different positions: index 6
            /// here, 3 in LIST2 and 4 in LIST3. Copying rows between them by position would
            /// misplace it.
            /// </summary>
            public DT_DLQYZZSXXSEJXSECDD_LIST1DataTable() { this.TableName = "DT_DLQYZZSXXSEJXSECDD_LIST1"; AddColumns(this, "BZSDJWFY", "DESLFYZL", "DJ", "SDSR", "XSDL", "YSJWFY", "ID"); }
            internal void InitVars() { }
        }

        public class DT_DLQYZZSXXSEJXSECDD_LIST2DataTable : DataTable {
            public DT_DLQYZZSXXSEJXSECDD_LIST2DataTable() { this.TableName = "DT_DLQYZZSXXSEJXSECDD_LIST2"; AddColumns(this, "BQFSJX", "BQSJDKJX", "FZCSS", "ID", "MSHWY", "ZR"); }
            internal void InitVars() { }
        }

        public class DT_DLQYZZSXXSEJXSECDD_LIST3DataTable : DataTable {
            public DT_DLQYZZSXXSEJXSECDD_LIST3DataTable() { this.TableName = "DT_DLQYZZSXXSEJXSECDD_LIST3"; AddColumns(this, "BNLJJNZZS", "BQQJZZS", "BQYJZZS", "BQYJZZSHBCSK", "ID"); }
            internal void InitVars() { }
        }

        public class DT_DLQYZZSXXSEJXSECDD_TITLEDataTable : DataTable {
            /// <summary>
            /// Holds header fields only; unlike the three list tables with the same prefix, it has
            /// no ID column.
            /// </summary>
            public DT_DLQYZZSXXSEJXSECDD_TITLEDataTable() { this.TableName = "DT_DLQYZZSXXSEJXSECDD_TITLE"; AddColumns(this, "NSRDJH", "SSDLJT", "NSRMC", "FDDBRXM", "YYDZ", "DHHM", "QYLX", "KHYHJZH"); }
            internal void InitVars() { }
        }

        public class DT_GdzcjxsdcqkbDataTable : DataTable {
            /// <summary>
            /// ProjectName and NowMoney match columns of the same names in VATDoc3, so those two
            /// values can be copied across by name.
            /// </summary>
            public DT_GdzcjxsdcqkbDataTable() { this.TableName = "DT_Gdzcjxsdcqkb"; AddColumns(this, "ProjectName", "NowMoney", "TotalMoney"); }
            internal void InitVars() { }
        }

        public class DT_HKYSQYFZCDD_LIST1DataTable : DataTable {
            /// <summary>
            /// BZ sits at index 1 here but at index 0 in the LIST2 table with the same prefix.
            /// </summary>
            public DT_HKYSQYFZCDD_LIST1DataTable() { this.TableName = "DT_HKYSQYFZCDD_LIST1"; AddColumns(this, "BJSE", "BZ", "XSE", "YJSK", "YZL", "ZSXM"); }
            internal void InitVars() { }
        }

        public class DT_HKYSQYFZCDD_LIST2DataTable : DataTable {
            /// <summary>
            /// Carries the same kinds of fields as DT_TLYSQYFZHZSXXCDD_LIST2, but with BZ first and
            /// FPDM instead of FPDMJJKSHM, so rows differ between the two both by name and by
            /// position.
            /// </summary>
            public DT_HKYSQYFZCDD_LIST2DataTable() { this.TableName = "DT_HKYSQYFZCDD_LIST2"; AddColumns(this, "BZ", "FPDM", "JE", "JXSE", "RZJHYF"); }
            internal void InitVars() { }
        }

        public class DT_HKYSQYFZCDD_TITLEDataTable : DataTable {
            /// <summary>
            /// Name-only like DS_ReportVAT_1_201604; header values need columns added first.
            /// </summary>
            public DT_HKYSQYFZCDD_TITLEDataTable() { this.TableName = "DT_HKYSQYFZCDD_TITLE"; }
            internal void InitVars() { }
        }

        public class DT_HZNSCDD_LIST1DataTable : DataTable {
            /// <summary>
            /// ID is index 0 here, while DT_HZNSCDD_LIST2 has XH first and ID last, at index 7.
            /// </summary>
            public DT_HZNSCDD_LIST1DataTable() { this.TableName = "DT_HZNSCDD_LIST1"; AddColumns(this, "ID", "FPSK", "YJSK", "YNSE", "YSXM", "YSXSSR", "YZL"); }
            internal void InitVars() { }
        }

        public class DT_HZNSCDD_LIST2DataTable : DataTable {
            public DT_HZNSCDD_LIST2DataTable() { this.TableName = "DT_HZNSCDD_LIST2"; AddColumns(this, "XH", "BQFSJX", "BQSJDKE", "FZCSS", "MSHWY", "QT", "XJ", "ID"); }
            internal void InitVars() { }
        }

        public class DT_HZNSCDD_TITLEDataTable : DataTable {
            /// <summary>
            /// Unlike the title tables of the HKYSQYFZCDD, TLYSQYFZHZSXXCDD and YZQYFZJGNSXXCDD
            /// groups, this one arrives with its nine header columns already added.
            /// </summary>
            public DT_HZNSCDD_TITLEDataTable() { this.TableName = "DT_HZNSCDD_TITLE"; AddColumns(this, "NSRSBH", "NSRMC", "FDDBRXM", "LXDH", "YYDZ", "KHYH", "YHZH", "BSRY", "DHHMBS"); }
            internal void InitVars() { }
        }

        /// <summary>
        /// Deriving from TypedTableBase over the custom row class lets callers enumerate the table
        /// directly as DT_HgwspzdkqdbRow values, for example in LINQ, without a Cast step.
        /// </summary>
        public class DT_HgwspzdkqdbDataTable : TypedTableBase<DT_HgwspzdkqdbRow> {
            /// <summary>
            /// SKJE is index 4, the column the row class reads.
            /// </summary>
            public DT_HgwspzdkqdbDataTable() { this.TableName = "DT_Hgwspzdkqdb"; AddColumns(this, "JKSHM", "KAHM", "KAMC", "TFRQ", "SKJE", "BZ", "XH", "JZJTBJ"); }
            internal void InitVars() { }
            /// <summary>
            /// Tells the DataTable machinery which row class this table holds.
            /// </summary>
            protected override System.Type GetRowType() { return typeof(DT_HgwspzdkqdbRow); }
            /// <summary>
            /// NewRow and row loading build rows through this override, so every row in the table
            /// can be cast to DT_HgwspzdkqdbRow. A plain DataRow here would make such a cast throw
            /// InvalidCastException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DT_HgwspzdkqdbRow(builder); }
        }

        public class DT_TLYSQYFZHZSXXCDD_LIST1DataTable : DataTable {
            /// <summary>
            /// ZSXM is index 0 here but index 8, the last, in DT_YZQYFZJGNSXXCDD_LIST1, although
            /// both tables carry XSE, YZL, CBXSE and CBSE.
            /// </summary>
            public DT_TLYSQYFZHZSXXCDD_LIST1DataTable() { this.TableName = "DT_TLYSQYFZHZSXXCDD_LIST1"; AddColumns(this, "ZSXM", "XSE", "YZL", "YJSE", "CBXSE", "SL", "CBSE", "TLJSJJ"); }
            internal void InitVars() { }
        }

        public class DT_TLYSQYFZHZSXXCDD_LIST2DataTable : DataTable {
            public DT_TLYSQYFZHZSXXCDD_LIST2DataTable() { this.TableName = "DT_TLYSQYFZHZSXXCDD_LIST2"; AddColumns(this, "FPDMJJKSHM", "JE", "JXSE", "RZJHYF", "BZ"); }
            internal void InitVars() { }
        }

        public class DT_TLYSQYFZHZSXXCDD_TITLEDataTable : DataTable {
            /// <summary>
            /// Name-only; the TLYSQYFZHZSXXCDD list tables have columns, but this title table gets
            /// none here.
            /// </summary>
            public DT_TLYSQYFZHZSXXCDD_TITLEDataTable() { this.TableName = "DT_TLYSQYFZHZSXXCDD_TITLE"; }
            internal void InitVars() { }
        }

        public class DT_VAT_NCP_FB1DataTable : DataTable {
            /// <summary>
            /// After XH, CPMC and HYNCPMC, column Ln sits at index n+2, so L1 is 3 and L9 is 11.
            /// DT_VAT_NCP_FB4 uses the same layout up to L8 at index 10.
            /// </summary>
            public DT_VAT_NCP_FB1DataTable() { this.TableName = "DT_VAT_NCP_FB1"; AddColumns(this, "XH", "CPMC", "HYNCPMC", "L1", "L2", "L3", "L4", "L5", "L6", "L7", "L8", "L9"); }
            internal void InitVars() { }
        }

        public class DT_VAT_NCP_FB2DataTable : DataTable {
            /// <summary>
            /// With no HYNCPMC column, Ln sits at index n+1, so L4 is index 5; DT_VAT_NCP_FB3
            /// follows the same rule up to L11 at index 12.
            /// </summary>
            public DT_VAT_NCP_FB2DataTable() { this.TableName = "DT_VAT_NCP_FB2"; AddColumns(this, "XH", "CPMC", "L1", "L2", "L3", "L4"); }
            internal void InitVars() { }
        }

        public class DT_VAT_NCP_FB3DataTable : DataTable {
            public DT_VAT_NCP_FB3DataTable() { this.TableName = "DT_VAT_NCP_FB3"; AddColumns(this, "XH", "CPMC", "L1", "L2", "L3", "L4", "L5", "L6", "L7", "L8", "L9", "L10", "L11"); }
            internal void InitVars() { }
        }

        public class DT_VAT_NCP_FB4DataTable : DataTable {
            public DT_VAT_NCP_FB4DataTable() { this.TableName = "DT_VAT_NCP_FB4"; AddColumns(this, "XH", "CPMC", "HYNCPMC", "L1", "L2", "L3", "L4", "L5", "L6", "L7", "L8"); }
            internal void InitVars() { }
        }

        public class DT_VAT_NCP_ZBDataTable : DataTable {
            /// <summary>
            /// The main NCP table uses XH, HDFF, SE and BZ instead of numbered L columns.
            /// </summary>
            public DT_VAT_NCP_ZBDataTable() { this.TableName = "DT_VAT_NCP_ZB"; AddColumns(this, "XH", "HDFF", "SE", "BZ"); }
            internal void InitVars() { }
        }

        public class DT_YZQYFZJGNSXXCDD_LIST11DataTable : DataTable {
            /// <summary>
            /// Starts with no columns, unlike DT_YZQYFZJGNSXXCDD_LIST1, which gets nine.
            /// </summary>
            public DT_YZQYFZJGNSXXCDD_LIST11DataTable() { this.TableName = "DT_YZQYFZJGNSXXCDD_LIST11"; }
            internal void InitVars() { }
        }

        public class DT_YZQYFZJGNSXXCDD_LIST1DataTable : DataTable {
            public DT_YZQYFZJGNSXXCDD_LIST1DataTable() { this.TableName = "DT_YZQYFZJGNSXXCDD_LIST1"; AddColumns(this, "XSE", "YDK", "YZL", "YJSE", "CBXSE", "SYSL", "CBSE", "BZ", "ZSXM"); }
            internal void InitVars() { }
        }

        public class DT_YZQYFZJGNSXXCDD_LIST2DataTable : DataTable {
            /// <summary>
            /// PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQK has the same columns plus SKSBJJSFWF at index 4,
            /// which moves RZJHYF from index 4 to 5 and BZ from 5 to 6.
            /// </summary>
            public DT_YZQYFZJGNSXXCDD_LIST2DataTable() { this.TableName = "DT_YZQYFZJGNSXXCDD_LIST2"; AddColumns(this, "XH", "PZZL", "JE", "JXSE", "RZJHYF", "BZ"); }
            internal void InitVars() { }
        }

        public class DT_YZQYFZJGNSXXCDD_TITLEDataTable : DataTable {
            public DT_YZQYFZJGNSXXCDD_TITLEDataTable() { this.TableName = "DT_YZQYFZJGNSXXCDD_TITLE"; }
            internal void InitVars() { }
        }

        public class DT_Zzsnssbb4DataTable : DataTable {
            /// <summary>
            /// Like VATDoc3, this table has seven columns. StartMoney, NowMoney, NowReduceMoney and
            /// EndMoney sit at the same indexes (2, 3, 4 and 6) in both, so they line up by name
            /// and by position.
            /// </summary>
            public DT_Zzsnssbb4DataTable() { this.TableName = "DT_Zzsnssbb4"; AddColumns(this, "Number", "Project", "StartMoney", "NowMoney", "NowReduceMoney", "NowRealReduceMoney", "EndMoney"); }
            internal void InitVars() { }
        }

        public class DT_Zzsynsedjqdb_1DataTable : DataTable {
            /// <summary>
            /// Four PeopleMsg columns, PeopleMsg1 to PeopleMsg4, at indexes 0 to 3.
            /// </summary>
            public DT_Zzsynsedjqdb_1DataTable() { this.TableName = "DT_Zzsynsedjqdb_1"; AddColumns(this, "PeopleMsg1", "PeopleMsg2", "PeopleMsg3", "PeopleMsg4"); }
            internal void InitVars() { }
        }

        public class DT_Zzsynsedjqdb_2DataTable : DataTable {
            public DT_Zzsynsedjqdb_2DataTable() { this.TableName = "DT_Zzsynsedjqdb_2"; AddColumns(this, "Category", "TaxCode", "TaxNumber", "Content", "TotalMoney", "Date"); }
            internal void InitVars() { }
        }

        public class DT_Zzsynsedjqdb_3DataTable : DataTable {
            /// <summary>
            /// NowReduceMoney at index 0 and NowReduceMoney2 at index 3 are separate columns.
            /// </summary>
            public DT_Zzsynsedjqdb_3DataTable() { this.TableName = "DT_Zzsynsedjqdb_3"; AddColumns(this, "NowReduceMoney", "LastReduceMonry", "Total", "NowReduceMoney2", "NowNotReduceMoney"); }
            internal void InitVars() { }
        }

        public class DT_ZzsysfpdkqdbDataTable : DataTable {
            /// <summary>
            /// Fourteen columns from XH at index 0 to BJ at index 13; JXSE is index 12.
            /// </summary>
            public DT_ZzsysfpdkqdbDataTable() { this.TableName = "DT_Zzsysfpdkqdb"; AddColumns(this, "XH", "FPZL", "FPDM", "FPHM", "KPRQ", "YSDWMC", "YSDWNSRSBH", "SWJMC", "SWJDM", "FPFS", "YFJE", "DKJE", "JXSE", "BJ"); }
            internal void InitVars() { }
        }

        public class DataTable2015_ZZS_JMSSBBDataTable : DataTable {
            /// <summary>
            /// After Project and Row, JEn sits at index n+1, so JE5 is index 6.
            /// </summary>
            public DataTable2015_ZZS_JMSSBBDataTable() { this.TableName = "DataTable2015_ZZS_JMSSBB"; AddColumns(this, "Project", "Row", "JE1", "JE2", "JE3", "JE4", "JE5"); }
            internal void InitVars() { }
        }

        public class DataTableVAT_ZBDataTable : DataTable {
            /// <summary>
            /// XM_2 is index 0 and XM_1 is the last, index 7, so the position does not follow the
            /// suffix; ID is index 1.
            /// </summary>
            public DataTableVAT_ZBDataTable() { this.TableName = "DataTableVAT_ZB"; AddColumns(this, "XM_2", "ID", "HC", "JE_1", "JE_2", "JE_3", "JE_4", "XM_1"); }
            internal void InitVars() { }
        }

        public class NullDataDataTable : DataTable {
            /// <summary>
            /// Carries only an ID column.
            /// </summary>
            public NullDataDataTable() { this.TableName = "NullData"; AddColumns(this, "ID"); }
            internal void InitVars() { }
        }

        public class OwnerShipChangeTableDataTable : DataTable {
            /// <summary>
            /// Name-only; columns must be added before rows can take values.
            /// </summary>
            public OwnerShipChangeTableDataTable() { this.TableName = "OwnerShipChangeTable"; }
            internal void InitVars() { }
        }

        public class PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQKDataTable : DataTable {
            public PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQKDataTable() { this.TableName = "PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQK"; AddColumns(this, "XH", "PZZL", "JE", "JXSE", "SKSBJJSFWF", "RZJHYF", "BZ"); }
            internal void InitVars() { }
        }

        public class PR_DXQYFZJGZZSHZNSXXCDD_YJNZZSDataTable : DataTable {
            /// <summary>
            /// Shares the run YZL, YJSE, CBXSE, SYSL, CBSE, BZ with DT_YZQYFZJGNSXXCDD_LIST1, at
            /// indexes 3 to 8 here and 2 to 7 there.
            /// </summary>
            public PR_DXQYFZJGZZSHZNSXXCDD_YJNZZSDataTable() { this.TableName = "PR_DXQYFZJGZZSHZNSXXCDD_YJNZZS"; AddColumns(this, "XM", "XSE", "YSE", "YZL", "YJSE", "CBXSE", "SYSL", "CBSE", "BZ"); }
            internal void InitVars() { }
        }

        public class PR_EightColTableDataTable : DataTable {
            /// <summary>
            /// Name-only, like the four- and six-column print tables below; a caller supplies the
            /// columns.
            /// </summary>
            public PR_EightColTableDataTable() { this.TableName = "PR_EightColTable"; }
            internal void InitVars() { }
        }

        public class PR_FourColTableDataTable : DataTable {
            public PR_FourColTableDataTable() { this.TableName = "PR_FourColTable"; }
            internal void InitVars() { }
        }

        public class PR_HZNQYZZSFPB_FZJGXSSRQKDataTable : DataTable {
            /// <summary>
            /// After XH, NSRSBH and NSRMC come four groups of XSSR, FPBL and FPSE. Group g
            /// (counting from 0) starts at index 3+3g; FZJGYSFW_FPSE is group 2, offset 2, so its
            /// index is 11.
            /// </summary>
            public PR_HZNQYZZSFPB_FZJGXSSRQKDataTable() { this.TableName = "PR_HZNQYZZSFPB_FZJGXSSRQK"; AddColumns(this, "XH", "NSRSBH", "NSRMC", "FZJGYBHWJLW_XSSR", "FZJGYBHWJLW_FPBL", "FZJGYBHWJLW_FPSE", "FZJGYBHWJLWJZJT_XSSR", "FZJGYBHWJLWJZJT_FPBL", "FZJGYBHWJLWJZJT_FPSE", "FZJGYSFW_XSSR", "FZJGYSFW_FPBL", "FZJGYSFW_FPSE", "FZJGYSFWJZJT_XSSR", "FZJGYSFWJZJT_FPBL", "FZJGYSFWJZJT_FPSE"); }
            internal void InitVars() { }
        }

        public class PR_HZNQYZZSFPB_ZJGXX1DataTable : DataTable {
            /// <summary>
            /// Both names are empty, and DataColumnCollection gives such columns generated default
            /// names (Column1, Column2, …). Code therefore reaches them by index 0 and 1.
            /// </summary>
            public PR_HZNQYZZSFPB_ZJGXX1DataTable() { this.TableName = "PR_HZNQYZZSFPB_ZJGXX1"; AddColumns(this, "", ""); }
            internal void InitVars() { }
        }

        public class PR_HZNQYZZSFPB_ZJGXXDataTable : DataTable {
            /// <summary>
            /// The same default naming applies to all six columns, which are reached by index 0 to
            /// 5.
            /// </summary>
            public PR_HZNQYZZSFPB_ZJGXXDataTable() { this.TableName = "PR_HZNQYZZSFPB_ZJGXX"; AddColumns(this, "", "", "", "", "", ""); }
            internal void InitVars() { }
        }

        public class PR_SexColTableDataTable : DataTable {
            public PR_SexColTableDataTable() { this.TableName = "PR_SexColTable"; }
            internal void InitVars() { }
        }

        public class PR_TLJSJJNSSBBDataTable : DataTable {
            /// <summary>
            /// Three columns: XM, then DQSBS and BNSBLJS.
            /// </summary>
            public PR_TLJSJJNSSBBDataTable() { this.TableName = "PR_TLJSJJNSSBB"; AddColumns(this, "XM", "DQSBS", "BNSBLJS"); }
            internal void InitVars() { }
        }

        public class PR_XGM_ZZSYJSKBDataTable : DataTable {
            /// <summary>
            /// LC is index 1; the amounts XSE, CKJE, YZL and YZSE follow at 2 to 5.
            /// </summary>
            public PR_XGM_ZZSYJSKBDataTable() { this.TableName = "PR_XGM_ZZSYJSKB"; AddColumns(this, "XM", "LC", "XSE", "CKJE", "YZL", "YZSE"); }
            internal void InitVars() { }
        }

        public class VATDoc2_1DataTable : DataTable {
            /// <summary>
            /// Has the same five columns in the same order as VATDoc2_3 and VATDoc2_4, so rows copy
            /// between these three by name or by position.
            /// </summary>
            public VATDoc2_1DataTable() { this.TableName = "VATDoc2_1"; AddColumns(this, "ProjectName", "BarTime", "AdditionCopy", "TheAmount", "TaxMoney"); }
            internal void InitVars() { }
        }

        public class VATDoc2_2DataTable : DataTable {
            /// <summary>
            /// Drops AdditionCopy and TheAmount, so TaxMoney moves from index 4 to index 2 compared
            /// with the other VATDoc2 tables.
            /// </summary>
            public VATDoc2_2DataTable() { this.TableName = "VATDoc2_2"; AddColumns(this, "ProjectName", "BarTime", "TaxMoney"); }
            internal void InitVars() { }
        }

        public class VATDoc2_3DataTable : DataTable {
            public VATDoc2_3DataTable() { this.TableName = "VATDoc2_3"; AddColumns(this, "ProjectName", "BarTime", "AdditionCopy", "TheAmount", "TaxMoney"); }
            internal void InitVars() { }
        }

        public class VATDoc2_4DataTable : DataTable {
            public VATDoc2_4DataTable() { this.TableName = "VATDoc2_4"; AddColumns(this, "ProjectName", "BarTime", "AdditionCopy", "TheAmount", "TaxMoney"); }
            internal void InitVars() { }
        }

        public class VATDoc3DataTable : DataTable {
            /// <summary>
            /// NoTaxMoney at index 1 is the column DT_Zzsnssbb4 lacks; it has Project there
            /// instead.
            /// </summary>
            public VATDoc3DataTable() { this.TableName = "VATDoc3"; AddColumns(this, "ProjectName", "NoTaxMoney", "StartMoney", "NowMoney", "NowReduceMoney", "NowActualMoney", "EndMoney"); }
            internal void InitVars() { }
        }

        public class VATDoc3_2018DataTableDataTable : DataTable {
            /// <summary>
            /// Ln sits at index n-1, so L8 is index 7.
            /// </summary>
            public VATDoc3_2018DataTableDataTable() { this.TableName = "VATDoc3_2018DataTable"; AddColumns(this, "L1", "L2", "L3", "L4", "L5", "L6", "L7", "L8"); }
            internal void InitVars() { }
        }

        public class VATDoc5DataTableDataTable : DataTable {
            /// <summary>
            /// ITEMn sits at index n-1, so ITEM6 is index 5.
            /// </summary>
            public VATDoc5DataTableDataTable() { this.TableName = "VATDoc5DataTable"; AddColumns(this, "ITEM1", "ITEM2", "ITEM3", "ITEM4", "ITEM5", "ITEM6"); }
            internal void InitVars() { }
        }

        public class VATYGZSFFXMXBDataTable : DataTable {
            /// <summary>
            /// Three leading columns are followed by seven ZZS_ columns at indexes 3 to 9 and seven
            /// YYS_ columns at 10 to 16.
            /// </summary>
            public VATYGZSFFXMXBDataTable() { this.TableName = "VATYGZSFFXMXB"; AddColumns(this, "YSXMMCJDM", "ZZSSLJYZL", "YYSSL", "ZZS_BHSXSE", "ZZS_XXSE", "ZZS_JSHJ", "ZZS_FWBDC", "ZZS_KCH_HSXSE", "ZZS_KCH_XXSE", "ZZS_ZZSYNSE", "YYS_QCYE", "YYS_BQFSE", "YYS_BQYKCJE", "YYS_BQSJKCJE", "YYS_BQYE", "YYS_YSYYE", "YYS_YYSYNSE"); }
            internal void InitVars() { }
        }

        public class VAT_SMALL_ZBTESTDataTable : DataTable {
            /// <summary>
            /// XM1, XM2 and LC match VAT_Small_ZB, but the four amount columns have different names
            /// here, so rows copy between the two tables by position only.
            /// </summary>
            public VAT_SMALL_ZBTESTDataTable() { this.TableName = "VAT_SMALL_ZBTEST"; AddColumns(this, "XM1", "XM2", "LC", "BQHWJLW", "BQBDCHWXZC", "BNHWJLW", "BNBDCHWXZC"); }
            internal void InitVars() { }
        }

        public class VAT_SMAll_FB1TESTDataTable : DataTable {
            /// <summary>
            /// The columns are identical in name and order to VAT_Small_FB1, so rows copy between
            /// the two tables either way.
            /// </summary>
            public VAT_SMAll_FB1TESTDataTable() { this.TableName = "VAT_SMAll_FB1TEST"; AddColumns(this, "MX1_QCYE", "MX1_BQFSE", "MX1_BQKCE", "MX1_QMYE", "MX2_QBHSSR", "MX2_BQKCE", "MX2_HSXSE", "MX2_BHSXSE", "MX3_QCYE", "MX3_BQFSE", "MX3_BQKCE", "MX3_QMYE", "MX4_QBHSSR", "MX4_BQKCE", "MX4_HSXSE", "MX4_BHSXSE"); }
            internal void InitVars() { }
        }

        public class VAT_SMAll_JMSSBMXB_JSXMTESTDataTable : DataTable {
            /// <summary>
            /// Eight columns, with LC at index 2. This layout differs from VAT_Small_JMSSBMX_JSXM,
            /// which has seven columns with LC at index 1.
            /// </summary>
            public VAT_SMAll_JMSSBMXB_JSXMTESTDataTable() { this.TableName = "VAT_SMAll_JMSSBMXB_JSXMTEST"; AddColumns(this, "JSXZDM", "JSXZMC", "LC", "QCYE", "BQFSE", "BQYDJSE", "BQSJDJSE", "QMYE"); }
            internal void InitVars() { }
        }

        public class VAT_Small_FB1DataTable : DataTable {
            public VAT_Small_FB1DataTable() { this.TableName = "VAT_Small_FB1"; AddColumns(this, "MX1_QCYE", "MX1_BQFSE", "MX1_BQKCE", "MX1_QMYE", "MX2_QBHSSR", "MX2_BQKCE", "MX2_HSXSE", "MX2_BHSXSE", "MX3_QCYE", "MX3_BQFSE", "MX3_BQKCE", "MX3_QMYE", "MX4_QBHSSR", "MX4_BQKCE", "MX4_HSXSE", "MX4_BHSXSE"); }
            internal void InitVars() { }
        }

        public class VAT_Small_JMSSBMX_JSXMDataTable : DataTable {
            /// <summary>
            /// The columns are identical to VAT_Small_JMSSBMX_MSXM, DMJMC and LC followed by
            /// Column1 to Column5, so one fill routine can serve both.
            /// </summary>
            public VAT_Small_JMSSBMX_JSXMDataTable() { this.TableName = "VAT_Small_JMSSBMX_JSXM"; AddColumns(this, "DMJMC", "LC", "Column1", "Column2", "Column3", "Column4", "Column5"); }
            internal void InitVars() { }
        }

        public class VAT_Small_JMSSBMX_MSXMDataTable : DataTable {
            public VAT_Small_JMSSBMX_MSXMDataTable() { this.TableName = "VAT_Small_JMSSBMX_MSXM"; AddColumns(this, "DMJMC", "LC", "Column1", "Column2", "Column3", "Column4", "Column5"); }
            internal void InitVars() { }
        }

        public class VAT_Small_ZBDataTable : DataTable {
            /// <summary>
            /// The four amount columns at indexes 3 to 6 carry the BQS_ and BNLJ_ prefixes.
            /// </summary>
            public VAT_Small_ZBDataTable() { this.TableName = "VAT_Small_ZB"; AddColumns(this, "XM1", "XM2", "LC", "BQS_HWJLW", "BQS_FWBDCHWXZC", "BNLJ_HWJLW", "BNLJ_FWBDCHWXZC"); }
            internal void InitVars() { }
        }

        public class DT_HgwspzdkqdbRow : DataRow {
            /// <summary>
            /// Only DT_HgwspzdkqdbDataTable creates these rows, through its NewRowFromBuilder
            /// override.
            /// </summary>
            internal DT_HgwspzdkqdbRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Returns null for a DBNull cell and the value's text otherwise, so an unset SKJE
            /// gives null and a value 12.50 gives "12.50".
            /// </summary>
            public string SKJE { get { return this.IsNull("SKJE") ? null : this["SKJE"].ToString(); } }
        }
    }
}
