/*
 * Declares the typed tables of the dsAnnualIncomeTax data set and keeps references to eight of
 * them. Most nested classes have a public constructor that sets a fixed table name and appends
 * string columns in array order, and every one has an internal constructor that copies just name,
 * locale, namespace and prefix from another table, so that copy starts with no columns. InitVars
 * looks the eight tables up by name in the inherited Tables collection and casts them into the
 * fields, and SchemaChanged reruns that lookup after a removal. The names in InitVars must equal
 * the names the matching constructors set.
 */
namespace Mibeto.KJPT.Client.SDSNB.PrintWindow {

    /// <summary>
    /// The tables of dsAnnualIncomeTax that the print previews fill. Each table is named as its
    /// class without the trailing "DataTable" and gets the columns the previews write to.
    /// </summary>
    public partial class dsAnnualIncomeTax {
        /// <summary>
        /// The eight fields below hold the tables that InitVars finds by name in the inherited
        /// Tables collection. Each is null until InitVars runs, and is null again after a run if
        /// the set holds no table under that name.
        /// </summary>
        private A100000DataTableDataTable tableA100000DataTable;
        private A101010DataTableDataTable tableA101010DataTable;
        private A101020DataTableDataTable tableA101020DataTable;
        private A102010DataTableDataTable tableA102010DataTable;
        private A102020DataTableDataTable tableA102020DataTable;
        private A103000DataTableDataTable tableA103000DataTable;
        private A104000DataTableDataTable tableA104000DataTable;
        /// <summary>
        /// A105020 is the only A105xxx table with a field here; no other nested class in this file
        /// has a matching cached reference.
        /// </summary>
        private A105020DataTableDataTable tableA105020DataTable;

        /// <summary>
        /// Parameterless form called from SchemaChanged; it forwards true to the internal overload,
        /// which does the lookup.
        /// </summary>
        private void InitVars() {
            this.InitVars(true);
        }

        /// <summary>
        /// Refreshes all eight fields in the order written by looking each name up in base.Tables
        /// and casting the result. A missing name gives null, which the cast passes through
        /// unchanged. A table stored under one of these names but of another class makes the cast
        /// throw InvalidCastException, and the fields after it keep their old values. Example: with
        /// A102010DataTable removed from the set, tableA102010DataTable becomes null while the
        /// other seven still point at their tables.
        /// </summary>
        internal void InitVars(bool initTable) {
            // The key strings must match the TableName each constructor sets, e.g.
            // A100000DataTableDataTable sets "A100000DataTable"; if the two drift apart the lookup
            // misses and the field ends up null.
            this.tableA100000DataTable = ((A100000DataTableDataTable)(base.Tables["A100000DataTable"]));
            this.tableA101010DataTable = ((A101010DataTableDataTable)(base.Tables["A101010DataTable"]));
            this.tableA101020DataTable = ((A101020DataTableDataTable)(base.Tables["A101020DataTable"]));
            this.tableA102010DataTable = ((A102010DataTableDataTable)(base.Tables["A102010DataTable"]));
            this.tableA102020DataTable = ((A102020DataTableDataTable)(base.Tables["A102020DataTable"]));
            this.tableA103000DataTable = ((A103000DataTableDataTable)(base.Tables["A103000DataTable"]));
            this.tableA104000DataTable = ((A104000DataTableDataTable)(base.Tables["A104000DataTable"]));
            this.tableA105020DataTable = ((A105020DataTableDataTable)(base.Tables["A105020DataTable"]));
        }

