/*
 * Shows this window's VAT report grids in its tabs and builds a print preview from the same grids.
 * ReportShow takes each ReportDataGrid from the dictionary it is given and keeps it in a typed
 * field. It makes the matching tab visible and passes the grid to SetReportPanel, which puts it in
 * a row of that tab's Grid panel. PrintLoading later checks those fields, and each non-null one
 * adds its tables to a print dictionary through a Fill method, so a table is printed only if
 * ReportShow stored its grid first. The filing date picks the layouts for attached tables one and
 * three, and the result opens in a modal ReportPrintWindow.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    public partial class VATYGZWindow : BaseWindow
    {
        /// <summary>
        /// 显示 ReportFormLoading 生成的表格：主表总在第一页签，其余表格只在字典中有对应键时显示其页签并放入其面板
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            // Every block below follows one pattern; a value stored under a key but holding
            // another grid type becomes null through the as cast.
            try
            {
                // The main table is read with the indexer, not after a ContainsKey check, so the
                // dictionary must hold VATScheduleMaster_201604; without it a KeyNotFoundException
                // ends the method before any attached table is shown.
                this.mdgVATScheduleMaster = reportDictionary["VATScheduleMaster_201604"] as ReportDataGrid<VATScheduleMasterEntity>;
                // The main grid goes into row 1 of its panel, the same row used by each attached
                // table that fills a tab on its own.
                this.SetReportPanel<VATScheduleMasterEntity>(this.gVATScheduleMaster, 1, this.mdgVATScheduleMaster);
                // Selects the first tab, so the window opens on the main table whichever attached
                // tabs become visible below.
                this.tbale.SelectedIndex = 0;
                // When a key is missing, its tab's visibility and its grid field are left
                // untouched, and PrintLoading skips the table while that field is null.
                if (reportDictionary.ContainsKey("VATSchedule1_201604"))
                { this.tiAttachedTable1.Visibility = Visibility.Visible; this.mdgVATSchedule1 = reportDictionary["VATSchedule1_201604"] as ReportDataGrid<VATSchedule1Entity>; this.SetReportPanel<VATSchedule1Entity>(this.gAttachedTable1, 1, this.mdgVATSchedule1); }
                // Attached table two is split over four keys that share one tab and one panel, in
                // rows 1 to 4; any one key makes the tab visible, and a missing key leaves its row
                // empty.
                if (reportDictionary.ContainsKey("VATSchedule2_MX1_201604"))
                { this.tiAttachedTable2.Visibility = Visibility.Visible; this.mdgVATSchedule2_MX1 = reportDictionary["VATSchedule2_MX1_201604"] as ReportDataGrid<VATSchedule2_MX1Entity>; this.SetReportPanel<VATSchedule2_MX1Entity>(this.gAttachedTable2, 1, this.mdgVATSchedule2_MX1); }
                // Row 2 of the attached table two panel; setting Visible again after MX1 already
                // did so changes nothing.
                if (reportDictionary.ContainsKey("VATSchedule2_MX2_201604"))
                { this.tiAttachedTable2.Visibility = Visibility.Visible; this.mdgVATSchedule2_MX2 = reportDictionary["VATSchedule2_MX2_201604"] as ReportDataGrid<VATSchedule2_MX2Entity>; this.SetReportPanel<VATSchedule2_MX2Entity>(this.gAttachedTable2, 2, this.mdgVATSchedule2_MX2); }
                if (reportDictionary.ContainsKey("VATSchedule2_MX3_201604"))
                { this.tiAttachedTable2.Visibility = Visibility.Visible; this.mdgVATSchedule2_MX3 = reportDictionary["VATSchedule2_MX3_201604"] as ReportDataGrid<VATSchedule2_MX3Entity>; this.SetReportPanel<VATSchedule2_MX3Entity>(this.gAttachedTable2, 3, this.mdgVATSchedule2_MX3); }
                if (reportDictionary.ContainsKey("VATSchedule2_MX4_201604"))
                { this.tiAttachedTable2.Visibility = Visibility.Visible; this.mdgVATSchedule2_MX4 = reportDictionary["VATSchedule2_MX4_201604"] as ReportDataGrid<VATSchedule2_MX4Entity>; this.SetReportPanel<VATSchedule2_MX4Entity>(this.gAttachedTable2, 4, this.mdgVATSchedule2_MX4); }
                // Attached tables three and four each fill a tab of their own, in row 1.
                if (reportDictionary.ContainsKey("VATSchedule3_201604"))
                { this.tiAttachedTable3.Visibility = Visibility.Visible; this.mdgVATSchedule3 = reportDictionary["VATSchedule3_201604"] as ReportDataGrid<VATSchedule3Entity>; this.SetReportPanel<VATSchedule3Entity>(this.gAttachedTable3, 1, this.mdgVATSchedule3); }
                if (reportDictionary.ContainsKey("VATSchedule4_201604"))
                { this.tiAttachedTable4.Visibility = Visibility.Visible; this.mdgVATSchedule4 = reportDictionary["VATSchedule4_201604"] as ReportDataGrid<VATSchedule4Entity>; this.SetReportPanel<VATSchedule4Entity>(this.gAttachedTable4, 1, this.mdgVATSchedule4); }
                // The grid stored here in mdgVATFB5 is printed by FillAttachedTable5 in
                // PrintLoading.
                if (reportDictionary.ContainsKey("VATFB5"))
                { this.tiAttachedTable5.Visibility = Visibility.Visible; this.mdgVATFB5 = reportDictionary["VATFB5"] as ReportDataGrid<VATFB5Entity>; this.SetReportPanel<VATFB5Entity>(this.gAttachedTable5, 1, this.mdgVATFB5); }
                if (reportDictionary.ContainsKey("VATFixedAssets"))
                { this.tiVATFixedAssets.Visibility = Visibility.Visible; this.mdgVATFixedAssets = reportDictionary["VATFixedAssets"] as ReportDataGrid<VATFixedAssetsEntity>; this.SetReportPanel<VATFixedAssetsEntity>(this.gVATFixedAssets, 1, this.mdgVATFixedAssets); }
                // The three taxable-deduction keys share tiVATTaxableDeduction and its panel, in
                // rows 1, 2 and 3; PrintLoading checks only the MX1 field for this group.
                if (reportDictionary.ContainsKey("VATTaxableDeduction_MX1"))
                { this.tiVATTaxableDeduction.Visibility = Visibility.Visible; this.mdgVATTaxableDeduction_MX1 = reportDictionary["VATTaxableDeduction_MX1"] as ReportDataGrid<VATTaxableDeduction_MX1Entity>; this.SetReportPanel<VATTaxableDeduction_MX1Entity>(this.gVATTaxableDeduction, 1, this.mdgVATTaxableDeduction_MX1); }
                if (reportDictionary.ContainsKey("VATTaxableDeduction_MX2"))
                { this.tiVATTaxableDeduction.Visibility = Visibility.Visible; this.mdgVATTaxableDeduction_MX2 = reportDictionary["VATTaxableDeduction_MX2"] as ReportDataGrid<VATTaxableDeduction_MX2Entity>; this.SetReportPanel<VATTaxableDeduction_MX2Entity>(this.gVATTaxableDeduction, 2, this.mdgVATTaxableDeduction_MX2); }
                if (reportDictionary.ContainsKey("VATTaxableDeduction_MX3"))
                { this.tiVATTaxableDeduction.Visibility = Visibility.Visible; this.mdgVATTaxableDeduction_MX3 = reportDictionary["VATTaxableDeduction_MX3"] as ReportDataGrid<VATTaxableDeduction_MX3Entity>; this.SetReportPanel<VATTaxableDeduction_MX3Entity>(this.gVATTaxableDeduction, 3, this.mdgVATTaxableDeduction_MX3); }
                if (reportDictionary.ContainsKey("VATTransportInvoiceDeduction"))
                { this.tiVATTransportInvoiceDeduction.Visibility = Visibility.Visible; this.mdgVATTransportInvoiceDeduction = reportDictionary["VATTransportInvoiceDeduction"] as ReportDataGrid<VATTransportInvoiceDeductionEntity>; this.SetReportPanel<VATTransportInvoiceDeductionEntity>(this.gVATTransportInvoiceDeduction, 1, this.mdgVATTransportInvoiceDeduction); }
                if (reportDictionary.ContainsKey("VATTheCustomsDutyOn"))
                { this.tiVATTheCustomsDutyOn.Visibility = Visibility.Visible; this.mdgVATTheCustomsDutyOn = reportDictionary["VATTheCustomsDutyOn"] as ReportDataGrid<VATTheCustomsDutyOnEntity>; this.SetReportPanel<VATTheCustomsDutyOnEntity>(this.gVATTheCustomsDutyOn, 1, this.mdgVATTheCustomsDutyOn); }
                if (reportDictionary.ContainsKey("VATRefinedOilSalesToSave"))
                { this.tiVATRefinedOilSalesToSave.Visibility = Visibility.Visible; this.mdgVATRefinedOilSalesToSave = reportDictionary["VATRefinedOilSalesToSave"] as ReportDataGrid<VATRefinedOilSalesToSaveEntity>; this.SetReportPanel<VATRefinedOilSalesToSaveEntity>(this.gVATRefinedOilSalesToSave, 1, this.mdgVATRefinedOilSalesToSave); }
                if (reportDictionary.ContainsKey("VATProductSalesStatistics"))
                { this.tiVATProductSalesStatistics.Visibility = Visibility.Visible; this.mdgVATProductSalesStatistics = reportDictionary["VATProductSalesStatistics"] as ReportDataGrid<VATProductSalesStatisticsEntity>; this.SetReportPanel<VATProductSalesStatisticsEntity>(this.gVATProductSalesStatistics, 1, this.mdgVATProductSalesStatistics); }
                // The three VATJSMSSBB keys share tiVATDerateItem and gdVATDerateItem, in rows 1
                // to 3.
                if (reportDictionary.ContainsKey("VATJSMSSBB_MX1"))
                { this.tiVATDerateItem.Visibility = Visibility.Visible; this.mdgVATJSMSSBB_MX1 = reportDictionary["VATJSMSSBB_MX1"] as ReportDataGrid<VATJSMSSBB_MX1Entity>; this.SetReportPanel<VATJSMSSBB_MX1Entity>(this.gdVATDerateItem, 1, this.mdgVATJSMSSBB_MX1); }
                if (reportDictionary.ContainsKey("VATJSMSSBB_MX2"))
                { this.tiVATDerateItem.Visibility = Visibility.Visible; this.mdgVATJSMSSBB_MX2 = reportDictionary["VATJSMSSBB_MX2"] as ReportDataGrid<VATJSMSSBB_MX2Entity>; this.SetReportPanel<VATJSMSSBB_MX2Entity>(this.gdVATDerateItem, 2, this.mdgVATJSMSSBB_MX2); }
                // The third key carries the _201604 suffix and is stored in mdgVATJSMSSBB_MX3_MB
                // with the MX3_MB entity type, unlike the first two.
                if (reportDictionary.ContainsKey("VATJSMSSBB_MX3_201604"))
                { this.tiVATDerateItem.Visibility = Visibility.Visible; this.mdgVATJSMSSBB_MX3_MB = reportDictionary["VATJSMSSBB_MX3_201604"] as ReportDataGrid<VATJSMSSBB_MX3_MBEntity>; this.SetReportPanel<VATJSMSSBB_MX3_MBEntity>(this.gdVATDerateItem, 3, this.mdgVATJSMSSBB_MX3_MB); }
                // The two DXQYFZJG grids share one panel but go into rows 4 and 6 rather than 1
                // and 2.
                if (reportDictionary.ContainsKey("VATDXQYFZJG_MX1"))
                { this.tiVATDXQYFZJGHZNSXX.Visibility = Visibility.Visible; this.mdgVATDXQYFZJG_MX1 = reportDictionary["VATDXQYFZJG_MX1"] as ReportDataGrid<VATDXQYFZJG_MX1Entity>; this.SetReportPanel<VATDXQYFZJG_MX1Entity>(this.gVATDXQYFZJGHZNSXX, 4, this.mdgVATDXQYFZJG_MX1); }
                if (reportDictionary.ContainsKey("VATDXQYFZJG_MX2"))
                { this.tiVATDXQYFZJGHZNSXX.Visibility = Visibility.Visible; this.mdgVATDXQYFZJG_MX2 = reportDictionary["VATDXQYFZJG_MX2"] as ReportDataGrid<VATDXQYFZJG_MX2Entity>; this.SetReportPanel<VATDXQYFZJG_MX2Entity>(this.gVATDXQYFZJGHZNSXX, 6, this.mdgVATDXQYFZJG_MX2); }
                // The HZNSQY grid goes into row 3 of its panel, not row 1.
                if (reportDictionary.ContainsKey("VATHZNSQY_FZJGXX"))
                { this.tiVATHZNSQYFPB.Visibility = Visibility.Visible; this.mdgVATHZNSQY_FZJGXX = reportDictionary["VATHZNSQY_FZJGXX"] as ReportDataGrid<VATHZNSQY_FZJGXXEntity>; this.SetReportPanel<VATHZNSQY_FZJGXXEntity>(this.gVATHZNSQYFPB, 3, this.mdgVATHZNSQY_FZJGXX); }
                if (reportDictionary.ContainsKey("VATTLJSJJNSSBB"))
                { this.tiVATTLJSJJNSSBB.Visibility = Visibility.Visible; this.mdgVATTLJSJJNSSBB = reportDictionary["VATTLJSJJNSSBB"] as ReportDataGrid<VATTLJSJJNSSBBEntity>; this.SetReportPanel<VATTLJSJJNSSBBEntity>(this.gVATTLJSJJNSSBB, 1, this.mdgVATTLJSJJNSSBB); }
                if (reportDictionary.ContainsKey("VATBQDKJXSEJGMXB"))
                { this.tiVATBQDKJXSEJGMXB.Visibility = Visibility.Visible; this.mdgVATBQDKJXSEJGMXB = reportDictionary["VATBQDKJXSEJGMXB"] as ReportDataGrid<VATBQDKJXSEJGMXBEntity>; this.SetReportPanel<VATBQDKJXSEJGMXBEntity>(this.gVATBQDKJXSEJGMXB, 1, this.mdgVATBQDKJXSEJGMXB); }
                if (reportDictionary.ContainsKey("VATYGZSFFXCSMXB"))
                { this.tiVATYGZSFFXCSMXB.Visibility = Visibility.Visible; this.mdgVATYGZSFFXCSMXB = reportDictionary["VATYGZSFFXCSMXB"] as ReportDataGrid<VATYGZSFFXCSMXBEntity>; this.SetReportPanel<VATYGZSFFXCSMXBEntity>(this.gVATYGZSFFXCSMXB, 1, this.mdgVATYGZSFFXCSMXB); }
                // The DLQY, YZQY, HKQY, TLQY and HZTYCDD keys each share one tab and panel per
                // group, with MX1 in row 1, MX2 in row 2 and, for DLQY only, MX3 in row 3.
                if (reportDictionary.ContainsKey("VATDLQY_CDD_MX1"))
                { this.tiVATDLQYZZSXXSEHJXSECDD.Visibility = Visibility.Visible; this.mdgVATDLQY_CDD_MX1 = reportDictionary["VATDLQY_CDD_MX1"] as ReportDataGrid<VATDLQY_CDD_MX1Entity>; this.SetReportPanel<VATDLQY_CDD_MX1Entity>(this.gdVATDLQYZZSXXSEHJXSECDD, 1, this.mdgVATDLQY_CDD_MX1); }
                if (reportDictionary.ContainsKey("VATDLQY_CDD_MX2"))
                { this.tiVATDLQYZZSXXSEHJXSECDD.Visibility = Visibility.Visible; this.mdgVATDLQY_CDD_MX2 = reportDictionary["VATDLQY_CDD_MX2"] as ReportDataGrid<VATDLQY_CDD_MX2Entity>; this.SetReportPanel<VATDLQY_CDD_MX2Entity>(this.gdVATDLQYZZSXXSEHJXSECDD, 2, this.mdgVATDLQY_CDD_MX2); }
                if (reportDictionary.ContainsKey("VATDLQY_CDD_MX3"))
                { this.tiVATDLQYZZSXXSEHJXSECDD.Visibility = Visibility.Visible; this.mdgVATDLQY_CDD_MX3 = reportDictionary["VATDLQY_CDD_MX3"] as ReportDataGrid<VATDLQY_CDD_MX3Entity>; this.SetReportPanel<VATDLQY_CDD_MX3Entity>(this.gdVATDLQYZZSXXSEHJXSECDD, 3, this.mdgVATDLQY_CDD_MX3); }
                if (reportDictionary.ContainsKey("VATYZQY_XXCDD_MX1"))
                { this.tiVATYZQYFZJGZZSHZNSXXCDD.Visibility = Visibility.Visible; this.mdgVATYZQY_XXCDD_MX1 = reportDictionary["VATYZQY_XXCDD_MX1"] as ReportDataGrid<VATYZQY_XXCDD_MX1Entity>; this.SetReportPanel<VATYZQY_XXCDD_MX1Entity>(this.gdVATYZQYFZJGZZSHZNSXXCDD, 1, this.mdgVATYZQY_XXCDD_MX1); }
                if (reportDictionary.ContainsKey("VATYZQY_XXCDD_MX2"))
                { this.tiVATYZQYFZJGZZSHZNSXXCDD.Visibility = Visibility.Visible; this.mdgVATYZQY_XXCDD_MX2 = reportDictionary["VATYZQY_XXCDD_MX2"] as ReportDataGrid<VATYZQY_XXCDD_MX2Entity>; this.SetReportPanel<VATYZQY_XXCDD_MX2Entity>(this.gdVATYZQYFZJGZZSHZNSXXCDD, 2, this.mdgVATYZQY_XXCDD_MX2); }
                if (reportDictionary.ContainsKey("VATHKQY_XXCDD_MX1"))
                { this.tiVATHKYSQYFZJGCDD.Visibility = Visibility.Visible; this.mdgVATHKQY_XXCDD_MX1 = reportDictionary["VATHKQY_XXCDD_MX1"] as ReportDataGrid<VATHKQY_XXCDD_MX1Entity>; this.SetReportPanel<VATHKQY_XXCDD_MX1Entity>(this.gdVATHKYSQYFZJGCDD, 1, this.mdgVATHKQY_XXCDD_MX1); }
                if (reportDictionary.ContainsKey("VATHKQY_XXCDD_MX2"))
                { this.tiVATHKYSQYFZJGCDD.Visibility = Visibility.Visible; this.mdgVATHKQY_XXCDD_MX2 = reportDictionary["VATHKQY_XXCDD_MX2"] as ReportDataGrid<VATHKQY_XXCDD_MX2Entity>; this.SetReportPanel<VATHKQY_XXCDD_MX2Entity>(this.gdVATHKYSQYFZJGCDD, 2, this.mdgVATHKQY_XXCDD_MX2); }
                if (reportDictionary.ContainsKey("VATTLQY_XXCDD_MX1"))
                { this.tiVATTLYSQYFZJGZZSHZNXXCDD.Visibility = Visibility.Visible; this.mdgVATTLQY_XXCDD_MX1 = reportDictionary["VATTLQY_XXCDD_MX1"] as ReportDataGrid<VATTLQY_XXCDD_MX1Entity>; this.SetReportPanel<VATTLQY_XXCDD_MX1Entity>(this.gdVATTLYSQYFZJGZZSHZNXXCDD, 1, this.mdgVATTLQY_XXCDD_MX1); }
                if (reportDictionary.ContainsKey("VATTLQY_XXCDD_MX2"))
                { this.tiVATTLYSQYFZJGZZSHZNXXCDD.Visibility = Visibility.Visible; this.mdgVATTLQY_XXCDD_MX2 = reportDictionary["VATTLQY_XXCDD_MX2"] as ReportDataGrid<VATTLQY_XXCDD_MX2Entity>; this.SetReportPanel<VATTLQY_XXCDD_MX2Entity>(this.gdVATTLYSQYFZJGZZSHZNXXCDD, 2, this.mdgVATTLQY_XXCDD_MX2); }
                if (reportDictionary.ContainsKey("VATHZTYCDD_MX1"))
                { this.tiVATHZNQYTYCDD.Visibility = Visibility.Visible; this.mdgVATHZTYCDD_MX1 = reportDictionary["VATHZTYCDD_MX1"] as ReportDataGrid<VATHZTYCDD_MX1Entity>; this.SetReportPanel<VATHZTYCDD_MX1Entity>(this.gdVATHZNQYTYCDD, 1, this.mdgVATHZTYCDD_MX1); }
                if (reportDictionary.ContainsKey("VATHZTYCDD_MX2"))
                { this.tiVATHZNQYTYCDD.Visibility = Visibility.Visible; this.mdgVATHZTYCDD_MX2 = reportDictionary["VATHZTYCDD_MX2"] as ReportDataGrid<VATHZTYCDD_MX2Entity>; this.SetReportPanel<VATHZTYCDD_MX2Entity>(this.gdVATHZNQYTYCDD, 2, this.mdgVATHZTYCDD_MX2); }
                // The five NCPFB grids are kept in the rdgYBNSR_ fields, each with its own tab and
                // all in row 1; PrintLoading prints them through Fill methods numbered one lower.
                if (reportDictionary.ContainsKey("M_SB_YBNSR_ZZS_NCPFB1"))
                { this.tiVATNCPFB1Item.Visibility = Visibility.Visible; this.rdgYBNSR_NCPFB1 = reportDictionary["M_SB_YBNSR_ZZS_NCPFB1"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB1Entity>; this.SetReportPanel<M_SB_YBNSR_ZZS_NCPFB1Entity>(this.gdVATNCPFB1Item, 1, this.rdgYBNSR_NCPFB1); }
                if (reportDictionary.ContainsKey("M_SB_YBNSR_ZZS_NCPFB2"))
                { this.tiVATNCPFB2Item.Visibility = Visibility.Visible; this.rdgYBNSR_NCPFB2 = reportDictionary["M_SB_YBNSR_ZZS_NCPFB2"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB2Entity>; this.SetReportPanel<M_SB_YBNSR_ZZS_NCPFB2Entity>(this.gdVATNCPFB2Item, 1, this.rdgYBNSR_NCPFB2); }
                if (reportDictionary.ContainsKey("M_SB_YBNSR_ZZS_NCPFB3"))
                { this.tiVATNCPFB3Item.Visibility = Visibility.Visible; this.rdgYBNSR_NCPFB3 = reportDictionary["M_SB_YBNSR_ZZS_NCPFB3"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB3Entity>; this.SetReportPanel<M_SB_YBNSR_ZZS_NCPFB3Entity>(this.gdVATNCPFB3Item, 1, this.rdgYBNSR_NCPFB3); }
                if (reportDictionary.ContainsKey("M_SB_YBNSR_ZZS_NCPFB4"))
                { this.tiVATNCPFB4Item.Visibility = Visibility.Visible; this.rdgYBNSR_NCPFB4 = reportDictionary["M_SB_YBNSR_ZZS_NCPFB4"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB4Entity>; this.SetReportPanel<M_SB_YBNSR_ZZS_NCPFB4Entity>(this.gdVATNCPFB4Item, 1, this.rdgYBNSR_NCPFB4); }
                if (reportDictionary.ContainsKey("M_SB_YBNSR_ZZS_NCPFB5"))
                { this.tiVATNCPFB5Item.Visibility = Visibility.Visible; this.rdgYBNSR_NCPFB5 = reportDictionary["M_SB_YBNSR_ZZS_NCPFB5"] as ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB5Entity>; this.SetReportPanel<M_SB_YBNSR_ZZS_NCPFB5Entity>(this.gdVATNCPFB5Item, 1, this.rdgYBNSR_NCPFB5); }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller without undoing anything, so tabs made visible and grids
                // added before the failure stay in the window.
                throw ex;
            }
        }

        /// <summary>
        /// 打印预览：主表及 ReportShow 显示了的各表；附表一、附表三按填表日期选与显示时相同的版式
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // TableHeader and ISDTSB must both be in dicReportData; a missing key throws, and
                // a TableHeader value of another type leaves tableHeader null, so reading SBRQ
                // then throws a NullReferenceException.
                UC_TableHeaderEntity tableHeader = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                string ISDTSB = dicReportData["ISDTSB"] as string;
                // The filing date SBRQ is what picks the print layouts below.
                DateTime tbrq = Convert.ToDateTime(tableHeader.SBRQ);
                // True from 1 June 2018 on, and also in May of 2018 or a later year when ISDTSB is
                // anything but 网络申报. For 15 May 2018 filed as 网络申报 both parts are false; the same
                // date filed any other way makes the second part true.
                bool is201805 = tbrq >= new DateTime(2018, 6, 1) || (tbrq.Month == 5 && ISDTSB != "网络申报" && tbrq.Year >= 2018);
                // The same rule a year earlier, with July: true from 1 August 2017 on, or in July
                // of 2017 or later when ISDTSB is not 网络申报. Any date that makes is201805 true also
                // makes this true.
                bool is201707 = tbrq >= new DateTime(2017, 8, 1) || (tbrq.Month == 7 && ISDTSB != "网络申报" && tbrq.Year >= 2017);
                // Each Fill method takes the dictionary and returns one, and the result is
                // reassigned, so the chain always goes on with what the previous call returned.
                Dictionary<string, PrintPreviewEntity> dictionary = new Dictionary<string, PrintPreviewEntity>();
                // The main table is always filled first, with no null check on
                // mdgVATScheduleMaster.
                dictionary = this.FillReportVAT_ZB(dictionary);
                if (this.mdgVATSchedule1 != null)
                {
                    // is201805 must be tested first because it implies is201707. A filing date of
                    // 10 September 2017 gives is201805 false and is201707 true, so the 2017 layout
                    // is used; 10 July 2018 gives the 2018 layout.
                    dictionary = is201805 ? this.FillReportVAT_1_2018(dictionary) : is201707 ? this.FillReportVAT_1_2017(dictionary) : this.FillReportVAT_1_2016(dictionary);
                }
                // Only MX1 is checked for attached table two; if ReportShow stored MX2 to MX4 but
                // not MX1, FillReportVAT_2 is not called.
                if (this.mdgVATSchedule2_MX1 != null) dictionary = this.FillReportVAT_2(dictionary);
                // Attached table three has only two layouts, chosen by is201805 alone.
                if (this.mdgVATSchedule3 != null) dictionary = is201805 ? this.FillReportVAT_3_2018(dictionary) : this.FillReportVAT_3(dictionary);
                if (this.mdgVATSchedule4 != null) dictionary = this.FillReportVAT_4(dictionary);
                if (this.mdgVATFB5 != null) dictionary = this.FillAttachedTable5(dictionary);
                if (this.mdgVATFixedAssets != null) dictionary = this.FillFixedAssetsInputTaxReport(dictionary);
                // Where grids share a tab, only the MX1 field decides whether the group's Fill
                // method runs; the same holds for the JSMSSBB, DXQYFZJG, DLQY, YZQY, HKQY, TLQY
                // and HZTYCDD groups below.
                if (this.mdgVATTaxableDeduction_MX1 != null) dictionary = this.FillReportZzsynsedjqd(dictionary);
                if (this.mdgVATTransportInvoiceDeduction != null) dictionary = this.FillVatTransportInvoiceReport(dictionary);
                if (this.mdgVATTheCustomsDutyOn != null) dictionary = this.FillReportHgwspzdkqd(dictionary);
                if (this.mdgVATRefinedOilSalesToSave != null) dictionary = this.FillRefinedOilStockDetailReport(dictionary);
                if (this.mdgVATProductSalesStatistics != null) dictionary = this.FillReportBfcpxstjb(dictionary);
                if (this.mdgVATJSMSSBB_MX1 != null) dictionary = this.FillReportZZSJMSSBMXB(dictionary);
                if (this.mdgVATDXQYFZJG_MX1 != null) dictionary = this.FillReportDxqifzjgzzshznsxxcdd(dictionary);
                if (this.mdgVATHZNSQY_FZJGXX != null) dictionary = this.FillReportHznsqyzzsfpb(dictionary);
                if (this.mdgVATTLJSJJNSSBB != null) dictionary = this.FillVATTLJSJJNSSBB(dictionary);
                if (this.mdgVATBQDKJXSEJGMXB != null) dictionary = this.FillCurrentPeriodInputTaxDetailReport(dictionary);
                if (this.mdgVATYGZSFFXCSMXB != null) dictionary = this.FillTaxBurdenAnalysisDetailReport(dictionary);
                if (this.mdgVATDLQY_CDD_MX1 != null) dictionary = this.FillVATDLQYZZSXXSEHJXSECDD(dictionary);
                if (this.mdgVATYZQY_XXCDD_MX1 != null) dictionary = this.FillVATYZQYFZJGZZSHZNSXXCDD(dictionary);
                if (this.mdgVATHKQY_XXCDD_MX1 != null) dictionary = this.FillVATHKYSQYFZJGCDD(dictionary);
                if (this.mdgVATTLQY_XXCDD_MX1 != null) dictionary = this.FillVATTLYSQYFZJGZZSHZNXXCDD(dictionary);
                if (this.mdgVATHZTYCDD_MX1 != null) dictionary = this.FillVATHZNQYTYCDD(dictionary);
                // The grids and Fill methods are numbered one apart: rdgYBNSR_NCPFB1 goes to
                // FillReportNCPZB, NCPFB2 to FillReportNCPFB1, and so on up to NCPFB5 and
                // FillReportNCPFB4.
                if (this.rdgYBNSR_NCPFB1 != null) dictionary = this.FillReportNCPZB(dictionary);
                if (this.rdgYBNSR_NCPFB2 != null) dictionary = this.FillReportNCPFB1(dictionary);
                if (this.rdgYBNSR_NCPFB3 != null) dictionary = this.FillReportNCPFB2(dictionary);
                if (this.rdgYBNSR_NCPFB4 != null) dictionary = this.FillReportNCPFB3(dictionary);
                if (this.rdgYBNSR_NCPFB5 != null) dictionary = this.FillReportNCPFB4(dictionary);
                // Runs after every table has been added, passing the status string 已申报 together
                // with the whole dictionary.
                dictionary = Common.PrintAddSBZT(dictionary, "已申报");
                // ShowDialog blocks until the preview window is closed.
                ReportPrintWindow reportPrintWindow = new ReportPrintWindow(dictionary, this.dReportStream);
                reportPrintWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any failure, including a filing date that Convert.ToDateTime cannot convert,
                // reaches the caller, and no preview opens.
                throw ex;
            }
        }

        /// <summary>
        /// 把表格放入面板的指定行
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            // Grid.Row is set before the grid joins the panel; a row number beyond the panel's
            // RowDefinitions puts the grid in the last defined row.
            Grid.SetRow(reportDataGrid, rowNumber);
            // A WPF element can have only one logical parent, so passing a grid that already sits
            // in a panel throws here.
            panel.Children.Add(reportDataGrid);
        }
    }
}
