/*
 * Fills the general-taxpayer VAT report window from data already held in dicReportData. It first
 * loads the "VATGeneralTaxpayer" report templates into dTemplate, keyed by template name. It then
 * copies company details from App.SelectedQYXX and period dates from the "TableHeader" entry into
 * the header controls. Next it builds one ReportDataGrid per report from each data list and its
 * matching template content, collects the grids by report name and hands them to ReportShow in a
 * single call. Six reports are always built; the others only when dicReportData holds their key.
 * SetReportPanel places one report grid into a given row of a Grid panel.
 */
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientBLL;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// VATGeneralTaxpayerReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATGeneralTaxpayerReportShowWindow : BaseWindow
    {
        /// <summary>
        /// 报表窗体加载
        /// </summary>
        private void ReportFormLoading()
        {
            // Any exception is rethrown to the caller. Controls filled before the failing step
            // keep their new values, since nothing here is rolled back.
            try
            {
                //增值税类型标识（一般纳税人、小规模等）
                VAT_FLAG vat_flag = dicReportData["vat_flag"] as VAT_FLAG;
                //获取模板列表
                List<UC_SB_BBMBEntity> lTemplate = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "VATGeneralTaxpayer" });
                // When the template query returns null, no header field or grid below is filled
                // and ReportShow is not called. An empty list passes this check, leaving dTemplate
                // with only what it already held, so the first template lookup below then needs a
                // name already stored there.
                if (lTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity _Template in lTemplate)
                    {
                        // Each report later finds its template content (MBNR) by looking up its
                        // name here. Dictionary.Add throws ArgumentException on a name already
                        // present, so two templates with the same MBMC stop the load. So does a
                        // second run of this method while dTemplate still holds the first run's
                        // entries.
                        dTemplate.Add(_Template.MBMC, _Template);
                    }
                    //加载模板
                    ReportHelper.dLoadingReports.Clear();
                    //存放装换过的报表集合
                    Dictionary<String, object> dicReportForms = new Dictionary<string, object>();
                    //单位名字、单位信用代码、纳税人类型、主营行业
                    tbHY.Text = App.SelectedQYXX.HYLXMC;
                    // Each of these reads assumes App.SelectedQYXX is not null; if it is null, the
                    // first assignment of the block throws NullReferenceException.
                    tbDJZCLX.Text = App.SelectedQYXX.DJLXMC;
                    tbSH.Text = App.SelectedQYXX.QYSH;
                    tbNSRXM.Text = App.SelectedQYXX.QYMC;
                    tbFRDBXM.Text = App.SelectedQYXX.QYFRDB;
                    tbZCDZ.Text = App.SelectedQYXX.QYZCDZ;
                    tbSCDZ.Text = App.SelectedQYXX.LXDZ;
                    // Bank name and account are joined with full-width brackets, so a bank name A
                    // and account B show as A（B）. A null part becomes empty text through string
                    // concatenation, giving A（） or （B）.
                    tbKHYHZH.Text = App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）";
                    tbDHHM.Text = App.SelectedQYXX.LXDH;
                    //税款所属时间
                    UC_TableHeaderEntity TableHeaderData = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                    // TableHeaderData comes from the "TableHeader" entry through an as-cast, which
                    // yields null if that entry holds another type. These three boxes show the
                    // start, end and filing dates as a four-digit year, two-digit month and
                    // two-digit day, each followed by its Chinese unit character.
                    tbSSKSSJ.Text = Convert.ToDateTime(TableHeaderData.SSSQQ).ToString("yyyy年MM月dd日");
                    tbSSJSSJ.Text = Convert.ToDateTime(TableHeaderData.SSSQZ).ToString("yyyy年MM月dd日");
                    tbTBSJ.Text = Convert.ToDateTime(TableHeaderData.SBRQ).ToString("yyyy年MM月dd日");

                    // Chained assignment: the same prefixed company-name text goes to all five
                    // schedule header labels at once.
                    lbFB1_QYMC.Content = lbFB2_QYMC.Content = lbFB3_QYMC.Content = lbFB4_QYMC.Content = lbGDZC_QYMC.Content
                        = "纳税人名称（公章）：" + App.SelectedQYXX.QYMC;
                    // Repeats the same period start and end, formatted the same way, for a second
                    // pair of period boxes.
                    tbSSSJ_Q.Text = Convert.ToDateTime(TableHeaderData.SSSQQ).ToString("yyyy年MM月dd日");
                    tbSSSJ_Z.Text = Convert.ToDateTime(TableHeaderData.SSSQZ).ToString("yyyy年MM月dd日");
                    tbJMMXNSRMC.Text = App.SelectedQYXX.QYMC;

                    //【主表】
                    List<VATScheduleMasterEntity> VATScheduleMasterList = dicReportData["VATScheduleMaster"] as List<VATScheduleMasterEntity>;
                    // The master table, schedule 1 and the four parts of schedule 2 are read with
                    // the indexer and no ContainsKey guard. A missing data key or a missing
                    // template name therefore throws KeyNotFoundException and ends the load before
                    // ReportShow.
                    ReportDataGrid<VATScheduleMasterEntity> dgVATScheduleMaster = ReportHelper.GenerateForm<VATScheduleMasterEntity>("VATScheduleMaster", "VATScheduleMaster", dTemplate["VATScheduleMaster"].MBNR, VATScheduleMasterList, true);
                    // Merges the header block whose corners are column 1, row 0 and column 2, row
                    // 1 of the generated master grid.
                    dgVATScheduleMaster.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, false);
                    // Sets font size 11 on the one cell that the strings "3" and "17" identify in
                    // the master grid.
                    dgVATScheduleMaster.SetCellFontSize("3", "17", 11);
                    // dicReportForms keys are the report names later passed to ReportShow. Add
                    // throws on a repeated key, so each report name can be added once per call.
                    dicReportForms.Add("VATScheduleMaster", dgVATScheduleMaster);

                    //【附表一】
                    List<VATSchedule1Entity> VATSchedule1List = dicReportData["VATSchedule1_20141001"] as List<VATSchedule1Entity>;
                    ReportDataGrid<VATSchedule1Entity> dgVATSchedule1_20141001 = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_20141001", "VATSchedule1_20141001", dTemplate["VATSchedule1_20141001"].MBNR, VATSchedule1List, true);
                    // Merge corners here are column 1, row 0 and column 5, row 2, a wider and
                    // taller block than the master table's.
                    dgVATSchedule1_20141001.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 5, RowPoint = 2 }, false);
                    dicReportForms.Add("VATSchedule1_20141001", dgVATSchedule1_20141001);

                    //【附表二 —— 明细1】
                    List<VATSchedule2_MX1Entity> VATSchedule2_MX1 = dicReportData["VATSchedule2_MX1"] as List<VATSchedule2_MX1Entity>;
                    // The second name argument drops the underscore here. The underscored form is
                    // the one used both as the dTemplate key and as the dicReportForms key.
                    ReportDataGrid<VATSchedule2_MX1Entity> dgVATSchedule2_MX1 = ReportHelper.GenerateForm<VATSchedule2_MX1Entity>("VATSchedule2_MX1", "VATSchedule2MX1", dTemplate["VATSchedule2_MX1"].MBNR, VATSchedule2_MX1, true);
                    dicReportForms.Add("VATSchedule2_MX1", dgVATSchedule2_MX1);

                    //【附表二 —— 明细2】
                    List<VATSchedule2_MX2Entity> VATSchedule2_MX2 = dicReportData["VATSchedule2_MX2"] as List<VATSchedule2_MX2Entity>;
                    ReportDataGrid<VATSchedule2_MX2Entity> dgVATSchedule2_MX2 = ReportHelper.GenerateForm<VATSchedule2_MX2Entity>("VATSchedule2_MX2", "VATSchedule2MX2", dTemplate["VATSchedule2_MX2"].MBNR, VATSchedule2_MX2, true);
                    dicReportForms.Add("VATSchedule2_MX2", dgVATSchedule2_MX2);

                    //【附表二 —— 明细3】
                    List<VATSchedule2_MX3Entity> VATSchedule2_MX3 = dicReportData["VATSchedule2_MX3"] as List<VATSchedule2_MX3Entity>;
                    ReportDataGrid<VATSchedule2_MX3Entity> dgVATSchedule2_MX3 = ReportHelper.GenerateForm<VATSchedule2_MX3Entity>("VATSchedule2_MX3", "VATSchedule2MX3", dTemplate["VATSchedule2_MX3"].MBNR, VATSchedule2_MX3, true);
                    dicReportForms.Add("VATSchedule2_MX3", dgVATSchedule2_MX3);

                    //【附表二 —— 明细4】
                    List<VATSchedule2_MX4Entity> VATSchedule2_MX4 = dicReportData["VATSchedule2_MX4"] as List<VATSchedule2_MX4Entity>;
                    ReportDataGrid<VATSchedule2_MX4Entity> dgVATSchedule2_MX4 = ReportHelper.GenerateForm<VATSchedule2_MX4Entity>("VATSchedule2_MX4", "VATSchedule2MX4", dTemplate["VATSchedule2_MX4"].MBNR, VATSchedule2_MX4, true);
                    dicReportForms.Add("VATSchedule2_MX4", dgVATSchedule2_MX4);

                    //【附表三_服务、不动产和无形资产扣除项目明细】
                    if (dicReportData.ContainsKey("VATSchedule3"))
                    {
                        // From here on each report is optional and is built only when its data key
                        // exists. The template lookup is not guarded, so a data key that is
                        // present while its template name is absent still throws
                        // KeyNotFoundException.
                        List<VATSchedule3Entity> VATSchedule3 = dicReportData["VATSchedule3"] as List<VATSchedule3Entity>;
                        ReportDataGrid<VATSchedule3Entity> dgVATSchedule3 = ReportHelper.GenerateForm<VATSchedule3Entity>("VATSchedule3", "VATSchedule3", dTemplate["VATSchedule3"].MBNR, VATSchedule3, true);
                        dicReportForms.Add("VATSchedule3", dgVATSchedule3);
                    }

                    //【附表四】
                    if (dicReportData.ContainsKey("VATSchedule4"))
                    {
                        List<VATSchedule4Entity> VATSchedule4 = dicReportData["VATSchedule4"] as List<VATSchedule4Entity>;
                        ReportDataGrid<VATSchedule4Entity> dgVATSchedule4 = ReportHelper.GenerateForm<VATSchedule4Entity>("VATSchedule4", "VATSchedule4", dTemplate["VATSchedule4"].MBNR, VATSchedule4, true);
                        dicReportForms.Add("VATSchedule4", dgVATSchedule4);
                    }

                    //【固定资产清单】
                    if (dicReportData.ContainsKey("VATFixedAssets"))
                    {
                        List<VATFixedAssetsEntity> VATFixedAssets = dicReportData["VATFixedAssets"] as List<VATFixedAssetsEntity>;
                        ReportDataGrid<VATFixedAssetsEntity> dgVATFixedAssets = ReportHelper.GenerateForm<VATFixedAssetsEntity>("VATFixedAssets", "VATFixedAssets", dTemplate["VATFixedAssets"].MBNR, VATFixedAssets, true);
                        dicReportForms.Add("VATFixedAssets", dgVATFixedAssets);
                    }

                    //【应税抵减明细表】
                    if (dicReportData.ContainsKey("VATTaxableDeduction_MX1"))
                    {
                        //第一部分
                        List<VATTaxableDeduction_MX1Entity> VATTaxableDeduction_MX1 = dicReportData["VATTaxableDeduction_MX1"] as List<VATTaxableDeduction_MX1Entity>;
                        ReportDataGrid<VATTaxableDeduction_MX1Entity> dgVATTaxableDeduction_MX1 = ReportHelper.GenerateForm<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", "VATTaxableDeduction_MX1", dTemplate["VATTaxableDeduction_MX1"].MBNR, VATTaxableDeduction_MX1, true);
                        dgVATTaxableDeduction_MX1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 1 }, false);
                        dicReportForms.Add("VATTaxableDeduction_MX1", dgVATTaxableDeduction_MX1);

                        //第二部分
                        if (vat_flag.YNSEBZMX1 != null)
                        {
                            // This part also needs vat_flag.YNSEBZMX1 to be non-null. The
                            // "vat_flag" key itself was read by indexer at the start, but its
                            // value is only dereferenced here. A null vat_flag therefore fails
                            // only when taxable deduction data is present. The MX2 data key is
                            // read without its own ContainsKey check.
                            List<VATTaxableDeduction_MX2Entity> VATTaxableDeduction_MX2 = dicReportData["VATTaxableDeduction_MX2"] as List<VATTaxableDeduction_MX2Entity>;
                            ReportDataGrid<VATTaxableDeduction_MX2Entity> dgVATTaxableDeduction_MX2 = ReportHelper.GenerateForm<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", "VATTaxableDeductionMX2", dTemplate["VATTaxableDeduction_MX2"].MBNR, VATTaxableDeduction_MX2, true);
                            // The add/delete flag is set first and the grid is then rebound to its
                            // own DataSource, so the rebind runs with the flag already off. The
                            // same two steps, in the same order, recur for several optional grids
                            // below.
                            dgVATTaxableDeduction_MX2.isAddAndDeleteButton = false;
                            dgVATTaxableDeduction_MX2.DataBinding(dgVATTaxableDeduction_MX2.DataSource);
                            // Hides column index 7 and sets column 6 to width 200. The indexes
                            // refer to the columns of the generated grid.
                            dgVATTaxableDeduction_MX2.SetColumnVisibility(new int[] { 7 }, false);
                            dgVATTaxableDeduction_MX2.SetColumnWidth(6, 200);
                            dicReportForms.Add("VATTaxableDeduction_MX2", dgVATTaxableDeduction_MX2);
                        }

                        //第三部分
                        List<VATTaxableDeduction_MX3Entity> VATTaxableDeduction_MX3 = dicReportData["VATTaxableDeduction_MX3"] as List<VATTaxableDeduction_MX3Entity>;
                        // Parts one and three are built whenever the MX1 key exists. The MX3 data
                        // key is not checked on its own, so it must be present as well.
                        ReportDataGrid<VATTaxableDeduction_MX3Entity> dgVATTaxableDeduction_MX3 = ReportHelper.GenerateForm<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", "VATTaxableDeductionMX3", dTemplate["VATTaxableDeduction_MX3"].MBNR, VATTaxableDeduction_MX3, true);
                        dicReportForms.Add("VATTaxableDeduction_MX3", dgVATTaxableDeduction_MX3);
                    }

                    //【运输发票抵扣清单】
                    if (dicReportData.ContainsKey("VATTransportInvoiceDeduction"))
                    {
                        // The period text below parses tbSSKSSJ and tbSSJSSJ back into dates with
                        // Convert.ToDateTime and reformats them, joining start and end with 至.
                        // Those boxes must therefore be filled earlier in this method, as they are
                        // above.
                        lbYS_DWMC.Content = App.SelectedQYXX.QYMC;
                        lbYS_SKSSQ.Content = Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy 年MM 月dd") + "至" + Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyy 年MM 月dd");
                        lbYS_SBH.Content = App.SelectedQYXX.QYSH;

                        List<VATTransportInvoiceDeductionEntity> VATTransportInvoiceDeduction = dicReportData["VATTransportInvoiceDeduction"] as List<VATTransportInvoiceDeductionEntity>;
                        ReportDataGrid<VATTransportInvoiceDeductionEntity> dataGridVATTransportInvoiceDeduction = ReportHelper.GenerateForm<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", "VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR, VATTransportInvoiceDeduction, true);
                        dataGridVATTransportInvoiceDeduction.isAddAndDeleteButton = false;
                        dataGridVATTransportInvoiceDeduction.DataBinding(dataGridVATTransportInvoiceDeduction.DataSource);
                        // Only column 14 is hidden in the transport invoice grid; its add/delete
                        // flag is off and it is rebound like the others.
                        dataGridVATTransportInvoiceDeduction.SetColumnVisibility(new int[] { 14 }, false);
                        dicReportForms.Add("VATTransportInvoiceDeduction", dataGridVATTransportInvoiceDeduction);
                    }

                    //【海关进口增值税专用缴款书明细表】
                    if (dicReportData.ContainsKey("VATTheCustomsDutyOn"))
                    {
                        List<VATTheCustomsDutyOnEntity> VATTheCustomsDutyOn = dicReportData["VATTheCustomsDutyOn"] as List<VATTheCustomsDutyOnEntity>;
                        ReportDataGrid<VATTheCustomsDutyOnEntity> dataGridVATTheCustomsDutyOn = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, VATTheCustomsDutyOn, true);
                        dataGridVATTheCustomsDutyOn.isAddAndDeleteButton = false;
                        dataGridVATTheCustomsDutyOn.DataBinding(dataGridVATTheCustomsDutyOn.DataSource);
                        // Hides column 6 of the customs payment grid after the same
                        // flag-then-rebind steps.
                        dataGridVATTheCustomsDutyOn.SetColumnVisibility(new int[] { 6 }, false);
                        dicReportForms.Add("VATTheCustomsDutyOn", dataGridVATTheCustomsDutyOn);
                    }

                    //【成品油销售汇总表】
                    if (dicReportData.ContainsKey("VATRefinedOilSalesToSave"))
                    {
                        lbCPY_DWMC.Content = App.SelectedQYXX.QYMC;
                        // Builds the period label the same way as for the transport invoice list,
                        // from the already-filled period boxes.
                        lbCPY_SKSSQ.Content = Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy 年MM 月dd") + "至" + Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyy 年MM 月dd");

                        List<VATRefinedOilSalesToSaveEntity> VATRefinedOilSalesToSave = dicReportData["VATRefinedOilSalesToSave"] as List<VATRefinedOilSalesToSaveEntity>;
                        ReportDataGrid<VATRefinedOilSalesToSaveEntity> dgVATRefinedOilSalesToSave = ReportHelper.GenerateForm<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", "VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR, VATRefinedOilSalesToSave, true);
                        dgVATRefinedOilSalesToSave.isAddAndDeleteButton = false;
                        dgVATRefinedOilSalesToSave.DataBinding(dgVATRefinedOilSalesToSave.DataSource);
                        dicReportForms.Add("VATRefinedOilSalesToSave", dgVATRefinedOilSalesToSave);
                    }

                    //【部分产品销售统计表】
                    if (dicReportData.ContainsKey("VATProductSalesStatistics"))
                    {
                        lbNSRMC_BFCPXSTJB.Content = App.SelectedQYXX.QYMC;//纳税人名称
                        lbNSRSBH_BFCPXSTJB.Content = App.SelectedQYXX.QYSH;//纳税人识别号
                        // The filing date is taken directly from TableHeaderData.SBRQ rather than
                        // from tbTBSJ, while the period still comes from the period boxes.
                        lbTBRQ_BFCPXSTJB.Content = Convert.ToDateTime(TableHeaderData.SBRQ).ToString("yyyy年MM月dd日");//填表日期
                        lbSKSSQ_BFCPXSTJB.Content = Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy 年MM 月dd") + "至" + Convert.ToDateTime(tbSSJSSJ.Text).ToString("yyyy 年MM 月dd");//纳税所属时期

                        List<VATProductSalesStatisticsEntity> VATProductSalesStatistics = dicReportData["VATProductSalesStatistics"] as List<VATProductSalesStatisticsEntity>;
                        // No isAddAndDeleteButton change or rebind is done for this grid, unlike
                        // most optional grids.
                        ReportDataGrid<VATProductSalesStatisticsEntity> VATProductSalesStatisticsData = ReportHelper.GenerateForm<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", "VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR, VATProductSalesStatistics, true);
                        dicReportForms.Add("VATProductSalesStatistics", VATProductSalesStatisticsData);
                    }

                    //【减免税申报明细表】
                    if (dicReportData.ContainsKey("VATJSMSSBB_MX1"))
                    {
                        //第1部分
                        List<VATJSMSSBB_MX1Entity> VATJSMSSBB_MX1 = dicReportData["VATJSMSSBB_MX1"] as List<VATJSMSSBB_MX1Entity>;
                        // All three parts are built once the MX1 key exists. The MX2 and MX3_MB
                        // data keys are read by indexer without their own checks.
                        ReportDataGrid<VATJSMSSBB_MX1Entity> dgVATJSMSSBB_MX1 = ReportHelper.GenerateForm<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", "VATJSMSSBB_MX1", dTemplate["VATJSMSSBB_MX1"].MBNR, VATJSMSSBB_MX1, true);
                        dgVATJSMSSBB_MX1.isAddAndDeleteButton = false;
                        dgVATJSMSSBB_MX1.DataBinding(dgVATJSMSSBB_MX1.DataSource);
                        dicReportForms.Add("VATJSMSSBB_MX1", dgVATJSMSSBB_MX1);

                        //第2部分
                        List<VATJSMSSBB_MX2Entity> VATJSMSSBB_MX2 = dicReportData["VATJSMSSBB_MX2"] as List<VATJSMSSBB_MX2Entity>;
                        ReportDataGrid<VATJSMSSBB_MX2Entity> dgVATJSMSSBB_MX2 = ReportHelper.GenerateForm<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", "VATJSMSSBB_MX2", dTemplate["VATJSMSSBB_MX2"].MBNR, VATJSMSSBB_MX2, true);
                        dgVATJSMSSBB_MX2.isAddAndDeleteButton = false;
                        dgVATJSMSSBB_MX2.DataBinding(dgVATJSMSSBB_MX2.DataSource);
                        dicReportForms.Add("VATJSMSSBB_MX2", dgVATJSMSSBB_MX2);

                        //第3部分
                        List<VATJSMSSBB_MX3_MBEntity> VATJSMSSBB_MX3_MB = dicReportData["VATJSMSSBB_MX3_MB"] as List<VATJSMSSBB_MX3_MBEntity>;
                        // Part three is added without turning off add/delete or rebinding, unlike
                        // parts one and two.
                        ReportDataGrid<VATJSMSSBB_MX3_MBEntity> dataGridVATJSMSSBB_MX3_MB = ReportHelper.GenerateForm<VATJSMSSBB_MX3_MBEntity>("VATJSMSSBB_MX3_MB", "VATJSMSSBB_MX3_MB", dTemplate["VATJSMSSBB_MX3_MB"].MBNR, VATJSMSSBB_MX3_MB, true);
                        dicReportForms.Add("VATJSMSSBB_MX3_MB", dataGridVATJSMSSBB_MX3_MB);
                    }

                    //【分支机构信息表】
                    if (dicReportData.ContainsKey("VATDXQYFZJG_MX1"))
                    {
                        //纳税人名称
                        txtFZJGMC.Text = App.SelectedQYXX.QYMC;
                        //纳税人识别号
                        txtNSRSBH.Text = App.SelectedQYXX.QYSH;
                        //第1部分
                        List<VATDXQYFZJG_MX1Entity> VATDXQYFZJG_MX1 = dicReportData["VATDXQYFZJG_MX1"] as List<VATDXQYFZJG_MX1Entity>;
                        // The name and identifier boxes above are filled only when this part
                        // exists. Part 1 keeps the grid's add/delete setting as generated.
                        ReportDataGrid<VATDXQYFZJG_MX1Entity> dgVATDXQYFZJG_MX1 = ReportHelper.GenerateForm<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", "VATDXQYFZJGMX1", dTemplate["VATDXQYFZJG_MX1"].MBNR, VATDXQYFZJG_MX1, true);
                        dicReportForms.Add("VATDXQYFZJG_MX1", dgVATDXQYFZJG_MX1);
                    }

                    // Part 2 has its own guard, so either branch part can be built without the
                    // other.
                    if (dicReportData.ContainsKey("VATDXQYFZJG_MX2"))
                    {
                        //第2部分
                        List<VATDXQYFZJG_MX2Entity> VATDXQYFZJG_MX2 = dicReportData["VATDXQYFZJG_MX2"] as List<VATDXQYFZJG_MX2Entity>;
                        // Part 2, unlike part 1, gets add/delete turned off followed by a rebind.
                        ReportDataGrid<VATDXQYFZJG_MX2Entity> dgVATDXQYFZJG_MX2 = ReportHelper.GenerateForm<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", "VATDXQYFZJGMX2", dTemplate["VATDXQYFZJG_MX2"].MBNR, VATDXQYFZJG_MX2, true);
                        dgVATDXQYFZJG_MX2.isAddAndDeleteButton = false;
                        dgVATDXQYFZJG_MX2.DataBinding(dgVATDXQYFZJG_MX2.DataSource);
                        dicReportForms.Add("VATDXQYFZJG_MX2", dgVATDXQYFZJG_MX2);
                    }

                    //【汇总纳税企业总机构信息】
                    if (dicReportData.ContainsKey("UC_SB_YBNSR_ZZSHZNSQY_ZJGXX"))
                    {
                        // This entry is one entity, not a list, and its fields are copied into
                        // text boxes rather than into a grid. A null result from the as-cast
                        // throws at the first field read.
                        UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity ZJGXX = dicReportData["UC_SB_YBNSR_ZZSHZNSQY_ZJGXX"] as UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity;
                        txtZJG_NSRMC.Text = ZJGXX.NSRMC;
                        txtZJG_NSRSBH.Text = ZJGXX.NSRSBH;
                        txtZJG_FDDBRMC.Text = ZJGXX.FDDBRMC;
                        txtZJG_YYDZ.Text = ZJGXX.YYDZ;
                        txtZJG_LXDH.Text = ZJGXX.LXDH;
                        //开户银行
                        cmbKHYH.Text = ZJGXX.KHYH;
                        txtZJG_YHZH.Text = ZJGXX.YHZH;
                        txtZJG_YBTSE.Text = ZJGXX.YBTSE;
                        txtZJG_XSEHJ.Text = ZJGXX.XSEHJ;
                        // The remaining fields come in two groups, YBHWLW and YSFW. Each group has
                        // XSSR, FPBL and FPSE plus the same three with a JZJT prefix, copied in
                        // that order.
                        txtZJG_YBHWLW_XSSR.Text = ZJGXX.YBHWLW_XSSR;
                        txtZJG_YBHWLW_FPBL.Text = ZJGXX.YBHWLW_FPBL;
                        txtZJG_YBHWLW_FPSE.Text = ZJGXX.YBHWLW_FPSE;
                        txtZJG_YBHWLW_JZJTXSSR.Text = ZJGXX.YBHWLW_JZJTXSSR;
                        txtZJG_YBHWLW_JZJTFPBL.Text = ZJGXX.YBHWLW_JZJTFPBL;
                        txtZJG_YBHWLW_JZJTFPSE.Text = ZJGXX.YBHWLW_JZJTFPSE;
                        txtZJG_YSFW_XSSR.Text = ZJGXX.YSFW_XSSR;
                        txtZJG_YSFW_FPBL.Text = ZJGXX.YSFW_FPBL;
                        txtZJG_YSFW_FPSE.Text = ZJGXX.YSFW_FPSE;
                        txtZJG_YSFW_JZJTXSSR.Text = ZJGXX.YSFW_JZJTXSSR;
                        txtZJG_YSFW_JZJTFPBL.Text = ZJGXX.YSFW_JZJTFPBL;
                        txtZJG_YSFW_JZJTFPSE.Text = ZJGXX.YSFW_JZJTFPSE;
                    }

                    //汇总纳税企业分支机构信息
                    if (dicReportData.ContainsKey("VATHZNSQY_FZJGXX"))
                    {
                        // The last optional grid, with add/delete off and rebound like the others
                        // before it is stored.
                        List<VATHZNSQY_FZJGXXEntity> VATHZNSQY_FZJGXX = dicReportData["VATHZNSQY_FZJGXX"] as List<VATHZNSQY_FZJGXXEntity>;
                        ReportDataGrid<VATHZNSQY_FZJGXXEntity> dgVATHZNSQY_FZJGXX = ReportHelper.GenerateForm<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", "VATHZNSQYFZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR, VATHZNSQY_FZJGXX, true);
                        dgVATHZNSQY_FZJGXX.isAddAndDeleteButton = false;
                        dgVATHZNSQY_FZJGXX.DataBinding(dgVATHZNSQY_FZJGXX.DataSource);
                        dicReportForms.Add("VATHZNSQY_FZJGXX", dgVATHZNSQY_FZJGXX);
                    }

                    // ReportShow gets every grid built above in one call and runs only after all
                    // of them are built, so any earlier exception means no report grid is shown.
                    ReportShow(dicReportForms);
                    
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller; no state set above is undone.
                throw ex;
            }
        }

        /// <summary>
        /// 设置报表面板
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel">panel</param>
        /// <param name="rowNumber">row number</param>
        /// <param name="reportDataGrid">report dataGrid</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            // Grid.SetRow stores the row index on the report grid as an attached value. WPF draws
            // an element whose row index exceeds the panel's row count in the last row.
            try
            {
                //row number
                Grid.SetRow(reportDataGrid, rowNumber);
                // Adding throws InvalidOperationException if the report grid already has a logical
                // parent, since a WPF element can belong to only one.
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                // Errors are rethrown to the caller, and the row index set above stays on the
                // grid.
                throw ex;
            }
        }
    }
}
