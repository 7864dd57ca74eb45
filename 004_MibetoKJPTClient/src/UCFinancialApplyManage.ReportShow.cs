/*
 * Builds, shows and re-selects the financial statement grids for the report category held in the
 * control's CWBBLB_DM member. DrawReport works out where the data comes from, using a declaration
 * status code: a locally stored record, a server record, or, when neither exists, blank grids
 * built from templates. It passes the fill state and document number back through ref parameters.
 * The loaders return a dictionary of grids keyed by statement name. ReportShow reads that same
 * dictionary, hosts each grid through SetReportPanel, shows its tab, selects the balance sheet and
 * runs its formulas. CWBBLB_DM must stay the same between loading and showing, because both switch
 * on it and must agree on the keys.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Microsoft.Practices.Prism.Events;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.DocumentBaseManage;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.XBRLManage;
using System.Drawing.Imaging;
using Mibeto.KJPT.Client.CaAuthenticationService;
using System.ServiceModel;
using Mibeto.KJPT.Client.Permissionservices;
using Microsoft.Win32;
using Xceed.Wpf.Toolkit;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using Mibeto.KJPT.Client.GenerateReceiptService;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// Interaction logic for UCFinancialApplyManage.xaml
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {

        /// <summary>
        /// 加载表格数据
        /// </summary>
        /// <param name="TBZT">填报状态</param>
        /// <param name="CZWDBH">财务文档编号</param>
        /// <param name="SSKSRQ">实时开始日期</param>
        /// <param name="SSJSRQ">实时结束日期</param>
        /// <param name="QYSH">企业税号</param>
        /// <param name="dTemplate">模板字典</param>
        /// <param name="SBZTBM">申报状态编码</param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                // dAll starts empty and is replaced only on the three load paths below. Every
                // other path returns it empty, and ReportShow would then throw
                // KeyNotFoundException on its first key lookup.
                Dictionary<string, object> dAll = new Dictionary<string, object>();
                // Only "00" and "01" are handled. Any other code returns an empty dictionary and
                // leaves TBZT and CZWDBH as the caller passed them.
                switch (SBZTBM)
                {
                    case "00":
                        // Status "00" sets fill state "3" and builds no grids. CZWDBH is not
                        // touched, so it keeps the caller's value.
                        TBZT = "3";
                        break;
                    case "01":
                        // The key is built from App.SelectedQYXX.QYSH, the CWBBLB_DM member and
                        // the SSJSRQ member of this control, not from the QYSH or SSJSRQ
                        // parameters. The lookup therefore follows the control's current
                        // selection.
                        string strKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, CWBBLB_DM, this.SSJSRQ);
                        // The first lookup uses the local business layer. The server is queried
                        // only when this returns null.
                        UC_SB_SBZBEntity eSBZB = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(strKey);
                        if (eSBZB != null)
                        {
                            // The header record is found through the main record's ZJ value, not
                            // through strKey.
                            UC_SB_JRQYCWBBBTEntity JRQYCWBBBTEntity = new UC_SB_JRQYCWBBBTBLL().QueryUC_SB_JRQYCWBBBTByGUID(eSBZB.ZJ);
                            if (JRQYCWBBBTEntity != null)
                            {
                                // A stored fill state of "0" is reported as "1", and any other
                                // value passes through unchanged. For example, a stored "0" gives
                                // "1" and a stored "2" gives "2". A "0" coming out of this method
                                // therefore only ever means that no record was found.
                                if (JRQYCWBBBTEntity.TBZT.Equals("0"))
                                {
                                    TBZT = "1";
                                }
                                else
                                {
                                    TBZT = JRQYCWBBBTEntity.TBZT;
                                }
                                // CZWDBH takes the header's F_SQZB_ZJ, so the caller receives the
                                // document number of the stored report.
                                CZWDBH = JRQYCWBBBTEntity.F_SQZB_ZJ;
                                // The grids are loaded editable (false). If the header lookup
                                // returned null, dAll stays empty and both ref values stay as they
                                // were. A local main record without a header does not fall through
                                // to the server lookup.
                                dAll = ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else
                        {
                            // The server is consulted only when no local main record exists for
                            // strKey.
                            SB_SBZBEntity eSB_SBZB1 = ServerConfigManager.QuerySB_SBZBByGUID(strKey);
                            if (eSB_SBZB1 != null)
                            {
                                // This mirrors the local path: the header is found by the main
                                // record's ZJ, and the same "0"-to-"1" mapping follows.
                                SB_JRQYCWBBBTEntity eSB_JRQYCWBBBT = QuerySB_JRQYCWBBBTByGUID(eSB_SBZB1.ZJ);
                                if (eSB_JRQYCWBBBT != null)
                                {
                                    if (eSB_JRQYCWBBBT.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                    }
                                    else
                                    {
                                        TBZT = eSB_JRQYCWBBBT.TBZT;
                                    }
                                    CZWDBH = eSB_JRQYCWBBBT.F_SQZB_ZJ;
                                    // Server data goes through its own loader, again editable. As
                                    // on the local path, a missing header leaves dAll empty.
                                    dAll = ReportLoadingFromOracle(false, dTemplate);
                                }
                            }
                            else
                            {
                                // With nothing stored locally or on the server, the fill state
                                // becomes "0" and the document number is cleared. This marks the
                                // report as new.
                                TBZT = "0";
                                CZWDBH = null;
                                // A new report gets editable grids built purely from the template
                                // contents in dTemplate.
                                dAll = ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        break;
                    default:
                        break;
                }

                return dAll;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表显示
        /// </summary>
        /// <param name="reportDictionary">报表数据容器</param>
        /// <param name="formulaCellNames">公式单元格名称</param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Each case expects the keys that the loaders add for that same category. A
                // missing key throws KeyNotFoundException. A value of another type becomes null
                // through "as" and then fails inside SetReportPanel.
                switch (CWBBLB_DM)
                {
                    case "ZL1001003":
                        // The grid is stored in a field so that later code in the control can
                        // reach it. It is then placed in row 1 of its panel and its tab is shown.
                        rdgSmallEnterprisesZCFZB = reportDictionary["SmallEnterprisesZCFZB"] as ReportDataGrid<SmallEnterprisesZCFZBEntity>;
                        SetReportPanel<SmallEnterprisesZCFZBEntity>(gZCFZB_XQY, 1, rdgSmallEnterprisesZCFZB);
                        tiZCFZB_XQY.Visibility = Visibility.Visible;

                        rdgSmallEnterprisesLRB_YB = reportDictionary["SmallEnterprisesLRB_YB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                        SetReportPanel<SmallEnterprisesLRBYBEntity>(gLRB_YB_XQY, 1, rdgSmallEnterprisesLRB_YB);
                        tiLRB_YB_XQY.Visibility = Visibility.Visible;

                        rdgSmallEnterprisesLRB_NB = reportDictionary["SmallEnterprisesLRB_NB"] as ReportDataGrid<SmallEnterprisesLRBNBEntity>;
                        // The two annual small-enterprise grids are hosted here, but no tab
                        // visibility is set for them in this method.
                        SetReportPanel<SmallEnterprisesLRBNBEntity>(gLRB_NB_XQY, 1, rdgSmallEnterprisesLRB_NB);

                        rdgSmallEnterprisesXJLLB_YB = reportDictionary["SmallEnterprisesXJLLB_YB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                        SetReportPanel<SmallEnterprisesXJLLBYBEntity>(gXJLLB_YB_XQY, 1, rdgSmallEnterprisesXJLLB_YB);
                        tiXJLLB_YB_XQY.Visibility = Visibility.Visible;

                        rdgSmallEnterprisesXJLLB_NB = reportDictionary["SmallEnterprisesXJLLB_NB"] as ReportDataGrid<SmallEnterprisesXJLLBNBEntity>;
                        SetReportPanel<SmallEnterprisesXJLLBNBEntity>(gXJLLB_NB_XQY, 1, rdgSmallEnterprisesXJLLB_NB);

                        // After all grids are hosted, the balance-sheet tab is selected. Formulas
                        // are run only on the balance-sheet grid, with the given cell names.
                        tiZCFZB_XQY.IsSelected = true;
                        rdgSmallEnterprisesZCFZB.PerformFormula(formulaCellNames);
                        break;
                    case "ZL1001001":
                        rdgGeneralCorporateZCFZB = reportDictionary["GeneralCorporateZCFZB"] as ReportDataGrid<GeneralCorporateZCFZBEntity>;
                        SetReportPanel<GeneralCorporateZCFZBEntity>(gZCFZB_YBQY, 1, rdgGeneralCorporateZCFZB);
                        tiZCFZB_YBQY.Visibility = Visibility.Visible;

                        rdgGeneralCorporateLRB = reportDictionary["GeneralCorporateLRB"] as ReportDataGrid<GeneralCorporateLRBEntity>;
                        SetReportPanel<GeneralCorporateLRBEntity>(gLRB_YBQY, 1, rdgGeneralCorporateLRB);
                        tiLRB_YBQY.Visibility = Visibility.Visible;

                        rdgGeneralCorporateXJLLB = reportDictionary["GeneralCorporateXJLLB"] as ReportDataGrid<GeneralCorporateXJLLBEntity>;
                        SetReportPanel<GeneralCorporateXJLLBEntity>(gXJLLB_YBQY, 1, rdgGeneralCorporateXJLLB);
                        tiXJLLB_YBQY.Visibility = Visibility.Visible;

                        rdgGeneralCorporateSYZQYBDB = reportDictionary["GeneralCorporateSYZQYBDB"] as ReportDataGrid<GeneralCorporateSYZQYBDBEntity>;
                        SetReportPanel<GeneralCorporateSYZQYBDBEntity>(gSYZQYBDB_YBQY, 1, rdgGeneralCorporateSYZQYBDB);
                        tiSYZQYBDB_YBQY.Visibility = Visibility.Visible;

                        tiZCFZB_YBQY.IsSelected = true;
                        // This is the same order as the other categories: select the balance-sheet
                        // tab, then run formulas on that grid only.
                        rdgGeneralCorporateZCFZB.PerformFormula(formulaCellNames);
                        break;
                    case "ZL1001036":
                        rdgBankLRB = reportDictionary["BankLRB"] as ReportDataGrid<BankLRBEntity>;
                        SetReportPanel<BankLRBEntity>(gLRB_YHL, 1, rdgBankLRB);
                        tiLRB_YHL.Visibility = Visibility.Visible;

                        rdgBankSYZQYBDB = reportDictionary["BankSYZQYBDB"] as ReportDataGrid<BankSYZQYBDBEntity>;
                        SetReportPanel<BankSYZQYBDBEntity>(gSYZQYBDB_YHL, 1, rdgBankSYZQYBDB);
                        tiSRZQYBDB_YHL.Visibility = Visibility.Visible;

                        rdgBankXJLLB = reportDictionary["BankXJLLB"] as ReportDataGrid<BankXJLLBEntity>;
                        SetReportPanel<BankXJLLBEntity>(gXJLLB_YHL, 1, rdgBankXJLLB);
                        tiXJLLB_YHL.Visibility = Visibility.Visible;


                        rdgBankZCFZB = reportDictionary["BankZCFZB"] as ReportDataGrid<BankZCFZBEntity>;
                        SetReportPanel<BankZCFZBEntity>(gZCFZB_YHL, 1, rdgBankZCFZB);
                        tiZCFZB_YHL.Visibility = Visibility.Visible;

                        tiZCFZB_YHL.IsSelected = true;
                        // For banks the balance sheet is hosted last, but it is still the tab that
                        // gets selected and the grid whose formulas run.
                        rdgBankZCFZB.PerformFormula(formulaCellNames);
                        break;
                    case "ZL1001038":
                        rdgInsuranceLRB = reportDictionary["InsuranceLRB"] as ReportDataGrid<InsuranceLRBEntity>;
                        SetReportPanel<InsuranceLRBEntity>(gLRB_BXL, 1, rdgInsuranceLRB);
                        tiLRB_BXL.Visibility = Visibility.Visible;

                        rdgInsuranceSYZQYBDB = reportDictionary["InsuranceSYZQYBDB"] as ReportDataGrid<InsuranceSYZQYBDBEntity>;
                        SetReportPanel<InsuranceSYZQYBDBEntity>(gSYZQYBDB_BXL, 1, rdgInsuranceSYZQYBDB);
                        tiSYZQYBDB_BXL.Visibility = Visibility.Visible;

                        rdgInsuranceXJLLB = reportDictionary["InsuranceXJLLB"] as ReportDataGrid<InsuranceXJLLBEntity>;
                        SetReportPanel<InsuranceXJLLBEntity>(gXJLLB_BXL, 1, rdgInsuranceXJLLB);
                        tiXJLLB_BXL.Visibility = Visibility.Visible;

                        rdgInsuranceZCFZB = reportDictionary["InsuranceZCFZB"] as ReportDataGrid<InsuranceZCFZBEntity>;
                        SetReportPanel<InsuranceZCFZBEntity>(gZCFZB_BXL, 1, rdgInsuranceZCFZB);
                        tiZCFZB_BXL.Visibility = Visibility.Visible;

                        tiZCFZB_BXL.IsSelected = true;
                        rdgInsuranceZCFZB.PerformFormula(formulaCellNames);
                        break;
                    case "ZL1001037":
                        rdgSecurityLRB = reportDictionary["SecurityLRB"] as ReportDataGrid<SecurityLRBEntity>;
                        SetReportPanel<SecurityLRBEntity>(gLRB_ZQL, 1, rdgSecurityLRB);
                        tiLRB_ZQL.Visibility = Visibility.Visible;

                        rdgSecuritySYZQYBDB = reportDictionary["SecuritySYZQYBDB"] as ReportDataGrid<SecuritySYZQYBDBEntity>;
                        SetReportPanel<SecuritySYZQYBDBEntity>(gSYZQYBDB_ZQL, 1, rdgSecuritySYZQYBDB);
                        tiSYZQYBDB_ZQL.Visibility = Visibility.Visible;

                        rdgSecurityXJLLB = reportDictionary["SecurityXJLLB"] as ReportDataGrid<SecurityXJLLBEntity>;
                        SetReportPanel<SecurityXJLLBEntity>(gXJLLB_ZQL, 1, rdgSecurityXJLLB);
                        tiXJLLB_ZQL.Visibility = Visibility.Visible;

                        rdgSecurityZCFZB = reportDictionary["SecurityZCFZB"] as ReportDataGrid<SecurityZCFZBEntity>;
                        SetReportPanel<SecurityZCFZBEntity>(gZCFZB_ZQL, 1, rdgSecurityZCFZB);
                        tiZCFZB_ZQL.Visibility = Visibility.Visible;

                        tiZCFZB_ZQL.IsSelected = true;
                        rdgSecurityZCFZB.PerformFormula(formulaCellNames);
                        break;
                    case "ZL1001039":
                        // The guarantee category has three statements and no cash-flow grid, so
                        // only three keys are read.
                        rdgGuaranteeLRJLRFPB = reportDictionary["GuaranteeLRJLRFPB"] as ReportDataGrid<GuaranteeLRJLRFPBEntity>;
                        SetReportPanel<GuaranteeLRJLRFPBEntity>(gLRJLRFPB_DBL, 1, rdgGuaranteeLRJLRFPB);
                        tiLRJLRFPB_DBL.Visibility = Visibility.Visible;

                        rdgGuaranteeSYZQYZJBDB = reportDictionary["GuaranteeSYZQYZJBDB"] as ReportDataGrid<GuaranteeSYZQYZJBDBEntity>;
                        SetReportPanel<GuaranteeSYZQYZJBDBEntity>(gSYZQYZJBDB_DBL, 1, rdgGuaranteeSYZQYZJBDB);
                        tiSYZQYZJBDB_DBL.Visibility = Visibility.Visible;

                        rdgGuaranteeZCFZB = reportDictionary["GuaranteeZCFZB"] as ReportDataGrid<GuaranteeZCFZBEntity>;
                        SetReportPanel<GuaranteeZCFZBEntity>(gZCFZB_DBL, 1, rdgGuaranteeZCFZB);
                        tiZCFZB_DBL.Visibility = Visibility.Visible;

                        tiZCFZB_DBL.IsSelected = true;
                        // Formulas run on the guarantee balance sheet, matching the other
                        // categories.
                        rdgGuaranteeZCFZB.PerformFormula(formulaCellNames);
                        break;
                    // An unknown category hosts nothing and selects no tab.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置选中的报表
        /// </summary>
        private void SetSelectReport()
        {
            try
            {
                // This uses the same category-to-tab mapping as the IsSelected lines in
                // ReportShow. It only selects the balance-sheet tab, so the grids must already be
                // hosted for the tab to show content. An unknown code leaves the current selection
                // unchanged.
                switch (CWBBLB_DM)
                {
                    case "ZL1001003":
                        tiZCFZB_XQY.IsSelected = true;

                        break;
                    case "ZL1001001":
                        tiZCFZB_YBQY.IsSelected = true;

                        break;
                    case "ZL1001036":
                        tiZCFZB_YHL.IsSelected = true;

                        break;
                    case "ZL1001038":
                        tiZCFZB_BXL.IsSelected = true;

                        break;
                    case "ZL1001037":
                        tiZCFZB_ZQL.IsSelected = true;

                        break;
                    case "ZL1001039":
                        tiZCFZB_DBL.IsSelected = true;

                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置报表的Panel
        /// 并添加单元格值发生变化的事件
        /// 并将设置报表的名称和报表的内存地址放入全局静态注册表中
        /// </summary>
        /// <typeparam name="T">报表实体类</typeparam>
        /// <param name="panel">report的容器</param>
        /// <param name="rowNumber">所在panel的行号，从0开始算。用于网格的定位</param>
        /// <param name="reportDataGrid">报表</param>
        private void SetReportPanel<T>(System.Windows.Controls.Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The row is set as an attached property before the grid is added, so the panel
                // places it in row 1 from its first layout pass.
                Grid.SetRow(reportDataGrid, rowNumber);
                // A WPF element can have only one logical parent. Hosting a grid that already sits
                // in another panel throws InvalidOperationException, so each grid must be freshly
                // created or removed from its old panel first.
                panel.Children.Add(reportDataGrid);
                // Each call adds another subscription. Hosting the same grid twice would raise
                // CellValueChange and DataBindingFinish handling twice per event.
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.DataBindingFinish += DataBindingFinish;
                // FormTheInitialization is cleared once the grid has been hosted and wired.
                reportDataGrid.FormTheInitialization = false;

                // RegisterName throws ArgumentException when the name is already registered in
                // this name scope. Removing any earlier registration first lets a reload replace
                // the old grid under the same name. FindName(reportDataGrid.Name) then returns the
                // newest grid.
                if (this.FindName(reportDataGrid.Name) != null)
                    this.UnregisterName(reportDataGrid.Name);
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 从任务包获取的报送表为空时，使用模板XML文件生成表格
        /// </summary>
        /// <param name="IsReadOnly">是否只读</param>
        /// <param name="dTemplate">模板字典</param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // dLoadingReports is reached through the ReportHelper type rather than this
                // control. Clearing it here discards whatever an earlier load left there before
                // new grids are generated.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dAll = new Dictionary<string, object>();
                // Each case builds one grid per statement from the MBNR content of its template.
                // The dTemplate indexer throws KeyNotFoundException if a category's template is
                // absent, and the exception propagates to the caller.
                switch (CWBBLB_DM)
                {
                    //small enterprise
                    case "ZL1001003":
                        //资产负债表
                        ReportDataGrid<SmallEnterprisesZCFZBEntity> rdgSmallEnterprisesZCFZB = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, IsReadOnly);
                        // The dictionary key must equal the key that ReportShow reads for the same
                        // category. Otherwise its lookup throws.
                        dAll.Add("SmallEnterprisesZCFZB", rdgSmallEnterprisesZCFZB);


                        //利润表(月报)
                        ReportDataGrid<SmallEnterprisesLRBYBEntity> rdgSmallEnterprisesLRB_YB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR, IsReadOnly);
                        // The dictionary key "SmallEnterprisesLRB_YB" differs from the template
                        // and grid name "SmallEnterprisesLRBYB". ReportShow looks up the
                        // underscored form, so the two spellings must not be unified on one side
                        // only.
                        dAll.Add("SmallEnterprisesLRB_YB", rdgSmallEnterprisesLRB_YB);

                        //利润表(年报)
                        ReportDataGrid<SmallEnterprisesLRBNBEntity> rdgSmallEnterprisesLRB_NB = ReportHelper.GenerateForm<SmallEnterprisesLRBNBEntity>("SmallEnterprisesLRBNB", "SmallEnterprisesLRBNB", dTemplate["SmallEnterprisesLRBNB"].MBNR, IsReadOnly);
                        dAll.Add("SmallEnterprisesLRB_NB", rdgSmallEnterprisesLRB_NB);

                        //现金流量表(月报)
                        ReportDataGrid<SmallEnterprisesXJLLBYBEntity> rdgSmallEnterprisesXJLLB_YB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, IsReadOnly);
                        dAll.Add("SmallEnterprisesXJLLB_YB", rdgSmallEnterprisesXJLLB_YB);

                        //现金流量表(年报)
                        ReportDataGrid<SmallEnterprisesXJLLBNBEntity> rdgSmallEnterprisesXJLLB_NB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBNBEntity>("SmallEnterprisesXJLLBNB", "SmallEnterprisesXJLLBNB", dTemplate["SmallEnterprisesXJLLBNB"].MBNR, IsReadOnly);
                        // The annual cash-flow grid follows the same pattern: template key without
                        // an underscore, dictionary key with one.
                        dAll.Add("SmallEnterprisesXJLLB_NB", rdgSmallEnterprisesXJLLB_NB);
                        break;
                    //general corporate
                    case "ZL1001001":
                        //资产负债表
                        ReportDataGrid<GeneralCorporateZCFZBEntity> rdgGeneralCorporateZCFZB = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB", "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB"].MBNR, IsReadOnly);
                        dAll.Add("GeneralCorporateZCFZB", rdgGeneralCorporateZCFZB);

                        //利润表
                        ReportDataGrid<GeneralCorporateLRBEntity> rdgGeneralCorporateLRB = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB", "GeneralCorporateLRB", dTemplate["GeneralCorporateLRB"].MBNR, IsReadOnly);
                        dAll.Add("GeneralCorporateLRB", rdgGeneralCorporateLRB);

                        //现金流量表
                        ReportDataGrid<GeneralCorporateXJLLBEntity> rdgGeneralCorporateXJLLB = ReportHelper.GenerateForm<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR, IsReadOnly);
                        // Only this general-corporate cash-flow grid gets per-cell formatting
                        // after generation. Three cells addressed with "38" are centred.
                        rdgGeneralCorporateXJLLB.SetCellAlignment("1", "38", System.Windows.TextAlignment.Center);
                        rdgGeneralCorporateXJLLB.SetCellAlignment("3", "38", System.Windows.TextAlignment.Center);
                        rdgGeneralCorporateXJLLB.SetCellAlignment("4", "38", System.Windows.TextAlignment.Center);
                        // Two of those three cells also get a transparent background. Cell
                        // ("1","38") keeps whatever background the template gave it.
                        rdgGeneralCorporateXJLLB.SetCellBackground("3", "38", System.Windows.Media.Colors.Transparent);
                        rdgGeneralCorporateXJLLB.SetCellBackground("4", "38", System.Windows.Media.Colors.Transparent);
                        dAll.Add("GeneralCorporateXJLLB", rdgGeneralCorporateXJLLB);

                        //所有者权益变动表
                        ReportDataGrid<GeneralCorporateSYZQYBDBEntity> rdgGeneralCorporateSYZQYBDB = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDBEntity>("GeneralCorporateSYZQYBDB", "GeneralCorporateSYZQYBDB", dTemplate["GeneralCorporateSYZQYBDB"].MBNR, IsReadOnly);
                        dAll.Add("GeneralCorporateSYZQYBDB", rdgGeneralCorporateSYZQYBDB);
                        break;
                    //Bank
                    case "ZL1001036":
                        //利润表
                        ReportDataGrid<BankLRBEntity> rdgBankLRB = ReportHelper.GenerateForm<BankLRBEntity>("BankLRB", "BankLRB", dTemplate["BankLRB"].MBNR, IsReadOnly);
                        // Bank statements are created in the order profit, equity change, cash
                        // flow, balance sheet. The order does not matter to ReportShow, which
                        // looks each grid up by key.
                        dAll.Add("BankLRB", rdgBankLRB);

                        //所有者权益变动表
                        ReportDataGrid<BankSYZQYBDBEntity> rdgBankSYZQYBDB = ReportHelper.GenerateForm<BankSYZQYBDBEntity>("BankSYZQYBDB", "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR, IsReadOnly);
                        dAll.Add("BankSYZQYBDB", rdgBankSYZQYBDB);

                        //现金流量表
                        ReportDataGrid<BankXJLLBEntity> rdgBankXJLLB = ReportHelper.GenerateForm<BankXJLLBEntity>("BankXJLLB", "BankXJLLB", dTemplate["BankXJLLB"].MBNR, IsReadOnly);
                        dAll.Add("BankXJLLB", rdgBankXJLLB);

                        //资产负债表
                        ReportDataGrid<BankZCFZBEntity> rdgBankZCFZB = ReportHelper.GenerateForm<BankZCFZBEntity>("BankZCFZB", "BankZCFZB", dTemplate["BankZCFZB"].MBNR, IsReadOnly);
                        dAll.Add("BankZCFZB", rdgBankZCFZB);

                        break;
                    //Insurance
                    case "ZL1001038":
                        //利润表
                        ReportDataGrid<InsuranceLRBEntity> rdgInsuranceLRB = ReportHelper.GenerateForm<InsuranceLRBEntity>("InsuranceLRB", "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR, IsReadOnly);
                        // Insurance uses the same four statement kinds as banks, each keyed by its
                        // own template name.
                        dAll.Add("InsuranceLRB", rdgInsuranceLRB);

                        //所有者权益变动表
                        ReportDataGrid<InsuranceSYZQYBDBEntity> rdgInsuranceSYZQYBDB = ReportHelper.GenerateForm<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR, IsReadOnly);
                        dAll.Add("InsuranceSYZQYBDB", rdgInsuranceSYZQYBDB);

                        //现金流量表
                        ReportDataGrid<InsuranceXJLLBEntity> rdgInsuranceXJLLB = ReportHelper.GenerateForm<InsuranceXJLLBEntity>("InsuranceXJLLB", "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR, IsReadOnly);
                        dAll.Add("InsuranceXJLLB", rdgInsuranceXJLLB);

                        //资产负债表
                        ReportDataGrid<InsuranceZCFZBEntity> rdgInsuranceZCFZB = ReportHelper.GenerateForm<InsuranceZCFZBEntity>("InsuranceZCFZB", "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR, IsReadOnly);
                        dAll.Add("InsuranceZCFZB", rdgInsuranceZCFZB);
                        break;
                    //Security    
                    case "ZL1001037":
                        //利润表
                        ReportDataGrid<SecurityLRBEntity> rdgSecurityLRB = ReportHelper.GenerateForm<SecurityLRBEntity>("SecurityLRB", "SecurityLRB", dTemplate["SecurityLRB"].MBNR, IsReadOnly);
                        // Securities also build four grids. Their dictionary keys equal their
                        // template names exactly.
                        dAll.Add("SecurityLRB", rdgSecurityLRB);

                        //所有者权益变动表
                        ReportDataGrid<SecuritySYZQYBDBEntity> rdgSecuritySYZQYBDB = ReportHelper.GenerateForm<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR, IsReadOnly);
                        dAll.Add("SecuritySYZQYBDB", rdgSecuritySYZQYBDB);

                        //现金流量表
                        ReportDataGrid<SecurityXJLLBEntity> rdgSecurityXJLLB = ReportHelper.GenerateForm<SecurityXJLLBEntity>("SecurityXJLLB", "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR, IsReadOnly);
                        dAll.Add("SecurityXJLLB", rdgSecurityXJLLB);

                        //资产负债表
                        ReportDataGrid<SecurityZCFZBEntity> rdgSecurityZCFZB = ReportHelper.GenerateForm<SecurityZCFZBEntity>("SecurityZCFZB", "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR, IsReadOnly);
                        dAll.Add("SecurityZCFZB", rdgSecurityZCFZB);
                        break;
                    //guarantee
                    case "ZL1001039":
                        //利润及利润分配表
                        ReportDataGrid<GuaranteeLRJLRFPBEntity> rdgGuaranteeLRJLRFPB = ReportHelper.GenerateForm<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR, IsReadOnly);
                        // The guarantee category builds three grids, profit and profit
                        // distribution, equity change and balance sheet, matching the three keys
                        // ReportShow reads.
                        dAll.Add("GuaranteeLRJLRFPB", rdgGuaranteeLRJLRFPB);

                        //所有者权益（股东权益）变动表
                        ReportDataGrid<GuaranteeSYZQYZJBDBEntity> rdgGuaranteeSYZQYZJBDB = ReportHelper.GenerateForm<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR, IsReadOnly);
                        dAll.Add("GuaranteeSYZQYZJBDB", rdgGuaranteeSYZQYZJBDB);

                        //资产负债表
                        ReportDataGrid<GuaranteeZCFZBEntity> rdgGuaranteeZCFZB = ReportHelper.GenerateForm<GuaranteeZCFZBEntity>("GuaranteeZCFZB", "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR, IsReadOnly);
                        dAll.Add("GuaranteeZCFZB", rdgGuaranteeZCFZB);
                        break;
                    // An unknown category builds nothing. The shared collection has still been
                    // cleared above.
                    default:
                        break;
                }
                // The returned dictionary owns the new grids until ReportShow hosts them in their
                // panels.
                return dAll;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
