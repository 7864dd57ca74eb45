/*
 * Builds the complete set of grid controls for a VAT return and returns them in a dictionary keyed
 * by report name. Each grid comes from ReportHelper.GenerateForm, using a template string looked
 * up in dTemplate and the shared IsReadOnly flag. Some grids are then adjusted: header cells are
 * merged, a font size is set, header rows are filled from App.SelectedQYXX, or the template rows
 * are emptied. The shared ReportHelper.dLoadingReports collection is cleared before any grid is
 * generated. Every template key used here must exist in dTemplate, or the lookup throws before the
 * grid is built.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// Interaction logic for VAT_Report_General_Taxpayer.xaml
    /// </summary>
    public partial class VATReportForGeneralTaxpayer : UserControl
    {

        /// <summary>
        /// 正常加载界面
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Any exception inside, such as a missing dTemplate key or a duplicate Add key, leaves
            // the method through the catch below, so a caller never receives a partly filled
            // dictionary.
            try
            {
                //清理出历史信息
                ReportHelper.dLoadingReports.Clear();

                // The result keys are what callers use to find each grid, and they do not always
                // match the dTemplate keys. For example, the template "VATSchedule1_20141001" is
                // stored under "VATSchedule1". Dictionary.Add throws on a repeated key, so each
                // key added below must be unique.
                Dictionary<string, object> dAllReports = new Dictionary<string, object>();

                //增值税纳税申报表（一般纳税人适用）

                //增值税纳税申报表 FYX01       
                ReportDataGrid<VATScheduleMasterEntity> ucFYX01 = ReportHelper.GenerateForm<VATScheduleMasterEntity>("VATScheduleMaster", "VATScheduleMaster",
                    dTemplate["VATScheduleMaster"].MBNR, IsReadOnly);
                // The two points span columns 1 to 2 and rows 0 to 1, so the merged header region
                // covers a 2 by 2 block of cells.
                ucFYX01.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 });
                // Sets font size 11 on the single cell addressed by the strings "3" and "17" in
                // this grid.
                ucFYX01.SetCellFontSize("3", "17", 11);
                dAllReports.Add("VATScheduleMaster", ucFYX01);

                // Built from the "VATSchedule1_20141001" template but added under the shorter key
                // "VATSchedule1". Any lookup of this grid must use "VATSchedule1".
                ReportDataGrid<VATSchedule1Entity> ucFYX01FJ1_20141001 = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_20141001", "VATSchedule1",
                    dTemplate["VATSchedule1_20141001"].MBNR, IsReadOnly);
                // The merge runs from column 1, row 0 to column 5, row 2, a wider and taller
                // header block than on the main form.
                ucFYX01FJ1_20141001.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 5, RowPoint = 2 });
                dAllReports.Add("VATSchedule1", ucFYX01FJ1_20141001);

                // The first and second names differ only by the underscore, and both are passed
                // exactly as written. The same pairing repeats for the other _MX forms.
                ReportDataGrid<VATSchedule2_MX1Entity> ucFYX01FJ2_20141001_MX1 = ReportHelper.GenerateForm<VATSchedule2_MX1Entity>("VATSchedule2_MX1", "VATSchedule2MX1",
                    dTemplate["VATSchedule2_MX1"].MBNR, IsReadOnly);
                dAllReports.Add("VATSchedule2_MX1", ucFYX01FJ2_20141001_MX1);


                ReportDataGrid<VATSchedule2_MX2Entity> ucFYX01FJ2_20141001_MX2 = ReportHelper.GenerateForm<VATSchedule2_MX2Entity>("VATSchedule2_MX2", "VATSchedule2MX2",
                     dTemplate["VATSchedule2_MX2"].MBNR, IsReadOnly);
                dAllReports.Add("VATSchedule2_MX2", ucFYX01FJ2_20141001_MX2);

                ReportDataGrid<VATSchedule2_MX3Entity> ucFYX01FJ2_20141001_MX3 = ReportHelper.GenerateForm<VATSchedule2_MX3Entity>("VATSchedule2_MX3", "VATSchedule2MX3",
                     dTemplate["VATSchedule2_MX3"].MBNR, IsReadOnly);
                dAllReports.Add("VATSchedule2_MX3", ucFYX01FJ2_20141001_MX3);
                
                ReportDataGrid<VATSchedule2_MX4Entity> ucFYX01FJ2_20141001_MX4 = ReportHelper.GenerateForm<VATSchedule2_MX4Entity>("VATSchedule2_MX4", "VATSchedule2MX4",
                    dTemplate["VATSchedule2_MX4"].MBNR, IsReadOnly);
                dAllReports.Add("VATSchedule2_MX4", ucFYX01FJ2_20141001_MX4);

                ReportDataGrid<VATSchedule3Entity> ucFYX01FJ3 = ReportHelper.GenerateForm<VATSchedule3Entity>("VATSchedule3", "VATSchedule3",
                     dTemplate["VATSchedule3"].MBNR, IsReadOnly);
                dAllReports.Add("VATSchedule3", ucFYX01FJ3);

                ReportDataGrid<VATSchedule4Entity> ucFYX01FJ4 = ReportHelper.GenerateForm<VATSchedule4Entity>("VATSchedule4", "VATSchedule4",
                    dTemplate["VATSchedule4"].MBNR, IsReadOnly);
                dAllReports.Add("VATSchedule4", ucFYX01FJ4);

                ReportDataGrid<VATFixedAssetsEntity> ucJMHC_FYX01FJ5 = ReportHelper.GenerateForm<VATFixedAssetsEntity>("VATFixedAssets", "VATFixedAssets",
                     dTemplate["VATFixedAssets"].MBNR, IsReadOnly);
                dAllReports.Add("VATFixedAssets", ucJMHC_FYX01FJ5);

                ReportDataGrid<VATTaxableDeduction_MX1Entity> ucYJS_MX1 = ReportHelper.GenerateForm<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", "VATTaxableDeductionMX1",
                     dTemplate["VATTaxableDeduction_MX1"].MBNR, IsReadOnly);
                // Merges columns 1 to 4 across rows 0 and 1 before those rows are filled below.
                ucYJS_MX1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 1 });
                // The first two rows are overwritten only when an entry is selected in
                // App.SelectedQYXX. Otherwise they keep whatever the template supplied. Indexing
                // rows 0 and 1 assumes the template produced at least two rows.
                if (App.SelectedQYXX != null)
                {
                    // Each of the two rows receives two values, with one field in Content1 and
                    // another in Content2, written straight into DataSource.
                    ucYJS_MX1.DataSource[0].Content1 = App.SelectedQYXX.QYMC;
                    ucYJS_MX1.DataSource[0].Content2 = App.SelectedQYXX.QYZCDZ;
                    ucYJS_MX1.DataSource[1].Content1 = App.SelectedQYXX.QYSH;
                    ucYJS_MX1.DataSource[1].Content2 = App.SelectedQYXX.SWJGMC;
                }
                dAllReports.Add("VATTaxableDeduction_MX1", ucYJS_MX1);

                ReportDataGrid<VATTaxableDeduction_MX2Entity> ucYJS_MX2 = ReportHelper.GenerateForm<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", "VATTaxableDeductionMX2",
                     dTemplate["VATTaxableDeduction_MX2"].MBNR, IsReadOnly);
                // The template rows are dropped, and DataBinding is called with the same, now
                // empty, collection, so this grid opens with no rows for the user to fill. The
                // same clear-then-rebind pair is used for several grids below.
                ucYJS_MX2.DataSource.Clear();
                ucYJS_MX2.DataBinding(ucYJS_MX2.DataSource);
                dAllReports.Add("VATTaxableDeduction_MX2", ucYJS_MX2);

                ReportDataGrid<VATTaxableDeduction_MX3Entity> ucYJS_MX3 = ReportHelper.GenerateForm<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", "VATTaxableDeductionMX3",
                     dTemplate["VATTaxableDeduction_MX3"].MBNR, IsReadOnly);
                // This grid is not cleared, so it keeps the rows generated from its template.
                dAllReports.Add("VATTaxableDeduction_MX3", ucYJS_MX3);
                
                //交通运输业运输票据抵扣明细表
                ReportDataGrid<VATTransportInvoiceDeductionEntity> ucJTYSY = ReportHelper.GenerateForm<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", "VATTransportInvoiceDeduction",
                     dTemplate["VATTransportInvoiceDeduction"].MBNR, IsReadOnly);
                // Starts empty in the same way as the MX2 grid above.
                ucJTYSY.DataSource.Clear();
                ucJTYSY.DataBinding(ucJTYSY.DataSource);
                dAllReports.Add("VATTransportInvoiceDeduction", ucJTYSY);

                //海关进口增值税专用缴款书抵扣明细表
                ReportDataGrid<VATTheCustomsDutyOnEntity> ucHGDK = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn",
                     dTemplate["VATTheCustomsDutyOn"].MBNR, IsReadOnly);
                // Cleared and rebound, so the grid opens with zero rows.
                ucHGDK.DataSource.Clear();
                ucHGDK.DataBinding(ucHGDK.DataSource);
                dAllReports.Add("VATTheCustomsDutyOn", ucHGDK);

                ReportDataGrid<VATRefinedOilSalesToSaveEntity> ucCPYLS = ReportHelper.GenerateForm<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", "VATRefinedOilSalesToSave",
                     dTemplate["VATRefinedOilSalesToSave"].MBNR, IsReadOnly);
                // Cleared and rebound, so the grid opens with zero rows.
                ucCPYLS.DataSource.Clear();
                ucCPYLS.DataBinding(ucCPYLS.DataSource);
                dAllReports.Add("VATRefinedOilSalesToSave", ucCPYLS);

                ReportDataGrid<VATProductSalesStatisticsEntity> ucSPHFWTSFLBMDZB = ReportHelper.GenerateForm<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", "VATProductSalesStatistics",
                     dTemplate["VATProductSalesStatistics"].MBNR, IsReadOnly);
                // Added without clearing, so its template rows remain.
                dAllReports.Add("VATProductSalesStatistics", ucSPHFWTSFLBMDZB);

                ReportDataGrid<VATJSMSSBB_MX1Entity> ucJDCFPDKTJ_MX1 = ReportHelper.GenerateForm<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", "VATJSMSSBBMX1",
                     dTemplate["VATJSMSSBB_MX1"].MBNR, IsReadOnly);
                // Cleared and rebound. The next grid, MX2, is handled the same way, while MX3
                // keeps its template rows.
                ucJDCFPDKTJ_MX1.DataSource.Clear();
                ucJDCFPDKTJ_MX1.DataBinding(ucJDCFPDKTJ_MX1.DataSource);
                dAllReports.Add("VATJSMSSBB_MX1", ucJDCFPDKTJ_MX1);

                ReportDataGrid<VATJSMSSBB_MX2Entity> ucJDCFPDKTJ_MX2 = ReportHelper.GenerateForm<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", "VATJSMSSBBMX2",
                     dTemplate["VATJSMSSBB_MX2"].MBNR, IsReadOnly);
                ucJDCFPDKTJ_MX2.DataSource.Clear();
                ucJDCFPDKTJ_MX2.DataBinding(ucJDCFPDKTJ_MX2.DataSource);
                dAllReports.Add("VATJSMSSBB_MX2", ucJDCFPDKTJ_MX2);

                ReportDataGrid<VATJSMSSBB_MX3Entity> ucJDCFPDKTJ_MX3 = ReportHelper.GenerateForm<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3", "VATJSMSSBBMX3",
                     dTemplate["VATJSMSSBB_MX3"].MBNR, IsReadOnly);
                // Keeps its template rows, unlike the two grids before it.
                dAllReports.Add("VATJSMSSBB_MX3", ucJDCFPDKTJ_MX3);

                ReportDataGrid<VATDXQYFZJG_MX1Entity> QYFZJG_MX1 = ReportHelper.GenerateForm<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", "VATDXQYFZJGMX1",
                     dTemplate["VATDXQYFZJG_MX1"].MBNR, IsReadOnly);
                // Keeps its template rows, while MX2 below is emptied.
                dAllReports.Add("VATDXQYFZJG_MX1", QYFZJG_MX1);

                ReportDataGrid<VATDXQYFZJG_MX2Entity> QYFZJG_MX2 = ReportHelper.GenerateForm<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", "VATDXQYFZJGMX2",
                     dTemplate["VATDXQYFZJG_MX2"].MBNR, IsReadOnly);
                QYFZJG_MX2.DataSource.Clear();
                QYFZJG_MX2.DataBinding(QYFZJG_MX2.DataSource);
                // MX2 is emptied by the clear-then-rebind pair above it.
                dAllReports.Add("VATDXQYFZJG_MX2", QYFZJG_MX2);

                ReportDataGrid<VATHZNSQY_FZJGXXEntity> ucJXSEFZJGXX = ReportHelper.GenerateForm<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", "VATHZNSQYFZJGXX",
                     dTemplate["VATHZNSQY_FZJGXX"].MBNR, IsReadOnly);
                ucJXSEFZJGXX.DataSource.Clear();
                // This is the last grid to be emptied. It is the twenty-second and final entry in
                // the dictionary.
                ucJXSEFZJGXX.DataBinding(ucJXSEFZJGXX.DataSource);
                dAllReports.Add("VATHZNSQY_FZJGXX", ucJXSEFZJGXX);

                // The dictionary holds 22 grids in insertion order, and each is still referenced
                // by its own local variable here.
                return dAllReports;
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller. ReportHelper.dLoadingReports has
                // already been cleared by this point, even when the failure comes later.
                throw ex;
            }
        }
    }
}
