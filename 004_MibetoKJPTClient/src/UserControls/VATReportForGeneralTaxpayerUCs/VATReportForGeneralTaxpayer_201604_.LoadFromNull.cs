/*
 * Builds the blank set of VAT return report grids for a general taxpayer from stored templates and
 * hands them back keyed by report name. ReportLoadingFromNull first clears the shared
 * ReportHelper.dLoadingReports collection. It then asks ReportHelper.GenerateForm to turn each
 * template's MBNR content into a typed grid, honouring the read-only flag. Some grids get header
 * merges, a font size or values from App.SelectedQYXX, and several detail grids are emptied and
 * rebound so they start with no rows. Every template key used must be present in dTemplate, and
 * any failure is passed up to the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Dialogs;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Common;
using System.Security.Cryptography;
namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// VATReportForGeneralTaxpayer_201604_.xaml 的交互逻辑
    /// </summary>
    /// 
    public partial class VATReportForGeneralTaxpayer_201604_ : UserControl
    {
        /// <summary>
        /// 按模板生成空白申报表
        /// </summary>
        /// <returns>以报表名为键的报表表格</returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // The whole build sits in one try block, so a failure at any report abandons the local
            // result dictionary rather than returning part of it.
            try
            {
                // Cleared before any grid is generated, so entries left from an earlier load do
                // not carry into this one.
                ReportHelper.dLoadingReports.Clear();
                // Result keys are the names callers look up, and they do not always match the
                // template keys: VATSchedule1 is built from the VATSchedule1_20141001 template.
                // Add throws on a repeated key, so each report name must be added once.
                Dictionary<string, object> returnDatas = new Dictionary<string, object>();
                #region 增值税纳税申报表（适用于一般纳税人）
                // The dTemplate indexer throws KeyNotFoundException when a template is absent. The
                // same lookup-then-GenerateForm step repeats for every report below.
                var VATScheduleMasterDataGrid = ReportHelper.GenerateForm<VATScheduleMasterEntity>("VATScheduleMaster", "VATScheduleMaster", dTemplate["VATScheduleMaster"].MBNR, IsReadOnly);//增值税纳税申报表主表结构
                // Merges header cells from column 1, row 0 to column 2, row 1, joining a block two
                // columns wide and two rows tall at the top of the main form.
                VATScheduleMasterDataGrid.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 });
                // Sets font size 11 on the cell addressed by "3" and "17" of the main form only;
                // the other grids keep their template sizes.
                VATScheduleMasterDataGrid.SetCellFontSize("3", "17", 11);
                returnDatas.Add("VATScheduleMaster", VATScheduleMasterDataGrid);
                //附列资料一

                var VATSchedule1DataGrid = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_20141001", "VATSchedule1", dTemplate["VATSchedule1_20141001"].MBNR, IsReadOnly);
                // The header merge on schedule one runs from column 1, row 0 to column 5, row 2,
                // so five columns by three rows act as one cell.
                VATSchedule1DataGrid.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 5, RowPoint = 2 });
                returnDatas.Add("VATSchedule1", VATSchedule1DataGrid);

                //附列资料二
                var VATSchedule2_MX1DataGrid = ReportHelper.GenerateForm<VATSchedule2_MX1Entity>("VATSchedule2_MX1", "VATSchedule2MX1", dTemplate["VATSchedule2_MX1"].MBNR, IsReadOnly);
                returnDatas.Add("VATSchedule2_MX1", VATSchedule2_MX1DataGrid);
                var VATSchedule2_MX2DataGrid = ReportHelper.GenerateForm<VATSchedule2_MX2Entity>("VATSchedule2_MX2", "VATSchedule2MX2", dTemplate["VATSchedule2_MX2"].MBNR, IsReadOnly);
                returnDatas.Add("VATSchedule2_MX2", VATSchedule2_MX2DataGrid);
                var VATSchedule2_MX3DataGrid = ReportHelper.GenerateForm<VATSchedule2_MX3Entity>("VATSchedule2_MX3", "VATSchedule2MX3", dTemplate["VATSchedule2_MX3"].MBNR, IsReadOnly);
                returnDatas.Add("VATSchedule2_MX3", VATSchedule2_MX3DataGrid);
                var VATSchedule2_MX4DataGrid = ReportHelper.GenerateForm<VATSchedule2_MX4Entity>("VATSchedule2_MX4", "VATSchedule2MX4", dTemplate["VATSchedule2_MX4"].MBNR, IsReadOnly);
                returnDatas.Add("VATSchedule2_MX4", VATSchedule2_MX4DataGrid);

                //附列资料三
                var VATSchedule3DataGrid = ReportHelper.GenerateForm<VATSchedule3Entity>("VATSchedule3", "VATSchedule3", dTemplate["VATSchedule3"].MBNR, IsReadOnly);
                returnDatas.Add("VATSchedule3", VATSchedule3DataGrid);

                //附列资料四
                var VATSchedule4DataGrid = ReportHelper.GenerateForm<VATSchedule4Entity>("VATSchedule4", "VATSchedule4", dTemplate["VATSchedule4"].MBNR, IsReadOnly);
                returnDatas.Add("VATSchedule4", VATSchedule4DataGrid);
                #endregion

                #region 本期固定资产清单
                var VATFixedAssetsDataGrid = ReportHelper.GenerateForm<VATFixedAssetsEntity>("VATFixedAssets", "VATFixedAssets", dTemplate["VATFixedAssets"].MBNR, IsReadOnly);
                returnDatas.Add("VATFixedAssets", VATFixedAssetsDataGrid);
                #endregion

                #region 增值税减免税申报明细表

                //增值税减免税申报明细表
                var VATTaxableDeduction_MX1DataGrid = ReportHelper.GenerateForm<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", "VATTaxableDeductionMX1", dTemplate["VATTaxableDeduction_MX1"].MBNR, IsReadOnly);
                // Header merge from column 1, row 0 to column 4, row 1, covering four columns and
                // two rows.
                VATTaxableDeduction_MX1DataGrid.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 4, RowPoint = 1 });

                // Runs only when App.SelectedQYXX is set; with null, the first two rows keep
                // whatever the template supplied.
                if (App.SelectedQYXX != null)
                {
                    // Row 0 takes QYMC and QYZCDZ in Content1 and Content2, and row 1 takes QYSH
                    // and SWJGMC. Indexing rows 0 and 1 needs the template to yield at least two
                    // rows.
                    VATTaxableDeduction_MX1DataGrid.DataSource[0].Content1 = App.SelectedQYXX.QYMC;
                    VATTaxableDeduction_MX1DataGrid.DataSource[0].Content2 = App.SelectedQYXX.QYZCDZ;
                    VATTaxableDeduction_MX1DataGrid.DataSource[1].Content1 = App.SelectedQYXX.QYSH;
                    VATTaxableDeduction_MX1DataGrid.DataSource[1].Content2 = App.SelectedQYXX.SWJGMC;
                }
                returnDatas.Add("VATTaxableDeduction_MX1", VATTaxableDeduction_MX1DataGrid);

                var VATTaxableDeduction_MX2DataGrid = ReportHelper.GenerateForm<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", "VATTaxableDeductionMX2", dTemplate["VATTaxableDeduction_MX2"].MBNR, IsReadOnly);
                // Removes the template's rows so this list report starts empty. Calling
                // DataBinding with the same now-empty source makes the grid take up that empty
                // state.
                VATTaxableDeduction_MX2DataGrid.DataSource.Clear();
                VATTaxableDeduction_MX2DataGrid.DataBinding(VATTaxableDeduction_MX2DataGrid.DataSource);
                returnDatas.Add("VATTaxableDeduction_MX2", VATTaxableDeduction_MX2DataGrid);

                var VATTaxableDeduction_MX3DataGrid = ReportHelper.GenerateForm<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", "VATTaxableDeductionMX3", dTemplate["VATTaxableDeduction_MX3"].MBNR, IsReadOnly);
                returnDatas.Add("VATTaxableDeduction_MX3", VATTaxableDeduction_MX3DataGrid);
                #endregion

                #region 其他申报资料

                //运输发票抵扣明细表
                var VATTransportInvoiceDeductionDataGrid = ReportHelper.GenerateForm<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", "VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR, IsReadOnly);
                // The same clear-and-rebind step is applied to transport invoice,
                // VATTheCustomsDutyOn, refined oil, VATJSMSSBB_MX1, VATJSMSSBB_MX2,
                // VATDXQYFZJG_MX2 and VATHZNSQY_FZJGXX. Product sales statistics and the other
                // grids keep their template rows.
                VATTransportInvoiceDeductionDataGrid.DataSource.Clear();
                VATTransportInvoiceDeductionDataGrid.DataBinding(VATTransportInvoiceDeductionDataGrid.DataSource);
                returnDatas.Add("VATTransportInvoiceDeduction", VATTransportInvoiceDeductionDataGrid);

                var VATTheCustomsDutyOnDataGrid = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, IsReadOnly);
                VATTheCustomsDutyOnDataGrid.DataSource.Clear();
                VATTheCustomsDutyOnDataGrid.DataBinding(VATTheCustomsDutyOnDataGrid.DataSource);
                returnDatas.Add("VATTheCustomsDutyOn", VATTheCustomsDutyOnDataGrid);


                //成品油零售环节记录申报单	
                var VATRefinedOilSalesToSaveDataGrid = ReportHelper.GenerateForm<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", "VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR, IsReadOnly);
                VATRefinedOilSalesToSaveDataGrid.DataSource.Clear();
                VATRefinedOilSalesToSaveDataGrid.DataBinding(VATRefinedOilSalesToSaveDataGrid.DataSource);
                returnDatas.Add("VATRefinedOilSalesToSave", VATRefinedOilSalesToSaveDataGrid);

                //产品销售统计表
                var VATProductSalesStatisticsDataGrid = ReportHelper.GenerateForm<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", "VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR, IsReadOnly);
                returnDatas.Add("VATProductSalesStatistics", VATProductSalesStatisticsDataGrid);


                // VATJSMSSBB_MX1 and MX2 start with no rows after the clear and rebind.
                var VATJSMSSBB_MX1DataGrid = ReportHelper.GenerateForm<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", "VATJSMSSBBMX1", dTemplate["VATJSMSSBB_MX1"].MBNR, IsReadOnly);
                VATJSMSSBB_MX1DataGrid.DataSource.Clear();
                VATJSMSSBB_MX1DataGrid.DataBinding(VATJSMSSBB_MX1DataGrid.DataSource);
                returnDatas.Add("VATJSMSSBB_MX1", VATJSMSSBB_MX1DataGrid);

                var VATJSMSSBB_MX2DataGrid = ReportHelper.GenerateForm<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", "VATJSMSSBBMX2", dTemplate["VATJSMSSBB_MX2"].MBNR, IsReadOnly);
                VATJSMSSBB_MX2DataGrid.DataSource.Clear();
                VATJSMSSBB_MX2DataGrid.DataBinding(VATJSMSSBB_MX2DataGrid.DataSource);
                returnDatas.Add("VATJSMSSBB_MX2", VATJSMSSBB_MX2DataGrid);

                // VATJSMSSBB_MX3 and VATDXQYFZJG_MX1 below are added without clearing, so their
                // template rows stay in place.
                var VATJSMSSBB_MX3DataGrid = ReportHelper.GenerateForm<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3", "VATJSMSSBBMX3", dTemplate["VATJSMSSBB_MX3"].MBNR, IsReadOnly);
                returnDatas.Add("VATJSMSSBB_MX3", VATJSMSSBB_MX3DataGrid);

                var VATDXQYFZJG_MX1DataGrid = ReportHelper.GenerateForm<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", "VATDXQYFZJGMX1", dTemplate["VATDXQYFZJG_MX1"].MBNR, IsReadOnly);
                returnDatas.Add("VATDXQYFZJG_MX1", VATDXQYFZJG_MX1DataGrid);

                var VATDXQYFZJG_MX2DataGrid = ReportHelper.GenerateForm<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", "VATDXQYFZJGMX2", dTemplate["VATDXQYFZJG_MX2"].MBNR, IsReadOnly);
                VATDXQYFZJG_MX2DataGrid.DataSource.Clear();
                VATDXQYFZJG_MX2DataGrid.DataBinding(VATDXQYFZJG_MX2DataGrid.DataSource);
                returnDatas.Add("VATDXQYFZJG_MX2", VATDXQYFZJG_MX2DataGrid);

                // This is the last grid added; like the other cleared grids, it is emptied before
                // it goes into the result.
                var VATHZNSQY_FZJGXXDataGrid = ReportHelper.GenerateForm<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", "VATHZNSQYFZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR, IsReadOnly);
                VATHZNSQY_FZJGXXDataGrid.DataSource.Clear();
                VATHZNSQY_FZJGXXDataGrid.DataBinding(VATHZNSQY_FZJGXXDataGrid.DataSource);
                returnDatas.Add("VATHZNSQY_FZJGXX", VATHZNSQY_FZJGXXDataGrid);

                #endregion

                // On success the dictionary holds 22 grids, one per report name added above.
                return returnDatas;
            }
            catch (Exception ex)
            {
                // Rethrows whatever a template lookup, GenerateForm, a merge or a row index
                // raised, so the caller sees the failure and receives no dictionary.
                throw ex;
            }
        }
    }
}