        /// <summary>
        /// Has the CollectionChangeEventHandler signature used for changes to a table collection.
        /// Only a Remove action triggers a refresh, so a field that held the removed table is
        /// reset, to null when no table with that name remains; Add and Refresh actions leave all
        /// fields as they are.
        /// </summary>
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        public partial class A000000DataTableMX3DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the table A000000DataTableMX3 with 57 columns, no rows and no primary key.
            /// </summary>
            public A000000DataTableMX3DataTable() {
                this.TableName = "A000000DataTableMX3";
                // Ordinals follow this array: XM_101_1 is column 0 and XM_209_3 is column 56. Each
                // numbered group has its own length, for example XM_201_1 to XM_201_17 gives
                // seventeen columns and XM_207_1 to XM_207_8 gives eight. Columns.Add with a name
                // alone creates a column of type String, so every cell holds text or DBNull.
                foreach (string columnName in new string[] { "XM_101_1", "XM_101_2", "XM_101_3", "XM_102", "XM_103", "XM_104", "XM_105", "XM_106_1", "XM_106_2", "XM_107_1", "XM_107_2", "XM_108_1", "XM_108_2", "XM_109_1", "XM_109_2", "XM_109_3", "XM_201_1", "XM_201_2", "XM_201_3", "XM_201_4", "XM_201_5", "XM_201_6", "XM_201_7", "XM_201_8", "XM_201_9", "XM_201_10", "XM_201_11", "XM_201_12", "XM_201_13", "XM_201_14", "XM_201_15", "XM_201_16", "XM_201_17", "XM_202", "XM_203", "XM_204_1", "XM_204_2", "XM_205_1", "XM_205_2", "XM_206_1", "XM_206_2", "XM_206_3", "XM_206_4", "XM_206_5", "XM_207_1", "XM_207_2", "XM_207_3", "XM_207_4", "XM_207_5", "XM_207_6", "XM_207_7", "XM_207_8", "XM_208_1", "XM_208_2", "XM_209_1", "XM_209_2", "XM_209_3" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the identity and formatting settings of another table: its name, its culture
            /// for sorting and comparing, and the XML namespace and prefix. No columns, constraints
            /// or rows come across, so the result is an empty table with no schema.
            /// </summary>
            internal A000000DataTableMX3DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A000000DataTableMX4DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the five-column table A000000DataTableMX4.
            /// </summary>
            public A000000DataTableMX4DataTable() {
                this.TableName = "A000000DataTableMX4";
                // A duplicate name in this array would make Columns.Add throw
                // DuplicateNameException partway through the constructor, leaving the columns
                // before it already added.
                foreach (string columnName in new string[] { "ZCSB", "GZSB", "BCSB", "KJZGMC", "FDDBR" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Because TableName and Namespace are both copied, adding this copy and its source to
            /// one DataSet makes DataTableCollection.Add throw DuplicateNameException.
            /// </summary>
            internal A000000DataTableMX4DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A000000MX1DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the six-column table A000000MX1DataTable.
            /// </summary>
            public A000000MX1DataTableDataTable() {
                this.TableName = "A000000MX1DataTable";
                // Ordinals run 0 to 5 with GDMC first and GJZCD last, which matters to any code
                // that reads cells by index rather than by name.
                foreach (string columnName in new string[] { "GDMC", "ZJZL", "ZJHM", "JJXZ", "TZBL", "GJZCD" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Locale is copied so that string comparisons in Select, sorting and case handling
            /// follow the same culture as in the source table.
            /// </summary>
            internal A000000MX1DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A000000MX2DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the six-column table A000000MX2DataTable.
            /// </summary>
            public A000000MX2DataTableDataTable() {
                this.TableName = "A000000MX2DataTable";
                // JJXZ and TZBL carry the same names and the same ordinals, 3 and 4, as in
                // A000000MX1DataTable; the other four columns are specific to this table.
                foreach (string columnName in new string[] { "BTZZMC", "NSRSBH", "JJXZ", "TZBL", "TZJE", "ZCDZ" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Namespace and Prefix are copied because they decide how the table's elements are
            /// qualified when the set is written to or read from XML.
            /// </summary>
            internal A000000MX2DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A100000DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A100000DataTable, the first table InitVars caches, here in
            /// tableA100000DataTable.
            /// </summary>
            public A100000DataTableDataTable() {
                this.TableName = "A100000DataTable";
                // HC, XM and JE as in the three-column form tables, plus a fourth column LB at
                // ordinal 3; the first three ordinals line up with tables such as
                // A101010DataTable.
                foreach (string columnName in new string[] { "HC", "XM", "JE", "LB" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// A table built this way still has the class that InitVars casts to, so it passes that
            /// cast if it is stored under the expected name, but it has none of the four columns.
            /// </summary>
            internal A100000DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A101010DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A101010DataTable, cached by InitVars in tableA101010DataTable.
            /// </summary>
            public A101010DataTableDataTable() {
                this.TableName = "A101010DataTable";
                // HC, XM and JE at ordinals 0, 1 and 2; A101020, A102010, A102020, A103000,
                // A105060, A105110, A107010, A107013, A107030, A107040 and A109000 use the same
                // three names in the same order.
                foreach (string columnName in new string[] { "HC", "XM", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy has no columns even if the source has HC, XM and JE, so reading row["JE"]
            /// on one of its rows throws ArgumentException until columns are added.
            /// </summary>
            internal A101010DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A101020DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A101020DataTable, which InitVars finds under that name and stores in
            /// tableA101020DataTable.
            /// </summary>
            public A101020DataTableDataTable() {
                this.TableName = "A101020DataTable";
                // Same layout as A101010DataTable, so HC is index 0, XM index 1 and JE index 2 in
                // both tables.
                foreach (string columnName in new string[] { "HC", "XM", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Leaves the schema empty; only the four copied properties differ from a freshly
            /// constructed DataTable.
            /// </summary>
            internal A101020DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A102010DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A102010DataTable, cached by InitVars in tableA102010DataTable.
            /// </summary>
            public A102010DataTableDataTable() {
                this.TableName = "A102010DataTable";
                // Each Columns.Add call appends one column at the next ordinal, so three calls
                // give a table three columns wide.
                foreach (string columnName in new string[] { "HC", "XM", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Only four properties cross over; CaseSensitive, MinimumCapacity, PrimaryKey and
            /// ExtendedProperties keep the defaults of a new DataTable.
            /// </summary>
            internal A102010DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A102020DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A102020DataTable, cached by InitVars in tableA102020DataTable.
            /// </summary>
            public A102020DataTableDataTable() {
                this.TableName = "A102020DataTable";
                // The same three string columns as the other HC, XM, JE tables; no column gets a
                // default value, so unset cells stay DBNull.
                foreach (string columnName in new string[] { "HC", "XM", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Gives a schema-less table under the source's name, e.g. "A102020DataTable" when
            /// copied from an instance built by the public constructor.
            /// </summary>
            internal A102020DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A103000DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A103000DataTable, cached by InitVars in tableA103000DataTable.
            /// </summary>
            public A103000DataTableDataTable() {
                this.TableName = "A103000DataTable";
                // Column names and ordinals match A102020DataTable exactly, so code written
                // against one of the two layouts reads the other the same way.
                foreach (string columnName in new string[] { "HC", "XM", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, locale, namespace and prefix; rows of the source table are not touched
            /// and stay where they are.
            /// </summary>
            internal A103000DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A104000DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A104000DataTable, the seventh table cached by InitVars, in
            /// tableA104000DataTable.
            /// </summary>
            public A104000DataTableDataTable() {
                this.TableName = "A104000DataTable";
                // HC and XM come first, then three pairs in which each plain column is followed by
                // its JWZF-prefixed partner: XSFY then JWZFXSFY, GLFY then JWZFGLFY, CWFY then
                // JWZFCWFY, at ordinals 2 to 7.
                foreach (string columnName in new string[] { "HC", "XM", "XSFY", "JWZFXSFY", "GLFY", "JWZFGLFY", "CWFY", "JWZFCWFY" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The eight columns above are not created here; a copy made this way needs them added
            /// before row["JWZFCWFY"] or any other named cell can be read.
            /// </summary>
            internal A104000DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105000DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the six-column table A105000DataTable.
            /// </summary>
            public A105000DataTableDataTable() {
                this.TableName = "A105000DataTable";
                // HC and XM lead as in most form tables; ZZJE, SSJE, TZJE and TJJE follow at
                // ordinals 2 to 5.
                foreach (string columnName in new string[] { "HC", "XM", "ZZJE", "SSJE", "TZJE", "TJJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// No rows or columns come from the source table; the copy is independent of it once
            /// built.
            /// </summary>
            internal A105000DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105010DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the four-column table A105010DataTable.
            /// </summary>
            public A105010DataTableDataTable() {
                this.TableName = "A105010DataTable";
                // NSTZJE is the last column, at ordinal 3; the name is matched exactly, so it is
                // not the same column as prefixed names such as NSTZJECYSY in A105030DataTable.
                foreach (string columnName in new string[] { "HC", "XM", "SSJE", "NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same property copy as the other tables; the copy has no columns.
            /// </summary>
            internal A105010DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105020DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A105020DataTable, the last of the eight tables InitVars caches, here in
            /// tableA105020DataTable.
            /// </summary>
            public A105020DataTableDataTable() {
                this.TableName = "A105020DataTable";
                // Eight columns: HC, XM and HTJE, then two pairs that differ only by the BN or LJ
                // suffix (ZZJEBN and ZZJELJ, SSJEBN and SSJELJ), then NSTZJE at ordinal 7.
                foreach (string columnName in new string[] { "HC", "XM", "HTJE", "ZZJEBN", "ZZJELJ", "SSJEBN", "SSJELJ", "NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// A copy of this class stored under "A105020DataTable" would pass the cast in InitVars
            /// with no columns, so code reading through tableA105020DataTable would then find none
            /// of the eight names.
            /// </summary>
            internal A105020DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105030DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the thirteen-column table A105030DataTable.
            /// </summary>
            public A105030DataTableDataTable() {
                this.TableName = "A105030DataTable";
                // Three columns start with NSTZJE: NSTZJECYSY at ordinal 4, NSTZJECZSY at 11 and
                // the plain NSTZJE at 12, the last one.
                foreach (string columnName in new string[] { "HC", "XM", "ZZJE", "SSJE", "NSTZJECYSY", "KJQRDCZSR", "SSJSDCZSR", "CZTZDZMJZ", "CZTZDJSJC", "KJQRDCZSDFSS", "SSJSDCZSD", "NSTZJECZSY", "NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, culture, namespace and prefix, and nothing else from the source table.
            /// </summary>
            internal A105030DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105040DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the sixteen-column table A105040DataTable.
            /// </summary>
            public A105040DataTableDataTable() {
                this.TableName = "A105040DataTable";
                // The five columns QWUND, QSIND, QSANND, QERND and QYIND sit together at ordinals
                // 6 to 10, between JRBNSYDJE and ZCJE; YJRBNYNSJE is last, at 15.
                foreach (string columnName in new string[] { "HC", "XM", "QDND", "CZXZJ", "JE", "JRBNSYDJE", "QWUND", "QSIND", "QSANND", "QERND", "QYIND", "ZCJE", "FYHZCJE", "JYJE", "SJCZJE", "YJRBNYNSJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Produces a table with no columns; nothing here copies the source's sixteen columns.
            /// </summary>
            internal A105040DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105050DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the eight-column table A105050DataTable.
            /// </summary>
            public A105050DataTableDataTable() {
                this.TableName = "A105050DataTable";
                // LJJZYHNDKCE is the last column, at ordinal 7, after NSTZJE; code that takes
                // NSTZJE as the final column of this table would read the wrong cell.
                foreach (string columnName in new string[] { "HC", "XM", "ZZJE", "SSGDKCL", "YQNDZKCE", "SSJE", "NSTZJE", "LJJZYHNDKCE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy; the copied Locale takes effect in later comparisons on this
            /// table's string columns.
            /// </summary>
            internal A105050DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105060DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A105060DataTable with the HC, XM, JE layout.
            /// </summary>
            public A105060DataTableDataTable() {
                this.TableName = "A105060DataTable";
                // Three string columns at ordinals 0, 1 and 2; any amount in JE is stored as text,
                // so a sort on it compares strings, e.g. "10" sorts before "9".
                foreach (string columnName in new string[] { "HC", "XM", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Creates an empty shell under the source's name; columns, if needed, are added by the
            /// caller.
            /// </summary>
            internal A105060DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105070DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the eight-column table A105070DataTable.
            /// </summary>
            public A105070DataTableDataTable() {
                this.TableName = "A105070DataTable";
                // There is no XM column; SZDWMC takes ordinal 1, where most form tables keep XM.
                // A105070MXDataTable uses the same eight names in the same order.
                foreach (string columnName in new string[] { "HC", "SZDWMC", "ZZJEGYXJZ", "ASSGDDKCXE", "SSJE", "NSTZJEGYXJZ", "ZZJEFGYXJZ", "NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties only; the eight columns are left to be added elsewhere.
            /// </summary>
            internal A105070DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105070MXDataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A105070MXDataTable with the same columns as A105070DataTable.
            /// </summary>
            public A105070MXDataTableDataTable() {
                this.TableName = "A105070MXDataTable";
                // Because the arrays match name for name and index for index, a row layout read
                // from one of the two tables fits the other.
                foreach (string columnName in new string[] { "HC", "SZDWMC", "ZZJEGYXJZ", "ASSGDDKCXE", "SSJE", "NSTZJEGYXJZ", "ZZJEFGYXJZ", "NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Unlike the public constructor, this one leaves the column list empty.
            /// </summary>
            internal A105070MXDataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105080DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the twelve-column table A105080DataTable.
            /// </summary>
            public A105080DataTableDataTable() {
                this.TableName = "A105080DataTable";
                // JE comes at ordinal 10 rather than 2 as in the three-column tables, and TZYY
                // closes the row at ordinal 11.
                foreach (string columnName in new string[] { "HC", "XM", "ZCZZJE", "BNZJTXE", "LJZJTXEZZJE", "ZCJSJC", "ZJTXE", "BNJSZJE", "GDZCJSZJE", "LJZJTXESSJE", "JE", "TZYY" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the table's identity only; the source's twelve columns stay with the source.
            /// </summary>
            internal A105080DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105081DataTable1_2016DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the eighteen-column table A105081DataTable1_2016, which has no HC or XM
            /// column.
            /// </summary>
            public A105081DataTable1_2016DataTable() {
                this.TableName = "A105081DataTable1_2016";
                // Six YZ and SSZJE pairs come first (FWJZW, FJHCLCJQJXHJTSCSB, YSCJYHDYGDQJGJGJ,
                // FJHCLCYWDYSGJ, DZSB, QT), taking ordinals 0 to 11, then six columns sharing the
                // SSZJEHJ prefix take 12 to 17.
                foreach (string columnName in new string[] { "FWJZWYZ", "FWJZWSSZJE", "FJHCLCJQJXHJTSCSBYZ", "FJHCLCJQJXHJTSCSBSSZJE", "YSCJYHDYGDQJGJGJYZ", "YSCJYHDYGDQJGJGJSSZJE", "FJHCLCYWDYSGJYZ", "FJHCLCYWDYSGJSSZJE", "DZSBYZ", "DZSBSSZJE", "QTYZ", "QTSSZJE", "SSZJEHJYZ", "SSZJEHJKJZJE", "SSZJEHJZCZJE", "SSZJEHJSSZJE", "SSZJEHJNSJSE", "SSZJEHJJSZJYHTJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Gives an empty table under the copied name; with this name the copy can't sit in the
            /// same set, under the same namespace, as its source.
            /// </summary>
            internal A105081DataTable1_2016DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105081DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the twenty-two-column table A105081DataTable.
            /// </summary>
            public A105081DataTableDataTable() {
                this.TableName = "A105081DataTable";
                // After HC and XM come five triples ending in YZ, BJSJ and LJSJ (FWJZW,
                // FJHCLCJQJXHJTSCSB, YSCJYHDYGDQJGJGJ, FJHCLCYWDYSGJ, DZSB), at ordinals 2 to 16,
                // then five GJ-prefixed columns at 17 to 21.
                foreach (string columnName in new string[] { "HC", "XM", "FWJZWYZ", "FWJZWBJSJ", "FWJZWLJSJ", "FJHCLCJQJXHJTSCSBYZ", "FJHCLCJQJXHJTSCSBBJSJ", "FJHCLCJQJXHJTSCSBLJSJ", "YSCJYHDYGDQJGJGJYZ", "YSCJYHDYGDQJGJGJBJSJ", "YSCJYHDYGDQJGJGJLJSJ", "FJHCLCYWDYSGJYZ", "FJHCLCYWDYSGJBJSJ", "FJHCLCYWDYSGJLJSJ", "DZSBYZ", "DZSBBJSJ", "DZSBLJSJ", "GJYZ", "GJBJSJZCSJ", "GJBJSJJSSJ", "GJLJSJZCSJ", "GJLJSJJSSJ" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties; none of the twenty-two columns is recreated.
            /// </summary>
            internal A105081DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105081tempDataTable : global::System.Data.DataTable {
            /// <summary>
            /// This class has no public constructor, so a table of it can be built only from within
            /// the assembly, and it then starts with the source's name and settings but no columns.
            /// </summary>
            internal A105081tempDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105090DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the five-column table A105090DataTable.
            /// </summary>
            public A105090DataTableDataTable() {
                this.TableName = "A105090DataTable";
                // HC, XM, ZZJE, SSJE, NSTZJE: the same names and order as A105120DataTable.
                foreach (string columnName in new string[] { "HC", "XM", "ZZJE", "SSJE", "NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy, no columns.
            /// </summary>
            internal A105090DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105091MX1DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A105091MX1DataTable, the first of five tables with an identical eight-column
            /// layout.
            /// </summary>
            public A105091MX1DataTableDataTable() {
                this.TableName = "A105091MX1DataTable";
                // HC, XM, ZZJE, CZSR, PCSR, JSJC, SSJE, NSTZJE at ordinals 0 to 7; A105091MX2 to
                // MX5 repeat this array exactly.
                foreach (string columnName in new string[] { "HC", "XM", "ZZJE", "CZSR", "PCSR", "JSJC", "SSJE", "NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// A copy keeps the source's name, so copying MX1 gives a second "A105091MX1DataTable"
            /// rather than a new name.
            /// </summary>
            internal A105091MX1DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105091MX2DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A105091MX2DataTable with the shared eight-column layout.
            /// </summary>
            public A105091MX2DataTableDataTable() {
                this.TableName = "A105091MX2DataTable";
                // Identical to the MX1 array, so HC is index 0 and NSTZJE index 7 here too.
                foreach (string columnName in new string[] { "HC", "XM", "ZZJE", "CZSR", "PCSR", "JSJC", "SSJE", "NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, culture, namespace and prefix; no columns.
            /// </summary>
            internal A105091MX2DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105091MX3DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A105091MX3DataTable with the shared eight-column layout.
            /// </summary>
            public A105091MX3DataTableDataTable() {
                this.TableName = "A105091MX3DataTable";
                // Same names in the same order as MX1 and MX2.
                foreach (string columnName in new string[] { "HC", "XM", "ZZJE", "CZSR", "PCSR", "JSJC", "SSJE", "NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Leaves the copied table without the eight columns.
            /// </summary>
            internal A105091MX3DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105091MX4DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A105091MX4DataTable with the shared eight-column layout.
            /// </summary>
            public A105091MX4DataTableDataTable() {
                this.TableName = "A105091MX4DataTable";
                // Same array as MX1; column lookup by name, e.g. row["SSJE"], gives ordinal 6 in
                // each of these tables.
                foreach (string columnName in new string[] { "HC", "XM", "ZZJE", "CZSR", "PCSR", "JSJC", "SSJE", "NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal A105091MX4DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105091MX5DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A105091MX5DataTable, the fifth table with the shared eight-column layout.
            /// </summary>
            public A105091MX5DataTableDataTable() {
                this.TableName = "A105091MX5DataTable";
                // Same names and ordinals as MX1 to MX4.
                foreach (string columnName in new string[] { "HC", "XM", "ZZJE", "CZSR", "PCSR", "JSJC", "SSJE", "NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy starts empty: no columns, rows or constraints.
            /// </summary>
            internal A105091MX5DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105091_XJDataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the 28-column table A105091_XJDataTable, a single-row style layout with four
            /// numbered groups.
            /// </summary>
            public A105091_XJDataTableDataTable() {
                this.TableName = "A105091_XJDataTable";
                // Four groups XM_1 to XM_4, each holding HC, ZZJE, CZSR, PCSR, JSJC, SSJE and
                // NSTZJE in that order, so 4 × 7 = 28 columns. Group n starts at ordinal (n − 1) ×
                // 7; for example XM_3_SSJE is at 2 × 7 + 5 = 19.
                foreach (string columnName in new string[] { "XM_1_HC", "XM_1_ZZJE", "XM_1_CZSR", "XM_1_PCSR", "XM_1_JSJC", "XM_1_SSJE", "XM_1_NSTZJE", "XM_2_HC", "XM_2_ZZJE", "XM_2_CZSR", "XM_2_PCSR", "XM_2_JSJC", "XM_2_SSJE", "XM_2_NSTZJE", "XM_3_HC", "XM_3_ZZJE", "XM_3_CZSR", "XM_3_PCSR", "XM_3_JSJC", "XM_3_SSJE", "XM_3_NSTZJE", "XM_4_HC", "XM_4_ZZJE", "XM_4_CZSR", "XM_4_PCSR", "XM_4_JSJC", "XM_4_SSJE", "XM_4_NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties; none of the 28 columns is recreated in the copy.
            /// </summary>
            internal A105091_XJDataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105100DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the nine-column table A105100DataTable.
            /// </summary>
            public A105100DataTableDataTable() {
                this.TableName = "A105100DataTable";
                // After HC and XM come a triple ending in YBXSWCL (ZZJE, SSJE, NSTZJE) at ordinals
                // 2 to 4, the same three with TSXSWCL at 5 to 7, and a plain NSTZJE at 8.
                foreach (string columnName in new string[] { "HC", "XM", "ZZJEYBXSWCL", "SSJEYBXSWCL", "NSTZJEYBXSWCL", "ZZJETSXSWCL", "SSJETSXSWCL", "NSTZJETSXSWCL", "NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Creates an empty table carrying the source's name and settings.
            /// </summary>
            internal A105100DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105110DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A105110DataTable with the HC, XM, JE layout.
            /// </summary>
            public A105110DataTableDataTable() {
                this.TableName = "A105110DataTable";
                // Three string columns; no expression, default value or uniqueness is set on any
                // of them.
                foreach (string columnName in new string[] { "HC", "XM", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties only.
            /// </summary>
            internal A105110DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A105120DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the five-column table A105120DataTable.
            /// </summary>
            public A105120DataTableDataTable() {
                this.TableName = "A105120DataTable";
                // Same array as A105090DataTable: HC, XM, ZZJE, SSJE, NSTZJE at ordinals 0 to 4.
                foreach (string columnName in new string[] { "HC", "XM", "ZZJE", "SSJE", "NSTZJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy has no columns; rows added to it before columns are added have no cells to
            /// fill.
            /// </summary>
            internal A105120DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A106000DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the thirteen-column table A106000DataTable.
            /// </summary>
            public A106000DataTableDataTable() {
                this.TableName = "A106000DataTable";
                // QSIND, QSANND, QERND and QYIND sit together at ordinals 6 to 9, HJ follows at
                // 10, and KJZYHNDMBDKSE is last at 12.
                foreach (string columnName in new string[] { "HC", "XM", "ND", "NSTZHSD", "HBFLZRKMBDKSE", "DNKMBDKSE", "QSIND", "QSANND", "QERND", "QYIND", "HJ", "BNSJMBDYQNDKSE", "KJZYHNDMBDKSE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal A106000DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A106000HJDataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the three-column table A106000HJDataTable.
            /// </summary>
            public A106000HJDataTableDataTable() {
                this.TableName = "A106000HJDataTable";
                // Its columns use a BY prefix (BYHC, BYXM, BYHJ), so code written for HC and XM
                // does not find them by those names here.
                foreach (string columnName in new string[] { "BYHC", "BYXM", "BYHJ" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, locale, namespace and prefix.
            /// </summary>
            internal A106000HJDataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107010DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A107010DataTable with the HC, XM, JE layout.
            /// </summary>
            public A107010DataTableDataTable() {
                this.TableName = "A107010DataTable";
                // HC, XM, JE at ordinals 0 to 2, matching the other three-column form tables.
                foreach (string columnName in new string[] { "HC", "XM", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy has the source's name and settings but no columns.
            /// </summary>
            internal A107010DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107011DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the seventeen-column table A107011DataTable.
            /// </summary>
            public A107011DataTableDataTable() {
                this.TableName = "A107011DataTable";
                // BTZDQY replaces XM at ordinal 1; HJ closes the row at ordinal 16. JSTZBL at 11
                // and TZBL at 4 are separate columns despite the shared ending.
                foreach (string columnName in new string[] { "HC", "BTZDQY", "TZXZ", "TZCB", "TZBL", "BTZQYZCLRFPFZGJDSJ", "YJDGSBGSDGXHLDQYXTZSYJE", "FDDBQZDQYQSSYZC", "BQSQYLJWFPLRHLJYYYXYBF", "YQRDGXSDBTZQYQSJE", "CBTZDQYCHHJSZC", "JSTZBL", "SHCSTZCB", "QDZCZCGSHCSTZCBBF", "CHFJSTZXYBTZQYLJWFPLRHLJYYGJ", "YQRDGXSDCHFJSTZJE", "HJ" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties only; none of the seventeen columns.
            /// </summary>
            internal A107011DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107012DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the eleven-column table A107012DataTable.
            /// </summary>
            public A107012DataTableDataTable() {
                this.TableName = "A107012DataTable";
                // SCDCPMC takes ordinal 1 in place of XM, and ZHLYZYJJSR is the last column at 10.
                foreach (string columnName in new string[] { "HC", "SCDCPMC", "ZYZHLYSQDSJ", "ZYZHLYSYXQ", "ZYZHLYSBH", "SYZYZHLYQYSDSYFMLLB", "ZHLYDZY", "ZHLYDZYZSCCPCLDBL", "ZYZHLYQYSDSYFMLGDDBZ", "FHTJDZHLYZYSCCPDSRZE", "ZHLYZYJJSR" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy; the schema stays empty.
            /// </summary>
            internal A107012DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107013DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A107013DataTable with the HC, XM, JE layout.
            /// </summary>
            public A107013DataTableDataTable() {
                this.TableName = "A107013DataTable";
                // Three string columns, the same as A107010DataTable.
                foreach (string columnName in new string[] { "HC", "XM", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Gives a schema-less table under the source's name.
            /// </summary>
            internal A107013DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107014DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the twenty-column table A107014DataTable.
            /// </summary>
            public A107014DataTableDataTable() {
                this.TableName = "A107014DataTable";
                // YFXM takes ordinal 1 in place of XM; BNYFFYJJKCSEHJ is the last column at 19.
                // Three columns end in JJTXE (BNXCWXZCDJJTXE, YQNDXCWXZCDJJTXE, WXZCJJTXE) at
                // ordinals 16 to 18.
                foreach (string columnName in new string[] { "HC", "YFXM", "YFHDZJXHDCLRLHDLFY", "ZJCSDBQYZZRYFY", "ZMYYYFHDDZJFZLFYXWFF", "ZMYYYFHDDYGWXZCTXF", "ZJCPDYGFYYPYJJYBCSGZF", "YFCGLZPSYSJDFY", "KTKFJSDXCSYFXYYZDLCSYF", "SJDZHFYFY", "NDYFFYHJ", "ZWBZSSRCLDCZXZJYYYFDBF", "KJJKCDYFFYHJ", "JRBNSYDJE", "JRBNYFYJJKCE", "BNXCWXZCDJE", "BNXCWXZCDJJTXE", "YQNDXCWXZCDJJTXE", "WXZCJJTXE", "BNYFFYJJKCSEHJ" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, culture, namespace and prefix; the twenty columns are not recreated.
            /// </summary>
            internal A107014DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107020DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the nine-column table A107020DataTable.
            /// </summary>
            public A107020DataTableDataTable() {
                this.TableName = "A107020DataTable";
                // HC and XM lead, followed by XMSR, XMCB, XGSF, YFTQJFY, NSTZE, XMSDE and XMJME at
                // ordinals 2 to 8.
                foreach (string columnName in new string[] { "HC", "XM", "XMSR", "XMCB", "XGSF", "YFTQJFY", "NSTZE", "XMSDE", "XMJME" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal A107020DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107030DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A107030DataTable with the HC, XM, JE layout.
            /// </summary>
            public A107030DataTableDataTable() {
                this.TableName = "A107030DataTable";
                // Same three columns and order as A107010 and A107013.
                foreach (string columnName in new string[] { "HC", "XM", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy starts with no columns.
            /// </summary>
            internal A107030DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107040DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A107040DataTable with the HC, XM, JE layout.
            /// </summary>
            public A107040DataTableDataTable() {
                this.TableName = "A107040DataTable";
                // Three string columns at ordinals 0 to 2.
                foreach (string columnName in new string[] { "HC", "XM", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties only.
            /// </summary>
            internal A107040DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107041DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the four-column table A107041DataTable.
            /// </summary>
            public A107041DataTableDataTable() {
                this.TableName = "A107041DataTable";
                // HC, ZB, XM, NR: XM sits at ordinal 2 here, not 1, so index-based code written
                // for the HC, XM, JE tables misreads this one. A107042MX1 and MX2 use the same
                // array.
                foreach (string columnName in new string[] { "HC", "ZB", "XM", "NR" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy; no columns.
            /// </summary>
            internal A107041DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107041MXDataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the ten-column table A107041MXDataTable.
            /// </summary>
            public A107041MXDataTableDataTable() {
                this.TableName = "A107041MXDataTable";
                // JBXX_1 to JBXX_10 in numeric order, so JBXX_n sits at ordinal n − 1; JBXX_10 is
                // at 9.
                foreach (string columnName in new string[] { "JBXX_1", "JBXX_2", "JBXX_3", "JBXX_4", "JBXX_5", "JBXX_6", "JBXX_7", "JBXX_8", "JBXX_9", "JBXX_10" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, locale, namespace and prefix only.
            /// </summary>
            internal A107041MXDataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107042MX1DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A107042MX1DataTable with the HC, ZB, XM, NR layout.
            /// </summary>
            public A107042MX1DataTableDataTable() {
                this.TableName = "A107042MX1DataTable";
                // Same names and ordinals as A107041DataTable.
                foreach (string columnName in new string[] { "HC", "ZB", "XM", "NR" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy has none of the four columns.
            /// </summary>
            internal A107042MX1DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107042MX2DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A107042MX2DataTable with the HC, ZB, XM, NR layout.
            /// </summary>
            public A107042MX2DataTableDataTable() {
                this.TableName = "A107042MX2DataTable";
                // Same array as A107042MX1DataTable.
                foreach (string columnName in new string[] { "HC", "ZB", "XM", "NR" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal A107042MX2DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107042MX3DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the eight-column table A107042MX3DataTable.
            /// </summary>
            public A107042MX3DataTableDataTable() {
                this.TableName = "A107042MX3DataTable";
                // QYJBXX_1 to QYJBXX_7 take ordinals 0 to 6, so QYJBXX_n is at n − 1, and JMSJE
                // follows at 7.
                foreach (string columnName in new string[] { "QYJBXX_1", "QYJBXX_2", "QYJBXX_3", "QYJBXX_4", "QYJBXX_5", "QYJBXX_6", "QYJBXX_7", "JMSJE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties; columns are not copied.
            /// </summary>
            internal A107042MX3DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107050DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the fourteen-column table A107050DataTable.
            /// </summary>
            public A107050DataTableDataTable() {
                this.TableName = "A107050DataTable";
                // QWUND, QSIND, QSANND, QERND and QYIND sit together at ordinals 6 to 10, XJ at
                // 11, and KJZYHNDDMDSE is last at 13.
                foreach (string columnName in new string[] { "HC", "XM", "ND", "BNDMQYNSE", "BNYYDMDZYSBTZE", "BNKDMSE", "QWUND", "QSIND", "QSANND", "QERND", "QYIND", "XJ", "BNSJDMDGNDSE", "KJZYHNDDMDSE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Gives an empty table under the source's name.
            /// </summary>
            internal A107050DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107050HJ2DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the three-column table A107050HJ2DataTable with HJBHTZE, JSZYTZE and AQSCTZE.
            /// </summary>
            public A107050HJ2DataTableDataTable() {
                this.TableName = "A107050HJ2DataTable";
                // Three string columns and no HC or XM column, unlike the detail table
                // A107050DataTable.
                foreach (string columnName in new string[] { "HJBHTZE", "JSZYTZE", "AQSCTZE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal A107050HJ2DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A107050HJDataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the two-column table A107050HJDataTable.
            /// </summary>
            public A107050HJDataTableDataTable() {
                this.TableName = "A107050HJDataTable";
                // SJDMHJ at ordinal 0 and NDDMHJ at 1; a row of this table has just these two
                // cells.
                foreach (string columnName in new string[] { "SJDMHJ", "NDDMHJ" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties only.
            /// </summary>
            internal A107050HJDataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A108000DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the twenty-column table A108000DataTable.
            /// </summary>
            public A108000DataTableDataTable() {
                this.TableName = "A108000DataTable";
                // GJDQ takes ordinal 1 in place of XM. Three columns end in JSDDME
                // (ADY12D5DSJSLJSDDME, A12D5JSDDME, A25JSDDME) at ordinals 15 to 17, then XJ at 18
                // and JWSDDMSDSEDHJ at 19.
                foreach (string columnName in new string[] { "HC", "GJDQ", "QWSQSD", "QWNSTZHSD", "MBQWQYNDKS", "JWYNSSDE", "DJQLKS", "DJQLKSDJWYNSSDE", "SL", "QWSDYNSE", "QWSDKDMSE", "QWSDDMXE", "BNKDMQWSDSE", "WCGJWSDSDMXEDYE", "BNKDMYQNDWDMJWSDSE", "ADY12D5DSJSLJSDDME", "A12D5JSDDME", "A25JSDDME", "XJ", "JWSDDMSDSEDHJ" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, culture, namespace and prefix; the twenty columns are not recreated.
            /// </summary>
            internal A108000DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A108010DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the nineteen-column table A108010DataTable.
            /// </summary>
            public A108010DataTableDataTable() {
                this.TableName = "A108010DataTable";
                // GJDQ is at ordinal 1 as in A108000DataTable; JWTZNSSD is the last column, at 18.
                foreach (string columnName in new string[] { "HC", "GJDQ", "FZJGYNSD", "GXHLDQYXTZSD", "LXSD", "ZJSD", "TXQSYHSD", "CCZRSD", "QTSD", "JWSHSDXJ", "ZJJNDSDSE", "JJFDDSDSE", "XSSSRRDMSE", "JWSDKDMDSDSEXJ", "JWSQSD", "JWFZJGYZCNSTZE", "JWFZJGTZFTKCDYGCBFY", "JWSDTZDXGCPFYZC", "JWTZNSSD" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal A108010DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A108020DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the twenty-column table A108020DataTable.
            /// </summary>
            public A108020DataTableDataTable() {
                this.TableName = "A108020DataTable";
                // After HC and GJDQ come four columns at 2 to 5, then a YQND group ending in XJ at
                // 6 to 11, two BN columns at 12 and 13, and a JZYHND group ending in XJ at 14 to
                // 19.
                foreach (string columnName in new string[] { "HC", "GJDQ", "YQNDJZSWMBDFSJKSE", "BNFSDFSJKSE", "BNMBDYQNDFSJKSE", "JZYHNDMBDFSJKSE", "YQNDQWUN", "YQNDQSIN", "YQNDQSANN", "YQNDQERN", "YQNDQYIN", "YQNDXJ", "BNFSDSJKSE", "BNMBDYQNDSJKSE", "JZYHNDQSIN", "JZYHNDQSANN", "JZYHNDQERN", "JZYHNDQYIN", "JZYHNDBN", "JZYHNDXJ" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy has none of the twenty columns.
            /// </summary>
            internal A108020DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A108030DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the twenty-column table A108030DataTable.
            /// </summary>
            public A108030DataTableDataTable() {
                this.TableName = "A108030DataTable";
                // Three six-column groups follow HC and GJDQ: the QWNJWSDYJSDSWDMSE group at 2 to
                // 7, the BNSJDMYQNDWDMDYQJWYJSDSE group at 8 to 13 and the JZYHNDDMDJWSDYJSDSE
                // group at 14 to 19. The third group is in the order QSIN, QSANN, QYIN, BN, XJ,
                // QERN, so its QERN column is at 19.
                foreach (string columnName in new string[] { "HC", "GJDQ", "QWNJWSDYJSDSWDMSEQWUN", "QWNJWSDYJSDSWDMSEQSIN", "QWNJWSDYJSDSWDMSEQSANN", "QWNJWSDYJSDSWDMSEQERN", "QWNJWSDYJSDSWDMSEQYIN", "QWNJWSDYJSDSWDMSEXJ", "BNSJDMYQNDWDMDYQJWYJSDSEQWUN", "BNSJDMYQNDWDMDYQJWYJSDSEQSIN", "BNSJDMYQNDWDMDYQJWYJSDSEQSANN", "BNSJDMYQNDWDMDYQJWYJSDSEQERN", "BNSJDMYQNDWDMDYQJWYJSDSEQYIN", "BNSJDMYQNDWDMDYQJWYJSDSEXJ", "JZYHNDDMDJWSDYJSDSEQSIN", "JZYHNDDMDJWSDYJSDSEQSANN", "JZYHNDDMDJWSDYJSDSEQYIN", "JZYHNDDMDJWSDYJSDSEBN", "JZYHNDDMDJWSDYJSDSEXJ", "JZYHNDDMDJWSDYJSDSEQERN" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties only.
            /// </summary>
            internal A108030DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A109000DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds A109000DataTable with the HC, XM, JE layout.
            /// </summary>
            public A109000DataTableDataTable() {
                this.TableName = "A109000DataTable";
                // Same three string columns as the other HC, XM, JE tables.
                foreach (string columnName in new string[] { "HC", "XM", "JE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy starts with no columns.
            /// </summary>
            internal A109000DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A109010HJDataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the seven-column table A109010HJDataTable.
            /// </summary>
            public A109010HJDataTableDataTable() {
                this.TableName = "A109010HJDataTable";
                // Five HJ-suffixed columns at ordinals 0 to 4, then SKSSQJ at 5 and ZJGMC at 6.
                foreach (string columnName in new string[] { "YYSRHJ", "ZGXCHJ", "ZCZEHJ", "BLHJ", "FPSDEHJ", "SKSSQJ", "ZJGMC" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal A109010HJDataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A109010MX1DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the five-column table A109010MX1DataTable.
            /// </summary>
            public A109010MX1DataTableDataTable() {
                this.TableName = "A109010MX1DataTable";
                // ZJGNSRSBH first, followed by four columns ending in SDSE or SE at ordinals 1 to
                // 4.
                foreach (string columnName in new string[] { "ZJGNSRSBH", "YNSDSE", "ZJGFTSDSE", "ZJGCZJZFPSDSE", "FJZGFTSDSE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, locale, namespace and prefix; no columns.
            /// </summary>
            internal A109010MX1DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class A109010MX2DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the eight-column table A109010MX2DataTable.
            /// </summary>
            public A109010MX2DataTableDataTable() {
                this.TableName = "A109010MX2DataTable";
                // BYZD takes ordinal 0 ahead of FZJGNSRSBH and FZJGMC; FPSDSE is last at 7.
                foreach (string columnName in new string[] { "BYZD", "FZJGNSRSBH", "FZJGMC", "YYSR", "ZGXC", "ZCZE", "FPBL", "FPSDSE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy has none of the eight columns.
            /// </summary>
            internal A109010MX2DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class BiaoDanDataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the four-column table BiaoDanDataTable.
            /// </summary>
            public BiaoDanDataTableDataTable() {
                this.TableName = "BiaoDanDataTable";
                // YES and NO are ordinary string column names at ordinals 2 and 3; nothing here
                // makes them booleans or limits their values.
                foreach (string columnName in new string[] { "BDBH", "BDMC", "YES", "NO" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal BiaoDanDataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class DTSKWGQYXXBGBMX1DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the nine-column table DTSKWGQYXXBGBMX1DataTable.
            /// </summary>
            public DTSKWGQYXXBGBMX1DataTableDataTable() {
                this.TableName = "DTSKWGQYXXBGBMX1DataTable";
                // GDMC first, then CGSL and CGBL, then two triples prefixed ZJ and JJ (CGSL, CGBL,
                // CGSJQZ) at ordinals 3 to 5 and 6 to 8.
                foreach (string columnName in new string[] { "GDMC", "CGSL", "CGBL", "ZJCGSL", "ZJCGBL", "ZJCGSJQZ", "JJCGSL", "JJCGBL", "JJCGSJQZ" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties only.
            /// </summary>
            internal DTSKWGQYXXBGBMX1DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class DTSKWGQYXXBGBMX2DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the four-column table DTSKWGQYXXBGBMX2DataTable.
            /// </summary>
            public DTSKWGQYXXBGBMX2DataTableDataTable() {
                this.TableName = "DTSKWGQYXXBGBMX2DataTable";
                // Two XM and NR pairs in one row: XM1 and NR1 at ordinals 0 and 1, XM2 and NR2 at
                // 2 and 3.
                foreach (string columnName in new string[] { "XM1", "NR1", "XM2", "NR2" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy has no columns.
            /// </summary>
            internal DTSKWGQYXXBGBMX2DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class DT_YFXMKJJ_1DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the four-column table DT_YFXMKJJ_1.
            /// </summary>
            public DT_YFXMKJJ_1DataTable() {
                this.TableName = "DT_YFXMKJJ_1";
                // XH, XM1, XM2, FSE; DT_YFXMKJJ_3 uses the same array, while DT_YFXMKJJ_2 has a
                // single XM column.
                foreach (string columnName in new string[] { "XH", "XM1", "XM2", "FSE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal DT_YFXMKJJ_1DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class DT_YFXMKJJ_2DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the three-column table DT_YFXMKJJ_2.
            /// </summary>
            public DT_YFXMKJJ_2DataTable() {
                this.TableName = "DT_YFXMKJJ_2";
                // XH, XM, FSE: FSE is at ordinal 2 here but at 3 in DT_YFXMKJJ_1 and DT_YFXMKJJ_3,
                // which matters to code that reads by index.
                foreach (string columnName in new string[] { "XH", "XM", "FSE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, locale, namespace and prefix only.
            /// </summary>
            internal DT_YFXMKJJ_2DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class DT_YFXMKJJ_3DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the four-column table DT_YFXMKJJ_3.
            /// </summary>
            public DT_YFXMKJJ_3DataTable() {
                this.TableName = "DT_YFXMKJJ_3";
                // Same names and ordinals as DT_YFXMKJJ_1.
                foreach (string columnName in new string[] { "XH", "XM1", "XM2", "FSE" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy starts with no columns.
            /// </summary>
            internal DT_YFXMKJJ_3DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class FengMianDataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the three-column table FengMianDataTable.
            /// </summary>
            public FengMianDataTableDataTable() {
                this.TableName = "FengMianDataTable";
                // SSSJ, NSRSBH and NSRMC at ordinals 0 to 2; the same NSRSBH and NSRMC names
                // appear in other tables here but at other ordinals.
                foreach (string columnName in new string[] { "SSSJ", "NSRSBH", "NSRMC" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal FengMianDataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class HZNSQYFZJGYBAYHSXQD_LISTDataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the five-column table HZNSQYFZJGYBAYHSXQD_LISTDataTable.
            /// </summary>
            public HZNSQYFZJGYBAYHSXQD_LISTDataTableDataTable() {
                this.TableName = "HZNSQYFZJGYBAYHSXQD_LISTDataTable";
                // ID is a plain string column: it is neither auto-increment nor a primary key and
                // has no unique constraint, so two rows may carry the same ID.
                foreach (string columnName in new string[] { "ID", "NSRSBH", "FZJGMC", "YHXM", "FZJGZGSWJG" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties only.
            /// </summary>
            internal HZNSQYFZJGYBAYHSXQD_LISTDataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class ListDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the four-column table named "List".
            /// </summary>
            public ListDataTable() {
                this.TableName = "List";
                // QYMC, ZWRMC, ZWRNSRSBH and ZWRSSSWJG at ordinals 0 to 3.
                foreach (string columnName in new string[] { "QYMC", "ZWRMC", "ZWRNSRSBH", "ZWRSSSWJG" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy keeps the short name "List" when copied from an instance built by the
            /// public constructor.
            /// </summary>
            internal ListDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_FHBZCTZDYNSDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the 23-column table NB_FHBZCTZDYNS.
            /// </summary>
            public NB_FHBZCTZDYNSDataTable() {
                this.TableName = "NB_FHBZCTZDYNS";
                // QSIND, QSANND, QERND, QYIND and BN sit together at ordinals 14 to 18; SSND,
                // NSRSBHTI and NSRMC are the last three, at 20 to 22.
                foreach (string columnName in new string[] { "HC", "QYMC", "NSRSBH", "ZGSWJG", "ISGLQY", "GYJZ", "ZMJZ", "JSJC", "FHBXZCZRSXND", "BNZZJE", "FHBXZCZRSD", "FQQRSSSDNX", "FQJYQRSSSDE", "BNSSJE", "QSIND", "QSANND", "QERND", "QYIND", "BN", "ZJHNDDYQRSDSSJE", "SSND", "NSRSBHTI", "NSRMC" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy; none of the 23 columns.
            /// </summary>
            internal NB_FHBZCTZDYNSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_GQSGBGB_LIST1DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the nine-column table NB_GQSGBGB_LIST1.
            /// </summary>
            public NB_GQSGBGB_LIST1DataTable() {
                this.TableName = "NB_GQSGBGB_LIST1";
                // Four TITLE or TI columns come first at ordinals 0 to 3, then GQZRFMC,
                // GQZRFNSSBH, SWJG and ZRQYZQBBL at 4 to 7, and SDSS at 8.
                foreach (string columnName in new string[] { "GQZRFTITLE", "GQZRFNSHTITLE", "ZRQYZQBBLTI", "SWJGTITLE", "GQZRFMC", "GQZRFNSSBH", "SWJG", "ZRQYZQBBL", "SDSS" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, locale, namespace and prefix only.
            /// </summary>
            internal NB_GQSGBGB_LIST1DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_GQSGBGB_LIST2DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the ten-column table NB_GQSGBGB_LIST2.
            /// </summary>
            public NB_GQSGBGB_LIST2DataTable() {
                this.TableName = "NB_GQSGBGB_LIST2";
                // GQZRFMC first, then XMMC, GYJZ, ZMJZ and YJSJC, then four SJ-prefixed columns at
                // 5 to 8 and SDSS at 9.
                foreach (string columnName in new string[] { "GQZRFMC", "XMMC", "GYJZ", "ZMJZ", "YJSJC", "SJXMMC", "SJGYJZ", "SJJSJC", "SJQDGQJQTZC", "SDSS" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy has no columns.
            /// </summary>
            internal NB_GQSGBGB_LIST2DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_GQSGBGB_LIST3DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the four-column table NB_GQSGBGB_LIST3.
            /// </summary>
            public NB_GQSGBGB_LIST3DataTable() {
                this.TableName = "NB_GQSGBGB_LIST3";
                // XMMC, GYJZ, ZMJZ, YJSJC; NB_GQSGBGB_LIST4 has the same four names plus TITLE but
                // in another order.
                foreach (string columnName in new string[] { "XMMC", "GYJZ", "ZMJZ", "YJSJC" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal NB_GQSGBGB_LIST3DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_GQSGBGB_LIST4DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the five-column table NB_GQSGBGB_LIST4.
            /// </summary>
            public NB_GQSGBGB_LIST4DataTable() {
                this.TableName = "NB_GQSGBGB_LIST4";
                // TITLE first, then GYJZ, XMMC, YJSJC, ZMJZ; XMMC is at ordinal 2 here but 0 in
                // NB_GQSGBGB_LIST3, so rows must be matched by name, not by index.
                foreach (string columnName in new string[] { "TITLE", "GYJZ", "XMMC", "YJSJC", "ZMJZ" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties only.
            /// </summary>
            internal NB_GQSGBGB_LIST4DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_GQSGBGB_LIST5DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the nine-column table NB_GQSGBGB_LIST5.
            /// </summary>
            public NB_GQSGBGB_LIST5DataTable() {
                this.TableName = "NB_GQSGBGB_LIST5";
                // The first five names repeat NB_GQSGBGB_LIST4 in its order, followed by SDSS and
                // three columns with a 2 suffix (XMMC2, GYJZ2, JSJC2) at 6 to 8.
                foreach (string columnName in new string[] { "TITLE", "GYJZ", "XMMC", "YJSJC", "ZMJZ", "SDSS", "XMMC2", "GYJZ2", "JSJC2" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy starts with none of the nine columns.
            /// </summary>
            internal NB_GQSGBGB_LIST5DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_GQSGBGB_TITLE1DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the eighteen-column table NB_GQSGBGB_TITLE1.
            /// </summary>
            public NB_GQSGBGB_TITLE1DataTable() {
                this.TableName = "NB_GQSGBGB_TITLE1";
                // DataColumn1 is an ordinary column at ordinal 0 and shifts every other column up
                // by one, so BSGQYMC is at 1. The two numbered pairs ZRFISGLQY1 and 2 and
                // BSGQYZCJCSFBB1 and 2 take ordinals 14 to 17.
                foreach (string columnName in new string[] { "DataColumn1", "BSGQYMC", "GQSGFMC", "BSGNSSBH", "GQSGFNSSBH", "BSGQYSWJG", "GQSGFSWJG", "GQSGFZBL", "GQSGFZFJEBL", "GQSGJEZFZE", "GQZFE", "FGQZFE", "GQZRHTSXR", "GQSGFBGDJR", "ZRFISGLQY1", "ZRFISGLQY2", "BSGQYZCJCSFBB1", "BSGQYZCJCSFBB2" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal NB_GQSGBGB_TITLE1DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_JMQYZCHZ_BLANK1DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds NB_JMQYZCHZ_BLANK1 with the single column BLANK.
            /// </summary>
            public NB_JMQYZCHZ_BLANK1DataTable() {
                this.TableName = "NB_JMQYZCHZ_BLANK1";
                // A one-element array, so the loop runs once and the table is one column wide.
                foreach (string columnName in new string[] { "BLANK" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, locale, namespace and prefix; the BLANK column is not created.
            /// </summary>
            internal NB_JMQYZCHZ_BLANK1DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_JMQYZCHZ_BLANK2DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds NB_JMQYZCHZ_BLANK2, laid out like NB_JMQYZCHZ_BLANK1.
            /// </summary>
            public NB_JMQYZCHZ_BLANK2DataTable() {
                this.TableName = "NB_JMQYZCHZ_BLANK2";
                // One column, BLANK, at ordinal 0.
                foreach (string columnName in new string[] { "BLANK" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy has no columns.
            /// </summary>
            internal NB_JMQYZCHZ_BLANK2DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_JMQYZCHZ_BLANK3DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds NB_JMQYZCHZ_BLANK3, laid out like the other two BLANK tables.
            /// </summary>
            public NB_JMQYZCHZ_BLANK3DataTable() {
                this.TableName = "NB_JMQYZCHZ_BLANK3";
                // One column, BLANK; the three BLANK tables differ only by table name.
                foreach (string columnName in new string[] { "BLANK" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal NB_JMQYZCHZ_BLANK3DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_JMQYZCHZ_LIST1DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the seven-column table NB_JMQYZCHZ_LIST1.
            /// </summary>
            public NB_JMQYZCHZ_LIST1DataTable() {
                this.TableName = "NB_JMQYZCHZ_LIST1";
                // BLANK1 and BLANK2 are ordinary columns at ordinals 0 and 1, ahead of GDMC at 2;
                // the HC- and HR-suffixed columns follow at 3 to 6.
                foreach (string columnName in new string[] { "BLANK1", "BLANK2", "GDMC", "CGBLHC", "CGQSSJHC", "CGBLHR", "CGQSSJHR" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties only.
            /// </summary>
            internal NB_JMQYZCHZ_LIST1DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_JMQYZCHZ_LIST2DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the four-column table NB_JMQYZCHZ_LIST2.
            /// </summary>
            public NB_JMQYZCHZ_LIST2DataTable() {
                this.TableName = "NB_JMQYZCHZ_LIST2";
                // MANNER, KJKM, JE and ZCJSJC at ordinals 0 to 3; JE is at 2 here, the same
                // ordinal as in the HC, XM, JE tables.
                foreach (string columnName in new string[] { "MANNER", "KJKM", "JE", "ZCJSJC" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy has none of the four columns.
            /// </summary>
            internal NB_JMQYZCHZ_LIST2DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_JMQYZCHZ_TITLEDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the fifteen-column table NB_JMQYZCHZ_TITLE.
            /// </summary>
            public NB_JMQYZCHZ_TITLEDataTable() {
                this.TableName = "NB_JMQYZCHZ_TITLE";
                // Paired HC and HR columns lead (HCFQYMC, HCFNSRSBH, HRFQYMC, HRFNSRSBH,
                // ZGSWJGMCHC, ZGSWJGMCHR) at ordinals 0 to 5; KGQSSJ is last at 14.
                foreach (string columnName in new string[] { "HCFQYMC", "HCFNSRSBH", "HRFQYMC", "HRFNSRSBH", "ZGSWJGMCHC", "ZGSWJGMCHR", "QYMC", "NSRSBH", "QTSMQK", "BHZZCZMJZ", "BHZZCJSJC", "ZHWCR", "GXYI", "MGS", "KGQSSJ" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal NB_JMQYZCHZ_TITLEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_QYCZSDSTSXCLBGBQYFL_LIST1DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the five-column table NB_QYCZSDSTSXCLBGBQYFL_LIST1.
            /// </summary>
            public NB_QYCZSDSTSXCLBGBQYFL_LIST1DataTable() {
                this.TableName = "NB_QYCZSDSTSXCLBGBQYFL_LIST1";
                // GDMC, CGBL, GQGYJZ, GQYJSJC, BFLQYSWJG at ordinals 0 to 4.
                foreach (string columnName in new string[] { "GDMC", "CGBL", "GQGYJZ", "GQYJSJC", "BFLQYSWJG" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, locale, namespace and prefix only.
            /// </summary>
            internal NB_QYCZSDSTSXCLBGBQYFL_LIST1DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_QYCZSDSTSXCLBGBQYFL_LIST2DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the nine-column table NB_QYCZSDSTSXCLBGBQYFL_LIST2.
            /// </summary>
            public NB_QYCZSDSTSXCLBGBQYFL_LIST2DataTable() {
                this.TableName = "NB_QYCZSDSTSXCLBGBQYFL_LIST2";
                // Three FLQY columns at 0 to 2, then a JSJC triple (ZC, FZ, JZC) at 3 to 5 and a
                // GYJZ triple in the same suffix order at 6 to 8.
                foreach (string columnName in new string[] { "FLQYMC", "FLQYNSSBH", "FLQYSSSWJG", "JSJCZC", "JSJCFZ", "JSJCJZC", "GYJZZC", "GYJZFZ", "GYJZJZC" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy starts without columns.
            /// </summary>
            internal NB_QYCZSDSTSXCLBGBQYFL_LIST2DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_QYCZSDSTSXCLBGBQYFL_LIST3DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the four-column table NB_QYCZSDSTSXCLBGBQYFL_LIST3.
            /// </summary>
            public NB_QYCZSDSTSXCLBGBQYFL_LIST3DataTable() {
                this.TableName = "NB_QYCZSDSTSXCLBGBQYFL_LIST3";
                // GDMC, XMMC, GYJZ, JSJC; NB_QYHBBGB_LIST3 uses the same array.
                foreach (string columnName in new string[] { "GDMC", "XMMC", "GYJZ", "JSJC" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal NB_QYCZSDSTSXCLBGBQYFL_LIST3DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_QYCZSDSTSXCLBGBQYFL_TITLEDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the 23-column table NB_QYCZSDSTSXCLBGBQYFL_TITLE.
            /// </summary>
            public NB_QYCZSDSTSXCLBGBQYFL_TITLEDataTable() {
                this.TableName = "NB_QYCZSDSTSXCLBGBQYFL_TITLE";
                // SBQYMC at ordinal 0, three BFLQY identity columns at 1 to 3, then BFLQY JSJC and
                // GYJZ triples at 4 to 9; FQQRDSR is last at 22.
                foreach (string columnName in new string[] { "SBQYMC", "BFLQYMC", "BFLQYNSSBH", "BFLQYSWJG", "BFLQYJSJCZC", "BFLQYJSJCFZ", "BFLQYJSJCJZC", "BFLQYGYJZZC", "BFLQYGYJZFZ", "BFLQYGYJZJZC", "FLJYZFZE", "GQZFEBL", "GQZFE", "FGQZFEYJSJC", "GQZFEYJSJC", "FGQZFE", "FGQZFZCZRSS", "BFLQYGYJZ", "BFLYQQBZCGYJZ", "BFLQYKSE", "BFLQYKMBKSE", "WQRZCSS", "FQQRDSR" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties only; none of the 23 columns.
            /// </summary>
            internal NB_QYCZSDSTSXCLBGBQYFL_TITLEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR_2DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the five-column table NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR_2.
            /// </summary>
            public NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR_2DataTable() {
                this.TableName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR_2";
                // XMMC, GYJZ, ZMJZ, YJSJC, SDSS; these are the first five names of
                // NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZR and TaxProjectList, in the same order.
                foreach (string columnName in new string[] { "XMMC", "GYJZ", "ZMJZ", "YJSJC", "SDSS" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy has no columns.
            /// </summary>
            internal NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR_2DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZRDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the eight-column table NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZR.
            /// </summary>
            public NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZRDataTable() {
                this.TableName = "NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZR";
                // Same eight names and ordinals as TaxProjectList; the three SJ-prefixed columns
                // are at 5 to 7.
                foreach (string columnName in new string[] { "XMMC", "GYJZ", "ZMJZ", "YJSJC", "SDSS", "SJXMMC", "SJGYJZ", "SJJSJC" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZRDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_QYCZSDSTSXSWCDBGBZWZ_TITLEDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the sixteen-column table NB_QYCZSDSTSXSWCDBGBZWZ_TITLE.
            /// </summary>
            public NB_QYCZSDSTSXSWCDBGBZWZ_TITLEDataTable() {
                this.TableName = "NB_QYCZSDSTSXSWCDBGBZWZ_TITLE";
                // ZCZFMC leads at ordinal 0; SFCZZCSG at 13 is followed by YHYZXNX and YHSYNX at
                // 14 and 15.
                foreach (string columnName in new string[] { "ZCZFMC", "ZCZRFNSSBH", "ZCZRFGYJZ", "ZCSRFMC", "ZCSRFNSSBH", "ZCSGJYZFZE", "ZCZRFSZRZCGYJZ", "ZCSRFSSSWJG", "GQZFE", "ZCZRFSSZGSWJG", "SZRZCBL", "GQZFJEBL", "FGQZFE", "SFCZZCSG", "YHYZXNX", "YHSYNX" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, locale, namespace and prefix only.
            /// </summary>
            internal NB_QYCZSDSTSXSWCDBGBZWZ_TITLEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the three-column table NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1.
            /// </summary>
            public NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1DataTable() {
                this.TableName = "NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1";
                // ZQRMC, ZQRNSRSBH and ZQRSSSWJG at ordinals 0 to 2.
                foreach (string columnName in new string[] { "ZQRMC", "ZQRNSRSBH", "ZQRSSSWJG" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy starts without columns.
            /// </summary>
            internal NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_QYCZSDSTSXSWCLBGB_TITLEDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the 31-column table NB_QYCZSDSTSXSWCLBGB_TITLE.
            /// </summary>
            public NB_QYCZSDSTSXSWCLBGB_TITLEDataTable() {
                this.TableName = "NB_QYCZSDSTSXSWCLBGB_TITLE";
                // Seven identity columns (NSRMC to CZ) take ordinals 0 to 6, nineteen IS-prefixed
                // columns take 7 to 25, and TJYI to TJWU take 26 to 30. The IS columns are strings
                // like the rest, so any yes/no value is held as text.
                foreach (string columnName in new string[] { "NSRMC", "NSRSBH", "DWDZ", "CWFZR", "ZGSWJG", "LXDH", "CZ", "ISFLXSGB", "ISZFCZ", "ISGQSG", "ISZCSG", "ISHB", "ISFL", "ISZWR", "ISZQR", "ISSGF", "ISZRF", "ISBSGQY", "ISSGF2", "ISZRF2", "ISHBQY", "ISBHBQY", "ISBHBQYGD", "ISFLQY", "ISBFLQY", "ISBFLQYGD", "TJYI", "TJER", "TJSAN", "TJSI", "TJWU" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy; none of the 31 columns.
            /// </summary>
            internal NB_QYCZSDSTSXSWCLBGB_TITLEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_QYHBBGB_LIST1DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the three-column table NB_QYHBBGB_LIST1.
            /// </summary>
            public NB_QYHBBGB_LIST1DataTable() {
                this.TableName = "NB_QYHBBGB_LIST1";
                // BHBQYMC, BHBQYNSSBH and BHBQYSSZGSWJG at ordinals 0 to 2.
                foreach (string columnName in new string[] { "BHBQYMC", "BHBQYNSSBH", "BHBQYSSZGSWJG" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties only.
            /// </summary>
            internal NB_QYHBBGB_LIST1DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_QYHBBGB_LIST2DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the four-column table NB_QYHBBGB_LIST2.
            /// </summary>
            public NB_QYHBBGB_LIST2DataTable() {
                this.TableName = "NB_QYHBBGB_LIST2";
                // BHBQYGDMC, NSSBH, CGBL and BHBQYGDSWJG at ordinals 0 to 3.
                foreach (string columnName in new string[] { "BHBQYGDMC", "NSSBH", "CGBL", "BHBQYGDSWJG" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy has no columns.
            /// </summary>
            internal NB_QYHBBGB_LIST2DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_QYHBBGB_LIST3DataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the four-column table NB_QYHBBGB_LIST3.
            /// </summary>
            public NB_QYHBBGB_LIST3DataTable() {
                this.TableName = "NB_QYHBBGB_LIST3";
                // Same names and ordinals as NB_QYCZSDSTSXCLBGBQYFL_LIST3.
                foreach (string columnName in new string[] { "GDMC", "XMMC", "GYJZ", "JSJC" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal NB_QYHBBGB_LIST3DataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class NB_QYHBBGB_TITLEDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the 23-column table NB_QYHBBGB_TITLE.
            /// </summary>
            public NB_QYHBBGB_TITLEDataTable() {
                this.TableName = "NB_QYHBBGB_TITLE";
                // ISTYKZNO at ordinal 5 comes before ISTYKZYES at 6 as two separate string
                // columns; FGQZFEGYJZ is last at 22.
                foreach (string columnName in new string[] { "HBQYMC", "HBQYNSSBH", "HBQYSSZGSWJG", "HBJYZFZE", "GQZFEGYJZ", "ISTYKZNO", "ISTYKZYES", "BHBQYSQKSE", "BHBQYZCYJSJC", "BHBQYFZYJSJC", "WQRZCSS", "BHBQYYHSYQX", "GQZFEBL", "GQZFEYJSJC", "FGQZFEYJSJC", "FGQZFDTZCZRSD", "BHBQYJZCGYJZ", "BHBQYKSXE", "HBQYJSBHBJSJC", "HBQYJSBHBFZJSJC", "FQQRSR", "GZLL", "FGQZFEGYJZ" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, locale, namespace and prefix only.
            /// </summary>
            internal NB_QYHBBGB_TITLEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class SKWGQYXXBMX3DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the fourteen-column table SKWGQYXXBMX3DataTable.
            /// </summary>
            public SKWGQYXXBMX3DataTableDataTable() {
                this.TableName = "SKWGQYXXBMX3DataTable";
                // Every name carries the rp prefix, from rpSKSSQJ at ordinal 0 to rpISSZKZ at 13;
                // lookups by name must include that prefix.
                foreach (string columnName in new string[] { "rpSKSSQJ", "rpBGRQYMC", "rpBGRNSRSBH", "rpSKWGQYQYMC", "rpSKWGQYNSRSBH", "rpSKWGQYZCDZ", "rpSKWGQYFDDBR", "rpSKWGQYCLSJ", "rpSKWGQYNSQZND", "rpSKWGQYZZBWHB", "rpSKWGQYZHRMBFLXY", "rpZYYWFW", "rpISCGBL", "rpISSZKZ" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// The copy has none of the fourteen columns.
            /// </summary>
            internal SKWGQYXXBMX3DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class SKWGQYXXBMX4DataTableDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the seven-column table SKWGQYXXBMX4DataTable.
            /// </summary>
            public SKWGQYXXBMX4DataTableDataTable() {
                this.TableName = "SKWGQYXXBMX4DataTable";
                // Three IS and NOT pairs (FDSLGJ, GY500, JJJYHDSD) as separate columns; rpSZFS
                // sits between the first pair's two halves, at ordinal 1.
                foreach (string columnName in new string[] { "rpISFDSLGJ", "rpSZFS", "rpNOTFDSLGJ", "rpISGY500", "rpNOTGY500", "rpISJJJYHDSD", "rpNOTJJJYHDSD" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Same four-property copy as the other tables.
            /// </summary>
            internal SKWGQYXXBMX4DataTableDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class TaxProjectListDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the eight-column table TaxProjectList.
            /// </summary>
            public TaxProjectListDataTable() {
                this.TableName = "TaxProjectList";
                // Same array as NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZR: XMMC at ordinal 0 and SJJSJC at
                // 7.
                foreach (string columnName in new string[] { "XMMC", "GYJZ", "ZMJZ", "YJSJC", "SDSS", "SJXMMC", "SJGYJZ", "SJJSJC" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies the four properties only; the copy starts empty.
            /// </summary>
            internal TaxProjectListDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }

        public partial class TitleDataTable : global::System.Data.DataTable {
            /// <summary>
            /// Builds the twenty-column table named "Title".
            /// </summary>
            public TitleDataTable() {
                this.TableName = "Title";
                // ZWCZFS1 and ZWCZFS2 are separate columns at ordinals 1 and 2; ZWRZBQRSD is the
                // last column, at 19.
                foreach (string columnName in new string[] { "ZWRCZYWZMJZ", "ZWCZFS1", "ZWCZFS2", "ZWRMC", "YFZJSJC", "QTYFKJSJC", "JKJSJC", "QTZWJSJC", "ZQRMC", "XJ", "YHCK", "FHBZC", "QT", "ZWRZWCZSD", "ZWRBNDYNSSDE", "ZWCZSDBZ", "ZQRZZGHBL", "ZZGGYJZ", "ZQRYZQJSJC", "ZWRZBQRSD" }) {
                    this.Columns.Add(columnName);
                }
            }
            /// <summary>
            /// Copies name, locale, namespace and prefix; like every internal constructor in this
            /// file it adds no columns.
            /// </summary>
            internal TitleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Locale = table.Locale;
                this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
            }
        }
    }
}
