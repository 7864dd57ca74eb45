/*
 * Turns per-company-kind report templates into grid controls and puts them on screen, with the set
 * of forms chosen by the CWBBLB_DM code. ReportLoadingFromNull generates an unattached
 * ReportDataGrid for each form from the MBNR contents in dTemplate and returns the grids keyed by
 * form name. ReportShow takes such a dictionary and casts each entry back into its typed field. It
 * hands each grid to SetReportPanel, which places it in a row of its Grid panel, hooks it to the
 * control's handlers and registers it by name; ReportShow then shows the tabs, selects a default
 * tab and runs formulas on that tab's grid. The keys written by ReportLoadingFromNull and read by
 * ReportShow must match for the same CWBBLB_DM, so the two switches have to change together.
 * SetSelectReport re-selects the same default tab without rebuilding anything, and the state
 * shared here is the rdg fields, dicReport, ISFristSubmit, IsUpdateReport and
 * ReportHelper.dLoadingReports.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Commons.UserControls;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows;
using System.Windows.Media;
namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    public partial class UCFinancialApplyManage : UserControl
    {
        #region 申报

        /// <summary>
        /// Attaches the grids built by ReportLoadingFromNull to their tab panels and reveals the
        /// tabs for the current CWBBLB_DM. The dictionary is stored in dicReport only after the
        /// switch finishes, so an exception part way through leaves the previous dicReport in
        /// place. An unknown code shows nothing but still stores the dictionary.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            // The catch below rethrows whatever the switch raises, so no failure is swallowed
            // here. Tabs made visible and grids attached before the failing step stay as they are.
            try
            {
                // Six codes are handled, and each one names its own set of grid fields, Grid
                // panels and tab items. The code must be the same one that was current when
                // ReportLoadingFromNull built the dictionary, or the keys looked up below will not
                // be there.
                switch (CWBBLB_DM)
                {
                    case "ZL1001003":
                        // In the first two cases every form is optional: a missing key just leaves
                        // its tab hidden. The grid is placed in its panel only when ISFristSubmit
                        // is false, yet the tab is made visible either way.
                        if (reportDictionary.ContainsKey("SmallEnterprisesZCFZB"))
                        {
                            // If the value under this key is not a
                            // ReportDataGrid<SmallEnterprisesZCFZBEntity>, "as" stores null in the
                            // field. With ISFristSubmit false, SetReportPanel then throws. With
                            // ISFristSubmit true, the failure is delayed until PerformFormula at
                            // the end of the case.
                            this.rdgSmallEnterprisesZCFZB = reportDictionary["SmallEnterprisesZCFZB"] as ReportDataGrid<SmallEnterprisesZCFZBEntity>;
                            // When ISFristSubmit is true the grid is only kept in its field. It is
                            // not added to a panel, not registered by name, and its
                            // CellValueChange and DataBindingFinish events are not hooked to this
                            // control.
                            if (!this.ISFristSubmit)
                            {
                                this.SetReportPanel<SmallEnterprisesZCFZBEntity>(this.gZCFZB_XQY, 1, this.rdgSmallEnterprisesZCFZB);
                            }
                            // The tab is shown after the optional attach, so with ISFristSubmit
                            // true it becomes visible over a panel that gets no grid from this
                            // call.
                            this.tiZCFZB_XQY.Visibility = System.Windows.Visibility.Visible;
                        }

                        if (reportDictionary.ContainsKey("SmallEnterprisesLRBYB"))
                        {
                            this.rdgSmallEnterprisesLRB_YB = reportDictionary["SmallEnterprisesLRBYB"] as ReportDataGrid<SmallEnterprisesLRBYBEntity>;
                            if (!this.ISFristSubmit)
                            {
                                this.SetReportPanel<SmallEnterprisesLRBYBEntity>(this.gLRB_YB_XQY, 1, this.rdgSmallEnterprisesLRB_YB);
                            }
                            this.tiLRB_YB_XQY.Visibility = System.Windows.Visibility.Visible;
                        }
                        if (reportDictionary.ContainsKey("SmallEnterprisesXJLLBYB"))
                        {
                            this.rdgSmallEnterprisesXJLLB_YB = reportDictionary["SmallEnterprisesXJLLBYB"] as ReportDataGrid<SmallEnterprisesXJLLBYBEntity>;
                            if (!this.ISFristSubmit)
                            {
                                this.SetReportPanel<SmallEnterprisesXJLLBYBEntity>(this.gXJLLB_YB_XQY, 1, this.rdgSmallEnterprisesXJLLB_YB);
                            }
                            this.tiXJLLB_YB_XQY.Visibility = System.Windows.Visibility.Visible;
                        }
                        // The tab is selected before PerformFormula runs, and it is the same tab
                        // SetSelectReport picks for ZL1001003.
                        this.tiZCFZB_XQY.IsSelected = true;
                        // PerformFormula runs on the field, not on anything checked above. If
                        // "SmallEnterprisesZCFZB" was absent, the field still holds whatever an
                        // earlier call set, or null. So this case needs that key present.
                        this.rdgSmallEnterprisesZCFZB.PerformFormula(formulaCellNames);
                        break;
                    case "ZL1001001":
                        // The keys here carry the _NEW suffix because ReportLoadingFromNull adds
                        // the balance sheet and LRB grids under "GeneralCorporateZCFZB_NEW" and
                        // "GeneralCorporateLRB_NEW". The XJLLB and SYZQYBDB_NB keys have no such
                        // suffix.
                        if (reportDictionary.ContainsKey("GeneralCorporateZCFZB_NEW"))
                        {
                            this.rdgGeneralCorporateZCFZB = reportDictionary["GeneralCorporateZCFZB_NEW"] as ReportDataGrid<GeneralCorporateZCFZBEntity>;
                            if (!this.ISFristSubmit)
                            {
                                this.SetReportPanel<GeneralCorporateZCFZBEntity>(this.gZCFZB_YBQY, 1, this.rdgGeneralCorporateZCFZB);
                            }
                            this.tiZCFZB_YBQY.Visibility = System.Windows.Visibility.Visible;
                        }

                        if (reportDictionary.ContainsKey("GeneralCorporateLRB_NEW"))
                        {
                            this.rdgGeneralCorporateLRB = reportDictionary["GeneralCorporateLRB_NEW"] as ReportDataGrid<GeneralCorporateLRBEntity>;
                            if (!this.ISFristSubmit)
                            {
                                this.SetReportPanel<GeneralCorporateLRBEntity>(this.gLRB_YBQY, 1, this.rdgGeneralCorporateLRB);
                            }
                            this.tiLRB_YBQY.Visibility = System.Windows.Visibility.Visible;
                        }
                        if (reportDictionary.ContainsKey("GeneralCorporateXJLLB"))
                        {
                            this.rdgGeneralCorporateXJLLB = reportDictionary["GeneralCorporateXJLLB"] as ReportDataGrid<GeneralCorporateXJLLBEntity>;
                            if (!this.ISFristSubmit)
                            {
                                this.SetReportPanel<GeneralCorporateXJLLBEntity>(this.gXJLLB_YBQY, 1, this.rdgGeneralCorporateXJLLB);
                            }
                            this.tiXJLLB_YBQY.Visibility = System.Windows.Visibility.Visible;
                        }
                        if (reportDictionary.ContainsKey("GeneralCorporateSYZQYBDB_NB"))
                        {
                            // Unlike the other optional forms, this grid is used before the
                            // ISFristSubmit check. A value of the wrong type becomes null here,
                            // and the SetColumnVisibility call just below then throws even when
                            // ISFristSubmit is true.
                            this.rdgGeneralCorporateSYZQYBDBNB = reportDictionary["GeneralCorporateSYZQYBDB_NB"] as ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity>;
                            // Column index 2 is hidden before the grid is attached, so it is never
                            // shown in the panel.
                            this.rdgGeneralCorporateSYZQYBDBNB.SetColumnVisibility(new int[] { 2 }, false);
                            if (!this.ISFristSubmit)
                            {
                                this.SetReportPanel<GeneralCorporateSYZQYBDB_NBEntity>(this.gSYZQYBDB_YBQY, 1, this.rdgGeneralCorporateSYZQYBDBNB);
                            }
                            this.tiSYZQYBDB_YBQY.Visibility = System.Windows.Visibility.Visible;
                        }

                        //强制单元格只读

                        this.tiZCFZB_YBQY.IsSelected = true;
                        // Formulas run first, and the cell range is forced read-only only after
                        // that. The forced read-only applies whatever IsReadOnly was passed when
                        // the grid was generated.
                        this.rdgGeneralCorporateZCFZB.PerformFormula(formulaCellNames);
                        // Only the ZCFZB grid of this case gets a forced read-only range. The
                        // other three grids keep the read-only state they were generated with.
                        this.rdgGeneralCorporateZCFZB.SetCellIsReadOnly("3,33:4,33", true);
                        break;
                    case "ZL1001036":
                        // In the remaining cases every key is required and every grid is always
                        // attached, with no ISFristSubmit check. A missing key throws
                        // KeyNotFoundException. A value of the wrong grid type becomes null
                        // through "as", and Grid.SetRow in SetReportPanel then throws
                        // ArgumentNullException.
                        this.rdgBankLRB = reportDictionary["BankLRB"] as ReportDataGrid<BankLRBEntity>;
                        // All four grids in this case go to row 1 of their own panels. A null grid
                        // from the line above stops the case here, before its tab is shown.
                        this.SetReportPanel<BankLRBEntity>(this.gLRB_YHL, 1, this.rdgBankLRB);
                        // Each tab is made visible only after its grid has been attached and
                        // registered. A failure in SetReportPanel therefore leaves that tab and
                        // every tab after it hidden.
                        this.tiLRB_YHL.Visibility = System.Windows.Visibility.Visible;

                        this.rdgBankSYZQYBDB = reportDictionary["BankSYZQYBDB"] as ReportDataGrid<BankSYZQYBDBEntity>;
                        this.SetReportPanel<BankSYZQYBDBEntity>(this.gSYZQYBDB_YHL, 1, this.rdgBankSYZQYBDB);
                        // The tab field spelled tiSRZQYBDB_YHL is the one paired with
                        // gSYZQYBDB_YHL.
                        this.tiSRZQYBDB_YHL.Visibility = System.Windows.Visibility.Visible;

                        // The bank forms are taken in the order LRB, SYZQYBDB, XJLLB, ZCFZB, the
                        // same order ReportLoadingFromNull adds them. Only the last one, ZCFZB,
                        // gets formulas.
                        this.rdgBankXJLLB = reportDictionary["BankXJLLB"] as ReportDataGrid<BankXJLLBEntity>;
                        this.SetReportPanel<BankXJLLBEntity>(this.gXJLLB_YHL, 1, this.rdgBankXJLLB);
                        this.tiXJLLB_YHL.Visibility = System.Windows.Visibility.Visible;

                        this.rdgBankZCFZB = reportDictionary["BankZCFZB"] as ReportDataGrid<BankZCFZBEntity>;
                        this.SetReportPanel<BankZCFZBEntity>(this.gZCFZB_YHL, 1, this.rdgBankZCFZB);
                        this.tiZCFZB_YHL.Visibility = System.Windows.Visibility.Visible;


                        // Selecting the balance sheet tab here matches what SetSelectReport picks
                        // for the same code. Keep both lists in step when adding a company kind.
                        this.tiZCFZB_YHL.IsSelected = true;
                        // formulaCellNames is passed through unchanged. PerformFormula runs on
                        // ZCFZB only after all four grids are in their panels.
                        this.rdgBankZCFZB.PerformFormula(formulaCellNames);
                        break;
                    case "ZL1001038":
                        // The insurance case repeats the bank pattern with its own fields, panels
                        // and tabs. All four keys must be present, because they are indexed
                        // directly.
                        this.rdgInsuranceLRB = reportDictionary["InsuranceLRB"] as ReportDataGrid<InsuranceLRBEntity>;
                        this.SetReportPanel<InsuranceLRBEntity>(this.gLRB_BXL, 1, this.rdgInsuranceLRB);
                        this.tiLRB_BXL.Visibility = System.Windows.Visibility.Visible;

                        this.rdgInsuranceSYZQYBDB = reportDictionary["InsuranceSYZQYBDB"] as ReportDataGrid<InsuranceSYZQYBDBEntity>;
                        this.SetReportPanel<InsuranceSYZQYBDBEntity>(this.gSYZQYBDB_BXL, 1, this.rdgInsuranceSYZQYBDB);
                        this.tiSYZQYBDB_BXL.Visibility = System.Windows.Visibility.Visible;

                        this.rdgInsuranceXJLLB = reportDictionary["InsuranceXJLLB"] as ReportDataGrid<InsuranceXJLLBEntity>;
                        this.SetReportPanel<InsuranceXJLLBEntity>(this.gXJLLB_BXL, 1, this.rdgInsuranceXJLLB);
                        this.tiXJLLB_BXL.Visibility = System.Windows.Visibility.Visible;

                        this.rdgInsuranceZCFZB = reportDictionary["InsuranceZCFZB"] as ReportDataGrid<InsuranceZCFZBEntity>;
                        this.SetReportPanel<InsuranceZCFZBEntity>(this.gZCFZB_BXL, 1, this.rdgInsuranceZCFZB);
                        this.tiZCFZB_BXL.Visibility = System.Windows.Visibility.Visible;


                        // This selection matches SetSelectReport for ZL1001038.
                        this.tiZCFZB_BXL.IsSelected = true;
                        this.rdgInsuranceZCFZB.PerformFormula(formulaCellNames);
                        break;
                    case "ZL1001037":

                        // The security case follows the same four-form pattern as the bank and
                        // insurance cases, with the _ZQL panels and tabs.
                        this.rdgSecurityLRB = reportDictionary["SecurityLRB"] as ReportDataGrid<SecurityLRBEntity>;
                        this.SetReportPanel<SecurityLRBEntity>(this.gLRB_ZQL, 1, this.rdgSecurityLRB);
                        this.tiLRB_ZQL.Visibility = System.Windows.Visibility.Visible;

                        this.rdgSecuritySYZQYBDB = reportDictionary["SecuritySYZQYBDB"] as ReportDataGrid<SecuritySYZQYBDBEntity>;
                        this.SetReportPanel<SecuritySYZQYBDBEntity>(this.gSYZQYBDB_ZQL, 1, this.rdgSecuritySYZQYBDB);
                        this.tiSYZQYBDB_ZQL.Visibility = System.Windows.Visibility.Visible;

                        this.rdgSecurityXJLLB = reportDictionary["SecurityXJLLB"] as ReportDataGrid<SecurityXJLLBEntity>;
                        this.SetReportPanel<SecurityXJLLBEntity>(this.gXJLLB_ZQL, 1, this.rdgSecurityXJLLB);
                        this.tiXJLLB_ZQL.Visibility = System.Windows.Visibility.Visible;

                        this.rdgSecurityZCFZB = reportDictionary["SecurityZCFZB"] as ReportDataGrid<SecurityZCFZBEntity>;
                        this.SetReportPanel<SecurityZCFZBEntity>(this.gZCFZB_ZQL, 1, this.rdgSecurityZCFZB);
                        this.tiZCFZB_ZQL.Visibility = System.Windows.Visibility.Visible;


                        // This selection matches SetSelectReport for ZL1001037.
                        this.tiZCFZB_ZQL.IsSelected = true;
                        this.rdgSecurityZCFZB.PerformFormula(formulaCellNames);
                        break;
                    case "ZL1001039":
                        // The guarantee case has three forms, not four: LRJLRFPB, SYZQYZJBDB and
                        // ZCFZB, with no XJLLB grid. Its keys and entity types differ from the
                        // other cases.
                        this.rdgGuaranteeLRJLRFPB = reportDictionary["GuaranteeLRJLRFPB"] as ReportDataGrid<GuaranteeLRJLRFPBEntity>;
                        this.SetReportPanel<GuaranteeLRJLRFPBEntity>(this.gLRJLRFPB_DBL, 1, this.rdgGuaranteeLRJLRFPB);
                        this.tiLRJLRFPB_DBL.Visibility = System.Windows.Visibility.Visible;

                        this.rdgGuaranteeSYZQYZJBDB = reportDictionary["GuaranteeSYZQYZJBDB"] as ReportDataGrid<GuaranteeSYZQYZJBDBEntity>;
                        this.SetReportPanel<GuaranteeSYZQYZJBDBEntity>(this.gSYZQYZJBDB_DBL, 1, this.rdgGuaranteeSYZQYZJBDB);
                        this.tiSYZQYZJBDB_DBL.Visibility = System.Windows.Visibility.Visible;

                        this.rdgGuaranteeZCFZB = reportDictionary["GuaranteeZCFZB"] as ReportDataGrid<GuaranteeZCFZBEntity>;
                        this.SetReportPanel<GuaranteeZCFZBEntity>(this.gZCFZB_DBL, 1, this.rdgGuaranteeZCFZB);
                        this.tiZCFZB_DBL.Visibility = System.Windows.Visibility.Visible;

                        // This selection matches SetSelectReport for ZL1001039, and formulas again
                        // run on the ZCFZB grid.
                        this.tiZCFZB_DBL.IsSelected = true;
                        this.rdgGuaranteeZCFZB.PerformFormula(formulaCellNames);
                        break;
                    // For an unknown code no field, panel or tab is touched.
                    default:
                        break;
                }
                // The field takes the very instance passed in, so later code that reads dicReport
                // sees the same dictionary object the caller holds.
                this.dicReport = reportDictionary;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 设置默认选中报表
        /// </summary>
        private void SetSelectReport()
        {
            try
            {
                // Only IsSelected is set here. Visibility is not changed, so a tab hidden because
                // ReportShow did not show it stays hidden even when selected.
                switch (CWBBLB_DM)
                {
                    case "ZL1001003":
                        this.tiZCFZB_XQY.IsSelected = true;
                        break;
                    case "ZL1001001":
                        this.tiZCFZB_YBQY.IsSelected = true;
                        break;
                    case "ZL1001036":
                        this.tiZCFZB_YHL.IsSelected = true;
                        break;
                    case "ZL1001038":
                        this.tiZCFZB_BXL.IsSelected = true;
                        break;
                    case "ZL1001037":
                        this.tiZCFZB_ZQL.IsSelected = true;
                        break;
                    case "ZL1001039":
                        this.tiZCFZB_DBL.IsSelected = true;
                        break;
                    // An unrecognised code leaves the current tab selection as it is.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 设置报表
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Setting the Grid.Row attached property before the grid is added places it in
                // that row of panel. ReportShow passes 1 for every grid. Grid.SetRow throws
                // ArgumentNullException if reportDataGrid is null.
                Grid.SetRow(reportDataGrid, rowNumber);
                // This only adds to panel.Children. Nothing already in the panel is removed here.
                panel.Children.Add(reportDataGrid);
                // Both events go to this control's CellValueChange and DataBindingFinish methods.
                // Attaching the same grid instance twice would subscribe each handler twice.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(this.CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(this.DataBindingFinish);
                // FormTheInitialization is cleared only after both handlers are hooked.
                reportDataGrid.FormTheInitialization = false;
                // RegisterName throws ArgumentException if the name is already registered in the
                // scope. Unregistering first lets a newly built grid with the same Name replace
                // the one from an earlier load.
                if (this.FindName(reportDataGrid.Name) != null)
                {
                    this.UnregisterName(reportDataGrid.Name);
                }
                // After this call FindName(reportDataGrid.Name) on this control returns the grid.
                // That lookup is what lets the check above replace an earlier registration.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds a fresh, unattached grid for every form of the current CWBBLB_DM from the
        /// template contents (MBNR). It returns them keyed by form name for ReportShow. An unknown
        /// code returns an empty dictionary.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Any exception, including a missing dTemplate key, leaves this method through the
            // catch below. No dictionary is returned, and dLoadingReports has already been
            // cleared.
            try
            {
                // ReportHelper.dLoadingReports is shared through the class, so clearing it here
                // drops whatever an earlier load left in it before the new forms are generated.
                ReportHelper.dLoadingReports.Clear();
                // This local dictionary has the same name as the dicReport field but is a separate
                // object. The field is left alone here and is set only when ReportShow stores the
                // dictionary it is given.
                Dictionary<string, object> dicReport = new Dictionary<string, object>();
                // The cases must list the same codes as ReportShow. Every grid is built with the
                // same IsReadOnly value passed in by the caller.
                switch (CWBBLB_DM)
                {
                    case "ZL1001003":
                        // Each GenerateForm call reads its template by indexing dTemplate
                        // directly. If a key the current CWBBLB_DM case needs is absent, this
                        // throws KeyNotFoundException. The first argument and the dictionary key
                        // are the same string each time, and ReportShow looks the grids up by
                        // exactly these keys, so renaming one means renaming it in both methods.
                        ReportDataGrid<SmallEnterprisesZCFZBEntity> rdgSmallEnterprisesZCFZB = ReportHelper.GenerateForm<SmallEnterprisesZCFZBEntity>("SmallEnterprisesZCFZB", "SmallEnterprisesZCFZB", dTemplate["SmallEnterprisesZCFZB"].MBNR, IsReadOnly);
                        // Each case adds distinct keys to a dictionary created on this call, so
                        // Add never meets a duplicate here.
                        dicReport.Add("SmallEnterprisesZCFZB", rdgSmallEnterprisesZCFZB);
                        // IsUpdateReport only changes the second argument passed for the profit
                        // and cash-flow forms. Template and dictionary key stay the same, so
                        // ReportShow handles both branches alike.
                        if (this.IsUpdateReport)
                        {
                            // With IsUpdateReport true, the second argument is
                            // "SmallEnterprisesLRBYJBSBGZ" instead of "SmallEnterprisesLRBYB". The
                            // first argument, the template entry and the key stay the same as in
                            // the else branch.
                            ReportDataGrid<SmallEnterprisesLRBYBEntity> rdgSmallEnterprisesLRB_YB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYJBSBGZ", dTemplate["SmallEnterprisesLRBYB"].MBNR, IsReadOnly);
                            dicReport.Add("SmallEnterprisesLRBYB", rdgSmallEnterprisesLRB_YB);
                        }
                        else
                        {
                            ReportDataGrid<SmallEnterprisesLRBYBEntity> rdgSmallEnterprisesLRB_YB = ReportHelper.GenerateForm<SmallEnterprisesLRBYBEntity>("SmallEnterprisesLRBYB", "SmallEnterprisesLRBYB", dTemplate["SmallEnterprisesLRBYB"].MBNR, IsReadOnly);
                            dicReport.Add("SmallEnterprisesLRBYB", rdgSmallEnterprisesLRB_YB);
                        }
                        // The cash-flow form is chosen the same way, on the same flag, with
                        // "SmallEnterprisesXJLLBYJBSBGZ" as the second argument in the update
                        // branch.
                        if (this.IsUpdateReport)
                        {
                            ReportDataGrid<SmallEnterprisesXJLLBYBEntity> rdgSmallEnterprisesXJLLB_YB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYJBSBGZ", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, IsReadOnly);
                            dicReport.Add("SmallEnterprisesXJLLBYB", rdgSmallEnterprisesXJLLB_YB);

                        }
                        else
                        {
                            ReportDataGrid<SmallEnterprisesXJLLBYBEntity> rdgSmallEnterprisesXJLLB_YB = ReportHelper.GenerateForm<SmallEnterprisesXJLLBYBEntity>("SmallEnterprisesXJLLBYB", "SmallEnterprisesXJLLBYB", dTemplate["SmallEnterprisesXJLLBYB"].MBNR, IsReadOnly);
                            dicReport.Add("SmallEnterprisesXJLLBYB", rdgSmallEnterprisesXJLLB_YB);
                        }
                        break;
                    case "ZL1001001":
                        // The dictionary and template keys carry a _NEW suffix that the second
                        // argument does not, or spells differently ("GeneralCorporateLRBNEW").
                        // Each must be kept as written.
                        ReportDataGrid<GeneralCorporateZCFZBEntity> rdgGeneralCorporateZCFZB = ReportHelper.GenerateForm<GeneralCorporateZCFZBEntity>("GeneralCorporateZCFZB_NEW", "GeneralCorporateZCFZB", dTemplate["GeneralCorporateZCFZB_NEW"].MBNR, IsReadOnly);
                        // The grid goes in under the _NEW key, which ReportShow reads for
                        // ZL1001001.
                        dicReport.Add("GeneralCorporateZCFZB_NEW", rdgGeneralCorporateZCFZB);
                        ReportDataGrid<GeneralCorporateLRBEntity> rdgGeneralCorporateLRB = ReportHelper.GenerateForm<GeneralCorporateLRBEntity>("GeneralCorporateLRB_NEW", "GeneralCorporateLRBNEW", dTemplate["GeneralCorporateLRB_NEW"].MBNR, IsReadOnly);
                        dicReport.Add("GeneralCorporateLRB_NEW", rdgGeneralCorporateLRB);
                        // This form and the next one use plain keys with no _NEW suffix. Both the
                        // template lookup and the dictionary key must match ReportShow as written.
                        ReportDataGrid<GeneralCorporateXJLLBEntity> rdgGeneralCorporateXJLLB = ReportHelper.GenerateForm<GeneralCorporateXJLLBEntity>("GeneralCorporateXJLLB", "GeneralCorporateXJLLB", dTemplate["GeneralCorporateXJLLB"].MBNR, IsReadOnly);
                        // Row 38 of the cash-flow grid gets centred text in columns 1, 3 and 4,
                        // and a transparent background in 3 and 4. This is done before the grid is
                        // added to the dictionary, so it is in place before ReportShow attaches
                        // it.
                        rdgGeneralCorporateXJLLB.SetCellAlignment("1", "38", TextAlignment.Center);
                        // The cell coordinates are passed as strings, column first and row second,
                        // so "3","38" means column 3 of row 38.
                        rdgGeneralCorporateXJLLB.SetCellAlignment("3", "38", TextAlignment.Center);
                        rdgGeneralCorporateXJLLB.SetCellAlignment("4", "38", TextAlignment.Center);
                        rdgGeneralCorporateXJLLB.SetCellBackground("3", "38", Colors.Transparent);
                        rdgGeneralCorporateXJLLB.SetCellBackground("4", "38", Colors.Transparent);
                        dicReport.Add("GeneralCorporateXJLLB", rdgGeneralCorporateXJLLB);
                        // ReportShow hides column index 2 of this grid before attaching it. Its
                        // contents are still generated here in full.
                        ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity> rdgGeneralCorporateSYZQYBDBNB = ReportHelper.GenerateForm<GeneralCorporateSYZQYBDB_NBEntity>("GeneralCorporateSYZQYBDB_NB", "GeneralCorporateSYZQYBDB_NB", dTemplate["GeneralCorporateSYZQYBDB_NB"].MBNR, IsReadOnly);
                        dicReport.Add("GeneralCorporateSYZQYBDB_NB", rdgGeneralCorporateSYZQYBDBNB);
                        break;
                    case "ZL1001036":
                        // The four bank forms are added in the same order ReportShow reads them.
                        // Each of the four template keys must exist in dTemplate.
                        ReportDataGrid<BankLRBEntity> rdgBankLRB = ReportHelper.GenerateForm<BankLRBEntity>("BankLRB", "BankLRB", dTemplate["BankLRB"].MBNR, IsReadOnly);
                        dicReport.Add("BankLRB", rdgBankLRB);

                        ReportDataGrid<BankSYZQYBDBEntity> rdgBankSYZQYBDB = ReportHelper.GenerateForm<BankSYZQYBDBEntity>("BankSYZQYBDB", "BankSYZQYBDB", dTemplate["BankSYZQYBDB"].MBNR, IsReadOnly);
                        dicReport.Add("BankSYZQYBDB", rdgBankSYZQYBDB);

                        ReportDataGrid<BankXJLLBEntity> rdgBankXJLLB = ReportHelper.GenerateForm<BankXJLLBEntity>("BankXJLLB", "BankXJLLB", dTemplate["BankXJLLB"].MBNR, IsReadOnly);
                        dicReport.Add("BankXJLLB", rdgBankXJLLB);

                        ReportDataGrid<BankZCFZBEntity> rdgBankZCFZB = ReportHelper.GenerateForm<BankZCFZBEntity>("BankZCFZB", "BankZCFZB", dTemplate["BankZCFZB"].MBNR, IsReadOnly);
                        dicReport.Add("BankZCFZB", rdgBankZCFZB);
                        break;
                    case "ZL1001038":
                        // The insurance forms follow the bank pattern, with keys that match
                        // ReportShow's ZL1001038 case.
                        ReportDataGrid<InsuranceLRBEntity> rdgInsuranceLRB = ReportHelper.GenerateForm<InsuranceLRBEntity>("InsuranceLRB", "InsuranceLRB", dTemplate["InsuranceLRB"].MBNR, IsReadOnly);
                        dicReport.Add("InsuranceLRB", rdgInsuranceLRB);

                        ReportDataGrid<InsuranceSYZQYBDBEntity> rdgInsuranceSYZQYBDB = ReportHelper.GenerateForm<InsuranceSYZQYBDBEntity>("InsuranceSYZQYBDB", "InsuranceSYZQYBDB", dTemplate["InsuranceSYZQYBDB"].MBNR, IsReadOnly);
                        dicReport.Add("InsuranceSYZQYBDB", rdgInsuranceSYZQYBDB);

                        ReportDataGrid<InsuranceXJLLBEntity> rdgInsuranceXJLLB = ReportHelper.GenerateForm<InsuranceXJLLBEntity>("InsuranceXJLLB", "InsuranceXJLLB", dTemplate["InsuranceXJLLB"].MBNR, IsReadOnly);
                        dicReport.Add("InsuranceXJLLB", rdgInsuranceXJLLB);

                        ReportDataGrid<InsuranceZCFZBEntity> rdgInsuranceZCFZB = ReportHelper.GenerateForm<InsuranceZCFZBEntity>("InsuranceZCFZB", "InsuranceZCFZB", dTemplate["InsuranceZCFZB"].MBNR, IsReadOnly);
                        dicReport.Add("InsuranceZCFZB", rdgInsuranceZCFZB);
                        break;
                    case "ZL1001037":
                        // The security forms follow the same four-form pattern, keyed to match
                        // ReportShow's ZL1001037 case.
                        ReportDataGrid<SecurityLRBEntity> rdgSecurityLRB = ReportHelper.GenerateForm<SecurityLRBEntity>("SecurityLRB", "SecurityLRB", dTemplate["SecurityLRB"].MBNR, IsReadOnly);
                        dicReport.Add("SecurityLRB", rdgSecurityLRB);

                        ReportDataGrid<SecuritySYZQYBDBEntity> rdgSecuritySYZQYBDB = ReportHelper.GenerateForm<SecuritySYZQYBDBEntity>("SecuritySYZQYBDB", "SecuritySYZQYBDB", dTemplate["SecuritySYZQYBDB"].MBNR, IsReadOnly);
                        dicReport.Add("SecuritySYZQYBDB", rdgSecuritySYZQYBDB);

                        ReportDataGrid<SecurityXJLLBEntity> rdgSecurityXJLLB = ReportHelper.GenerateForm<SecurityXJLLBEntity>("SecurityXJLLB", "SecurityXJLLB", dTemplate["SecurityXJLLB"].MBNR, IsReadOnly);
                        dicReport.Add("SecurityXJLLB", rdgSecurityXJLLB);

                        ReportDataGrid<SecurityZCFZBEntity> rdgSecurityZCFZB = ReportHelper.GenerateForm<SecurityZCFZBEntity>("SecurityZCFZB", "SecurityZCFZB", dTemplate["SecurityZCFZB"].MBNR, IsReadOnly);
                        dicReport.Add("SecurityZCFZB", rdgSecurityZCFZB);
                        break;
                    case "ZL1001039":
                        // Only three guarantee forms are built here, which matches the three grids
                        // ReportShow attaches for ZL1001039.
                        ReportDataGrid<GuaranteeLRJLRFPBEntity> rdgGuaranteeLRJLRFPB = ReportHelper.GenerateForm<GuaranteeLRJLRFPBEntity>("GuaranteeLRJLRFPB", "GuaranteeLRJLRFPB", dTemplate["GuaranteeLRJLRFPB"].MBNR, IsReadOnly);
                        dicReport.Add("GuaranteeLRJLRFPB", rdgGuaranteeLRJLRFPB);
                        ReportDataGrid<GuaranteeSYZQYZJBDBEntity> rdgGuaranteeSYZQYZJBDB = ReportHelper.GenerateForm<GuaranteeSYZQYZJBDBEntity>("GuaranteeSYZQYZJBDB", "GuaranteeSYZQYZJBDB", dTemplate["GuaranteeSYZQYZJBDB"].MBNR, IsReadOnly);
                        dicReport.Add("GuaranteeSYZQYZJBDB", rdgGuaranteeSYZQYZJBDB);
                        ReportDataGrid<GuaranteeZCFZBEntity> rdgGuaranteeZCFZB = ReportHelper.GenerateForm<GuaranteeZCFZBEntity>("GuaranteeZCFZB", "GuaranteeZCFZB", dTemplate["GuaranteeZCFZB"].MBNR, IsReadOnly);
                        dicReport.Add("GuaranteeZCFZB", rdgGuaranteeZCFZB);
                        break;
                    // An unknown code returns the fresh, empty dictionary, after dLoadingReports
                    // has still been cleared.
                    default:
                        break;
                }
                // The returned grids are unattached, have no handlers and are not registered by
                // name; ReportShow's call to SetReportPanel does all three.
                return dicReport;
            }
            catch (Exception e)
            {

                // The exception is rethrown to the caller, so a failed build never returns a
                // partial dictionary.
                throw e;
            }
        }
        #endregion
    }
}
