namespace Mibeto.KJPT.Client.ZZS.PrintWindow {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsPrintVAT")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsPrintVAT : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableVATDoc2_1 = ((VATDoc2_1DataTable)(base.Tables["VATDoc2_1"]));
            if ((initTable == true)) {
                if ((this.tableVATDoc2_1 != null)) {
                    this.tableVATDoc2_1.InitVars();
                }
            }
            this.tableVATDoc2_2 = ((VATDoc2_2DataTable)(base.Tables["VATDoc2_2"]));
            if ((initTable == true)) {
                if ((this.tableVATDoc2_2 != null)) {
                    this.tableVATDoc2_2.InitVars();
                }
            }
            this.tableVATDoc2_3 = ((VATDoc2_3DataTable)(base.Tables["VATDoc2_3"]));
            if ((initTable == true)) {
                if ((this.tableVATDoc2_3 != null)) {
                    this.tableVATDoc2_3.InitVars();
                }
            }
            this.tableVATDoc2_4 = ((VATDoc2_4DataTable)(base.Tables["VATDoc2_4"]));
            if ((initTable == true)) {
                if ((this.tableVATDoc2_4 != null)) {
                    this.tableVATDoc2_4.InitVars();
                }
            }
            this.tableVATDoc3 = ((VATDoc3DataTable)(base.Tables["VATDoc3"]));
            if ((initTable == true)) {
                if ((this.tableVATDoc3 != null)) {
                    this.tableVATDoc3.InitVars();
                }
            }
            this.tableDT_Cpygxcqkmxb = ((DT_CpygxcqkmxbDataTable)(base.Tables["DT_Cpygxcqkmxb"]));
            if ((initTable == true)) {
                if ((this.tableDT_Cpygxcqkmxb != null)) {
                    this.tableDT_Cpygxcqkmxb.InitVars();
                }
            }
            this.tableDT_Gdzcjxsdcqkb = ((DT_GdzcjxsdcqkbDataTable)(base.Tables["DT_Gdzcjxsdcqkb"]));
            if ((initTable == true)) {
                if ((this.tableDT_Gdzcjxsdcqkb != null)) {
                    this.tableDT_Gdzcjxsdcqkb.InitVars();
                }
            }
            this.tableDT_Zzsysfpdkqdb = ((DT_ZzsysfpdkqdbDataTable)(base.Tables["DT_Zzsysfpdkqdb"]));
            if ((initTable == true)) {
                if ((this.tableDT_Zzsysfpdkqdb != null)) {
                    this.tableDT_Zzsysfpdkqdb.InitVars();
                }
            }
            this.tableDT_Zzsnssbb4 = ((DT_Zzsnssbb4DataTable)(base.Tables["DT_Zzsnssbb4"]));
            if ((initTable == true)) {
                if ((this.tableDT_Zzsnssbb4 != null)) {
                    this.tableDT_Zzsnssbb4.InitVars();
                }
            }
            this.tableDT_Zzsynsedjqdb_1 = ((DT_Zzsynsedjqdb_1DataTable)(base.Tables["DT_Zzsynsedjqdb_1"]));
            if ((initTable == true)) {
                if ((this.tableDT_Zzsynsedjqdb_1 != null)) {
                    this.tableDT_Zzsynsedjqdb_1.InitVars();
                }
            }
            this.tableDT_Zzsynsedjqdb_2 = ((DT_Zzsynsedjqdb_2DataTable)(base.Tables["DT_Zzsynsedjqdb_2"]));
            if ((initTable == true)) {
                if ((this.tableDT_Zzsynsedjqdb_2 != null)) {
                    this.tableDT_Zzsynsedjqdb_2.InitVars();
                }
            }
            this.tableDT_Zzsynsedjqdb_3 = ((DT_Zzsynsedjqdb_3DataTable)(base.Tables["DT_Zzsynsedjqdb_3"]));
            if ((initTable == true)) {
                if ((this.tableDT_Zzsynsedjqdb_3 != null)) {
                    this.tableDT_Zzsynsedjqdb_3.InitVars();
                }
            }
            this.tableDT_Hgwspzdkqdb = ((DT_HgwspzdkqdbDataTable)(base.Tables["DT_Hgwspzdkqdb"]));
            if ((initTable == true)) {
                if ((this.tableDT_Hgwspzdkqdb != null)) {
                    this.tableDT_Hgwspzdkqdb.InitVars();
                }
            }
            this.tablePR_EightColTable = ((PR_EightColTableDataTable)(base.Tables["PR_EightColTable"]));
            if ((initTable == true)) {
                if ((this.tablePR_EightColTable != null)) {
                    this.tablePR_EightColTable.InitVars();
                }
            }
            this.tablePR_FourColTable = ((PR_FourColTableDataTable)(base.Tables["PR_FourColTable"]));
            if ((initTable == true)) {
                if ((this.tablePR_FourColTable != null)) {
                    this.tablePR_FourColTable.InitVars();
                }
            }
            this.tablePR_SexColTable = ((PR_SexColTableDataTable)(base.Tables["PR_SexColTable"]));
            if ((initTable == true)) {
                if ((this.tablePR_SexColTable != null)) {
                    this.tablePR_SexColTable.InitVars();
                }
            }
            this.tableOwnerShipChangeTable = ((OwnerShipChangeTableDataTable)(base.Tables["OwnerShipChangeTable"]));
            if ((initTable == true)) {
                if ((this.tableOwnerShipChangeTable != null)) {
                    this.tableOwnerShipChangeTable.InitVars();
                }
            }
            this.tableDT_BFCPXSTJB = ((DT_BFCPXSTJBDataTable)(base.Tables["DT_BFCPXSTJB"]));
            if ((initTable == true)) {
                if ((this.tableDT_BFCPXSTJB != null)) {
                    this.tableDT_BFCPXSTJB.InitVars();
                }
            }
            this.tableDataTableVAT_ZB = ((DataTableVAT_ZBDataTable)(base.Tables["DataTableVAT_ZB"]));
            if ((initTable == true)) {
                if ((this.tableDataTableVAT_ZB != null)) {
                    this.tableDataTableVAT_ZB.InitVars();
                }
            }
            this.tablePR_DXQYFZJGZZSHZNSXXCDD_YJNZZS = ((PR_DXQYFZJGZZSHZNSXXCDD_YJNZZSDataTable)(base.Tables["PR_DXQYFZJGZZSHZNSXXCDD_YJNZZS"]));
            if ((initTable == true)) {
                if ((this.tablePR_DXQYFZJGZZSHZNSXXCDD_YJNZZS != null)) {
                    this.tablePR_DXQYFZJGZZSHZNSXXCDD_YJNZZS.InitVars();
                }
            }
            this.tablePR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQK = ((PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQKDataTable)(base.Tables["PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQK"]));
            if ((initTable == true)) {
                if ((this.tablePR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQK != null)) {
                    this.tablePR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQK.InitVars();
                }
            }
            this.tablePR_HZNQYZZSFPB_FZJGXSSRQK = ((PR_HZNQYZZSFPB_FZJGXSSRQKDataTable)(base.Tables["PR_HZNQYZZSFPB_FZJGXSSRQK"]));
            if ((initTable == true)) {
                if ((this.tablePR_HZNQYZZSFPB_FZJGXSSRQK != null)) {
                    this.tablePR_HZNQYZZSFPB_FZJGXSSRQK.InitVars();
                }
            }
            this.tablePR_HZNQYZZSFPB_ZJGXX = ((PR_HZNQYZZSFPB_ZJGXXDataTable)(base.Tables["PR_HZNQYZZSFPB_ZJGXX"]));
            if ((initTable == true)) {
                if ((this.tablePR_HZNQYZZSFPB_ZJGXX != null)) {
                    this.tablePR_HZNQYZZSFPB_ZJGXX.InitVars();
                }
            }
            this.tableVATDoc5DataTable = ((VATDoc5DataTableDataTable)(base.Tables["VATDoc5DataTable"]));
            if ((initTable == true)) {
                if ((this.tableVATDoc5DataTable != null)) {
                    this.tableVATDoc5DataTable.InitVars();
                }
            }
            this.tablePR_TLJSJJNSSBB = ((PR_TLJSJJNSSBBDataTable)(base.Tables["PR_TLJSJJNSSBB"]));
            if ((initTable == true)) {
                if ((this.tablePR_TLJSJJNSSBB != null)) {
                    this.tablePR_TLJSJJNSSBB.InitVars();
                }
            }
            this.tablePR_XGM_ZZSYJSKB = ((PR_XGM_ZZSYJSKBDataTable)(base.Tables["PR_XGM_ZZSYJSKB"]));
            if ((initTable == true)) {
                if ((this.tablePR_XGM_ZZSYJSKB != null)) {
                    this.tablePR_XGM_ZZSYJSKB.InitVars();
                }
            }
            this.tableVATYGZSFFXMXB = ((VATYGZSFFXMXBDataTable)(base.Tables["VATYGZSFFXMXB"]));
            if ((initTable == true)) {
                if ((this.tableVATYGZSFFXMXB != null)) {
                    this.tableVATYGZSFFXMXB.InitVars();
                }
            }
            this.tableDataTable2015_ZZS_JMSSBB = ((DataTable2015_ZZS_JMSSBBDataTable)(base.Tables["DataTable2015_ZZS_JMSSBB"]));
            if ((initTable == true)) {
                if ((this.tableDataTable2015_ZZS_JMSSBB != null)) {
                    this.tableDataTable2015_ZZS_JMSSBB.InitVars();
                }
            }
            this.tableDT_TLYSQYFZHZSXXCDD_LIST2 = ((DT_TLYSQYFZHZSXXCDD_LIST2DataTable)(base.Tables["DT_TLYSQYFZHZSXXCDD_LIST2"]));
            if ((initTable == true)) {
                if ((this.tableDT_TLYSQYFZHZSXXCDD_LIST2 != null)) {
                    this.tableDT_TLYSQYFZHZSXXCDD_LIST2.InitVars();
                }
            }
            this.tableDT_TLYSQYFZHZSXXCDD_LIST1 = ((DT_TLYSQYFZHZSXXCDD_LIST1DataTable)(base.Tables["DT_TLYSQYFZHZSXXCDD_LIST1"]));
            if ((initTable == true)) {
                if ((this.tableDT_TLYSQYFZHZSXXCDD_LIST1 != null)) {
                    this.tableDT_TLYSQYFZHZSXXCDD_LIST1.InitVars();
                }
            }
            this.tableDT_TLYSQYFZHZSXXCDD_TITLE = ((DT_TLYSQYFZHZSXXCDD_TITLEDataTable)(base.Tables["DT_TLYSQYFZHZSXXCDD_TITLE"]));
            if ((initTable == true)) {
                if ((this.tableDT_TLYSQYFZHZSXXCDD_TITLE != null)) {
                    this.tableDT_TLYSQYFZHZSXXCDD_TITLE.InitVars();
                }
            }
            this.tableDT_YZQYFZJGNSXXCDD_LIST1 = ((DT_YZQYFZJGNSXXCDD_LIST1DataTable)(base.Tables["DT_YZQYFZJGNSXXCDD_LIST1"]));
            if ((initTable == true)) {
                if ((this.tableDT_YZQYFZJGNSXXCDD_LIST1 != null)) {
                    this.tableDT_YZQYFZJGNSXXCDD_LIST1.InitVars();
                }
            }
            this.tableDT_YZQYFZJGNSXXCDD_LIST2 = ((DT_YZQYFZJGNSXXCDD_LIST2DataTable)(base.Tables["DT_YZQYFZJGNSXXCDD_LIST2"]));
            if ((initTable == true)) {
                if ((this.tableDT_YZQYFZJGNSXXCDD_LIST2 != null)) {
                    this.tableDT_YZQYFZJGNSXXCDD_LIST2.InitVars();
                }
            }
            this.tableDT_YZQYFZJGNSXXCDD_TITLE = ((DT_YZQYFZJGNSXXCDD_TITLEDataTable)(base.Tables["DT_YZQYFZJGNSXXCDD_TITLE"]));
            if ((initTable == true)) {
                if ((this.tableDT_YZQYFZJGNSXXCDD_TITLE != null)) {
                    this.tableDT_YZQYFZJGNSXXCDD_TITLE.InitVars();
                }
            }
            this.tableDT_DLQYZZSXXSEJXSECDD_TITLE = ((DT_DLQYZZSXXSEJXSECDD_TITLEDataTable)(base.Tables["DT_DLQYZZSXXSEJXSECDD_TITLE"]));
            if ((initTable == true)) {
                if ((this.tableDT_DLQYZZSXXSEJXSECDD_TITLE != null)) {
                    this.tableDT_DLQYZZSXXSEJXSECDD_TITLE.InitVars();
                }
            }
            this.tableDT_DLQYZZSXXSEJXSECDD_LIST1 = ((DT_DLQYZZSXXSEJXSECDD_LIST1DataTable)(base.Tables["DT_DLQYZZSXXSEJXSECDD_LIST1"]));
            if ((initTable == true)) {
                if ((this.tableDT_DLQYZZSXXSEJXSECDD_LIST1 != null)) {
                    this.tableDT_DLQYZZSXXSEJXSECDD_LIST1.InitVars();
                }
            }
            this.tableDT_DLQYZZSXXSEJXSECDD_LIST2 = ((DT_DLQYZZSXXSEJXSECDD_LIST2DataTable)(base.Tables["DT_DLQYZZSXXSEJXSECDD_LIST2"]));
            if ((initTable == true)) {
                if ((this.tableDT_DLQYZZSXXSEJXSECDD_LIST2 != null)) {
                    this.tableDT_DLQYZZSXXSEJXSECDD_LIST2.InitVars();
                }
            }
            this.tableDT_DLQYZZSXXSEJXSECDD_LIST3 = ((DT_DLQYZZSXXSEJXSECDD_LIST3DataTable)(base.Tables["DT_DLQYZZSXXSEJXSECDD_LIST3"]));
            if ((initTable == true)) {
                if ((this.tableDT_DLQYZZSXXSEJXSECDD_LIST3 != null)) {
                    this.tableDT_DLQYZZSXXSEJXSECDD_LIST3.InitVars();
                }
            }
            this.tableDT_YZQYFZJGNSXXCDD_LIST11 = ((DT_YZQYFZJGNSXXCDD_LIST11DataTable)(base.Tables["DT_YZQYFZJGNSXXCDD_LIST11"]));
            if ((initTable == true)) {
                if ((this.tableDT_YZQYFZJGNSXXCDD_LIST11 != null)) {
                    this.tableDT_YZQYFZJGNSXXCDD_LIST11.InitVars();
                }
            }
            this.tableDT_HZNSCDD_LIST1 = ((DT_HZNSCDD_LIST1DataTable)(base.Tables["DT_HZNSCDD_LIST1"]));
            if ((initTable == true)) {
                if ((this.tableDT_HZNSCDD_LIST1 != null)) {
                    this.tableDT_HZNSCDD_LIST1.InitVars();
                }
            }
            this.tableDT_HZNSCDD_LIST2 = ((DT_HZNSCDD_LIST2DataTable)(base.Tables["DT_HZNSCDD_LIST2"]));
            if ((initTable == true)) {
                if ((this.tableDT_HZNSCDD_LIST2 != null)) {
                    this.tableDT_HZNSCDD_LIST2.InitVars();
                }
            }
            this.tableDT_HZNSCDD_TITLE = ((DT_HZNSCDD_TITLEDataTable)(base.Tables["DT_HZNSCDD_TITLE"]));
            if ((initTable == true)) {
                if ((this.tableDT_HZNSCDD_TITLE != null)) {
                    this.tableDT_HZNSCDD_TITLE.InitVars();
                }
            }
            this.tableDT_HKYSQYFZCDD_LIST1 = ((DT_HKYSQYFZCDD_LIST1DataTable)(base.Tables["DT_HKYSQYFZCDD_LIST1"]));
            if ((initTable == true)) {
                if ((this.tableDT_HKYSQYFZCDD_LIST1 != null)) {
                    this.tableDT_HKYSQYFZCDD_LIST1.InitVars();
                }
            }
            this.tableDT_HKYSQYFZCDD_LIST2 = ((DT_HKYSQYFZCDD_LIST2DataTable)(base.Tables["DT_HKYSQYFZCDD_LIST2"]));
            if ((initTable == true)) {
                if ((this.tableDT_HKYSQYFZCDD_LIST2 != null)) {
                    this.tableDT_HKYSQYFZCDD_LIST2.InitVars();
                }
            }
            this.tableDT_HKYSQYFZCDD_TITLE = ((DT_HKYSQYFZCDD_TITLEDataTable)(base.Tables["DT_HKYSQYFZCDD_TITLE"]));
            if ((initTable == true)) {
                if ((this.tableDT_HKYSQYFZCDD_TITLE != null)) {
                    this.tableDT_HKYSQYFZCDD_TITLE.InitVars();
                }
            }
            this.tableVAT_Small_ZB = ((VAT_Small_ZBDataTable)(base.Tables["VAT_Small_ZB"]));
            if ((initTable == true)) {
                if ((this.tableVAT_Small_ZB != null)) {
                    this.tableVAT_Small_ZB.InitVars();
                }
            }
            this.tableVAT_Small_FB1 = ((VAT_Small_FB1DataTable)(base.Tables["VAT_Small_FB1"]));
            if ((initTable == true)) {
                if ((this.tableVAT_Small_FB1 != null)) {
                    this.tableVAT_Small_FB1.InitVars();
                }
            }
            this.tableVAT_Small_JMSSBMX_JSXM = ((VAT_Small_JMSSBMX_JSXMDataTable)(base.Tables["VAT_Small_JMSSBMX_JSXM"]));
            if ((initTable == true)) {
                if ((this.tableVAT_Small_JMSSBMX_JSXM != null)) {
                    this.tableVAT_Small_JMSSBMX_JSXM.InitVars();
                }
            }
            this.tableVAT_Small_JMSSBMX_MSXM = ((VAT_Small_JMSSBMX_MSXMDataTable)(base.Tables["VAT_Small_JMSSBMX_MSXM"]));
            if ((initTable == true)) {
                if ((this.tableVAT_Small_JMSSBMX_MSXM != null)) {
                    this.tableVAT_Small_JMSSBMX_MSXM.InitVars();
                }
            }
            this.tableVAT_SMALL_ZBTEST = ((VAT_SMALL_ZBTESTDataTable)(base.Tables["VAT_SMALL_ZBTEST"]));
            if ((initTable == true)) {
                if ((this.tableVAT_SMALL_ZBTEST != null)) {
                    this.tableVAT_SMALL_ZBTEST.InitVars();
                }
            }
            this.tableVAT_SMAll_FB1TEST = ((VAT_SMAll_FB1TESTDataTable)(base.Tables["VAT_SMAll_FB1TEST"]));
            if ((initTable == true)) {
                if ((this.tableVAT_SMAll_FB1TEST != null)) {
                    this.tableVAT_SMAll_FB1TEST.InitVars();
                }
            }
            this.tableVAT_SMAll_JMSSBMXB_JSXMTEST = ((VAT_SMAll_JMSSBMXB_JSXMTESTDataTable)(base.Tables["VAT_SMAll_JMSSBMXB_JSXMTEST"]));
            if ((initTable == true)) {
                if ((this.tableVAT_SMAll_JMSSBMXB_JSXMTEST != null)) {
                    this.tableVAT_SMAll_JMSSBMXB_JSXMTEST.InitVars();
                }
            }
            this.tablePR_HZNQYZZSFPB_ZJGXX1 = ((PR_HZNQYZZSFPB_ZJGXX1DataTable)(base.Tables["PR_HZNQYZZSFPB_ZJGXX1"]));
            if ((initTable == true)) {
                if ((this.tablePR_HZNQYZZSFPB_ZJGXX1 != null)) {
                    this.tablePR_HZNQYZZSFPB_ZJGXX1.InitVars();
                }
            }
            this.tableNullData = ((NullDataDataTable)(base.Tables["NullData"]));
            if ((initTable == true)) {
                if ((this.tableNullData != null)) {
                    this.tableNullData.InitVars();
                }
            }
            this.tableDS_ReportVAT_1_201604 = ((DS_ReportVAT_1_201604DataTable)(base.Tables["DS_ReportVAT_1_201604"]));
            if ((initTable == true)) {
                if ((this.tableDS_ReportVAT_1_201604 != null)) {
                    this.tableDS_ReportVAT_1_201604.InitVars();
                }
            }
            this.tableDT_VAT_NCP_ZB = ((DT_VAT_NCP_ZBDataTable)(base.Tables["DT_VAT_NCP_ZB"]));
            if ((initTable == true)) {
                if ((this.tableDT_VAT_NCP_ZB != null)) {
                    this.tableDT_VAT_NCP_ZB.InitVars();
                }
            }
            this.tableDT_VAT_NCP_FB2 = ((DT_VAT_NCP_FB2DataTable)(base.Tables["DT_VAT_NCP_FB2"]));
            if ((initTable == true)) {
                if ((this.tableDT_VAT_NCP_FB2 != null)) {
                    this.tableDT_VAT_NCP_FB2.InitVars();
                }
            }
            this.tableDT_VAT_NCP_FB3 = ((DT_VAT_NCP_FB3DataTable)(base.Tables["DT_VAT_NCP_FB3"]));
            if ((initTable == true)) {
                if ((this.tableDT_VAT_NCP_FB3 != null)) {
                    this.tableDT_VAT_NCP_FB3.InitVars();
                }
            }
            this.tableDT_VAT_NCP_FB4 = ((DT_VAT_NCP_FB4DataTable)(base.Tables["DT_VAT_NCP_FB4"]));
            if ((initTable == true)) {
                if ((this.tableDT_VAT_NCP_FB4 != null)) {
                    this.tableDT_VAT_NCP_FB4.InitVars();
                }
            }
            this.tableDT_VAT_NCP_FB1 = ((DT_VAT_NCP_FB1DataTable)(base.Tables["DT_VAT_NCP_FB1"]));
            if ((initTable == true)) {
                if ((this.tableDT_VAT_NCP_FB1 != null)) {
                    this.tableDT_VAT_NCP_FB1.InitVars();
                }
            }
            this.tableVATDoc3_2018DataTable = ((VATDoc3_2018DataTableDataTable)(base.Tables["VATDoc3_2018DataTable"]));
            if ((initTable == true)) {
                if ((this.tableVATDoc3_2018DataTable != null)) {
                    this.tableVATDoc3_2018DataTable.InitVars();
                }
            }
        }
    }
}
