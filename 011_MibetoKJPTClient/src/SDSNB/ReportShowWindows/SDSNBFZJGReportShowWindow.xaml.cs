/*
 * Shows a filed annual income tax return for a branch of a cross-region group, and lets the user
 * print it or export it to Excel. Loading reads a header, three row lists and a QR payload from
 * the dictionary passed to the constructor, fetches grid templates, builds three ReportDataGrid
 * views and places them into tabs. The start year of the tax period, parsed back from tbSSKSSJA,
 * chooses the layout in grid building, printing and export: the 2014 layouts before 2017, the 2018
 * layouts from 2017 on. Printing turns grid data into DataTables and named parameters for RDLC
 * files cached in dReportStream. Export fills a copy of an Excel template through NPOI and deletes
 * the sheets of the unused layout. Print and export both read the grid fields set during loading,
 * so they rely on Window_Loaded having run ReportFormLoading.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    public partial class SDSNBFZJGReportShowWindow : BaseWindow
    {
        private int _GDZCBZ = 0;
        private string _PZZL = "";
        private string _ZJG = "";
        /// <summary>
        /// These grids are built by ReportShow, and PrintLoading and ExportExcel read their
        /// DataSource. They stay null until the window has loaded with non-null report data. The
        /// 2014 names stay the same even when the 2018 templates fill them.
        /// </summary>
        private ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> mdgQYSDSNB_FZJG_2014_01Entity;
        private ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> mdgQYSDSNB_FZJG_2014_02Entity;
        private ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> mdgQYSDSNB_FZJG_2014_ZBEntity;
        public static string ParentOrgName;
        /// <summary>
        /// Holds RDLC definitions keyed by file path. AddRdlcToMemoryStream fills it during
        /// printing, and it goes to ReportPrintWindow together with the report parameters. A later
        /// print replaces the stream for the same path instead of adding a second entry.
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        /// <summary>
        /// Holds grid templates keyed by MBMC, filled once in ReportFormLoading from the
        /// AnnualIncomeFZJGTax category. ReportShow indexes it by template name, so a missing
        /// template raises KeyNotFoundException. A duplicate MBMC in the query result makes the Add
        /// fail before any grid is built.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// Holds the caller's data. This window reads the keys TableHeader, QYSDSNB_FZJG_2014_ZB,
        /// QYSDSNB_FZJG_2014_01, QYSDSNB_FZJG_2014_02 and Ewmxx. Values are cast with as, so a
        /// value of the wrong type becomes null and fails later, at its first use.
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        /// <summary>
        /// Counts clicks for the title-bar double-click detection. It is reset to zero by a 300 ms
        /// timer or when a double click is recognised.
        /// </summary>
        private int IntervalTime;

        /// <summary>
        /// Stores the caller's data and zjg before InitializeComponent. Nothing is read from the
        /// data until the Loaded event, and a null dictionary leaves the report tabs unfilled.
        /// </summary>
        public SDSNBFZJGReportShowWindow(Dictionary<string, object> dicReportData, string zjg)
        {
            _ZJG = zjg;
            this.dicReportData = dicReportData;
            InitializeComponent();
            Common.IconUri();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Keeps the window above others while the grids are built. Topmost is dropped
                // again on both the normal path and the error path, so a failure does not leave
                // the window pinned on top.
                base.Topmost = true;
                if (dicReportData != null)
                {
                    ReportFormLoading();
                }
                base.Topmost = false;
            }
            catch (Exception ex)
            {
                base.Topmost = false;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Detects a double click on the title area by counting clicks. Each click increments
        /// IntervalTime and starts a one-shot 300 ms timer that resets the count. Example: two
        /// clicks 200 ms apart give counts 1 and then 2; 2 is even, so the window switches between
        /// maximized and normal. Clicks more than 300 ms apart each see a count of 1 and do
        /// nothing.
        /// </summary>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                IntervalTime++;
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                // Each click creates its own timer. Its tick handler disables that timer, so it
                // fires once, and then clears the counter.
                timer.Tick += delegate
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;
                // An even count means a second click arrived in time. The current timer and the
                // counter are cleared at once, so a third quick click starts a new pair instead of
                // toggling again.
                if (IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    if (base.WindowState != WindowState.Maximized)
                    {
                        base.WindowState = WindowState.Maximized;
                        btnMaxNormalWindow.Style = (base.FindResource("MaxWindowButtonStyle") as Style);
                    }
                    else
                    {
                        base.WindowState = WindowState.Normal;
                        btnMaxNormalWindow.Style = (base.FindResource("NomarlWindowButtonStyle") as Style);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // PrintLoading blocks on the modal preview, so the success record is written only
                // after the preview window closes. If an exception occurs, a failure record
                // carrying the message is written before the error box appears.
                PrintLoading();
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                base.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Performs the same switch as the title-bar double click, and swaps the button style to
        /// match the new window state.
        /// </summary>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (base.WindowState != WindowState.Maximized)
                {
                    base.WindowState = WindowState.Maximized;
                    btnMaxNormalWindow.Style = (base.FindResource("MaxWindowButtonStyle") as Style);
                }
                else
                {
                    base.WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = (base.FindResource("NomarlWindowButtonStyle") as Style);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Builds one QR image per visible tab, keyed by the SCSJ of the matching parameter row.
        /// The header text of each visible tab, whether it is a TextBlock or plain content, is
        /// looked up in UC_CSGL as SCSJ, and the first match is kept. A header whose lookup returns
        /// null is skipped.
        /// </summary>
        private Dictionary<string, byte[]> GetQRCode()
        {
            try
            {
                List<UC_CSGLEntity> list = new List<UC_CSGLEntity>();
                Dictionary<string, byte[]> dictionary = new Dictionary<string, byte[]>();
                string text = null;
                string text2 = null;
                foreach (TabItem item in tabShowInfo.Items)
                {
                    if (item.Visibility == Visibility.Visible)
                    {
                        string text3 = null;
                        if (item.Header is TextBlock)
                        {
                            text3 = (item.Header as TextBlock).Text;
                        }
                        else
                        {
                            text3 = item.Header.ToString();
                        }
                        List<UC_CSGLEntity> list2 = new UC_CSGLBLL().ScreenUC_CSGL(new UC_CSGLEntity
                        {
                            SCSJ = text3
                        });
                        if (list2 != null)
                        {
                            list.Add(list2[0]);
                        }
                    }
                }
                // For each kept row, the code string starts with that row's own SCBM and then
                // appends the SCBM of every other row in list order. Example: rows with codes A, B
                // and C give ABC for A, BAC for B and CAB for C.
                foreach (UC_CSGLEntity item2 in list)
                {
                    text2 = null;
                    text2 = item2.SCBM;
                    // This is the tail of the payload. iszb is appended without quotes, so SCBYSJ
                    // goes into the JSON-like text exactly as stored.
                    text = "\",\"iszb\":" + item2.SCBYSJ + "}";
                    foreach (UC_CSGLEntity item3 in list)
                    {
                        if (!item3.SCBM.Equals(item2.SCBM))
                        {
                            text2 += item3.SCBM;
                        }
                    }
                    // The joined codes go through Common.StrInsertAt6 and are then placed as
                    // bbzl_dm after the yzpzxh, zsxm_dm and pzzl_dm values of the Ewmxx entry. The
                    // whole text is passed to Common.ErWeiMaJiaMi and turned into image bytes by
                    // Common.GetErWeiMaByte.
                    text2 = Common.StrInsertAt6(text2);
                    EWMXX eWMXX = dicReportData["Ewmxx"] as EWMXX;
                    string str = "{\"yzpzxh\":\"" + eWMXX.YZPZXH + "\",\"zsxm_dm\":\"" + eWMXX.ZSXM_DM + "\",\"pzzl_dm\":\"" + eWMXX.PZZL_DM + "\",\"bbzl_dm\":\"";
                    text2 = str + text2 + text;
                    text2 = Common.ErWeiMaJiaMi(text2);
                    byte[] erWeiMaByte = Common.GetErWeiMaByte(text2);
                    // Dictionary.Add throws if two kept rows share the same SCSJ.
                    dictionary.Add(item2.SCSJ, erWeiMaByte);
                }
                return dictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Caches an RDLC file, read through PrintCommon.GetRdlc, under its path. An existing entry
        /// is replaced, so a repeated print always uses the latest read of that file.
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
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

        /// <summary>
        /// Reads an RDLC embedded in this assembly and returns its XML, re-encoded as UTF-8, in a
        /// new MemoryStream positioned at 0. GetManifestResourceStream returns null for an unknown
        /// resource name, and the load then throws.
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(reportName);
                XmlDocument xmlDocument = new XmlDocument();
                // A null XmlResolver keeps the XmlDocument from fetching external DTDs or entities
                // while it loads.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(manifestResourceStream);
                return new MemoryStream(Encoding.UTF8.GetBytes(xmlDocument.InnerXml));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Makes the main table tab and the 2014 allocation tab visible, then selects the first
        /// tab.
        /// </summary>
        private void SetTabItemVisibility()
        {
            try
            {
                tiQuarterlyReportA2014.Visibility = Visibility.Visible;
                tiIncomeTaxAllocationTable2014MX.Visibility = Visibility.Visible;
                tabShowInfo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets the grid's row in the panel's row definitions and adds the grid as a child.
        /// ReportShow uses it to place each generated grid in the tab layout.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the templates for this report type, fills the header labels and date texts from
        /// the TableHeader entry, and then builds the grids through ReportShow.
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // The TableHeader entry is required. A missing key throws KeyNotFoundException,
                // and a value of another type becomes null and fails at the first property read.
                UC_TableHeaderEntity uC_TableHeaderEntity = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                List<UC_SB_BBMBEntity> list = new UC_SB_SDSNBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity
                {
                    MBLB = "AnnualIncomeFZJGTax"
                });
                foreach (UC_SB_BBMBEntity item in list)
                {
                    dTemplate.Add(item.MBMC, item);
                }
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                lbQYSDS_YJD_A_2014_NSRSBH.Content = uC_TableHeaderEntity.QYSH;
                lbQYSDS_YJD_A_2014_NSRMC.Content = uC_TableHeaderEntity.QYMC;
                txtQYSDS_FZJGSDSFPB_2014_NSRMC.Content = uC_TableHeaderEntity.ZJGMC;
                txtQYSDS_FZJGSDSFPB_2018_NSRMC.Text = uC_TableHeaderEntity.ZJGMC;
                // Both date pairs get the same period, formatted as yyyy年MM月dd日. The A boxes feed
                // the main table and the Z boxes feed the allocation table. Later code parses
                // these texts back with Convert.ToDateTime to find the year, so they must stay in
                // a parseable form.
                tbSSKSSJA.Text = Convert.ToDateTime(uC_TableHeaderEntity.SSSQQ).ToString("yyyy年MM月dd日");
                tbSSJSSJA.Text = Convert.ToDateTime(uC_TableHeaderEntity.SSSQZ).ToString("yyyy年MM月dd日");
                tbSSKSSJZ.Text = Convert.ToDateTime(uC_TableHeaderEntity.SSSQQ).ToString("yyyy年MM月dd日");
                tbSSJSSJZ.Text = Convert.ToDateTime(uC_TableHeaderEntity.SSSQZ).ToString("yyyy年MM月dd日");
                // This combined start-to-end label is what the 2018 export writes as the period of
                // the allocation sheet.
                lbQYSDS_FZJGSDSFPB_2014_SKSSQ.Content = Convert.ToDateTime(uC_TableHeaderEntity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(uC_TableHeaderEntity.SSSQZ).ToString("yyyy年MM月dd日");
                // The dictionary was just created, so the null check always passes. list2 is
                // empty, so ReportShow always runs with no formula cell names.
                List<string> list2 = new List<string>();
                if (dictionary != null)
                {
                    ReportShow(dictionary, list2);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the three grids, registers them in reportDictionary under their 2014 key names,
        /// stores them in the fields and adds them to the tab panels. The start year in tbSSKSSJA
        /// picks the template set for the main grid and for the branch grid.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Clears the static ReportHelper.dLoadingReports before this window generates its
                // forms.
                ReportHelper.dLoadingReports.Clear();
                List<QYSDSNB_FZJG_2014_ZBEntity> list = this.dicReportData["QYSDSNB_FZJG_2014_ZB"] as List<QYSDSNB_FZJG_2014_ZBEntity>;
                ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> reportDataGrid;
                // Periods that start before 2017 use the QYSDSNB_FZJG_2014_ZB template. From 2017
                // on, the QYSDSNB_FZJG_2018_ZB template is filled with the same row list. Example:
                // a period starting in 2016 takes this branch, and one starting in 2017 takes the
                // other.
                if (Convert.ToDateTime(tbSSKSSJA.Text).Year < 2017)
                {
                    reportDataGrid = ReportHelper.GenerateForm("QYSDSNB_FZJG_2014_ZB", "QYSDSNB_FZJG_2014_ZB", dTemplate["QYSDSNB_FZJG_2014_ZB"].MBNR, list, true);
                    reportDataGrid.SetCellAlignment("2", "28", TextAlignment.Center);
                    reportDataGrid.SetCellAlignment("2", "29", TextAlignment.Center);
                    reportDataGrid.SetCellAlignment("2", "33", TextAlignment.Center);
                    reportDataGrid.SetCellFontWeight("2", "0", FontWeights.Bold);
                    reportDataGrid.SetCellFontWeight("2", "19", FontWeights.Bold);
                    reportDataGrid.SetCellFontWeight("2", "26", FontWeights.Bold);
                    reportDataGrid.SetCellFontWeight("2", "28", FontWeights.Bold);
                }
                else
                {
                    reportDataGrid = ReportHelper.GenerateForm("QYSDSNB_FZJG_2018_ZB", "QYSDSNBFZJG2018ZB", dTemplate["QYSDSNB_FZJG_2018_ZB"].MBNR, list, true);
                    // The 2018 cell indices are two lower than the 2014 ones (28 to 26, 29 to 27,
                    // 33 to 31, 19 to 17, 26 to 24). This matches the two-row shift between the
                    // position mappings in Fill2014SDS_A and Fill2018SDS_A.
                    reportDataGrid.SetCellAlignment("2", "26", TextAlignment.Center);
                    reportDataGrid.SetCellAlignment("2", "27", TextAlignment.Center);
                    reportDataGrid.SetCellAlignment("2", "31", TextAlignment.Center);
                    reportDataGrid.SetCellFontWeight("2", "0", FontWeights.Bold);
                    reportDataGrid.SetCellFontWeight("2", "17", FontWeights.Bold);
                    reportDataGrid.SetCellFontWeight("2", "24", FontWeights.Bold);
                    reportDataGrid.SetCellFontWeight("2", "26", FontWeights.Bold);
                }
                ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> reportDataGrid2 = reportDataGrid;
                GridPointEntity gridPointEntity = new GridPointEntity
                {
                    ColumnPoint = 2,
                    RowPoint = 0
                };
                // Joins columns 2 and 3 of row 0 in whichever main grid was built above.
                reportDataGrid2.MergeCells(gridPointEntity, new GridPointEntity
                {
                    ColumnPoint = 3,
                    RowPoint = 0
                }, false);
                reportDictionary.Add("QYSDSNB_FZJG_2014_ZB", reportDataGrid);
                List<QYSDSNB_FZJG_2014_01Entity> list2 = this.dicReportData["QYSDSNB_FZJG_2014_01"] as List<QYSDSNB_FZJG_2014_01Entity>;
                ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> reportDataGrid3 = ReportHelper.GenerateForm("QYSDSNB_FZJG_2014_01", "QYSDSNB_FZJG_2014_01", dTemplate["QYSDSNB_FZJG_2014_01"].MBNR, list2, true);
                List<QYSDSNB_FZJG_2014_02Entity> list3 = this.dicReportData["QYSDSNB_FZJG_2014_02"] as List<QYSDSNB_FZJG_2014_02Entity>;
                ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> reportDataGrid5;
                // The branch grid follows the same year rule. In the 2018 case, the head-office
                // grid also gets new title texts at positions (1,0) and (5,0).
                if (Convert.ToDateTime(tbSSKSSJA.Text).Year < 2017)
                {
                    reportDataGrid5 = ReportHelper.GenerateForm("QYSDSNB_FZJG_2014_02", "QYSDSNB_FZJG_2014_02", dTemplate["QYSDSNB_FZJG_2014_02"].MBNR, list3, true);
                }
                else
                {
                    reportDataGrid3.SetTitleValue("纳税人识别号", 1, 0);
                    reportDataGrid3.SetTitleValue("分支机构分摊的所得税额", 5, 0);
                    reportDataGrid5 = ReportHelper.GenerateForm("QYSDSNB_FZJG_2018_02", "QYSDSNB_FZJG_2018_02", dTemplate["QYSDSNB_FZJG_2018_02"].MBNR, list3, true);
                }
                reportDictionary.Add("QYSDSNB_FZJG_2014_01", reportDataGrid3);
                // After isAddAndDeleteButton is set to false, the branch grid is bound again to
                // its own current data source.
                reportDataGrid5.isAddAndDeleteButton = false;
                reportDataGrid5.DataBinding(reportDataGrid5.DataSource);
                reportDictionary.Add("QYSDSNB_FZJG_2014_02", reportDataGrid5);
                // The grids are read back from reportDictionary by key. These fields are what
                // PrintLoading and ExportExcel use.
                mdgQYSDSNB_FZJG_2014_ZBEntity = (reportDictionary["QYSDSNB_FZJG_2014_ZB"] as ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity>);
                SetReportPanel(gQuarterlyReportA2014, 1, mdgQYSDSNB_FZJG_2014_ZBEntity);
                mdgQYSDSNB_FZJG_2014_01Entity = (reportDictionary["QYSDSNB_FZJG_2014_01"] as ReportDataGrid<QYSDSNB_FZJG_2014_01Entity>);
                mdgQYSDSNB_FZJG_2014_02Entity = (reportDictionary["QYSDSNB_FZJG_2014_02"] as ReportDataGrid<QYSDSNB_FZJG_2014_02Entity>);
                if (Convert.ToDateTime(tbSSKSSJA.Text).Year < 2017)
                {
                    SetReportPanel(gIncomeTaxAllocationTable2014MX, 1, mdgQYSDSNB_FZJG_2014_01Entity);
                    SetReportPanel(gIncomeTaxAllocationTable2014MX, 2, mdgQYSDSNB_FZJG_2014_02Entity);
                }
                else
                {
                    // For the 2018 layout, the 2018 allocation tab replaces the 2014 one, and the
                    // main tab and its title label get the 2018 form name. The grids go into rows
                    // 1 and 3 of the 2018 panel instead of rows 1 and 2 of the 2014 panel.
                    tiIncomeTaxAllocationTable2018MX.Visibility = Visibility.Visible;
                    tiIncomeTaxAllocationTable2014MX.Visibility = Visibility.Collapsed;
                    tiQuarterlyReportA2014.Header = "跨地区经营汇总纳税企业的分支机构年度纳税申报表 ";
                    lxzbmc.Content = "跨地区经营汇总纳税企业的分支机构年度纳税申报表 ";
                    lbmc.Content = "";
                    SetReportPanel(gIncomeTaxAllocationTable2018MX, 1, mdgQYSDSNB_FZJG_2014_01Entity);
                    SetReportPanel(gIncomeTaxAllocationTable2018MX, 3, mdgQYSDSNB_FZJG_2014_02Entity);
                }
                // Formulas are evaluated on the main grid only, with the cell-name list passed in
                // from ReportFormLoading.
                mdgQYSDSNB_FZJG_2014_ZBEntity.PerformFormula(formulaCellNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Collects one print entry per visible report type and opens ReportPrintWindow modally.
        /// The main table is added when its tab is visible, and the allocation table when either
        /// allocation tab is visible. Before PrintAddSBZT runs, the dictionary holds at most these
        /// two entries.
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                Dictionary<string, PrintPreviewEntity> reportDictionary = new Dictionary<string, PrintPreviewEntity>();
                FinancePrintReportClassEntity reportPrintClassType = default(FinancePrintReportClassEntity);
                if (this.tiQuarterlyReportA2014.Visibility == Visibility.Visible)
                {
                    reportPrintClassType = FinancePrintReportClassEntity.AnnualIncomeTax_FZJG;
                    if (Convert.ToDateTime(tbSSKSSJA.Text).Year < 2017)
                    {
                        // The 2014 main fill receives the start and end texts as two separate
                        // strings. The 2018 fill receives only the start text and reads the end
                        // from tbSSJSSJZ itself.
                        reportDictionary = this.Fill2014SDS_A(reportDictionary, reportPrintClassType, mdgQYSDSNB_FZJG_2014_ZBEntity, this.tbSSKSSJA.Text, this.tbSSJSSJA.Text);
                    }
                    else
                    {
                        reportDictionary = this.Fill2018SDS_A(reportDictionary, reportPrintClassType, mdgQYSDSNB_FZJG_2014_ZBEntity, this.tbSSKSSJA.Text);
                    }
                }
                if (tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible || tiIncomeTaxAllocationTable2018MX.Visibility == Visibility.Visible)
                {
                    reportPrintClassType = FinancePrintReportClassEntity.AnnualIncomeTax_FZJGFPB;
                    // zjgmc starts empty and takes the 2014 label's content when that is set. It
                    // is then overwritten by the 2018 control's Text whenever that is non-null.
                    // Only the 2014 allocation fill passes it to the report.
                    string zjgmc = "";
                    if (txtQYSDS_FZJGSDSFPB_2014_NSRMC.Content != null)
                    {
                        zjgmc = txtQYSDS_FZJGSDSFPB_2014_NSRMC.Content.ToString();
                    }
                    if (txtQYSDS_FZJGSDSFPB_2018_NSRMC.Text != null)
                    {
                        zjgmc = txtQYSDS_FZJGSDSFPB_2018_NSRMC.Text.ToString();
                    }
                    if (Convert.ToDateTime(tbSSKSSJA.Text).Year < 2017)
                    {
                        reportDictionary = this.Fill2014SDS_MX(reportDictionary, reportPrintClassType, mdgQYSDSNB_FZJG_2014_01Entity, mdgQYSDSNB_FZJG_2014_02Entity, this.tbSSKSSJZ.Text, this.tbSSJSSJZ.Text, zjgmc);
                    }
                    else
                    {
                        reportDictionary = this.Fill2018SDS_MX(reportDictionary, reportPrintClassType, mdgQYSDSNB_FZJG_2014_01Entity, mdgQYSDSNB_FZJG_2014_02Entity, this.tbSSKSSJZ.Text);
                    }
                }
                // Common.PrintAddSBZT is applied with the status 已申报 to all collected entries. The
                // dictionary and the cached RDLC streams then go to the preview.
                reportDictionary = Common.PrintAddSBZT(reportDictionary, "已申报");
                ReportPrintWindow w = new ReportPrintWindow(reportDictionary, this.dReportStream);
                w.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Turns the main grid into the parameters of 2018SDSNBFZJG_A_Y.rdlc: the period, taxpayer
        /// id and name as strings, plus four DataTables built from rows picked by their position in
        /// the grid.
        /// </summary>
        public Dictionary<string, PrintPreviewEntity> Fill2018SDS_A(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> reportDataGrid, string SKSSQZ)
        {
            try
            {
                List<CellEntity> list = new List<CellEntity>();
                string value = SKSSQZ;
                CellEntity cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.String;
                cellEntity.ParameterName = "rpSKSSQJ";
                // Only the start text is checked for null; the end is always read from tbSSJSSJZ.
                // Example: a start text S and an end text E print as S至E.
                if (SKSSQZ != null)
                {
                    cellEntity.CellValue = value + "至" + this.tbSSJSSJZ.Text;
                }
                else
                {
                    cellEntity.CellValue = " ";
                }
                list.Add(cellEntity);
                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.CellDataType = DataType.String;
                // The taxpayer id and name come from the selected company in App, not from the
                // TableHeader entry. A single space is printed when no company is selected or the
                // value is empty.
                cellEntity2.ParameterName = "rpNSRSBH";
                //纳税人识别号
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                {
                    cellEntity2.CellValue = App.SelectedQYXX.QYSH;
                }
                else
                {
                    cellEntity2.CellValue = " ";
                }
                list.Add(cellEntity2);
                CellEntity cellEntity3 = new CellEntity();
                cellEntity3.CellDataType = DataType.String;
                cellEntity3.ParameterName = "rpNSRMC";
                //纳税人名称
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                {
                    cellEntity3.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellEntity3.CellValue = " ";
                }
                list.Add(cellEntity3);
                List<QYSDSNB_FZJG_2014_ZBEntity> dataSource = reportDataGrid.DataSource;
                dsSDSFZJG.DataTable2014A_1DataTable dataTable2014A_1DataTable = new dsSDSFZJG.DataTable2014A_1DataTable();
                dsSDSFZJG.DataTable2014A_2DataTable dataTable2014A_2DataTable = new dsSDSFZJG.DataTable2014A_2DataTable();
                dsSDSFZJG.DataTable2014A_3DataTable dataTable2014A_3DataTable = new dsSDSFZJG.DataTable2014A_3DataTable();
                dsSDSFZJG.DataTable2014A_4DataTable dataTable2014A_4DataTable = new dsSDSFZJG.DataTable2014A_4DataTable();
                // num is the 1-based position of each row in the grid's DataSource. Positions 2-17
                // go to table 1, 19-24 to table 2, 26 to table 3 and 28-33 to table 4. Positions
                // 1, 18, 25, 27 and any after 33 are not printed. Example: the 20th row lands in
                // table 2.
                int num = 1;
                if (dataSource.Count > 0)
                {
                    foreach (QYSDSNB_FZJG_2014_ZBEntity current in dataSource)
                    {
                        if (num >= 2 && num <= 17)
                        {
                            DataRow dataRow = dataTable2014A_1DataTable.NewRow();
                            dataRow["Program"] = current.Project1;
                            dataRow["Row"] = current.Field;
                            dataRow["BQJE"] = current.BNJE;
                            dataRow["LJJE"] = current.LJJE;
                            dataTable2014A_1DataTable.Rows.Add(dataRow);
                        }
                        if (num >= 19 && num <= 24)
                        {
                            DataRow dataRow2 = dataTable2014A_2DataTable.NewRow();
                            dataRow2["Program"] = current.Project1;
                            dataRow2["Row"] = current.Field;
                            dataRow2["BQJE"] = current.BNJE;
                            dataRow2["LJJE"] = current.LJJE;
                            dataTable2014A_2DataTable.Rows.Add(dataRow2);
                        }
                        if (num == 26)
                        {
                            DataRow dataRow3 = dataTable2014A_3DataTable.NewRow();
                            dataRow3["Program"] = current.Project1;
                            dataRow3["Row"] = current.Field;
                            dataRow3["BQJE"] = current.BNJE;
                            dataRow3["LJJE"] = current.LJJE;
                            dataTable2014A_3DataTable.Rows.Add(dataRow3);
                        }
                        // Table 4 uses Project2 as its label. Position 29 adds the head-office
                        // caption 总机构 in Program1, and positions 32-33 add the branch caption
                        // 分支机构. Positions 28, 30 and 31 leave Program1 unset.
                        if (num >= 28 && num <= 31)
                        {
                            DataRow dataRow4 = dataTable2014A_4DataTable.NewRow();
                            dataRow4["Program"] = current.Project2;
                            if (num == 29)
                            {
                                dataRow4["Program1"] = "总机构";
                            }
                            dataRow4["Row"] = current.Field;
                            dataRow4["BQJE"] = current.BNJE;
                            dataRow4["LJJE"] = current.LJJE;
                            dataTable2014A_4DataTable.Rows.Add(dataRow4);
                        }
                        if (num >= 32 && num <= 33)
                        {
                            DataRow dataRow5 = dataTable2014A_4DataTable.NewRow();
                            dataRow5["Program"] = current.Project2;
                            dataRow5["Program1"] = "分支机构";
                            dataRow5["Row"] = current.Field;
                            dataRow5["BQJE"] = current.BNJE;
                            dataRow5["LJJE"] = current.LJJE;
                            dataTable2014A_4DataTable.Rows.Add(dataRow5);
                        }
                        num++;
                    }
                }
                list.Add(new CellEntity
                {
                    CellValue = dataTable2014A_1DataTable,
                    CellDataType = DataType.Table,
                    ParameterName = "SDS2014A_1"
                });
                list.Add(new CellEntity
                {
                    CellValue = dataTable2014A_2DataTable,
                    CellDataType = DataType.Table,
                    ParameterName = "SDS2014A_2"
                });
                list.Add(new CellEntity
                {
                    CellValue = dataTable2014A_3DataTable,
                    CellDataType = DataType.Table,
                    ParameterName = "SDS2014A_3"
                });
                list.Add(new CellEntity
                {
                    CellValue = dataTable2014A_4DataTable,
                    CellDataType = DataType.Table,
                    ParameterName = "SDS2014A_4"
                });
                // The RDLC path is built from the application base directory and cached before the
                // entry is added. Adding a second entry with this title to the same dictionary
                // would throw.
                string text = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBFZJG\\2018SDSNBFZJG_A_Y.rdlc";
                this.AddRdlcToMemoryStream(text);
                listReport.Add("跨地区经营汇总纳税企业的分支机构年度纳税申报表 ", new PrintPreviewEntity
                {
                    ReportPath = text,
                    CellEntities = list,
                    ReportName = "跨地区经营汇总纳税企业的分支机构年度纳税申报表 "
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the parameters for 2018SDS_FZJGFPB.rdlc: the period, one DataTable of head-office
        /// rows, and one of branch rows followed by a totals row.
        /// </summary>
        public Dictionary<string, PrintPreviewEntity> Fill2018SDS_MX(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> reportDataGridMX1, ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> reportDataGridMX2, string SKSSQZ)
        {
            try
            {
                List<CellEntity> list = new List<CellEntity>();
                string value = SKSSQZ;
                CellEntity cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.String;
                cellEntity.ParameterName = "rpSKSSQJ";
                if (SKSSQZ != null)
                {
                    cellEntity.CellValue = value + "至" + this.tbSSJSSJZ.Text;
                }
                else
                {
                    cellEntity.CellValue = " ";
                }
                list.Add(cellEntity);
                // Every head-office row is copied as it stands. An empty DataSource gives an empty
                // table, which is still passed as SDS2014_MX1.
                List<QYSDSNB_FZJG_2014_01Entity> dataSource = reportDataGridMX1.DataSource;
                dsSDSFZJG.DataTable2014_MX1DataTable dataTable2014_MX1DataTable = new dsSDSFZJG.DataTable2014_MX1DataTable();
                if (dataSource.Count > 0)
                {
                    foreach (QYSDSNB_FZJG_2014_01Entity current in dataSource)
                    {
                        DataRow dataRow = dataTable2014_MX1DataTable.NewRow();
                        dataRow["ZJGNSRSBH"] = current.ZJGNSRSBH;
                        dataRow["ZJGFTSDSE"] = current.ZJGFTSDSE;
                        dataRow["ZJGCZJZFPSDSE"] = current.ZJGCZJZFPSDSE;
                        dataRow["YNSDSE"] = current.YNSDSE;
                        dataRow["FZJGFTSDSE"] = current.FZJGFTSDSE;
                        dataTable2014_MX1DataTable.Rows.Add(dataRow);
                    }
                }
                list.Add(new CellEntity
                {
                    CellValue = dataTable2014_MX1DataTable,
                    CellDataType = DataType.Table,
                    ParameterName = "SDS2014_MX1"
                });
                List<QYSDSNB_FZJG_2014_02Entity> dataSource2 = reportDataGridMX2.DataSource;
                dsSDSFZJG.DataTable2014_MX2DataTable dataTable2014_MX2DataTable = new dsSDSFZJG.DataTable2014_MX2DataTable();
                // The condition holds for every count, so the totals row is added even when there
                // are no branch rows, and then shows zero totals.
                if (dataSource2.Count >= 0)
                {
                    for (int i = 0; i < dataSource2.Count; i++)
                    {
                        DataRow dataRow = dataTable2014_MX2DataTable.NewRow();
                        // XH numbers the rows from 1 in DataSource order. The source's ZGXQ field
                        // fills the ZGXC column.
                        dataRow["XH"] = ((i + 1).ToString());
                        dataRow["FPBL"] = dataSource2[i].FPBL;
                        dataRow["FPSDSE"] = dataSource2[i].FPSDSE;
                        dataRow["FZJG_MC"] = dataSource2[i].FZJGMC;
                        dataRow["FZJG_NSRSBH"] = dataSource2[i].FZJGNSRSBH;
                        dataRow["YYSR"] = dataSource2[i].YYSR;
                        dataRow["ZCZE"] = dataSource2[i].ZCZE;
                        dataRow["ZGXC"] = dataSource2[i].ZGXQ;
                        dataRow["XXDFJMFD"] = dataSource2[i].XXDFJMFD;
                        dataRow["XXDFJMJE"] = dataSource2[i].XXDFJMJE;
                        dataTable2014_MX2DataTable.Rows.Add(dataRow);
                    }

                    DataRow dataRow2 = dataTable2014_MX2DataTable.NewRow();
                    dataRow2["XH"] = "合计";
                    dataRow2["FZJG_NSRSBH"] = "-";
                    dataRow2["FZJG_MC"] = "-";
                    dataRow2["FPBL"] = dataSource2.Sum(p => Convert.ToDouble(p.FPBL == "" ? "0" : p.FPBL)).ToString("N10");
                    dataRow2["FPSDSE"] = dataSource2.Sum(p => Convert.ToDouble(p.FPSDSE == "" ? "0" : p.FPSDSE)).ToString("N2");
                    dataRow2["YYSR"] = dataSource2.Sum(p => Convert.ToDouble(p.YYSR == "" ? "0" : p.YYSR)).ToString("N2");
                    dataRow2["ZCZE"] = dataSource2.Sum(p => Convert.ToDouble(p.ZCZE == "" ? "0" : p.ZCZE)).ToString("N2");
                    dataRow2["ZGXC"] = dataSource2.Sum(p => Convert.ToDouble(p.ZGXQ == "" ? "0" : p.ZGXQ)).ToString("N2");
                    dataRow2["XXDFJMFD"] = dataSource2.Sum(p => Convert.ToDouble(p.XXDFJMFD == "" ? "0" : p.XXDFJMFD)).ToString("N2");
                    dataRow2["XXDFJMJE"] = dataSource2.Sum(p => Convert.ToDouble(p.XXDFJMJE == "" ? "0" : p.XXDFJMJE)).ToString("N2");
                    dataTable2014_MX2DataTable.Rows.Add(dataRow2);
                }
                list.Add(new CellEntity
                {
                    CellValue = dataTable2014_MX2DataTable,
                    CellDataType = DataType.Table,
                    ParameterName = "SDS2014_MX2"
                });
                string text = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBFZJG\\2018SDS_FZJGFPB.rdlc";
                this.AddRdlcToMemoryStream(text);
                listReport.Add("中华人民共和国企业所得税汇总纳税分支机构所得税分配表", new PrintPreviewEntity
                {
                    ReportPath = text,
                    CellEntities = list,
                    ReportName = "中华人民共和国企业所得税汇总纳税分支机构所得税分配表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Does the same job as Fill2018SDS_A, but for 2014SDSNBFZJG_A_Y.rdlc. The period text
        /// joins the two passed strings, and a single space is printed only when the first one is
        /// null.
        /// </summary>
        public Dictionary<string, PrintPreviewEntity> Fill2014SDS_A(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> reportDataGrid, string SKSSQZ, string SKSSQQ)
        {
            try
            {
                List<CellEntity> list = new List<CellEntity>();
                string value = SKSSQZ;
                string value2 = SKSSQQ;
                string text2 = value + "至" + value2;
                CellEntity cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.String;
                cellEntity.ParameterName = "rpSKSSQJ";
                if (SKSSQZ != null)
                {
                    cellEntity.CellValue = text2;
                }
                else
                {
                    cellEntity.CellValue = " ";
                }
                list.Add(cellEntity);
                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.CellDataType = DataType.String;
                cellEntity2.ParameterName = "rpNSRSBH";
                //纳税人识别号
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                {
                    cellEntity2.CellValue = App.SelectedQYXX.QYSH;
                }
                else
                {
                    cellEntity2.CellValue = " ";
                }
                list.Add(cellEntity2);
                CellEntity cellEntity3 = new CellEntity();
                cellEntity3.CellDataType = DataType.String;
                cellEntity3.ParameterName = "rpNSRMC";
                //纳税人名称
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                {
                    cellEntity3.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellEntity3.CellValue = " ";
                }
                list.Add(cellEntity3);
                List<QYSDSNB_FZJG_2014_ZBEntity> dataSource = reportDataGrid.DataSource;
                dsSDSFZJG.DataTable2014A_1DataTable dataTable2014A_1DataTable = new dsSDSFZJG.DataTable2014A_1DataTable();
                dsSDSFZJG.DataTable2014A_2DataTable dataTable2014A_2DataTable = new dsSDSFZJG.DataTable2014A_2DataTable();
                dsSDSFZJG.DataTable2014A_3DataTable dataTable2014A_3DataTable = new dsSDSFZJG.DataTable2014A_3DataTable();
                dsSDSFZJG.DataTable2014A_4DataTable dataTable2014A_4DataTable = new dsSDSFZJG.DataTable2014A_4DataTable();
                // This position mapping is shifted two rows from the 2018 one. Positions 2-19 go
                // to table 1, 21-26 to table 2, 28 to table 3 and 30-35 to table 4. Position 31 is
                // captioned 总机构 and positions 34-35 are captioned 分支机构.
                int num = 1;
                if (dataSource.Count > 0)
                {
                    foreach (QYSDSNB_FZJG_2014_ZBEntity current in dataSource)
                    {
                        if (num >= 2 && num <= 19)
                        {
                            DataRow dataRow = dataTable2014A_1DataTable.NewRow();
                            dataRow["Program"] = current.Project1;
                            dataRow["Row"] = current.Field;
                            dataRow["BQJE"] = current.BNJE;
                            dataRow["LJJE"] = current.LJJE;
                            dataTable2014A_1DataTable.Rows.Add(dataRow);
                        }
                        if (num >= 21 && num <= 26)
                        {
                            DataRow dataRow2 = dataTable2014A_2DataTable.NewRow();
                            dataRow2["Program"] = current.Project1;
                            dataRow2["Row"] = current.Field;
                            dataRow2["BQJE"] = current.BNJE;
                            dataRow2["LJJE"] = current.LJJE;
                            dataTable2014A_2DataTable.Rows.Add(dataRow2);
                        }
                        if (num == 28)
                        {
                            DataRow dataRow3 = dataTable2014A_3DataTable.NewRow();
                            dataRow3["Program"] = current.Project1;
                            dataRow3["Row"] = current.Field;
                            dataRow3["BQJE"] = current.BNJE;
                            dataRow3["LJJE"] = current.LJJE;
                            dataTable2014A_3DataTable.Rows.Add(dataRow3);
                        }
                        if (num >= 30 && num <= 33)
                        {
                            DataRow dataRow4 = dataTable2014A_4DataTable.NewRow();
                            dataRow4["Program"] = current.Project2;
                            if (num == 31)
                            {
                                dataRow4["Program1"] = "总机构";
                            }
                            dataRow4["Row"] = current.Field;
                            dataRow4["BQJE"] = current.BNJE;
                            dataRow4["LJJE"] = current.LJJE;
                            dataTable2014A_4DataTable.Rows.Add(dataRow4);
                        }
                        if (num >= 34 && num <= 35)
                        {
                            DataRow dataRow5 = dataTable2014A_4DataTable.NewRow();
                            dataRow5["Program"] = current.Project2;
                            dataRow5["Program1"] = "分支机构";
                            dataRow5["Row"] = current.Field;
                            dataRow5["BQJE"] = current.BNJE;
                            dataRow5["LJJE"] = current.LJJE;
                            dataTable2014A_4DataTable.Rows.Add(dataRow5);
                        }
                        num++;
                    }
                }
                list.Add(new CellEntity
                {
                    CellValue = dataTable2014A_1DataTable,
                    CellDataType = DataType.Table,
                    ParameterName = "SDS2014A_1"
                });
                list.Add(new CellEntity
                {
                    CellValue = dataTable2014A_2DataTable,
                    CellDataType = DataType.Table,
                    ParameterName = "SDS2014A_2"
                });
                list.Add(new CellEntity
                {
                    CellValue = dataTable2014A_3DataTable,
                    CellDataType = DataType.Table,
                    ParameterName = "SDS2014A_3"
                });
                list.Add(new CellEntity
                {
                    CellValue = dataTable2014A_4DataTable,
                    CellDataType = DataType.Table,
                    ParameterName = "SDS2014A_4"
                });
                // The 2014 report files are under SDSReports, while the 2018 ones are under
                // SDSNBFZJG.
                string text = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSReports\\2014SDSNBFZJG_A_Y.rdlc";
                this.AddRdlcToMemoryStream(text);
                listReport.Add("企业所得税年度纳税申报表（A类，2014年版）", new PrintPreviewEntity
                {
                    ReportPath = text,
                    CellEntities = list,
                    ReportName = "企业所得税年度纳税申报表（A类，2014年版）"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the 2014 allocation table parameters: the period, the head-office name zjgmc, the
        /// head-office table, and a branch table. The branch table carries a vertical side caption
        /// spread over its rows and ends with a totals row.
        /// </summary>
        public Dictionary<string, PrintPreviewEntity> Fill2014SDS_MX(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass, ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> reportDataGridMX1, ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> reportDataGridMX2, string SKSSQZ, string SKSSQ,string zjgmc)
        {
            try
            {
                List<CellEntity> list = new List<CellEntity>();
                string value = SKSSQZ;
                string value2 = SKSSQ;
                string text2 = value + "至" + value2;
                CellEntity cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.String;
                cellEntity.ParameterName = "rpSKSSQJ";
                // Unlike the other fills, no null check is made here, so a null start text simply
                // joins as an empty string.
                cellEntity.CellValue = text2;
                list.Add(cellEntity);
                CellEntity cellEntity2 = new CellEntity();
                cellEntity2.CellDataType = DataType.String;
                cellEntity2.ParameterName = "rpZJGMC";
                cellEntity2.CellValue = zjgmc; 
                list.Add(cellEntity2);
                List<QYSDSNB_FZJG_2014_01Entity> dataSource = reportDataGridMX1.DataSource;
                dsSDSFZJG.DataTable2014_MX1DataTable dataTable2014_MX1DataTable = new dsSDSFZJG.DataTable2014_MX1DataTable();
                if (dataSource.Count > 0)
                {
                    foreach (QYSDSNB_FZJG_2014_01Entity current in dataSource)
                    {
                        DataRow dataRow = dataTable2014_MX1DataTable.NewRow();
                        dataRow["ZJGNSRSBH"] = current.ZJGNSRSBH;
                        dataRow["ZJGFTSDSE"] = current.ZJGFTSDSE;
                        dataRow["ZJGCZJZFPSDSE"] = current.ZJGCZJZFPSDSE;
                        dataRow["YNSDSE"] = current.YNSDSE;
                        dataRow["FZJGFTSDSE"] = current.FZJGFTSDSE;
                        dataTable2014_MX1DataTable.Rows.Add(dataRow);
                    }
                }
                list.Add(new CellEntity
                {
                    CellValue = dataTable2014_MX1DataTable,
                    CellDataType = DataType.Table,
                    ParameterName = "SDS2014_MX1"
                });
                List<QYSDSNB_FZJG_2014_02Entity> dataSource2 = reportDataGridMX2.DataSource;
                dsSDSFZJG.DataTable2014_MX2DataTable dataTable2014_MX2DataTable = new dsSDSFZJG.DataTable2014_MX2DataTable();
                if (dataSource2.Count >= 0)
                {
                    // With no branch rows, the caption is passed as two string parameters, ZFJG
                    // and QK, instead of being written into table rows.
                    if (dataSource2.Count == 0)
                    {
                        CellEntity cellEntity3 = new CellEntity();
                        cellEntity3.CellDataType = DataType.String;
                        cellEntity3.ParameterName = "ZFJG";
                        cellEntity3.CellValue = "分支机构";
                        list.Add(cellEntity3);

                        CellEntity cellEntity4 = new CellEntity();
                        cellEntity4.CellDataType = DataType.String;
                        cellEntity4.ParameterName = "QK";
                        cellEntity4.CellValue = "情况";
                        list.Add(cellEntity4);
                    }
                    for (int i = 0; i < dataSource2.Count; i++)
                    {
                        DataRow dataRow = dataTable2014_MX2DataTable.NewRow();
                        
                        // The side caption 分支机构情况 is written into FZJGQk according to how many
                        // branch rows exist. One row takes the whole text. Two to five rows get
                        // two- or three-character pieces on fixed rows. Six or more rows get one
                        // character per row around the middle.
                        switch (dataSource2.Count)
                        {
                            case 1:
                                dataRow["FZJGQk"] = "分支机构情况";

                                break;
                            case 2:
                                if (i == 0)
                                {
                                    dataRow["FZJGQk"] = "分支机";

                                }
                                if (i == 1)
                                {
                                    dataRow["fzjgqk"] = "构情况";

                                    
                                }
                                break;
                            case 3:
                                if (i == 0)
                                {
                                    dataRow["FZJGQk"] = "情况";

                                }
                                if (i == 1)
                                {
                                    dataRow["FZJGQk"] = "分支";

                                }
                                if (i == 2)
                                {
                                    dataRow["FZJGQk"] = "机构";

                                }
                                break;
                            case 4:
                                if (i == 1)
                                {
                                    dataRow["FZJGQk"] = "分支";

                                }
                                if (i == 2)
                                {
                                    dataRow["FZJGQk"] = "机构";

                                }
                                if (i == 3)
                                {
                                    dataRow["FZJGQk"] = "情况";

                                }
                                break;
                            case 5:
                                if (i == 1)
                                {
                                    dataRow["FZJGQk"] = "分支";

                                }
                                if (i == 2)
                                {
                                    dataRow["FZJGQk"] = "机构";

                                }
                                if (i == 3)
                                {
                                    dataRow["FZJGQk"] = "情况";

                                }
                                break;
                            // For six or more rows, the six characters sit on rows Count/2-3
                            // through Count/2+2. Example: 8 rows give Count/2 = 4, so rows 1 to 6
                            // carry one character each and rows 0 and 7 stay blank. 7 rows give 3,
                            // so rows 0 to 5 are used.
                            default:
                                if (i == dataSource2.Count / 2 - 3)
                                {
                                    dataRow["FZJGQk"] = "分";
                                }
                                if (i == dataSource2.Count / 2 - 2)
                                {
                                    dataRow["FZJGQk"] = "支";
                                }
                                if (i == dataSource2.Count / 2 - 1)
                                {
                                    dataRow["FZJGQk"] = "机";
                                }
                                if (i == dataSource2.Count / 2)
                                {
                                    dataRow["FZJGQk"] = "构";
                                }
                                if (i == dataSource2.Count / 2 + 1)
                                {
                                    dataRow["FZJGQk"] = "情";
                                }
                                if (i == dataSource2.Count / 2 + 2)
                                {
                                    dataRow["FZJGQk"] = "况";
                                }
                                break;
                        }

                        dataRow["XH"] = ((i + 1).ToString());
                        dataRow["FPBL"] = dataSource2[i].FPBL;
                        dataRow["FPSDSE"] = dataSource2[i].FPSDSE;
                        dataRow["FZJG_MC"] = dataSource2[i].FZJGMC;
                        dataRow["FZJG_NSRSBH"] = dataSource2[i].FZJGNSRSBH;
                        dataRow["YYSR"] = dataSource2[i].YYSR;
                        dataRow["ZCZE"] = dataSource2[i].ZCZE;
                        dataRow["ZGXC"] = dataSource2[i].ZGXQ;
                        dataTable2014_MX2DataTable.Rows.Add(dataRow);
                    }
                    // The 2014 totals row sums the same columns as the 2018 version, except the
                    // two XXDFJM columns, which this table does not fill.
                    DataRow dataRow2 = dataTable2014_MX2DataTable.NewRow();
                    dataRow2["XH"] = "合计";
                    dataRow2["FZJG_NSRSBH"] = "-";
                    dataRow2["FZJG_MC"] = "-";
                    dataRow2["FPBL"] = dataSource2.Sum(p => Convert.ToDouble(p.FPBL == "" ? "0" : p.FPBL)).ToString("N10");
                    dataRow2["FPSDSE"] = dataSource2.Sum(p => Convert.ToDouble(p.FPSDSE == "" ? "0" : p.FPSDSE)).ToString("N2");
                    dataRow2["YYSR"] = dataSource2.Sum(p => Convert.ToDouble(p.YYSR == "" ? "0" : p.YYSR)).ToString("N2");
                    dataRow2["ZCZE"] = dataSource2.Sum(p => Convert.ToDouble(p.ZCZE == "" ? "0" : p.ZCZE)).ToString("N2");
                    dataRow2["ZGXC"] = dataSource2.Sum(p => Convert.ToDouble(p.ZGXQ == "" ? "0" : p.ZGXQ)).ToString("N2");
                    dataTable2014_MX2DataTable.Rows.Add(dataRow2);
                }
                list.Add(new CellEntity
                {
                    CellValue = dataTable2014_MX2DataTable,
                    CellDataType = DataType.Table,
                    ParameterName = "SDS2014_MX2"
                });
                string text = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSReports\\2014SDS_FZJGFPB.rdlc";
                this.AddRdlcToMemoryStream(text);
                listReport.Add("企业所得税汇总纳税分支机构所得税分配表(2014年版)", new PrintPreviewEntity
                {
                    ReportPath = text,
                    CellEntities = list,
                    ReportName = "企业所得税汇总纳税分支机构所得税分配表(2014年版)"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Asks Common.ExcelGetSavePath for a target using a suggested name built from the start
        /// month of tbSSKSSJA and the end month of tbSSJSSJZ, both in yyyy年MM月 form. Export runs
        /// only when a non-empty path comes back.
        /// </summary>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Common.GetServerDataTime();
                string fileType = "企业所得税年报分支机构申报表(" + Convert.ToDateTime(tbSSKSSJA.Text).ToString("yyyy年MM月") + "至" + Convert.ToDateTime(tbSSJSSJZ.Text).ToString("yyyy年MM月") + ")";
                string fileName = Common.ExcelGetSavePath(fileType);
                if (!string.IsNullOrEmpty(fileName))
                {
                    this.ExportExcel(fileName);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage
                    {
                        okMessage = "知道了"
                    });
                }
                // The success record is written whether or not a path was chosen.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
                // As print does, the error is shown after logging.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Opens the template that matches the chosen extension, removes the sheets of the other
        /// year layout, and writes header text and grid values into fixed cells. It then marks,
        /// selects, protects and saves the workbook. For .xls or .xlsx exactly one workbook
        /// variable is set, and each Common.Excel call receives both and works on whichever is not
        /// null.
        /// </summary>
        private void ExportExcel(string savePath)
        {
            try
            {
                string extension = Path.GetExtension(savePath);
                HSSFWorkbook hSSFWorkbook = null;
                XSSFWorkbook xSSFWorkbook = null;
                ISheet iSheet = null;
                string str = "";
                string extension2 = extension;
                // The extension is compared case-sensitively. Any other extension leaves both
                // workbooks and iSheet null.
                if (extension2 != null)
                {
                    if (!(extension2 == ".xls"))
                    {
                        if (extension2 == ".xlsx")
                        {
                            str = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\AnnualIncomeTaxReport\\企业所得税年报分支机构申报表.xlsx";
                            xSSFWorkbook = Common.ExcelOpen_2007(str);
                        }
                    }
                    else
                    {
                        str = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\AnnualIncomeTaxReport\\企业所得税年报分支机构申报表.xls";
                        hSSFWorkbook = Common.ExcelOpen_97_2003(str);
                    }
                }
                //删除不想导出的表格
                if (Convert.ToDateTime(tbSSKSSJA.Text).Year < 2017)
                {
                    // For pre-2017 periods, the 2018 main and allocation sheets are removed and
                    // iSheet is left on the 2014 main sheet, which is filled below. The else
                    // branch mirrors this and leaves iSheet on the 2018 main sheet.
                    iSheet = null;
                    if (xSSFWorkbook != null)
                    {
                        iSheet = xSSFWorkbook.GetSheet("跨地区经营汇总纳税企业的分支机构年度纳税申报表 ");
                    }
                    if (hSSFWorkbook != null)
                    {
                        iSheet = hSSFWorkbook.GetSheet("跨地区经营汇总纳税企业的分支机构年度纳税申报表 ");
                    }
                    Common.ExcelRemoveSheet(hSSFWorkbook, xSSFWorkbook, iSheet);
                    iSheet = null;
                    if (xSSFWorkbook != null)
                    {
                        iSheet = xSSFWorkbook.GetSheet("中华人民共和国企业所得税汇总纳税分支机构分配表");
                    }
                    if (hSSFWorkbook != null)
                    {
                        iSheet = hSSFWorkbook.GetSheet("中华人民共和国企业所得税汇总纳税分支机构分配表");
                    }
                    Common.ExcelRemoveSheet(hSSFWorkbook, xSSFWorkbook, iSheet);
                    iSheet = null;
                    if (xSSFWorkbook != null)
                    {
                        iSheet = xSSFWorkbook.GetSheet("企业所得税年度纳税申报表（A类，2014年版）");
                    }
                    if (hSSFWorkbook != null)
                    {
                        iSheet = hSSFWorkbook.GetSheet("企业所得税年度纳税申报表（A类，2014年版）");
                    }
                }
                else
                {
                    iSheet = null;
                    if (xSSFWorkbook != null)
                    {
                        iSheet = xSSFWorkbook.GetSheet("企业所得税年度纳税申报表（A类，2014年版）");
                    }
                    if (hSSFWorkbook != null)
                    {
                        iSheet = hSSFWorkbook.GetSheet("企业所得税年度纳税申报表（A类，2014年版）");
                    }
                    Common.ExcelRemoveSheet(hSSFWorkbook, xSSFWorkbook, iSheet);
                    iSheet = null;
                    if (xSSFWorkbook != null)
                    {
                        iSheet = xSSFWorkbook.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2014年版)");
                    }
                    if (hSSFWorkbook != null)
                    {
                        iSheet = hSSFWorkbook.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2014年版)");
                    }
                    Common.ExcelRemoveSheet(hSSFWorkbook, xSSFWorkbook, iSheet);
                    iSheet = null;
                    if (xSSFWorkbook != null)
                    {
                        iSheet = xSSFWorkbook.GetSheet("跨地区经营汇总纳税企业的分支机构年度纳税申报表 ");
                    }
                    if (hSSFWorkbook != null)
                    {
                        iSheet = hSSFWorkbook.GetSheet("跨地区经营汇总纳税企业的分支机构年度纳税申报表 ");
                    }
                }
                // GetRow returns null for rows the template never defined, while
                // CREATE_NULL_AS_BLANK only creates missing cells. The template must therefore
                // already contain every row written here.
                if (this.tiQuarterlyReportA2014.Visibility == Visibility.Visible)
                {
                    //税款所属期间
                    iSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间： " + this.tbSSKSSJA.Text + "至" + this.tbSSJSSJA.Text);
                    //纳税人识别号
                    iSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号： " + this.lbQYSDS_YJD_A_2014_NSRSBH.Content.ToString());
                    //纳税人名称
                    iSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称： " + this.lbQYSDS_YJD_A_2014_NSRMC.Content.ToString());
                    // Grid row i goes to zero-based sheet row 6 + i, so the first grid row lands
                    // in the seventh Excel row. BNJE and LJJE go to columns 3 and 4 for every row.
                    for (int i = 0; i < this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource.Count; i++)
                    {
                        if (Convert.ToDateTime(tbSSKSSJA.Text).Year >= 2017)
                        {
                            // The 2018 layout also gets labels, chosen by the row's ID rather than
                            // its position. Project1 goes in column 1 for IDs 2-17 and 19-24, and
                            // Project2 in column 2 for IDs 28-33.
                            if ((this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource[i].ID >= 2 && this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource[i].ID <= 17) || (this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource[i].ID >= 19 && this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource[i].ID <= 24))
                            {
                                iSheet.GetRow(6 + i).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource[i].Project1);
                            }
                            if (this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource[i].ID >= 28 && this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource[i].ID <= 33)
                            {
                                iSheet.GetRow(6 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource[i].Project2);
                            }
                        }
                        iSheet.GetRow(6 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource[i].BNJE);
                        iSheet.GetRow(6 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource[i].LJJE);
                    }
                }
                else
                {
                    // When the main tab is hidden, the sheet picked above is removed instead of
                    // filled.
                    Common.ExcelRemoveSheet(hSSFWorkbook, xSSFWorkbook, iSheet);
                }
                // The allocation sheet of the same year layout is filled only when an allocation
                // tab is visible.
                if (Convert.ToDateTime(tbSSKSSJA.Text).Year < 2017)
                {
                    iSheet = null;
                    if (xSSFWorkbook != null)
                    {
                        iSheet = xSSFWorkbook.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2014年版)");
                    }
                    if (hSSFWorkbook != null)
                    {
                        iSheet = hSSFWorkbook.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2014年版)");
                    }
                    if (this.tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible || tiIncomeTaxAllocationTable2018MX.Visibility == Visibility.Visible)
                    {
                        //税款所属期间
                        iSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间： " + this.tbSSKSSJZ.Text + "至" + this.tbSSJSSJZ.Text);
                        //纳税人名称
                        iSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称： " + this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Content);
                        // Rows whose BES is Detele are dropped before writing. Every head-office
                        // row is written into the same sheet row 6, so if there is more than one,
                        // the values of the last one remain.
                        List<QYSDSNB_FZJG_2014_01Entity> list = (from p in mdgQYSDSNB_FZJG_2014_01Entity.DataSource
                                                                 where p.BES != BaseEntity.BaseEntityState.Detele
                                                                 select p).ToList<QYSDSNB_FZJG_2014_01Entity>();
                        for (int i = 0; i < list.Count; i++)
                        {
                            iSheet.GetRow(6).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].ZJGNSRSBH);
                            iSheet.GetRow(6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].YNSDSE);
                            iSheet.GetRow(6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].ZJGFTSDSE);
                            iSheet.GetRow(6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].ZJGCZJZFPSDSE);
                            iSheet.GetRow(6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].FZJGFTSDSE);
                        }
                        //剔除已删除行
                        List<QYSDSNB_FZJG_2014_02Entity> list2 = (from p in mdgQYSDSNB_FZJG_2014_02Entity.DataSource
                                                                  where p.BES != BaseEntity.BaseEntityState.Detele
                                                                  select p).ToList<QYSDSNB_FZJG_2014_02Entity>();
                        // Branch rows start at sheet row 10, and the totals row follows directly
                        // after them at list2.Count + 10. Example: three branches fill rows 10 to
                        // 12, and the totals go to row 13.
                        for (int i = 0; i < list2.Count; i++)
                        {
                            iSheet.GetRow(i + 10).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].FZJGNSRSBH);
                            iSheet.GetRow(i + 10).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].FZJGMC);
                            iSheet.GetRow(i + 10).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].YYSR);
                            iSheet.GetRow(i + 10).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].ZGXQ);
                            iSheet.GetRow(i + 10).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].ZCZE);
                            iSheet.GetRow(i + 10).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].FPBL);
                            iSheet.GetRow(i + 10).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].FPSDSE);
                        }
                        iSheet.GetRow(list2.Count + 10).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("--");
                        iSheet.GetRow(list2.Count + 10).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("--");
                        // The totals come from the grid's footer, read with the same column index
                        // strings as the sheet columns they fill. They are not recomputed from the
                        // filtered rows.
                        iSheet.GetRow(list2.Count + 10).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("3", "0", false));
                        iSheet.GetRow(list2.Count + 10).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("4", "0", false));
                        iSheet.GetRow(list2.Count + 10).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("5", "0", false));
                        iSheet.GetRow(list2.Count + 10).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("6", "0", false));
                        iSheet.GetRow(list2.Count + 10).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("7", "0", false));
                    }
                }
                else
                {
                    iSheet = null;
                    if (xSSFWorkbook != null)
                    {
                        iSheet = xSSFWorkbook.GetSheet("中华人民共和国企业所得税汇总纳税分支机构分配表");
                    }
                    if (hSSFWorkbook != null)
                    {
                        iSheet = hSSFWorkbook.GetSheet("中华人民共和国企业所得税汇总纳税分支机构分配表");
                    }
                    if (this.tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible || tiIncomeTaxAllocationTable2018MX.Visibility == Visibility.Visible)
                    {
                        //税款所属期间
                        iSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间： " + this.lbQYSDS_FZJGSDSFPB_2014_SKSSQ.Content.ToString());
                        //纳税人识别号
                        iSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号： " + this.lbQYSDS_YJD_A_2014_NSRSBH.Content.ToString());
                        //纳税人名称
                        iSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                        List<QYSDSNB_FZJG_2014_01Entity> list = (from p in mdgQYSDSNB_FZJG_2014_01Entity.DataSource
                                                                 where p.BES != BaseEntity.BaseEntityState.Detele
                                                                 select p).ToList<QYSDSNB_FZJG_2014_01Entity>();
                        // The 2018 head-office row is sheet row 7, with values in every second
                        // column: 0, 2, 4, 6 and 8.
                        for (int i = 0; i < list.Count; i++)
                        {
                            iSheet.GetRow(7).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].ZJGNSRSBH);
                            iSheet.GetRow(7).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].YNSDSE);
                            iSheet.GetRow(7).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].ZJGFTSDSE);
                            iSheet.GetRow(7).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].ZJGCZJZFPSDSE);
                            iSheet.GetRow(7).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list[i].FZJGFTSDSE);
                        }
                        //剔除已删除行
                        List<QYSDSNB_FZJG_2014_02Entity> list2 = (from p in mdgQYSDSNB_FZJG_2014_02Entity.DataSource
                                                                  where p.BES != BaseEntity.BaseEntityState.Detele
                                                                  select p).ToList<QYSDSNB_FZJG_2014_02Entity>();
                        // The 2018 branch rows add the two XXDFJM columns at 7 and 8 and move
                        // FPSDSE to column 9. The totals cover columns 3 to 9.
                        for (int i = 0; i < list2.Count; i++)
                        {
                            iSheet.GetRow(i + 10).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].FZJGNSRSBH);
                            iSheet.GetRow(i + 10).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].FZJGMC);
                            iSheet.GetRow(i + 10).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].YYSR);
                            iSheet.GetRow(i + 10).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].ZGXQ);
                            iSheet.GetRow(i + 10).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].ZCZE);
                            iSheet.GetRow(i + 10).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].FPBL);
                            iSheet.GetRow(i + 10).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].XXDFJMFD);
                            iSheet.GetRow(i + 10).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].XXDFJMJE);
                            iSheet.GetRow(i + 10).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(list2[i].FPSDSE);
                        }
                        iSheet.GetRow(list2.Count + 10).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("--");
                        iSheet.GetRow(list2.Count + 10).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("--");
                        iSheet.GetRow(list2.Count + 10).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("3", "0", false));
                        iSheet.GetRow(list2.Count + 10).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("4", "0", false));
                        iSheet.GetRow(list2.Count + 10).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("5", "0", false));
                        iSheet.GetRow(list2.Count + 10).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("6", "0", false));
                        iSheet.GetRow(list2.Count + 10).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("7", "0", false));
                        iSheet.GetRow(list2.Count + 10).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("8", "0", false));
                        iSheet.GetRow(list2.Count + 10).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("9", "0", false));
                    }
                    else
                    {
                        // With both allocation tabs hidden, the 2018 allocation sheet is removed.
                        Common.ExcelRemoveSheet(hSSFWorkbook, xSSFWorkbook, iSheet);
                    }
                }
                // The status text is set and sheet 0 selected before protection is applied. Saving
                // comes last, so all of these changes reach the file.
                Common.ExcelSetSheetStat(hSSFWorkbook, xSSFWorkbook, "已申报");
                Common.ExcelSetSelectedSheetIndex(hSSFWorkbook, xSSFWorkbook, 0);
                Common.ExcelSetProtect(hSSFWorkbook, xSSFWorkbook);
                Common.ExcelSave(hSSFWorkbook, xSSFWorkbook, savePath);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
