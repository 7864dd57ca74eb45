/*
 * Shows a set of named report entries in a list box and renders the chosen one in a ReportViewer,
 * in one of three modes picked by the constructor. In the mode with an object dictionary, ISYSB is
 * set and every report's SCBM code is collected up front. OpenReport then builds a string from
 * those codes and the "Ewmxx" entry, turns it into a "DataEWM" table, and adds that table to the
 * entry's cells. In the other modes, the "DataEWM" table holds a null row. InitReport loads the
 * definition from a supplied stream or an embedded resource, binds the cells and records
 * ReportName. OpenReport then applies page settings saved under that name, and Print_SettingChange
 * writes them back under the same name.
 */
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.GeneralWindow.PrintWindow
{
    /// <summary>
    /// ReportPrintWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ReportPrintWindow : BaseWindow
    {
        /// <summary>
        /// Set by InitReport to the report path (not the entry's ReportName); it is the key for
        /// loading and saving custom page settings.
        /// </summary>
        string ReportName;

        /// <summary>
        /// Entries bound to lbReportList; the key is the display name and is also the SCSJ value
        /// used to look up codes in Bbzl.
        /// </summary>
        Dictionary<string, PrintPreviewEntity> _reportList;

        /// <summary>
        /// Click counter for the title-bar double-click check; reset to 0 by a 300 ms timer or when
        /// a double click is detected.
        /// </summary>
        int IntervalTime;

        /// <summary>
        /// True only when built with the object dictionary; it switches OpenReport to building the
        /// DataEWM table from collected codes.
        /// </summary>
        bool ISYSB;

        /// <summary>
        /// Filled from index 0 by Bbzl, one slot per key that returned a result; unused slots stay
        /// null and are skipped when codes are joined.
        /// </summary>
        private string[] BBZl = new string[100];

        #region Constructor 构造函数

        

        /// <summary>
        /// Must hold an EWMXX under "Ewmxx" when ISYSB is true, because EwmxxOne reads it.
        /// </summary>
        Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

        /// <summary>
        /// Empty unless the stream constructor is used, so InitReport falls back to embedded
        /// resources in the other modes.
        /// </summary>
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        public ReportPrintWindow(Dictionary<string, PrintPreviewEntity> reportList)
        {
            this.InitializeComponent();

            // A null or empty list cannot be previewed, so the window shows an error and closes
            // before any field is set.
            if (reportList == null || reportList.Count == 0)
            {
                Common.ShowErrorMesssgeBoxMibeto("传入数据为空，无法进入打印预览！");
                this.Close();
                return;
            }
            // Entries opened in this mode get a DataEWM table whose single row is null.
            ISYSB = false;
            _reportList = reportList;
        }

        public ReportPrintWindow(Dictionary<string, PrintPreviewEntity> reportList, Dictionary<string, object> dicReportData)
        {
            this.InitializeComponent();

            if (reportList == null || reportList.Count == 0)
            {
                Common.ShowErrorMesssgeBoxMibeto("传入数据为空，无法进入打印预览！");
                this.Close();
                return;
            }
            ISYSB = true;
            reportDictionary = dicReportData;
            _reportList = reportList;
            // Collects the codes for every report now, so OpenReport can join them whichever
            // report is selected.
            Bbzl(_reportList);
        }

        public ReportPrintWindow(Dictionary<string, PrintPreviewEntity> reportList, Dictionary<string, MemoryStream> dReportStream)
        {
            this.InitializeComponent();

            if (reportList == null || reportList.Count == 0)
            {
                Common.ShowErrorMesssgeBoxMibeto("传入数据为空，无法进入打印预览！");
                this.Close();
                return;
            }

            // ISYSB keeps its default false here; the streams replace the embedded report
            // definitions for matching paths.
            _reportList = reportList;
            this.dReportStream = dReportStream;
        }
        #endregion

        /// <summary>
        /// 窗体启动以后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The window is kept on top only while the first report loads, then released.
            Topmost = true;
            try
            {
                // The dictionary is the item source, so each item is a KeyValuePair and the first
                // one is opened by default.
                lbReportList.ItemsSource = _reportList;
                lbReportList.SelectedIndex = 0;
                var selectedItem = (KeyValuePair<string, PrintPreviewEntity>)lbReportList.SelectedItem;
                this.OpenReport(selectedItem.Value);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

            Topmost = false;
        }

        /// <summary>
        /// 最小化窗口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 准备打印时，设置打印页数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportView_PrintBegin(object sender, ReportPrintEventArgs e)
        {
            // Limits printing to the first page only, whatever range the user picks.
            e.PrinterSettings.FromPage = 1;
            e.PrinterSettings.ToPage = 1;
        }

        //标 题 栏 移 动 事 件
        private void DockPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        /// <summary>
        /// 单 击 关 闭 窗 口 事 件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 打开报表单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBoxButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var button = sender as Button;
                if (button != null)
                {
                    // Only a button whose Tag is a PrintPreviewEntity opens a report; other
                    // senders do nothing.
                    var curSel = button.Tag as PrintPreviewEntity;
                    if (curSel != null)
                    {
                        this.OpenReport(curSel);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 收集各报表对应的报表种类编码
        /// </summary>
        /// <param name="_reportList"></param>
        private void Bbzl(Dictionary<string, PrintPreviewEntity> _reportList)
        {
            int i = 0;
            List<UC_CSGLEntity> list;
            // Each key is looked up by SCSJ; keys with a null result take no slot, so BBZl stays
            // packed in key order.
            foreach (string iphone in _reportList.Keys)
            {
                list = new Mibeto.KJPT.ClientBLL.UC_CSGLBLL().ScreenUC_CSGLForEWM(new UC_CSGLEntity { SCSJ = iphone });
                if (list != null)
                {
                    BBZl[i] = list[0].SCBM;
                    i++;
                }
            }
        }

        private string EwmxxOne()
        {
           var ewmxx=this.reportDictionary["Ewmxx"] as EWMXX;
            // Returns an opening JSON fragment that ends inside the open bbzl_dm string value;
            // OpenReport appends the codes and the closing part.
            return "{\"yzpzxh\":\"" + ewmxx.YZPZXH + "\",\"zsxm_dm\":\"" + ewmxx.ZSXM_DM + "\",\"pzzl_dm\":\"" + ewmxx.PZZL_DM + "\",\"bbzl_dm\":\"";
        }

        private void OpenReport(PrintPreviewEntity curSel)
        {
            runTitle.Text = "报表打印";
            if (ISYSB == true)
            {
                if (curSel.ReportName != null)
                {
                    try
                    {
                        string sBBZl;
                        sBBZl = null;
                        // Looks up the selected report's own code, which goes first in the joined
                        // string.
                        var list = new Mibeto.KJPT.ClientBLL.UC_CSGLBLL().ScreenUC_CSGLForEWM(new UC_CSGLEntity { SCSJ = curSel.ReportName });
                        if (list != null && list[0].SCBM != null)
                        {
                            sBBZl = list[0].SCBM;
                            // This local shadows the BBZl field only for this line; it closes the
                            // bbzl_dm string and adds iszb from SCBYSJ.
                            string BBZl = "\",\"iszb\":" + list[0].SCBYSJ + "}";
                            // Appends every other collected code in key order, skipping nulls and
                            // repeats of the selected code. Example: selected "A" with BBZl =
                            // ["A","B","C"] gives "ABC".
                            foreach (string i in this.BBZl)
                            {
                                if (list[0].SCBM != i && i != null)
                                {
                                    sBBZl = sBBZl + i;
                                }
                            }
                            sBBZl = Common.StrInsertAt6(sBBZl);
                            // Joins the opening fragment, the codes and the closing part into one
                            // JSON object text before it is passed to ErWeiMaJiaMi.
                            sBBZl = EwmxxOne() + sBBZl + BBZl;
                            sBBZl = Common.ErWeiMaJiaMi(sBBZl);
                            var EwmDataTable = new dsEWM.EWMDataTable();
                            var EwmDataRow = EwmDataTable.NewRow();
                            // The byte result from GetErWeiMaByte is stored in the DataEWM column,
                            // and the table is bound under the data source name "DataEWM".
                            EwmDataRow["DataEWM"] = Common.GetErWeiMaByte(sBBZl);
                            EwmDataTable.Rows.Add(EwmDataRow);
                            curSel.CellEntities.Add(new CellEntity()
                            {
                                CellValue = EwmDataTable,
                                CellDataType = DataType.table1dt,
                                ParameterName = "DataEWM"
                            });
                        }
                    }
                    catch
                    {

                    }
                }
            }
            else
            {
                // Outside ISYSB mode, a table with one null DataEWM row is still added, so the
                // "DataEWM" data source is always bound.
                var EwmDataTable = new dsEWM.EWMDataTable();
                System.Data.DataRow EwmDataRow = EwmDataTable.NewRow();
                EwmDataRow["DataEWM"] = null;
                EwmDataTable.Rows.Add(EwmDataRow);
                curSel.CellEntities.Add(new CellEntity()
                {
                    CellValue = EwmDataTable,
                    CellDataType = DataType.table1dt,
                    ParameterName = "DataEWM"
                });
            }
            // InitReport sets ReportName, so the page-settings lookup below must come after it.
            this.InitReport(curSel.ReportPath, curSel.CellEntities);
            if (ReportName != null)
            {
                runTitle.Text = "报表打印:" + curSel.ReportName;
                var pageSettings = new System.Drawing.Printing.PageSettings();
                {
                    if (App.AllUserCustomPrintDataEntity != null)
                    {
                        // Saved settings are matched by report path, and the first match is used;
                        // with no match, or no saved list, the defaults below apply.
                        if (App.AllUserCustomPrintDataEntity.Select(c => c.ReportName).ToList().Contains(ReportName))
                        {
                            var list = App.AllUserCustomPrintDataEntity.Where(c => c.ReportName == ReportName).ToList();
                            var configInfo = list[0];
                            pageSettings.Margins = new System.Drawing.Printing.Margins(configInfo.MarginLeft, configInfo.MarginRight, configInfo.MarginTop, configInfo.MarginBottom);
                            pageSettings.Color = configInfo.Color;
                            pageSettings.Landscape = configInfo.Landscape;
                            _reportViewer.ZoomPercent = configInfo.ZoomPercent;
                            _reportViewer.SetPageSettings(pageSettings);
                            _reportViewer.RefreshReport();
                        }
                        else
                        {
                            // System.Drawing margins are in hundredths of an inch: 24 on the left
                            // and top, none on the right and bottom.
                            pageSettings.Margins = new System.Drawing.Printing.Margins(24, 0, 24, 0);
                            pageSettings.Color = true;
                            pageSettings.Landscape = false;
                            _reportViewer.ZoomPercent = 100;
                            _reportViewer.SetPageSettings(pageSettings);
                            _reportViewer.RefreshReport();
                        }
                    }
                    else
                    {
                        pageSettings.Margins = new System.Drawing.Printing.Margins(24, 0, 24, 0);
                        pageSettings.Color = true;
                        pageSettings.Landscape = false;
                        _reportViewer.ZoomPercent = 100;
                        _reportViewer.SetPageSettings(pageSettings);
                        _reportViewer.RefreshReport();
                    }

                }
            }
        }


        private void InitReport(string reportName, List<CellEntity> listData)
        {
            ReportName = reportName;
            if (dReportStream.ContainsKey(reportName))
            {
                // Reset clears the previous definition, and rewinding the stream is needed because
                // an earlier load of the same report left it at the end.
                _reportViewer.Reset();
                this.dReportStream[reportName].Position = 0;
                _reportViewer.LocalReport.LoadReportDefinition(this.dReportStream[reportName]);
            }
            else
            {
                _reportViewer.LocalReport.ReportEmbeddedResource = reportName;
            }

            _reportViewer.LocalReport.EnableExternalImages = true;
            if (_reportViewer.LocalReport.DataSources != null)
            {
                // Clears the previous report's data sources, so only the sources from this entry's
                // cells stay bound.
                _reportViewer.LocalReport.DataSources.Clear();
            }

            foreach (var item in listData)
            {
                switch (item.CellDataType)
                {
                    case DataType.stringValue:
                        ReportParameter parameterStrValue = new ReportParameter(item.ParameterName, (string)item.CellValue);
                        _reportViewer.LocalReport.SetParameters(parameterStrValue);
                        break;
                    case DataType.intValue:
                        // Every parameter is passed as a string: ints through ToString, and
                        // DateTime through ToShortTimeString, which keeps only the time.
                        ReportParameter parameterIntValue = new ReportParameter(item.ParameterName, ((int)item.CellValue).ToString());
                        _reportViewer.LocalReport.SetParameters(parameterIntValue);
                        break;
                    case DataType.timeValue:
                        ReportParameter parameterTimeValue = new ReportParameter(item.ParameterName, ((DateTime)item.CellValue).ToShortTimeString());
                        _reportViewer.LocalReport.SetParameters(parameterTimeValue);
                        break;
                    case DataType.table1dt:
                        ReportDataSource datasource = new ReportDataSource(item.ParameterName,
                            (System.Data.DataTable)item.CellValue);
                        _reportViewer.LocalReport.DataSources.Add(datasource);
                        break;
                    // Cells with any other data type are ignored.
                    default:
                        break;
                }
            }
            {
                // Assigns a ReportViewerMessagesZhcn instance as the viewer's message set before
                // refreshing.
                ReportViewerMessagesZhcn rs = new ReportViewerMessagesZhcn();
                _reportViewer.Messages = rs;
                _reportViewer.RefreshReport();
            }
        }
        /// <summary>
        /// 最大化窗体按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMaxNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Toggles between maximized and normal, and swaps the button style to match the
                // new state.
                if (WindowState != WindowState.Maximized)
                {
                    WindowState = WindowState.Maximized;
                    btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 标题栏的双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Each click adds one and starts a new 300 ms timer whose tick resets the count.
                // Example: a click gives 1, and a second click within 300 ms gives 2, which is
                // even, so the state toggles; after 300 ms the count returns to 0.
                IntervalTime++;
                var timer = new System.Windows.Threading.DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300); //定时器循环间隔时间

                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false; //重置定时器状态
                    IntervalTime = 0; //重置计数器
                };

                timer.IsEnabled = true;

                if (IntervalTime % 2 == 0) //当计数器计数到2时，判断任务为双击
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0; //重置计数器
                    if (WindowState != WindowState.Maximized)
                    {
                        WindowState = WindowState.Maximized;
                        btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        WindowState = WindowState.Normal;
                        btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }


            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void Print_SettingChange(object sender, EventArgs e)
        {
            var writeConfigInfo = new UserCustomPrintDataEntity();
            // Saves the viewer's current margins, colour, orientation and zoom under ReportName,
            // so OpenReport restores them the next time the same report path opens.
            var pageSettings = _reportViewer.GetPageSettings();
            writeConfigInfo.MarginLeft = pageSettings.Margins.Left;
            writeConfigInfo.MarginTop = pageSettings.Margins.Top;
            writeConfigInfo.MarginRight = pageSettings.Margins.Right;
            writeConfigInfo.MarginBottom = pageSettings.Margins.Bottom;
            writeConfigInfo.Color = pageSettings.Color;
            writeConfigInfo.Landscape = pageSettings.Landscape;
            writeConfigInfo.ZoomPercent = _reportViewer.ZoomPercent;

            App.WriteUserCustomPrintData(ReportName, writeConfigInfo);
        }
    }
}
