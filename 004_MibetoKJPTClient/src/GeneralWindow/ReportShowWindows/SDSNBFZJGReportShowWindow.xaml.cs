/*
 * Shows a set of annual income tax branch reports in a WPF window and lets the user print them or
 * export them into an Excel template. The caller passes a dictionary of report data. On load,
 * ReportFormLoading fills the header labels and loads layout templates, then ReportShow builds
 * three ReportDataGrid controls and keeps them in fields. PrintLoading and ExportExcel both read
 * those grid fields and their DataSource lists, so they work only after loading has run with
 * non-null data. The static Fill2014SDS_A and Fill2014SDS_MX turn grid rows into typed DataTables
 * and named parameters for RDLC print layouts. GetQRCode builds one byte array per visible tab
 * from lookup rows and the Ewmxx entry.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// SDSNBFZJGReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SDSNBFZJGReportShowWindow : BaseWindow
    {
        private string _PZZL = "";

        private int _GDZCBZ = 0;

        private string _ZJG = "";


        /// <summary>
        /// Layout templates keyed by MBMC, filled once in ReportFormLoading. ReportShow reads the
        /// MBNR of the entries named QYSDSNB_FZJG_2014_ZB, QYSDSNB_FZJG_2014_01 and
        /// QYSDSNB_FZJG_2014_02, so a missing template name throws KeyNotFoundException there.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();

        /// <summary>
        /// Grids built by ReportShow and kept so PrintLoading and ExportExcel can read their
        /// DataSource lists later. They stay null if the window loaded without data.
        /// </summary>
        private ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> mdgQYSDSNB_FZJG_2014_01Entity;
        private ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> mdgQYSDSNB_FZJG_2014_02Entity;
        private ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> mdgQYSDSNB_FZJG_2014_ZBEntity;

        public static string zjgmc;
        /// <summary>
        /// Report data from the caller. The code reads the keys TableHeader, Ewmxx,
        /// QYSDSNB_FZJG_2014_ZB, QYSDSNB_FZJG_2014_01 and QYSDSNB_FZJG_2014_02, and passes the
        /// whole dictionary on to the print window.
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        //标记双击间隔
        private int IntervalTime = 0;

        /// <summary>
        /// Stores the data before InitializeComponent, so it is already in place when the Loaded
        /// event runs ReportFormLoading. The zjg argument is kept in _ZJG.
        /// </summary>
        public SDSNBFZJGReportShowWindow(Dictionary<string, object> dicReportData,string zjg)
        {
            _ZJG = zjg;
            this.dicReportData = dicReportData;
            InitializeComponent();
        }


        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Keeps the window on top while the grids are built. Topmost is dropped in both
                // the success path and the error path, so the window does not stay pinned after a
                // failure.
                this.Topmost = true;
                // With null data nothing is built, which leaves the grid fields null for later
                // print or export calls.
                if (dicReportData != null)
                {
                    ReportFormLoading();
                }

                this.Topmost = false;
            }
            catch (Exception ex)
            {
                this.Topmost = false;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Treats two presses within 300 ms as a double click. Each press increments IntervalTime
        /// and starts a new 300 ms timer whose tick resets the count to 0. If a second press
        /// arrives before that tick, the count reaches 2, which is even, so the window toggles.
        /// Example: a press at 0 ms gives 1 (odd, nothing happens), and a press at 200 ms gives 2
        /// (even, toggle, reset). A single press followed by one at 400 ms finds the count already
        /// reset, so it starts over at 1.
        /// </summary>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                IntervalTime = IntervalTime + 1;
                var timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) => { timer.IsEnabled = false; IntervalTime = 0; };
                timer.IsEnabled = true;
                if (IntervalTime % 2 == 0)
                {
                    // On a toggle, the current timer is stopped and the count cleared, so the next
                    // press starts a fresh pair.
                    timer.IsEnabled = false;
                    IntervalTime = 0;

                    if (WindowState != System.Windows.WindowState.Maximized)
                    {
                        WindowState = System.Windows.WindowState.Maximized;
                        btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        WindowState = System.Windows.WindowState.Normal;
                        btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Errors from PrintLoading reach this handler and are shown in a message box instead of
        /// escaping the handler. This includes a grid field that was never built.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 最小化Window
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
        /// 关闭Window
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
        /// 窗口最大化和还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This is the same toggle as the title-bar double click. Both paths set the
                // matching button style, so the button's look follows the window state.
                if (WindowState != System.Windows.WindowState.Maximized)
                {
                    WindowState = System.Windows.WindowState.Maximized;
                    btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    WindowState = System.Windows.WindowState.Normal;
                    btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


        /// <summary>
        /// Builds one encoded byte array per visible tab, keyed by the lookup row's SCSJ. Each
        /// visible tab's header text is used as the SCSJ filter in a UC_CSGL lookup; that text is
        /// the TextBlock's Text, or else Header.ToString(). The first match is kept, so the list
        /// follows tab order.
        /// </summary>
        private Dictionary<string, byte[]> GetQRCode()
        {
            try
            {
                List<UC_CSGLEntity> listCSGL = new List<UC_CSGLEntity>();

                Dictionary<string, byte[]> eweimaByte = new Dictionary<string, byte[]>();
                string iszb = null;
                string scbm = null;

                foreach (TabItem tabitem in this.tabShowInfo.Items)
                {
                    if (tabitem.Visibility == Visibility.Visible)
                    {
                        string tabHeaderText = null;
                        if (tabitem.Header is TextBlock)
                        {
                            tabHeaderText = (tabitem.Header as TextBlock).Text;
                        }
                        else
                        {
                            tabHeaderText = tabitem.Header.ToString();
                        }
                        var binggai = new UC_CSGLBLL().ScreenUC_CSGL(new UC_CSGLEntity { SCSJ = tabHeaderText});
                        if (binggai != null)
                        {
                            listCSGL.Add(binggai[0]);
                        }
                    }
                }


                // For each kept row, its own SCBM comes first and every other row's SCBM is
                // appended in list order; rows with an equal SCBM are skipped. Example: rows with
                // SCBM A, B and C give ABC for A, BAC for B and CAB for C, before
                // Common.StrInsertAt6 reshapes the result.
                foreach (var itema in listCSGL)
                {
                    scbm = null;
                    scbm = itema.SCBM;
                    // iszb closes the bbzl_dm string value and appends SCBYSJ unquoted. The
                    // finished text reads
                    // {"yzpzxh":"…","zsxm_dm":"…","pzzl_dm":"…","bbzl_dm":"<codes>","iszb":<SCBYSJ>}.
                    iszb = "\"," + "\"iszb\":" + itema.SCBYSJ + "}";
                    foreach (var itemb in listCSGL)
                    {
                        if (!itemb.SCBM.Equals(itema.SCBM))
                        {
                            scbm += itemb.SCBM;
                        }
                    }

                    scbm = Common.StrInsertAt6(scbm);
                    // Ewmxx must be present and be an EWMXX. Otherwise ewm is null and reading its
                    // fields throws.
                    EWMXX ewm = dicReportData["Ewmxx"] as EWMXX;


                    string strfirst = "{\"yzpzxh\":\"" + ewm.YZPZXH + "\",\"zsxm_dm\":\"" + ewm.ZSXM_DM + "\",\"pzzl_dm\":\"" + ewm.PZZL_DM + "\",\"bbzl_dm\":\"";
                    scbm = strfirst + scbm + iszb;
                    // The assembled text goes through Common.ErWeiMaJiaMi and then
                    // Common.GetErWeiMaByte. Two kept rows with the same SCSJ make Dictionary.Add
                    // throw ArgumentException.
                    scbm = Common.ErWeiMaJiaMi(scbm);



                    var bys = Common.GetErWeiMaByte(scbm);
                    eweimaByte.Add(itema.SCSJ, bys);

                }

                return eweimaByte;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 设置TablItem显示与隐藏
        /// </summary>
        private void SetTabItemVisibility()
        {
            try
            {
                // GetQRCode and ExportExcel act only on tabs whose Visibility is Visible, so both
                // report tabs are shown here. Selecting index 0 brings the first tab to the front.
                tiQuarterlyReportA2014.Visibility = Visibility.Visible;
                tiIncomeTaxAllocationTable2014MX.Visibility = Visibility.Visible;
                this.tabShowInfo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 窗体动态创建并显示
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Grid.SetRow only records the attached row; the grid appears once it is added to
                // the panel's children. This lets the 01 and 02 grids share one panel in rows 1
                // and 2.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表共用单元格赋值
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // TableHeader must be a UC_TableHeaderEntity. A missing or differently typed entry
                // leaves tableHeader null, and the label assignments below throw.
                UC_TableHeaderEntity tableHeader = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                List<UC_SB_BBMBEntity> list = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "AnnualIncomeFZJGTax" });
                foreach (UC_SB_BBMBEntity item in list)
                {
                    // Dictionary.Add throws on a repeated MBMC. This includes a second run on the
                    // same window, because dTemplate is never cleared.
                    this.dTemplate.Add(item.MBMC, item);
                }

                {
                    Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

                    // The main tab shows QYSH and QYMC from the table header, and the allocation
                    // tab shows ZJGMC. Fill2014SDS_A prints the number and name from
                    // App.SelectedQYXX instead, so screen and print can draw on different sources.
                    this.lbQYSDS_YJD_A_2014_NSRSBH.Content = tableHeader.QYSH;
                    this.lbQYSDS_YJD_A_2014_NSRMC.Content = tableHeader.QYMC;

                    this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Content = tableHeader.ZJGMC;

                    // Period dates are parsed with Convert.ToDateTime and rewritten in yyyy年MM月dd日
                    // form; text that cannot be parsed throws FormatException. The same start and
                    // end go to both tabs' TextBlocks, and print and export read them back from
                    // there.
                    this.tbSSKSSJA.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                    this.tbSSJSSJA.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");
                    this.tbSSKSSJZ.Text = Convert.ToDateTime(tableHeader.SSSQQ).ToString("yyyy年MM月dd日");
                    this.tbSSJSSJZ.Text = Convert.ToDateTime(tableHeader.SSSQZ).ToString("yyyy年MM月dd日");

                    //赋值计算绑定单元格
                    List<string> formulaCellNames = new List<string>();



                    if (reportDictionary != null)
                    {
                        // formulaCellNames is still empty at this point and is passed through to
                        // PerformFormula on the main grid.
                        ReportShow(reportDictionary, formulaCellNames);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 绑定报表共同方法
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="formulaCellNames"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // ReportHelper.dLoadingReports is emptied before the three grids are generated.
                ReportHelper.dLoadingReports.Clear();
                //企业所得税年度纳税申报表（B类，2014年版）
                List<QYSDSNB_FZJG_2014_ZBEntity> qYSDSNB_FZJG_2014_ZBEntity = dicReportData["QYSDSNB_FZJG_2014_ZB"] as List<QYSDSNB_FZJG_2014_ZBEntity>;
                ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> dgQYSDSNB_FZJG_2014_ZBEntity = ReportHelper.GenerateForm("QYSDSNB_FZJG_2014_ZB"
                                                                                                , "QYSDSNB_FZJG_2014_ZB", this.dTemplate["QYSDSNB_FZJG_2014_ZB"].MBNR
                                                                                                , qYSDSNB_FZJG_2014_ZBEntity, true);
                // Row 0 cells in columns 2 and 3 are merged. Column 2 is centred on rows 28, 29
                // and 33 and bolded on rows 0, 19, 26 and 28. These indexes match the template's
                // layout and must change with it.
                dgQYSDSNB_FZJG_2014_ZBEntity.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 });
                dgQYSDSNB_FZJG_2014_ZBEntity.SetCellAlignment("2", "28", System.Windows.TextAlignment.Center);
                dgQYSDSNB_FZJG_2014_ZBEntity.SetCellAlignment("2", "29", System.Windows.TextAlignment.Center);
                dgQYSDSNB_FZJG_2014_ZBEntity.SetCellAlignment("2", "33", System.Windows.TextAlignment.Center);
                dgQYSDSNB_FZJG_2014_ZBEntity.SetCellFontWeight("2", "0", FontWeights.Bold);
                dgQYSDSNB_FZJG_2014_ZBEntity.SetCellFontWeight("2", "19", FontWeights.Bold);
                dgQYSDSNB_FZJG_2014_ZBEntity.SetCellFontWeight("2", "26", FontWeights.Bold);
                dgQYSDSNB_FZJG_2014_ZBEntity.SetCellFontWeight("2", "28", FontWeights.Bold);
                // Each grid goes into reportDictionary and is read back into its field.
                // PrintLoading and ExportExcel use the field, not the local.
                reportDictionary.Add("QYSDSNB_FZJG_2014_ZB", dgQYSDSNB_FZJG_2014_ZBEntity);
                mdgQYSDSNB_FZJG_2014_ZBEntity = reportDictionary["QYSDSNB_FZJG_2014_ZB"] as ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity>;
                SetReportPanel(gQuarterlyReportA2014, 1, mdgQYSDSNB_FZJG_2014_ZBEntity);


                //所得税汇总纳税分支机构所得税分配表(2014版)
                List<QYSDSNB_FZJG_2014_01Entity> qYSDSNB_FZJG_2014_01Entity = dicReportData["QYSDSNB_FZJG_2014_01"] as List<QYSDSNB_FZJG_2014_01Entity>;
                ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> dgQYSDSNB_FZJG_2014_01Entity = ReportHelper.GenerateForm("QYSDSNB_FZJG_2014_01"
                                                                                                , "QYSDSNB_FZJG_2014_01", this.dTemplate["QYSDSNB_FZJG_2014_01"].MBNR
                                                                                                , qYSDSNB_FZJG_2014_01Entity, true);
                reportDictionary.Add("QYSDSNB_FZJG_2014_01", dgQYSDSNB_FZJG_2014_01Entity);
                mdgQYSDSNB_FZJG_2014_01Entity = reportDictionary["QYSDSNB_FZJG_2014_01"] as ReportDataGrid<QYSDSNB_FZJG_2014_01Entity>;
                SetReportPanel(gIncomeTaxAllocationTable2014MX, 1, mdgQYSDSNB_FZJG_2014_01Entity);


                List<QYSDSNB_FZJG_2014_02Entity> qYSDSNB_FZJG_2014_02Entity = dicReportData["QYSDSNB_FZJG_2014_02"] as List<QYSDSNB_FZJG_2014_02Entity>;
                ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> dgQYSDSNB_FZJG_2014_02Entity = ReportHelper.GenerateForm("QYSDSNB_FZJG_2014_02"
                                                                                                , "QYSDSNB_FZJG_2014_02", this.dTemplate["QYSDSNB_FZJG_2014_02"].MBNR
                                                                                                , qYSDSNB_FZJG_2014_02Entity, true);
                // The 02 grid has its add and delete buttons switched off and is then rebound to
                // its own DataSource after the flag change.
                dgQYSDSNB_FZJG_2014_02Entity.isAddAndDeleteButton = false;
                dgQYSDSNB_FZJG_2014_02Entity.DataBinding(dgQYSDSNB_FZJG_2014_02Entity.DataSource);
                reportDictionary.Add("QYSDSNB_FZJG_2014_02", dgQYSDSNB_FZJG_2014_02Entity);


                mdgQYSDSNB_FZJG_2014_02Entity = reportDictionary["QYSDSNB_FZJG_2014_02"] as ReportDataGrid<QYSDSNB_FZJG_2014_02Entity>;
                // The 01 and 02 grids share the allocation tab's panel, in rows 1 and 2.
                SetReportPanel(gIncomeTaxAllocationTable2014MX, 2, mdgQYSDSNB_FZJG_2014_02Entity);




                // Formulas on the main grid run last, after all three grids exist and are placed.
                mdgQYSDSNB_FZJG_2014_ZBEntity.PerformFormula(formulaCellNames);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 加载打印报表
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Collects print layouts keyed by report title. The annual main table is added
                // first, then the allocation table.
                Dictionary<string, PrintPreviewEntity> dicSDSreport = new Dictionary<string, PrintPreviewEntity>();

                FinancePrintReportClassEntity tabClass = 0;

                tabClass = FinancePrintReportClassEntity.企业所得税年度纳税申报表a2014;
                // Both fill calls take the period texts from the TextBlocks filled during loading.
                // The allocation table also takes the name from the allocation tab's label, where
                // a null Content throws on ToString.
                dicSDSreport = Fill2014SDS_A(dicSDSreport, tabClass, mdgQYSDSNB_FZJG_2014_ZBEntity, tbSSKSSJA.Text, tbSSJSSJA.Text);

                tabClass = FinancePrintReportClassEntity.企业所得税汇总纳税分支机构所得税分配表2014;
                dicSDSreport = Fill2014SDS_MX(dicSDSreport, tabClass, mdgQYSDSNB_FZJG_2014_01Entity, mdgQYSDSNB_FZJG_2014_02Entity, tbSSKSSJZ.Text, tbSSJSSJZ.Text, this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Content.ToString());

                // The print window gets the layouts and the full report data dictionary. It is
                // shown modally, so this method returns only after the window closes.
                GeneralWindow.PrintWindow.ReportPrintWindow printWindow = new GeneralWindow.PrintWindow.ReportPrintWindow(dicSDSreport, dicReportData);
                printWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 企业所得税纳税申报表A类（2014版）年度
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGrid"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SKSSQQ"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2014SDS_A(Dictionary<string, PrintPreviewEntity> listReport
                                                , FinancePrintReportClassEntity tabClass
                                                , ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> reportDataGrid
                                                , string SKSSQZ, string SKSSQQ)
        {
            try
            {
                // Turns the main grid's rows into four typed DataTables and three string
                // parameters, then adds one PrintPreviewEntity under the A-report title. A
                // listReport that already holds that title makes Add throw ArgumentException.
                List<CellEntity> listCellEntity = new List<CellEntity>();
                CellEntity cellEntity;
                // skssrq joins the two texts as first至second. PrintLoading passes the start text
                // first, so the result reads start至end. When SKSSQZ is null, the period parameter
                // is a single space instead.
                string skssrq = SKSSQZ + "至" + SKSSQQ;
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.String;
                cellEntity.ParameterName = "rpSKSSQJ";
                if (SKSSQZ != null)
                {
                    cellEntity.CellValue = skssrq;
                }
                else
                {
                    cellEntity.CellValue = " ";
                }
                listCellEntity.Add(cellEntity);


                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.String;
                cellEntity.ParameterName = "rpNSRSBH";
                // Taxpayer number and name come from App.SelectedQYXX, not from this window's
                // labels. A null selection or an empty value prints a single space.
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                {
                    cellEntity.CellValue = App.SelectedQYXX.QYSH;
                }
                else
                {
                    cellEntity.CellValue = " ";
                }
                listCellEntity.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.String;
                cellEntity.ParameterName = "rpNSRMC";
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                {
                    cellEntity.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellEntity.CellValue = " ";
                }
                listCellEntity.Add(cellEntity);


                List<QYSDSNB_FZJG_2014_ZBEntity> quarterlyReportA2014Lists = reportDataGrid.DataSource;
                // The four typed tables from dsFinancel take the same Program, Row, BQJE and LJJE
                // columns; BQJE is filled from the entity's BNJE.
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_1DataTable table2014A1 = new GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_1DataTable();
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_2DataTable table2014A2 = new GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_2DataTable();
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_3DataTable table2014A3 = new GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_3DataTable();
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_4DataTable table2014A4 = new GeneralWindow.PrintWindow.dsFinancel.DataTable2014A_4DataTable();

                // row is the 1-based position in the DataSource list and routes each item to one
                // print table. Positions 2–19 go to table A1, 21–26 to A2, 28 to A3, and 30–35 to
                // A4. Positions 1, 20, 27 and 29, and any beyond 35, are not printed. Example: a
                // 35-item list yields 18, 6, 1 and 6 rows.
                int row = 1;
                if (quarterlyReportA2014Lists.Count > 0)
                {
                    foreach (QYSDSNB_FZJG_2014_ZBEntity item in quarterlyReportA2014Lists)
                    {
                        if (row >= 2 && row <= 19)
                        {
                            DataRow dataRow = table2014A1.NewRow();
                            dataRow["Program"] = item.Project1;
                            dataRow["Row"] = item.Field;
                            dataRow["BQJE"] = item.BNJE;
                            dataRow["LJJE"] = item.LJJE;
                            table2014A1.Rows.Add(dataRow);
                        }

                        if (row >= 21 && row <= 26)
                        {
                            DataRow dataRow = table2014A2.NewRow();
                            dataRow["Program"] = item.Project1;
                            dataRow["Row"] = item.Field;
                            dataRow["BQJE"] = item.BNJE;
                            dataRow["LJJE"] = item.LJJE;
                            table2014A2.Rows.Add(dataRow);
                        }


                        if (row == 28)
                        {
                            DataRow dataRow = table2014A3.NewRow();
                            dataRow["Program"] = item.Project1;
                            dataRow["Row"] = item.Field;
                            dataRow["BQJE"] = item.BNJE;
                            dataRow["LJJE"] = item.LJJE;
                            table2014A3.Rows.Add(dataRow);
                        }

                        // A4 rows take Project2 rather than Project1. Position 31 gets the
                        // head-office label in Program1, and positions 34 and 35 get the branch
                        // label.
                        if (row >= 30 && row <= 33)
                        {
                            DataRow dataRow = table2014A4.NewRow();
                            dataRow["Program"] = item.Project2;
                            if (row == 31)
                            {
                                dataRow["Program1"] = "总机构";
                            }
                            dataRow["Row"] = item.Field;
                            dataRow["BQJE"] = item.BNJE;
                            dataRow["LJJE"] = item.LJJE;
                            table2014A4.Rows.Add(dataRow);
                        }

                        if (row >= 34 && row <= 35)
                        {
                            DataRow dataRow = table2014A4.NewRow();
                            dataRow["Program"] = item.Project2;
                            dataRow["Program1"] = "分支机构";
                            dataRow["Row"] = item.Field;
                            dataRow["BQJE"] = item.BNJE;
                            dataRow["LJJE"] = item.LJJE;
                            table2014A4.Rows.Add(dataRow);
                        }
                        row++;
                    }
                }

                // Each table travels as a Dataset-typed CellEntity named SDS2014A_1 to SDS2014A_4.
                // They sit next to the string parameters in the one list handed to the print
                // preview.
                listCellEntity.Add(new CellEntity() { CellValue = table2014A1, CellDataType = DataType.Dataset, ParameterName = "SDS2014A_1" });
                listCellEntity.Add(new CellEntity() { CellValue = table2014A2, CellDataType = DataType.Dataset, ParameterName = "SDS2014A_2" });
                listCellEntity.Add(new CellEntity() { CellValue = table2014A3, CellDataType = DataType.Dataset, ParameterName = "SDS2014A_3" });

                listCellEntity.Add(new CellEntity() { CellValue = table2014A4, CellDataType = DataType.Dataset, ParameterName = "SDS2014A_4" });

                listReport.Add("企业所得税年度纳税申报表（A类，2014年版）", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDSReports.2014SDSNBFZJG_A_Y.rdlc",
                    CellEntities = listCellEntity,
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
        /// 企业所得税A类汇总纳税分支机构所得税分配表（2014版）明细
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="tabClass"></param>
        /// <param name="reportDataGridMX1"></param>
        /// <param name="reportDataGridMX2"></param>
        /// <param name="SKSSQZ"></param>
        /// <param name="SKSSQ"></param>
        /// <param name="zjgmc"></param>
        /// <returns></returns>
        public static Dictionary<string, PrintPreviewEntity> Fill2014SDS_MX(Dictionary<string, PrintPreviewEntity> listReport
                                                             , FinancePrintReportClassEntity tabClass
                                                             , ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> reportDataGridMX1
                                                             , ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> reportDataGridMX2
                                                             , string SKSSQZ, string SKSSQ, string zjgmc)
        {
            try
            {
                // Builds the allocation table's print data under the allocation title. It holds
                // two string parameters, a table from the 01 grid, and a table from the 02 grid
                // that ends in a totals row.
                List<CellEntity> listCellEntity = new List<CellEntity>();
                CellEntity cellEntity;
                string skssrq = SKSSQZ + "至" + SKSSQ;

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.String;
                cellEntity.ParameterName = "rpSKSSQJ";
                // Unlike Fill2014SDS_A, there is no null fallback here; the period and zjgmc
                // values are passed as given.
                cellEntity.CellValue = skssrq;
                listCellEntity.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.String;
                cellEntity.ParameterName = "rpZJGMC";
                cellEntity.CellValue = zjgmc;
                listCellEntity.Add(cellEntity);


                List<QYSDSNB_FZJG_2014_01Entity> quarterly2014MX1Lists = reportDataGridMX1.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel.DataTable2014_MX1DataTable table2014A1 = new GeneralWindow.PrintWindow.dsFinancel.DataTable2014_MX1DataTable();
                // Every 01 entry is copied as is, whatever its BES state. ExportExcel, by
                // contrast, filters out Deleted entries.
                if (quarterly2014MX1Lists.Count > 0)
                {
                    foreach (QYSDSNB_FZJG_2014_01Entity item in quarterly2014MX1Lists)
                    {
                        DataRow dataRow = table2014A1.NewRow();
                        dataRow["ZJGNSRSBH"] = item.ZJGNSRSBH;
                        dataRow["ZJGFTSDSE"] = item.ZJGFTSDSE;
                        dataRow["ZJGCZJZFPSDSE"] = item.ZJGCZJZFPSDSE;
                        dataRow["YNSDSE"] = item.YNSDSE;
                        dataRow["FZJGFTSDSE"] = item.FZJGFTSDSE;
                        table2014A1.Rows.Add(dataRow);
                    }
                }

                listCellEntity.Add(new CellEntity() { CellValue = table2014A1, CellDataType = DataType.Dataset, ParameterName = "SDS2014_MX1" });


                // The 02 list is read straight from the grid's DataSource, so every entry is
                // printed and counted in the totals.
                List<QYSDSNB_FZJG_2014_02Entity> quarterly2014MX2Lists = reportDataGridMX2.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsFinancel.DataTable2014_MX2DataTable table2014A2 = new GeneralWindow.PrintWindow.dsFinancel.DataTable2014_MX2DataTable();
                if (quarterly2014MX2Lists.Count >= 0)
                {

                    // With no branch rows, the label is handed to the layout as the two string
                    // parameters ZFJG and QK, not written into table rows.
                    if (quarterly2014MX2Lists.Count == 0)
                    {
                        cellEntity = new CellEntity();
                        cellEntity.CellDataType = DataType.String;
                        cellEntity.ParameterName = "ZFJG";
                        cellEntity.CellValue = "分支机构";
                        listCellEntity.Add(cellEntity);

                        cellEntity = new CellEntity();
                        cellEntity.CellDataType = DataType.String;
                        cellEntity.ParameterName = "QK";
                        cellEntity.CellValue = "情况";
                        listCellEntity.Add(cellEntity);
                    }
                    // Each branch row gets a fragment of the label in FZJGQk, chosen by the row
                    // count. Counts 1 to 5 use fixed row positions. Larger counts place six single
                    // characters on rows Count/2−3 through Count/2+2. Example: with 8 rows,
                    // Count/2 is 4, so rows 1 to 6 carry one character each and rows 0 and 7 stay
                    // empty. With 6 rows, Count/2 is 3 and rows 0 to 5 are all used.
                    for (int i = 0; i < quarterly2014MX2Lists.Count; i++)
                    {
                        DataRow dataRow = table2014A2.NewRow();
                        switch (quarterly2014MX2Lists.Count)
                        {
                            case 1:
                                dataRow["FZJGQk"] = "分支机构情况"; break;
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
                            default:
                                if (i == quarterly2014MX2Lists.Count / 2 - 3)
                                {
                                    dataRow["FZJGQk"] = "分";
                                }
                                if (i == quarterly2014MX2Lists.Count / 2 - 2)
                                {
                                    dataRow["FZJGQk"] = "支";
                                }
                                if (i == quarterly2014MX2Lists.Count / 2 - 1)
                                {
                                    dataRow["FZJGQk"] = "机";
                                }
                                if (i == quarterly2014MX2Lists.Count / 2)
                                {
                                    dataRow["FZJGQk"] = "构";
                                }
                                if (i == quarterly2014MX2Lists.Count / 2 + 1)
                                {
                                    dataRow["FZJGQk"] = "情";
                                }
                                if (i == quarterly2014MX2Lists.Count / 2 + 2)
                                {
                                    dataRow["FZJGQk"] = "况";
                                }
                                break;
                        }

                        // XH numbers the rows from 1. ZGXC is filled from the entity's ZGXQ.
                        dataRow["XH"] = (i + 1).ToString();
                        dataRow["FPBL"] = quarterly2014MX2Lists[i].FPBL;
                        dataRow["FPSDSE"] = quarterly2014MX2Lists[i].FPSDSE;
                        dataRow["FZJG_MC"] = quarterly2014MX2Lists[i].FZJGMC;
                        dataRow["FZJG_NSRSBH"] = quarterly2014MX2Lists[i].FZJGNSRSBH;
                        dataRow["YYSR"] = quarterly2014MX2Lists[i].YYSR;
                        dataRow["ZCZE"] = quarterly2014MX2Lists[i].ZCZE;
                        dataRow["ZGXC"] = quarterly2014MX2Lists[i].ZGXQ;
                        table2014A2.Rows.Add(dataRow);
                    }


                    DataRow dataRow1 = table2014A2.NewRow();
                    dataRow1["XH"] = "合计";
                    dataRow1["FZJG_NSRSBH"] = "-";
                    dataRow1["FZJG_MC"] = "-";

                    dataRow1["FPBL"] = quarterly2014MX2Lists.Sum(p => Convert.ToDouble(p.FPBL == "" ? "0" : p.FPBL));
                    dataRow1["FPSDSE"] = quarterly2014MX2Lists.Sum(p => Convert.ToDouble(p.FPSDSE == "" ? "0" : p.FPSDSE));
                    dataRow1["YYSR"] = quarterly2014MX2Lists.Sum(p => Convert.ToDouble(p.YYSR == "" ? "0" : p.YYSR));
                    dataRow1["ZCZE"] = quarterly2014MX2Lists.Sum(p => Convert.ToDouble(p.ZCZE == "" ? "0" : p.ZCZE));
                    dataRow1["ZGXC"] = quarterly2014MX2Lists.Sum(p => Convert.ToDouble(p.ZGXQ == "" ? "0" : p.ZGXQ));
                    table2014A2.Rows.Add(dataRow1);

                }
                // The 02 table is added as SDS2014_MX2 next to SDS2014_MX1. It holds the branch
                // rows and the totals row appended after them.
                listCellEntity.Add(new CellEntity() { CellValue = table2014A2, CellDataType = DataType.Dataset, ParameterName = "SDS2014_MX2" });

                listReport.Add("企业所得税汇总纳税分支机构所得税分配表(2014年版)", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDSReports.2014SDS_FZJGFPB.rdlc",
                    CellEntities = listCellEntity,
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
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            // The suggested file name carries the year and month from Common.GetServerDataTime, in
            // yyyy年MM月 form.
            DateTime dtime = Common.GetServerDataTime();
            string filePath = Common.ExcelGetSavePath("企业所得税年报分支机构申报表（" + dtime.ToString("yyyy年MM月") + "）");
            // An empty or null path skips both the export and the success message.
            if (!string.IsNullOrEmpty(filePath))
            {
                ExportExcel(filePath);
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK,new ButtonMessage {
                        okMessage= "知道了",
                });
            }
        }

        private void ExportExcel(string savePath)
        {
            try
            {
                // The extension of the chosen path picks the template: .xls opens the 97-2003 file
                // into an HSSFWorkbook, and .xlsx opens the 2007 file into an XSSFWorkbook. The
                // switch compares exact, case-sensitive strings, so any other extension leaves
                // both workbooks null.
                string ext = Path.GetExtension(savePath);
                HSSFWorkbook xlsWorkbook = null;
                XSSFWorkbook xlsxWorkbook = null;
                ISheet sheet = null;
                string fileName = "";
                switch (ext)
                {
                    case ".xls":
                        fileName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\AnnualIncomeTaxReport\\企业所得税年报分支机构申报表.xls";
                        xlsWorkbook = Common.ExcelOpen_97_2003(fileName);
                        break;
                    case ".xlsx":
                        fileName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\AnnualIncomeTaxReport\\企业所得税年报分支机构申报表.xlsx";
                        xlsxWorkbook = Common.ExcelOpen_2007(fileName);
                        break;
                    default: break;
                }

                // For the two handled extensions exactly one workbook is non-null, so each lookup
                // of a sheet by title uses that workbook. The same pair of checks is repeated for
                // the second sheet.
                sheet = null;
                if (xlsxWorkbook != null)
                {
                    sheet = xlsxWorkbook.GetSheet("企业所得税年度纳税申报表（A类，2014年版）");
                }
                if (xlsWorkbook != null)
                {
                    sheet = xlsWorkbook.GetSheet("企业所得税年度纳税申报表（A类，2014年版）");
                }

                if (this.tiQuarterlyReportA2014.Visibility == Visibility.Visible)
                {
                    // NPOI's GetRow returns null for rows the template does not define, so the
                    // template must already contain every row written here. GetCell with
                    // CREATE_NULL_AS_BLANK creates any missing cell. Indexes are zero-based, so
                    // row 2 is the sheet's third line.
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间： " + tbSSKSSJA.Text + "至" + tbSSJSSJA.Text);
                    sheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号： " + this.lbQYSDS_YJD_A_2014_NSRSBH.Content.ToString());
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称： " + this.lbQYSDS_YJD_A_2014_NSRMC.Content.ToString());

                    // Main grid item i goes to sheet row 6+i, in amount columns 3 and 4. Example:
                    // the first item fills row 6 and the tenth fills row 15.
                    for (int i = 0; i < this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource.Count; i++)
                    {
                        sheet.GetRow(6 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource[i].BNJE);
                        sheet.GetRow(6 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQYSDSNB_FZJG_2014_ZBEntity.DataSource[i].LJJE);

                    }
                }
                sheet = null;
                if (xlsxWorkbook != null)
                {
                    sheet = xlsxWorkbook.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2014年版)");
                }
                if (xlsWorkbook != null)
                {
                    sheet = xlsWorkbook.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2014年版)");
                }

                if (this.tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间： " + tbSSKSSJZ.Text + "至" + tbSSJSSJZ.Text);
                    sheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称： " + this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Content);
                    // Entries whose BES state is Deleted are left out of both lists before
                    // writing.
                    List<QYSDSNB_FZJG_2014_01Entity> mxlists1 = this.mdgQYSDSNB_FZJG_2014_01Entity.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int row = 0; row < mxlists1.Count; row++)
                    {
                        sheet.GetRow(6).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxlists1[row].ZJGNSRSBH);
                        sheet.GetRow(6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxlists1[row].YNSDSE);
                        sheet.GetRow(6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxlists1[row].ZJGFTSDSE);
                        sheet.GetRow(6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxlists1[row].ZJGCZJZFPSDSE);
                        sheet.GetRow(6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxlists1[row].FZJGFTSDSE);
                    }
                    List<QYSDSNB_FZJG_2014_02Entity> mxlists2 = this.mdgQYSDSNB_FZJG_2014_02Entity.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    // Branch entry k goes to sheet row 10+k in columns 1 to 7, and the totals row
                    // lands directly after the last entry. Example: with 3 branches, rows 10, 11
                    // and 12 hold data and row 13 holds the totals.
                    for (int row = 0; row < mxlists2.Count; row++)
                    {
                        sheet.GetRow(row + 10).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxlists2[row].FZJGNSRSBH);
                        sheet.GetRow(row + 10).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxlists2[row].FZJGMC);
                        sheet.GetRow(row + 10).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxlists2[row].YYSR);
                        sheet.GetRow(row + 10).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxlists2[row].ZGXQ);
                        sheet.GetRow(row + 10).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxlists2[row].ZCZE);
                        sheet.GetRow(row + 10).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxlists2[row].FPBL);
                        sheet.GetRow(row + 10).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mxlists2[row].FPSDSE);
                    }
                    sheet.GetRow(mxlists2.Count + 10).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("--");
                    sheet.GetRow(mxlists2.Count + 10).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("--");
                    // Totals are taken from the 02 grid's footer cells for columns 3 to 7, not
                    // recomputed from the list.
                    sheet.GetRow(mxlists2.Count + 10).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("3", "0", false));
                    sheet.GetRow(mxlists2.Count + 10).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("4", "0", false));
                    sheet.GetRow(mxlists2.Count + 10).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("5", "0", false));
                    sheet.GetRow(mxlists2.Count + 10).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("6", "0", false));
                    sheet.GetRow(mxlists2.Count + 10).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQYSDSNB_FZJG_2014_02Entity.GetFooterCellValue("7", "0", false));
                }
                // Selects the first sheet, applies protection and saves to the chosen path. Each
                // Common helper receives both workbook references, one of which is null.
                Common.ExcelSetSelectedSheetIndex(xlsWorkbook, xlsxWorkbook, 0);
                Common.ExcelSetProtect(xlsWorkbook, xlsxWorkbook);
                Common.ExcelSave(xlsWorkbook, xlsxWorkbook, savePath);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
