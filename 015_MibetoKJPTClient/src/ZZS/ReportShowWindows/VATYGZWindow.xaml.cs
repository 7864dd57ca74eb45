/*
 * Fills the header fields and builds the report grids of a VAT general-taxpayer return in this
 * window, then passes all the grids to ReportShow in one call. Report templates come from
 * UC_SB_VATBBMBBLL and are cached in dTemplate by template name. The data for each grid comes from
 * dicReportData, which must already hold the TableHeader, ISDTSB, main table and schedule 1 and 2
 * entries; most other tables are built only when their key is present. Company details come from
 * App.SelectedQYXX and period dates from the header entity. Header text boxes are written first
 * because several later sections parse their text back into dates.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using FabTab.Windows;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    public partial class VATYGZWindow : BaseWindow
    {
        /// <summary>
        /// Runs the whole load in one pass: template lookup, header fill, one grid per table found
        /// in dicReportData, then display. It shows nothing when the template query returns null,
        /// and any exception reaches the caller.
        /// </summary>
        private void ReportFormLoading() {
            try
            {
                // flag is null both when the vat_flag key is absent and when its value is not a
                // VAT_FLAG, because the as cast yields null instead of throwing. It is read later
                // only inside the deduction detail section.
                VAT_FLAG flag = dicReportData.ContainsKey("vat_flag") ? dicReportData["vat_flag"] as VAT_FLAG : null;
                // Asks the business layer for the templates whose MBLB matches VATGeneralTaxpayer,
                // using a filter entity with only that property set. Each template carries its
                // name in MBMC and its layout in MBNR.
                List<UC_SB_BBMBEntity> lstTemplate = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity()
                {
                    MBLB = "VATGeneralTaxpayer"
                });
                // Every later step sits inside this check, so a null template list leaves the
                // header empty, builds no grid and never calls ReportShow.
                if (lstTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity item in lstTemplate)
                    {
                        // Templates are keyed by MBMC, and every later dTemplate lookup uses one
                        // of these names, so each table built below needs a template of that exact
                        // name in the query result. The shared ReportHelper.dLoadingReports list
                        // is cleared right after this loop and before the first GenerateForm call.
                        dTemplate.Add(item.MBMC, item);
                    }
                    //清除申报数据在加载前的数据，避免报表数据重复的现象
                    ReportHelper.dLoadingReports.Clear();
                    //1.加载报表头
                    Dictionary<string, Object> items = new Dictionary<string, object>();
                    // Header text boxes take the selected company's details from App.SelectedQYXX
                    // rather than from dicReportData.
                    tbHY.Text = App.SelectedQYXX.HYLXMC;
                    tbDJZCLX.Text = App.SelectedQYXX.DJLXMC;
                    tbSH.Text = App.SelectedQYXX.QYSH;
                    tbNSRXM.Text = App.SelectedQYXX.QYMC;
                    tbFRDBXM.Text = App.SelectedQYXX.QYFRDB;
                    tbZCDZ.Text = App.SelectedQYXX.QYZCDZ;
                    tbSCDZ.Text = App.SelectedQYXX.LXDZ;
                    // Bank name and account are joined with full-width brackets: a bank name B and
                    // account 123 give B（123）.
                    tbKHYHZH.Text = App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）";
                    tbDHHM.Text = App.SelectedQYXX.LXDH;
                    // TableHeader is read by direct index with no ContainsKey check, so it is a
                    // required entry. SSSQQ and SSSQZ give the period start and end, and SBRQ
                    // gives the filing date.
                    UC_TableHeaderEntity tableHeader = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                    // Dates are shown in Chinese year-month-day form, e.g. 2018-05-01 becomes
                    // 2018年05月01日. Later sections parse tbSSKSSJ and tbSSJSSJ back into dates, so
                    // these two lines must run before them.
                    tbSSKSSJ.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                    tbSSJSSJ.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                    tbTBSJ.Text = Convert.ToDateTime(tableHeader.SBRQ).ToString("yyyy年MM月dd日");
                    // The same start and end dates are written again to a second pair of text
                    // boxes, tbSSSJ_Q and tbSSSJ_Z.
                    tbSSSJ_Q.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                    tbSSSJ_Z.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");

                    //封面纳税人名称更新,取当前最新的纳税人信息
                    SBRQ = Convert.ToDateTime(tableHeader.SSSQZ); //点击“取消”按钮时处理
                    // SBRQ, set just above, holds the period end date SSSQZ, not the header's SBRQ
                    // filing date. The caption built here is shared by the four schedule cover
                    // labels, the fixed assets label and, further down, the schedule 5 label.
                    string vATGeneralTaxpayerNSRMC = "纳税人名称（公章）：" + App.SelectedQYXX.QYMC;
                    lbFB1_QYMC.Content = vATGeneralTaxpayerNSRMC;
                    lbFB2_QYMC.Content = vATGeneralTaxpayerNSRMC;
                    lbFB3_QYMC.Content = vATGeneralTaxpayerNSRMC;
                    lbFB4_QYMC.Content = vATGeneralTaxpayerNSRMC;
                    lbGDZC_QYMC.Content = vATGeneralTaxpayerNSRMC;
                    tbJMMXNSRMC.Text = App.SelectedQYXX.QYMC;
                    //主表
                    List<VATScheduleMasterEntity> lstVATScheduleMaster = dicReportData["VATScheduleMaster_201604"] as List<VATScheduleMasterEntity>;
                    // Builds the main table grid from its template layout (MBNR) and row list.
                    // Every grid below uses the same five-argument GenerateForm pattern, with true
                    // as the last argument.
                    ReportDataGrid<VATScheduleMasterEntity> reportDataGrid1 = ReportHelper.GenerateForm<VATScheduleMasterEntity>("VATScheduleMaster_201604", "VATScheduleMaster_201604", dTemplate["VATScheduleMaster_201604"].MBNR, lstVATScheduleMaster, true);
                    // Merges the header block between corner cells (column 1, row 0) and (column
                    // 2, row 1) of the main grid.
                    reportDataGrid1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity()
                    {
                        ColumnPoint = 2,
                        RowPoint = 1
                    });
                    // Passes the cell coordinates as strings, unlike MergeCells, which takes
                    // integer GridPointEntity points.
                    reportDataGrid1.SetCellFontSize("3", "17", 11);
                    // items maps a fixed display key to its grid. Dictionary.Add throws
                    // ArgumentException on a repeated key, so each key may be added only once per
                    // run.
                    items.Add("VATScheduleMaster_201604", reportDataGrid1);
                    //附表一
                    string ISDTSB=dicReportData["ISDTSB"] as string;
                    // ISDTSB is read by direct index just above. A null value compares unequal to
                    // 网络申报, so it takes the same path as a non-network filing in the template
                    // choice below.
                    List<VATSchedule1Entity> lstVATSchedule1 = dicReportData["VATSchedule1_201604"] as List<VATSchedule1Entity>;
                    ReportDataGrid<VATSchedule1Entity> reportDataGridSchedule1 = null;
                    // Picks one of three schedule 1 templates by filing date SBRQ. A date before
                    // 2018-06-01 with month 5 and year 2018 or later can only fall in May 2018, so
                    // the extra clause only pulls May 2018 non-network filings forward. Trace:
                    // 2018-06-15 gives 201805. 2018-05-20 non-network gives 201805, but as 网络申报 it
                    // falls to the next test and gets 201707. 2017-07-10 non-network gives 201707,
                    // and as 网络申报 it gets 201604.
                    if (Convert.ToDateTime(tableHeader.SBRQ) >= new DateTime(2018, 6, 1) || (Convert.ToDateTime(tableHeader.SBRQ).Month == 5 && ISDTSB != "网络申报" && Convert.ToDateTime(tableHeader.SBRQ).Year >= 2018))
                    {
                        // Here the first argument and the dTemplate key name the 201805 template,
                        // while the second argument stays VATSchedule1_201707.
                        reportDataGridSchedule1 = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_201805", "VATSchedule1_201707", dTemplate["VATSchedule1_201805"].MBNR, lstVATSchedule1, true);
                    }
                    else if (Convert.ToDateTime(tableHeader.SBRQ) >= new DateTime(2017, 8, 1) || (Convert.ToDateTime(tableHeader.SBRQ).Month == 7 && ISDTSB != "网络申报" && Convert.ToDateTime(tableHeader.SBRQ).Year >= 2017))
                    {
                        reportDataGridSchedule1 = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_201707", "VATSchedule1_201707", dTemplate["VATSchedule1_201707"].MBNR, lstVATSchedule1, true);
                    }
                    else {
                        reportDataGridSchedule1 = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_201604", "VATSchedule1_201604", dTemplate["VATSchedule1_201604"].MBNR, lstVATSchedule1, true);
                    }
                    // The merge is applied whichever template was chosen, spanning corner cells
                    // (column 1, row 0) to (column 5, row 2).
                    reportDataGridSchedule1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 5, RowPoint = 2 });
                    // The grid is stored under VATSchedule1_201604 for all three templates, so
                    // anything reading items by key sees one name.
                    items.Add("VATSchedule1_201604", reportDataGridSchedule1);
                    //附表二
                    #region 附表 2
                    List<VATSchedule2_MX1Entity> lstVATSchedule2_MX1 = dicReportData["VATSchedule2_MX1_201604"] as List<VATSchedule2_MX1Entity>;
                    // The four schedule 2 detail tables are read without ContainsKey checks, so
                    // all four entries and templates must exist. Each passes a second name without
                    // underscores, such as VATSchedule2MX1, while items uses the dictionary key.
                    ReportDataGrid<VATSchedule2_MX1Entity> reportDataGridSchedule2MX1 = ReportHelper.GenerateForm<VATSchedule2_MX1Entity>("VATSchedule2_MX1_201604", "VATSchedule2MX1", dTemplate["VATSchedule2_MX1_201604"].MBNR, lstVATSchedule2_MX1, true);
                    items.Add("VATSchedule2_MX1_201604", reportDataGridSchedule2MX1);

                    List<VATSchedule2_MX2Entity> lstVATSchedule2_MX2 = dicReportData["VATSchedule2_MX2_201604"] as List<VATSchedule2_MX2Entity>;
                    ReportDataGrid<VATSchedule2_MX2Entity> reportDataGrid6 = ReportHelper.GenerateForm<VATSchedule2_MX2Entity>("VATSchedule2_MX2_201604", "VATSchedule2MX2", dTemplate["VATSchedule2_MX2_201604"].MBNR, lstVATSchedule2_MX2, true);
                    items.Add("VATSchedule2_MX2_201604", reportDataGrid6);

                    List<VATSchedule2_MX3Entity> lstVATSchedule2_MX3 = dicReportData["VATSchedule2_MX3_201604"] as List<VATSchedule2_MX3Entity>;
                    ReportDataGrid<VATSchedule2_MX3Entity> reportDataGrid7 = ReportHelper.GenerateForm<VATSchedule2_MX3Entity>("VATSchedule2_MX3_201604", "VATSchedule2MX3", dTemplate["VATSchedule2_MX3_201604"].MBNR, lstVATSchedule2_MX3, true);
                    items.Add("VATSchedule2_MX3_201604", reportDataGrid7);

                    List<VATSchedule2_MX4Entity> lstVATSchedule2_MX4 = dicReportData["VATSchedule2_MX4_201604"] as List<VATSchedule2_MX4Entity>;
                    ReportDataGrid<VATSchedule2_MX4Entity> reportDataGrid8 = ReportHelper.GenerateForm<VATSchedule2_MX4Entity>("VATSchedule2_MX4_201604", "VATSchedule2MX4", dTemplate["VATSchedule2_MX4_201604"].MBNR, lstVATSchedule2_MX4, true);
                    items.Add("VATSchedule2_MX4_201604", reportDataGrid8);
                    #endregion
                    //附表三
                    #region 附表3
                    if (dicReportData.ContainsKey("VATSchedule3_201604"))
                    {
                        // Schedule 3 is optional and uses the same filing-date rule as schedule 1,
                        // but with only two templates. A 2017-09 filing, which schedule 1 maps to
                        // 201707, gets 201604 here.
                        List<VATSchedule3Entity> lstVATSchedule3 = dicReportData["VATSchedule3_201604"] as List<VATSchedule3Entity>;
                        ReportDataGrid<VATSchedule3Entity> reportDataGrid9 = null;
                        if (Convert.ToDateTime(tableHeader.SBRQ) >= new DateTime(2018, 6, 1) || (Convert.ToDateTime(tableHeader.SBRQ).Month == 5 && ISDTSB != "网络申报" && Convert.ToDateTime(tableHeader.SBRQ).Year >= 2018))
                        {
                            // As with schedule 1, the 201805 template is chosen while the second
                            // argument keeps the 201604 name, and the grid is stored under
                            // VATSchedule3_201604 either way.
                            reportDataGrid9 = ReportHelper.GenerateForm<VATSchedule3Entity>("VATSchedule3_201805", "VATSchedule3_201604", dTemplate["VATSchedule3_201805"].MBNR, lstVATSchedule3, true);
                        }
                        else {
                            // Filings dated before 2018-06-01, except May 2018 non-network
                            // filings, use the 201604 template.
                            reportDataGrid9 = ReportHelper.GenerateForm<VATSchedule3Entity>("VATSchedule3_201604", "VATSchedule3_201604", dTemplate["VATSchedule3_201604"].MBNR, lstVATSchedule3, true);
                        }
                        items.Add("VATSchedule3_201604", reportDataGrid9);
                    }
                    #endregion
                    //附表四
                    #region 附表 4
                    if (dicReportData.ContainsKey("VATSchedule4_201604"))
                    {
                        // Schedule 4 has a single template with no date rule and is built only
                        // when its data key is present.
                        List<VATSchedule4Entity> lstVATSchedule4 = dicReportData["VATSchedule4_201604"] as List<VATSchedule4Entity>;

                        ReportDataGrid<VATSchedule4Entity> reportDataGrid10 = ReportHelper.GenerateForm<VATSchedule4Entity>("VATSchedule4_201604", "VATSchedule4_201604", dTemplate["VATSchedule4_201604"].MBNR, lstVATSchedule4, true);
                        items.Add("VATSchedule4_201604", reportDataGrid10);
                    }
                    #endregion
                    //固定资产清单
                    if (dicReportData.ContainsKey("VATFixedAssets"))
                    {
                        // The fixed assets list follows the same optional pattern. The local name
                        // reportDataGrid is reused in several later blocks, which compiles because
                        // each declaration lives in its own if-block scope.
                        List<VATFixedAssetsEntity> lstVATFixedAssets = dicReportData["VATFixedAssets"] as List<VATFixedAssetsEntity>;
                        ReportDataGrid<VATFixedAssetsEntity> reportDataGrid = ReportHelper.GenerateForm<VATFixedAssetsEntity>("VATFixedAssets", "VATFixedAssets", dTemplate["VATFixedAssets"].MBNR, lstVATFixedAssets, true);
                        items.Add("VATFixedAssets", reportDataGrid);
                    }
                    #region 增值税及附加税费预缴税款计算表
                    //1.扣除项目明细
                    if (dicReportData.ContainsKey("VATTaxableDeduction_MX1"))
                    {
                        // The deduction detail section is keyed on MX1. MX3 below is read inside
                        // the same block without its own check, so it is assumed present whenever
                        // MX1 is.
                        List<VATTaxableDeduction_MX1Entity> lstVATTaxableDeduction_MX1 = dicReportData["VATTaxableDeduction_MX1"] as List<VATTaxableDeduction_MX1Entity>;
                        ReportDataGrid<VATTaxableDeduction_MX1Entity> reportDataGrid = ReportHelper.GenerateForm<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", "VATTaxableDeduction_MX1", dTemplate["VATTaxableDeduction_MX1"].MBNR, lstVATTaxableDeduction_MX1, true);
                        // Merges header cells from (column 1, row 0) to (column 4, row 1).
                        reportDataGrid.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 1 });
                        items.Add("VATTaxableDeduction_MX1", reportDataGrid);

                        // MX2 depends on flag from the vat_flag entry: it is built only when
                        // YNSEBZMX1 is non-null. This line needs vat_flag to have been supplied
                        // along with the MX1 data.
                        if (flag.YNSEBZMX1 != null)
                        {
                            //3.扣除本期单证开具情况(扣除本期单证开具情况为9~16项目所展示的表，所以只在9~16项目处进行覆盖，放大重绘)
                            List<VATTaxableDeduction_MX2Entity> lstVATTaxableDeduction_MX2 = dicReportData["VATTaxableDeduction_MX2"] as List<VATTaxableDeduction_MX2Entity>;
                            // MX2 is the first of many grids below that turn off add and delete
                            // buttons and then rebind their own DataSource, so values are written
                            // again after construction.
                            ReportDataGrid<VATTaxableDeduction_MX2Entity> reportDataGrid2 = ReportHelper.GenerateForm<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", "VATTaxableDeductionMX2", dTemplate["VATTaxableDeduction_MX2"].MBNR, lstVATTaxableDeduction_MX2, true);
                            reportDataGrid2.isAddAndDeleteButton = false;                           
                            reportDataGrid2.DataBinding(reportDataGrid2.DataSource);//重新绑定实体(实体中尾巴上的自动合计是应该被屏蔽的,此处重新绑定实体进行数值赋值)
                            // Column 7 is hidden, and column 6 is widened to 200 (120 + 80) to
                            // take the freed space.
                            reportDataGrid2.SetColumnVisibility(new int[1] { 7 }, false);//隐藏
                            reportDataGrid2.SetColumnWidth(6, 120+80);//防止隐藏后文字超过后面的表格显出省略号
                            items.Add("VATTaxableDeduction_MX2", reportDataGrid2);
                        }

                        //4.扣除金融机构代开发票(扣除金融机构代开发票为17~20项目所展示的表，所以只在17~20项目处进行覆盖，放大重绘)
                        List<VATTaxableDeduction_MX3Entity> lstVATTaxableDeduction_MX3 = dicReportData["VATTaxableDeduction_MX3"] as List<VATTaxableDeduction_MX3Entity>;
                        // MX3 is stored without the rebind or column changes applied to MX2.
                        ReportDataGrid<VATTaxableDeduction_MX3Entity> reportDataGrid3 = ReportHelper.GenerateForm<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", "VATTaxableDeductionMX3", dTemplate["VATTaxableDeduction_MX3"].MBNR, lstVATTaxableDeduction_MX3, true);
                        items.Add("VATTaxableDeduction_MX3", reportDataGrid3);
                    }
                    #endregion
                    #region 增值税附加税费预缴表
                    //增值税附加税费预缴表——运输发票已抵扣进项税额
                    if (dicReportData.ContainsKey("VATTransportInvoiceDeduction"))
                    {
                        // The transport invoice sheet fills its own unit, period and tax number
                        // labels. The period text is parsed back from tbSSKSSJ and tbSSJSSJ and
                        // re-formatted with spaces, e.g. 2018 年05 月01至2018 年05 月31.
                        lbYS_DWMC.Content = App.SelectedQYXX.QYMC;
                        lbYS_SKSSQ.Content = Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy 年MM 月dd") + "至" + Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyy 年MM 月dd");
                        lbYS_SBH.Content = App.SelectedQYXX.QYSH;

                        List<VATTransportInvoiceDeductionEntity> lstVATTransportInvoiceDeduction = dicReportData["VATTransportInvoiceDeduction"] as List<VATTransportInvoiceDeductionEntity>;
                        ReportDataGrid<VATTransportInvoiceDeductionEntity> reportDataGrid = ReportHelper.GenerateForm<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", "VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR, lstVATTransportInvoiceDeduction, true);
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);//重新绑定实体(实体中尾巴上的自动合计是应该被屏蔽的,此处重新绑定实体进行数值赋值)
                        // Column 13 is hidden before the grid is stored, and columns 2 and 9
                        // after. ReportDataGrid is a reference type (it accepts null above), so
                        // the later call still changes the stored grid, leaving three columns
                        // hidden.
                        reportDataGrid.SetColumnVisibility(new int[1] { 13 }, false);//隐藏
                        items.Add("VATTransportInvoiceDeduction", reportDataGrid);
                        int[] cols = new int[2] { 2, 9 };//需要隐藏的列
                        reportDataGrid.SetColumnVisibility(cols, false);
                    }
                    //增值税及附件税费预缴表——海关进口增值税专用缴税款抵扣计算表
                    if (dicReportData.ContainsKey("VATTheCustomsDutyOn"))
                    {

                        // The customs duty sheet sets no header labels; after rebinding, it hides
                        // column 6.
                        List<VATTheCustomsDutyOnEntity> lstVATTheCustomsDutyOn = dicReportData["VATTheCustomsDutyOn"] as List<VATTheCustomsDutyOnEntity>;
                        ReportDataGrid<VATTheCustomsDutyOnEntity> reportDataGrid = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, lstVATTheCustomsDutyOn, true);
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);//重新绑定实体(实体中尾巴上的自动合计是应该被屏蔽的,此处重新绑定实体进行数值赋值)
                        reportDataGrid.SetColumnVisibility(new int[1] { 6 }, false);//隐藏
                        items.Add("VATTheCustomsDutyOn", reportDataGrid);
                    }
                    //增值税及附加税费预缴表——成品油购进扣税计算表
                    if (dicReportData.ContainsKey("VATRefinedOilSalesToSave"))
                    {
                        // The refined oil sheet sets only the unit and period labels, in the same
                        // spaced format as the transport sheet, and keeps all columns visible.
                        lbCPY_DWMC.Content = App.SelectedQYXX.QYMC;
                        lbCPY_SKSSQ.Content = Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy 年MM 月dd") + "至" + Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyy 年MM 月dd");

                        List<VATRefinedOilSalesToSaveEntity> lstVATRefinedOilSalesToSave = dicReportData["VATRefinedOilSalesToSave"] as List<VATRefinedOilSalesToSaveEntity>;
                        ReportDataGrid<VATRefinedOilSalesToSaveEntity> reportDataGrid = ReportHelper.GenerateForm<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", "VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR, lstVATRefinedOilSalesToSave, true);
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);//重新绑定实体(实体中尾巴上的自动合计是应该被屏蔽的,此处重新绑定实体进行数值赋值)
                        items.Add("VATRefinedOilSalesToSave", reportDataGrid);
                    }
                    //增值税及附加税费预缴表——本期房地产开发企业销售自行开发的房地产项目预征
                    #region 增值税预征报表- 本期销售额（应征税销售额）的计算
                    if (dicReportData.ContainsKey("VATProductSalesStatistics"))
                    {
                        // The product sales statistics sheet fills name, tax number, filing date
                        // (from header SBRQ) and the spaced period label before building its grid.
                        lbNSRMC_BFCPXSTJB.Content = App.SelectedQYXX.QYMC;
                        lbNSRSBH_BFCPXSTJB.Content = App.SelectedQYXX.QYSH;
                        lbTBRQ_BFCPXSTJB.Content = Convert.ToDateTime(tableHeader.SBRQ).ToString("yyyy年MM月dd日");
                        lbSKSSQ_BFCPXSTJB.Content = Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy 年MM 月dd") + "至" + Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyy 年MM 月dd");

                        List<VATProductSalesStatisticsEntity> lstVATProductSalesStatistics = dicReportData["VATProductSalesStatistics"] as List<VATProductSalesStatisticsEntity>;
                        ReportDataGrid<VATProductSalesStatisticsEntity> reportDataGrid = ReportHelper.GenerateForm<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", "VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR, lstVATProductSalesStatistics, true);
                        items.Add("VATProductSalesStatistics", reportDataGrid);
                    }
                    #endregion 
                    #region 增值税预征报表- 当期新开发项目征增值税款的计算
                    // The MX1 key gates three grids: MX1, MX2 and the MX3 table. The MX3
                    // dictionary and template key, VATJSMSSBB_MX3_201604, differs from its entity
                    // name, VATJSMSSBB_MX3_MBEntity.
                    if (dicReportData.ContainsKey("VATJSMSSBB_MX1"))
                    {
                        List<VATJSMSSBB_MX1Entity> lstVATJSMSSBB_MX1 = dicReportData["VATJSMSSBB_MX1"] as List<VATJSMSSBB_MX1Entity>;
                        ReportDataGrid<VATJSMSSBB_MX1Entity> reportDataGrid = ReportHelper.GenerateForm<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", "VATJSMSSBB_MX1", dTemplate["VATJSMSSBB_MX1"].MBNR, lstVATJSMSSBB_MX1, true);
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);//重新绑定实体(实体中尾巴上的自动合计是应该被屏蔽的,此处重新绑定实体进行数值赋值)
                        items.Add("VATJSMSSBB_MX1", reportDataGrid);

                        // MX2 is read by direct index inside the MX1 check, so it must accompany
                        // MX1.
                        List<VATJSMSSBB_MX2Entity> lstVATJSMSSBB_MX2 = dicReportData["VATJSMSSBB_MX2"] as List<VATJSMSSBB_MX2Entity>;
                        ReportDataGrid<VATJSMSSBB_MX2Entity> reportDataGrid2 = ReportHelper.GenerateForm<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", "VATJSMSSBB_MX2", dTemplate["VATJSMSSBB_MX2"].MBNR, lstVATJSMSSBB_MX2, true);
                        reportDataGrid2.isAddAndDeleteButton = false;
                        reportDataGrid2.DataBinding(reportDataGrid2.DataSource);//重新绑定实体(实体中尾巴上的自动合计是应该被屏蔽的,此处重新绑定实体进行数值赋值)

                        items.Add("VATJSMSSBB_MX2", reportDataGrid2);

                        #region 增值税预征报表- 就近预征增值税和附加税的调整（第二章第27和28项）
                        // The MX3 grid is built without the add/delete change or rebind applied to
                        // MX1 and MX2.
                        List<VATJSMSSBB_MX3_MBEntity> lstVATJSMSSBB_MX3_MB = dicReportData["VATJSMSSBB_MX3_201604"] as List<VATJSMSSBB_MX3_MBEntity>;
                        ReportDataGrid<VATJSMSSBB_MX3_MBEntity> reportDataGrid3 = ReportHelper.GenerateForm<VATJSMSSBB_MX3_MBEntity>("VATJSMSSBB_MX3_201604", "VATJSMSSBB_MX3_201604", dTemplate["VATJSMSSBB_MX3_201604"].MBNR, lstVATJSMSSBB_MX3_MB, true);
                        items.Add("VATJSMSSBB_MX3_201604", reportDataGrid3);
                        #endregion
                    }
                    #endregion
                    #endregion
                    #region 代征证券交易印花税转文件生成
                    // The branch-office detail section fills branch name and tax number from the
                    // selected company and shows only the year and month of the start date.
                    if (dicReportData.ContainsKey("VATDXQYFZJG_MX1"))
                    {
                        txtFZJGMC.Text = App.SelectedQYXX.QYMC;
                        txtNSRSBH.Text = App.SelectedQYXX.QYSH;
                        // Guards against an empty start date; e.g. 2018年05月01日 yields
                        // 税款所属期2018年05月.
                        if (this.tbSSKSSJ.Text != null && this.tbSSKSSJ.Text != "") {
                            lbDXSKSSQ.Content = "税款所属期" + Convert.ToDateTime(this.tbSSKSSJ.Text).ToString("yyyy年MM月");
                        }
                        List<VATDXQYFZJG_MX1Entity> lstVATDXQYFZJG_MX1 = dicReportData["VATDXQYFZJG_MX1"] as List<VATDXQYFZJG_MX1Entity>;
                        ReportDataGrid<VATDXQYFZJG_MX1Entity> reportDataGrid = ReportHelper.GenerateForm<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", "VATDXQYFZJGMX1", dTemplate["VATDXQYFZJG_MX1"].MBNR, lstVATDXQYFZJG_MX1, true);
                        items.Add("VATDXQYFZJG_MX1", reportDataGrid);
                    }
                    if (dicReportData.ContainsKey("VATDXQYFZJG_MX2"))
                    {
                        List<VATDXQYFZJG_MX2Entity> lstVATDXQYFZJG_MX2 = dicReportData["VATDXQYFZJG_MX2"] as List<VATDXQYFZJG_MX2Entity>;
                        // MX2 is rebound with add/delete turned off, while MX1 above keeps the
                        // defaults.
                        ReportDataGrid<VATDXQYFZJG_MX2Entity> reportDataGrid = ReportHelper.GenerateForm<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", "VATDXQYFZJGMX2", dTemplate["VATDXQYFZJG_MX2"].MBNR, lstVATDXQYFZJG_MX2, true);
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);//重新绑定实体(实体中尾巴上的自动合计是应该被屏蔽的,此处重新绑定实体进行数值赋值)
                        items.Add("VATDXQYFZJG_MX2", reportDataGrid);
                    }
                    #endregion
                    #region 跨县（市、区）总机构、分支机构纳税人信息登记
                    if (dicReportData.ContainsKey("UC_SB_YBNSR_ZZSHZNSQY_ZJGXX"))
                    {
                        // The head-office information is a single entity rather than a list, so
                        // its fields are copied straight into text boxes and no grid is added to
                        // items. The bank name goes into the combo box text.
                        UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity model = dicReportData["UC_SB_YBNSR_ZZSHZNSQY_ZJGXX"] as UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity;
                        txtZJG_NSRMC.Text = model.NSRMC;
                        txtZJG_NSRSBH.Text = model.NSRSBH;
                        txtZJG_FDDBRMC.Text = model.FDDBRMC;
                        txtZJG_YYDZ.Text = model.YYDZ;
                        txtZJG_LXDH.Text = model.LXDH;
                        cmbKHYH.Text = model.KHYH;
                        txtZJG_YHZH.Text = model.YHZH;
                        txtZJG_YBTSE.Text = model.YBTSE;
                        txtZJG_XSEHJ.Text = model.XSEHJ;
                        txtZJG_YBHWLW_XSSR.Text = model.YBHWLW_XSSR;
                        txtZJG_YBHWLW_FPBL.Text = model.YBHWLW_FPBL;
                        txtZJG_YBHWLW_FPSE.Text = model.YBHWLW_FPSE;
                        txtZJG_YBHWLW_JZJTXSSR.Text = model.YBHWLW_JZJTXSSR;
                        txtZJG_YBHWLW_JZJTFPBL.Text = model.YBHWLW_JZJTFPBL;
                        txtZJG_YBHWLW_JZJTFPSE.Text = model.YBHWLW_JZJTFPSE;
                        txtZJG_YSFW_XSSR.Text = model.YSFW_XSSR;
                        txtZJG_YSFW_FPBL.Text = model.YSFW_FPBL;
                        txtZJG_YSFW_FPSE.Text = model.YSFW_FPSE;
                        txtZJG_YSFW_JZJTXSSR.Text = model.YSFW_JZJTXSSR;
                        txtZJG_YSFW_JZJTFPBL.Text = model.YSFW_JZJTFPBL;
                        txtZJG_YSFW_JZJTFPSE.Text = model.YSFW_JZJTFPSE;
                        txtZJG_NSRGDFPBL.Text = model.ZJGNSRFPBLZ;
                    }
                    if (dicReportData.ContainsKey("VATHZNSQY_FZJGXX"))
                    {
                        // The branch list for the combined-filing group is shown as a rebound grid
                        // with add/delete off.
                        List<VATHZNSQY_FZJGXXEntity> lstVATHZNSQY_FZJGXX = dicReportData["VATHZNSQY_FZJGXX"] as List<VATHZNSQY_FZJGXXEntity>;
                        ReportDataGrid<VATHZNSQY_FZJGXXEntity> reportDataGrid = ReportHelper.GenerateForm<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", "VATHZNSQYFZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR, lstVATHZNSQY_FZJGXX, true);
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);//重新绑定实体(实体中尾巴上的自动合计是应该被屏蔽的,此处重新绑定实体进行数值赋值)
                        items.Add("VATHZNSQY_FZJGXX", reportDataGrid);
                    }
                    #endregion
                    #region 增值税纳税申报表附列资料5
                    if (dicReportData.ContainsKey("VATFB5"))
                    {
                        // The schedule 5 label reuses the caption built for the other schedules.
                        // The period label joins the raw header texts, e.g.
                        // 2018年05月01日至2018年05月31日.
                        lbFB5_QYMC.Content = vATGeneralTaxpayerNSRMC;
                        lbSKSSQ.Content = this.tbSSKSSJ.Text + "至" + this.tbSSJSSJ.Text;
                        List<VATFB5Entity> lstVATFB5 = dicReportData["VATFB5"] as List<VATFB5Entity>;
                        ReportDataGrid<VATFB5Entity> reportDataGrid = ReportHelper.GenerateForm<VATFB5Entity>("VATFB5", "VATFB5", dTemplate["VATFB5"].MBNR, lstVATFB5, true);
                        items.Add("VATFB5", reportDataGrid);
                    }
                    #endregion
                    #region 增值税及附加税费申报表(一般纳税人适用)
                    if (dicReportData.ContainsKey("VATTLJSJJNSSBB"))
                    {
                        // Period dates are copied from the main header with Trim. The fill date
                        // comes from Common.GetServerDataTime() instead of the header's SBRQ.
                        tbVATTLJSJJNSSBB_SSKSSJ.Text = tbSSKSSJ.Text.Trim();
                        tbVATTLJSJJNSSBB_SSJSSJ.Text = tbSSJSSJ.Text.Trim();
                        tbVATTLJSJJNSSBB_NSRXM.Text = App.SelectedQYXX.QYMC;
                        tbVATTLJSJJNSSBB_TBSJ.Text = Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                        List<VATTLJSJJNSSBBEntity> lstVATTLJSJJNSSBB = dicReportData["VATTLJSJJNSSBB"] as List<VATTLJSJJNSSBBEntity>;

                        ReportDataGrid<VATTLJSJJNSSBBEntity> reportDataGrid = ReportHelper.GenerateForm<VATTLJSJJNSSBBEntity>("VATTLJSJJNSSBB", "VATTLJSJJNSSBB", dTemplate["VATTLJSJJNSSBB"].MBNR, lstVATTLJSJJNSSBB, true);
                        items.Add("VATTLJSJJNSSBB", reportDataGrid);
                        
                    }
                    #endregion
                    #region 本期抵减销售额计算明细表
                    if (dicReportData.ContainsKey("VATBQDKJXSEJGMXB"))
                    {
                        // Period and taxpayer name are copied from the main header and the
                        // selected company before the grid is built.
                        tbVATBQDKJXSEJGMXB_SSKSSJ.Text = tbSSKSSJ.Text.Trim();
                        tbVATBQDKJXSEJGMXB_SSJSSJ.Text = tbSSJSSJ.Text.Trim();
                        lbVATBQDKJXSEJGMXB_NSRMC.Content = App.SelectedQYXX.QYMC;

                        List<VATBQDKJXSEJGMXBEntity> lstVATBQDKJXSEJGMXB = dicReportData["VATBQDKJXSEJGMXB"] as List<VATBQDKJXSEJGMXBEntity>;

                        ReportDataGrid<VATBQDKJXSEJGMXBEntity> reportDataGrid = ReportHelper.GenerateForm<VATBQDKJXSEJGMXBEntity>("VATBQDKJXSEJGMXB", "VATBQDKJXSEJGMXB", dTemplate["VATBQDKJXSEJGMXB"].MBNR, lstVATBQDKJXSEJGMXB, true);
                        items.Add("VATBQDKJXSEJGMXB", reportDataGrid);
                    }
                    #endregion
                    #region 增值税减免税申报明细表（本期实际抵减税额）
                    if (dicReportData.ContainsKey("VATYGZSFFXCSMXB"))
                    {
                        // Uses the same header copy as the previous section, then rebinds the grid
                        // with add/delete off.
                        tbVATYGZSFFXCSMXB_SSKSSJ.Text = tbSSKSSJ.Text.Trim();
                        tbVATYGZSFFXCSMXB_SSJSSJ.Text = tbSSJSSJ.Text.Trim();
                        lbVATYGZSFFXCSMXB_NSRMC.Content = App.SelectedQYXX.QYMC;

                        List<VATYGZSFFXCSMXBEntity> lstVATYGZSFFXCSMXB = dicReportData["VATYGZSFFXCSMXB"] as List<VATYGZSFFXCSMXBEntity>;
                        ReportDataGrid<VATYGZSFFXCSMXBEntity> reportDataGrid = ReportHelper.GenerateForm<VATYGZSFFXCSMXBEntity>("VATYGZSFFXCSMXB", "VATYGZSFFXCSMXB", dTemplate["VATYGZSFFXCSMXB"].MBNR, lstVATYGZSFFXCSMXB, true);
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);
                        items.Add("VATYGZSFFXCSMXB", reportDataGrid);
                    }
                    #endregion
                    #region 代理出口货物证明
                    if (dicReportData.ContainsKey("VATDLQY_CDD_MX1"))
                    {
                        // The export agency section fills agent details from the selected company
                        // and reads QYLXMC and Slsdljt by direct index, so both entries are
                        // required when VATDLQY_CDD_MX1 is present. MX2 and MX3 are read the same
                        // way.
                        tbNSRDJSH.Text = App.SelectedQYXX.QYSH;
                        txtdlnsrmc.Text = App.SelectedQYXX.QYMC;
                        txtdlfddbr.Text = App.SelectedQYXX.QYFRDB;
                        txtdlyydz.Text = App.SelectedQYXX.LXDZ;
                        // Uses the same bank name and bracketed account format as tbKHYHZH.
                        txtdlkhyhjmc.Text = App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）";
                        txtqylx.Text = dicReportData["QYLXMC"] as string;
                        tbSSDLJT.Text = dicReportData["Slsdljt"] as string;
                        txtdldhhm.Text = App.SelectedQYXX.LXDH;
                        List<VATDLQY_CDD_MX1Entity> lstVATDLQY_CDD_MX1 = dicReportData["VATDLQY_CDD_MX1"] as List<VATDLQY_CDD_MX1Entity>;
                        ReportDataGrid<VATDLQY_CDD_MX1Entity> reportDataGrid = ReportHelper.GenerateForm<VATDLQY_CDD_MX1Entity>("VATDLQY_CDD_MX1", "VATDLQY_CDD_MX1", dTemplate["VATDLQY_CDD_MX1"].MBNR, lstVATDLQY_CDD_MX1, true);
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);
                        items.Add("VATDLQY_CDD_MX1", reportDataGrid);

                        List<VATDLQY_CDD_MX2Entity> lstVATDLQY_CDD_MX2 = dicReportData["VATDLQY_CDD_MX2"] as List<VATDLQY_CDD_MX2Entity>;
                        ReportDataGrid<VATDLQY_CDD_MX2Entity> reportDataGrid2 = ReportHelper.GenerateForm<VATDLQY_CDD_MX2Entity>("VATDLQY_CDD_MX2", "VATDLQY_CDD_MX2", dTemplate["VATDLQY_CDD_MX2"].MBNR, lstVATDLQY_CDD_MX2, true);
                        reportDataGrid2.isAddAndDeleteButton = false;
                        reportDataGrid2.DataBinding(reportDataGrid2.DataSource);
                        items.Add("VATDLQY_CDD_MX2", reportDataGrid2);

                        List<VATDLQY_CDD_MX3Entity> lstVATDLQY_CDD_MX3 = dicReportData["VATDLQY_CDD_MX3"] as List<VATDLQY_CDD_MX3Entity>;
                        ReportDataGrid<VATDLQY_CDD_MX3Entity> reportDataGrid3 = ReportHelper.GenerateForm<VATDLQY_CDD_MX3Entity>("VATDLQY_CDD_MX3", "VATDLQY_CDD_MX3", dTemplate["VATDLQY_CDD_MX3"].MBNR, lstVATDLQY_CDD_MX3, true);
                        reportDataGrid3.isAddAndDeleteButton = false;
                        reportDataGrid3.DataBinding(reportDataGrid3.DataSource);
                        items.Add("VATDLQY_CDD_MX3", reportDataGrid3);
                    }
                    #endregion
                    #region 委托外贸企业代理出口货物证明
                    if (dicReportData.ContainsKey("VATYZQY_XXCDD_MX1"))
                    {
                        // Period dates are formatted again from the header entity rather than
                        // copied from the main text boxes. MX2 is read without its own key check.
                        tbYZQYFZJGQZ.Text = App.SelectedQYXX.QYMC;
                        tbYZQYSSSJ_Q.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                        tbYZQYSSSJ_Z.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                        tbYZQYNSRMSBH.Text = App.SelectedQYXX.QYSH;
                        List<VATYZQY_XXCDD_MX1Entity> lstVATYZQY_XXCDD_MX1 = dicReportData["VATYZQY_XXCDD_MX1"] as List<VATYZQY_XXCDD_MX1Entity>;
                        ReportDataGrid<VATYZQY_XXCDD_MX1Entity> reportDataGrid = ReportHelper.GenerateForm<VATYZQY_XXCDD_MX1Entity>("VATYZQY_XXCDD_MX1", "VATYZQY_XXCDD_MX1", dTemplate["VATYZQY_XXCDD_MX1"].MBNR, lstVATYZQY_XXCDD_MX1, true);
                        // MX1 keeps the default add/delete setting; only MX2 is rebound with it
                        // turned off.
                        items.Add("VATYZQY_XXCDD_MX1", reportDataGrid);

                        List<VATYZQY_XXCDD_MX2Entity> lstVATYZQY_XXCDD_MX2 = dicReportData["VATYZQY_XXCDD_MX2"] as List<VATYZQY_XXCDD_MX2Entity>;
                        ReportDataGrid<VATYZQY_XXCDD_MX2Entity> reportDataGrid2 = ReportHelper.GenerateForm<VATYZQY_XXCDD_MX2Entity>("VATYZQY_XXCDD_MX2", "VATYZQY_XXCDD_MX2", dTemplate["VATYZQY_XXCDD_MX2"].MBNR, lstVATYZQY_XXCDD_MX2, true);
                        reportDataGrid2.isAddAndDeleteButton = false;
                        reportDataGrid2.DataBinding(reportDataGrid2.DataSource);
                        items.Add("VATYZQY_XXCDD_MX2", reportDataGrid2);
                    }
                    #endregion
                    #region 委托货运企业代理出口货物证明
                    if (dicReportData.ContainsKey("VATHKQY_XXCDD_MX1"))
                    {
                        // Same layout as the previous section, but both MX1 and MX2 are rebound
                        // with add/delete off.
                        tbHKYSQFZJGQZ.Text = App.SelectedQYXX.QYMC;
                        tbHKYSQYSSSSJ_Q.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                        tbHKYSQYSSSSJ_Z.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                        tbHKYSQNSRSBH.Text = App.SelectedQYXX.QYSH;
                        List<VATHKQY_XXCDD_MX1Entity> lstVATHKQY_XXCDD_MX1 = dicReportData["VATHKQY_XXCDD_MX1"] as List<VATHKQY_XXCDD_MX1Entity>;
                        ReportDataGrid<VATHKQY_XXCDD_MX1Entity> reportDataGrid = ReportHelper.GenerateForm<VATHKQY_XXCDD_MX1Entity>("VATHKQY_XXCDD_MX1", "VATHKQY_XXCDD_MX1", dTemplate["VATHKQY_XXCDD_MX1"].MBNR, lstVATHKQY_XXCDD_MX1, true);
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);
                        items.Add("VATHKQY_XXCDD_MX1", reportDataGrid);

                        List<VATHKQY_XXCDD_MX2Entity> lstVATHKQY_XXCDD_MX2 = dicReportData["VATHKQY_XXCDD_MX2"] as List<VATHKQY_XXCDD_MX2Entity>;
                        ReportDataGrid<VATHKQY_XXCDD_MX2Entity> reportDataGrid2 = ReportHelper.GenerateForm<VATHKQY_XXCDD_MX2Entity>("VATHKQY_XXCDD_MX2", "VATHKQY_XXCDD_MX2", dTemplate["VATHKQY_XXCDD_MX2"].MBNR, lstVATHKQY_XXCDD_MX2, true);
                        reportDataGrid2.isAddAndDeleteButton = false;
                        reportDataGrid2.DataBinding(reportDataGrid2.DataSource);
                        items.Add("VATHKQY_XXCDD_MX2", reportDataGrid2);
                    }
                    #endregion
                    #region 出口退税进货凭证申报明细表
                    if (dicReportData.ContainsKey("VATTLQY_XXCDD_MX1"))
                    {
                        // Same header and grid pattern as the freight section, with MX2 read
                        // whenever MX1 exists.
                        tbTLYSFZJGQZ.Text = App.SelectedQYXX.QYMC;
                        tbTLYSSSSJ_Q.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                        tbTLYSSSSJ_Z.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                        tbTLNSRSBH.Text = App.SelectedQYXX.QYSH;
                        List<VATTLQY_XXCDD_MX1Entity> lstVATTLQY_XXCDD_MX1 = dicReportData["VATTLQY_XXCDD_MX1"] as List<VATTLQY_XXCDD_MX1Entity>;
                        ReportDataGrid<VATTLQY_XXCDD_MX1Entity> reportDataGrid = ReportHelper.GenerateForm<VATTLQY_XXCDD_MX1Entity>("VATTLQY_XXCDD_MX1", "VATTLQY_XXCDD_MX1", dTemplate["VATTLQY_XXCDD_MX1"].MBNR, lstVATTLQY_XXCDD_MX1, true);
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);
                        items.Add("VATTLQY_XXCDD_MX1", reportDataGrid);

                        List<VATTLQY_XXCDD_MX2Entity> lstVATTLQY_XXCDD_MX2 = dicReportData["VATTLQY_XXCDD_MX2"] as List<VATTLQY_XXCDD_MX2Entity>;
                        ReportDataGrid<VATTLQY_XXCDD_MX2Entity> reportDataGrid2 = ReportHelper.GenerateForm<VATTLQY_XXCDD_MX2Entity>("VATTLQY_XXCDD_MX2", "VATTLQY_XXCDD_MX2", dTemplate["VATTLQY_XXCDD_MX2"].MBNR, lstVATTLQY_XXCDD_MX2, true);
                        reportDataGrid2.isAddAndDeleteButton = false;
                        reportDataGrid2.DataBinding(reportDataGrid2.DataSource);
                        items.Add("VATTLQY_XXCDD_MX2", reportDataGrid2);
                    }
                    #endregion
                    #region 外出经营活动税收管理证明
                    if (dicReportData.ContainsKey("VATHZTYCDD_MX1"))
                    {
                        // This section fills a full company block. tbHZNLXDH and tbHZNDHHM both
                        // receive LXDH, and bank name and account go to separate boxes rather than
                        // the bracketed form.
                        tbHZSSKSSJ.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                        tbHZSSJSSJ.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                        tbHZTBSJ.Text = Convert.ToDateTime(tableHeader.SBRQ).ToString("yyyy年MM月dd日");
                        tbHZNNSRSBH.Text = App.SelectedQYXX.QYSH;
                        tbHZNNSRMC.Text = App.SelectedQYXX.QYMC;
                        tbHZNFDDBRMC.Text = App.SelectedQYXX.QYFRDB;
                        tbHZNLXDH.Text = App.SelectedQYXX.LXDH;
                        tbHZNYYDZ.Text = App.SelectedQYXX.LXDZ;
                        tbHZNKSYH.Text = App.SelectedQYXX.KHYHMC;
                        tbHZNYHZH.Text = App.SelectedQYXX.YHZH;
                        tbHZNDHHM.Text = App.SelectedQYXX.LXDH;
                        List<VATHZTYCDD_MX1Entity> lstVATHZTYCDD_MX1 = dicReportData["VATHZTYCDD_MX1"] as List<VATHZTYCDD_MX1Entity>;
                        ReportDataGrid<VATHZTYCDD_MX1Entity> reportDataGrid = ReportHelper.GenerateForm<VATHZTYCDD_MX1Entity>("VATHZTYCDD_MX1", "VATHZTYCDD_MX1", dTemplate["VATHZTYCDD_MX1"].MBNR, lstVATHZTYCDD_MX1, true);
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);
                        items.Add("VATHZTYCDD_MX1", reportDataGrid);

                        List<VATHZTYCDD_MX2Entity> lstVATHZTYCDD_MX2 = dicReportData["VATHZTYCDD_MX2"] as List<VATHZTYCDD_MX2Entity>;
                        ReportDataGrid<VATHZTYCDD_MX2Entity> reportDataGrid2 = ReportHelper.GenerateForm<VATHZTYCDD_MX2Entity>("VATHZTYCDD_MX2", "VATHZTYCDD_MX2", dTemplate["VATHZTYCDD_MX2"].MBNR, lstVATHZTYCDD_MX2, true);
                        reportDataGrid2.isAddAndDeleteButton = false;
                        reportDataGrid2.DataBinding(reportDataGrid2.DataSource);
                        items.Add("VATHZTYCDD_MX2", reportDataGrid2);
                    }
                    #endregion
                    #region 从事农产品生产增值税投入品认定情况第1~5表
                    if (dicReportData.ContainsKey("ListM_SB_YBNSR_ZZS_NCPFB1"))
                    {
                        // Each of the five agricultural input tables below is independent and sets
                        // its own period and company boxes. Each uses three different names: the
                        // dictionary key with a List prefix, the template key M_YBNSR_..., and the
                        // items key M_SB_YBNSR_....
                        tbSSSJ_Q_VATNCPFB1.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                        tbSSSJ_Z_VATNCPFB1.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                        tbJMMXNSRSBH_VATNCPFB1.Text = App.SelectedQYXX.QYSH;
                        tbJMMXNSRMC_VATNCPFB1.Text = App.SelectedQYXX.QYMC;

                        List<M_SB_YBNSR_ZZS_NCPFB1Entity> lstM_SB_YBNSR_ZZS_NCPFB1 = dicReportData["ListM_SB_YBNSR_ZZS_NCPFB1"] as List<M_SB_YBNSR_ZZS_NCPFB1Entity>;
                        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB1Entity> reportDataGrid = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB1Entity>("M_YBNSR_ZZS_NCPFB1", "MYBNSRZZSNCPFB1", dTemplate["M_YBNSR_ZZS_NCPFB1"].MBNR, lstM_SB_YBNSR_ZZS_NCPFB1, true);
                        // Merges header cells (column 2, row 0) and (column 3, row 0), then puts
                        // the title 核定方法 at (column 2, row 0), the merge's first cell. This grid
                        // is not rebound.
                        reportDataGrid.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 });
                        reportDataGrid.SetTitleValue("核定方法", 2, 0);
                        reportDataGrid.isAddAndDeleteButton = false;
                        items.Add("M_SB_YBNSR_ZZS_NCPFB1", reportDataGrid);
                    }
                    if (dicReportData.ContainsKey("ListM_SB_YBNSR_ZZS_NCPFB2"))
                    {
                        tbSSSJ_Q_VATNCPFB2.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                        tbSSSJ_Z_VATNCPFB2.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                        tbJMMXNSRSBH_VATNCPFB2.Text = App.SelectedQYXX.QYSH;
                        tbJMMXNSRMC_VATNCPFB2.Text = App.SelectedQYXX.QYMC;

                        List<M_SB_YBNSR_ZZS_NCPFB2Entity> lstM_SB_YBNSR_ZZS_NCPFB2 = dicReportData["ListM_SB_YBNSR_ZZS_NCPFB2"] as List<M_SB_YBNSR_ZZS_NCPFB2Entity>;
                        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB2Entity> reportDataGrid = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB2Entity>("M_YBNSR_ZZS_NCPFB2", "MYBNSRZZSNCPFB2", dTemplate["M_YBNSR_ZZS_NCPFB2"].MBNR, lstM_SB_YBNSR_ZZS_NCPFB2, true);
                        // Merges footer cells across row 0 from column 0 to column 10 before
                        // rebinding.
                        reportDataGrid.MergeFootCells(new GridPointEntity() { ColumnPoint = 0, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 10, RowPoint = 0 });
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);//重新绑定实体(实体中尾巴上的自动合计是应该被屏蔽的,此处重新绑定实体进行数值赋值)
                        items.Add("M_SB_YBNSR_ZZS_NCPFB2", reportDataGrid);
                    }
                    if (dicReportData.ContainsKey("ListM_SB_YBNSR_ZZS_NCPFB3"))
                    {
                        tbSSSJ_Q_VATNCPFB3.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                        tbSSSJ_Z_VATNCPFB3.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                        tbJMMXNSRSBH_VATNCPFB3.Text = App.SelectedQYXX.QYSH;
                        tbJMMXNSRMC_VATNCPFB3.Text = App.SelectedQYXX.QYMC;

                        List<M_SB_YBNSR_ZZS_NCPFB3Entity> lstM_SB_YBNSR_ZZS_NCPFB3 = dicReportData["ListM_SB_YBNSR_ZZS_NCPFB3"] as List<M_SB_YBNSR_ZZS_NCPFB3Entity>;
                        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB3Entity> reportDataGrid = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB3Entity>("M_YBNSR_ZZS_NCPFB3", "MYBNSRZZSNCPFB3", dTemplate["M_YBNSR_ZZS_NCPFB3"].MBNR, lstM_SB_YBNSR_ZZS_NCPFB3, true);
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);//重新绑定实体(实体中尾巴上的自动合计是应该被屏蔽的,此处重新绑定实体进行数值赋值)
                        items.Add("M_SB_YBNSR_ZZS_NCPFB3", reportDataGrid);
                    }
                    if (dicReportData.ContainsKey("ListM_SB_YBNSR_ZZS_NCPFB4"))
                    {
                        tbSSSJ_Q_VATNCPFB4.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                        tbSSSJ_Z_VATNCPFB4.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                        tbJMMXNSRSBH_VATNCPFB4.Text = App.SelectedQYXX.QYSH;
                        tbJMMXNSRMC_VATNCPFB4.Text = App.SelectedQYXX.QYMC;

                        List<M_SB_YBNSR_ZZS_NCPFB4Entity> lstM_SB_YBNSR_ZZS_NCPFB4 = dicReportData["ListM_SB_YBNSR_ZZS_NCPFB4"] as List<M_SB_YBNSR_ZZS_NCPFB4Entity>;
                        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB4Entity> reportDataGrid = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB4Entity>("M_YBNSR_ZZS_NCPFB4", "MYBNSRZZSNCPFB4", dTemplate["M_YBNSR_ZZS_NCPFB4"].MBNR, lstM_SB_YBNSR_ZZS_NCPFB4, true);
                        // The footer merge here spans row 0 from column 0 to column 9.
                        reportDataGrid.MergeFootCells(new GridPointEntity() { ColumnPoint = 0, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 9, RowPoint = 0 });
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);//重新绑定实体(实体中尾巴上的自动合计是应该被屏蔽的,此处重新绑定实体进行数值赋值)
                        items.Add("M_SB_YBNSR_ZZS_NCPFB4", reportDataGrid);
                    }
                    if (dicReportData.ContainsKey("ListM_SB_YBNSR_ZZS_NCPFB5"))
                    {
                        tbSSSJ_Q_VATNCPFB5.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日"); ;
                        tbSSSJ_Z_VATNCPFB5.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                        tbJMMXNSRSBH_VATNCPFB5.Text = App.SelectedQYXX.QYSH;
                        tbJMMXNSRMC_VATNCPFB5.Text = App.SelectedQYXX.QYMC;

                        List<M_SB_YBNSR_ZZS_NCPFB5Entity> lstM_SB_YBNSR_ZZS_NCPFB5 = dicReportData["ListM_SB_YBNSR_ZZS_NCPFB5"] as List<M_SB_YBNSR_ZZS_NCPFB5Entity>;
                        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB5Entity> reportDataGrid = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB5Entity>("M_YBNSR_ZZS_NCPFB5", "MYBNSRZZSNCPFB5", dTemplate["M_YBNSR_ZZS_NCPFB5"].MBNR, lstM_SB_YBNSR_ZZS_NCPFB5, true);
                        // The footer merge here spans row 0 from column 0 to column 7.
                        reportDataGrid.MergeFootCells(new GridPointEntity() { ColumnPoint = 0, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 0 });
                        reportDataGrid.isAddAndDeleteButton = false;
                        reportDataGrid.DataBinding(reportDataGrid.DataSource);//重新绑定实体(实体中尾巴上的自动合计是应该被屏蔽的,此处重新绑定实体进行数值赋值)
                        items.Add("M_SB_YBNSR_ZZS_NCPFB5", reportDataGrid);
                    }
                    #endregion
                    // Called once, after every applicable grid has been added, so the display
                    // receives the full set in a single call.
                    ReportShow(items);
                }
            }
            catch (Exception ex)
            {
                // Any failure above is passed on to the caller. Nothing here undoes the fields
                // already filled or the grids already built.
                throw ex;
            }
        }
    }
}
