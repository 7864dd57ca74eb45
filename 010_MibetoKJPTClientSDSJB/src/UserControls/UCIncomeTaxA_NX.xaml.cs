/*
 * Builds the tax report grids for this control and places them on screen. ReportLoadingFromNull
 * creates ten grids from a template dictionary, styles them, and returns them keyed by report
 * name. ReportShow reads grids under those same keys, stores each in a field and hands most of
 * them to SetReportPanel. SetReportPanel puts a grid into a panel row, attaches the shared event
 * handlers and registers the grid's name. ReportShow then runs the formulas, using the
 * ISFristSubmit flag and tab visibility to decide what is placed and computed.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// 2017.2.7 宁夏A表
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        #region 报表数据展示

        /// <summary>
        /// 报表数据展示
        /// </summary>
        /// <param name="reportDictionary">报表集合</param>
        /// <param name="formulaCellNames">公式格值名称集合</param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            // Any exception is caught and thrown again, so it still reaches the caller.
            try
            {
                // The indexer throws KeyNotFoundException when a key is missing. Only the two
                // FZJGFPBMX keys are checked first, so the FB, ZB and JMQY keys must all be
                // present. The `as` cast gives null if the stored object is another grid type.
                this.rdgIncomeTaxA_FB1 = reportDictionary["IncomeTaxA_FB1"] as ReportDataGrid<QuarterlyReportA2015FB1Entity>;
                // When ISFristSubmit is true, the grid is still stored in its field but is not
                // added to the panel.
                if (!ISFristSubmit)
                {
                    this.SetReportPanel<QuarterlyReportA2015FB1Entity>(this.gIncomeTaxA_FB1, 3, this.rdgIncomeTaxA_FB1);
                }
                // The range string is passed to the grid unchanged. This runs whether or not the
                // grid was placed in the panel.
                rdgIncomeTaxA_FB1.SetCellIsReadOnly("4,29:5,29", true);


                this.rdgIncomeTaxA_FB2 = reportDictionary["IncomeTaxA_FB2"] as ReportDataGrid<QuarterlyReportA2015FB2Entity>;
                if (!ISFristSubmit)
                {
                    this.SetReportPanel<QuarterlyReportA2015FB2Entity>(this.gIncomeTaxA_FB2, 3, this.rdgIncomeTaxA_FB2);
                }


                this.rdgIncomeTaxA_FB3 = reportDictionary["IncomeTaxA_FB3"] as ReportDataGrid<QuarterlyReportA2015FB3Entity>;
                if (!ISFristSubmit)
                {
                    this.SetReportPanel<QuarterlyReportA2015FB3Entity>(this.gIncomeTaxA_FB3, 3, this.rdgIncomeTaxA_FB3);
                }
                // The allocation detail grids are optional. If a key is absent, the field keeps
                // whatever value it held before.
                if (reportDictionary.ContainsKey("IncomeTaxA_FZJGFPBMX1"))
                {                    
                    this.rdgIncomeTaxA_FZJGFPBMX1 = reportDictionary["IncomeTaxA_FZJGFPBMX1"] as ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity>;
                    if (!ISFristSubmit)
                    {
                        // Both allocation detail grids share the panel gIncomeTaxA_FZJGFPBMX: MX1
                        // goes in row 4 and MX2 in row 5.
                        this.SetReportPanel<IncomeTaxAllocationTable2014MX1Entity>(this.gIncomeTaxA_FZJGFPBMX, 4, this.rdgIncomeTaxA_FZJGFPBMX1);                        
                    }
                }
                if (reportDictionary.ContainsKey("IncomeTaxA_FZJGFPBMX2"))
                {
                    this.rdgIncomeTaxA_FZJGFPBMX2 = reportDictionary["IncomeTaxA_FZJGFPBMX2"] as ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity>;
                    if (!ISFristSubmit)
                    {
                        this.SetReportPanel<IncomeTaxAllocationTable2014MX2Entity>(this.gIncomeTaxA_FZJGFPBMX, 5, this.rdgIncomeTaxA_FZJGFPBMX2);
                    }
                }
                
                // The main table is placed even when ISFristSubmit is true. Each grid instance can
                // be placed only once, because WPF rejects adding an element that already has a
                // parent and RegisterName rejects a name that is already registered.
                this.rdgIncomeTaxA_ZB = reportDictionary["IncomeTaxA_ZB"] as ReportDataGrid<QuarterlyReportA2014Entity>;
                this.SetReportPanel<QuarterlyReportA2014Entity>(this.gIncomeTaxA_ZB, 5, this.rdgIncomeTaxA_ZB);

                this.rdgJMQYCGWGQYXXBGB_MX1 = reportDictionary["JMQYCGWGQYXXBGB_MX1"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity>;
                // The four JMQY grids share one panel, at rows 9, 11, 14 and 16.
                this.SetReportPanel<JMQYCGWGQYXXBGB_MX1Entity>(this.gdJMQYCGWGQYBGB, 9, this.rdgJMQYCGWGQYXXBGB_MX1);
                this.rdgJMQYCGWGQYXXBGB_MX2 = reportDictionary["JMQYCGWGQYXXBGB_MX2"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity>;
                this.SetReportPanel<JMQYCGWGQYXXBGB_MX2Entity>(this.gdJMQYCGWGQYBGB, 11, this.rdgJMQYCGWGQYXXBGB_MX2);
                this.rdgJMQYCGWGQYXXBGB_MX3 = reportDictionary["JMQYCGWGQYXXBGB_MX3"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity>;
                this.SetReportPanel<JMQYCGWGQYXXBGB_MX3Entity>(this.gdJMQYCGWGQYBGB, 14, this.rdgJMQYCGWGQYXXBGB_MX3);
                this.rdgJMQYCGWGQYXXBGB_MX4 = reportDictionary["JMQYCGWGQYXXBGB_MX4"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity>;
                this.SetReportPanel<JMQYCGWGQYXXBGB_MX4Entity>(this.gdJMQYCGWGQYBGB, 16, this.rdgJMQYCGWGQYXXBGB_MX4);
                //根据企业性质来隐藏页签
                if (App.SelectedQYXX.QYBZZD_3 == "Y")
                {
                    // The tab is only collapsed, never shown again here. Its grids have already
                    // been created and placed, so they still exist while hidden.
                    this.tiM_SB_JMQYCGWGQYXXBGB.Visibility = System.Windows.Visibility.Collapsed;
                }
 


                // When MX2 is present, its FormulaList object is assigned to the main table and to
                // MX1, so all three grids use one formula list. MX1 is read without a null check
                // here, so it must be set whenever MX2 is.
                if (this.rdgIncomeTaxA_FZJGFPBMX2 != null)
                {
                    this.rdgIncomeTaxA_ZB.FormulaList = this.rdgIncomeTaxA_FZJGFPBMX2.FormulaList;
                    this.rdgIncomeTaxA_FZJGFPBMX1.FormulaList = this.rdgIncomeTaxA_FZJGFPBMX2.FormulaList;
                }
                // The detail grids compute only while the allocation tab is visible, and they
                // compute before the main table.
                if (this.tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible)
                {
                    if (this.rdgIncomeTaxA_FZJGFPBMX1 != null)
                    {
                        this.rdgIncomeTaxA_FZJGFPBMX1.PerformFormula(formulaCellNames);
                    }
                    if (this.rdgIncomeTaxA_FZJGFPBMX2 != null)
                    {
                        this.rdgIncomeTaxA_FZJGFPBMX2.PerformFormula(formulaCellNames);
                    }
                }
                // These four grids always compute with the same formulaCellNames. This includes
                // the FB grids that ISFristSubmit kept out of their panels.
                this.rdgIncomeTaxA_ZB.PerformFormula(formulaCellNames);
                this.rdgIncomeTaxA_FB1.PerformFormula(formulaCellNames);
                this.rdgIncomeTaxA_FB2.PerformFormula(formulaCellNames);
                this.rdgIncomeTaxA_FB3.PerformFormula(formulaCellNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 报表Panel属性设置

        /// <summary>
        /// 报表Panel属性设置
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            // Steps run in order: position the grid in its row, add it to the panel, attach
            // handlers, clear the flag, then register the name. If RegisterName fails, the grid is
            // already in the panel with handlers attached.
            try
            {
                // The attached Grid.Row value is set before the grid joins the panel, so it is
                // laid out in the right row from the start.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);

                #region 报表事件

                // Every grid gets the same five handlers, so each handler must tell grids apart by
                // sender. Calling this twice for one grid would attach each handler twice.
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
                reportDataGrid.DataBindingFinish += DataBindingFinish;
                reportDataGrid.CellMouseLeftButtonUp += CellMouseLeftButtonUp;
                reportDataGrid.DeleteOrAddRow += DeleteOrAddRow;

                #endregion

                // Set to false on every grid that passes through here, after its handlers are
                // attached.
                reportDataGrid.FormTheInitialization = false;

                // Registering lets FindName on this control return the grid by its Name. A
                // duplicate name in the same namescope throws ArgumentException.
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 根据模板生成报表

        /// <summary>
        /// 根据模板生成报表
        /// </summary>
        /// <param name="IsReadOnly">是否启用为只读</param>
        /// <param name="dTemplate">模板</param>
        /// <returns>网格集合</returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Empties the shared ReportHelper.dLoadingReports before any grid is generated, so
                // nothing from an earlier load remains in it.
                ReportHelper.dLoadingReports.Clear();

                Dictionary<string, object> dReports = new Dictionary<string, object>();
                // Ten template keys are read in this method and none is checked first, so a
                // missing one throws KeyNotFoundException. Each grid is built from the MBNR of its
                // template entry, and IsReadOnly is passed to every grid.
                ReportDataGrid<QuarterlyReportA2014Entity> rdgIncomeTaxA_ZB = ReportHelper.GenerateForm<QuarterlyReportA2014Entity>("IncomeTaxA_ZB", "IncomeTaxAZB", dTemplate["IncomeTaxA_ZB"].MBNR, IsReadOnly);
                // Three merges on the main table: columns 2–3 of row 0, then column 2 across rows
                // 27–30, then column 2 across rows 31–32. The last two use true as the final
                // argument.
                rdgIncomeTaxA_ZB.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                rdgIncomeTaxA_ZB.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 27 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 30 }, true);
                rdgIncomeTaxA_ZB.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 31 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 32 }, true);
                // Columns and rows are passed as strings. Rows 26, 27 and 31 of column 2 are
                // centred, and rows 0, 17, 24 and 26 are bold.
                rdgIncomeTaxA_ZB.SetCellAlignment("2", "26", TextAlignment.Center);
                rdgIncomeTaxA_ZB.SetCellAlignment("2", "27", TextAlignment.Center);
                rdgIncomeTaxA_ZB.SetCellAlignment("2", "31", TextAlignment.Center);
                rdgIncomeTaxA_ZB.SetCellFontWeight("2", "0", FontWeights.Bold);
                rdgIncomeTaxA_ZB.SetCellFontWeight("2", "17", FontWeights.Bold);
                rdgIncomeTaxA_ZB.SetCellFontWeight("2", "24", FontWeights.Bold);
                rdgIncomeTaxA_ZB.SetCellFontWeight("2", "26", FontWeights.Bold);
                dReports.Add("IncomeTaxA_ZB", rdgIncomeTaxA_ZB);

                ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> rdgIncomeTaxA_FZJGFPBMX1 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxA_FZJGFPBMX1", "IncomeTaxAFZJGFPBMX1", dTemplate["IncomeTaxA_FZJGFPBMX1"].MBNR, IsReadOnly);
                dReports.Add("IncomeTaxA_FZJGFPBMX1", rdgIncomeTaxA_FZJGFPBMX1);
                ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> rdgIncomeTaxA_FZJGFPBMX2 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxA_FZJGFPBMX2", "IncomeTaxAFZJGFPBMX2", dTemplate["IncomeTaxA_FZJGFPBMX2"].MBNR, IsReadOnly);
                // MX2 keeps its template rows only when both IsFZJG and IsKDQSSZYQY are true, and
                // then its add and delete buttons are turned off. Otherwise its data source is
                // emptied. Both branches call Refresh after the change.
                if (IsFZJG && IsKDQSSZYQY)
                {
                    rdgIncomeTaxA_FZJGFPBMX2.isAddAndDeleteButton = false;
                    rdgIncomeTaxA_FZJGFPBMX2.Refresh();
                }
                else
                {
                    rdgIncomeTaxA_FZJGFPBMX2.DataSource.Clear();
                    rdgIncomeTaxA_FZJGFPBMX2.Refresh();
                }

                // MX2 is added to the result in either branch, so ReportShow finds the FZJGFPBMX
                // keys whenever it is given this dictionary.
                dReports.Add("IncomeTaxA_FZJGFPBMX2", rdgIncomeTaxA_FZJGFPBMX2);

                ReportDataGrid<QuarterlyReportA2015FB1Entity> rdgIncomeTaxA_FB1 = ReportHelper.GenerateForm<QuarterlyReportA2015FB1Entity>("IncomeTaxA_FB1", "IncomeTaxAFB1", dTemplate["IncomeTaxA_FB1"].MBNR, IsReadOnly);
                rdgIncomeTaxA_FB1.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                dReports.Add("IncomeTaxA_FB1", rdgIncomeTaxA_FB1);

                ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgIncomeTaxA_FB2 = ReportHelper.GenerateForm<QuarterlyReportA2015FB2Entity>("IncomeTaxA_FB2", "IncomeTaxAFB2", dTemplate["IncomeTaxA_FB2"].MBNR, IsReadOnly);
      
                // The merge spans columns 1–2 over rows 0–3, and the fixed label is written into
                // cell (0, 0) afterwards.
                rdgIncomeTaxA_FB2.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 3 }, false);
                rdgIncomeTaxA_FB2.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.left);

                dReports.Add("IncomeTaxA_FB2", rdgIncomeTaxA_FB2);

                ReportDataGrid<QuarterlyReportA2015FB3Entity> rdgIncomeTaxA_FB3 = ReportHelper.GenerateForm<QuarterlyReportA2015FB3Entity>("IncomeTaxA_FB3", "IncomeTaxAFB3", dTemplate["IncomeTaxA_FB3"].MBNR, IsReadOnly);
                rdgIncomeTaxA_FB3.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                dReports.Add("IncomeTaxA_FB3", rdgIncomeTaxA_FB3);
                //宁夏新添加的   企业所得税A104050居民企业参股外国企业信息报告表
                this.txtWGQYMC.Text = null;
                this.txtWGQYMC_WW.Text = null;
                this.txtWGQYSH.Text = null;
                this.txtCLD.Text = null;
                this.txtCLD_WW.Text = null;
                this.txtZYYWLX.Text = null;
                this.txtBGRCGBL.Text = null;

                // GetTemplate returns the template rows, and Clear empties them before the list is
                // passed to GenerateForm. The same template MBNR is passed to both calls, so the
                // MX1 grid starts with no data rows.
                List<JMQYCGWGQYXXBGB_MX1Entity> JMQYCGWGQYXXBGB_MX1_List = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR);
                JMQYCGWGQYXXBGB_MX1_List.Clear();
                ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity> rdgJMQYCGWGQYXXBGB_MX1 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", "JMQYCGWGQYXXBGBMX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR, JMQYCGWGQYXXBGB_MX1_List, IsReadOnly);
                dReports.Add("JMQYCGWGQYXXBGB_MX1", rdgJMQYCGWGQYXXBGB_MX1);

                List<JMQYCGWGQYXXBGB_MX2Entity> JMQYCGWGQYXXBGB_MX2_List = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR);
                JMQYCGWGQYXXBGB_MX2_List.Clear();
                ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity> rdgJMQYCGWGQYXXBGB_MX2 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", "JMQYCGWGQYXXBGBMX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR, JMQYCGWGQYXXBGB_MX2_List, IsReadOnly);
                dReports.Add("JMQYCGWGQYXXBGB_MX2", rdgJMQYCGWGQYXXBGB_MX2);

                List<JMQYCGWGQYXXBGB_MX3Entity> JMQYCGWGQYXXBGB_MX3_List = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR);
                JMQYCGWGQYXXBGB_MX3_List.Clear();
                ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity> rdgJMQYCGWGQYXXBGB_MX3 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", "JMQYCGWGQYXXBGBMX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR, JMQYCGWGQYXXBGB_MX3_List, IsReadOnly);
                dReports.Add("JMQYCGWGQYXXBGB_MX3", rdgJMQYCGWGQYXXBGB_MX3);

                List<JMQYCGWGQYXXBGB_MX4Entity> JMQYCGWGQYXXBGB_MX4_List = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR);
                JMQYCGWGQYXXBGB_MX4_List.Clear();
                ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity> rdgJMQYCGWGQYXXBGB_MX4 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", "JMQYCGWGQYXXBGBMX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR, JMQYCGWGQYXXBGB_MX4_List, IsReadOnly);
                dReports.Add("JMQYCGWGQYXXBGB_MX4", rdgJMQYCGWGQYXXBGB_MX4);

                // Returns ten grids, keyed by the same names ReportShow looks up.
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
