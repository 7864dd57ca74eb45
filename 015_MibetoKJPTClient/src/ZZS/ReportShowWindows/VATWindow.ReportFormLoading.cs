/*
 * Builds the value-added tax return window for the selected enterprise when the report form loads.
 * ReportFormLoading fetches the report templates whose MBLB is "VATGeneralTaxpayer" and stores
 * them in dTemplate by name. It fills the header text boxes and labels from App.SelectedQYXX and
 * the TableHeader entry. It then turns each schedule's row list from dicReportData into a
 * ReportDataGrid through ReportHelper.GenerateForm, passing the template's MBNR. The main table,
 * schedule one and the four schedule-two parts are built whenever templates are found; the other
 * schedules are built only when their key exists in dicReportData. Every grid is gathered in
 * dicGrid and handed to ReportShow at the end.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    // <summary>
    // VATWindow.xaml 的交互逻辑
    // </summary>
    public partial class VATWindow : BaseWindow
    {
        #region  事件

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void ReportFormLoading()
        {
            // Everything below runs inside one try block, so a failure at any step leaves the rest
            // undone. ReportShow is then never reached, and the exception goes on to the caller.
            try
            {
                //常规纳税人/简易纳税人标识
                VAT_FLAG vatFlag = dicReportData["vat_flag"] as VAT_FLAG;

                //当期申报表报表模板生成
                //从数据库获取增值税一般纳税人（VATGeneralTaxpayer）的报表模板
                List<UC_SB_BBMBEntity> template = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "VATGeneralTaxpayer" });
                // When the query returns null, the whole body is skipped: no header fields are
                // set, no grid is built and ReportShow is not called.
                if (template != null)
                {
                    #region  增值税加载
                    // Each template is keyed by its MBMC so that every later GenerateForm call can
                    // fetch its layout as dTemplate[reportKey].MBNR. Those lookups rely on a
                    // template with that exact name having been loaded here.
                    foreach (UC_SB_BBMBEntity item in template)
                    {
                        dTemplate.Add(item.MBMC, item);
                    }
                    // ReportHelper.dLoadingReports is emptied before any GenerateForm call in this
                    // method runs.
                    ReportHelper.dLoadingReports.Clear();

                    // dicGrid maps each report key to its built grid and is the only argument
                    // given to ReportShow. Because Dictionary.Add throws on a repeated key, each
                    // report key may be added only once.
                    Dictionary<string, object> dicGrid = new Dictionary<string, object>();
                    //所属行业
                    tbHY.Text = App.SelectedQYXX.HYLXMC;
                    // This sets the registration-type field; the fields that follow copy the
                    // enterprise's ID number, name, legal representative, registered address and
                    // contact address.
                    tbDJZCLX.Text = App.SelectedQYXX.DJLXMC;
                    //纳税人识别号                    
                    tbSH.Text = App.SelectedQYXX.QYSH;
                    //纳税人名称
                    tbNSRXM.Text = App.SelectedQYXX.QYMC;
                    //法定代表人
                    tbFRDBXM.Text = App.SelectedQYXX.QYFRDB;
                    //注册地址
                    tbZCDZ.Text = App.SelectedQYXX.QYZCDZ;
                    //生产地址
                    tbSCDZ.Text = App.SelectedQYXX.LXDZ;
                    //开户银行账号
                    tbKHYHZH.Text = App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）";
                    //电话号码
                    tbDHHM.Text = App.SelectedQYXX.LXDH;

                    // TableHeader supplies the period start SSSQQ, the period end SSSQZ and the
                    // filing date SBRQ. Each is converted with Convert.ToDateTime, which throws if
                    // the value cannot be parsed.
                    UC_TableHeaderEntity tableHeader = dicReportData["TableHeader"] as UC_TableHeaderEntity;

                    // All three header dates use the pattern year, 年, two-digit month, 月,
                    // two-digit day, 日.
                    TaxPeriodStartBlock.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                    TaxPeriodEndBlock.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                    FilingDateBlock.Text = Convert.ToDateTime(tableHeader.SBRQ).ToString("yyyy年MM月dd日");

                    // The quarter blocks show the same SSSQQ and SSSQZ values as the tax-period
                    // blocks.
                    QuarterStartBlock.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                    QuarterEndBlock.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                    
                    //纳税人名称（公章）
                    string qymc = "纳税人名称（公章）：" + App.SelectedQYXX.QYMC;
                    // The same "纳税人名称（公章）：" caption with the enterprise name is shown on five
                    // schedule labels.
                    lbFB1_QYMC.Content = qymc;
                    lbFB2_QYMC.Content = qymc;
                    lbFB3_QYMC.Content = qymc;
                    lbFB4_QYMC.Content = qymc;
                    lbGDZC_QYMC.Content = qymc;

                    tbJMMXNSRMC.Text = App.SelectedQYXX.QYMC;

                    #region  增值税申报主表
                    // The main table's key is read without a ContainsKey guard, like those of
                    // schedule one and the four schedule-two parts. These entries must always be
                    // supplied when templates exist.
                    List<VATScheduleMasterEntity> templateVATScheduleMaster = dicReportData["VATScheduleMaster"] as List<VATScheduleMasterEntity>;

                    // Every GenerateForm call in this method passes the report key twice
                    // (sometimes in two spellings), the template content, the row list and true.
                    ReportDataGrid<VATScheduleMasterEntity> gridVATScheduleMaster = ReportHelper.GenerateForm<VATScheduleMasterEntity>("VATScheduleMaster", "VATScheduleMaster", dTemplate["VATScheduleMaster"].MBNR, templateVATScheduleMaster, true);
                    // This merges the header block between column 1, row 0 and column 2, row 1.
                    // Read inclusively, that is 2 columns by 2 rows.
                    gridVATScheduleMaster.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 });

                    // This sets the font size of one cell to 11; the cell is addressed by the two
                    // string arguments.
                    gridVATScheduleMaster.SetCellFontSize("3", "17", 11);

                    dicGrid.Add("VATScheduleMaster", gridVATScheduleMaster);
                    #endregion 

                    #region  增值税附表一
                    List<VATSchedule1Entity> templateVATSchedule1 = dicReportData["VATSchedule1_20141001"] as List<VATSchedule1Entity>;

                    ReportDataGrid<VATSchedule1Entity> gridVATSchedule1 = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_20141001", "VATSchedule1_20141001", dTemplate["VATSchedule1_20141001"].MBNR, templateVATSchedule1, true);
                    // Schedule one merges from column 1, row 0 to column 5, row 2. Read
                    // inclusively, that is 5 columns by 3 rows.
                    gridVATSchedule1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 5, RowPoint = 2 });

                    dicGrid.Add("VATSchedule1_20141001", gridVATSchedule1);
                    #endregion

                    #region  增值税附表二

                    #region  MX1                    
                    List<VATSchedule2_MX1Entity> templateVATSchedule2_MX1 = dicReportData["VATSchedule2_MX1"] as List<VATSchedule2_MX1Entity>;

                    // The second argument drops the underscore ("VATSchedule2MX1"), while the
                    // dicReportData, dTemplate and dicGrid keys keep it. Keep both spellings as
                    // written, here and in the similar calls below.
                    ReportDataGrid<VATSchedule2_MX1Entity> gridVATSchedule2_MX1 = ReportHelper.GenerateForm<VATSchedule2_MX1Entity>("VATSchedule2_MX1", "VATSchedule2MX1", dTemplate["VATSchedule2_MX1"].MBNR, templateVATSchedule2_MX1, true);
                    dicGrid.Add("VATSchedule2_MX1", gridVATSchedule2_MX1);
                    #endregion  MX1 

                    #region  MX2                    
                    List<VATSchedule2_MX2Entity> templateVATSchedule2_MX2 = dicReportData["VATSchedule2_MX2"] as List<VATSchedule2_MX2Entity>;

                    ReportDataGrid<VATSchedule2_MX2Entity> gridVATSchedule2_MX2 = ReportHelper.GenerateForm<VATSchedule2_MX2Entity>("VATSchedule2_MX2", "VATSchedule2MX2", dTemplate["VATSchedule2_MX2"].MBNR, templateVATSchedule2_MX2, true);

                    dicGrid.Add("VATSchedule2_MX2", gridVATSchedule2_MX2);
                    #endregion  MX2


                    #region  MX3                    
                    List<VATSchedule2_MX3Entity> templateVATSchedule2_MX3 = dicReportData["VATSchedule2_MX3"] as List<VATSchedule2_MX3Entity>;

                    ReportDataGrid<VATSchedule2_MX3Entity> gridVATSchedule2_MX3 = ReportHelper.GenerateForm<VATSchedule2_MX3Entity>("VATSchedule2_MX3", "VATSchedule2MX3", dTemplate["VATSchedule2_MX3"].MBNR, templateVATSchedule2_MX3, true);

                    dicGrid.Add("VATSchedule2_MX3", gridVATSchedule2_MX3);
                    #endregion  MX3


                    #region  MX4                    
                    List<VATSchedule2_MX4Entity> templateVATSchedule2_MX4 = dicReportData["VATSchedule2_MX4"] as List<VATSchedule2_MX4Entity>;

                    ReportDataGrid<VATSchedule2_MX4Entity> gridVATSchedule2_MX4 = ReportHelper.GenerateForm<VATSchedule2_MX4Entity>("VATSchedule2_MX4", "VATSchedule2MX4", dTemplate["VATSchedule2_MX4"].MBNR, templateVATSchedule2_MX4, true);
                    dicGrid.Add("VATSchedule2_MX4", gridVATSchedule2_MX4);
                    #endregion  MX4
                    #endregion

                    #region  增值税附表三
                    // From here on, each optional schedule is built only when dicReportData holds
                    // its key. A missing schedule simply has no entry in dicGrid.
                    if (dicReportData.ContainsKey("VATSchedule3"))
                    {
                        List<VATSchedule3Entity> templateVATSchedule3 = dicReportData["VATSchedule3"] as List<VATSchedule3Entity>;
                        // Inside a guarded branch, dTemplate must still contain an entry with the
                        // same name.
                        ReportDataGrid<VATSchedule3Entity> gridVATSchedule3 = ReportHelper.GenerateForm<VATSchedule3Entity>("VATSchedule3", "VATSchedule3", dTemplate["VATSchedule3"].MBNR, templateVATSchedule3, true);
                        dicGrid.Add("VATSchedule3", gridVATSchedule3);
                    }
                    #endregion

                    #region  增值税附表四
                    if (dicReportData.ContainsKey("VATSchedule4"))
                    {
                        List<VATSchedule4Entity> templateVATSchedule4 = dicReportData["VATSchedule4"] as List<VATSchedule4Entity>;
                        ReportDataGrid<VATSchedule4Entity> gridVATSchedule4 = ReportHelper.GenerateForm<VATSchedule4Entity>("VATSchedule4", "VATSchedule4", dTemplate["VATSchedule4"].MBNR, templateVATSchedule4, true);
                        dicGrid.Add("VATSchedule4", gridVATSchedule4);
                    }
                    #endregion

                    #region  固定资产

                    if (dicReportData.ContainsKey("VATFixedAssets"))
                    {
                        List<VATFixedAssetsEntity> templateVATFixedAssets = dicReportData["VATFixedAssets"] as List<VATFixedAssetsEntity>;
                        ReportDataGrid<VATFixedAssetsEntity> gridVATFixedAssets = ReportHelper.GenerateForm<VATFixedAssetsEntity>("VATFixedAssets", "VATFixedAssets", dTemplate["VATFixedAssets"].MBNR, templateVATFixedAssets, true);
                        dicGrid.Add("VATFixedAssets", gridVATFixedAssets);
                    }
                    #endregion

                    #region  本期抵扣进项税额结构明细表
                    // This branch always builds MX1 and MX3 but builds MX2 only when
                    // vatFlag.YNSEBZMX1 is not null. The MX2 and MX3 keys are read without their
                    // own ContainsKey checks.
                    if (dicReportData.ContainsKey("VATTaxableDeduction_MX1"))
                    {
                        #region 本期抵扣进项税额结构明细表
                        List<VATTaxableDeduction_MX1Entity> templateVATTaxableDeduction_MX1 = dicReportData["VATTaxableDeduction_MX1"] as List<VATTaxableDeduction_MX1Entity>;

                        ReportDataGrid<VATTaxableDeduction_MX1Entity> gridVATTaxableDeduction_MX1 = ReportHelper.GenerateForm<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", "VATTaxableDeduction_MX1", dTemplate["VATTaxableDeduction_MX1"].MBNR, templateVATTaxableDeduction_MX1, true);
                        // This merges the header from column 1, row 0 to column 4, row 1. Read
                        // inclusively, that is 4 columns by 2 rows.
                        gridVATTaxableDeduction_MX1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 1 });

                        dicGrid.Add("VATTaxableDeduction_MX1", gridVATTaxableDeduction_MX1);
                        #endregion

                        // A null YNSEBZMX1 leaves the input-tax detail grid out of dicGrid, even
                        // though the MX1 and MX3 grids around it are built.
                        if (vatFlag.YNSEBZMX1 != null)
                        {
                            #region 进项税额明细表
                            List<VATTaxableDeduction_MX2Entity> templateVATTaxableDeduction_MX2 = dicReportData["VATTaxableDeduction_MX2"] as List<VATTaxableDeduction_MX2Entity>;

                            ReportDataGrid<VATTaxableDeduction_MX2Entity> gridVATTaxableDeduction_MX2 = ReportHelper.GenerateForm<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", "VATTaxableDeductionMX2", dTemplate["VATTaxableDeduction_MX2"].MBNR, templateVATTaxableDeduction_MX2, true);

                            // The add/delete flag is cleared first, and then the grid is re-bound
                            // to its own DataSource so that the binding runs with the flag in
                            // place. The other grids that clear this flag follow the same order.
                            gridVATTaxableDeduction_MX2.isAddAndDeleteButton = false;
                            gridVATTaxableDeduction_MX2.DataBinding(gridVATTaxableDeduction_MX2.DataSource);
                            // Hiding column 7 and widening column 6 to 200 happen after the
                            // re-bind.
                            gridVATTaxableDeduction_MX2.SetColumnVisibility(7, false);
                            gridVATTaxableDeduction_MX2.SetColumnWidth(6, 200);

                            dicGrid.Add("VATTaxableDeduction_MX2", gridVATTaxableDeduction_MX2);
                            #endregion
                        }

                        #region 代扣代缴情况
                        List<VATTaxableDeduction_MX3Entity> templateVATTaxableDeduction_MX3 = dicReportData["VATTaxableDeduction_MX3"] as List<VATTaxableDeduction_MX3Entity>;

                        ReportDataGrid<VATTaxableDeduction_MX3Entity> gridVATTaxableDeduction_MX3 = ReportHelper.GenerateForm<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", "VATTaxableDeductionMX3", dTemplate["VATTaxableDeduction_MX3"].MBNR, templateVATTaxableDeduction_MX3, true);
                        dicGrid.Add("VATTaxableDeduction_MX3", gridVATTaxableDeduction_MX3);
                        #endregion
                    }
                    #endregion

                    #region 运输发票抵扣清单
                    if (dicReportData.ContainsKey("VATTransportInvoiceDeduction"))
                    {
                        // These labels are filled only when the transport-invoice list is present.
                        lbYS_DWMC.Content = App.SelectedQYXX.QYMC;
                        // The period is rebuilt by parsing the text that TaxPeriodStartBlock and
                        // TaxPeriodEndBlock received above, so those blocks must be set first. The
                        // output has a space before 年 and before 月, has no trailing 日, and joins
                        // start and end with 至.
                        lbYS_SKSSQ.Content = Convert.ToDateTime(TaxPeriodStartBlock.Text).ToString("yyyy 年MM 月dd") + "至" + Convert.ToDateTime(TaxPeriodEndBlock.Text).ToString("yyyy 年MM 月dd");
                        lbYS_SBH.Content = App.SelectedQYXX.QYSH;

                        List<VATTransportInvoiceDeductionEntity> templateVATTransportInvoiceDeduction = dicReportData["VATTransportInvoiceDeduction"] as List<VATTransportInvoiceDeductionEntity>;

                        ReportDataGrid<VATTransportInvoiceDeductionEntity> gridVATTransportInvoiceDeduction = ReportHelper.GenerateForm<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", "VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR, templateVATTransportInvoiceDeduction, true);

                        gridVATTransportInvoiceDeduction.isAddAndDeleteButton = false;

                        gridVATTransportInvoiceDeduction.DataBinding(gridVATTransportInvoiceDeduction.DataSource);
                        // This schedule hides column 14 after re-binding.
                        gridVATTransportInvoiceDeduction.SetColumnVisibility(14, false);

                        dicGrid.Add("VATTransportInvoiceDeduction", gridVATTransportInvoiceDeduction);
                    }
                    #endregion

                    #region 海关缴款书进项
                    if (dicReportData.ContainsKey("VATTheCustomsDutyOn"))
                    {
                        List<VATTheCustomsDutyOnEntity> templateVATTheCustomsDutyOn = dicReportData["VATTheCustomsDutyOn"] as List<VATTheCustomsDutyOnEntity>;

                        ReportDataGrid<VATTheCustomsDutyOnEntity> gridVATTheCustomsDutyOn = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, templateVATTheCustomsDutyOn, true);

                        gridVATTheCustomsDutyOn.isAddAndDeleteButton = false;

                        gridVATTheCustomsDutyOn.DataBinding(gridVATTheCustomsDutyOn.DataSource);
                        // The customs-duty schedule hides column 6 after re-binding.
                        gridVATTheCustomsDutyOn.SetColumnVisibility(6, false);

                        dicGrid.Add("VATTheCustomsDutyOn", gridVATTheCustomsDutyOn);
                    }
                    #endregion

                    #region 成品油销售存储明细表
                    if (dicReportData.ContainsKey("VATRefinedOilSalesToSave"))
                    {
                        lbCPY_DWMC.Content = App.SelectedQYXX.QYMC;
                        // This uses the same period text rebuilt from the header blocks as the
                        // transport schedule.
                        lbCPY_SKSSQ.Content = Convert.ToDateTime(TaxPeriodStartBlock.Text).ToString("yyyy 年MM 月dd") + "至" + Convert.ToDateTime(TaxPeriodEndBlock.Text).ToString("yyyy 年MM 月dd");

                        List<VATRefinedOilSalesToSaveEntity> templateVATRefinedOilSalesToSave = dicReportData["VATRefinedOilSalesToSave"] as List<VATRefinedOilSalesToSaveEntity>;

                        ReportDataGrid<VATRefinedOilSalesToSaveEntity> gridVATRefinedOilSalesToSave = ReportHelper.GenerateForm<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", "VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR, templateVATRefinedOilSalesToSave, true);
                        // This schedule disables add/delete and re-binds, but keeps all its
                        // columns visible.
                        gridVATRefinedOilSalesToSave.isAddAndDeleteButton = false;
                        gridVATRefinedOilSalesToSave.DataBinding(gridVATRefinedOilSalesToSave.DataSource);

                        dicGrid.Add("VATRefinedOilSalesToSave", gridVATRefinedOilSalesToSave);
                    }
                    #endregion

                    #region  增值税产品销售统计表
                    if (dicReportData.ContainsKey("VATProductSalesStatistics"))
                    {
                        lbNSRMC_BFCPXSTJB.Content = App.SelectedQYXX.QYMC;
                        lbNSRSBH_BFCPXSTJB.Content = App.SelectedQYXX.QYSH;
                        // The fill-in date comes straight from tableHeader.SBRQ in the full 年月日
                        // form. The period label instead reuses the re-parsed header blocks.
                        lbTBRQ_BFCPXSTJB.Content = Convert.ToDateTime(tableHeader.SBRQ).ToString("yyyy年MM月dd日");
                        lbSKSSQ_BFCPXSTJB.Content = Convert.ToDateTime(TaxPeriodStartBlock.Text).ToString("yyyy 年MM 月dd") + "至" + Convert.ToDateTime(TaxPeriodEndBlock.Text).ToString("yyyy 年MM 月dd");

                        List<VATProductSalesStatisticsEntity> templateVATProductSalesStatistics = dicReportData["VATProductSalesStatistics"] as List<VATProductSalesStatisticsEntity>;

                        ReportDataGrid<VATProductSalesStatisticsEntity> gridVATProductSalesStatistics = ReportHelper.GenerateForm<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", "VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR, templateVATProductSalesStatistics, true);

                        dicGrid.Add("VATProductSalesStatistics", gridVATProductSalesStatistics);
                    }
                    #endregion

                    #region  VATJSMSSBB

                    #region  MX1
                    // Only the MX1 key is checked. MX2 and MX3_MB are read under the same guard,
                    // so the data source must supply all three together.
                    if (dicReportData.ContainsKey("VATJSMSSBB_MX1"))
                    {
                        List<VATJSMSSBB_MX1Entity> templateVATJSMSSBB_MX1 = dicReportData["VATJSMSSBB_MX1"] as List<VATJSMSSBB_MX1Entity>;

                        ReportDataGrid<VATJSMSSBB_MX1Entity> gridVATJSMSSBB_MX1 = ReportHelper.GenerateForm<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", "VATJSMSSBB_MX1", dTemplate["VATJSMSSBB_MX1"].MBNR, templateVATJSMSSBB_MX1, true);
                        gridVATJSMSSBB_MX1.isAddAndDeleteButton = false;
                        gridVATJSMSSBB_MX1.DataBinding(gridVATJSMSSBB_MX1.DataSource);
                        dicGrid.Add("VATJSMSSBB_MX1", gridVATJSMSSBB_MX1);

                        List<VATJSMSSBB_MX2Entity> templateVATJSMSSBB_MX2 = dicReportData["VATJSMSSBB_MX2"] as List<VATJSMSSBB_MX2Entity>;

                        ReportDataGrid<VATJSMSSBB_MX2Entity> gridVATJSMSSBB_MX2 = ReportHelper.GenerateForm<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", "VATJSMSSBB_MX2", dTemplate["VATJSMSSBB_MX2"].MBNR, templateVATJSMSSBB_MX2, true);
                        gridVATJSMSSBB_MX2.isAddAndDeleteButton = false;
                        gridVATJSMSSBB_MX2.DataBinding(gridVATJSMSSBB_MX2.DataSource);
                        dicGrid.Add("VATJSMSSBB_MX2", gridVATJSMSSBB_MX2);

                        List<VATJSMSSBB_MX3_MBEntity> templateVATJSMSSBB_MX3_MB = dicReportData["VATJSMSSBB_MX3_MB"] as List<VATJSMSSBB_MX3_MBEntity>;

                        // MX3_MB is not re-bound, and its add/delete flag is left untouched,
                        // unlike MX1 and MX2.
                        ReportDataGrid<VATJSMSSBB_MX3_MBEntity> gridVATJSMSSBB_MX3_MB = ReportHelper.GenerateForm<VATJSMSSBB_MX3_MBEntity>("VATJSMSSBB_MX3_MB", "VATJSMSSBB_MX3_MB", dTemplate["VATJSMSSBB_MX3_MB"].MBNR, templateVATJSMSSBB_MX3_MB, true);
                        dicGrid.Add("VATJSMSSBB_MX3_MB", gridVATJSMSSBB_MX3_MB);
                    }
                    #endregion 
                    #endregion

                    #region  分支机构信息
                    // The MX1 and MX2 branch-office lists are checked separately, so either one
                    // can appear without the other.
                    if (dicReportData.ContainsKey("VATDXQYFZJG_MX1"))
                    {
                        // These boxes receive the selected enterprise's own name and ID number.
                        BranchNameBox.Text = App.SelectedQYXX.QYMC;
                        TaxpayerIdBox.Text = App.SelectedQYXX.QYSH;
                        List<VATDXQYFZJG_MX1Entity> templateVATDXQYFZJG_MX1 = dicReportData["VATDXQYFZJG_MX1"] as List<VATDXQYFZJG_MX1Entity>;

                        // MX1 keeps the grid's add/delete setting as GenerateForm produced it. MX2
                        // below turns it off and re-binds.
                        ReportDataGrid<VATDXQYFZJG_MX1Entity> gridVATDXQYFZJG_MX1 = ReportHelper.GenerateForm<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", "VATDXQYFZJGMX1", dTemplate["VATDXQYFZJG_MX1"].MBNR, templateVATDXQYFZJG_MX1, true);
                        dicGrid.Add("VATDXQYFZJG_MX1", gridVATDXQYFZJG_MX1);

                    }

                    if (dicReportData.ContainsKey("VATDXQYFZJG_MX2"))
                    {
                        List<VATDXQYFZJG_MX2Entity> templateVATDXQYFZJG_MX2 = dicReportData["VATDXQYFZJG_MX2"] as List<VATDXQYFZJG_MX2Entity>;

                        ReportDataGrid<VATDXQYFZJG_MX2Entity> gridVATDXQYFZJG_MX2 = ReportHelper.GenerateForm<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", "VATDXQYFZJGMX2", dTemplate["VATDXQYFZJG_MX2"].MBNR, templateVATDXQYFZJG_MX2, true);
                        gridVATDXQYFZJG_MX2.isAddAndDeleteButton = false;
                        gridVATDXQYFZJG_MX2.DataBinding(gridVATDXQYFZJG_MX2.DataSource);
                        dicGrid.Add("VATDXQYFZJG_MX2", gridVATDXQYFZJG_MX2);
                    }
                    #endregion

                    #region 汇总纳税企业总机构信息
                    // This entry is a single entity rather than a row list. It fills the
                    // head-office text boxes and the bank combo box directly and adds nothing to
                    // dicGrid.
                    if (dicReportData.ContainsKey("UC_SB_YBNSR_ZZSHZNSQY_ZJGXX"))
                    {
                        // If the entry holds another type, the `as` cast gives null and the first
                        // property read throws.
                        UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity = dicReportData["UC_SB_YBNSR_ZZSHZNSQY_ZJGXX"] as UC_SB_YBNSR_ZZSHZNSQY_ZJGXXEntity;

                        txtZJG_NSRMC.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.NSRMC;
                        txtZJG_NSRSBH.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.NSRSBH;
                        txtZJG_FDDBRMC.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.FDDBRMC;
                        txtZJG_YYDZ.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YYDZ;
                        txtZJG_LXDH.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.LXDH;
                        cmbKHYH.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.KHYH;
                        txtZJG_YHZH.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YHZH;

                        // The amount and ratio fields are copied as text without conversion. They
                        // come in three value, ratio and amount groups: general goods and labour,
                        // their immediate-refund part, and transport services with its
                        // immediate-refund part.
                        txtZJG_YBTSE.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YBTSE;
                        txtZJG_XSEHJ.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.XSEHJ;
                        txtZJG_YBHWLW_XSSR.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YBHWLW_XSSR;
                        txtZJG_YBHWLW_FPBL.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YBHWLW_FPBL;
                        txtZJG_YBHWLW_FPSE.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YBHWLW_FPSE;
                        txtZJG_YBHWLW_JZJTXSSR.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YBHWLW_JZJTXSSR;
                        txtZJG_YBHWLW_JZJTFPBL.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YBHWLW_JZJTFPBL;
                        txtZJG_YBHWLW_JZJTFPSE.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YBHWLW_JZJTFPSE;
                        txtZJG_YSFW_XSSR.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YSFW_XSSR;
                        txtZJG_YSFW_FPBL.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YSFW_FPBL;
                        txtZJG_YSFW_FPSE.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YSFW_FPSE;
                        txtZJG_YSFW_JZJTXSSR.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YSFW_JZJTXSSR;
                        txtZJG_YSFW_JZJTFPBL.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YSFW_JZJTFPBL;
                        txtZJG_YSFW_JZJTFPSE.Text = uc_sb_YBNSR_ZZSHZNSQY_ZJGXXEntity.YSFW_JZJTFPSE;
                        
                    }
                    #endregion

                    #region 汇总纳税企业分支机构信息
                    // The branch-office list is built as a read-only-row grid: add/delete is
                    // turned off and it is re-bound.
                    if (dicReportData.ContainsKey("VATHZNSQY_FZJGXX"))
                    {
                        List<VATHZNSQY_FZJGXXEntity> templateVATHZNSQY_FZJGXX = dicReportData["VATHZNSQY_FZJGXX"] as List<VATHZNSQY_FZJGXXEntity>;

                        ReportDataGrid<VATHZNSQY_FZJGXXEntity> gridVATHZNSQY_FZJGXX = ReportHelper.GenerateForm<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", "VATHZNSQYFZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR, templateVATHZNSQY_FZJGXX, true);
                        gridVATHZNSQY_FZJGXX.isAddAndDeleteButton = false;
                        gridVATHZNSQY_FZJGXX.DataBinding(gridVATHZNSQY_FZJGXX.DataSource);
                        dicGrid.Add("VATHZNSQY_FZJGXX", gridVATHZNSQY_FZJGXX);
                    }
                    #endregion

                    //增值税页面初始化
                    ReportShow(dicGrid);
                }

                #endregion
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so callers see every failure from the
                // loading steps.
                throw ex;
            }
        }
        #endregion
    }
}
