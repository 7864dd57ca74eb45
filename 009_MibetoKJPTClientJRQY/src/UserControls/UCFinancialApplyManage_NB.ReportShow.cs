/*
 * Builds and shows the financial-statement grids for the report category code held in CWBBLB_DM.
 * Initialization fills the pull-down menu and loads the minimum VAT time and the submitted-report
 * list if they are not already loaded. It then writes the period, fill date and company name onto
 * the headers of that category's statements. DrawReport uses the status code SBZTBM to decide
 * whether grids are built from the database; ReportShow mounts the resulting grids in their tab
 * panels through SetReportPanel and keeps the dictionary in dicReport. Initialization, ReportShow
 * and SetSelectReport each switch on the same six category codes, so a new category needs a case
 * in all three.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientBLL;
using NPOI.HSSF.UserModel;
using Microsoft.Win32;
using NPOI.SS.UserModel;
using System.Windows.Media.Animation;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage_NB.xaml 的互動邏輯
    /// </summary>
    public partial class UCFinancialApplyManage_NB : UserControl
    {
        /// <summary>
        /// Prepares the control before any report is shown: it rebuilds the menu, sets the fill
        /// date, loads shared data if absent, and fills the header of every statement of the
        /// current category.
        /// </summary>
        private void Initialization()
        {
            try
            {
                // The list is rebuilt from empty, so calling Initialization again replaces the
                // entries instead of adding duplicates.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity()
                {
                    imgPath = "/Images/iDataGrid/iGuideMenu.png",
                    menuName = "报税向导"
                });

                // Category ZL1001001 gets no 填写说明 entry, so its menu has three entries (报税向导,
                // 模板下载, 导入Excel), while every other category has four.
                if (CWBBLB_DM != "ZL1001001")
                {
                    menuList.Add(new DataGridMenuEntity()
                    {
                        imgPath = "/Images/iDataGrid/iFillingExplanation.png",
                        menuName = "填写说明"
                    });
                }

                menuList.Add(new DataGridMenuEntity()
                {
                    imgPath = "/Images/iDataGrid/iExport.png",
                    menuName = "模板下载"
                });

                menuList.Add(new DataGridMenuEntity()
                {
                    imgPath = "/Images/iDataGrid/iExport.png",
                    menuName = "导入Excel"
                });
                // The list is bound only after all entries are added; later changes to menuList
                // reach the control only if it is a collection type that raises change
                // notifications.
                lbPullDownMenu.ItemsSource = menuList;
                // TBRQ is the fill date shown in every LRRQ label below, so it must be set before
                // the switch.
                TBRQ = serverDate;
                // Failures in this block are swallowed, so a failed lookup leaves dtMinVATtime or
                // ListJRQYSumbited as they were and the headers are still filled.
                try
                {
                    // Looked up only while dtMinVATtime has no value, so the first successful
                    // result is kept for later calls; the server date is passed as a yyyy-MM-dd
                    // string.
                    if (!dtMinVATtime.HasValue)
                        dtMinVATtime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                    // Reloaded when the list is null or empty, so an empty server answer makes the
                    // next Initialization ask again. The query covers a fixed early start date up
                    // to the server date, for the selected enterprise's QYBZZD_1.
                    if (ListJRQYSumbited == null || ListJRQYSumbited.Count == 0)
                        ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                }
                catch
                { }

                // All 24 period labels get the same text: the start date and the end date, each
                // formatted as year年month月day日, joined by 至. These values come from the SSKSRQ and
                // SSJSRQ members, not from a parameter.
                lbSSQZ1.Content = lbSSQZ2.Content = lbSSQZ3.Content = lbSSQZ4.Content =
                    lbSSQZ5.Content = lbSSQZ6.Content = lbSSQZ7.Content = lbSSQZ8.Content =
                    lbSSQZ9.Content = lbSSQZ10.Content = lbSSQZ11.Content = lbSSQZ12.Content =
                    lbSSQZ13.Content = lbSSQZ14.Content = lbSSQZ15.Content = lbSSQZ16.Content =
                    lbSSQZ17.Content = lbSSQZ18.Content = lbSSQZ19.Content = lbSSQZ20.Content =
                    lbSSQZ21.Content = lbSSQZ22.Content = lbSSQZ23.Content = lbSSQZ24.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                // For each statement of the category, the BBRQ picker gets the period end date,
                // the LRRQ label gets the fill date, and the BZDW label gets the selected
                // enterprise's name. An unlisted code leaves all headers unset.
                switch (CWBBLB_DM)
                {
                    // ZL1001003 has five headers, with separate YB and NB versions of the LRB and
                    // XJLLB statements.
                    case "ZL1001003":
                        dpZCFZB_XQY_BBRQ.SelectedDate = SSJSRQ;
                        lbZCFZB_XQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_YB_XQY_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_YB_XQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_YB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_NB_XQY_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_NB_XQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_NB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpXJLLB_YB_XQY_BBRQ.SelectedDate = SSJSRQ;
                        lbXJLLB_YB_XQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_YB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpXJLLB_NB_XQY_BBRQ.SelectedDate = SSJSRQ;
                        lbXJLLB_NB_XQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_NB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    // ZL1001001, ZL1001036, ZL1001038 and ZL1001037 each fill four headers: ZCFZB,
                    // LRB, XJLLB and SYZQYBDB.
                    case "ZL1001001":
                        dpZCFZB_YBQY_BBRQ.SelectedDate = SSJSRQ;
                        lbZCFZB_YBQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_YBQY_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_YBQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpXJLLB_YBQY_BBRQ.SelectedDate = SSJSRQ;
                        lbXJLLB_YBQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpSYZQYBDB_YBQY_BBRQ.SelectedDate = SSJSRQ;
                        lbSYZQYBDB_YBQY_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYBDB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    case "ZL1001036":
                        dpZCFZB_YHL_BBRQ.SelectedDate = SSJSRQ;
                        lbZCFZB_YHL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_YHL_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_YHL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpXJLLB_YHL_BBRQ.SelectedDate = SSJSRQ;
                        lbXJLLB_YHL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpSYZQYBDB_YHL_BBRQ.SelectedDate = SSJSRQ;
                        lbSYZQYBDB_YHL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYBDB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    case "ZL1001038":
                        dpZCFZB_BXL_BBRQ.SelectedDate = SSJSRQ;
                        lbZCFZB_BXL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_BXL_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_BXL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpXJLLB_BXL_BBRQ.SelectedDate = SSJSRQ;
                        lbXJLLB_BXL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpSYZQYBDB_BXL_BBRQ.SelectedDate = SSJSRQ;
                        lbSYZQYBDB_BXL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYBDB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    case "ZL1001037":
                        dpZCFZB_ZQL_BBRQ.SelectedDate = SSJSRQ;
                        lbZCFZB_ZQL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_ZQL_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_ZQL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpXJLLB_ZQL_BBRQ.SelectedDate = SSJSRQ;
                        lbXJLLB_ZQL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpSYZQYBDB_ZQL_BBRQ.SelectedDate = SSJSRQ;
                        lbSYZQYBDB_ZQL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYBDB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    // ZL1001039 fills only three headers; it has no XJLLB statement, and its
                    // equity statement is SYZQYZJBDB.
                    case "ZL1001039":
                        dpZCFZB_DBL_BBRQ.SelectedDate = SSJSRQ;
                        lbZCFZB_DBL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_DBL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpLRB_DBL_BBRQ.SelectedDate = SSJSRQ;
                        lbLRB_DBL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_DBL_BZDW.Content = App.SelectedQYXX.QYMC;
                        dpSYZQYZJBDB_DBL_BBRQ.SelectedDate = SSJSRQ;
                        lbSYZQYZJBDB_DBL_LRRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYZJBDB_DBL_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;

                    default: break;
                }
            }
            catch (Exception ex)
            {
                // Errors from the menu binding or the header filling reach the caller; only the
                // inner data-loading block swallows its failures.
                throw ex;
            }
        }

        /// <summary>
        /// 绘制报表
        /// </summary>
        /// <param name="TBZT"></param>
        /// <param name="CZWDBH"></param>
        /// <param name="SSKSRQ">开始日期</param>
        /// <param name="SSJSRQ">结束日期</param>
        /// <param name="QYSH">企业税号</param>
        /// <param name="dTemplate">模板信息</param>
        /// <param name="SBZTBM"></param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                // Starts as an empty dictionary, so codes "02" and "00", and any code not listed,
                // return an empty dictionary instead of null.
                var reportDictionary = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    // Status "02" changes neither TBZT nor CZWDBH and draws no grids.
                    case "02":
                        break;
                    // Status "00" only sets TBZT to "3"; no grids are built, so ReportShow would
                    // get an empty dictionary.
                    case "00":
                        TBZT = "3";
                        break;
                    case "01":
                        // Only status "01" builds grids. It passes the fields _TBZT and _CZWDBH by
                        // reference, not this method's TBZT and CZWDBH parameters, together with
                        // the other arguments as received.
                        reportDictionary = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, SBZTBM);
                        break;
                }
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表显示
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="formulaCellNames"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Each case reads its grids with the dictionary indexer, so a missing key throws
                // KeyNotFoundException before later grids are mounted. ZL1001003 is the only case
                // that checks for its keys first. The as cast gives null if an entry is not the
                // expected grid type.
                switch (CWBBLB_DM)
                {
                    case "ZL1001001":
                        // The keys used here must match the ones the drawing code puts in the
                        // dictionary, including the _NEW suffix on the ZCFZB and LRB keys and the
                        // _NB suffix on the equity statement.
                        rdgGeneralCorporateZCFZB = reportDictionary["GeneralCorporateZCFZB_NEW"] as ReportDataGrid<GeneralCorporateZCFZBEntity>;
                        SetReportPanel(gZCFZB_YBQY, 1, rdgGeneralCorporateZCFZB);
                        tiZCFZB_YBQY.Visibility = Visibility.Visible;
                        rdgGeneralCorporateLRB = reportDictionary["GeneralCorporateLRB_NEW"] as ReportDataGrid<GeneralCorporateLRBEntity>;
                        SetReportPanel(gLRB_YBQY, 1, rdgGeneralCorporateLRB);
                        tiLRB_YBQY.Visibility = Visibility.Visible;
                        rdgGeneralCorporateXJLLB = reportDictionary["GeneralCorporateXJLLB"] as ReportDataGrid<GeneralCorporateXJLLBEntity>;
                        SetReportPanel(gXJLLB_YBQY, 1, rdgGeneralCorporateXJLLB);
                        tiXJLLB_YBQY.Visibility = Visibility.Visible;
                        rdgGeneralCorporateSYZQYBDBNB = reportDictionary["GeneralCorporateSYZQYBDB_NB"] as ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity>;
                        // Column 2 of the equity statement is hidden before it is mounted; this is
                        // the only grid where ReportShow hides a column.
                        rdgGeneralCorporateSYZQYBDBNB.SetColumnVisibility(new int[] { 2 }, false);
                        SetReportPanel(gSYZQYBDB_YBQY, 1, rdgGeneralCorporateSYZQYBDBNB);
                        tiSYZQYBDB_YBQY.Visibility = Visibility.Visible;
                        // The balance-sheet tab is selected only after all four tabs are visible.
                        // Formulas then run on the balance-sheet grid alone, using the given cell
                        // names.
                        tiZCFZB_YBQY.IsSelected = true;
                        rdgGeneralCorporateZCFZB.PerformFormula(formulaCellNames);
                        break;

                    // For this type every grid is optional. After the three checks the title lines
                    // run only for a grid whose key is present, but the balance-sheet field is still
                    // used; if its key is absent, it keeps its earlier value or is null.
                    case "ZL1001003":
                        if (reportDictionary.ContainsKey("SmallEnterprisesZCFZB"))
                        {
                            rdgSmallEnterprisesZCFZB = reportDictionary["SmallEnterprisesZCFZB"] as ReportDataGrid<SmallEnterprisesZCFZBEntity>;
                            SetReportPanel(gZCFZB_XQY, 1, rdgSmallEnterprisesZCFZB);
                            tiZCFZB_XQY.Visibility = Visibility.Visible;
                        }
                        if (reportDictionary.ContainsKey("SmallEnterprisesLRBYB"))
                        {
                            rdgSmallEnterprisesLRB_YB = reportDictionary["SmallEnterprisesLRBYB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                            SetReportPanel(gLRB_YB_XQY, 1, rdgSmallEnterprisesLRB_YB);
                            tiLRB_YB_XQY.Visibility = Visibility.Visible;
                        }
                        if (reportDictionary.ContainsKey("SmallEnterprisesXJLLBYB"))
                        {
                            rdgSmallEnterprisesXJLLB_YB = reportDictionary["SmallEnterprisesXJLLBYB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                            SetReportPanel(gXJLLB_YB_XQY, 1, rdgSmallEnterprisesXJLLB_YB);
                            tiXJLLB_YB_XQY.Visibility = Visibility.Visible;
                        }
                        tiZCFZB_XQY.IsSelected = true;
                        // SetTitleValue is called with the text 上年金额 and the arguments 4 and 0 on
                        // the YB profit and cash-flow grids, after those grids have been mounted.
                        if (reportDictionary.ContainsKey("SmallEnterprisesLRBYB"))
                            rdgSmallEnterprisesLRB_YB.SetTitleValue("上年金额", 4, 0);
                        if (reportDictionary.ContainsKey("SmallEnterprisesXJLLBYB"))
                            rdgSmallEnterprisesXJLLB_YB.SetTitleValue("上年金额", 4, 0);
                        // Runs on rdgSmallEnterprisesZCFZB even when the SmallEnterprisesZCFZB key
                        // was absent.
                        rdgSmallEnterprisesZCFZB.PerformFormula(formulaCellNames);
                        break;
                    // The bank grids are mounted in the order LRB, SYZQYBDB, XJLLB, ZCFZB. The
                    // equity grid's tab is tiSRZQYBDB_YHL, while its panel is gSYZQYBDB_YHL.
                    case "ZL1001036":
                        rdgBankLRB = reportDictionary["BankLRB"] as ReportDataGrid<BankLRBEntity>;
                        SetReportPanel(gLRB_YHL, 1, rdgBankLRB);
                        tiLRB_YHL.Visibility = Visibility.Visible;
                        rdgBankSYZQYBDB = reportDictionary["BankSYZQYBDB"] as ReportDataGrid<BankSYZQYBDBEntity>;
                        SetReportPanel(gSYZQYBDB_YHL, 1, rdgBankSYZQYBDB);
                        tiSRZQYBDB_YHL.Visibility = Visibility.Visible;
                        rdgBankXJLLB = reportDictionary["BankXJLLB"] as ReportDataGrid<BankXJLLBEntity>;
                        SetReportPanel(gXJLLB_YHL, 1, rdgBankXJLLB);
                        tiXJLLB_YHL.Visibility = Visibility.Visible;
                        rdgBankZCFZB = reportDictionary["BankZCFZB"] as ReportDataGrid<BankZCFZBEntity>;
                        SetReportPanel(gZCFZB_YHL, 1, rdgBankZCFZB);
                        tiZCFZB_YHL.Visibility = Visibility.Visible;
                        tiZCFZB_YHL.IsSelected = true;
                        rdgBankZCFZB.PerformFormula(formulaCellNames);
                        break;
                    // The insurance and securities cases follow the same four-grid order as the
                    // bank case and finish on the balance-sheet tab.
                    case "ZL1001038":
                        rdgInsuranceLRB = reportDictionary["InsuranceLRB"] as ReportDataGrid<InsuranceLRBEntity>;
                        SetReportPanel(gLRB_BXL, 1, rdgInsuranceLRB);
                        tiLRB_BXL.Visibility = Visibility.Visible;
                        rdgInsuranceSYZQYBDB = reportDictionary["InsuranceSYZQYBDB"] as ReportDataGrid<InsuranceSYZQYBDBEntity>;
                        SetReportPanel(gSYZQYBDB_BXL, 1, rdgInsuranceSYZQYBDB);
                        tiSYZQYBDB_BXL.Visibility = Visibility.Visible;
                        rdgInsuranceXJLLB = reportDictionary["InsuranceXJLLB"] as ReportDataGrid<InsuranceXJLLBEntity>;
                        SetReportPanel(gXJLLB_BXL, 1, rdgInsuranceXJLLB);
                        tiXJLLB_BXL.Visibility = Visibility.Visible;
                        rdgInsuranceZCFZB = reportDictionary["InsuranceZCFZB"] as ReportDataGrid<InsuranceZCFZBEntity>;
                        SetReportPanel(gZCFZB_BXL, 1, rdgInsuranceZCFZB);
                        tiZCFZB_BXL.Visibility = Visibility.Visible;
                        tiZCFZB_BXL.IsSelected = true;
                        rdgInsuranceZCFZB.PerformFormula(formulaCellNames);
                        break;
                    case "ZL1001037":
                        rdgSecurityLRB = reportDictionary["SecurityLRB"] as ReportDataGrid<SecurityLRBEntity>;
                        SetReportPanel(gLRB_ZQL, 1, rdgSecurityLRB);
                        tiLRB_ZQL.Visibility = Visibility.Visible;
                        rdgSecuritySYZQYBDB = reportDictionary["SecuritySYZQYBDB"] as ReportDataGrid<SecuritySYZQYBDBEntity>;
                        SetReportPanel(gSYZQYBDB_ZQL, 1, rdgSecuritySYZQYBDB);
                        tiSYZQYBDB_ZQL.Visibility = Visibility.Visible;
                        rdgSecurityXJLLB = reportDictionary["SecurityXJLLB"] as ReportDataGrid<SecurityXJLLBEntity>;
                        SetReportPanel(gXJLLB_ZQL, 1, rdgSecurityXJLLB);
                        tiXJLLB_ZQL.Visibility = Visibility.Visible;
                        rdgSecurityZCFZB = reportDictionary["SecurityZCFZB"] as ReportDataGrid<SecurityZCFZBEntity>;
                        SetReportPanel(gZCFZB_ZQL, 1, rdgSecurityZCFZB);
                        tiZCFZB_ZQL.Visibility = Visibility.Visible;
                        tiZCFZB_ZQL.IsSelected = true;
                        rdgSecurityZCFZB.PerformFormula(formulaCellNames);
                        break;
                    // ZL1001039 mounts three grids, LRJLRFPB, SYZQYZJBDB and ZCFZB, and it has no
                    // cash-flow grid, which matches its three headers in Initialization.
                    case "ZL1001039":
                        rdgGuaranteeLRJLRFPB = reportDictionary["GuaranteeLRJLRFPB"] as ReportDataGrid<GuaranteeLRJLRFPBEntity>;
                        SetReportPanel(gLRJLRFPB_DBL, 1, rdgGuaranteeLRJLRFPB);
                        tiLRJLRFPB_DBL.Visibility = Visibility.Visible;
                        rdgGuaranteeSYZQYZJBDB = reportDictionary["GuaranteeSYZQYZJBDB"] as ReportDataGrid<GuaranteeSYZQYZJBDBEntity>;
                        SetReportPanel(gSYZQYZJBDB_DBL, 1, rdgGuaranteeSYZQYZJBDB);
                        tiSYZQYZJBDB_DBL.Visibility = Visibility.Visible;
                        rdgGuaranteeZCFZB = reportDictionary["GuaranteeZCFZB"] as ReportDataGrid<GuaranteeZCFZBEntity>;
                        SetReportPanel(gZCFZB_DBL, 1, rdgGuaranteeZCFZB);
                        tiZCFZB_DBL.Visibility = Visibility.Visible;
                        tiZCFZB_DBL.IsSelected = true;
                        rdgGuaranteeZCFZB.PerformFormula(formulaCellNames);
                        break;
                }

                // The dictionary is stored only when the switch finishes without an exception. An
                // unknown category code stores it without mounting anything.
                dicReport = reportDictionary;


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 默认选择显示的报表
        /// </summary>
        private void SetSelectReport()
        {
            // Selects the same balance-sheet tab that ReportShow selects for each category, so the
            // default view can be restored without mounting the grids again.
            try
            {
                switch (CWBBLB_DM)
                {
                    case "ZL1001001":
                        tiZCFZB_YBQY.IsSelected = true;
                        break;

                    case "ZL1001003":
                        tiZCFZB_XQY.IsSelected = true;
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
                    // An unknown category code leaves the current tab selection unchanged.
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
        /// 动态构建Grid面板
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            // Puts a report grid into a panel row and wires it to this control's CellValueChange
            // and DataBindingFinish handlers. It then registers the grid by name so FindName can
            // locate it. Every caller in this code passes row 1.
            try
            {
                // The Grid.Row attached property is set on the grid before it is added, so it is
                // already in place when the panel arranges it.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Each call adds new subscriptions; mounting the same grid object twice would make
                // both handlers run twice for each event.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                // The flag is set to false after the handlers are attached, so a DataBindingFinish
                // handler that reads it sees the grid as not yet initialized.
                reportDataGrid.FormTheInitialization = false;//表格初始化未完成
                // RegisterName throws if the name is already registered in this namescope, for
                // example by a grid from an earlier load. The old registration is therefore
                // removed first, so the name now points to the new grid.
                if (FindName(reportDataGrid.Name) != null)
                {
                    UnregisterName(reportDataGrid.Name);
                }
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                // Failures such as a null grid, or adding a grid that already has a parent panel,
                // reach ReportShow and then its caller.
                throw ex;
            }
        }
    }
}
