/*
 * Shows a print-preview window that lists report entries and renders the selected one in an
 * embedded ReportViewer. One constructor takes only the entries. One also takes QR-code data and
 * collects a code per entry key into BBZl. One takes preloaded report definition streams. On load,
 * and on each list button click, OpenReport may build a DataEWM image table, calls InitReport to
 * load the definition and bind parameters and data sources, then applies page settings found in
 * App.AllUserCustomPrintDataEntity for that report or fixed defaults. When page settings change,
 * Print_SettingChange passes them to App.WriteUserCustomPrintData under the same report name.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表打印弹出窗口1
    /// </summary>
    public partial class ReportPrintWindow : BaseWindow, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// 报表文件名
        /// </summary>
        private string ReportName;

        /// <summary>
        /// Report entries keyed by string. Bbzl uses the keys as SCSJ lookup values. The list box
        /// binds to the key/value pairs themselves, which is why Window_Loaded casts SelectedItem
        /// to KeyValuePair.
        /// </summary>
        private Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> _reportList;

        /// <summary>
        /// Set to true only by the constructor that receives dicReportData, and false otherwise.
        /// When true, OpenReport tries to attach a QR-code image; when false it attaches an empty
        /// DataEWM table.
        /// </summary>
        private bool ISYSB;

        /// <summary>
        /// Read only by EwmxxOne, under the "Ewmxx" key.
        /// </summary>
        private Dictionary<string, object> reportDictionary = new Dictionary<string, object>();//二维码参数、票据张数串

        /// <summary>
        /// Looked up by ReportPath first and then by ReportName in InitReport; with neither key the
        /// report loads as an embedded resource. Only the stream constructor replaces this empty
        /// default.
        /// </summary>
        private Dictionary<string, System.IO.MemoryStream> dReportStream = new Dictionary<string, System.IO.MemoryStream>();

        /// <summary>
        /// Filled from index 0 by Bbzl, one SCBM per matched key. Slots never filled stay null and
        /// OpenReport skips them when joining codes.
        /// </summary>
        private string[] BBZl = new string[100];//本批票据种类

        public ReportPrintWindow(Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> reportList)
        {
            this.InitializeComponent();
            if (reportList == null || reportList.Count == 0)
            {
                Commons.Common.ShowErrorMesssgeBoxMibeto("传入数据为空，无法进入打印预览！");
                this.Close();
                return;
            }
            // Without QR-code data, every report opened from this window gets a DataEWM table with
            // a null image.
            this.ISYSB = false;
            this._reportList = reportList;
        }

        public ReportPrintWindow(Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> reportList, Dictionary<string, object> dicReportData)
        {
            this.InitializeComponent();
            if (reportList == null || reportList.Count == 0)
            {
                Commons.Common.ShowErrorMesssgeBoxMibeto("传入数据为空，无法进入打印预览！");
                this.Close();
                return;
            }
            this.ISYSB = true;
            this.reportDictionary = dicReportData;
            this._reportList = reportList;
            // Runs after _reportList and reportDictionary are assigned, so all codes are collected
            // before Window_Loaded opens the first report.
            Bbzl(this._reportList);
        }

        public ReportPrintWindow(Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> reportList, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            this.InitializeComponent();
            if (reportList == null || reportList.Count == 0)
            {
                Commons.Common.ShowErrorMesssgeBoxMibeto("传入数据为空，无法进入打印预览！");
                this.Close();
                return;
            }
            // ISYSB keeps its default of false here, so these reports also get the empty DataEWM
            // table.
            this._reportList = reportList;
            this.dReportStream = dReportStream;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Topmost is raised only while the first report loads. It is dropped afterwards even
            // when loading throws, because the catch does not rethrow.
            this.Topmost = true;
            try
            {
                Icon = Common.IconUri(AppDomain.CurrentDomain.BaseDirectory + "Images\\dyjtb.png");
                iPrint.Source = Common.ImageSourceBing("dyjtb.png");
                lbReportList.ItemsSource = this._reportList;
                // Setting index 0 before reading SelectedItem makes the first dictionary entry the
                // report rendered at startup.
                lbReportList.SelectedIndex = 0;
                var selectedEntity = (KeyValuePair<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity>)this.lbReportList.SelectedItem;
                OpenReport(selectedEntity.Value);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

            this.Topmost = false;
        }

        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 设置打印页码范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportView_PrintBegin(object sender, Microsoft.Reporting.WinForms.ReportPrintEventArgs e)
        {
            // Both bounds are 1, so printing from the viewer outputs only the first page however
            // long the report is.
            e.PrinterSettings.FromPage = 1;
            e.PrinterSettings.ToPage = 1;
        }

        private void DockPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }

        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void ListBoxButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var curBtn = sender as Button;
                if (curBtn != null)
                {
                    // Each list button carries its entry in Tag; a button without a
                    // PrintPreviewEntity tag does nothing.
                    var selEntity = curBtn.Tag as Mibeto.KJPT.ClientEntity.PrintPreviewEntity;
                    if (selEntity != null)
                    {
                        OpenReport(selEntity);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 存储票据种类
        /// </summary>
        /// <param name="_reportList"></param>
        private void Bbzl(Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> _reportList)
        {
            // nIndex advances only when the lookup returns a list, so the filled slots of BBZl
            // stay contiguous from 0.
            int nIndex = 0;
            foreach (string _key in _reportList.Keys)
            {
                Mibeto.KJPT.ClientEntity.UC_CSGLEntity entity = new Mibeto.KJPT.ClientEntity.UC_CSGLEntity { SCSJ = _key };
                List<Mibeto.KJPT.ClientEntity.UC_CSGLEntity> lstEntity = new Mibeto.KJPT.ClientBLL.UC_CSGLBLL().ScreenUC_CSGLForEWM(entity);
                if (lstEntity != null)
                {
                    // Only the first match's SCBM is kept for each key.
                    BBZl[nIndex] = lstEntity[0].SCBM;
                    nIndex++;
                }
            }
        }

        private string EwmxxOne()
        {
            // Builds the opening of a JSON-like text that ends inside the bbzl_dm value.
            // OpenReport appends the joined codes and then closes it with unionEwmTree. With
            // YZPZXH "A", ZSXM_DM "B" and PZZL_DM "C" it yields
            // {"yzpzxh":"A","zsxm_dm":"B","pzzl_dm":"C","bbzl_dm":"
            var ewmxxOne = reportDictionary["Ewmxx"] as ClientEntity.GeneralEntity.MyClasses.EWMXX;

            string unionEwmOne = "{\"yzpzxh\":\"" + ewmxxOne.YZPZXH + "\",\"zsxm_dm\":\"" + ewmxxOne.ZSXM_DM
                                   + "\",\"pzzl_dm\":\"" + ewmxxOne.PZZL_DM + "\",\"bbzl_dm\":\"";
            return unionEwmOne;
        }

        private void OpenReport(Mibeto.KJPT.ClientEntity.PrintPreviewEntity curSel)
        {
            // The title is reset first and gets the report name only after InitReport has set
            // ReportName.
            this.runTitle.Text = "报表打印";
            string strUnionEWM = null;
            if (this.ISYSB)
            {
                if (curSel.ReportName != null)
                {
                    try
                    {
                        Mibeto.KJPT.ClientEntity.UC_CSGLEntity entity = new Mibeto.KJPT.ClientEntity.UC_CSGLEntity { SCSJ = curSel.ReportName };
                        List<Mibeto.KJPT.ClientEntity.UC_CSGLEntity> lstEntity = new Mibeto.KJPT.ClientBLL.UC_CSGLBLL().ScreenUC_CSGLForEWM(entity);
                        // The current report's code is placed first and every other collected code
                        // follows in BBZl order. Codes equal to the current one are skipped, so
                        // with current "03" and BBZl {"01","03","05",null…} the joined string is
                        // "030105".
                        if (lstEntity != null && lstEntity[0].SCBM != null)
                        {
                            strUnionEWM = lstEntity[0].SCBM;
                            // Closes the bbzl_dm string and adds iszb with SCBYSJ inserted
                            // unquoted, then ends the object.
                            var unionEwmTree = "\",\"iszb\":" + lstEntity[0].SCBYSJ + "}";
                            foreach (var bbzl in BBZl)
                            {
                                if (lstEntity[0].SCBM != bbzl && bbzl!=null)
                                {
                                    strUnionEWM += bbzl;
                                }
                            }
                            // StrInsertAt6 is applied to the joined codes alone, before the
                            // EwmxxOne prefix and the iszb suffix are attached.
                            strUnionEWM = Common.StrInsertAt6(strUnionEWM);
                            strUnionEWM = this.EwmxxOne() + strUnionEWM + unionEwmTree;
                            // ErWeiMaJiaMi runs on the full assembled text. GetErWeiMaByte then
                            // turns its result into the bytes stored in the DataEWM column.
                            strUnionEWM = Common.ErWeiMaJiaMi(strUnionEWM);

                            PrintWindow.dsEWM.EWMDataTable t1 = new PrintWindow.dsEWM.EWMDataTable();
                            PrintWindow.dsEWM.EWMRow r1 = t1.NewEWMRow();
                            r1.DataEWM = Common.GetErWeiMaByte(strUnionEWM);
                            t1.Rows.Add(r1);
                            // Added as an image-type cell, which InitReport binds as a data source
                            // named DataEWM rather than as a parameter.
                            curSel.CellEntities.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellValue = t1, CellDataType = ClientEntity.DataType.image, ParameterName = "DataEWM" });
                        }
                    }
                    catch { }
                }
            }
            else
            {
                // A single row with a null DataEWM means the report still receives a DataEWM data
                // source, just without image bytes.
                PrintWindow.dsEWM.EWMDataTable t2 = new PrintWindow.dsEWM.EWMDataTable();
                PrintWindow.dsEWM.EWMRow r2 = t2.NewEWMRow();
                r2.DataEWM = null;
                t2.Rows.Add(r2);
                curSel.CellEntities.Add(new Mibeto.KJPT.ClientEntity.CellEntity() { CellValue = t2, CellDataType = ClientEntity.DataType.image, ParameterName = "DataEWM" });
            }
            // InitReport assigns the ReportName field from curSel, so the checks below depend on
            // it running first.
            InitReport(curSel, curSel.CellEntities);
            if (ReportName != null)
            {
                this.runTitle.Text = "报表打印:" + curSel.ReportName;

                System.Drawing.Printing.PageSettings printSet = new System.Drawing.Printing.PageSettings();
                if (App.AllUserCustomPrintDataEntity != null)
                {
                    // Saved settings are matched on the text after the last backslash. A name with
                    // no backslash gives LastIndexOf -1, so the whole name is compared.
                    if (App.AllUserCustomPrintDataEntity.Select(c => c.ReportName).ToList().Contains(this.ReportName.Substring(this.ReportName.LastIndexOf('\\') + 1)))
                    {
                        Mibeto.KJPT.Client.Server.MibetoService.UserCustomPrintDataEntity entity = null;
                        if (ReportName == "Mibeto.KJPT.Client.GLYWWL.PrintWindow.RDLCReports.ReportGLBB_G112000.rdlc")
                        {
                            // For this one report, the last character of curSel.ReportName picks
                            // which matching saved entry to use. A name ending in "2" selects the
                            // second match, at index 1.
                            int reportNmber = Convert.ToInt32(curSel.ReportName.Substring(curSel.ReportName.Length - 1, 1));
                            entity = App.AllUserCustomPrintDataEntity.Where(c => c.ReportName == this.ReportName.Substring(this.ReportName.LastIndexOf('\\') + 1)).ToList()[reportNmber - 1];
                        }
                        else
                        {
                            entity = App.AllUserCustomPrintDataEntity.Where(c => c.ReportName == this.ReportName.Substring(this.ReportName.LastIndexOf('\\') + 1)).ToList()[0];
                        }
                        // Saved values are strings and are converted back to integers. The Margins
                        // constructor takes left, right, top and bottom in that order.
                        printSet.Margins = new System.Drawing.Printing.Margins(Convert.ToInt32(entity.MarginLeft), Convert.ToInt32(entity.MarginRight), Convert.ToInt32(entity.MarginTop), Convert.ToInt32(entity.MarginBottom));
                        printSet.Color = entity.Color;
                        printSet.Landscape = entity.Landscape;
                        _reportViewer.ZoomPercent = Convert.ToInt32(entity.ZoomPercent);
                        _reportViewer.SetPageSettings(printSet);
                        _reportViewer.RefreshReport();
                        // Returning here skips the default settings applied below.
                        return;
                    }
                    else
                    {
                        // Default layout: 24 hundredths of an inch on the left and top, none on
                        // the right and bottom, colour, portrait and 100% zoom.
                        printSet.Margins = new System.Drawing.Printing.Margins(24, 0, 24, 0);
                        printSet.Color = true;
                        printSet.Landscape = false;
                        _reportViewer.ZoomPercent = 100;
                        _reportViewer.SetPageSettings(printSet);
                        _reportViewer.RefreshReport();
                        return;
                    }
                }
                else
                {
                    printSet.Margins = new System.Drawing.Printing.Margins(24, 0, 24, 0);
                    printSet.Color = true;
                    printSet.Landscape = false;
                    _reportViewer.ZoomPercent = 100;
                    _reportViewer.SetPageSettings(printSet);
                    _reportViewer.RefreshReport();
                }
            }
        }

        private void InitReport(ClientEntity.PrintPreviewEntity curSel, List<ClientEntity.CellEntity> listData)
        {
            ReportName = curSel.ReportName;
            if (dReportStream.ContainsKey(curSel.ReportPath))
            {
                // Reset clears the previously shown report before a stream definition is loaded.
                // Position is rewound because the same stream is reused each time the entry is
                // opened and may already have been read to the end.
                _reportViewer.Reset();
                dReportStream[curSel.ReportPath].Position = 0;
                _reportViewer.LocalReport.LoadReportDefinition(dReportStream[curSel.ReportPath]);
            }
            else if (dReportStream.ContainsKey(curSel.ReportName))
            {
                _reportViewer.Reset();
                dReportStream[curSel.ReportName].Position = 0;
                _reportViewer.LocalReport.LoadReportDefinition(dReportStream[curSel.ReportName]);
            }
            else
            {
                // This branch loads by resource name and does not call Reset.
                _reportViewer.LocalReport.ReportEmbeddedResource = ReportName;
            }
            _reportViewer.LocalReport.EnableExternalImages = true;

            if (_reportViewer.LocalReport.DataSources != null)
            {
                // Data sources are cleared so tables from the previously shown report do not carry
                // over into this one.
                _reportViewer.LocalReport.DataSources.Clear();
            }

            // Str, Int and Time cells become report parameters named by ParameterName. Image cells
            // become data sources whose value must be a DataTable. Other types are ignored.
            foreach (ClientEntity.CellEntity cellEntity in listData)
            {
                switch (cellEntity.CellDataType)
                {
                    case ClientEntity.DataType.Str:
                        Microsoft.Reporting.WinForms.ReportParameter r1 = new Microsoft.Reporting.WinForms.ReportParameter(cellEntity.ParameterName, (string)cellEntity.CellValue);
                        _reportViewer.LocalReport.SetParameters(r1);
                        break;
                    case ClientEntity.DataType.Int:
                        Microsoft.Reporting.WinForms.ReportParameter r2 = new Microsoft.Reporting.WinForms.ReportParameter(cellEntity.ParameterName, ((int)cellEntity.CellValue).ToString());
                        _reportViewer.LocalReport.SetParameters(r2);
                        break;
                    case ClientEntity.DataType.Time:
                        // ToShortTimeString passes only the time of day, for example 14:30,
                        // formatted for the current culture.
                        Microsoft.Reporting.WinForms.ReportParameter r3 = new Microsoft.Reporting.WinForms.ReportParameter(cellEntity.ParameterName, ((DateTime)cellEntity.CellValue).ToShortTimeString());
                        _reportViewer.LocalReport.SetParameters(r3);
                        break;
                    case ClientEntity.DataType.image:
                        Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource(cellEntity.ParameterName, (System.Data.DataTable)cellEntity.CellValue);
                        _reportViewer.LocalReport.DataSources.Add(reportDataSource);
                        break;
                    default:
                        break;
                }
            }

            // Replaces the viewer's built-in UI texts before the refresh that renders the report.
            ReportViewerMessagesZhcn chnMessage = new ReportViewerMessagesZhcn();
            _reportViewer.Messages = chnMessage;

            _reportViewer.RefreshReport();
        }

        private void btnMaxNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    // The button style is swapped along with the state so the button reflects the
                    // current window state.
                    this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                    this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Counts title-bar clicks; a 300 ms timer resets it to 0.
        /// </summary>
        private int IntervalTime = 0;

        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Each click increments the count and starts a new 300 ms timer that resets it. A
                // second click before that tick makes the count even, which toggles maximize and
                // resets the count. For example, click 1 gives 1; click 2 within 300 ms gives 2,
                // so the window toggles; after a pause, the next click is odd again.
                IntervalTime++;
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;
                if (IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    if (this.WindowState != WindowState.Maximized)
                    {
                        this.WindowState = WindowState.Maximized;
                        this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = WindowState.Normal;
                        this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 如果页面打印设置发生改变，则存储客户端数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Print_SettingChange(object sender, EventArgs e)
        {
            // Settings are stored only when Common.IsZzrqOverdue is false.
            if (!Common.IsZzrqOverdue)
            {
                Mibeto.KJPT.Client.Server.MibetoService.UserCustomPrintDataEntity entity = new UserCustomPrintDataEntity();
                var printSet = _reportViewer.GetPageSettings();
                // Margins and zoom are stored as strings, which OpenReport converts back with
                // Convert.ToInt32.
                entity.MarginLeft = printSet.Margins.Left.ToString();
                entity.MarginTop = printSet.Margins.Top.ToString();
                entity.MarginRight = printSet.Margins.Right.ToString();
                entity.MarginBottom = printSet.Margins.Bottom.ToString();
                entity.Color = printSet.Color;
                entity.Landscape = printSet.Landscape;
                entity.ZoomPercent = _reportViewer.ZoomPercent.ToString();
                // Uses the same text after the last backslash that OpenReport compares against, so
                // the saved entry is found by that lookup.
                string reportName = ReportName.Substring(ReportName.LastIndexOf('\\') + 1);
                App.WriteUserCustomPrintData(reportName, entity);
            }
        }
    }
}
