/*
 * Builds the on-screen grids for the quarterly income tax report, handles the window's title-bar
 * buttons, and exports or prints the report. ReportShow reads the shared dicReportData and
 * dTemplate dictionaries and creates a ReportDataGrid for each visible tab. It stores each grid
 * both in the caller's dictionary and in a window field, then places it in a layout Grid row
 * through SetReportPanel. The print path works from the same tab visibilities and reads grids kept
 * in those fields, such as mdgQuarterlyReportA2015FB2Entity. ReportShow must therefore have run
 * before printing any tab that depends on them. Export and print both log success or failure
 * through Common.ExecuteDataWriteBack.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ServiceModel;
using System.Data;
using System.IO;
using System.Windows.Threading;

using NPOI.HPSF;
using NPOI.HSSF;
using NPOI.HSSF.UserModel;


namespace Mibeto.KJPT.Client.SDSJB.Windows
{
    /// <summary>
    /// SDSA2015ShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SDSA2015ShowWindow : BaseWindow
    {
        #region 填充报表

        /// <summary>
        /// 报表显示的方法
        /// </summary>
        /// <param name="reportDictionary">报表数据，key是报表的编码，value是报表所在实体的对象</param>
        private void ReportShow(Dictionary<string, dynamic> reportDictionary)
        {
            try
            {
                // Clears the shared ReportHelper.dLoadingReports collection before any grid is
                // generated in this pass.
                ReportHelper.dLoadingReports.Clear();

                #region 4.1 上市常规企业季（月）度预缴申报表
                // The dicReportData indexer throws KeyNotFoundException if the key is absent, and
                // the as cast yields null when the stored value is a different type.
                var QuarterlyReportA2014Entity = dicReportData["QuarterlyReportA2014"] as List<QuarterlyReportA2014Entity>;
                // The grid is built from the template content (MBNR) stored under the same key in
                // dTemplate, plus the entity list just read.
                var gdeQuarterlyReportA2014Entity = ReportHelper.GenerateForm<QuarterlyReportA2014Entity>("IncomeTaxA_ZB", "IncomeTaxAZB", dTemplate["IncomeTaxA_ZB"].MBNR, QuarterlyReportA2014Entity, true);
                // Each GridPointEntity pair gives the start and end cell of a merge; this one
                // spans columns 2 to 3 in row 0, while the next two span rows 27–30 and 31–32
                // within column 2.
                gdeQuarterlyReportA2014Entity.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                gdeQuarterlyReportA2014Entity.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 27 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 30 }, true);
                gdeQuarterlyReportA2014Entity.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 31 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 32 }, true);
                // The first argument stays "2" in these alignment and weight calls, matching
                // column 2 used in the merges above.
                gdeQuarterlyReportA2014Entity.SetCellAlignment("2", "26", TextAlignment.Center);
                gdeQuarterlyReportA2014Entity.SetCellAlignment("2", "27", TextAlignment.Center);
                gdeQuarterlyReportA2014Entity.SetCellAlignment("2", "31", TextAlignment.Center);
                gdeQuarterlyReportA2014Entity.SetCellFontWeight("2", "0", FontWeights.Bold);
                gdeQuarterlyReportA2014Entity.SetCellFontWeight("2", "17", FontWeights.Bold);
                gdeQuarterlyReportA2014Entity.SetCellFontWeight("2", "24", FontWeights.Bold);
                gdeQuarterlyReportA2014Entity.SetCellFontWeight("2", "26", FontWeights.Bold);

                // Dictionary.Add throws if the key already exists, so the caller must pass a
                // dictionary that does not yet hold these report codes.
                reportDictionary.Add("QuarterlyReportA2014", gdeQuarterlyReportA2014Entity);
                // The grid is read back from the dictionary and cast to the field that the print
                // code later uses; the field name is used as it stands.
                mdgQuarterlyReportA2015Entity = reportDictionary["QuarterlyReportA2014"] as ReportDataGrid<QuarterlyReportA2014Entity>;
                // The main report grid goes into row 1 of its tab's layout Grid.
                SetReportPanel(gQuarterlyReportA2014, 1, mdgQuarterlyReportA2015Entity);
                #endregion

                #region 4.2 固定资产加速折旧、摊销（扣除）情况明细表(as附表一)
                // Both allocation detail grids are built only when their tab is visible, so their
                // fields stay unset otherwise.
                if (tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible)
                {
                    //4.2 所得税汇算清缴――附表一
                    var IncomeTaxAllocationTable2014MX1Entitys = dicReportData["IncomeTaxAllocationTable2014MX1"] as List<IncomeTaxAllocationTable2014MX1Entity>;
                    var reportDataGrid1 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxA_FZJGFPBMX1", "IncomeTaxAFZJGFPBMX1", dTemplate["IncomeTaxA_FZJGFPBMX1"].MBNR, IncomeTaxAllocationTable2014MX1Entitys, true);
                    reportDictionary.Add("IncomeTaxAllocationTable2014MX1", reportDataGrid1);
                    mdgIncomeTaxAllocationTable2014MX1Entity = reportDictionary["IncomeTaxAllocationTable2014MX1"] as ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity>;
                    SetReportPanel(gIncomeTaxAllocationTable2014MX, 1, mdgIncomeTaxAllocationTable2014MX1Entity);

                    //4.2 所得税汇算清缴――附表一
                    var IncomeTaxAllocationTable2014MX2Entitys = dicReportData["IncomeTaxAllocationTable2014MX2"] as List<IncomeTaxAllocationTable2014MX2Entity>;
                    var reportDataGrid2 = ReportHelper.GenerateForm<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxA_FZJGFPBMX2", "IncomeTaxAFZJGFPBMX2", dTemplate["IncomeTaxA_FZJGFPBMX2"].MBNR, IncomeTaxAllocationTable2014MX2Entitys, true);
                    // The flag is set before DataBinding is called again with the grid's own
                    // DataSource.
                    reportDataGrid2.isAddAndDeleteButton = false;
                    reportDataGrid2.DataBinding(reportDataGrid2.DataSource);
                    reportDictionary.Add("IncomeTaxAllocationTable2014MX2", reportDataGrid2);
                    mdgIncomeTaxAllocationTable2014MX2Entity = reportDictionary["IncomeTaxAllocationTable2014MX2"] as ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity>;
                    // MX1 and MX2 share one layout Grid, in rows 1 and 2.
                    SetReportPanel(gIncomeTaxAllocationTable2014MX, 2, mdgIncomeTaxAllocationTable2014MX2Entity);
                }
                #endregion

                #region 受益所有人信息报送（附表2）
                // Only built when its tab is visible; printing this tab goes through
                // Fill2015SDS_A_MX1, which is gated by the same visibility check.
                if (tiQuarterlyReportA2015FB1.Visibility == Visibility.Visible)
                {
                    var QuarterlyReportA2015FB1Entity = dicReportData["QuarterlyReportA2015FB1"] as List<QuarterlyReportA2015FB1Entity>;
                    var gdeQuarterlyReportA2015FB1Entity = ReportHelper.GenerateForm<QuarterlyReportA2015FB1Entity>("IncomeTaxA_FB1", "IncomeTaxAFB1", dTemplate["IncomeTaxA_FB1"].MBNR, QuarterlyReportA2015FB1Entity, true);
                    gdeQuarterlyReportA2015FB1Entity.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                    reportDictionary.Add("QuarterlyReportA2015FB1", gdeQuarterlyReportA2015FB1Entity);
                    mdgQuarterlyReportA2015FB1Entity = reportDictionary["QuarterlyReportA2015FB1"] as ReportDataGrid<QuarterlyReportA2015FB1Entity>;
                    SetReportPanel(gQuarterlyReportA2015FB1, 1, mdgQuarterlyReportA2015FB1Entity);
                }
                #endregion


                #region 未按照实际受益所有人申报处理表（附表3）
                if (tiQuarterlyReportA2015FB2.Visibility == Visibility.Visible)
                {
                    var QuarterlyReportA2015FB2Entity = dicReportData["QuarterlyReportA2015FB2"] as List<QuarterlyReportA2015FB2Entity>;
                    var gdeQuarterlyReportA2015FB2Entity = ReportHelper.GenerateForm<QuarterlyReportA2015FB2Entity>("IncomeTaxA_FB2", "IncomeTaxAFB2", dTemplate["IncomeTaxA_FB2"].MBNR, QuarterlyReportA2015FB2Entity, true);
                    // This merge covers a block from column 1 to column 2 and from row 0 to row 3.
                    gdeQuarterlyReportA2015FB2Entity.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 3 }, false);
                    // Writes the literal header text "行次" into the cell at "0","0", using
                    // ReportHelper.Location.Column.
                    gdeQuarterlyReportA2015FB2Entity.SetCellValue("行次", "0", "0", false, false, ReportHelper.Location.Column);
                    reportDictionary.Add("QuarterlyReportA2015FB2", gdeQuarterlyReportA2015FB2Entity);
                    mdgQuarterlyReportA2015FB2Entity = reportDictionary["QuarterlyReportA2015FB2"] as ReportDataGrid<QuarterlyReportA2015FB2Entity>;
                    SetReportPanel(gQuarterlyReportA2015FB2, 1, mdgQuarterlyReportA2015FB2Entity);
                }
                #endregion

                #region 金融企业涉税专项情况报告表（附表3）
                // Also gated by tab visibility; PrintLoading prints it through Fill2015SDS_A_MX3
                // under the same check.
                if (tiQuarterlyReportA2015FB3.Visibility == Visibility.Visible)
                {
                    var QuarterlyReportA2015FB3Entity = dicReportData["QuarterlyReportA2015FB3"] as List<QuarterlyReportA2015FB3Entity>;
                    var gdeQuarterlyReportA2015FB3Entity = ReportHelper.GenerateForm<QuarterlyReportA2015FB3Entity>("IncomeTaxA_FB3", "IncomeTaxAFB3", dTemplate["IncomeTaxA_FB3"].MBNR, QuarterlyReportA2015FB3Entity, true);
                    gdeQuarterlyReportA2015FB3Entity.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                    reportDictionary.Add("QuarterlyReportA2015FB3", gdeQuarterlyReportA2015FB3Entity);
                    mdgQuarterlyReportA2015FB3Entity = reportDictionary["QuarterlyReportA2015FB3"] as ReportDataGrid<QuarterlyReportA2015FB3Entity>;
                    SetReportPanel(gQuarterlyReportA2015FB3, 1, mdgQuarterlyReportA2015FB3Entity);
                }

                #region 减免企业从事污水、垃圾处理业务情况报告表（附表4）
                if (tiM_SB_JMQYCGWGQYXXBGB.Visibility == Visibility.Visible)
                {
                    // The header part of this report is a single entity, not a list; if the entry
                    // is missing or of another type, the property reads below throw.
                    var model =
                        dicReportData["JMQYCGWGQYXXBGB_BT"] as UC_SB_JMQYCGWGQYXXBGB_BTEntity;
                    // Enterprise name and tax number come from App.SelectedQYXX rather than from
                    // the report model.
                    txtQYMC.Text = App.SelectedQYXX.QYMC;
                    txtQYSH.Text = App.SelectedQYXX.QYSH;
                    txtWGQYMC.Text = model.WGQYMC;
                    txtWGQYMC_WW.Text = model.WGQYMC_WW;
                    // txtWGQYSH is filled from the model's SZGNSRSBH property.
                    txtWGQYSH.Text = model.SZGNSRSBH;
                    txtCLD.Text = model.CLD;
                    txtCLD_WW.Text = model.CLD_WW;
                    txtZYYWLX.Text = model.ZYYWLX;
                    txtBGRCGBL.Text = model.BGRCGBL;

                    // The four detail grids follow one pattern: read the list, generate from the
                    // matching template, turn off add/delete, rebind, then register under the
                    // report code.
                    var lstMX1 = dicReportData["JMQYCGWGQYXXBGB_MX1"] as List<JMQYCGWGQYXXBGB_MX1Entity>;
                    var rdgMX1 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", "JMQYCGWGQYXXBGBMX1", dTemplate["JMQYCGWGQYXXBGB_MX1"].MBNR, lstMX1, true);
                    rdgMX1.isAddAndDeleteButton = false;
                    rdgMX1.DataBinding(rdgMX1.DataSource);
                    reportDictionary.Add("JMQYCGWGQYXXBGB_MX1", rdgMX1);

                    var lstMX2 = dicReportData["JMQYCGWGQYXXBGB_MX2"] as List<JMQYCGWGQYXXBGB_MX2Entity>;
                    var rdgMX2 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", "JMQYCGWGQYXXBGBMX2", dTemplate["JMQYCGWGQYXXBGB_MX2"].MBNR, lstMX2, true);
                    rdgMX2.isAddAndDeleteButton = false;
                    rdgMX2.DataBinding(rdgMX2.DataSource);
                    reportDictionary.Add("JMQYCGWGQYXXBGB_MX2", rdgMX2);

                    var lstMX3 = dicReportData["JMQYCGWGQYXXBGB_MX3"] as List<JMQYCGWGQYXXBGB_MX3Entity>;
                    var rdgMX3 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", "JMQYCGWGQYXXBGBMX3", dTemplate["JMQYCGWGQYXXBGB_MX3"].MBNR, lstMX3, true);
                    rdgMX3.isAddAndDeleteButton = false;
                    rdgMX3.DataBinding(rdgMX3.DataSource);
                    reportDictionary.Add("JMQYCGWGQYXXBGB_MX3", rdgMX3);

                    var lstMX4 = dicReportData["JMQYCGWGQYXXBGB_MX4"] as List<JMQYCGWGQYXXBGB_MX4Entity>;
                    var rdgMX4 = ReportHelper.GenerateForm<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", "JMQYCGWGQYXXBGBMX4", dTemplate["JMQYCGWGQYXXBGB_MX4"].MBNR, lstMX4, true);
                    rdgMX4.isAddAndDeleteButton = false;
                    rdgMX4.DataBinding(rdgMX4.DataSource);
                    reportDictionary.Add("JMQYCGWGQYXXBGB_MX4", rdgMX4);

                    // The four detail grids are placed in rows 9, 11, 14 and 16 of the one layout
                    // Grid gdJMQYCGWGQYBGB, between the header text boxes.
                    rdgJMQYCGWGQYXXBGB_MX1 = reportDictionary["JMQYCGWGQYXXBGB_MX1"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity>;
                    SetReportPanel(gdJMQYCGWGQYBGB, 9, rdgJMQYCGWGQYXXBGB_MX1);
                    rdgJMQYCGWGQYXXBGB_MX2 = reportDictionary["JMQYCGWGQYXXBGB_MX2"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity>;
                    SetReportPanel(gdJMQYCGWGQYBGB, 11, rdgJMQYCGWGQYXXBGB_MX2);
                    rdgJMQYCGWGQYXXBGB_MX3 = reportDictionary["JMQYCGWGQYXXBGB_MX3"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity>;
                    SetReportPanel(gdJMQYCGWGQYBGB, 14, rdgJMQYCGWGQYXXBGB_MX3);
                    rdgJMQYCGWGQYXXBGB_MX4 = reportDictionary["JMQYCGWGQYXXBGB_MX4"] as ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity>;
                    SetReportPanel(gdJMQYCGWGQYBGB, 16, rdgJMQYCGWGQYXXBGB_MX4);
                }
                #endregion

                #endregion
            }
            catch (Exception ex)
            {
                // Rethrows to the caller; this method shows no message of its own.
                throw ex;
            }
        }

        /// <summary>
        /// 显示报表panel
        /// </summary>
        /// <typeparam name="T">使用到的报表dataSource的实体类名</typeparam>
        /// <param name="panel">报表所在的Grid</param>
        /// <param name="rowNumber">报表所在Grid的行</param>
        /// <param name="reportDataGrid">填充数据的报表数据</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Grid.SetRow sets the attached row property on the report grid; the column is
                // left at its default.
                Grid.SetRow(reportDataGrid, rowNumber);
                // WPF throws if the report grid already has a parent, so each grid can be placed
                // only once.
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 主窗体操作

        /// <summary>
        /// 最小化窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {
                // UI errors are shown to the user here rather than propagated out of the event
                // handler.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 最大化或者还原窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    // The button's style is swapped to match the new window state; the resource
                    // keys are used as they stand.
                    btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 双击标题栏时最大化或者还原窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Counts clicks on the title area; each click also starts a new 300 ms timer that
                // resets the count when it fires.
                IntervalTime++;
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                // When no second click arrives within 300 ms, this handler disables its timer and
                // sets the count back to 0, so a later single click starts from 1 again.
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;

                // Example: first click gives 1 (odd, nothing happens); a second click within 300
                // ms gives 2 (even), which toggles the window state and resets the count.
                if (IntervalTime % 2 == 0)
                {
                    // Only the timer created on this click is stopped here; the timer from the
                    // first click still fires later and sets the count to 0 again.
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = System.Windows.WindowState.Normal;
                        btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion

        #region 工具条按钮事件
        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name includes the text of tbQYSDS_YJD_A_2014_SKSSQ.
                string savePath = Common.ExcelGetSavePath("所得税季报A类（" + tbQYSDS_YJD_A_2014_SKSSQ.Text + "）");
                // An empty path means no save location was chosen; no file is written and no
                // success message is shown.
                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcelIncomeTaxA(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
                // This write-back runs with "true" even when no save path was chosen.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true");
            }
            catch (Exception ex)
            {
                // On failure the write-back records "false" and the exception message before the
                // error is shown.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // PrintLoading opens the print window with ShowDialog, so this call returns only
                // after that modal window closes.
                PrintLoading();
                // Usage is logged as successful only after PrintLoading returns without throwing.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true");
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion

        #region 打印准备
        /// <summary>
        /// 准备打印数据
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Keyed by report name; each Fill method adds its entry and returns the same
                // dictionary, so the print order follows the checks below.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();

                //表1
                if (tiQuarterlyReportA2014.Visibility == System.Windows.Visibility.Visible)
                {
                    // Each report is included only when its tab is visible, and all of them use
                    // the same period text from tbQYSDS_YJD_A_2014_SKSSQ.
                    listReport = this.Fill2015SDS_A(listReport, tbQYSDS_YJD_A_2014_SKSSQ.Text);
                }
                //附表一
                if (tiIncomeTaxAllocationTable2014MX.Visibility == System.Windows.Visibility.Visible)
                {
                    listReport = this.Fill2014SDS_MX(listReport, tbQYSDS_YJD_A_2014_SKSSQ.Text);
                }
                //附表2 受益所有人信息报送
                if (tiQuarterlyReportA2015FB1.Visibility == System.Windows.Visibility.Visible)
                {
                    listReport = this.Fill2015SDS_A_MX1(listReport, tbQYSDS_YJD_A_2014_SKSSQ.Text);
                }
                //附表3 未按照实际受益所有人申报处理表
                if (tiQuarterlyReportA2015FB2.Visibility == System.Windows.Visibility.Visible)
                {
                    //根据申报日期判断用哪个打印模版
                    DateTime sbrq = SBRQ;
                    // SBRQ is compared against a fixed cutoff date to choose the print template
                    // for this attachment.
                    DateTime dateChack = Convert.ToDateTime("2015-12-04");
                    int result = sbrq.CompareTo(dateChack);
                    // A negative CompareTo result means SBRQ is before the cutoff, which selects
                    // Fill2015SDS_A_MX2_After; the cutoff date itself and later dates use
                    // Fill2015SDS_A_FB2_JS.
                    if (result < 0)
                    {
                        listReport = this.Fill2015SDS_A_MX2_After(listReport, tbQYSDS_YJD_A_2014_SKSSQ.Text);
                    }
                    else 
                    {
                        listReport = this.Fill2015SDS_A_FB2_JS(listReport, tbQYSDS_YJD_A_2014_SKSSQ.Text);
                    }
                    
                }
                //广东省附表四
                if (tiQuarterlyReportA2015FB3.Visibility == System.Windows.Visibility.Visible)
                {
                    listReport = this.Fill2015SDS_A_MX3(listReport, tbQYSDS_YJD_A_2014_SKSSQ.Text);
                }
                //附表五 减免企业从事污水、垃圾处理业务情况报告表
                if (tiM_SB_JMQYCGWGQYXXBGB.Visibility == System.Windows.Visibility.Visible)
                {
                    listReport = this.ReportJMQYBGB(listReport);
                }
                // After every report has been collected, Common.PrintAddSBZT is applied to the
                // whole dictionary with the status text "已申报".
                listReport = Common.PrintAddSBZT(listReport, "已申报");
                // IsNew selects which print window class is opened; both receive the same report
                // dictionary and dReportStream.
                if (!IsNew)
                {
                    ReportPrintWindow LingQuanCustomWindow = new ReportPrintWindow(listReport, dReportStream);
                    LingQuanCustomWindow.ShowDialog();
                }
                else 
                {
                    ReportPrintWindow2 LingQuanCustomWindow = new ReportPrintWindow2(listReport, dReportStream);
                    LingQuanCustomWindow.ShowDialog();
                }
            }
            catch (Exception)
            {
                // Rethrows so btnPrint_Click can log the failure and show the error.
                throw;
            }
        }

        /// <summary>
        /// Fills a print entry from the FB2 grid built in ReportShow, which must already be set. It
        /// produces the parameters XM1 and XM2, then 14 × 17 = 238 cell parameters, then the
        /// DataEWM table, 241 in all. The parameter p is not read.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Fill2015SDS_A_FB2_JS(Dictionary<string, PrintPreviewEntity> listReport, string p)
        {
            try
            {
                //加载报表参数
                List<CellEntity> cellEntities = new List<CellEntity>();
                CellEntity XingMing1 = new CellEntity();
                XingMing1.ParameterName = "XM1";
                XingMing1.CellDataType = DataType.String;
                // XM1 comes from row index 1 and XM2 from row index 8 of the grid's DataSource, so
                // the source must have at least nine rows.
                XingMing1.CellValue = mdgQuarterlyReportA2015FB2Entity.DataSource[1].XM;
                cellEntities.Add(XingMing1);

                CellEntity XingMing2 = new CellEntity();
                XingMing2.ParameterName = "XM2";
                XingMing2.CellDataType = DataType.String;
                XingMing2.CellValue = mdgQuarterlyReportA2015FB2Entity.DataSource[8].XM;
                cellEntities.Add(XingMing2);

                // Parameter names follow the pattern rp_row_column, where rows run from 1 to 14
                // and columns from 1 to 17.
                for (int row = 1; row <= 14; row++)
                {
                    for (int column = 1; column <= 17; column++)
                    {
                        CellEntity reportParament = new CellEntity();
                        reportParament.ParameterName = "rp_" + row.ToString() + "_" + column.ToString();
                        reportParament.CellDataType = DataType.String;
                        // Grid coordinates are shifted from the parameter indices: column + 2 and
                        // row − 1. Example: rp_1_1 reads column "3", row "0", and rp_14_17 reads
                        // column "19", row "13". A null cell value throws at ToString.
                        reportParament.CellValue = mdgQuarterlyReportA2015FB2Entity.GetCellValue((column + 2).ToString(), (row - 1).ToString(), true).ToString();

                        cellEntities.Add(reportParament);
                    }
                }
                //二维码生成
                MemoryStream ms = new MemoryStream();
                // The DataEWM parameter is passed as a typed one-row DataTable.
                PrintWindow.dsEWM.EWMDataTable table = new PrintWindow.dsEWM.EWMDataTable();
                //只能加载一行
                System.Data.DataRow row1 = table.NewRow();
                // The row's DataEWM column receives the byte array of ms.
                row1["DataEWM"] = ms.ToArray();
                table.Rows.Add(row1);

                // This parameter is passed with type DataTable, unlike the string cell parameters
                // above.
                cellEntities.Add(new CellEntity() { CellValue = table, CellDataType = DataType.DataTable, ParameterName = "DataEWM" });

                // The template path is resolved against the application base directory.
                string urlRdlcMX2 = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\SDS_2015Report\2016_SDSA_MX2.rdlc";
                // AddRdlcToMemoryStream is called with the template path before the entry is added
                // to the dictionary.
                AddRdlcToMemoryStream(urlRdlcMX2);
                // Add throws if an entry with this report name is already in the dictionary.
                listReport.Add("固定资产加速折旧(扣除)明细表",
                    new PrintPreviewEntity()
                    {
                        ReportPath = urlRdlcMX2,
                        CellEntities = cellEntities,
                        ReportName = "固定资产加速折旧(扣除)明细表"
                    });
                // The same dictionary instance that was passed in is returned, now with this entry
                // added.
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
