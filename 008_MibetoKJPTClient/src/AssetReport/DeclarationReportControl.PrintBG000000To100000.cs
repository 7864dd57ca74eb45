/*
 * Builds the print data for two report pages from the current state of this control's checkboxes,
 * text boxes and grids. Each method reloads its RDLC template into the shared dReportStream
 * dictionary, keyed by file path. It then wraps typed DataTables, and for the second page some
 * preformatted text, in CellEntity items. Finally it adds one PrintPreviewEntity under a fixed
 * name to the caller's dictionary and returns that same dictionary. The first method also
 * overwrites the Tag of every checkbox it reads with a tick or empty-box symbol, then reads those
 * Tags back into the data row. The two methods touch different keys in both dictionaries, so they
 * can run in either order.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.GLYWWL.PrintWindow;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// 关联业务往来报告表报表打印
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        #region 年度报告表报表打印
        /// <summary>
        /// Adds the enterprise information page to listReport. The page has four tables: a one-row
        /// header holding text fields and check marks, plus one table each for the department,
        /// manager and shareholder grids. listReport is changed only at the very end, so any
        /// exception thrown earlier leaves the caller's dictionary as it was.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportBG000000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The path is built by plain string concatenation, so it relies on BaseDirectory
                // ending with a directory separator.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G000000.rdlc";
                // Add would throw for a path that is already present, so the second branch
                // replaces the stored stream instead. Either way the template is read from disk
                // again on every call, so an edited file is picked up the next time the page is
                // printed.
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }
                #region 赋参数
                // Collects every table this page hands to the report, in the order they are added,
                // each tagged with its parameter name.
                List<CellEntity> llParaEntitiesInfo = new List<CellEntity>();

                #region 报告企业信息表数据
                #region 关联业务往来报告表类型
                // Every option on this page reaches the report only as one of these two
                // characters: a ticked box or an empty box.
                string gou = "☑";
                string xx = "□";
                // IsChecked is a nullable bool, so comparing it with true sends both unchecked and
                // indeterminate (null) to the empty box. Writing to Tag replaces whatever the
                // control held there before.
                if (CapitalChangeToggle.IsChecked == true)
                {
                    CapitalChangeToggle.Tag = gou;
                }
                else
                {
                    CapitalChangeToggle.Tag = xx;
                }
                if (ReportChangeToggle.IsChecked == true)
                {
                    ReportChangeToggle.Tag = gou;
                }
                else
                {
                    ReportChangeToggle.Tag = xx;
                }
                if (ChangeCorrectionToggle.IsChecked == true)
                {
                    ChangeCorrectionToggle.Tag = gou;
                }
                else
                {
                    ChangeCorrectionToggle.Tag = xx;
                }
                #endregion
                #region 法定代表人表示
                // Each Yes/No pair is marked independently. If both boxes are checked, both print
                // ticked, and if neither is, both print empty; nothing here enforces a single
                // choice.
                if (LegalRepYesToggle.IsChecked == true)
                {
                    LegalRepYesToggle.Tag = gou;
                }
                else
                {
                    LegalRepYesToggle.Tag = xx;
                }
                if (LegalRepNoToggle.IsChecked == true)
                {
                    LegalRepNoToggle.Tag = gou;
                }
                else
                {
                    LegalRepNoToggle.Tag = xx;
                }
                #endregion
                #region 会  计 表  示
                if (AccountantYesToggle.IsChecked == true)
                {
                    AccountantYesToggle.Tag = gou;
                }
                else
                {
                    AccountantYesToggle.Tag = xx;
                }
                if (AccountantNoToggle.IsChecked == true)
                {
                    AccountantNoToggle.Tag = gou;
                }
                else
                {
                    AccountantNoToggle.Tag = xx;
                }
                #endregion
                #region 是否有关联关系 企业  示
                // Seventeen toggles feed TF115_1 to TF115_17. Because db sits between
                // EntityOption04Toggle and EntityOption05Toggle, TF115_5 comes from db and TF115_6
                // onward come from EntityOption05Toggle to EntityOption16Toggle, one step behind
                // their own numbers.
                if (EntityOption01Toggle.IsChecked == true)
                {
                    EntityOption01Toggle.Tag = gou;
                }
                else
                {
                    EntityOption01Toggle.Tag = xx;
                }
                if (EntityOption02Toggle.IsChecked == true)
                {
                    EntityOption02Toggle.Tag = gou;
                }
                else
                {
                    EntityOption02Toggle.Tag = xx;
                }
                if (EntityOption03Toggle.IsChecked == true)
                {
                    EntityOption03Toggle.Tag = gou;
                }
                else
                {
                    EntityOption03Toggle.Tag = xx;
                }
                if (EntityOption04Toggle.IsChecked == true)
                {
                    EntityOption04Toggle.Tag = gou;
                }
                else
                {
                    EntityOption04Toggle.Tag = xx;
                }
                // db takes the fifth slot of the TF115 group; keep its position if the group is
                // reordered.
                if (db.IsChecked == true)
                {
                    db.Tag = gou;
                }
                else
                {
                    db.Tag = xx;
                }
                if (EntityOption05Toggle.IsChecked == true)
                {
                    EntityOption05Toggle.Tag = gou;
                }
                else
                {
                    EntityOption05Toggle.Tag = xx;
                }
                if (EntityOption06Toggle.IsChecked == true)
                {
                    EntityOption06Toggle.Tag = gou;
                }
                else
                {
                    EntityOption06Toggle.Tag = xx;
                }
                if (EntityOption07Toggle.IsChecked == true)
                {
                    EntityOption07Toggle.Tag = gou;
                }
                else
                {
                    EntityOption07Toggle.Tag = xx;
                }
                if (EntityOption08Toggle.IsChecked == true)
                {
                    EntityOption08Toggle.Tag = gou;
                }
                else
                {
                    EntityOption08Toggle.Tag = xx;
                }
                if (EntityOption09Toggle.IsChecked == true)
                {
                    EntityOption09Toggle.Tag = gou;
                }
                else
                {
                    EntityOption09Toggle.Tag = xx;
                }
                if (EntityOption10Toggle.IsChecked == true)
                {
                    EntityOption10Toggle.Tag = gou;
                }
                else
                {
                    EntityOption10Toggle.Tag = xx;
                }
                if (EntityOption11Toggle.IsChecked == true)
                {
                    EntityOption11Toggle.Tag = gou;
                }
                else
                {
                    EntityOption11Toggle.Tag = xx;
                }
                if (EntityOption12Toggle.IsChecked == true)
                {
                    EntityOption12Toggle.Tag = gou;
                }
                else
                {
                    EntityOption12Toggle.Tag = xx;
                }
                if (EntityOption13Toggle.IsChecked == true)
                {
                    EntityOption13Toggle.Tag = gou;
                }
                else
                {
                    EntityOption13Toggle.Tag = xx;
                }
                if (EntityOption14Toggle.IsChecked == true)
                {
                    EntityOption14Toggle.Tag = gou;
                }
                else
                {
                    EntityOption14Toggle.Tag = xx;
                }
                if (EntityOption15Toggle.IsChecked == true)
                {
                    EntityOption15Toggle.Tag = gou;
                }
                else
                {
                    EntityOption15Toggle.Tag = xx;
                }
                if (EntityOption16Toggle.IsChecked == true)
                {
                    EntityOption16Toggle.Tag = gou;
                }
                else
                {
                    EntityOption16Toggle.Tag = xx;
                }
                #endregion
                #region 是否上市公司
                if (ListedYesToggle.IsChecked == true)
                {
                    ListedYesToggle.Tag = gou;
                }
                else
                {
                    ListedYesToggle.Tag = xx;
                }
                if (ListedNoToggle.IsChecked == true)
                {
                    ListedNoToggle.Tag = gou;
                }
                else
                {
                    ListedNoToggle.Tag = xx;
                }
                #endregion
                #region 是否有业务往来关联企业
                if (GroupControlledYesToggle.IsChecked == true)
                {
                    GroupControlledYesToggle.Tag = gou;
                }
                else
                {
                    GroupControlledYesToggle.Tag = xx;
                }
                if (GroupControlledNoToggle.IsChecked == true)
                {
                    GroupControlledNoToggle.Tag = gou;
                }
                else
                {
                    GroupControlledNoToggle.Tag = xx;
                }
                #endregion
                #region 是否有成本分摊
                if (GuaranteeYesToggle.IsChecked == true)
                {
                    GuaranteeYesToggle.Tag = gou;
                }
                else
                {
                    GuaranteeYesToggle.Tag = xx;
                }
                if (GuaranteeNoToggle.IsChecked == true)
                {
                    GuaranteeNoToggle.Tag = gou;
                }
                else
                {
                    GuaranteeNoToggle.Tag = xx;
                }
                #endregion
                #region 提交准备材料是否和相关资料
                if (ReportNoteCheck01.IsChecked == true)
                {
                    ReportNoteCheck01.Tag = gou;
                }
                else
                {
                    ReportNoteCheck01.Tag = xx;
                }
                if (ReportNoteCheck02.IsChecked == true)
                {
                    ReportNoteCheck02.Tag = gou;
                }
                else
                {
                    ReportNoteCheck02.Tag = xx;
                }
                if (ReportNoteCheck03.IsChecked == true)
                {
                    ReportNoteCheck03.Tag = gou;
                }
                else
                {
                    ReportNoteCheck03.Tag = xx;
                }
                // G000000wu is the fourth option of the TF124 group and is written to TF124_4.
                if (G000000wu.IsChecked == true)
                {
                    G000000wu.Tag = gou;
                }
                else
                {
                    G000000wu.Tag = xx;
                }
                #endregion
                #region 是否正在预约受理登记簿
                if (RegisteredAgentYesToggle.IsChecked == true)
                {
                    RegisteredAgentYesToggle.Tag = gou;
                }
                else
                {
                    RegisteredAgentYesToggle.Tag = xx;
                }
                if (RegisteredAgentNoToggle.IsChecked == true)
                {
                    RegisteredAgentNoToggle.Tag = gou;
                }
                else
                {
                    RegisteredAgentNoToggle.Tag = xx;
                }
                #endregion
                #region 是否签订区域性协议
                if (ReportingEntityYesToggle.IsChecked == true)
                {
                    ReportingEntityYesToggle.Tag = gou;
                }
                else
                {
                    ReportingEntityYesToggle.Tag = xx;
                }
                if (ReportingEntityNoToggle.IsChecked == true)
                {
                    ReportingEntityNoToggle.Tag = gou;
                }
                else
                {
                    ReportingEntityNoToggle.Tag = xx;
                }
                #endregion


                // A single row carries the page header: three report-type marks, the YM100 text
                // fields, and every TF check mark. Column names must exist in the typed table, or
                // the indexer throws.
                dsPrintGLYWWL.DT_GLBBG000000_1DataTable dtRPTGLBB = new dsPrintGLYWWL.DT_GLBBG000000_1DataTable();
                DataRow rowRPTGLBB = dtRPTGLBB.NewRow();
                rowRPTGLBB["zhengchang"] = CapitalChangeToggle.Tag;
                rowRPTGLBB["gengzheng"] = ReportChangeToggle.Tag;
                rowRPTGLBB["buchong"] = ChangeCorrectionToggle.Tag;
                rowRPTGLBB["YM100_1"] = this.TaxpayerNameBox.Text;
                // Some fields pass through GetjxName before they are stored, while others are
                // copied straight from Text. Keep each field's handling when adding or moving
                // fields.
                string YM100_2 = GetjxName(this.RegAddressCountryBox.Text);
                rowRPTGLBB["YM100_2"] = YM100_2;
                string YM100_3 = GetjxName(this.RegAddressProvinceBox.Text);
                rowRPTGLBB["YM100_3"] = YM100_3;
                string YM100_4 = GetjxName(this.RegAddressCityBox.Text);
                rowRPTGLBB["YM100_4"] = YM100_4;
                rowRPTGLBB["YM100_5"] = this.TaxpayerIdBox.Text;
                string YM100_6 = GetjxName(this.OperAddressCountryBox.Text);
                rowRPTGLBB["YM100_6"] = YM100_6;
                string YM100_7 = GetjxName(this.OperAddressProvinceBox.Text);
                rowRPTGLBB["YM100_7"] = YM100_7;
                string YM100_8 = GetjxName(this.OperAddressCityBox.Text);
                rowRPTGLBB["YM100_8"] = YM100_8;
                rowRPTGLBB["YM100_9"] = this.BusinessScopeBox.Text;
                rowRPTGLBB["YM100_10"] = this.ParentTaxAuthorityBox.Text;
                string YM100_11 = GetjxName(this.RegCapitalNoteBox.Text);
                rowRPTGLBB["YM100_11"] = YM100_11;
                // The explicit cast throws InvalidCastException if this control is not a TextBox
                // at run time.
                rowRPTGLBB["YM100_12"] = ((TextBox)this.RegCapitalAmountBox).Text;
                string YM100_13 = GetjxName(this.RegisteredTypeBox.Text);
                rowRPTGLBB["YM100_13"] = YM100_13;
                rowRPTGLBB["YM100_14"] = this.LocalTaxAuthorityBox.Text;
                string YM100_15 = GetjxName(this.InvestmentNoteBox.Text);
                rowRPTGLBB["YM100_15"] = YM100_15;
                rowRPTGLBB["YM100_16"] = ((TextBox)this.txtG000000TZZEJE).Text;
                string YM100_17 = GetjxName(this.txtG000000SSHY.Text);
                rowRPTGLBB["YM100_17"] = YM100_17;
                rowRPTGLBB["YM100_18"] = this.txtG000000FDDBR.Text;
                rowRPTGLBB["YM100_19"] = this.StockCodeBox.Text;
                rowRPTGLBB["YM100_20"] = this.ListingExchangeBox.Text;
                string YM100_21 = GetjxName(this.ControllerReportBox.Text);
                rowRPTGLBB["YM100_21"] = YM100_21;
                rowRPTGLBB["YM100_22"] = this.GroupControllerNameBox.Text;
                string YM100_23 = GetjxName(this.GroupControlChainBox.Text);
                rowRPTGLBB["YM100_23"] = YM100_23;

                // These read back the Tags assigned above. The assignments must run first, or the
                // row would carry marks left over from the previous print.
                rowRPTGLBB["TF112_1"] = LegalRepYesToggle.Tag;
                rowRPTGLBB["TF112_2"] = LegalRepNoToggle.Tag;
                rowRPTGLBB["TF114_1"] = AccountantYesToggle.Tag;
                rowRPTGLBB["TF114_2"] = AccountantNoToggle.Tag;
                rowRPTGLBB["TF115_1"] = EntityOption01Toggle.Tag;
                rowRPTGLBB["TF115_2"] = EntityOption02Toggle.Tag;
                rowRPTGLBB["TF115_3"] = EntityOption03Toggle.Tag;
                rowRPTGLBB["TF115_4"] = EntityOption04Toggle.Tag;
                rowRPTGLBB["TF115_5"] = db.Tag;
                rowRPTGLBB["TF115_6"] = EntityOption05Toggle.Tag;
                rowRPTGLBB["TF115_7"] = EntityOption06Toggle.Tag;
                rowRPTGLBB["TF115_8"] = EntityOption07Toggle.Tag;
                rowRPTGLBB["TF115_9"] = EntityOption08Toggle.Tag;
                rowRPTGLBB["TF115_10"] = EntityOption09Toggle.Tag;
                rowRPTGLBB["TF115_11"] = EntityOption10Toggle.Tag;
                rowRPTGLBB["TF115_12"] = EntityOption11Toggle.Tag;
                rowRPTGLBB["TF115_13"] = EntityOption12Toggle.Tag;
                rowRPTGLBB["TF115_14"] = EntityOption13Toggle.Tag;
                rowRPTGLBB["TF115_15"] = EntityOption14Toggle.Tag;
                rowRPTGLBB["TF115_16"] = EntityOption15Toggle.Tag;
                rowRPTGLBB["TF115_17"] = EntityOption16Toggle.Tag;
                rowRPTGLBB["TF116_1"] = ListedYesToggle.Tag;
                rowRPTGLBB["TF116_2"] = ListedNoToggle.Tag;
                rowRPTGLBB["TF120_1"] = GroupControlledYesToggle.Tag;
                rowRPTGLBB["TF120_2"] = GroupControlledNoToggle.Tag;
                rowRPTGLBB["TF123_1"] = GuaranteeYesToggle.Tag;
                rowRPTGLBB["TF123_2"] = GuaranteeNoToggle.Tag;
                rowRPTGLBB["TF124_1"] = ReportNoteCheck01.Tag;
                rowRPTGLBB["TF124_2"] = ReportNoteCheck02.Tag;
                rowRPTGLBB["TF124_3"] = ReportNoteCheck03.Tag;
                rowRPTGLBB["TF124_4"] = G000000wu.Tag;
                rowRPTGLBB["TF125_1"] = RegisteredAgentYesToggle.Tag;
                rowRPTGLBB["TF125_2"] = RegisteredAgentNoToggle.Tag;
                rowRPTGLBB["TF126_1"] = ReportingEntityYesToggle.Tag;
                rowRPTGLBB["TF126_2"] = ReportingEntityNoToggle.Tag;
                dtRPTGLBB.Rows.Add(rowRPTGLBB);
                // The table goes into a fresh DataSet and is handed on through Tables[0], which is
                // the same instance. A DataTable can belong to only one DataSet, which is why each
                // call builds new tables rather than reusing them.
                DataSet dsDTRPTGLBB = new DataSet();
                dsDTRPTGLBB.Tables.Add(dtRPTGLBB);

                llParaEntitiesInfo.Add(new CellEntity()
                {
                    CellDataType = DataType.DsType,
                    CellValue = dsDTRPTGLBB.Tables[0],
                    ParameterName = "DS_GLBBG000000_1",
                });

                #region 企业纳税人基本情况表示
                // Rows whose state is Delete are dropped before numbering. HC is then counted from
                // 1 over the remaining rows: with three grid rows and the middle one deleted, the
                // printed rows get HC 1 and 2.
                List<M_SB_GN2016_QYNBXXEntity> N200BA_200 = (from p in enterpriseInfoGrid.DataSource where p.BES != BaseEntity.BaseEntityState.Delete select p).ToList();
                dsPrintGLYWWL.DT_GLBBG000000_2DataTable DT_G000000_2 = new dsPrintGLYWWL.DT_GLBBG000000_2DataTable();
                int NIndex2 = 1;
                foreach (M_SB_GN2016_QYNBXXEntity objItem in N200BA_200)
                {
                    DataRow newRow = DT_G000000_2.NewRow();
                    newRow["HC"] = NIndex2;
                    newRow["BMMC_201"] = objItem.BMMC;
                    newRow["YWLC_202"] = objItem.ZZFW;
                    newRow["YGSL_203"] = objItem.YGSL;
                    newRow["SYJBMMC_204"] = objItem.SJBMMC;
                    DT_G000000_2.Rows.Add(newRow);
                    NIndex2++;
                }
                DataSet dsDT_G000000_2 = new DataSet();
                dsDT_G000000_2.Tables.Add(DT_G000000_2);

                // Adds the department table under its own parameter name, following the same
                // wrapping as the header table.
                llParaEntitiesInfo.Add(new CellEntity()
                {
                    CellDataType = DataType.DsType,
                    CellValue = dsDT_G000000_2.Tables[0],
                    ParameterName = "DS_GLBBG000000_2",
                });
                #endregion

                #region 法定代表人必须填写表
                // The manager grid is filtered by deletion state the same way, and its rows are
                // numbered from 1 by its own counter.
                List<M_SB_GN2016_GLRYXXEntity> N300BA_300 = (from p in managerInfoGrid.DataSource where p.BES != BaseEntity.BaseEntityState.Delete select p).ToList();
                dsPrintGLYWWL.DT_GLBBG000000_3DataTable DT_G000000_3 = new dsPrintGLYWWL.DT_GLBBG000000_3DataTable();
                int NIndex3 = 1;
                foreach (M_SB_GN2016_GLRYXXEntity objItem in N300BA_300)
                {
                    DataRow newRow = DT_G000000_3.NewRow();
                    newRow["HC"] = NIndex3;
                    newRow["ZWMC_301"] = objItem.ZWMC;
                    newRow["XM_302"] = objItem.XM;
                    string GJ_303 = GetjxName(objItem.GJDQ);
                    newRow["GJ_303"] = GJ_303;
                    string SFZJMC_304 = GetjxName(objItem.ZJMC);
                    newRow["SFZJMC_304"] = SFZJMC_304;
                    newRow["SFZJHM_305"] = objItem.ZJHM;
                    // Convert.ToDateTime throws FormatException on text it cannot parse, and that
                    // aborts the whole page. In the custom format, '/' is replaced by the current
                    // culture's date separator, so the printed separator depends on the machine's
                    // culture.
                    newRow["RZQSRQ_306"] = Convert.ToDateTime(objItem.QSRQ).ToString("yyyy/MM/dd");
                    newRow["RZJZRQ_307"] = Convert.ToDateTime(objItem.JZRQ).ToString("yyyy/MM/dd");
                    newRow["WRFMC_308"] = objItem.WRFMC;
                    DT_G000000_3.Rows.Add(newRow);
                    NIndex3++;
                }
                DataSet dsDT_G000000_3 = new DataSet();
                dsDT_G000000_3.Tables.Add(DT_G000000_3);

                llParaEntitiesInfo.Add(new CellEntity()
                {
                    CellDataType = DataType.DsType,
                    CellValue = dsDT_G000000_3.Tables[0],
                    ParameterName = "DS_GLBBG000000_3",
                });
                #endregion

                #region 企业股东信息表
                // The shareholder grid gets the same treatment: deleted rows are skipped and the
                // rest are numbered from 1.
                List<M_SB_GN2016_QYGDXXEntity> N400BA_400 = (from p in shareholderGrid.DataSource where p.BES != BaseEntity.BaseEntityState.Delete select p).ToList();
                dsPrintGLYWWL.DT_GLBBG000000_4DataTable DT_G000000_4 = new dsPrintGLYWWL.DT_GLBBG000000_4DataTable();
                int NIndex4 = 1;
                foreach (M_SB_GN2016_QYGDXXEntity objItem in N400BA_400)
                {
                    DataRow newRow = DT_G000000_4.NewRow();
                    newRow["HC"] = NIndex4;
                    newRow["GDMC_401"] = objItem.GDMC;
                    string GDLX_402 = GetjxName(objItem.GDLX);
                    newRow["GDLX_402"] = GDLX_402;
                    string GJ_403 = GetjxName(objItem.GJDQ);
                    newRow["GJ_403"] = GJ_403;
                    string DJZCLX_404 = GetjxName(objItem.ZCLX);
                    newRow["DJZCLX_404"] = DJZCLX_404;
                    string ZJZL_405 = GetjxName(objItem.ZJZL);
                    newRow["ZJZL_405"] = ZJZL_405;
                    newRow["NSRSBH_406"] = objItem.ZJHM;
                    // An empty string or the "0001-01-01" placeholder leaves the start-date cell
                    // unset, so the report shows no date instead of year 1. Any other text must
                    // parse as a date.
                    if (objItem.CGQSRQ != string.Empty && objItem.CGQSRQ != "0001-01-01")
                    {
                        newRow["CGQZRQ_407"] = Convert.ToDateTime(objItem.CGQSRQ).ToString("yyyy/MM/dd");
                    }

                    newRow["CGBL_408"] = objItem.CGBL;
                    DT_G000000_4.Rows.Add(newRow);
                    NIndex4++;
                }
                DataSet dsDT_G000000_4 = new DataSet();
                dsDT_G000000_4.Tables.Add(DT_G000000_4);

                llParaEntitiesInfo.Add(new CellEntity()
                {
                    CellDataType = DataType.DsType,
                    CellValue = dsDT_G000000_4.Tables[0],
                    ParameterName = "DS_GLBBG000000_4",
                });
                #endregion
                #endregion

                // Dictionary.Add throws ArgumentException if this name is already present, so the
                // page can be added only once per dictionary. The caller receives the same
                // dictionary instance it passed in.
                listReport.Add("报告企业信息表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = llParaEntitiesInfo,
                    ReportName = "报告企业信息表",
                });
                #endregion
                return listReport;


            }
            catch (Exception err)
            {
                // Every exception is passed back to the caller. By this point dReportStream may
                // already hold the reloaded template, even though listReport was never changed.
                throw err;
            }

        }
        #endregion
        #region 关联交易往来报表汇总表
        /// <summary>
        /// Adds the annual summary page to listReport. It carries three tables (the summary rows,
        /// an amount row and a cost-sharing row) and two text values: the TorF mark line and the
        /// TQZL material line. Unlike the first page, it changes no control state.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillReportBG100000(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The template path and cache handling are the same as for the first page, only
                // with this page's RDLC file; the file is reread on every call.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportGLBB_G100000.rdlc";
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }
                #region 赋参数
                List<CellEntity> llParaEntitiesInfo = new List<CellEntity>();

                #region 中华人民共和国企业年度关联业务往来汇总表
                #region 关联交易往来报表汇总表数据
                //关联业务往来报告表数据
                List<M_SB_GN2016_GLHZMXEntity> dG100000_100 = this.managerSummaryGrid.DataSource;
                // Unlike the grids on the first page, the summary rows are not filtered by
                // deletion state. Each printed HC is taken from the entity itself, not counted
                // here, so the report shows the numbers the entities carry.
                dsPrintGLYWWL.DT_GLBBG100000DataTable DT_GLBB = new dsPrintGLYWWL.DT_GLBBG100000DataTable();
                int NIndex100 = 1;
                foreach (M_SB_GN2016_GLHZMXEntity objItem in dG100000_100)
                {
                    DataRow newRow = DT_GLBB.NewRow();
                    newRow["HC"] = objItem.HC;
                    newRow["GLJYLX"] = objItem.GLJYLX;
                    newRow["JWGLJYJE"] = objItem.JWGLJYJE;
                    // The report column and the entity property are spelled differently here; keep
                    // this pairing when renaming either one.
                    newRow["JLGLJYJE"] = objItem.JNGLJYJE;
                    newRow["GLJYHJ"] = objItem.GLJYHJ;
                    newRow["JYZJE"] = objItem.JYZJE;
                    DT_GLBB.Rows.Add(newRow);
                    NIndex100++;
                }
                #endregion
                #region 关联交易往来报告表数据
                // A one-row table holding three amounts, taken as raw text from casted TextBox
                // controls; a cast throws if a control is not a TextBox.
                dsPrintGLYWWL.DT_GLBBG100000GLZZXXDataTable DT_GLBBG100000GLZZXX = new dsPrintGLYWWL.DT_GLBBG100000GLZZXXDataTable();
                DataRow GLZZXXnewRow = DT_GLBBG100000GLZZXX.NewRow();
                GLZZXXnewRow["PJGLZQTZ"] = ((TextBox)this.BondAmountBox).Text;
                GLZZXXnewRow["PJQYTZ"] = ((TextBox)this.EnterpriseAmountBox).Text;
                GLZZXXnewRow["ZZBL"] = ((TextBox)this.txtG100000ZZBL).Text;
                DT_GLBBG100000GLZZXX.Rows.Add(GLZZXXnewRow);

                // Sent as plain text, not as a table. A tick appears only when exactly one box is
                // checked: yes checked and no unchecked, or the reverse. Both checked, neither
                // checked, or an indeterminate state on either box all print two empty boxes.
                CellEntity cellTorF = new CellEntity();
                cellTorF.ParameterName = "TorF";
                cellTorF.CellDataType = DataType.TextType;
                if (G100000FTXYS.IsChecked == true && ForeignTradeNoToggle.IsChecked == false)
                {
                    cellTorF.CellValue = "是☑      否□";
                }
                else if (G100000FTXYS.IsChecked == false && ForeignTradeNoToggle.IsChecked == true)
                {
                    cellTorF.CellValue = "是□      否☑";
                }
                else
                {
                    cellTorF.CellValue = "是□      否□";
                }
                llParaEntitiesInfo.Add(cellTorF);

                // A one-row cost-sharing table whose three columns are named generically
                // DataColumn1 to DataColumn3. The order of the amounts here is their only mapping.
                dsPrintGLYWWL.DT_GLBBG100000CBFTXYXXDataTable DT_GLBBG100000CBFTXYXX = new dsPrintGLYWWL.DT_GLBBG100000CBFTXYXXDataTable();
                DataRow TXnewRow = DT_GLBBG100000CBFTXYXX.NewRow();
                TXnewRow["DataColumn1"] = ((TextBox)this.txtG100000CBJE).Text;
                TXnewRow["DataColumn2"] = ((TextBox)this.PaidAmountBox).Text;
                TXnewRow["DataColumn3"] = ((TextBox)this.txtG100000BCJE).Text;
                DT_GLBBG100000CBFTXYXX.Rows.Add(TXnewRow);

                // The checks run in the order 04, 05, 06, 07 and only the first one checked is
                // ticked. For example, with 05 and 07 both checked, the line shows only the second
                // option ticked. With none checked, all four boxes print empty.
                CellEntity cellTQZL = new CellEntity();
                cellTQZL.ParameterName = "TQZL";
                cellTQZL.CellDataType = DataType.TextType;
                if (ReportNoteCheck04.IsChecked == true)
                {
                    cellTQZL.CellValue = "主体文档☑　本地文档□　特殊事项文档□　无□";
                }
                else if (ReportNoteCheck05.IsChecked == true)
                {
                    cellTQZL.CellValue = "主体文档□　本地文档☑　特殊事项文档□　无□";
                }
                else if (ReportNoteCheck06.IsChecked == true)
                {
                    cellTQZL.CellValue = "主体文档□　本地文档□　特殊事项文档☑　无□";
                }
                else if (ReportNoteCheck07.IsChecked == true)
                {
                    cellTQZL.CellValue = "主体文档□　本地文档□　特殊事项文档□　无☑";
                }
                else
                {
                    cellTQZL.CellValue = "主体文档□　本地文档□　特殊事项文档□　无□";
                }
                llParaEntitiesInfo.Add(cellTQZL);

                // Here the tables are passed directly, without a DataSet wrapper, but with the
                // same DsType data type as on the first page.
                llParaEntitiesInfo.Add(new CellEntity()
                {
                    CellValue=DT_GLBB,
                    CellDataType = DataType.DsType,
              
                    ParameterName = "DS_GLBB",
                });
                llParaEntitiesInfo.Add(new CellEntity()
                {
                    CellValue=DT_GLBBG100000GLZZXX,
                    CellDataType = DataType.DsType,
                   
                    ParameterName = "DS_GLBBG100000GLZZXX",
                });
                llParaEntitiesInfo.Add(new CellEntity()
                {
                    CellValue=DT_GLBBG100000CBFTXYXX,                    
                    CellDataType = DataType.DsType,
                   
                    ParameterName = "DS_GLBBG100000CBFTXYXX",
                });
                #endregion
                // As on the first page, Add throws if this report name is already in listReport,
                // so this page can also be added only once per dictionary.
                listReport.Add("中华人民共和国企业年度关联业务往来汇总表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = llParaEntitiesInfo,
                    ReportName = "中华人民共和国企业年度关联业务往来汇总表",
                });
                #endregion
                #endregion
                return listReport;
            }
            catch (Exception err)
            {
                // All failures go back to the caller, with listReport untouched because the page
                // is added only after every table and text value has been built.
                throw err;
            }

        }
        #endregion
    }
}
