/*
 * Shows prepared report grids in a window, one tab per report group, and lets the user print or
 * export them. The constructor receives a nested dictionary that maps table-control entities to
 * grids. Window_Loaded flattens it and groups grids whose first template shares BBXH. It orders
 * each group by template ID, stacks the grids in a tab, applies ReportInitClass formatting and
 * records each grid in dicReportTemp keyed by ZJ. Print and export hand dicReportTemp and the
 * current entity to ReportPrintJobClass and ReportOutPutClass, so they see only what Window_Loaded
 * has filled. The other handlers drive a custom title bar.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// ReportSummaryInformationsChildWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ReportSummaryInformationsChildWindow : BaseWindow
    {
        /// <summary>
        /// Press counter for the title-bar maximize toggle; it goes back to 0 when a 300 ms timer
        /// ticks or when a second press toggles the window.
        /// </summary>
        int IntervalTime;
        /// <summary>
        /// Leaves dicReports null, so Window_Loaded fails on its first loop and shows the error box
        /// instead of any report.
        /// </summary>
        public ReportSummaryInformationsChildWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reports as passed in; only the inner maps are read, and their keys and values are held
        /// as object and cast in Window_Loaded.
        /// </summary>
        Dictionary<string, Dictionary<object, object>> dicReports;
        UC_JRQYCWGYXXFKEntity _curEntity;

        /// <summary>
        /// Filled in Window_Loaded as ZJ of a grid's first template mapped to a one-entry map from
        /// that template to its grid; print and export read it, and it also marks which groups
        /// already have a tab.
        /// </summary>
        Dictionary<string, Dictionary<object, object>> dicReportTemp = new Dictionary<string, Dictionary<object, object>>();
        /// <summary>
        /// Flat map of every TableControlEntity to its grid, built from all inner maps of
        /// dicReports.
        /// </summary>
        Dictionary<TableControlEntity, ReportDataGrid<SB_MBBEntity>> dicReportShow = new Dictionary<TableControlEntity, ReportDataGrid<SB_MBBEntity>>();
        /// <summary>
        /// Keeps the caller's dictionary and entity by reference; no grid is built until the window
        /// loads.
        /// </summary>
        public ReportSummaryInformationsChildWindow(Dictionary<string, Dictionary<object, object>> dicLondingReports, UC_JRQYCWGYXXFKEntity curEntity)
        {
            InitializeComponent();
            dicReports = dicLondingReports;
            _curEntity = curEntity;
        }

        /// <summary>
        /// Puts the grid in the given row of panel, attaches it, routes its cell double-clicks to
        /// CellMouseDoubleClick and sets FormTheInitialization to false.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(CellMouseDoubleClick);
                reportDataGrid.FormTheInitialization = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Empties ReportHelper's shared loading list before this window builds its own
                // tabs.
                ReportHelper.dLoadingReports.Clear();
                foreach (var dReport in dicReports)
                {
                    foreach (var item in dReport.Value)
                    {
                        // The as casts give null for other types; Add then throws on a null key or
                        // on a duplicate key, and the catch shows the error.
                        var tableControlEntity = item.Key as TableControlEntity;
                        var repdg = item.Value as ReportDataGrid<SB_MBBEntity>;
                        dicReportShow.Add(tableControlEntity, repdg);
                    }
                }

                if (dicReportShow != null && dicReportShow.Count > 0)
                {
                    foreach (var item in dicReportShow)
                    {
                        if (item.Key.ListSB_BBMB != null && item.Key.ListSB_BBMB.Count() != 0)
                        {
                            // A ZJ already in dicReportTemp means this entry's group was laid out
                            // in an earlier pass, so it gets no second tab.
                            if (!dicReportTemp.ContainsKey(item.Key.ListSB_BBMB[0].ZJ))
                            {
                                Dictionary<TableControlEntity, ReportDataGrid<SB_MBBEntity>> dTemp = new Dictionary<TableControlEntity, ReportDataGrid<SB_MBBEntity>>();
                                // Entries of dicReportShow with a null or empty ListSB_BBMB are
                                // skipped, as the check above does.
                                dTemp = dicReportShow.Where(p => p.Key.ListSB_BBMB != null && p.Key.ListSB_BBMB.Count() != 0 && p.Key.ListSB_BBMB[0].BBXH == item.Key.ListSB_BBMB[0].BBXH).ToDictionary(p => p.Key, p => p.Value);
                                if (dTemp != null && dTemp.Count > 0)
                                {
                                    // Sorts the group by the first template's ID so grid order in
                                    // the tab follows ID, e.g. IDs 7, 3, 5 give rows for 3, 5, 7.
                                    dTemp = dTemp.OrderBy(p => p.Key.ListSB_BBMB[0].ID).ToDictionary(p => p.Key, p => p.Value);
                                    ScrollViewer sv = new ScrollViewer();
                                    Grid gridPanel = new Grid();
                                    // The tab is titled from the first grid's ITEMNANE after
                                    // sorting and also receives the group size.
                                    TabItem tb = ReportHelper.ReportTabItemInit(sv, gridPanel, Resources, dTemp.ElementAt(0).Key.ListSB_BBMB[0].ITEMNANE, dTemp.Count);
                                    if (dTemp.ElementAt(0).Key.ListSB_TABLEITEM != null)
                                    {
                                        ReportHelper.AddTableHeadControl(gridPanel, dTemp.ElementAt(0).Key, null, _curEntity, null);
                                    }
                                    int rowIndex = 0;
                                    foreach (var itemT in dTemp)
                                    {
                                        // Assumes ListSB_TBODY_STYLE has at least one item; when
                                        // its flag contains "True", the grid's add/delete buttons
                                        // are turned off and its own DataSource is bound again.
                                        if (itemT.Key.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton.Contains("True"))
                                        {
                                            itemT.Value.isAddAndDeleteButton = false;
                                            itemT.Value.DataBinding(itemT.Value.DataSource);
                                        }
                                        var dataPanel = itemT.Value;
                                        // Grids take rows 1, 2, 3 and so on, so a group of three
                                        // fills rows 1 to 3 and row 0 of gridPanel holds no grid.
                                        SetReportPanel(gridPanel, rowIndex + 1, dataPanel);
                                        ReportInitClass.ReportHeadMergeCells(itemT.Key.ListSB_BBMB[0].ZJ, dataPanel);
                                        ReportInitClass.SetCellBorderHidden(itemT.Key.ListSB_BBMB[0].ZJ, dataPanel);
                                        ReportInitClass.SetValueBold(itemT.Key.ListSB_BBMB[0].ZJ, dataPanel);
                                        ReportInitClass.SetHeadBold(itemT.Key.ListSB_BBMB[0].ZJ, dataPanel);
                                        ReportInitClass.SetValueAlignment(itemT.Key.ListSB_BBMB[0].ZJ, dataPanel);
                                        ReportInitClass.SetValueColors(itemT.Key.ListSB_BBMB[0].ZJ, dataPanel);
                                        ReportInitClass.SetFooterCellTooltip(itemT.Key.ListSB_BBMB[0].ZJ, dataPanel);
                                        ReportInitClass.SetTitleCellAlignment(itemT.Key.ListSB_BBMB[0].ZJ, dataPanel);
                                        Dictionary<object, object> dtemp = new Dictionary<object, object>();
                                        dtemp.Add(itemT.Key.ListSB_BBMB[0], itemT.Value);
                                        // Adding every group member here is what makes the
                                        // ContainsKey test skip the group's later entries; two
                                        // members with the same ZJ make Add throw.
                                        dicReportTemp.Add(itemT.Key.ListSB_BBMB[0].ZJ, dtemp);
                                        string stemp = dataPanel.Name;
                                        // For the one grid with this fixed Name, three footer
                                        // cells are set to "--".
                                        if (stemp != null && stemp == "S26ce2749d044680b327d206bea84b90")
                                        {
                                            dataPanel.SetFooterCellValue("10", "0", "--");
                                            dataPanel.SetFooterCellValue("11", "0", "--");
                                            dataPanel.SetFooterCellValue("12", "0", "--");
                                        }
                                        rowIndex++;
                                    }
                                    tabReport.Items.Add(tb);
                                    // Runs once per finished tab, after all grids of the group are
                                    // placed and formatted.
                                    ReportInitClass.ReportFreshUI();
                                }
                                // The starting entry is also a member of dTemp, so for it this
                                // repeats the button change and rebinding made in the loop.
                                if (item.Key.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton.Contains("True"))
                                {
                                    item.Value.isAddAndDeleteButton = false;
                                    item.Value.DataBinding(item.Value.DataSource);
                                }
                            }
                        }
                    }

                }
                // Selects the first tab only when at least one group produced a tab.
                if (tabReport.Items != null && tabReport.Items.Count > 0)
                {
                    tabReport.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Reads column and other parts from the sender's Name, split on underscores at positions
        /// 1, 2 and 3, so a Name with fewer than four parts throws and shows the error box. It
        /// returns null on every path.
        /// </summary>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                string tableBody = "";
                string columnName = "";
                string jrqy = "";
                if (sender is TextBlock)
                {
                    tableBody = (sender as TextBlock).Name.Split('_')[2];
                    columnName = (sender as TextBlock).Name.Split('_')[1];
                    jrqy = (sender as TextBlock).Name.Split('_')[3];
                    // Replaces the Name part just read with the control's text, and null text
                    // becomes "".
                    tableBody = (sender as TextBlock).Text;
                    if (tableBody == null) tableBody = "";
                }
                TextBox txt = sender as TextBox;
                if (txt != null)
                {
                    tableBody = txt.Name.Split('_')[2];
                    columnName = txt.Name.Split('_')[1];
                    jrqy = txt.Name.Split('_')[3];
                    tableBody = (sender as TextBox).Text;
                    if (tableBody == null) tableBody = "";
                }
                return null;
            }
            catch (Exception exp)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exp);
                return null;
            }
        }

        /// <summary>
        /// Prints whatever dicReportTemp holds; before Window_Loaded has run it is empty.
        /// </summary>
        private void btnPrint_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                ReportPrintJobClass.ReportPrintJob(dicReportTemp, _curEntity);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Exports the same dicReportTemp and entity that printing uses.
        /// </summary>
        private void btnExport_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                ReportOutPutClass.ReportOutPut(dicReportTemp, _curEntity);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// A press raises IntervalTime to 1 and does nothing more; a second press before a 300 ms
        /// timer resets the count raises it to 2, which is even, so the window toggles between
        /// maximized and normal and the count returns to 0.
        /// </summary>
        private void gTitle_MouseDoubleDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                IntervalTime++;
                // Each press creates its own timer, and the tick handler stops that timer and
                // clears the count.
                System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();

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
                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        // Swaps the button style to match the new state; FindResource throws if
                        // the key is missing, and the catch reports it.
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

        private void MinWindow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Minimizing does not touch IntervalTime or the button style.
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Same toggle as the title-bar double press, without the press counter.
        /// </summary>
        private void MaxOrNormalWindow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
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
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void CloseWindow_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Closes only this window; the grids and dictionaries passed in stay with the
                // caller.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

    }
}
