/*
 * Shows one filed small-scale VAT return in a window and lets the user print it or export it to
 * Excel. Window_Loaded reads three dates from listSKXX and calls ReportFormLoading, which loads
 * the "SmallVAT" templates and builds a ReportDataGrid for the main table and for each optional
 * sub-table present in dicReportData. ReportShow then stores those grids in fields and places them
 * in the tab panels. Printing and exporting both read those grid fields and use tab visibility to
 * decide which parts to include. Printing builds RDLC datasets and parameters per visible tab.
 * Exporting fills an NPOI workbook template.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Mibeto.KJPT.Client.Commons;
using static Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// SMALLWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SMALLWindow : BaseWindow
    {
        /// <summary>
        /// 三千万以下小规模纳税人增值税报表
        /// </summary>
        public SMALLWindow(Dictionary<string, object> _dicReportData, Dictionary<string, string> _listSKXX)
        {

            try
            {
                this.InitializeComponent();
                dicReportData = _dicReportData;
                Common.IconUri();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            this.InitializeComponent();
            dicReportData = _dicReportData;
            Common.IconUri();
            // Window_Loaded reads the keys SKSSQQ, SKSSQZ and dtSBRQ from this dictionary, and
            // converts each one to a DateTime.
            listSKXX = _listSKXX;
        }
        #region 全局变量
        /// <summary>
        /// Maps an RDLC file path to the stream loaded from that file. It lives as long as the
        /// window and is handed to ReportPrintWindow along with the report list.
        /// </summary>
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        /// <summary>
        /// Keyed by table name, with a list of entities as each value. ReportFormLoading needs the
        /// keys "small_flag" and "M_SMALL_ZZSSBTESTZB". Every other table key is optional and adds
        /// its grid only when present.
        /// </summary>
        Dictionary<string, Object> dicReportData = new Dictionary<string, object>();
        #endregion

        #region private member
        private Dictionary<string, string> listSKXX;
        /// <summary>
        /// 税款所属结束日期
        /// </summary>
        private DateTime SSJSRQ;
        /// <summary>
        /// 填表日期
        /// </summary>
        private DateTime TBRQ;
        /// <summary>
        /// 税款所属开始日期
        /// </summary>
        private DateTime SSKSRQ;

        /// <summary>
        /// Counts title-bar mouse presses for the double-click check in gTitle_MouseDoubleDown. A
        /// 300 ms timer resets it to 0.
        /// </summary>
        int IntervalTime = 0;
        /// <summary>
        /// 报表模板
        /// </summary>
        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// Set by ReportShow from the generated grids. A grid whose table key is missing from
        /// dicReportData stays null, and the print and export code reads these fields directly.
        /// </summary>
        ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rdgM_SMALL_ZZSSBTESTZB;
        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> rdgM_SMALL_ZZSSBTESTFB1MX1;
        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> rdgM_SMALL_ZZSSBTESTFB1MX2;
        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> rdgM_SMALL_ZZSSBTESTFB1MX3;
        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> rdgM_SMALL_ZZSSBTESTFB1MX4;
        ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM;
        ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1;
        ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2;
        #endregion

        #region WindowEvent
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window stays topmost only while the reports are built, and is released on
                // success and on failure alike.
                this.Topmost = true;
                Dictionary<String, Object> dReports = new Dictionary<string, Object>();
                // If dicReportData is null, no dates are read and no report is built, so the
                // window opens empty. A missing date key in listSKXX throws, and the catch block
                // shows the error.
                if (dicReportData != null)
                {
                    SSKSRQ = System.Convert.ToDateTime(listSKXX["SKSSQQ"]);
                    SSJSRQ = System.Convert.ToDateTime(listSKXX["SKSSQZ"]);
                    TBRQ = System.Convert.ToDateTime(listSKXX["dtSBRQ"]);
                    // ReportFormLoading formats SSKSRQ, SSJSRQ and TBRQ into the header text
                    // boxes, so the dates must be assigned before this call.
                    ReportFormLoading();
                }

                Topmost = false;
            }
            catch (Exception ex)
            {
                // Topmost is also cleared here because the exception skips the reset in the try
                // block.
                Topmost = false;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);

            }
        }
        #endregion

        #region WindowControlEvent
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The print outcome is written back as "true", or as "false" with the exception
                // message, under the same statistics path.
                PrintLoading();
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true");
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name carries the year and month of the period start. Those
                // are parsed back from the text that ReportFormLoading wrote into tbSSKSSJ.
                var savePath = Common.ExcelGetSavePath("增值税小规模纳税人报表（" + System.Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy年MM月") + "）");
                // When no path comes back, nothing is exported and no success message appears. The
                // write-back below still records "true".
                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcel(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Hit, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true");
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }


        }

        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Each press raises the count, and a fresh 300 ms timer resets it to 0 when it
                // fires. For example, two presses 200 ms apart give 1 and then 2, and 2 is even,
                // so the window toggles. Presses 400 ms apart give 1, then 0 after the reset, then
                // 1 again, so nothing happens.
                IntervalTime++;
                System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;
                // An even count means the second press came before any reset, so it is treated as
                // a double click. The count and this timer are cleared, so the next press starts a
                // new pair.
                if (IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    // Same toggle as MaxOrNormalWindow_Click. The button style is swapped to match
                    // the new state.
                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = System.Windows.WindowState.Normal;
                        btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 最小化当前窗口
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
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 最大化或者窗口化当前窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Toggles between maximized and normal, and swaps btnMaxNormalWindow's style to
                // match the new state.
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 关闭当前窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closes the window. The grids and the cached RDLC streams go with it.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 私有函数
        /// <summary>
        /// 报表控件加载
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // Reading small_flag through the indexer requires that key in dicReportData, or a
                // KeyNotFoundException reaches Window_Loaded.
                var small_flag = dicReportData["small_flag"];
                UC_SB_VATBBMBBLL bllUC_SB_VATBBMB = new UC_SB_VATBBMBBLL();
                UC_SB_BBMBEntity entityUC_SB_VATBBMB = new UC_SB_BBMBEntity();
                // Only templates whose MBLB is "SmallVAT" are fetched. They are indexed by MBMC,
                // and each table key below must have a matching template.
                entityUC_SB_VATBBMB.MBLB = "SmallVAT";
                List<UC_SB_BBMBEntity> listResult = new List<UC_SB_BBMBEntity>();
                listResult = bllUC_SB_VATBBMB.ScreenUC_SB_BBMB(entityUC_SB_VATBBMB);
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                // A null template list skips everything below, so no header text or grid is shown.
                if (listResult != null)
                {
                    foreach (UC_SB_BBMBEntity entity in listResult)
                    {
                        // Dictionary.Add throws on a repeated MBMC, so the template list must hold
                        // each name once.
                        dTemplate.Add(entity.MBMC, entity);
                    }

                    // The shared ReportHelper.dLoadingReports is cleared before any form of this
                    // window is generated.
                    ReportHelper.dLoadingReports.Clear();

                    dReport = new Dictionary<string, object>();
                    // These text boxes feed the screen headers. ExportExcel and btnExport_Click
                    // also read them back, so their format ("yyyy年MM月dd日") reaches the exported
                    // file.
                    tbSH.Text = App.SelectedQYXX.QYSH;
                    tbNSRXM.Text = App.SelectedQYXX.QYMC;
                    tbSSKSSJ.Text = Convert.ToDateTime(SSKSRQ).ToString("yyyy年MM月dd日");
                    tbSSJSSJ.Text = Convert.ToDateTime(SSJSRQ).ToString("yyyy年MM月dd日");
                    tbTBSJ.Text = Convert.ToDateTime(TBRQ).ToString("yyyy年MM月dd日");
                    tbNSRXMFB.Text = App.SelectedQYXX.QYMC;
                    tbSSKSSJFB.Text = Convert.ToDateTime(SSKSRQ).ToString("yyyy年MM月dd日");
                    tbSSJSSJFB.Text = Convert.ToDateTime(SSJSRQ).ToString("yyyy年MM月dd日");
                    tbTBSJFB.Text = Convert.ToDateTime(TBRQ).ToString("yyyy年MM月dd日");
                    tbSSKSSJMX.Text = Convert.ToDateTime(SSKSRQ).ToString("yyyy年MM月dd日");
                    tbSSJSSJMX.Text = Convert.ToDateTime(SSJSRQ).ToString("yyyy年MM月dd日");
                    tbNSRXMMX.Text = App.SelectedQYXX.QYMC;
                    //主表
                    var listZB = dicReportData["M_SMALL_ZZSSBTESTZB"] as List<M_SMALL_ZZSSBTESTZBEntity>;

                    // The main table is not guarded by ContainsKey. Its data key and its template
                    // are both required.
                    var rdgZB = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", "MSMALLZZSSBTESTZB", dTemplate["M_SMALL_ZZSSBTESTZB"].MBNR, listZB, true);
                    rdgZB.SetCellFontSize("3", "17", 11);
                    // After generation, the main grid's header cells from column 1, row 0 to
                    // column 2, row 1 are merged into one block.
                    rdgZB.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 }, false);
                    rdgZB.SetCellFontSize("3", "17", 11);
                    dReport.Add("M_SMALL_ZZSSBTESTZB", rdgZB);

                    //附表一
                    if (dicReportData.ContainsKey("M_SMALL_ZZSSBTESTFB1MX1"))
                    {
                        // The "as" cast yields null if the stored value is a list of some other
                        // type.
                        var listFB1 = dicReportData["M_SMALL_ZZSSBTESTFB1MX1"] as List<M_SMALL_ZZSSBTESTFB1MX1Entity>;
                        var rdgFB1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", "MSMALLZZSSBTESTFB1MX1", dTemplate["M_SMALL_ZZSSBTESTFB1MX1"].MBNR, listFB1, true);

                        // Add and delete buttons are turned off, and the grid is rebound to its
                        // own DataSource so the change takes effect.
                        rdgFB1.isAddAndDeleteButton = false;
                        rdgFB1.DataBinding(rdgFB1.DataSource);
                        dReport.Add("M_SMALL_ZZSSBTESTFB1MX1", rdgFB1);
                    }
                    if (dicReportData.ContainsKey("M_SMALL_ZZSSBTESTFB1MX2"))
                    {
                        var listFB2 = dicReportData["M_SMALL_ZZSSBTESTFB1MX2"] as List<M_SMALL_ZZSSBTESTFB1MX2Entity>;
                        var rdgFB2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", "MSMALLZZSSBTESTFB1MX2", dTemplate["M_SMALL_ZZSSBTESTFB1MX2"].MBNR, listFB2, true);
                        rdgFB2.isAddAndDeleteButton = false;
                        rdgFB2.DataBinding(rdgFB2.DataSource);
                        dReport.Add("M_SMALL_ZZSSBTESTFB1MX2", rdgFB2);
                    }
                    if (dicReportData.ContainsKey("M_SMALL_ZZSSBTESTFB1MX3"))
                    {
                        var listFB3 = dicReportData["M_SMALL_ZZSSBTESTFB1MX3"] as List<M_SMALL_ZZSSBTESTFB1MX3Entity>;
                        var rdgFB3 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", "MSMALLZZSSBTESTFB1MX3", dTemplate["M_SMALL_ZZSSBTESTFB1MX3"].MBNR, listFB3, true);
                        rdgFB3.isAddAndDeleteButton = false;
                        rdgFB3.DataBinding(rdgFB3.DataSource);
                        dReport.Add("M_SMALL_ZZSSBTESTFB1MX3", rdgFB3);
                    }
                    if (dicReportData.ContainsKey("M_SMALL_ZZSSBTESTFB1MX4"))
                    {
                        var listFB4 = dicReportData["M_SMALL_ZZSSBTESTFB1MX4"] as List<M_SMALL_ZZSSBTESTFB1MX4Entity>;
                        var rdgFB4 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", "MSMALLZZSSBTESTFB1MX4", dTemplate["M_SMALL_ZZSSBTESTFB1MX4"].MBNR, listFB4, true);
                        rdgFB4.isAddAndDeleteButton = false;
                        rdgFB4.DataBinding(rdgFB4.DataSource);
                        dReport.Add("M_SMALL_ZZSSBTESTFB1MX4", rdgFB4);
                    }

                    //减免税申报明细表
                    if (dicReportData.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_JSXM"))
                    {
                        var listjmsmxbJSXM = dicReportData["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] as List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>;
                        var rdgjmsmxbJSXM = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", "MSMALLZZSSBTESTJMSBMXBJSXM", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR, listjmsmxbJSXM, true);
                        rdgjmsmxbJSXM.isAddAndDeleteButton = false;
                        rdgjmsmxbJSXM.DataBinding(rdgjmsmxbJSXM.DataSource);
                        dReport.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", rdgjmsmxbJSXM);
                    }
                    if (dicReportData.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"))
                    {
                        var listjmsmxbMSXM = dicReportData["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] as List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>;
                        var rdgjmsmxbMSXM = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", "MSMALLZZSSBTESTJMSBMXBMSXMMX1", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR, listjmsmxbMSXM, true);
                        rdgjmsmxbMSXM.isAddAndDeleteButton = false;

                        // A lone row with a null LC is dropped before binding. This leaves the
                        // grid empty, which ReportShow counts as no data when deciding whether to
                        // show the relief tab.
                        if (rdgjmsmxbMSXM.DataSource.Count == 1 && rdgjmsmxbMSXM.DataSource[0].LC == null)
                        {
                            rdgjmsmxbMSXM.DataSource.Clear();
                        }
                        rdgjmsmxbMSXM.DataBinding(rdgjmsmxbMSXM.DataSource);
                        dReport.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", rdgjmsmxbMSXM);
                    }
                    if (dicReportData.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"))
                    {
                        var listjmsmxbMSXM2 = dicReportData["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] as List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>;
                        // Unlike the other sub-grids, this one is added as GenerateForm returned
                        // it, without a rebind.
                        var rdgjmsmxbMSXM2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", "MSMALLZZSSBTESTJMSBMXBMSXMMX2", dTemplate["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR, listjmsmxbMSXM2, true);
                        dReport.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", rdgjmsmxbMSXM2);
                    }
                    // ReportShow receives only the grids built above, so the keys present in
                    // dReport decide which panels appear.
                    ReportShow(dReport);
                }
            }
            catch (Exception ex)
            {
                // Exceptions go on to Window_Loaded, which resets Topmost and shows the error.
                throw ex;
            }
        }
        /// <summary>
        /// 填报资料报表显示
        /// </summary>
        /// <param name="reportDictionary"></param>
        private void ReportShow(Dictionary<string, Object> reportDictionary)
        {
            try
            {
                // The same small_flag key requirement as in ReportFormLoading applies here.
                var small_flag = dicReportData["small_flag"];
                rdgM_SMALL_ZZSSBTESTZB = reportDictionary["M_SMALL_ZZSSBTESTZB"] as ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity>;
                // Each grid goes into a numbered row of its tab's panel grid. The main table takes
                // row 1, and row 0 is left to the panel's own content.
                SetReportPanel(gM_SMALL_ZZSSBZB, 1, rdgM_SMALL_ZZSSBTESTZB);
                // The main-table tab is selected first, whichever sub-tabs become visible.
                tcSmallVAT.SelectedIndex = 0;
                if (reportDictionary.ContainsKey("M_SMALL_ZZSSBTESTFB1MX1"))
                {
                    // The schedule tab is made visible only by the MX1 grid. MX2 to MX4 show only
                    // their panel, in rows 2 to 4.
                    tiSmallVATFB.Visibility = Visibility.Visible;

                    rdgM_SMALL_ZZSSBTESTFB1MX1 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX1"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity>;
                    SetReportPanel(gM_SMALL_ZZSSBFB, 1, rdgM_SMALL_ZZSSBTESTFB1MX1);
                }
                if (reportDictionary.ContainsKey("M_SMALL_ZZSSBTESTFB1MX2"))
                {
                    gM_SMALL_ZZSSBFB.Visibility = Visibility.Visible;
                    rdgM_SMALL_ZZSSBTESTFB1MX2 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX2"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity>;
                    SetReportPanel(gM_SMALL_ZZSSBFB, 2, rdgM_SMALL_ZZSSBTESTFB1MX2);
                }
                if (reportDictionary.ContainsKey("M_SMALL_ZZSSBTESTFB1MX3"))
                {
                    gM_SMALL_ZZSSBFB.Visibility = Visibility.Visible;
                    rdgM_SMALL_ZZSSBTESTFB1MX3 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX3"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity>;
                    SetReportPanel(gM_SMALL_ZZSSBFB, 3, rdgM_SMALL_ZZSSBTESTFB1MX3);
                }
                if (reportDictionary.ContainsKey("M_SMALL_ZZSSBTESTFB1MX4"))
                {
                    gM_SMALL_ZZSSBFB.Visibility = Visibility.Visible;
                    rdgM_SMALL_ZZSSBTESTFB1MX4 = reportDictionary["M_SMALL_ZZSSBTESTFB1MX4"] as ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity>;
                    SetReportPanel(gM_SMALL_ZZSSBFB, 4, rdgM_SMALL_ZZSSBTESTFB1MX4);
                }

                if (reportDictionary.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_JSXM"))
                {
                    // Relief items take row 1 of the relief panel, exemption details row 2 and
                    // exemption summaries row 3. The check after these blocks may hide the tab
                    // again.
                    tiSmallVATJMSMX.Visibility = Visibility.Visible;
                    gM_SMALL_ZZSSBJMSMX.Visibility = Visibility.Visible;
                    rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM = reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>;
                    SetReportPanel(gM_SMALL_ZZSSBJMSMX, 1, rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM);
                }
                if (reportDictionary.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"))
                {
                    gM_SMALL_ZZSSBJMSMX.Visibility = Visibility.Visible;
                    rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1 = reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>;
                    SetReportPanel(gM_SMALL_ZZSSBJMSMX, 2, rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1);
                }
                if (reportDictionary.ContainsKey("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"))
                {
                    gM_SMALL_ZZSSBJMSMX.Visibility = Visibility.Visible;
                    rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2 = reportDictionary["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"] as ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>;
                    SetReportPanel(gM_SMALL_ZZSSBJMSMX, 3, rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2);
                }
                // The relief tab stays visible only when the relief rows or the exemption detail
                // rows hold data. A grid whose key is absent from the report data counts as
                // empty.
                if ((rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM == null || rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource.Count == 0) && (rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1 == null || rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.DataSource.Count == 0))
                {
                    tiSmallVATJMSMX.Visibility = Visibility.Collapsed;
                    gM_SMALL_ZZSSBJMSMX.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The row is set on the grid before it joins the panel, so the grid is laid out in
                // that row from the start.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 打印
        /// <summary>
        /// 打印加载
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();

                // Each visible tab adds one entry under a fixed name: "主表", "附表一" or "减免税申报明细表".
                // The order here is the order the entries are added.
                if (tiSmallVATZB.Visibility == System.Windows.Visibility.Visible)
                {
                    listReport = PrintSmallScale_ZB(listReport);

                }
                if (tiSmallVATFB.Visibility == System.Windows.Visibility.Visible)
                {
                    listReport = PrintSmallScale_FB1(listReport);
                }
                if (tiSmallVATJMSMX.Visibility == System.Windows.Visibility.Visible)
                {
                    listReport = PrintSmallScale_JMSSBMXB(listReport);
                }

                // The report list and the shared stream cache go to the preview window, which
                // opens modally, so this returns only after the preview closes.
                ReportPrintWindow w = new ReportPrintWindow(listReport, dReportStream);
                w.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private string NextRow(string str, string onlyStr, bool isFont = true, int kongNum = 6)
        {
            // This stays empty if an exception occurs before it is assigned, for example when str
            // is null, and the catch returns it.
            string result = string.Empty;
            string before = string.Empty;
            string after = string.Empty;
            string kong = string.Empty;
            try
            {
                int index = str.IndexOf(onlyStr);
                // Only a match after position 0 splits the text. If onlyStr is missing or starts
                // the string, before and after stay empty, and the result is just "\r\n" plus the
                // spaces.
                if (index > 0)
                {
                    if (isFont)
                    {
                        // Example: with str "ab销cd" and onlyStr "销", index is 2, before is "ab"
                        // and after is "销cd". The result is "ab\r\n      销cd", with six spaces.
                        before = str.Substring(0, index);
                        after = str.Substring(str.IndexOf(onlyStr), str.Length - index);
                    }
                    else
                    {
                        before = str.Substring(0, index + 1);
                        after = str.Substring(str.IndexOf(onlyStr), str.Length - index - 1);
                    }
                }
                // Builds kongNum spaces, six by default, so the wrapped part is indented on its
                // new line.
                for (int i = 0; i < kongNum; i++)
                {
                    kong = " " + kong;
                }
                result = before + "\r\n" + kong + after;
                return result;

            }
            catch (Exception)
            {

                return result;
            }
        }
    #region 主表
        Dictionary<string, PrintPreviewEntity> PrintSmallScale_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // These are the report parameters for the main table: the tax period range, the
                // fill date, the fixed status "已申报", and the taxpayer ID and name of
                // App.SelectedQYXX.
                List<CellEntity> listCELLZB = new List<CellEntity>();
                CellEntity cellZB = new CellEntity();
                cellZB.CellDataType = DataType.DateTime;
                cellZB.ParameterName = "SKSSQ";
                // The period is printed as one string, start "至" end, both in "yyyy年MM月dd日".
                cellZB.CellValue = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                listCELLZB.Add(cellZB);
                cellZB = new CellEntity();
                cellZB.CellDataType = DataType.DateTime;
                cellZB.ParameterName = "TBRQ";
                cellZB.CellValue = TBRQ.ToString("yyyy年MM月dd日");
                listCELLZB.Add(cellZB);
                cellZB = new CellEntity();
                cellZB.CellDataType = DataType.DateTime;
                cellZB.ParameterName = "SBZT";
                cellZB.CellValue = "已申报";
                listCELLZB.Add(cellZB);
                cellZB = new CellEntity();
                cellZB.CellDataType = DataType.DateTime;
                cellZB.ParameterName = "NSRSBH";
                cellZB.CellValue = App.SelectedQYXX.QYSH;
                listCELLZB.Add(cellZB);
                cellZB = new CellEntity();
                cellZB.CellDataType = DataType.DateTime;
                cellZB.ParameterName = "NSRMC";
                cellZB.CellValue = App.SelectedQYXX.QYMC;
                listCELLZB.Add(cellZB);

                // The main grid is split into two datasets. Rows 0 to 14 go to VAT_SMALL_ZBTEST
                // and the rest to VAT_SMALL_ZBTEST2.
                VAT_SMALL_ZBTESTDataTable dtZB1 = new VAT_SMALL_ZBTESTDataTable();
                VAT_SMALL_ZBTESTDataTable dtZB2 = new VAT_SMALL_ZBTESTDataTable();
                // Holds one split character for each of rows 0 to 7. For row i, NextRow breaks XM2
                // before the first lczdy[i] in it. For example, row 3 breaks before "销".
                string[] lczdy = { "销", "专", "不", "销", "专", "不", "不", "不" };
                // This indexes DataSource[0] to [14] directly, so the main grid must have at least
                // 15 rows, or an ArgumentOutOfRangeException goes to btnPrint_Click.
                for (int i = 0; i < 15; i++)
                {
                    DataRow drZB1 = dtZB1.NewRow();
                    drZB1["XM1"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM1;
                    if (i <= 7)
                    {
                        drZB1["XM2"] = NextRow(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2, lczdy[i]);
                    }
                    else
                    {
                        drZB1["XM2"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2;
                    }
                    // Row 13 is in the unsplit range, but its XM2 is also broken before "销".
                    if (i == 13)
                    {
                        drZB1["XM2"] = NextRow(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2, "销");
                    }
                    drZB1["LC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].LC;
                    //本期已开票应征税额、货物、劳务
                    drZB1["BQHWJLW"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW;
                    //本期已开票应征税额、不动产、无形资产、服务、土地使用权
                    drZB1["BQBDCHWXZC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC;
                    //本年累计已开票应征税额、货物、劳务
                    drZB1["BNHWJLW"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNHWJLW;
                    //本年累计已开票应征税额、不动产、无形资产、服务、土地使用权
                    drZB1["BNBDCHWXZC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNBDCHWXZC;

                    dtZB1.Rows.Add(drZB1);
                }
                // Rows from index 15 to the end are copied unchanged, with no line breaks added.
                for (int i = 15; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                {
                    DataRow drZB2 = dtZB2.NewRow();
                    drZB2["XM1"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM1;
                    drZB2["XM2"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2;
                    drZB2["LC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].LC;
                    //本期已开票应征税额、货物、劳务
                    drZB2["BQHWJLW"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW;
                    //本期已开票应征税额、不动产、无形资产、服务、土地使用权
                    drZB2["BQBDCHWXZC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC;
                    //本年累计已开票应征税额、货物、劳务
                    drZB2["BNHWJLW"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNHWJLW;
                    //本年累计已开票应征税额、不动产、无形资产、服务、土地使用权
                    drZB2["BNBDCHWXZC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNBDCHWXZC;
                    dtZB2.Rows.Add(drZB2);
                }
                // The ParameterName values here must match the dataset names in the RDLC file that
                // is loaded below.
                listCELLZB.Add(new CellEntity() { CellValue = dtZB1, CellDataType = DataType.DataSet, ParameterName = "VAT_SMALL_ZBTEST" });
                listCELLZB.Add(new CellEntity() { CellValue = dtZB2, CellDataType = DataType.DataSet, ParameterName = "VAT_SMALL_ZBTEST2" });
                // The RDLC path is under the application base directory. It is stored in
                // dReportStream and also passed as ReportPath.
                string path = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_SMALL_ZBTEST.rdlc";
                AddRdlcToMemoryStream(path);
                // The key "主表" can be added once per dictionary. PrintLoading builds a new
                // dictionary on every print, so repeated prints do not clash.
                listReport.Add("主表", new PrintPreviewEntity() { ReportPath = path, CellEntities = listCELLZB, ReportName = "主表" });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        #endregion
    #region 附表一
        Dictionary<string, PrintPreviewEntity> PrintSmallScale_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // These parameters match the main table's, except that the taxpayer ID is not
            // included.
            List<CellEntity> listCELLFB1 = new List<CellEntity>();
            CellEntity cellFB1 = new CellEntity();
            cellFB1.CellDataType = DataType.DateTime;
            cellFB1.ParameterName = "SKSSQ";
            cellFB1.CellValue = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
            listCELLFB1.Add(cellFB1);
            cellFB1 = new CellEntity();
            cellFB1.CellDataType = DataType.DateTime;
            cellFB1.ParameterName = "TBRQ";
            cellFB1.CellValue = TBRQ.ToString("yyyy年MM月dd日");
            listCELLFB1.Add(cellFB1);
            cellFB1 = new CellEntity();
            cellFB1.CellDataType = DataType.DateTime;
            cellFB1.ParameterName = "SBZT";
            cellFB1.CellValue = "已申报";
            listCELLFB1.Add(cellFB1);
            cellFB1 = new CellEntity();
            cellFB1.CellDataType = DataType.DateTime;
            cellFB1.ParameterName = "NSRMC";
            cellFB1.CellValue = App.SelectedQYXX.QYMC;
            listCELLFB1.Add(cellFB1);

            VAT_SMAll_FB1TESTDataTable dtFB1 = new VAT_SMAll_FB1TESTDataTable();
            // All four sub-tables go into one DataRow, and only the first row of each grid is
            // used. Columns of an empty grid are left unset in the row.
            DataRow drFB1 = dtFB1.NewRow();
            // All four FB1 grid fields are read here, so each must have been set by ReportShow for
            // this method to run.
            if (rdgM_SMALL_ZZSSBTESTFB1MX1.DataSource.Count > 0)
            {
                drFB1["MX1_QCYE"] = rdgM_SMALL_ZZSSBTESTFB1MX1.DataSource[0].QCYE;
                drFB1["MX1_BQFSE"] = rdgM_SMALL_ZZSSBTESTFB1MX1.DataSource[0].BQFSE;
                drFB1["MX1_BQKCE"] = rdgM_SMALL_ZZSSBTESTFB1MX1.DataSource[0].BQKCE;
                drFB1["MX1_QMYE"] = rdgM_SMALL_ZZSSBTESTFB1MX1.DataSource[0].QMYE;
            }
            if (rdgM_SMALL_ZZSSBTESTFB1MX2.DataSource.Count > 0)
            {
                drFB1["MX2_QBHSSR"] = rdgM_SMALL_ZZSSBTESTFB1MX2.DataSource[0].QBHSSR;
                drFB1["MX2_BQKCE"] = rdgM_SMALL_ZZSSBTESTFB1MX2.DataSource[0].BQKCE;
                drFB1["MX2_HSXSE"] = rdgM_SMALL_ZZSSBTESTFB1MX2.DataSource[0].HSXSE;
                drFB1["MX2_BHSXSE"] = rdgM_SMALL_ZZSSBTESTFB1MX2.DataSource[0].BHSXSE;
            }
            if (rdgM_SMALL_ZZSSBTESTFB1MX3.DataSource.Count > 0)
            {
                drFB1["MX3_QCYE"] = rdgM_SMALL_ZZSSBTESTFB1MX3.DataSource[0].QCYE;
                drFB1["MX3_BQFSE"] = rdgM_SMALL_ZZSSBTESTFB1MX3.DataSource[0].BQFSE;
                drFB1["MX3_BQKCE"] = rdgM_SMALL_ZZSSBTESTFB1MX3.DataSource[0].BQKCE;
                drFB1["MX3_QMYE"] = rdgM_SMALL_ZZSSBTESTFB1MX3.DataSource[0].QMYE;
            }
            if (rdgM_SMALL_ZZSSBTESTFB1MX4.DataSource.Count > 0)
            {
                drFB1["MX4_QBHSSR"] = rdgM_SMALL_ZZSSBTESTFB1MX4.DataSource[0].QBHSSR;
                drFB1["MX4_BQKCE"] = rdgM_SMALL_ZZSSBTESTFB1MX4.DataSource[0].BQKCE;
                drFB1["MX4_HSXSE"] = rdgM_SMALL_ZZSSBTESTFB1MX4.DataSource[0].HSXSE;
                drFB1["MX4_BHSXSE"] = rdgM_SMALL_ZZSSBTESTFB1MX4.DataSource[0].BHSXSE;
            }

            // The dataset always has exactly one row, even when all four grids are empty.
            dtFB1.Rows.Add(drFB1);
            listCELLFB1.Add(new CellEntity() { CellValue = dtFB1, CellDataType = DataType.DataSet, ParameterName = "VAT_SMALL_FB1TEST" });
            string path = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_SMALL_FB1TEST.rdlc";
            AddRdlcToMemoryStream(path);
            listReport.Add("附表一", new PrintPreviewEntity() { ReportPath = path, CellEntities = listCELLFB1, ReportName = "附表一" });

            return listReport;
        }
        #endregion

    #region 减免税申报明细表

        Dictionary<string, PrintPreviewEntity> PrintSmallScale_JMSSBMXB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Parameters for the relief detail report: the period range, the status and the
            // taxpayer name.
            List<CellEntity> listCELLFB = new List<CellEntity>();
            CellEntity cellFB = new CellEntity();
            cellFB.CellDataType = DataType.DateTime;
            cellFB.ParameterName = "SKSSQ";
            cellFB.CellValue = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
            listCELLFB.Add(cellFB);
            cellFB = new CellEntity();
            cellFB.CellDataType = DataType.DateTime;
            cellFB.ParameterName = "SBZT";
            cellFB.CellValue = "已申报";
            listCELLFB.Add(cellFB);
            cellFB = new CellEntity();
            cellFB.CellDataType = DataType.DateTime;
            cellFB.ParameterName = "NSRMC";
            cellFB.CellValue = App.SelectedQYXX.QYMC;
            listCELLFB.Add(cellFB);

            // Rows whose BES is Delete are dropped, so the printed relief rows and their line
            // numbers count only the remaining rows.
            List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> lstMSXM1 = rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource.Where(o => o.BES != BaseEntity.BaseEntityState.Delete).ToList();
            cellFB = new CellEntity();
            cellFB.CellDataType = DataType.DateTime;
            cellFB.ParameterName = "QCYEHJ";
            // QCYEHJ to QMYEHJ take footer cells "3" to "7" from footer row "0" of the relief
            // grid, in the same column order as the row fields below.
            cellFB.CellValue = rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("3", "0");
            listCELLFB.Add(cellFB);
            cellFB = new CellEntity();
            cellFB.CellDataType = DataType.DateTime;
            cellFB.ParameterName = "BQFSEHJ";
            cellFB.CellValue = rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("4", "0");
            listCELLFB.Add(cellFB);
            cellFB = new CellEntity();
            cellFB.CellDataType = DataType.DateTime;
            cellFB.ParameterName = "BQYDJSEHJ";
            cellFB.CellValue = rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("5", "0");
            listCELLFB.Add(cellFB);
            cellFB = new CellEntity();
            cellFB.CellDataType = DataType.DateTime;
            cellFB.ParameterName = "BQSJDJSEHJ";
            cellFB.CellValue = rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("6", "0");
            listCELLFB.Add(cellFB);
            cellFB = new CellEntity();
            cellFB.CellDataType = DataType.DateTime;
            cellFB.ParameterName = "QMYEHJ";
            cellFB.CellValue = rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("7", "0");
            listCELLFB.Add(cellFB);


            VAT_SMAll_JMSSBMXB_JSXMTESTDataTable dtJMSSBMXBJSXM = new VAT_SMAll_JMSSBMXB_JSXMTESTDataTable();
            // Relief rows are numbered from 2. For example, three kept rows get LC values 2, 3 and
            // 4.
            int num = 2;
            foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity in lstMSXM1)
            {
                DataRow drFB = dtJMSSBMXBJSXM.NewRow();
                drFB["JSXZDM"] = entity.JSXZDM;
                drFB["JSXZMC"] = entity.JSXZMC;
                drFB["LC"] = num;
                drFB["QCYE"] = entity.QCYE;
                drFB["BQFSE"] = entity.BQFSE;
                drFB["BQYDJSE"] = entity.BQYDJSE;
                drFB["BQSJDJSE"] = entity.BQSJDJSE;
                drFB["QMYE"] = entity.QMYE;
                dtJMSSBMXBJSXM.Rows.Add(drFB);
                num++;
            }

            listCELLFB.Add(new CellEntity() { CellValue = dtJMSSBMXBJSXM, CellDataType = DataType.DataSet, ParameterName = "VAT_SMALL_JMSSBMXB_JSXMTEST" });

            // num1 is the last relief line number. With 3 rows it is 4, and the summary rows below
            // are numbered from num1 + 1.
            int num1 = lstMSXM1.Count + 1;
            #region
            List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> lstMSShuoMingXM1 = rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.DataSource.Where(o => o.BES != BaseEntity.BaseEntityState.Delete).ToList();
            int num2 = lstMSShuoMingXM1.Count;
            // Detail exemption rows start directly after the summary line numbers: with 3 relief
            // rows and 2 summary rows the summary lines are 5 and 6 and the first detail line
            // is 7.
            int shuoMingNum = num1 + rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.DataSource.Count + 1;
            VAT_SMAll_JMSSBMXB_JSXMTESTDataTable dtMSShuomingJSXM = new VAT_SMAll_JMSSBMXB_JSXMTESTDataTable();
            // Exemption detail rows reuse the relief table type. MSXZDM, MSXZMC, MZXSE, SJKCJE,
            // KCHMSXSE, JXSE and MSE are mapped onto the JSXZDM, JSXZMC, QCYE, BQFSE, BQYDJSE,
            // BQSJDJSE and QMYE columns.
            foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity item in lstMSShuoMingXM1)
            {
                DataRow drFB = dtMSShuomingJSXM.NewRow();
                drFB["JSXZDM"] = item.MSXZDM;
                drFB["JSXZMC"] = item.MSXZMC;
                drFB["LC"] = shuoMingNum;
                drFB["QCYE"] = item.MZXSE;
                drFB["BQFSE"] = item.SJKCJE;
                drFB["BQYDJSE"] = item.KCHMSXSE;
                drFB["BQSJDJSE"] = item.JXSE;
                drFB["QMYE"] = item.MSE;
                shuoMingNum++;

                dtMSShuomingJSXM.Rows.Add(drFB);
            }

            listCELLFB.Add(new CellEntity() { CellValue = dtMSShuomingJSXM, CellDataType = DataType.DataSet, ParameterName = "VAT_SMALL_JMSSBMXB_MSXMTEST" });

            // Summary rows take every MX2 row as it stands, with no Delete filter. Their line
            // numbers run num1 + 1, num1 + 2 and so on.
            VAT_SMAll_JMSSBMXB_JSXMTESTDataTable dtMSShuomingJSXMHJ = new VAT_SMAll_JMSSBMXB_JSXMTESTDataTable();
            int x = 1;
            foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity item in rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.DataSource)
            {
                DataRow drFBHJ = dtMSShuomingJSXMHJ.NewRow();
                drFBHJ["JSXZMC"] = item.XM;
                // With 3 relief rows, num1 is 4, so the first summary row gets 5 and the second
                // gets 6. These are the numbers the detail rows count past.
                drFBHJ["LC"] = x + num1;
                drFBHJ["QCYE"] = item.MZXSE;
                drFBHJ["BQFSE"] = item.SJKCJE;
                drFBHJ["BQYDJSE"] = item.KCHMSXSE;
                drFBHJ["BQSJDJSE"] = item.JXSE;
                drFBHJ["QMYE"] = item.MSE;

                dtMSShuomingJSXMHJ.Rows.Add(drFBHJ);
                x++;
            }

            listCELLFB.Add(new CellEntity() { CellValue = dtMSShuomingJSXMHJ, CellDataType = DataType.DataSet, ParameterName = "VAT_SMALL_JMSSBMXB_MSXMHJTEST" });
            // Adds a one-row dataset named NullData whose ID is an empty string. It is passed to
            // the report alongside the real datasets.
            NullDataDataTable dtNull = new NullDataDataTable();
            DataRow drNull = dtNull.NewRow();
            drNull["ID"] = "";
            dtNull.Rows.Add(drNull);

            listCELLFB.Add(new CellEntity() { CellValue = dtNull, CellDataType = DataType.DataSet, ParameterName = "NullData" });
            string path = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_SMALL_JMSSBMXBTEST.rdlc";
            AddRdlcToMemoryStream(path);
            listReport.Add("减免税申报明细表", new PrintPreviewEntity() { ReportPath = path, CellEntities = listCELLFB, ReportName = "减免税申报明细表" });
            return listReport;
            #endregion
        }
      

        #endregion
        #region 打印方法
        /// <summary>
        /// 把.rdlc文件的信息保存到内存流中
        /// </summary>
        /// <param name="ReportPath">rdlc文件路径</param>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // Each call rereads the file, so an existing entry for the path is replaced, not
                // reused. A second print picks up the current RDLC file contents.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {

                throw;
            }

        }
        #endregion
        #endregion
        #endregion

        #region Excel导出
        private void ExportExcel(string savePath)
        {
            try
            {
                // The extension of the chosen save path selects the template format.
                string extension = Path.GetExtension(savePath);
                if (extension != null)
                {
                    HSSFWorkbook workbook97_2003 = null;
                    XSSFWorkbook workbook2007 = null;
                    ISheet sht = null;
                    string path = "";
                    // Only the exact lowercase strings ".xls" and ".xlsx" match. Any other
                    // extension leaves both workbooks null, and the sheet lookups below find
                    // nothing.
                    switch (extension)
                    {
                        //97_2003
                        case ".xls":
                            // The .xls and .xlsx templates sit in different folders under
                            // ExcelTemplate. Each must contain the sheets "主表", "附表一" and
                            // "减免税申报明细表".
                            path = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\2016Report\增值税小规模纳税人导出模板.xls";
                            workbook97_2003 = Common.ExcelOpen_97_2003(path);
                            break;

                        //2007
                        case ".xlsx":
                            path = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\VATReport\增值税小规模纳税人导出模板.xlsx";
                            workbook2007 = Common.ExcelOpen_2007(path);
                            break;
                    }
                    
                    // At most one workbook is non-null, so the sheet is taken from whichever
                    // format was opened. The same pattern repeats for each sheet below.
                    sht = null;
                    if (workbook97_2003 != null)
                    {
                        sht = workbook97_2003.GetSheet("主表");
                    }
                    if (workbook2007 != null)
                    {
                        sht = workbook2007.GetSheet("主表");
                    }

                    // The main sheet has no else branch, so it stays in the file even when its tab
                    // is hidden.
                    if (tiSmallVATZB.Visibility == System.Windows.Visibility.Visible)
                    {
                        //纳税人识别号
                        var cell = sht.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                        cell.SetCellValue("纳税人识别号：" + tbSH.Text);

                        //纳税人名称
                        cell = sht.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                        cell.SetCellValue("纳税人名称：" + tbNSRXM.Text);
                        //税款所属期
                        cell = sht.GetRow(5).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                        // The period text reuses the formatted text-box values written in
                        // ReportFormLoading.
                        cell.SetCellValue("税款所属期：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);

                        //申报日期
                        cell = sht.GetRow(5).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                        cell.SetCellValue("填表日期：" + tbTBSJ.Text);
                        // Grid row i goes to sheet row i + 8, which is 0-based. Columns 4 to 7
                        // receive the two current-period amounts and the two year-to-date amounts.
                        // The template must already have these rows, because GetRow is called
                        // without creating rows.
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                        {
                            sht.GetRow(i + 8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW);
                            sht.GetRow(i + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC);
                            sht.GetRow(i + 8).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNHWJLW);
                            sht.GetRow(i + 8).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNBDCHWXZC);
                        }
                    }
                    sht = null;
                    if (workbook97_2003 != null)
                    {
                        sht = workbook97_2003.GetSheet("附表一");
                    }
                    if (workbook2007 != null)
                    {
                        sht = workbook2007.GetSheet("附表一");
                    }       
                    // The schedule sheet is filled when its tab is visible and removed otherwise.
                    // Visibility of that tab depends only on the MX1 grid.
                    if(tiSmallVATFB.Visibility == System.Windows.Visibility.Visible)
                    {
                        //附表一
                        //税款所属时间
                        var cell = sht.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                        cell.SetCellValue("税款所属期：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                        ////申报日期
                        cell = sht.GetRow(2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                        cell.SetCellValue("填表日期：" + tbTBSJ.Text);
                         //纳税人名称
                        cell = sht.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                        cell.SetCellValue("纳税人名称（公章）:" + tbNSRXM.Text);
                        //附表一
                        List<M_SMALL_ZZSSBTESTFB1MX1Entity> lstMx1 = rdgM_SMALL_ZZSSBTESTFB1MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                        // The remaining MX2 to MX4 grids are read as well, so every FB1 grid field
                        // must be non-null when this tab is visible.
                        List<M_SMALL_ZZSSBTESTFB1MX2Entity> lstMx2 = rdgM_SMALL_ZZSSBTESTFB1MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                        List<M_SMALL_ZZSSBTESTFB1MX3Entity> lstMx3 = rdgM_SMALL_ZZSSBTESTFB1MX3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                        List<M_SMALL_ZZSSBTESTFB1MX4Entity> lstMx4 = rdgM_SMALL_ZZSSBTESTFB1MX4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                        // Sheet row 7, 0-based, is the first data row of the first section.
                        int NumberFB1 = 7;//Fb1表头数量
                        for (int i = 0; i < lstMx1.Count; i++)
                        {
                            // The first row of each section is the template row already in the
                            // sheet. Each later row is added through Common.ExcelAddRow, which
                            // receives the section's first row as its third argument.
                            if (i != 0)//空白行1
                            {
                                Common.ExcelAddRow(sht, i + NumberFB1, NumberFB1);
                            }
                            sht.GetRow(i + NumberFB1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx1[i].QCYE);
                            sht.GetRow(i + NumberFB1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx1[i].BQFSE);
                            sht.GetRow(i + NumberFB1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx1[i].BQKCE);
                            sht.GetRow(i + NumberFB1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx1[i].QMYE);
                        }
                        // The next section starts past this section's rows, counting at least one
                        // row, plus three rows between sections. For example, two MX1 rows make
                        // MX2 start at 7 + 2 + 3 = 12, and zero rows make it start at 7 + 1 + 3 =
                        // 11.
                        NumberFB1 = NumberFB1 + Math.Max(lstMx1.Count, 1) + 3;
                        for (int i = 0; i < lstMx2.Count; i++)
                        {
                            if (i != 0)//空白行1
                            {
                                Common.ExcelAddRow(sht, i + NumberFB1, NumberFB1);
                            }
                            sht.GetRow(i + NumberFB1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx2[i].QBHSSR);
                            sht.GetRow(i + NumberFB1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx2[i].BQKCE);
                            sht.GetRow(i + NumberFB1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx2[i].HSXSE);
                            sht.GetRow(i + NumberFB1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx2[i].BHSXSE);
                        }
                        NumberFB1 = NumberFB1 + Math.Max(lstMx2.Count, 1) + 3;
                        for (int i = 0; i < lstMx3.Count; i++)
                        {
                            if (i != 0)//空白行1
                            {
                                Common.ExcelAddRow(sht, i + NumberFB1, NumberFB1);
                            }
                            sht.GetRow(i + NumberFB1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx3[i].QCYE);
                            sht.GetRow(i + NumberFB1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx3[i].BQFSE);
                            sht.GetRow(i + NumberFB1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx3[i].BQKCE);
                            sht.GetRow(i + NumberFB1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx3[i].QMYE);
                        }
                        NumberFB1 = NumberFB1 + Math.Max(lstMx3.Count, 1) + 3;
                        for (int i = 0; i < lstMx4.Count; i++)
                        {
                            if (i != 0)//空白行1
                            {
                                Common.ExcelAddRow(sht, i + NumberFB1, NumberFB1);
                            }
                            sht.GetRow(i + NumberFB1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx4[i].QBHSSR);
                            sht.GetRow(i + NumberFB1).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx4[i].BQKCE);
                            sht.GetRow(i + NumberFB1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx4[i].HSXSE);
                            sht.GetRow(i + NumberFB1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMx4[i].BHSXSE);
                        }
                    }
                    else
                    {
                        // The hidden tab's sheet is removed from whichever workbook is open.
                        Common.ExcelRemoveSheet(workbook97_2003, workbook2007, sht);
                    }
                    sht = null;
                    if (workbook97_2003 != null)
                    {
                        sht = workbook97_2003.GetSheet("减免税申报明细表");
                    }
                    if (workbook2007 != null)
                    {
                        sht = workbook2007.GetSheet("减免税申报明细表");
                    }
                    //减免税申报明细表
                    if (tiSmallVATJMSMX.Visibility == System.Windows.Visibility.Visible)
                    {
                        // 税款所属期
                        var cell = sht.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                        cell.SetCellValue("税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                        //纳税人名称（公章）
                        cell = sht.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                        cell.SetCellValue("纳税人名称（公章）:" + tbNSRXM.Text);

                        List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> lstMSXM1 = rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                        // Relief rows start at sheet row 8, and row 7 holds the totals, which are
                        // written after the loop.
                        int number = 8;
                        for (int i = 0; i < lstMSXM1.Count; i++)
                        {
                            if (i != 0)//空白行1
                            {
                                Common.ExcelAddRow(sht, i + number, number);
                            }
                            sht.GetRow(i + number).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSXM1[i].JSXZDM);
                            sht.GetRow(i + number).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSXM1[i].JSXZMC);
                            // Column 2 gets the line number i + 2. This matches the LC numbering
                            // used when printing.
                            sht.GetRow(i + number).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(i + 2);
                            sht.GetRow(i + number).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSXM1[i].QCYE);
                            sht.GetRow(i + number).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSXM1[i].BQFSE);
                            sht.GetRow(i + number).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSXM1[i].BQYDJSE);
                            sht.GetRow(i + number).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSXM1[i].BQSJDJSE);
                            sht.GetRow(i + number).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSXM1[i].QMYE);
                        }
                        // The totals come from footer cells "3" to "7" of the grid, called with
                        // false as the third argument, and are written to row 7, columns 3 to 7.
                        sht.GetRow(7).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("3", "0", false));
                        sht.GetRow(7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("4", "0", false));
                        sht.GetRow(7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("5", "0", false));
                        sht.GetRow(7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("6", "0", false));
                        sht.GetRow(7).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM.GetFooterCellValue("7", "0", false));
                        // Row 8, the first relief data row, is kept so it can be passed to
                        // Common.ExcelAddRow for the exemption detail rows later.
                        int numberMSMX1 = number;
                        // number now points just past the relief rows. For example, three relief
                        // rows fill rows 8 to 10, so the exemption section heading goes in row 11.
                        number = number + lstMSXM1.Count;
                        // The heading row for the exemption section is inserted and merged across
                        // columns 0 to 7.
                        Common.ExcelAddRow(sht, number, 8);
                        sht.GetRow(number).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("二、免税项目");
                        Common.ExcelMergeCells(workbook97_2003, workbook2007, sht, number, 0, number, 7, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        // The next two inserted rows hold the column titles and the column-number
                        // line. They are merged at columns 0 to 1 and at column 2 so that these
                        // cells span both rows.
                        Common.ExcelAddRow(sht, number + 1, 5);
                        sht.GetRow(number + 1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税性质代码及名称");
                        sht.GetRow(number + 1).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("栏次");
                        sht.GetRow(number + 1).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免征增值税项目销售额");
                        sht.GetRow(number + 1).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税销售额扣除项目本期实际扣除金额");
                        sht.GetRow(number + 1).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("扣除后免税销售额");
                        sht.GetRow(number + 1).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税销售额对应的进项税额");
                        sht.GetRow(number + 1).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("免税额");
                        Common.ExcelAddRow(sht, number + 2, 8);
                        sht.GetRow(number + 2).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("1");
                        sht.GetRow(number + 2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("2");
                        sht.GetRow(number + 2).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("3=1-2");
                        sht.GetRow(number + 2).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("4");
                        sht.GetRow(number + 2).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("5");
                        Common.ExcelMergeCells(workbook97_2003, workbook2007, sht, number + 1, 0, number + 2, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        Common.ExcelMergeCells(workbook97_2003, workbook2007, sht, number + 1, 2, number + 2, 2, NPOI.SS.UserModel.HorizontalAlignment.Center);

                        List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> lstMSXMMX2 = rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                        // numberSM1 is the last relief line number, the same as num1 in the print
                        // path. With three relief rows it is 4.
                        int numberSM1 = lstMSXM1.Count + 1;
                        // number now points at the column-number row. The summary rows start one
                        // row below it.
                        number = number + 2;
                        for (int i = 0; i < lstMSXMMX2.Count; i++)
                        {
                            // Continuing the example, the column-number row is 13, so the summary
                            // rows go in rows 14, 15 and so on. Their line numbers are 5, 6 and so
                            // on.
                            int NewRows = number + 1 + i;
                            Common.ExcelAddRow(sht, NewRows, 7);
                            sht.GetRow(NewRows).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSXMMX2[i].XM);
                            sht.GetRow(NewRows).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(numberSM1 + i + 1);
                            sht.GetRow(NewRows).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSXMMX2[i].MZXSE);
                            sht.GetRow(NewRows).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSXMMX2[i].SJKCJE);
                            sht.GetRow(NewRows).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSXMMX2[i].KCHMSXSE);
                            sht.GetRow(NewRows).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSXMMX2[i].JXSE);
                            sht.GetRow(NewRows).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSXMMX2[i].MSE);
                            Common.ExcelMergeCells(workbook97_2003, workbook2007, sht, NewRows, 0, NewRows, 1, NPOI.SS.UserModel.HorizontalAlignment.Center);
                        }
                        List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> lstMSMSMX1 = rdgM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                        // Both counters move past the summary rows. With two summaries, the detail
                        // rows start at sheet row 16 with line number 7.
                        number += lstMSXMMX2.Count;
                        numberSM1 += lstMSXMMX2.Count;
                        for (int i = 0; i < lstMSMSMX1.Count; i++)
                        {
                            int NewRows = number + 1 + i;
                            // Each detail row is added with the relief data row (numberMSMX1, row
                            // 8) as the third argument, where the summary rows above used 7.
                            Common.ExcelAddRow(sht, NewRows, numberMSMX1);
                            sht.GetRow(NewRows).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSMSMX1[i].MSXZDM);
                            sht.GetRow(NewRows).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSMSMX1[i].MSXZMC);
                            sht.GetRow(NewRows).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(numberSM1 + i + 1);
                            sht.GetRow(NewRows).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSMSMX1[i].MZXSE);
                            sht.GetRow(NewRows).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSMSMX1[i].SJKCJE);
                            sht.GetRow(NewRows).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSMSMX1[i].KCHMSXSE);
                            sht.GetRow(NewRows).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSMSMX1[i].JXSE);
                            sht.GetRow(NewRows).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lstMSMSMX1[i].MSE);
                        }
                    }
                    else
                    {
                        // The hidden relief tab's sheet is removed the same way as the schedule
                        // sheet.
                        Common.ExcelRemoveSheet(workbook97_2003, workbook2007, sht);
                    }
                    // The workbook is finished in this order: the state is set, the first sheet is
                    // selected, the workbook is protected, and it is saved to savePath last.
                    Common.ExcelSetSheetStat(workbook97_2003, workbook2007, "已申报");  //设置工作簿状态
                    Common.ExcelSetSelectedSheetIndex(workbook97_2003, workbook2007, 0);//设置默认工作簿
                    Common.ExcelSetProtect(workbook97_2003, workbook2007);  //设置工作簿加密及只读
                    Common.ExcelSave(workbook97_2003, workbook2007, savePath);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
