/*
 * Builds the full set of blank monthly VAT return grids for the basic-data control. The one method
 * takes one template per schedule from the dictionary it is given. It turns each template into a
 * typed ReportDataGridNew through ReportHelper.GenerateFormNew, then applies per-schedule changes
 * such as merged header cells, company details or an emptied row list. Every grid goes into a new
 * dictionary that is keyed by schedule name. The shared ReportHelper.dLoadingReports collection is
 * cleared before any grid is built, and the read-only flag is passed unchanged to every grid.
 */
namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.ClientEntity;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Effects;

    /// <summary>
    /// UcZZSYBJB.xaml 的交互逻辑
    /// </summary>
    public partial class VatBasicDataControl : UserControl
    {
        #region 月报增值税申报表
        /// <summary>
        /// Returns 26 grids, one for each region below. dTemplate must hold an entry for each of
        /// the 26 template keys used here. If one is missing, its indexer throws
        /// KeyNotFoundException, the exception leaves this method, and no dictionary is returned.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {

                // Reset before the first grid is generated, so nothing from an earlier call stays
                // in this shared ReportHelper collection. The reset has already happened even if a
                // later step throws.
                ReportHelper.dLoadingReports.Clear();
                // Values are typed as object because each grid has a different entity type. A
                // caller must cast a value back to ReportDataGridNew<T> with the matching entity
                // before using it. Keys must differ, since Add throws on a duplicate.
                Dictionary<string, object> dReports = new Dictionary<string, object>();

                #region VATScheduleMaster_201604
                // Here the first argument is the same string as the template lookup key. The
                // second argument varies from schedule to schedule and is passed through exactly
                // as written.
                ReportDataGridNew<VATScheduleMasterEntity> vATScheduleMaster_201604 = ReportHelper.GenerateFormNew<VATScheduleMasterEntity>("VATScheduleMaster_201604", "VATScheduleMaster_201604", dTemplate["VATScheduleMaster_201604"].MBNR, IsReadOnly: IsReadOnly);
                // Joins the header block that runs from column 1, row 0 to column 2, row 1 into
                // one merged area of the master form.
                vATScheduleMaster_201604.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 },
                    new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, false);


                // Sets one cell of the master form, addressed by the strings "3" and "17", to font
                // size 11.
                vATScheduleMaster_201604.SetCellFontSize("3", "17", 11);
                dReports.Add("VATScheduleMaster_201604", vATScheduleMaster_201604);
                #endregion

                #region VATSchedule1
                // The template is read from "VATSchedule1_201707", but the grid is stored under
                // "VATSchedule1". Lookups in the returned dictionary must use the shorter name.
                // Every other grid in this method is stored under its template key.
                ReportDataGridNew<VATSchedule1Entity> vATSchedule1 = ReportHelper.GenerateFormNew<VATSchedule1Entity>("VATSchedule1_201707", "VATSchedule1",
                    dTemplate["VATSchedule1_201707"].MBNR, IsReadOnly: IsReadOnly);
                // Merges a larger header block, from column 1, row 0 to column 5, row 2, so it
                // spans five columns and three rows.
                vATSchedule1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 },
                    new GridPointEntity { ColumnPoint = 5, RowPoint = 2 }, false);
                dReports.Add("VATSchedule1", vATSchedule1);
                #endregion

                #region VATSchedule2_MX1

                // No rows are cleared here, so this grid keeps whatever rows GenerateFormNew built
                // from the template.
                ReportDataGridNew<VATSchedule2_MX1Entity> vATSchedule2_MX1 = ReportHelper.GenerateFormNew<VATSchedule2_MX1Entity>("VATSchedule2_MX1_201707", "VATSchedule2MX1", dTemplate["VATSchedule2_MX1_201707"].MBNR, IsReadOnly: IsReadOnly);

                dReports.Add("VATSchedule2_MX1_201707", vATSchedule2_MX1);
                #endregion

                #region VATSchedule2_MX2
                ReportDataGridNew<VATSchedule2_MX2Entity> vATSchedule2_MX2 = ReportHelper.GenerateFormNew<VATSchedule2_MX2Entity>("VATSchedule2_MX2_201604", "VATSchedule2MX2", dTemplate["VATSchedule2_MX2_201604"].MBNR, IsReadOnly: IsReadOnly);
                dReports.Add("VATSchedule2_MX2_201604", vATSchedule2_MX2);
                #endregion

                #region VATSchedule2_MX3
                ReportDataGridNew<VATSchedule2_MX3Entity> vATSchedule2_MX3 = ReportHelper.GenerateFormNew<VATSchedule2_MX3Entity>("VATSchedule2_MX3_201604", "VATSchedule2MX3", dTemplate["VATSchedule2_MX3_201604"].MBNR, IsReadOnly: IsReadOnly);
                dReports.Add("VATSchedule2_MX3_201604", vATSchedule2_MX3);
                #endregion

                #region VATSchedule2_MX4
                ReportDataGridNew<VATSchedule2_MX4Entity> vATSchedule2_MX4 = ReportHelper.GenerateFormNew<VATSchedule2_MX4Entity>("VATSchedule2_MX4_201604", "VATSchedule2MX4", dTemplate["VATSchedule2_MX4_201604"].MBNR, IsReadOnly: IsReadOnly);
                dReports.Add("VATSchedule2_MX4_201604", vATSchedule2_MX4);
                #endregion

                #region VATSchedule3
                ReportDataGridNew<VATSchedule3Entity> vATSchedule3 = ReportHelper.GenerateFormNew<VATSchedule3Entity>("VATSchedule3_201604", "VATSchedule3_201604", dTemplate["VATSchedule3_201604"].MBNR, IsReadOnly: IsReadOnly);
                dReports.Add("VATSchedule3_201604", vATSchedule3);
                #endregion

                #region VATSchedule4
                ReportDataGridNew<VATSchedule4Entity> vATSchedule4 = ReportHelper.GenerateFormNew<VATSchedule4Entity>("VATSchedule4_201604", "VATSchedule4_201604", dTemplate["VATSchedule4_201604"].MBNR, IsReadOnly: IsReadOnly);
                dReports.Add("VATSchedule4_201604", vATSchedule4);
                #endregion

                #region VATFixedAssets
                ReportDataGridNew<VATFixedAssetsEntity> vATFixedAssets = ReportHelper.GenerateFormNew<VATFixedAssetsEntity>("VATFixedAssets", "VATFixedAssets", dTemplate["VATFixedAssets"].MBNR, IsReadOnly: IsReadOnly);
                dReports.Add("VATFixedAssets", vATFixedAssets);
                #endregion

                #region VATTaxableDeduction_MX1
                // This grid's header rows are merged and then filled with company data, so its
                // template must produce at least two data rows.
                ReportDataGridNew<VATTaxableDeduction_MX1Entity> vATTaxableDeduction_MX1 = ReportHelper.GenerateFormNew<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1",
                    "VATTaxableDeductionMX1", dTemplate["VATTaxableDeduction_MX1"].MBNR, IsReadOnly: IsReadOnly);
                // Merges column 1, row 0 through column 4, row 1 into one header area.
                vATTaxableDeduction_MX1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 },
                    new GridPointEntity { ColumnPoint = 4, RowPoint = 1 }, false);
                // With no company selected the header rows keep their template text, and the grid
                // is still added.
                if (App.SelectedQYXX!=null)
                {
                    // Row 0 takes QYMC and QYZCDZ, and row 1 takes QYSH and SWJGMC. Indexing rows
                    // 0 and 1 throws if the template gave fewer than two rows.
                    vATTaxableDeduction_MX1.DataSource[0].Content1= App.SelectedQYXX.QYMC;
                    vATTaxableDeduction_MX1.DataSource[0].Content2 = App.SelectedQYXX.QYZCDZ;
                    vATTaxableDeduction_MX1.DataSource[1].Content1 = App.SelectedQYXX.QYSH;
                    vATTaxableDeduction_MX1.DataSource[1].Content2 = App.SelectedQYXX.SWJGMC;
                }
                dReports.Add("VATTaxableDeduction_MX1", vATTaxableDeduction_MX1);
                #endregion

                #region VATTaxableDeduction_MX2
                ReportDataGridNew<VATTaxableDeduction_MX2Entity> vATTaxableDeduction_MX2 = ReportHelper.GenerateFormNew<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2",
                    "VATTaxableDeductionMX2", dTemplate["VATTaxableDeduction_MX2"].MBNR, IsReadOnly: IsReadOnly);
                // Drops every template row, then binds the grid again to the emptied list, so it
                // shows zero rows rather than the template's rows. The same clear-then-rebind pair
                // recurs for the other detail lists below.
                vATTaxableDeduction_MX2.DataSource.Clear();
                vATTaxableDeduction_MX2.DataBinding(vATTaxableDeduction_MX2.DataSource);
                dReports.Add("VATTaxableDeduction_MX2", vATTaxableDeduction_MX2);
                #endregion

                #region VATTaxableDeduction_MX3
                ReportDataGridNew<VATTaxableDeduction_MX3Entity> vATTaxableDeduction_MX3 = ReportHelper.GenerateFormNew<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3",
                    "VATTaxableDeductionMX3", dTemplate["VATTaxableDeduction_MX3"].MBNR, IsReadOnly: IsReadOnly);

                // Unlike the two grids around it, this one keeps its template rows.
                dReports.Add("VATTaxableDeduction_MX3", vATTaxableDeduction_MX3);
                #endregion

                #region VATTransportInvoiceDeduction
                ReportDataGridNew<VATTransportInvoiceDeductionEntity> vATTransportInvoiceDeduction = ReportHelper.GenerateFormNew<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction",
                    "VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR, IsReadOnly: IsReadOnly);
                // Starts with no rows. The rebind is needed because only the list was emptied, not
                // the grid bound to it.
                vATTransportInvoiceDeduction.DataSource.Clear();
                vATTransportInvoiceDeduction.DataBinding(vATTransportInvoiceDeduction.DataSource);
                dReports.Add("VATTransportInvoiceDeduction", vATTransportInvoiceDeduction);
                #endregion

                #region VATTheCustomsDutyOn
                ReportDataGridNew<VATTheCustomsDutyOnEntity> vATTheCustomsDutyOn = ReportHelper.GenerateFormNew<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn",
                    "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, IsReadOnly: IsReadOnly);
                // Emptied and rebound in the same way, so the user starts from zero rows.
                vATTheCustomsDutyOn.DataSource.Clear();
                vATTheCustomsDutyOn.DataBinding(vATTheCustomsDutyOn.DataSource);
                dReports.Add("VATTheCustomsDutyOn", vATTheCustomsDutyOn);
                #endregion

                #region VATRefinedOilSalesToSave
                ReportDataGridNew<VATRefinedOilSalesToSaveEntity> vATRefinedOilSalesToSave = ReportHelper.GenerateFormNew<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave",
                    "VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR, IsReadOnly: IsReadOnly);
                // Emptied and rebound in the same way, leaving zero rows.
                vATRefinedOilSalesToSave.DataSource.Clear();
                vATRefinedOilSalesToSave.DataBinding(vATRefinedOilSalesToSave.DataSource);
                dReports.Add("VATRefinedOilSalesToSave", vATRefinedOilSalesToSave);
                #endregion

                #region VATProductSalesStatistics
                ReportDataGridNew<VATProductSalesStatisticsEntity> vATProductSalesStatistics = ReportHelper.GenerateFormNew<VATProductSalesStatisticsEntity>("VATProductSalesStatistics",
                    "VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR, IsReadOnly: IsReadOnly);
                // Keeps its template rows, since it gets no clear or rebind.
                dReports.Add("VATProductSalesStatistics", vATProductSalesStatistics);
                #endregion

                #region VATJSMSSBB_MX1
                ReportDataGridNew<VATJSMSSBB_MX1Entity> vATJSMSSBB_MX1 = ReportHelper.GenerateFormNew<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", "VATJSMSSBBMX1",
                    dTemplate["VATJSMSSBB_MX1"].MBNR, IsReadOnly: IsReadOnly);
                // Both the MX1 and MX2 lists of this schedule start empty, but MX3 below keeps its
                // template rows.
                vATJSMSSBB_MX1.DataSource.Clear();
                vATJSMSSBB_MX1.DataBinding(vATJSMSSBB_MX1.DataSource);
                dReports.Add("VATJSMSSBB_MX1", vATJSMSSBB_MX1);
                #endregion

                #region VATJSMSSBB_MX2
                ReportDataGridNew<VATJSMSSBB_MX2Entity> vATJSMSSBB_MX2 = ReportHelper.GenerateFormNew<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", "VATJSMSSBBMX2",
                    dTemplate["VATJSMSSBB_MX2"].MBNR, IsReadOnly: IsReadOnly);
                vATJSMSSBB_MX2.DataSource.Clear();
                vATJSMSSBB_MX2.DataBinding(vATJSMSSBB_MX2.DataSource);
                dReports.Add("VATJSMSSBB_MX2", vATJSMSSBB_MX2);
                #endregion

                #region VATJSMSSBB_MX3
                ReportDataGridNew<VATJSMSSBB_MX3Entity> vATJSMSSBB_MX3 = ReportHelper.GenerateFormNew<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3_201604", "VATJSMSSBBMX3",
                       dTemplate["VATJSMSSBB_MX3_201604"].MBNR, IsReadOnly: IsReadOnly);
                // Stored under its dated template key "VATJSMSSBB_MX3_201604", so callers must use
                // that full key.
                dReports.Add("VATJSMSSBB_MX3_201604", vATJSMSSBB_MX3);
                #endregion


                #region VATDXQYFZJG_MX1
                ReportDataGridNew<VATDXQYFZJG_MX1Entity> vATDXQYFZJG_MX1 = ReportHelper.GenerateFormNew<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", "VATDXQYFZJGMX1",
                      dTemplate["VATDXQYFZJG_MX1"].MBNR, IsReadOnly: IsReadOnly);
                // MX1 of this pair keeps its template rows, while MX2 below is emptied.
                dReports.Add("VATDXQYFZJG_MX1", vATDXQYFZJG_MX1);
                #endregion

                #region VATDXQYFZJG_MX2
                ReportDataGridNew<VATDXQYFZJG_MX2Entity> vATDXQYFZJG_MX2 = ReportHelper.GenerateFormNew<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", "VATDXQYFZJGMX2",
                     dTemplate["VATDXQYFZJG_MX2"].MBNR, IsReadOnly: IsReadOnly);
                // Emptied and rebound, so the list starts with zero rows.
                vATDXQYFZJG_MX2.DataSource.Clear();
                vATDXQYFZJG_MX2.DataBinding(vATDXQYFZJG_MX2.DataSource);
                dReports.Add("VATDXQYFZJG_MX2", vATDXQYFZJG_MX2);
                #endregion

                #region VATHZNSQY_FZJGXX
                ReportDataGridNew<VATHZNSQY_FZJGXXEntity> vATHZNSQY_FZJGXX = ReportHelper.GenerateFormNew<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX",
                    "VATHZNSQYFZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR, IsReadOnly: IsReadOnly);
                // Emptied and rebound in the same way as the other detail lists.
                vATHZNSQY_FZJGXX.DataSource.Clear();
                vATHZNSQY_FZJGXX.DataBinding(vATHZNSQY_FZJGXX.DataSource);
                dReports.Add("VATHZNSQY_FZJGXX", vATHZNSQY_FZJGXX);
                #endregion

                #region VATFB5
                ReportDataGridNew<VATFB5Entity> vATFB5 = ReportHelper.GenerateFormNew<VATFB5Entity>("VATFB5", "VATFB5",
                    dTemplate["VATFB5"].MBNR, IsReadOnly: IsReadOnly);
                // Added as built from the template, with no changes.
                dReports.Add("VATFB5", vATFB5);
                #endregion

                #region VATBQDKJXSEJGMXB
                ReportDataGridNew<VATBQDKJXSEJGMXBEntity> vATBQDKJXSEJGMXB = ReportHelper.GenerateFormNew<VATBQDKJXSEJGMXBEntity>("VATBQDKJXSEJGMXB",
                    "VATBQDKJXSEJGMXB", dTemplate["VATBQDKJXSEJGMXB"].MBNR, IsReadOnly: IsReadOnly);
                // Centers the text of the cell addressed by "1" and "0". It is the only alignment
                // change in this method.
                vATBQDKJXSEJGMXB.SetCellAlignment("1", "0", System.Windows.TextAlignment.Center);
                dReports.Add("VATBQDKJXSEJGMXB", vATBQDKJXSEJGMXB);
                #endregion

                #region VATTLJSJJNSSBB
                ReportDataGridNew<VATTLJSJJNSSBBEntity> vATTLJSJJNSSBB = ReportHelper.GenerateFormNew<VATTLJSJJNSSBBEntity>("VATTLJSJJNSSBB",
                   "VATTLJSJJNSSBB", dTemplate["VATTLJSJJNSSBB"].MBNR, IsReadOnly: IsReadOnly);
                // Added unchanged and keeps its template rows.
                dReports.Add("VATTLJSJJNSSBB", vATTLJSJJNSSBB);
                #endregion

                #region VATYGZSFFXCSMXB

                ReportDataGridNew<VATYGZSFFXCSMXBEntity> vATYGZSFFXCSMXB = ReportHelper.GenerateFormNew<VATYGZSFFXCSMXBEntity>("VATYGZSFFXCSMXB",
              "VATYGZSFFXCSMXB", dTemplate["VATYGZSFFXCSMXB"].MBNR, IsReadOnly: IsReadOnly);
                // The last detail list is also emptied and rebound before it is stored.
                vATYGZSFFXCSMXB.DataSource.Clear();
                vATYGZSFFXCSMXB.DataBinding(vATYGZSFFXCSMXB.DataSource);

                dReports.Add("VATYGZSFFXCSMXB", vATYGZSFFXCSMXB);
                #endregion

                // Every grid reaches the dictionary only if all earlier steps succeeded, so a
                // caller never receives a partly filled set.
                return dReports;

            }
            catch (Exception ex)
            {

                // Any failure, such as a missing template or a short row list, is raised again to
                // the caller. dLoadingReports stays cleared in that case.
                throw ex;
            }

        }
        #endregion
    }
}
