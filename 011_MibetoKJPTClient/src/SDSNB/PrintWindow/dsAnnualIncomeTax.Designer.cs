#pragma warning disable 1591

namespace Mibeto.KJPT.Client.SDSNB.PrintWindow {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsAnnualIncomeTax : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected dsAnnualIncomeTax(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)) { XmlResolver = null });
                if ((ds.Tables["A100000DataTable"] != null)) {
                    base.Tables.Add(new A100000DataTableDataTable(ds.Tables["A100000DataTable"]));
                }
                if ((ds.Tables["A101010DataTable"] != null)) {
                    base.Tables.Add(new A101010DataTableDataTable(ds.Tables["A101010DataTable"]));
                }
                if ((ds.Tables["A101020DataTable"] != null)) {
                    base.Tables.Add(new A101020DataTableDataTable(ds.Tables["A101020DataTable"]));
                }
                if ((ds.Tables["A102010DataTable"] != null)) {
                    base.Tables.Add(new A102010DataTableDataTable(ds.Tables["A102010DataTable"]));
                }
                if ((ds.Tables["A102020DataTable"] != null)) {
                    base.Tables.Add(new A102020DataTableDataTable(ds.Tables["A102020DataTable"]));
                }
                if ((ds.Tables["A103000DataTable"] != null)) {
                    base.Tables.Add(new A103000DataTableDataTable(ds.Tables["A103000DataTable"]));
                }
                if ((ds.Tables["A104000DataTable"] != null)) {
                    base.Tables.Add(new A104000DataTableDataTable(ds.Tables["A104000DataTable"]));
                }
                if ((ds.Tables["A105020DataTable"] != null)) {
                    base.Tables.Add(new A105020DataTableDataTable(ds.Tables["A105020DataTable"]));
                }
                if ((ds.Tables["A105000DataTable"] != null)) {
                    base.Tables.Add(new A105000DataTableDataTable(ds.Tables["A105000DataTable"]));
                }
                if ((ds.Tables["A105010DataTable"] != null)) {
                    base.Tables.Add(new A105010DataTableDataTable(ds.Tables["A105010DataTable"]));
                }
                if ((ds.Tables["A105030DataTable"] != null)) {
                    base.Tables.Add(new A105030DataTableDataTable(ds.Tables["A105030DataTable"]));
                }
                if ((ds.Tables["A105040DataTable"] != null)) {
                    base.Tables.Add(new A105040DataTableDataTable(ds.Tables["A105040DataTable"]));
                }
                if ((ds.Tables["A105050DataTable"] != null)) {
                    base.Tables.Add(new A105050DataTableDataTable(ds.Tables["A105050DataTable"]));
                }
                if ((ds.Tables["A105060DataTable"] != null)) {
                    base.Tables.Add(new A105060DataTableDataTable(ds.Tables["A105060DataTable"]));
                }
                if ((ds.Tables["A105070DataTable"] != null)) {
                    base.Tables.Add(new A105070DataTableDataTable(ds.Tables["A105070DataTable"]));
                }
                if ((ds.Tables["A105080DataTable"] != null)) {
                    base.Tables.Add(new A105080DataTableDataTable(ds.Tables["A105080DataTable"]));
                }
                if ((ds.Tables["A105081DataTable"] != null)) {
                    base.Tables.Add(new A105081DataTableDataTable(ds.Tables["A105081DataTable"]));
                }
                if ((ds.Tables["A105090DataTable"] != null)) {
                    base.Tables.Add(new A105090DataTableDataTable(ds.Tables["A105090DataTable"]));
                }
                if ((ds.Tables["A105091MX1DataTable"] != null)) {
                    base.Tables.Add(new A105091MX1DataTableDataTable(ds.Tables["A105091MX1DataTable"]));
                }
                if ((ds.Tables["A105100DataTable"] != null)) {
                    base.Tables.Add(new A105100DataTableDataTable(ds.Tables["A105100DataTable"]));
                }
                if ((ds.Tables["A105110DataTable"] != null)) {
                    base.Tables.Add(new A105110DataTableDataTable(ds.Tables["A105110DataTable"]));
                }
                if ((ds.Tables["A105120DataTable"] != null)) {
                    base.Tables.Add(new A105120DataTableDataTable(ds.Tables["A105120DataTable"]));
                }
                if ((ds.Tables["A106000DataTable"] != null)) {
                    base.Tables.Add(new A106000DataTableDataTable(ds.Tables["A106000DataTable"]));
                }
                if ((ds.Tables["A107011DataTable"] != null)) {
                    base.Tables.Add(new A107011DataTableDataTable(ds.Tables["A107011DataTable"]));
                }
                if ((ds.Tables["A107010DataTable"] != null)) {
                    base.Tables.Add(new A107010DataTableDataTable(ds.Tables["A107010DataTable"]));
                }
                if ((ds.Tables["A107012DataTable"] != null)) {
                    base.Tables.Add(new A107012DataTableDataTable(ds.Tables["A107012DataTable"]));
                }
                if ((ds.Tables["A107013DataTable"] != null)) {
                    base.Tables.Add(new A107013DataTableDataTable(ds.Tables["A107013DataTable"]));
                }
                if ((ds.Tables["A107014DataTable"] != null)) {
                    base.Tables.Add(new A107014DataTableDataTable(ds.Tables["A107014DataTable"]));
                }
                if ((ds.Tables["A107020DataTable"] != null)) {
                    base.Tables.Add(new A107020DataTableDataTable(ds.Tables["A107020DataTable"]));
                }
                if ((ds.Tables["A107030DataTable"] != null)) {
                    base.Tables.Add(new A107030DataTableDataTable(ds.Tables["A107030DataTable"]));
                }
                if ((ds.Tables["A107040DataTable"] != null)) {
                    base.Tables.Add(new A107040DataTableDataTable(ds.Tables["A107040DataTable"]));
                }
                if ((ds.Tables["A107041DataTable"] != null)) {
                    base.Tables.Add(new A107041DataTableDataTable(ds.Tables["A107041DataTable"]));
                }
                if ((ds.Tables["A107042MX1DataTable"] != null)) {
                    base.Tables.Add(new A107042MX1DataTableDataTable(ds.Tables["A107042MX1DataTable"]));
                }
                if ((ds.Tables["A107050DataTable"] != null)) {
                    base.Tables.Add(new A107050DataTableDataTable(ds.Tables["A107050DataTable"]));
                }
                if ((ds.Tables["A108000DataTable"] != null)) {
                    base.Tables.Add(new A108000DataTableDataTable(ds.Tables["A108000DataTable"]));
                }
                if ((ds.Tables["A109010MX2DataTable"] != null)) {
                    base.Tables.Add(new A109010MX2DataTableDataTable(ds.Tables["A109010MX2DataTable"]));
                }
                if ((ds.Tables["A109010MX1DataTable"] != null)) {
                    base.Tables.Add(new A109010MX1DataTableDataTable(ds.Tables["A109010MX1DataTable"]));
                }
                if ((ds.Tables["A108030DataTable"] != null)) {
                    base.Tables.Add(new A108030DataTableDataTable(ds.Tables["A108030DataTable"]));
                }
                if ((ds.Tables["A108010DataTable"] != null)) {
                    base.Tables.Add(new A108010DataTableDataTable(ds.Tables["A108010DataTable"]));
                }
                if ((ds.Tables["A108020DataTable"] != null)) {
                    base.Tables.Add(new A108020DataTableDataTable(ds.Tables["A108020DataTable"]));
                }
                if ((ds.Tables["A109000DataTable"] != null)) {
                    base.Tables.Add(new A109000DataTableDataTable(ds.Tables["A109000DataTable"]));
                }
                if ((ds.Tables["A000000MX1DataTable"] != null)) {
                    base.Tables.Add(new A000000MX1DataTableDataTable(ds.Tables["A000000MX1DataTable"]));
                }
                if ((ds.Tables["A000000MX2DataTable"] != null)) {
                    base.Tables.Add(new A000000MX2DataTableDataTable(ds.Tables["A000000MX2DataTable"]));
                }
                if ((ds.Tables["A107042MX2DataTable"] != null)) {
                    base.Tables.Add(new A107042MX2DataTableDataTable(ds.Tables["A107042MX2DataTable"]));
                }
                if ((ds.Tables["A105070MXDataTable"] != null)) {
                    base.Tables.Add(new A105070MXDataTableDataTable(ds.Tables["A105070MXDataTable"]));
                }
                if ((ds.Tables["A105091MX2DataTable"] != null)) {
                    base.Tables.Add(new A105091MX2DataTableDataTable(ds.Tables["A105091MX2DataTable"]));
                }
                if ((ds.Tables["A105091MX3DataTable"] != null)) {
                    base.Tables.Add(new A105091MX3DataTableDataTable(ds.Tables["A105091MX3DataTable"]));
                }
                if ((ds.Tables["A105091MX5DataTable"] != null)) {
                    base.Tables.Add(new A105091MX5DataTableDataTable(ds.Tables["A105091MX5DataTable"]));
                }
                if ((ds.Tables["A105091MX4DataTable"] != null)) {
                    base.Tables.Add(new A105091MX4DataTableDataTable(ds.Tables["A105091MX4DataTable"]));
                }
                if ((ds.Tables["A106000HJDataTable"] != null)) {
                    base.Tables.Add(new A106000HJDataTableDataTable(ds.Tables["A106000HJDataTable"]));
                }
                if ((ds.Tables["A107042MX3DataTable"] != null)) {
                    base.Tables.Add(new A107042MX3DataTableDataTable(ds.Tables["A107042MX3DataTable"]));
                }
                if ((ds.Tables["A107041MXDataTable"] != null)) {
                    base.Tables.Add(new A107041MXDataTableDataTable(ds.Tables["A107041MXDataTable"]));
                }
                if ((ds.Tables["A107050HJDataTable"] != null)) {
                    base.Tables.Add(new A107050HJDataTableDataTable(ds.Tables["A107050HJDataTable"]));
                }
                if ((ds.Tables["A107050HJ2DataTable"] != null)) {
                    base.Tables.Add(new A107050HJ2DataTableDataTable(ds.Tables["A107050HJ2DataTable"]));
                }
                if ((ds.Tables["A109010HJDataTable"] != null)) {
                    base.Tables.Add(new A109010HJDataTableDataTable(ds.Tables["A109010HJDataTable"]));
                }
                if ((ds.Tables["A000000DataTableMX3"] != null)) {
                    base.Tables.Add(new A000000DataTableMX3DataTable(ds.Tables["A000000DataTableMX3"]));
                }
                if ((ds.Tables["A000000DataTableMX4"] != null)) {
                    base.Tables.Add(new A000000DataTableMX4DataTable(ds.Tables["A000000DataTableMX4"]));
                }
                if ((ds.Tables["FengMianDataTable"] != null)) {
                    base.Tables.Add(new FengMianDataTableDataTable(ds.Tables["FengMianDataTable"]));
                }
                if ((ds.Tables["BiaoDanDataTable"] != null)) {
                    base.Tables.Add(new BiaoDanDataTableDataTable(ds.Tables["BiaoDanDataTable"]));
                }
                if ((ds.Tables["A105091_XJDataTable"] != null)) {
                    base.Tables.Add(new A105091_XJDataTableDataTable(ds.Tables["A105091_XJDataTable"]));
                }
                if ((ds.Tables["A105081DataTable1_2016"] != null)) {
                    base.Tables.Add(new A105081DataTable1_2016DataTable(ds.Tables["A105081DataTable1_2016"]));
                }
                if ((ds.Tables["A105081temp"] != null)) {
                    base.Tables.Add(new A105081tempDataTable(ds.Tables["A105081temp"]));
                }
                if ((ds.Tables["NB_FHBZCTZDYNS"] != null)) {
                    base.Tables.Add(new NB_FHBZCTZDYNSDataTable(ds.Tables["NB_FHBZCTZDYNS"]));
                }
                if ((ds.Tables["NB_JMQYZCHZ_TITLE"] != null)) {
                    base.Tables.Add(new NB_JMQYZCHZ_TITLEDataTable(ds.Tables["NB_JMQYZCHZ_TITLE"]));
                }
                if ((ds.Tables["NB_JMQYZCHZ_LIST1"] != null)) {
                    base.Tables.Add(new NB_JMQYZCHZ_LIST1DataTable(ds.Tables["NB_JMQYZCHZ_LIST1"]));
                }
                if ((ds.Tables["NB_JMQYZCHZ_BLANK1"] != null)) {
                    base.Tables.Add(new NB_JMQYZCHZ_BLANK1DataTable(ds.Tables["NB_JMQYZCHZ_BLANK1"]));
                }
                if ((ds.Tables["NB_JMQYZCHZ_BLANK2"] != null)) {
                    base.Tables.Add(new NB_JMQYZCHZ_BLANK2DataTable(ds.Tables["NB_JMQYZCHZ_BLANK2"]));
                }
                if ((ds.Tables["NB_JMQYZCHZ_BLANK3"] != null)) {
                    base.Tables.Add(new NB_JMQYZCHZ_BLANK3DataTable(ds.Tables["NB_JMQYZCHZ_BLANK3"]));
                }
                if ((ds.Tables["NB_JMQYZCHZ_LIST2"] != null)) {
                    base.Tables.Add(new NB_JMQYZCHZ_LIST2DataTable(ds.Tables["NB_JMQYZCHZ_LIST2"]));
                }
                if ((ds.Tables["NB_QYCZSDSTSXSWCLBGBZWCZ_TITLE"] != null)) {
                    base.Tables.Add(new TitleDataTable(ds.Tables["NB_QYCZSDSTSXSWCLBGBZWCZ_TITLE"]));
                }
                if ((ds.Tables["NB_QYHBBGB_TITLE"] != null)) {
                    base.Tables.Add(new NB_QYHBBGB_TITLEDataTable(ds.Tables["NB_QYHBBGB_TITLE"]));
                }
                if ((ds.Tables["NB_QYHBBGB_LIST1"] != null)) {
                    base.Tables.Add(new NB_QYHBBGB_LIST1DataTable(ds.Tables["NB_QYHBBGB_LIST1"]));
                }
                if ((ds.Tables["NB_QYHBBGB_LIST2"] != null)) {
                    base.Tables.Add(new NB_QYHBBGB_LIST2DataTable(ds.Tables["NB_QYHBBGB_LIST2"]));
                }
                if ((ds.Tables["NB_QYHBBGB_LIST3"] != null)) {
                    base.Tables.Add(new NB_QYHBBGB_LIST3DataTable(ds.Tables["NB_QYHBBGB_LIST3"]));
                }
                if ((ds.Tables["NB_QYCZSDSTSXSWCLBGB_TITLE"] != null)) {
                    base.Tables.Add(new NB_QYCZSDSTSXSWCLBGB_TITLEDataTable(ds.Tables["NB_QYCZSDSTSXSWCLBGB_TITLE"]));
                }
                if ((ds.Tables["NB_QYCZSDSTSXSWCLBGBZWCZ_LIST"] != null)) {
                    base.Tables.Add(new ListDataTable(ds.Tables["NB_QYCZSDSTSXSWCLBGBZWCZ_LIST"]));
                }
                if ((ds.Tables["NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1"] != null)) {
                    base.Tables.Add(new NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1DataTable(ds.Tables["NB_QYCZSDSTSXSWCLBGBZWCZ_LIST1"]));
                }
                if ((ds.Tables["NB_QYCZSDSTSXSWCDBGBZWZ_TITLE"] != null)) {
                    base.Tables.Add(new NB_QYCZSDSTSXSWCDBGBZWZ_TITLEDataTable(ds.Tables["NB_QYCZSDSTSXSWCDBGBZWZ_TITLE"]));
                }
                if ((ds.Tables["NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZR"] != null)) {
                    base.Tables.Add(new NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZRDataTable(ds.Tables["NB_QYCZSDSTSXSWCDBGBZWZ_LIST_ZR"]));
                }
                if ((ds.Tables["NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR"] != null)) {
                    base.Tables.Add(new TaxProjectListDataTable(ds.Tables["NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR"]));
                }
                if ((ds.Tables["NB_GQSGBGB_TITLE1"] != null)) {
                    base.Tables.Add(new NB_GQSGBGB_TITLE1DataTable(ds.Tables["NB_GQSGBGB_TITLE1"]));
                }
                if ((ds.Tables["NB_GQSGBGB_LIST1"] != null)) {
                    base.Tables.Add(new NB_GQSGBGB_LIST1DataTable(ds.Tables["NB_GQSGBGB_LIST1"]));
                }
                if ((ds.Tables["NB_GQSGBGB_LIST2"] != null)) {
                    base.Tables.Add(new NB_GQSGBGB_LIST2DataTable(ds.Tables["NB_GQSGBGB_LIST2"]));
                }
                if ((ds.Tables["NB_GQSGBGB_LIST3"] != null)) {
                    base.Tables.Add(new NB_GQSGBGB_LIST3DataTable(ds.Tables["NB_GQSGBGB_LIST3"]));
                }
                if ((ds.Tables["NB_GQSGBGB_LIST4"] != null)) {
                    base.Tables.Add(new NB_GQSGBGB_LIST4DataTable(ds.Tables["NB_GQSGBGB_LIST4"]));
                }
                if ((ds.Tables["NB_QYCZSDSTSXCLBGBQYFL_TITLE"] != null)) {
                    base.Tables.Add(new NB_QYCZSDSTSXCLBGBQYFL_TITLEDataTable(ds.Tables["NB_QYCZSDSTSXCLBGBQYFL_TITLE"]));
                }
                if ((ds.Tables["NB_QYCZSDSTSXCLBGBQYFL_LIST1"] != null)) {
                    base.Tables.Add(new NB_QYCZSDSTSXCLBGBQYFL_LIST1DataTable(ds.Tables["NB_QYCZSDSTSXCLBGBQYFL_LIST1"]));
                }
                if ((ds.Tables["NB_QYCZSDSTSXCLBGBQYFL_LIST2"] != null)) {
                    base.Tables.Add(new NB_QYCZSDSTSXCLBGBQYFL_LIST2DataTable(ds.Tables["NB_QYCZSDSTSXCLBGBQYFL_LIST2"]));
                }
                if ((ds.Tables["NB_QYCZSDSTSXCLBGBQYFL_LIST3"] != null)) {
                    base.Tables.Add(new NB_QYCZSDSTSXCLBGBQYFL_LIST3DataTable(ds.Tables["NB_QYCZSDSTSXCLBGBQYFL_LIST3"]));
                }
                if ((ds.Tables["DT_YFXMKJJ_2"] != null)) {
                    base.Tables.Add(new DT_YFXMKJJ_2DataTable(ds.Tables["DT_YFXMKJJ_2"]));
                }
                if ((ds.Tables["DT_YFXMKJJ_1"] != null)) {
                    base.Tables.Add(new DT_YFXMKJJ_1DataTable(ds.Tables["DT_YFXMKJJ_1"]));
                }
                if ((ds.Tables["DT_YFXMKJJ_3"] != null)) {
                    base.Tables.Add(new DT_YFXMKJJ_3DataTable(ds.Tables["DT_YFXMKJJ_3"]));
                }
                if ((ds.Tables["NB_GQSGBGB_LIST5"] != null)) {
                    base.Tables.Add(new NB_GQSGBGB_LIST5DataTable(ds.Tables["NB_GQSGBGB_LIST5"]));
                }
                if ((ds.Tables["NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR_2"] != null)) {
                    base.Tables.Add(new NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR_2DataTable(ds.Tables["NB_QYCZSDSTSXSWCDBGBZWZ_LIST_SR_2"]));
                }
                if ((ds.Tables["HZNSQYFZJGYBAYHSXQD_LISTDataTable"] != null)) {
                    base.Tables.Add(new HZNSQYFZJGYBAYHSXQD_LISTDataTableDataTable(ds.Tables["HZNSQYFZJGYBAYHSXQD_LISTDataTable"]));
                }
                if ((ds.Tables["DTSKWGQYXXBGBMX1DataTable"] != null)) {
                    base.Tables.Add(new DTSKWGQYXXBGBMX1DataTableDataTable(ds.Tables["DTSKWGQYXXBGBMX1DataTable"]));
                }
                if ((ds.Tables["DTSKWGQYXXBGBMX2DataTable"] != null)) {
                    base.Tables.Add(new DTSKWGQYXXBGBMX2DataTableDataTable(ds.Tables["DTSKWGQYXXBGBMX2DataTable"]));
                }
                if ((ds.Tables["SKWGQYXXBMX3DataTable"] != null)) {
                    base.Tables.Add(new SKWGQYXXBMX3DataTableDataTable(ds.Tables["SKWGQYXXBMX3DataTable"]));
                }
                if ((ds.Tables["SKWGQYXXBMX4DataTable"] != null)) {
                    base.Tables.Add(new SKWGQYXXBMX4DataTableDataTable(ds.Tables["SKWGQYXXBMX4DataTable"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)) { XmlResolver = null });
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public A100000DataTableDataTable A100000DataTable {
            get {
                return this.tableA100000DataTable;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public A101010DataTableDataTable A101010DataTable {
            get {
                return this.tableA101010DataTable;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public A101020DataTableDataTable A101020DataTable {
            get {
                return this.tableA101020DataTable;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public A102010DataTableDataTable A102010DataTable {
            get {
                return this.tableA102010DataTable;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public A102020DataTableDataTable A102020DataTable {
            get {
                return this.tableA102020DataTable;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public A103000DataTableDataTable A103000DataTable {
            get {
                return this.tableA103000DataTable;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public A104000DataTableDataTable A104000DataTable {
            get {
                return this.tableA104000DataTable;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public A105020DataTableDataTable A105020DataTable {
            get {
                return this.tableA105020DataTable;
            }
        }
    }
}

#pragma warning restore 1591
