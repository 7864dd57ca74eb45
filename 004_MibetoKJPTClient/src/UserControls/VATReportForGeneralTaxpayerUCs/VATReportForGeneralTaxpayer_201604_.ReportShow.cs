/*
 * Takes a set of already-built report grids from a dictionary, places each one into a fixed panel
 * and row of this VAT return control, and connects it to the control's event handlers. ReportShow
 * looks up each grid by its key, stores it in the matching rdg field and passes it to
 * SetReportPanel together with a target Grid and row number. SetReportPanel places the grid,
 * subscribes the shared cell-change and binding-finished handlers, adds double-click handlers for
 * two specific grid names and registers the grid under its Name. Once every grid is in place, the
 * master grid runs its formulas. Because each grid is registered by name, ReportShow is meant to
 * run once per control instance.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

using Mibeto.KJPT.ClientEntity;



namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// VATReportForGeneralTaxpayer_201604_.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_ : UserControl
    {
        /// <summary>
        /// 设置报表面板
        /// </summary>
        /// <typeparam name="T">报表对象类</typeparam>
        /// <param name="panel">放置报表对象的面板</param>
        /// <param name="rowNumber">行号</param>
        /// <param name="reportDataGrid">放置到面板上的报表对象</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Grid.SetRow only sets the attached row property. The row takes effect when the
                // grid is added to a parent Grid on the next line.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);

                // The match is on the grid's own Name property, not on the dictionary key used in
                // ReportShow. A grid whose Name differs from these strings gets no double-click
                // handler.
                if (reportDataGrid.Name == "VATJSMSSBBMX1")
                {
                    //减征详细数据回填
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(VATDerateTaxCutItemClick);
                }

                if (reportDataGrid.Name == "VATJSMSSBBMX2")
                {
                    //免征详细数据回填
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(VATDerateExemptionItemClick);
                }

                // Every grid shares the same CellValueChange and DataBindingFinish handlers.
                // Calling this method twice for one grid would subscribe them twice, but
                // RegisterName below throws on a repeated name before that could matter.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                // Clears the initialization flag after the handlers are attached, so the grid no
                // longer counts as being in its initial form state.
                reportDataGrid.FormTheInitialization = false;

                // Registering the grid lets it be found by name in this control's name scope. A
                // name that is already registered makes RegisterName throw, and by then the grid
                // has already been added to the panel and had its handlers attached.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表数据显示
        /// </summary>
        /// <param name="reportDictionary">报表对象集合</param>
        /// <param name="formulaCellNames">公式单元格名称</param>
        /// <param name="SZLBDM">申报类型</param>
        private void ReportShow(Dictionary<String, Object> reportDictionary, List<string> formulaCellNames, string SZLBDM)
        {
            // Each lookup uses the dictionary indexer, so a missing key throws
            // KeyNotFoundException. An entry of the wrong type turns into null through "as", which
            // then fails when it is used.
            try
            {
                #region 增值税纳税申报表（主表）

                rdgVATScheduleMaster = reportDictionary["VATScheduleMaster"] as ReportDataGrid<VATScheduleMasterEntity>;
                SetReportPanel<VATScheduleMasterEntity>(gVATScheduleMaster, 1, rdgVATScheduleMaster);

                #endregion

                #region 增值税中华人民共和国增值税纳税申报表（一）

                rdgVATSchedule1 = reportDictionary["VATSchedule1"] as ReportDataGrid<VATSchedule1Entity>;
                SetReportPanel<VATSchedule1Entity>(gAttachedTable1, 1, rdgVATSchedule1);

                #endregion

                #region 增值税不动产和无形资产扣除项目明细表

                rdgVATSchedule2_MX1 = reportDictionary["VATSchedule2_MX1"] as ReportDataGrid<VATSchedule2_MX1Entity>;
                SetReportPanel<VATSchedule2_MX1Entity>(gAttachedTable2, 1, rdgVATSchedule2_MX1);

                rdgVATSchedule2_MX2 = reportDictionary["VATSchedule2_MX2"] as ReportDataGrid<VATSchedule2_MX2Entity>;
                // The four attached-table-2 grids fill rows 1 to 4 of gAttachedTable2 in order, so
                // they appear stacked one below the other.
                SetReportPanel<VATSchedule2_MX2Entity>(gAttachedTable2, 2, rdgVATSchedule2_MX2);

                #endregion

                #region 增值税单位和个体工商户扣除项目明细表

                rdgVATSchedule2_MX3 = reportDictionary["VATSchedule2_MX3"] as ReportDataGrid<VATSchedule2_MX3Entity>;
                // Marks the listed cells read-only before the grid is placed. The argument is a
                // list of comma pairs separated by colons. If the dictionary entry is not this
                // grid type, this line throws a NullReferenceException.
                rdgVATSchedule2_MX3.SetCellIsReadOnly("3,10:4,10:5,10", true);
                SetReportPanel<VATSchedule2_MX3Entity>(gAttachedTable2, 3, rdgVATSchedule2_MX3);

                rdgVATSchedule2_MX4 = reportDictionary["VATSchedule2_MX4"] as ReportDataGrid<VATSchedule2_MX4Entity>;
                SetReportPanel<VATSchedule2_MX4Entity>(gAttachedTable2, 4, rdgVATSchedule2_MX4);

                #endregion

                #region 增值税中华人民共和国增值税纳税申报表（附列资料二）

                rdgVATSchedule3 = reportDictionary["VATSchedule3"] as ReportDataGrid<VATSchedule3Entity>;
                SetReportPanel<VATSchedule3Entity>(gAttachedTable3, 1, rdgVATSchedule3);

                // SZLBDM must not be null here, or Equals throws. For code "11", the
                // attached-table-3 tab is hidden, but its grid has still been created, placed and
                // registered above.
                if (SZLBDM.Equals("11"))
                {
                    tiAttachedTable3.Visibility = Visibility.Collapsed;
                }

                #endregion

                #region 增值税中华人民共和国增值税纳税申报表（附列资料四）

                rdgVATSchedule4 = reportDictionary["VATSchedule4"] as ReportDataGrid<VATSchedule4Entity>;
                SetReportPanel<VATSchedule4Entity>(gAttachedTable4, 1, rdgVATSchedule4);

                #endregion

                #region 增值税固定资产

                rdgVATFixedAssets = reportDictionary["VATFixedAssets"] as ReportDataGrid<VATFixedAssetsEntity>;
                SetReportPanel<VATFixedAssetsEntity>(gVATFixedAssets, 1, rdgVATFixedAssets);

                #endregion

                #region 增值税本期服务、不动产和无形资产差额扣除项目明细表

                rdgVATTaxableDeduction_MX1 = reportDictionary["VATTaxableDeduction_MX1"] as ReportDataGrid<VATTaxableDeduction_MX1Entity>;
                SetReportPanel<VATTaxableDeduction_MX1Entity>(gVATTaxableDeduction, 1, rdgVATTaxableDeduction_MX1);

                rdgVATTaxableDeduction_MX2 = reportDictionary["VATTaxableDeduction_MX2"] as ReportDataGrid<VATTaxableDeduction_MX2Entity>;
                SetReportPanel<VATTaxableDeduction_MX2Entity>(gVATTaxableDeduction, 2, rdgVATTaxableDeduction_MX2);

                rdgVATTaxableDeduction_MX3 = reportDictionary["VATTaxableDeduction_MX3"] as ReportDataGrid<VATTaxableDeduction_MX3Entity>;
                SetReportPanel<VATTaxableDeduction_MX3Entity>(gVATTaxableDeduction, 3, rdgVATTaxableDeduction_MX3);

                #endregion

                #region 增值税运输费用结算单据抵扣明细表

                rdgVATTransportInvoiceDeduction = reportDictionary["VATTransportInvoiceDeduction"] as ReportDataGrid<VATTransportInvoiceDeductionEntity>;
                SetReportPanel<VATTransportInvoiceDeductionEntity>(gVATTransportInvoiceDeduction, 1, rdgVATTransportInvoiceDeduction);

                #endregion

                #region 增值税本期已缴税额扣除项目明细表

                rdgVATTheCustomsDutyOn = reportDictionary["VATTheCustomsDutyOn"] as ReportDataGrid<VATTheCustomsDutyOnEntity>;
                SetReportPanel<VATTheCustomsDutyOnEntity>(gVATTheCustomsDutyOn, 1, rdgVATTheCustomsDutyOn);

                #endregion

                #region 增值税成品油零售加油站销售明细表

                rdgVATRefinedOilSalesToSave = reportDictionary["VATRefinedOilSalesToSave"] as ReportDataGrid<VATRefinedOilSalesToSaveEntity>;
                SetReportPanel<VATRefinedOilSalesToSaveEntity>(gVATRefinedOilSalesToSave, 1, rdgVATRefinedOilSalesToSave);

                #endregion

                #region 增值税本期商品销售统计表

                rdgVATProductSalesStatistics = reportDictionary["VATProductSalesStatistics"] as ReportDataGrid<VATProductSalesStatisticsEntity>;
                SetReportPanel<VATProductSalesStatisticsEntity>(gVATProductSalesStatistics, 1, rdgVATProductSalesStatistics);

                #endregion

                #region 减免税声明表

                rdgVATJSMSSBB_MX1 = reportDictionary["VATJSMSSBB_MX1"] as ReportDataGrid<VATJSMSSBB_MX1Entity>;
                // These three grids go into rows 3, 4 and 5 of gdVATDerateItem, so rows below 3 of
                // that panel are left to other content.
                SetReportPanel<VATJSMSSBB_MX1Entity>(gdVATDerateItem, 3, rdgVATJSMSSBB_MX1);

                rdgVATJSMSSBB_MX2 = reportDictionary["VATJSMSSBB_MX2"] as ReportDataGrid<VATJSMSSBB_MX2Entity>;
                SetReportPanel<VATJSMSSBB_MX2Entity>(gdVATDerateItem, 4, rdgVATJSMSSBB_MX2);

                rdgVATJSMSSBB_MX3 = reportDictionary["VATJSMSSBB_MX3"] as ReportDataGrid<VATJSMSSBB_MX3Entity>;
                SetReportPanel<VATJSMSSBB_MX3Entity>(gdVATDerateItem, 5, rdgVATJSMSSBB_MX3);

                #endregion

                #region 不动产销售及租赁销售的税额减免情况明细表

                rdgVATDXQYFZJG_MX1 = reportDictionary["VATDXQYFZJG_MX1"] as ReportDataGrid<VATDXQYFZJG_MX1Entity>;
                SetReportPanel<VATDXQYFZJG_MX1Entity>(gVATDXQYFZJGHZNSXX, 4, rdgVATDXQYFZJG_MX1);
                rdgVATDXQYFZJG_MX1.SetCellIsReadOnly("4,0:7,0:7,1:7,2:7,3", false);

                rdgVATDXQYFZJG_MX2 = reportDictionary["VATDXQYFZJG_MX2"] as ReportDataGrid<VATDXQYFZJG_MX2Entity>;
                // This grid uses row 6, leaving row 5 of gVATDXQYFZJGHZNSXX between the two grids.
                SetReportPanel<VATDXQYFZJG_MX2Entity>(gVATDXQYFZJGHZNSXX, 6, rdgVATDXQYFZJG_MX2);

                #endregion

                #region 火车站代售发票代开情况明细表

                rdgVATHZNSQY_FZJGXX = reportDictionary["VATHZNSQY_FZJGXX"] as ReportDataGrid<VATHZNSQY_FZJGXXEntity>;
                SetReportPanel<VATHZNSQY_FZJGXXEntity>(gVATHZNSQYFPB, 3, rdgVATHZNSQY_FZJGXX);

                #endregion

                #region 数据解析完成之后计算公式

                // The master grid runs its formulas last, after every grid above has been placed,
                // wired to CellValueChange and registered by name. It uses the formula cell names
                // the caller supplies.
                this.rdgVATScheduleMaster.PerformFormula(formulaCellNames);

                #endregion


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
