/*
 * Builds a fresh set of VAT return grids from report templates and returns them in a dictionary
 * keyed by name. The single method first empties the shared ReportHelper.dLoadingReports
 * collection. For each form it then calls ReportHelper.GenerateForm with two names, the template's
 * MBNR text and the read-only flag, applies any layout changes that form needs, and stores the
 * grid. Forms are built one after another, so a missing template key or a repeated cache key stops
 * the run and no dictionary is returned. Values are stored as object, so callers must cast each
 * entry back to its ReportDataGrid<T> type.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Controls.Primitives;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    public partial class VatReportControl : UserControl
    {
        #region [获取要填充的数据]
        /// <summary>
        /// IsReadOnly is passed unchanged to every GenerateForm call. dTemplate must contain every
        /// template key used below, because its indexer throws KeyNotFoundException for a missing
        /// key. Grid content comes only from template text, plus the selected company's details in
        /// one grid; nothing else is loaded here.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // ReportHelper.dLoadingReports is static state shared beyond this method, and it
                // is cleared before any GenerateForm call. That way this load does not start with
                // entries left over from an earlier one.
                ReportHelper.dLoadingReports.Clear();//清空数据集
                // Each grid is stored under its cache key. Dictionary.Add throws ArgumentException
                // on a repeated key, so every key added below must stay unique.
                Dictionary<string, object> ReportDataGridCache = new Dictionary<string, object>();

                #region [增值税纳税申报表主表]
                // For this form, the dTemplate key and both names given to GenerateForm are the
                // same string.
                ReportDataGrid<VATScheduleMasterEntity> dgVATScheduleMaster = ReportHelper.GenerateForm<VATScheduleMasterEntity>("VATScheduleMaster_201604", "VATScheduleMaster_201604", dTemplate["VATScheduleMaster_201604"].MBNR, IsReadOnly);
                // Merges the block whose corners are column 1, row 0 and column 2, row 1. If both
                // corners are included, that is two columns by two rows.
                dgVATScheduleMaster.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 });
                // Sets font size 11 on the cell addressed by the strings "3" and "17". Unlike the
                // merge calls, which take integer GridPointEntity points, this call takes string
                // coordinates.
                dgVATScheduleMaster.SetCellFontSize("3", "17", 11);
                ReportDataGridCache.Add("VATScheduleMaster_201604", dgVATScheduleMaster);

                #endregion

                #region [增值税纳税申报表附列资料（一）]
                // The template key ends in 201805, but the grid is stored under the plain key
                // "VATSchedule1". Code reading the returned dictionary must use "VATSchedule1",
                // not the template key.
                ReportDataGrid<VATSchedule1Entity> dgVATSchedule1 = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_201805", "VATSchedule1", dTemplate["VATSchedule1_201805"].MBNR, IsReadOnly);
                // Merges the header block from column 1, row 0 to column 5, row 2. If both corners
                // count, that is five columns by three rows, i.e. fifteen cells joined into one.
                dgVATSchedule1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 5, RowPoint = 2 });
                ReportDataGridCache.Add("VATSchedule1", dgVATSchedule1);
                #endregion
                #region[增值税纳税申报表附列资料（二）]
                // This grid is built from the 201707 template but stored under a 201604 cache key.
                // Lookups must use "VATSchedule2_MX1_201604".
                ReportDataGrid<VATSchedule2_MX1Entity> dgVATSchedule2_MX1 = ReportHelper.GenerateForm<VATSchedule2_MX1Entity>("VATSchedule2_MX1_201707", "VATSchedule2MX1", dTemplate["VATSchedule2_MX1_201707"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATSchedule2_MX1_201604", dgVATSchedule2_MX1);

                // In the remaining three schedule-two grids, the template key and the cache key
                // are the same string. None of these four grids is cleared, so each keeps its
                // template rows.
                ReportDataGrid<VATSchedule2_MX2Entity> dgVATSchedule2_MX2 = ReportHelper.GenerateForm<VATSchedule2_MX2Entity>("VATSchedule2_MX2_201604", "VATSchedule2MX2", dTemplate["VATSchedule2_MX2_201604"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATSchedule2_MX2_201604", dgVATSchedule2_MX2);

                ReportDataGrid<VATSchedule2_MX3Entity> dgVATSchedule2_MX3 = ReportHelper.GenerateForm<VATSchedule2_MX3Entity>("VATSchedule2_MX3_201604", "VATSchedule2MX3", dTemplate["VATSchedule2_MX3_201604"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATSchedule2_MX3_201604", dgVATSchedule2_MX3);

                ReportDataGrid<VATSchedule2_MX4Entity> dgVATSchedule2_MX4 = ReportHelper.GenerateForm<VATSchedule2_MX4Entity>("VATSchedule2_MX4_201604", "VATSchedule2MX4", dTemplate["VATSchedule2_MX4_201604"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATSchedule2_MX4_201604", dgVATSchedule2_MX4);
                #endregion

                #region [增值税纳税申报表附列资料（三）]
                // The 201805 template is stored as "VATSchedule3_201604". That is the same string
                // passed to GenerateForm as its second name.
                ReportDataGrid<VATSchedule3Entity> dgVATSchedule3 = ReportHelper.GenerateForm<VATSchedule3Entity>("VATSchedule3_201805", "VATSchedule3_201604", dTemplate["VATSchedule3_201805"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATSchedule3_201604", dgVATSchedule3);
                #endregion

                #region [增值税纳税申报表附列资料（四）]
                ReportDataGrid<VATSchedule4Entity> dgVATSchedule4 = ReportHelper.GenerateForm<VATSchedule4Entity>("VATSchedule4_201604", "VATSchedule4_201604", dTemplate["VATSchedule4_201604"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATSchedule4_201604", dgVATSchedule4);
                #endregion

                #region [增值税固定资产进项税额抵扣情况表]
                // This grid is built and stored without any layout change or row clearing.
                ReportDataGrid<VATFixedAssetsEntity> dgVATFixedAssets = ReportHelper.GenerateForm<VATFixedAssetsEntity>("VATFixedAssets", "VATFixedAssets", dTemplate["VATFixedAssets"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATFixedAssets", dgVATFixedAssets);

                #endregion

                #region [增值税减免税明细表]
                // After generation, the header from column 1, row 0 to column 4, row 1 is merged
                // before any company data is written.
                ReportDataGrid<VATTaxableDeduction_MX1Entity> dgVATTaxableDeduction_MX1 = ReportHelper.GenerateForm<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", "VATTaxableDeductionMX1", dTemplate["VATTaxableDeduction_MX1"].MBNR, IsReadOnly);
                dgVATTaxableDeduction_MX1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 1 });
                // Company details are written only when a company is selected. Otherwise the first
                // two rows keep whatever the template produced.
                if (App.SelectedQYXX!=null)
                {
                    // Rows 0 and 1 are indexed directly, so the template must yield at least two
                    // rows or the indexer throws. Row 0 receives QYMC and QYZCDZ; row 1 receives
                    // QYSH and SWJGMC.
                    dgVATTaxableDeduction_MX1.DataSource[0].Content1 = App.SelectedQYXX.QYMC;
                    dgVATTaxableDeduction_MX1.DataSource[0].Content2 = App.SelectedQYXX.QYZCDZ;
                    dgVATTaxableDeduction_MX1.DataSource[1].Content1 = App.SelectedQYXX.QYSH;
                    dgVATTaxableDeduction_MX1.DataSource[1].Content2 = App.SelectedQYXX.SWJGMC;
                }
                ReportDataGridCache.Add("VATTaxableDeduction_MX1", dgVATTaxableDeduction_MX1);

                ReportDataGrid<VATTaxableDeduction_MX2Entity> dgVATTaxableDeduction_MX2 = ReportHelper.GenerateForm<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", "VATTaxableDeductionMX2", dTemplate["VATTaxableDeduction_MX2"].MBNR, IsReadOnly);
                // Removes every row the template generated, so this detail table starts empty.
                dgVATTaxableDeduction_MX2.DataSource.Clear();
                // Passes the now-empty list back to DataBinding so the grid is bound to the
                // cleared source. The same clear-then-bind pair recurs for each grid below that
                // should open with no rows.
                dgVATTaxableDeduction_MX2.DataBinding(dgVATTaxableDeduction_MX2.DataSource);
                ReportDataGridCache.Add("VATTaxableDeduction_MX2", dgVATTaxableDeduction_MX2);

                // MX3 skips the clear, so unlike MX2 it keeps its template rows.
                ReportDataGrid<VATTaxableDeduction_MX3Entity> dgVATTaxableDeduction_MX3 = ReportHelper.GenerateForm<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", "VATTaxableDeductionMX3", dTemplate["VATTaxableDeduction_MX3"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATTaxableDeduction_MX3", dgVATTaxableDeduction_MX3);
                #endregion

                ReportDataGrid<VATTransportInvoiceDeductionEntity> dgVATTransportInvoiceDeduction = ReportHelper.GenerateForm<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", "VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR, IsReadOnly);
                // Opens empty through the same clear-then-bind pattern as the MX2 grid.
                dgVATTransportInvoiceDeduction.DataSource.Clear();
                dgVATTransportInvoiceDeduction.DataBinding(dgVATTransportInvoiceDeduction.DataSource);
                ReportDataGridCache.Add("VATTransportInvoiceDeduction", dgVATTransportInvoiceDeduction);

                ReportDataGrid<VATTheCustomsDutyOnEntity> dgVATTheCustomsDutyOn = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, IsReadOnly);
                dgVATTheCustomsDutyOn.DataSource.Clear();
                dgVATTheCustomsDutyOn.DataBinding(dgVATTheCustomsDutyOn.DataSource);
                ReportDataGridCache.Add("VATTheCustomsDutyOn", dgVATTheCustomsDutyOn);

                ReportDataGrid<VATRefinedOilSalesToSaveEntity> dgVATRefinedOilSalesToSave = ReportHelper.GenerateForm<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", "VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR, IsReadOnly);
                dgVATRefinedOilSalesToSave.DataSource.Clear();
                dgVATRefinedOilSalesToSave.DataBinding(dgVATRefinedOilSalesToSave.DataSource);
                ReportDataGridCache.Add("VATRefinedOilSalesToSave", dgVATRefinedOilSalesToSave);

                // Keeps its template rows, unlike the cleared grids on either side of it.
                ReportDataGrid<VATProductSalesStatisticsEntity> dgVATProductSalesStatistics = ReportHelper.GenerateForm<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", "VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATProductSalesStatistics", dgVATProductSalesStatistics);

                ReportDataGrid<VATJSMSSBB_MX1Entity> dgVATJSMSSBB_MX1 = ReportHelper.GenerateForm<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", "VATJSMSSBBMX1", dTemplate["VATJSMSSBB_MX1"].MBNR, IsReadOnly);
                dgVATJSMSSBB_MX1.DataSource.Clear();
                dgVATJSMSSBB_MX1.DataBinding(dgVATJSMSSBB_MX1.DataSource);
                ReportDataGridCache.Add("VATJSMSSBB_MX1", dgVATJSMSSBB_MX1);

                ReportDataGrid<VATJSMSSBB_MX2Entity> dgVATJSMSSBB_MX2 = ReportHelper.GenerateForm<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", "VATJSMSSBBMX2", dTemplate["VATJSMSSBB_MX2"].MBNR, IsReadOnly);
                dgVATJSMSSBB_MX2.DataSource.Clear();
                dgVATJSMSSBB_MX2.DataBinding(dgVATJSMSSBB_MX2.DataSource);
                ReportDataGridCache.Add("VATJSMSSBB_MX2", dgVATJSMSSBB_MX2);

                // This is the only JSMSSBB grid whose template key and cache key carry the 201604
                // suffix. It also keeps its template rows, while MX1 and MX2 are cleared.
                ReportDataGrid<VATJSMSSBB_MX3Entity> dgVATJSMSSBB_MX3 = ReportHelper.GenerateForm<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3_201604", "VATJSMSSBBMX3", dTemplate["VATJSMSSBB_MX3_201604"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATJSMSSBB_MX3_201604", dgVATJSMSSBB_MX3);

                ReportDataGrid<VATDXQYFZJG_MX1Entity> dgVATDXQYFZJG_MX1 = ReportHelper.GenerateForm<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", "VATDXQYFZJGMX1", dTemplate["VATDXQYFZJG_MX1"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATDXQYFZJG_MX1", dgVATDXQYFZJG_MX1);

                ReportDataGrid<VATDXQYFZJG_MX2Entity> dgVATDXQYFZJG_MX2 = ReportHelper.GenerateForm<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", "VATDXQYFZJGMX2", dTemplate["VATDXQYFZJG_MX2"].MBNR, IsReadOnly);
                dgVATDXQYFZJG_MX2.DataSource.Clear();
                dgVATDXQYFZJG_MX2.DataBinding(dgVATDXQYFZJG_MX2.DataSource);
                ReportDataGridCache.Add("VATDXQYFZJG_MX2", dgVATDXQYFZJG_MX2);

                ReportDataGrid<VATYBNSRZZSHZNSZJGXXEntity> dgVATYBNSRZZSHZNSZJGXX = ReportHelper.GenerateForm<VATYBNSRZZSHZNSZJGXXEntity>("VATYBNSRZZSHZNSZJGXX", "VATYBNSRZZSHZNSZJGXX", dTemplate["VATYBNSRZZSHZNSZJGXX"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATYBNSRZZSHZNSZJGXX", dgVATYBNSRZZSHZNSZJGXX);

                ReportDataGrid<VATHZNSQY_FZJGXXEntity> dgVATHZNSQY_FZJGXX = ReportHelper.GenerateForm<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", "VATHZNSQYFZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR, IsReadOnly);
                // The flag is turned off before the clear and rebind, so the grid is bound with
                // isAddAndDeleteButton already false. This is the only grid in the method where
                // that flag is changed.
                dgVATHZNSQY_FZJGXX.isAddAndDeleteButton = false;
                dgVATHZNSQY_FZJGXX.DataSource.Clear();
                dgVATHZNSQY_FZJGXX.DataBinding(dgVATHZNSQY_FZJGXX.DataSource);
                ReportDataGridCache.Add("VATHZNSQY_FZJGXX", dgVATHZNSQY_FZJGXX);

                ReportDataGrid<VATFB5Entity> dgVATFB5 = ReportHelper.GenerateForm<VATFB5Entity>("VATFB5", "VATFB5", dTemplate["VATFB5"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATFB5", dgVATFB5);

                ReportDataGrid<VATBQDKJXSEJGMXBEntity> dgVATBQDKJXSEJGMXB = ReportHelper.GenerateForm<VATBQDKJXSEJGMXBEntity>("VATBQDKJXSEJGMXB", "VATBQDKJXSEJGMXB", dTemplate["VATBQDKJXSEJGMXB"].MBNR, IsReadOnly);
                // Centers the text of the cell addressed by the strings "1" and "0". No rows are
                // cleared here.
                dgVATBQDKJXSEJGMXB.SetCellAlignment("1", "0", TextAlignment.Center);
                ReportDataGridCache.Add("VATBQDKJXSEJGMXB", dgVATBQDKJXSEJGMXB);

                ReportDataGrid<VATTLJSJJNSSBBEntity> dgVATTLJSJJNSSBB = ReportHelper.GenerateForm<VATTLJSJJNSSBBEntity>("VATTLJSJJNSSBB", "VATTLJSJJNSSBB", dTemplate["VATTLJSJJNSSBB"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATTLJSJJNSSBB", dgVATTLJSJJNSSBB);

                // Cleared and rebound, so it opens with no rows.
                ReportDataGrid<VATYGZSFFXCSMXBEntity> dgVATYGZSFFXCSMXB = ReportHelper.GenerateForm<VATYGZSFFXCSMXBEntity>("VATYGZSFFXCSMXB", "VATYGZSFFXCSMXB", dTemplate["VATYGZSFFXCSMXB"].MBNR, IsReadOnly);
                dgVATYGZSFFXCSMXB.DataSource.Clear();
                dgVATYGZSFFXCSMXB.DataBinding(dgVATYGZSFFXCSMXB.DataSource);
                ReportDataGridCache.Add("VATYGZSFFXCSMXB", dgVATYGZSFFXCSMXB);

                // The two YZQY grids and the TLQY and HKQY pairs below follow one pattern: MX1
                // keeps its template rows and MX2 is cleared and rebound. For these grids, the
                // second name passed to GenerateForm keeps the underscores.
                ReportDataGrid<VATYZQY_XXCDD_MX1Entity> dgVATYZQY_XXCDD_MX1 = ReportHelper.GenerateForm<VATYZQY_XXCDD_MX1Entity>("VATYZQY_XXCDD_MX1", "VATYZQY_XXCDD_MX1", dTemplate["VATYZQY_XXCDD_MX1"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATYZQY_XXCDD_MX1", dgVATYZQY_XXCDD_MX1);

                ReportDataGrid<VATYZQY_XXCDD_MX2Entity> dgVATYZQY_XXCDD_MX2 = ReportHelper.GenerateForm<VATYZQY_XXCDD_MX2Entity>("VATYZQY_XXCDD_MX2", "VATYZQY_XXCDD_MX2", dTemplate["VATYZQY_XXCDD_MX2"].MBNR, IsReadOnly);
                dgVATYZQY_XXCDD_MX2.DataSource.Clear();
                dgVATYZQY_XXCDD_MX2.DataBinding(dgVATYZQY_XXCDD_MX2.DataSource);
                ReportDataGridCache.Add("VATYZQY_XXCDD_MX2", dgVATYZQY_XXCDD_MX2);

                ReportDataGrid<VATTLQY_XXCDD_MX1Entity> dgVATTLQY_XXCDD_MX1 = ReportHelper.GenerateForm<VATTLQY_XXCDD_MX1Entity>("VATTLQY_XXCDD_MX1", "VATTLQY_XXCDD_MX1", dTemplate["VATTLQY_XXCDD_MX1"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATTLQY_XXCDD_MX1", dgVATTLQY_XXCDD_MX1);

                ReportDataGrid<VATTLQY_XXCDD_MX2Entity> dgVATTLQY_XXCDD_MX2 = ReportHelper.GenerateForm<VATTLQY_XXCDD_MX2Entity>("VATTLQY_XXCDD_MX2", "VATTLQY_XXCDD_MX2", dTemplate["VATTLQY_XXCDD_MX2"].MBNR, IsReadOnly);
                dgVATTLQY_XXCDD_MX2.DataSource.Clear();
                dgVATTLQY_XXCDD_MX2.DataBinding(dgVATTLQY_XXCDD_MX2.DataSource);
                ReportDataGridCache.Add("VATTLQY_XXCDD_MX2", dgVATTLQY_XXCDD_MX2);

                // The DLQY MX1 and MX2 grids and the HZTYCDD pair below are all cleared and
                // rebound.
                ReportDataGrid<VATDLQY_CDD_MX1Entity> dgVATDLQY_CDD_MX1 = ReportHelper.GenerateForm<VATDLQY_CDD_MX1Entity>("VATDLQY_CDD_MX1", "VATDLQYCDDMX1", dTemplate["VATDLQY_CDD_MX1"].MBNR, IsReadOnly);
                dgVATDLQY_CDD_MX1.DataSource.Clear();
                dgVATDLQY_CDD_MX1.DataBinding(dgVATDLQY_CDD_MX1.DataSource);
                ReportDataGridCache.Add("VATDLQY_CDD_MX1", dgVATDLQY_CDD_MX1);

                ReportDataGrid<VATDLQY_CDD_MX2Entity> dgVATDLQY_CDD_MX2 = ReportHelper.GenerateForm<VATDLQY_CDD_MX2Entity>("VATDLQY_CDD_MX2", "VATDLQYCDDMX2", dTemplate["VATDLQY_CDD_MX2"].MBNR, IsReadOnly);
                dgVATDLQY_CDD_MX2.DataSource.Clear();
                dgVATDLQY_CDD_MX2.DataBinding(dgVATDLQY_CDD_MX2.DataSource);
                ReportDataGridCache.Add("VATDLQY_CDD_MX2", dgVATDLQY_CDD_MX2);

                // Unlike DLQY MX1 and MX2, MX3 keeps its template rows. It also passes the
                // underscored "VATDLQY_CDD_MX3" as its second name.
                ReportDataGrid<VATDLQY_CDD_MX3Entity> dgVATDLQY_CDD_MX3 = ReportHelper.GenerateForm<VATDLQY_CDD_MX3Entity>("VATDLQY_CDD_MX3", "VATDLQY_CDD_MX3", dTemplate["VATDLQY_CDD_MX3"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATDLQY_CDD_MX3", dgVATDLQY_CDD_MX3);

                ReportDataGrid<VATHZTYCDD_MX1Entity> dgVATHZTYCDD_MX1 = ReportHelper.GenerateForm<VATHZTYCDD_MX1Entity>("VATHZTYCDD_MX1", "VATHZTYCDDMX1", dTemplate["VATHZTYCDD_MX1"].MBNR, IsReadOnly);
                dgVATHZTYCDD_MX1.DataSource.Clear();
                dgVATHZTYCDD_MX1.DataBinding(dgVATHZTYCDD_MX1.DataSource);
                ReportDataGridCache.Add("VATHZTYCDD_MX1", dgVATHZTYCDD_MX1);

                ReportDataGrid<VATHZTYCDD_MX2Entity> dgVATHZTYCDD_MX2 = ReportHelper.GenerateForm<VATHZTYCDD_MX2Entity>("VATHZTYCDD_MX2", "VATHZTYCDDMX2", dTemplate["VATHZTYCDD_MX2"].MBNR, IsReadOnly);
                dgVATHZTYCDD_MX2.DataSource.Clear();
                dgVATHZTYCDD_MX2.DataBinding(dgVATHZTYCDD_MX2.DataSource);
                ReportDataGridCache.Add("VATHZTYCDD_MX2", dgVATHZTYCDD_MX2);

                ReportDataGrid<VATHKQY_XXCDD_MX1Entity> dgVATHKQY_XXCDD_MX1 = ReportHelper.GenerateForm<VATHKQY_XXCDD_MX1Entity>("VATHKQY_XXCDD_MX1", "VATHKQY_XXCDD_MX1", dTemplate["VATHKQY_XXCDD_MX1"].MBNR, IsReadOnly);
                ReportDataGridCache.Add("VATHKQY_XXCDD_MX1", dgVATHKQY_XXCDD_MX1);

                ReportDataGrid<VATHKQY_XXCDD_MX2Entity> dgVATHKQY_XXCDD_MX2 = ReportHelper.GenerateForm<VATHKQY_XXCDD_MX2Entity>("VATHKQY_XXCDD_MX2", "VATHKQY_XXCDD_MX2", dTemplate["VATHKQY_XXCDD_MX2"].MBNR, IsReadOnly);
                dgVATHKQY_XXCDD_MX2.DataSource.Clear();
                dgVATHKQY_XXCDD_MX2.DataBinding(dgVATHKQY_XXCDD_MX2.DataSource);
                ReportDataGridCache.Add("VATHKQY_XXCDD_MX2", dgVATHKQY_XXCDD_MX2);

                #region [农产品核定扣除附表]
                // The cache key is the template key "M_YBNSR_ZZS_NCPFB1", while the entity type
                // name contains "M_SB_". Lookups must use the template key.
                ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB1Entity> dgNCPFB1 = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB1Entity>("M_YBNSR_ZZS_NCPFB1", "MYBNSRZZSNCPFB1", dTemplate["M_YBNSR_ZZS_NCPFB1"].MBNR, IsReadOnly);
                // Joins columns 2 and 3 of row 0 into one cell.
                dgNCPFB1.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 });
                // Writes the title at column 2, row 0, which is the left cell of the span just
                // merged. The merge happens first, so the text sits in the joined cell.
                dgNCPFB1.SetTitleValue("核定方法", 2, 0);
                ReportDataGridCache.Add("M_YBNSR_ZZS_NCPFB1", dgNCPFB1);

                ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB2Entity> dgNCPFB2 = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB2Entity>("M_YBNSR_ZZS_NCPFB2", "MYBNSRZZSNCPFB2", dTemplate["M_YBNSR_ZZS_NCPFB2"].MBNR, IsReadOnly);
                dgNCPFB2.DataSource.Clear();
                dgNCPFB2.DataBinding(dgNCPFB2.DataSource);
                // The footer merge runs only after the clear and rebind. It spans columns 0 to 10
                // on footer row 0, which is eleven columns if both ends count.
                dgNCPFB2.MergeFootCells(new GridPointEntity { ColumnPoint = 0, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 10, RowPoint = 0 });
                ReportDataGridCache.Add("M_YBNSR_ZZS_NCPFB2", dgNCPFB2);

                ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB3Entity> dgNCPFB3 = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB3Entity>("M_YBNSR_ZZS_NCPFB3", "MYBNSRZZSNCPFB3", dTemplate["M_YBNSR_ZZS_NCPFB3"].MBNR, IsReadOnly);
                // Cleared and rebound like the neighbouring grids, but with no footer merge.
                dgNCPFB3.DataSource.Clear();
                dgNCPFB3.DataBinding(dgNCPFB3.DataSource);
                ReportDataGridCache.Add("M_YBNSR_ZZS_NCPFB3", dgNCPFB3);

                ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB4Entity> dgNCPFB4 = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB4Entity>("M_YBNSR_ZZS_NCPFB4", "MYBNSRZZSNCPFB4", dTemplate["M_YBNSR_ZZS_NCPFB4"].MBNR, IsReadOnly);
                dgNCPFB4.DataSource.Clear();
                dgNCPFB4.DataBinding(dgNCPFB4.DataSource);
                // The same footer merge over a narrower range: columns 0 to 9, ten columns if both
                // ends count.
                dgNCPFB4.MergeFootCells(new GridPointEntity { ColumnPoint = 0, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 9, RowPoint = 0 });
                ReportDataGridCache.Add("M_YBNSR_ZZS_NCPFB4", dgNCPFB4);

                ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB5Entity> dgNCPFB5 = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB5Entity>("M_YBNSR_ZZS_NCPFB5", "MYBNSRZZSNCPFB5", dTemplate["M_YBNSR_ZZS_NCPFB5"].MBNR, IsReadOnly);
                dgNCPFB5.DataSource.Clear();
                dgNCPFB5.DataBinding(dgNCPFB5.DataSource);
                // Footer row 0 is merged across columns 0 to 7, eight columns if both ends count.
                dgNCPFB5.MergeFootCells(new GridPointEntity { ColumnPoint = 0, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 7, RowPoint = 0 });
                ReportDataGridCache.Add("M_YBNSR_ZZS_NCPFB5", dgNCPFB5);
                #endregion


                // Reached only if every form above was built and added. The dictionary then holds
                // 43 entries, one per GenerateForm call.
                return ReportDataGridCache;
            }
            catch (Exception ex)
            {
                // Passes the caught exception on to the caller, so any failure above, such as a
                // missing dTemplate key, ends the load without returning a partial dictionary.
                throw ex;
            }

        }
        #endregion#
    }
}
