/*
 * Shows filed report tables as editable-style grids built from stored templates, then prints them
 * through a preview window or writes them into Excel templates. The constructor stores the report
 * data, a second dictionary holding the section flags ("whsy") and code header data ("Ewmxx"), and
 * a view mode, then calls ReportFormLoading. That method loads templates into dTemplate, fills the
 * header labels and hands off to ReportShow, which builds one grid per non-null section and keeps
 * it in an mdg field. Printing and export later read those labels and mdg grids back, so both rely
 * on the load having run for the sections they touch. When _StatView is 0 the first two tables are
 * shown; any other value shows the third.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml;

namespace Mibeto.KJPT.Client.WHSYJSF.ReportShowWindows
{
    /// <summary>
    /// 文化事业建设费报告
    /// </summary>
    public partial class CulturalShowWindow : BaseWindow
    {
        //报表对象
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        /// <summary>
        /// Expected to hold "TableHeader" as a UC_TableHeaderEntity and the row lists under the
        /// section keys "WHSYJSFSBB", "YSFWJCXMQD" and "WHSYJSFDKDJBGB"; the constructor replaces
        /// this initial instance with its argument.
        /// </summary>
        Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        /// <summary>
        /// Templates keyed by their MBMC; ReportShow indexes it by section key, so a section whose
        /// template is missing throws KeyNotFoundException there.
        /// </summary>
        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// Read for "whsy", whose SBB, YSFW and DKDJ members decide by being non-null which
        /// sections are built and printed, and for "Ewmxx" when the code strings are assembled.
        /// </summary>
        private Dictionary<string, object> _Dictionary;
        /// <summary>
        /// 0 selects the first two tables and the combined Excel template; any other value selects
        /// the DKDJ table and its own template.
        /// </summary>
        int _StatView = 0;
        /// <summary>
        /// End of the period as year 年 month 月 day 日 text, used in the export file name; it is set
        /// only when _StatView is 0, so otherwise it stays null and Convert.ToDateTime(null) yields
        /// DateTime.MinValue.
        /// </summary>
        private string SKKSQZ;
        /// <summary>
        /// Each grid field is assigned in ReportShow only when its section is shown, and stays null
        /// otherwise; print and export dereference them.
        /// </summary>
        ReportDataGrid<WHSYJSFSBBEntity> mdgWHSYJSFSBB;
        ReportDataGrid<YSFWJCXMQDEntity> mdgYSFWJCXMQD;
        ReportDataGrid<WHSYJSFDKDJBGBEntity> mdgWHSYJSFDKDJBGB;

        /// <summary>
        /// InitializeComponent has to run first because ReportFormLoading writes to named labels
        /// and panels, and the fields are set before the load because it reads all three of them.
        /// </summary>
        public CulturalShowWindow(Dictionary<string, object> dicReportData,Dictionary<string, object> Dictionary,int statview)
        {
            InitializeComponent();

            _StatView = statview;
            _Dictionary = Dictionary;
            this.dicReportData = dicReportData;
            // Any error in loading is rethrown here, so construction of the window fails rather
            // than showing a partial report.
            this.ReportFormLoading();

            Common.IconUri();
        }

        /// <summary>
        /// Counts title-bar clicks that fall inside one 300 ms timer window; the timer tick resets
        /// it to 0.
        /// </summary>
        int IntervalTime = 0;
        #region 窗体功能
        //标题栏双击最大化或还原
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // A first click makes the count 1 and starts a timer; a second click before the
                // tick makes it 2, which is even and toggles the window, while a tick in between
                // resets it so two slow clicks never toggle.
                IntervalTime++;

                DispatcherTimer timer = new DispatcherTimer();//声明一个定时器  
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);//设置时间间隔毫秒  
                // Each click creates its own timer, so an older timer still pending can tick later
                // and reset the count; after a toggle the count is already 0, so that reset
                // changes nothing.
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };

                timer.IsEnabled = true;

                // An even count means two clicks arrived before any reset; the timer is stopped
                // and the count cleared so the next pair starts fresh.
                if (IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;

                    // Same toggle as MaxOrNormalWindow_Click; FindResource throws if a style key
                    // is missing, which the catch below reports.
                    if (this.WindowState != WindowState.Maximized)//判断窗体的状态  
                    {
                        WindowState = System.Windows.WindowState.Maximized; //窗体状态变量为最大化;  
                        btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;//设置样式为正常状态  
                    }
                    else
                    {
                        WindowState = System.Windows.WindowState.Normal;//窗体状态变量为正常;  
                        btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;//设置样式为最大化状态  
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        //打印
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // ShowDialog inside PrintLoading blocks, so the success record below is written
                // only after the preview window closes.
                PrintLoading();

                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true");
            }
            catch (Exception ex)
            {
                // PrintLoading and its helpers rethrow, so any failure in building or showing the
                // print data lands here and is recorded with its message before being shown.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //最小化窗口
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Minimizing is the only action; the catch keeps any error inside the standard
                // error box.
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //关闭窗口按钮点击事件
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closing needs no cleanup here; the cached report streams are simply left with
                // the window.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //窗口最大化或者正常化
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The button style is switched together with the state so its look tracks whether
                // the window is maximized.
                if (this.WindowState != WindowState.Maximized)//判断窗体的状态  
                {
                    this.WindowState = System.Windows.WindowState.Maximized; //窗体状态变量为最大化;  
                    btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;//设置样式为正常状态  
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;//窗体状态变量为正常;  
                    btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;//设置样式为最大化状态  
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        //报表功能
        #region 显示文化事业建设费报表
        //报表加载
        private void ReportFormLoading()
        {
            // Loads templates, fills header labels for the current view and then builds the grids;
            // a null template list skips both, leaving every tab in its XAML default state.
            try
            {
                //查询表样模板信息
                UC_SB_WHSYJSFBBMBBLL bLL = new UC_SB_WHSYJSFBBMBBLL();
                // The query filter is the template category literal; every returned template is
                // indexed by MBMC below.
                UC_SB_BBMBEntity bBMBEntity = new UC_SB_BBMBEntity { MBLB = "CulturalUndertaking" };
                List<UC_SB_BBMBEntity> listBBMBEntity = bLL.ScreenUC_SB_BBMB(bBMBEntity);

                // The "as" cast yields null for a value of another type, and the first label
                // assignment then throws; a missing key throws KeyNotFoundException.
                UC_TableHeaderEntity entity = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                if (listBBMBEntity != null)
                {
                    foreach (var item in listBBMBEntity)
                    {
                        // Dictionary.Add throws on a repeated MBMC, so the template list must not
                        // hold two templates with the same name.
                        this.dTemplate.Add(item.MBMC, item);
                    }
                    // Local only: ReportShow fills it, but after this method returns the grids
                    // stay reachable only through the mdg fields.
                    Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                    if (_StatView == 0)
                    {
                        lbWHSYJSF_WHSYJSFSBB_JNRSBH.Content = entity.QYSH;
                        lbJNRMC.Content = entity.QYMC;
                        // Period text is the start date and end date, each formatted as year 年
                        // month 月 day 日, joined by 至; the same format appears in the filing date
                        // labels and is later copied verbatim into print parameters and Excel
                        // cells.
                        lbWHSYJSF_WHSYJSFSBB_SKSSQ.Text = Convert.ToDateTime(entity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(entity.SSSQZ).ToString("yyyy年MM月dd日");
                        // Only this branch sets SKKSQZ, which the export file name depends on.
                        SKKSQZ = Convert.ToDateTime(entity.SSSQZ).ToString("yyyy年MM月dd日");
                        lbWHSYJSF_WHSYJSFSBB_TBRQ.Text = Convert.ToDateTime(entity.SBRQ).ToString("yyyy年MM月dd日");

                        lbWHSYJSF_YSFWJCXMQD_JNRSBH.Content = entity.QYSH;
                        lbJNRMC1.Content = entity.QYMC;
                        lbWHSYJSF_YSFWJCXMQD_SKSSQ.Text = Convert.ToDateTime(entity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(entity.SSSQZ).ToString("yyyy年MM月dd日");
                        lbWHSYJSF_YSFWJCXMQD_TBRQ.Text = Convert.ToDateTime(entity.SBRQ).ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        // The DKDJ labels take the strings through Content rather than Text, so
                        // the print and export code for that table reads Content.ToString().
                        lbWHSYJSF_WHSYJSFDKDJBGB_JNRSBH.Content = entity.QYSH;
                        lbWHSYJSF_WHSYJSFDKDJBGB_NSRMC.Content = entity.QYMC;
                        lbWHSYJSF_WHSYJSFDKDJBGB_SKSSQ.Content = Convert.ToDateTime(entity.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(entity.SSSQZ).ToString("yyyy年MM月dd日");
                        lbWHSYJSF_WHSYJSFDKDJBGB_TBRQ.Content = Convert.ToDateTime(entity.SBRQ).ToString("yyyy年MM月dd日");
                    }
                    ReportShow(reportDictionary);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //报表加载
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            // Builds each visible section's grid from its template and row list, puts it in its
            // panel and selects its tab; sections whose flag is null are left hidden.
            try
            {
                // Clears the shared ReportHelper.dLoadingReports before any grid is generated, so
                // entries left by an earlier report window are gone before these are added.
                ReportHelper.dLoadingReports.Clear();
                // A value of another type becomes null through "as", and the following flag check
                // then throws.
                UC_WHSYJSF uC_WHSYJSF = _Dictionary["whsy"] as UC_WHSYJSF;

                if (_StatView == 0)
                {
                    //文化事业建设费申报表
                    if (uC_WHSYJSF.SBB != null)
                    {
                        //设置显示
                        this.tiWHSYJSFSBB.Visibility = Visibility.Visible;
                        // 个体页面
                        List<WHSYJSFSBBEntity> reportDataWHSYJSFSBB = dicReportData["WHSYJSFSBB"] as List<WHSYJSFSBBEntity>;
                        // Arguments are the section name and key, the template content MBNR looked
                        // up by the same key, the row list and true.
                        ReportDataGrid<WHSYJSFSBBEntity> dataGridWHSYJSFSBB = ReportHelper.GenerateForm<WHSYJSFSBBEntity>("WHSYJSFSBB",
                                                                                                                          "WHSYJSFSBB",
                                                                                                                           dTemplate["WHSYJSFSBB"].MBNR,
                                                                                                                           reportDataWHSYJSFSBB, true);
                        // Merges row 0 from column 1 through column 3 into one cell.
                        dataGridWHSYJSFSBB.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);
                        reportDictionary.Add("WHSYJSFSBB", dataGridWHSYJSFSBB);
                        // Read back from the dictionary so the grid is stored in the field the
                        // print and export code uses.
                        this.mdgWHSYJSFSBB = reportDictionary["WHSYJSFSBB"] as ReportDataGrid<WHSYJSFSBBEntity>;
                        // The grid goes into row 1 of its panel through SetReportPanel.
                        this.SetReportPanel(this.gWHSYJSFSBB, 1, this.mdgWHSYJSFSBB);

                        //设置跳转指定tab
                        this.tiWHSYJSFSBB.IsSelected = true;
                        // Selecting index 0 shows this table first; when both sections exist, the
                        // second one does not change the selection.
                        this.tabShowInfo.SelectedIndex = 0;
                    }
                    //应收服务减除项目清单
                    if (uC_WHSYJSF.YSFW != null)
                    {
                        //设置显示
                        this.tiYSFWJCXMQD.Visibility = Visibility.Visible;

                        // 个体页面
                        List<YSFWJCXMQDEntity> reportDataYSFWJCXMQD = dicReportData["YSFWJCXMQD"] as List<YSFWJCXMQDEntity>;
                        ReportDataGrid<YSFWJCXMQDEntity> dataGridYSFWJCXMQD = ReportHelper.GenerateForm<YSFWJCXMQDEntity>("YSFWJCXMQD",
                                                                                                                          "YSFWJCXMQD",
                                                                                                                           dTemplate["YSFWJCXMQD"].MBNR,
                                                                                                                           reportDataYSFWJCXMQD, true);
                        // The flag is set after GenerateForm has already bound the data, so the
                        // grid is bound again from its own DataSource.
                        dataGridYSFWJCXMQD.isAddAndDeleteButton = false;
                        dataGridYSFWJCXMQD.DataBinding(dataGridYSFWJCXMQD.DataSource);
                        reportDictionary.Add("YSFWJCXMQD", dataGridYSFWJCXMQD);

                        this.mdgYSFWJCXMQD = reportDictionary["YSFWJCXMQD"] as ReportDataGrid<YSFWJCXMQDEntity>;
                        this.SetReportPanel(this.gYSFWJCXMQD, 1, this.mdgYSFWJCXMQD);
                    }
                }
                else
                {
                    //文化事业建设费代扣代缴报表
                    if (uC_WHSYJSF.DKDJ != null)
                    {
                        //设置显示
                        this.tiWHSYJSFDKDJBGB.Visibility = Visibility.Visible;

                        // 个体页面
                        List<WHSYJSFDKDJBGBEntity> reportDataWHSYJSFDKDJBGB = dicReportData["WHSYJSFDKDJBGB"] as List<WHSYJSFDKDJBGBEntity>;
                        // Same GenerateForm call shape as the other two sections, keyed by
                        // "WHSYJSFDKDJBGB" for the name, key, template and row list.
                        ReportDataGrid<WHSYJSFDKDJBGBEntity> dataGridWHSYJSFDKDJBGB = ReportHelper.GenerateForm<WHSYJSFDKDJBGBEntity>("WHSYJSFDKDJBGB",
                                                                                                                          "WHSYJSFDKDJBGB",
                                                                                                                           dTemplate["WHSYJSFDKDJBGB"].MBNR,
                                                                                                                           reportDataWHSYJSFDKDJBGB, true);
                        reportDictionary.Add("WHSYJSFDKDJBGB", dataGridWHSYJSFDKDJBGB);

                        this.mdgWHSYJSFDKDJBGB = reportDictionary["WHSYJSFDKDJBGB"] as ReportDataGrid<WHSYJSFDKDJBGBEntity>;
                        this.SetReportPanel(this.gWHSYJSFDKDJBGB, 1, this.mdgWHSYJSFDKDJBGB);

                        //设置跳转指定tab
                        this.tiWHSYJSFDKDJBGB.IsSelected = true;
                        // Index 2 makes the third tab the selected one in this view.
                        this.tabShowInfo.SelectedIndex = 2;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //将报表放入面板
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
        #endregion
        //窗口加载
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Setting Topmost on and straight off raises the window above others once without
                // keeping it always on top.
                this.Topmost = true;

                this.Topmost = false;
            }
            catch (Exception ex)
            {
                // Topmost is cleared again on failure so the window never stays pinned above
                // others.
                this.Topmost = false;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //打印功能
        #region 打印功能
        private void PrintLoading()
        {
            // Builds one print entry per section whose flag is non-null, keyed by report name,
            // then opens the preview with those entries and the cached report streams.
            try
            {
                            //报表控制
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();

                UC_WHSYJSF uC_WHSYJSF = _Dictionary["whsy"] as UC_WHSYJSF;

                // The three flags are checked on their own, independent of _StatView, and each
                // Fill method adds to and returns the same dictionary instance.
                if (uC_WHSYJSF.SBB != null)
                {
                    //绑定文化事业建设费申报表
                    listReport = FillCultural_WHSSJSFSBB(listReport);
                }
                if (uC_WHSYJSF.YSFW != null)
                {
                    //应收服务减除项目清单
                    listReport = FillCultural_YSFWJCXMQD(listReport);
                }
                if (uC_WHSYJSF.DKDJ != null)
                {
                    //绑定文化事业建设费代扣代缴报告表
                    listReport = FillCultural_WHSSJSFDKDJBGB(listReport);
                }

                //添加申报种类
                listReport = Common.PrintAddSBZT(listReport,"已申报");

                // The preview receives the entries together with dReportStream, which
                // AddRdlcToMemoryStream filled with one stream per report path.
                ReportPrintWindow window = new ReportPrintWindow(
                    listReport,
                    this.dReportStream);

                window.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //绑定文化事业建设费申报表
        private Dictionary<string, PrintPreviewEntity> FillCultural_WHSSJSFSBB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Sends four header parameters and then 38 cell parameters, 19 rows by 2 columns,
            // named C_row_column and read from the grid.
            try
            {
                //绑定文化事业建设费申报表
                List<CellEntity> cellEntities = new List<CellEntity>();
                CellEntity entity = new CellEntity { ParameterName = "rpNSRSBH", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFSBB_JNRSBH.Content.ToString() };
                CellEntity entityMC = new CellEntity { ParameterName = "rpNSRMC", CellDataType = DataType.String, CellValue = lbJNRMC.Content.ToString() };
                CellEntity nsryhzh_CellEntity = new CellEntity { ParameterName = "rpFKSSQ", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFSBB_SKSSQ.Text };
                CellEntity entity0 = new CellEntity { ParameterName = "rpTBRQ", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFSBB_TBRQ.Text };

                cellEntities.Add(entity);
                cellEntities.Add(entityMC);
                cellEntities.Add(nsryhzh_CellEntity);
                cellEntities.Add(entity0);

                // markI restarts at 4 for each row and is raised before each read, so j = 1 reads
                // grid column "5" and j = 2 reads column "6" of grid row i - 1; for example i = 3,
                // j = 2 gives parameter "C_3_2" from column "6", row "2".
                for (int i = 1; i <= 19; i++)
                {
                    int markI = 4;//列开始
                    for (int j = 1; j <= 2; j++)
                    {
                        var entityV = new CellEntity();
                        entityV.ParameterName = "C_" + i.ToString() + "_" + j.ToString();
                        entityV.CellDataType = DataType.String;

                        markI++;//列自增
                        entityV.CellValue = mdgWHSYJSFSBB.GetCellValue(markI.ToString(), (i - 1).ToString(),true).ToString();
                        // An empty value is replaced by a single space, so no C_ parameter is
                        // passed as an empty string.
                        if (entityV.CellValue == null || entityV.CellValue == "")
                        {
                            entityV.CellValue = " ";
                        }
                        cellEntities.Add(entityV);
                    }
                }

                // The report definition is read from the PrintWindow folder under the application
                // base directory and cached by full path.
                string tempstr = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\PR_WFSYJSSBB.rdlc";
                AddRdlcToMemoryStream(tempstr);
                // Add throws if the key already exists; each Fill method uses its own key and
                // PrintLoading starts with a new dictionary, so each key is added once per print.
                listReport.Add("文化事业建设费申报表", new PrintPreviewEntity { ReportPath = tempstr, CellEntities = cellEntities, ReportName = "文化事业建设费申报表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //绑定应税服务减除项目清单报表
        private Dictionary<string, PrintPreviewEntity> FillCultural_YSFWJCXMQD(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Header parameters come from the first table's labels, while the rows come from this
            // section's grid and go into a typed DataTable parameter.
            try
            {
                //绑定应税服务减除项目清单
                List<CellEntity> cellEntities = new List<CellEntity>();
                CellEntity entity = new CellEntity { ParameterName = "rpNSRSBH", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFSBB_JNRSBH.Content.ToString() };
                CellEntity entityMC = new CellEntity { ParameterName = "rpNSRMC", CellDataType = DataType.String, CellValue = lbJNRMC.Content.ToString() };
                CellEntity nsryhzh_CellEntity = new CellEntity { ParameterName = "rpFKSSQ", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFSBB_SKSSQ.Text };
                CellEntity entity0 = new CellEntity { ParameterName = "rpTBRQ", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFSBB_TBRQ.Text };

                cellEntities.Add(entity);
                cellEntities.Add(entityMC);
                cellEntities.Add(nsryhzh_CellEntity);
                cellEntities.Add(entity0);

                // The grid's DataSource is taken as is, with no filter on BES here, whereas the
                // Excel export drops rows whose BES is Delete.
                List<YSFWJCXMQDEntity> ylist = mdgYSFWJCXMQD.DataSource;
                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsCultural.YSFWJCXMQD_TableDataTable YSFWJCXMQD_TableDataTable = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsCultural.YSFWJCXMQD_TableDataTable();
                int Lindex = 0;
                foreach (var item in ylist)
                {
                    // Lindex counts rows written; when it reaches ylist.Count the total row
                    // follows the last item, so an empty list produces neither data rows nor a
                    // total row.
                    Lindex = Lindex + 1;
                    System.Data.DataRow workRow = YSFWJCXMQD_TableDataTable.NewRow();

                    workRow["KPFNSRSBH"] = item.KPFNSRSBH;
                    workRow["KPFDWMC"] = item.KPFDWMC;
                    workRow["FWXMMC"] = item.WFXMMC;
                    workRow["PZZL"] = item.PZZLValue;
                    workRow["PZHM"] = item.PZHM;
                    workRow["JE"] = item.JE;
                    YSFWJCXMQD_TableDataTable.Rows.Add(workRow);

                    //最后一条添加合计行
                    if (Lindex == ylist.Count)
                    {
                        System.Data.DataRow workRow2 = YSFWJCXMQD_TableDataTable.NewRow();
                        workRow2["KPFNSRSBH"] = "合  计";
                        workRow2["KPFDWMC"] = "——";
                        workRow2["FWXMMC"] = "——";
                        workRow2["PZZL"] = "——";
                        workRow2["PZHM"] = "——";
                        // JE strings are summed as doubles with an empty string counting as 0,
                        // then formatted with N2 in the current culture; for example "12.5", ""
                        // and "3" give 15.5, shown as "15.50".
                        workRow2["JE"] = ylist.Sum(p => Convert.ToDouble(p.JE == "" ? "0" : p.JE)).ToString("N2");
                        YSFWJCXMQD_TableDataTable.Rows.Add(workRow2);
                    }
                }

                // The filled table travels as a DataTable parameter named "YSFWJCXMQD", after the
                // four header parameters.
                cellEntities.Add(new CellEntity { CellValue = YSFWJCXMQD_TableDataTable, CellDataType = DataType.DataTable, ParameterName = "YSFWJCXMQD" });

                string tempstr = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\PR_YSFWJCXMQD.rdlc";
                AddRdlcToMemoryStream(tempstr);
                listReport.Add("应税服务减除项目清单报表", new PrintPreviewEntity { ReportPath = tempstr, CellEntities = cellEntities, ReportName = "应税服务减除项目清单报表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //绑定文化事业建设费代扣代缴报告表
        private Dictionary<string, PrintPreviewEntity> FillCultural_WHSSJSFDKDJBGB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Header parameters come from the DKDJ labels through Content, and each grid row maps
            // Project, Field, BYJE and BNLJ to the columns Program, Row, BYS and BNLJ; no total
            // row is added.
            try
            {
                //绑定文化事业建设费代扣代缴报告表
                List<CellEntity> cellEntities = new List<CellEntity>();
                CellEntity entity = new CellEntity { ParameterName = "rpNSRSBH", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFDKDJBGB_JNRSBH.Content.ToString() };
                CellEntity entityMC = new CellEntity { ParameterName = "rpNSRMC", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFDKDJBGB_NSRMC.Content.ToString() };
                CellEntity nsryhzh_CellEntity = new CellEntity { ParameterName = "rpFKSSQ", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFDKDJBGB_SKSSQ.Content.ToString() };
                CellEntity entity0 = new CellEntity { ParameterName = "rpTBRQ", CellDataType = DataType.String, CellValue = lbWHSYJSF_WHSYJSFDKDJBGB_TBRQ.Content.ToString() };

                cellEntities.Add(entity);
                cellEntities.Add(entityMC);
                cellEntities.Add(nsryhzh_CellEntity);
                cellEntities.Add(entity0);

                List<WHSYJSFDKDJBGBEntity> dlist = mdgWHSYJSFDKDJBGB.DataSource;

                Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsCultural.WHSYJSFDKDJ_TableDataTable WHSYJSFDKDJBGB_Data = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsCultural.WHSYJSFDKDJ_TableDataTable();
                // With no rows the table stays empty but is still passed to the report.
                if (dlist.Count > 0)
                {
                    foreach (var item in dlist)
                    {
                        System.Data.DataRow workRow = WHSYJSFDKDJBGB_Data.NewRow();
                        {
                            workRow["Program"] = item.Project;
                            workRow["Row"] = item.Field;
                            workRow["BYS"] = item.BYJE;
                            workRow["BNLJ"] = item.BNLJ;
                            WHSYJSFDKDJBGB_Data.Rows.Add(workRow);
                        }
                    }
                }

                cellEntities.Add(new CellEntity { CellValue = WHSYJSFDKDJBGB_Data, CellDataType = DataType.DataTable, ParameterName = "WHSYJSFDKDJBGB" });
                string tempstr = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\PR_WHSYJSFDKDJBGB.rdlc";
                AddRdlcToMemoryStream(tempstr);
                listReport.Add("文化事业建设费代扣代缴报告表", new PrintPreviewEntity { ReportPath = tempstr, CellEntities = cellEntities, ReportName = "文化事业建设费代扣代缴报告表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the report definition for a path through PrintCommon.GetRdlc; a path already
        /// present has its stream replaced with a freshly loaded one, so each path keeps only its
        /// latest stream.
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

        //获取嵌入的报表模板
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                // Reads an embedded resource by manifest name from this assembly and returns its
                // XML re-encoded as UTF-8 in a new MemoryStream.
                Assembly assembly = Assembly.GetExecutingAssembly();
                Stream stream = assembly.GetManifestResourceStream(reportName);//获得指定名称的manifest流
                XmlDocument xmldoc = new XmlDocument();//实例化XmlDocument类
                // A null XmlResolver stops the document from resolving external entities or DTDs
                // while loading.
                xmldoc.XmlResolver = null;
                xmldoc.Load(stream);//读取XML流

                return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmldoc.InnerXml));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 导出excel
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The file name carries the year and month parsed back from SKKSQZ; an empty path
                // from the save dialog skips the export and its message, but the success record
                // below is still written.
                string savePath = Common.ExcelGetSavePath("文化建设费申报表（" + Convert.ToDateTime(SKKSQZ).ToString("yyyy年MM月") + "）");

                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcel(savePath);

                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.No, new ButtonMessage { okMessage = "知道了" });
                }
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true");
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
                // The exception is recorded and then shown, as print does.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void ExportExcel(String savePath)
        {
            // The extension must match ".xls" or ".xlsx" exactly, including case, to open a
            // template; any other value leaves both workbooks null.
            string houzui = Path.GetExtension(savePath);
            // Only one of the two workbooks is non-null after the switch, and each Common.Excel
            // call below receives both and acts on whichever exists.
            HSSFWorkbook hssfworkbook = null;
            NPOI.XSSF.UserModel.XSSFWorkbook xssfworkbook = null;

            ISheet DataSheet = null;//excel第一张工作表
            //方式1：将模版内容拷贝的方式
            string path = "";
            switch (houzui)
            {
                case ".xls":
                    path = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\WHSYJSFReport\\文化事业建设费.xls";
                    hssfworkbook = Common.ExcelOpen_97_2003(path);
                    break;
                case ".xlsx":
                    path = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\WHSYJSFReport\\文化事业建设费.xlsx";
                    xssfworkbook = Common.ExcelOpen_2007(path);
                    break;
                default:
                    break;
            }
            // In this view one template holds both sheets, filled in turn; in the other view a
            // different template is opened further down.
            if (this._StatView == 0)
            {
                //文化事业建设费申报表
                if (hssfworkbook != null)
                {
                    DataSheet = hssfworkbook.GetSheet("文化事业建设费");
                }
                if (xssfworkbook != null)
                {
                    DataSheet = xssfworkbook.GetSheet("文化事业建设费");
                }
                // Header text goes into rows 2 to 4, and grid row i is written to zero-based sheet
                // row i + 7, so the first grid row lands on Excel row 8, with BYJE in column 5 and
                // BNLJ in column 10.
                if (this.tiWHSYJSFSBB.Visibility == Visibility.Visible)
                {
                    DataSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("缴纳人识别号：" + lbWHSYJSF_WHSYJSFSBB_JNRSBH.Content.ToString());
                    DataSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("缴纳人名称（公章）: " + lbJNRMC.Content.ToString());
                    DataSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("费款所属期：" + lbWHSYJSF_WHSYJSFSBB_SKSSQ.Text);
                    DataSheet.GetRow(4).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + lbWHSYJSF_WHSYJSFSBB_TBRQ.Text);

                    for (int i = 0; i < this.mdgWHSYJSFSBB.DataSource.Count; i++)
                    {
                        DataSheet.GetRow(i + 7).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgWHSYJSFSBB.DataSource[i].BNLJ);
                        DataSheet.GetRow(i + 7).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgWHSYJSFSBB.DataSource[i].BYJE);
                    }
                }

                // Cleared so the second lookup starts from null instead of reusing the first
                // sheet.
                DataSheet = null;
                //应收服务减除项目清单
                if (hssfworkbook != null)
                {
                    DataSheet = hssfworkbook.GetSheet("应税服务减除项目清单");
                }
                if (xssfworkbook != null)
                {
                    DataSheet = xssfworkbook.GetSheet("应税服务减除项目清单");
                }

                if (this.tiYSFWJCXMQD.Visibility == Visibility.Visible)
                {
                    // Rows whose BES is Delete are left out of the export.
                    List<YSFWJCXMQDEntity> ylist = mdgYSFWJCXMQD.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

                    DataSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("缴纳人识别号：" + lbWHSYJSF_YSFWJCXMQD_JNRSBH.Content.ToString());
                    DataSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("缴纳人名称（公章）: " + lbJNRMC1.Content.ToString());
                    DataSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("费款所属期：" + lbWHSYJSF_YSFWJCXMQD_SKSSQ.Text);
                    DataSheet.GetRow(4).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + lbWHSYJSF_YSFWJCXMQD_TBRQ.Text);
                    //起始行
                    int startRow = 6;
                    // The first item uses the template row 6 as it is; each later item first calls
                    // ExcelAddRow with its target index and row 6, so three items fill rows 6, 7
                    // and 8 and the total row goes to row 9.
                    for (int i = 0; i < ylist.Count; i++)
                    {
                        if (i > 0)
                        {
                            Common.ExcelAddRow(DataSheet, i + startRow, startRow);
                        }
                        // The sequence number is written as a number starting at 1.
                        DataSheet.GetRow(i + startRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue((i + 1));
                        DataSheet.GetRow(i + startRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ylist[i].KPFNSRSBH);
                        DataSheet.GetRow(i + startRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ylist[i].KPFDWMC);
                        DataSheet.GetRow(i + startRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ylist[i].WFXMMC);
                        DataSheet.GetRow(i + startRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ylist[i].PZZLValue);
                        DataSheet.GetRow(i + startRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ylist[i].PZHM);
                        DataSheet.GetRow(i + startRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(ylist[i].JE);
                    }

                    //添加合计信息
                    Common.ExcelAddRow(DataSheet, ylist.Count + startRow, startRow);

                    DataSheet.GetRow(ylist.Count + startRow).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合计");
                    DataSheet.GetRow(ylist.Count + startRow).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    DataSheet.GetRow(ylist.Count + startRow).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    DataSheet.GetRow(ylist.Count + startRow).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    DataSheet.GetRow(ylist.Count + startRow).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    DataSheet.GetRow(ylist.Count + startRow).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    // The total is the grid footer value at column "6", row "0", not a sum
                    // recomputed from ylist, so rows filtered out above may still count in it.
                    DataSheet.GetRow(ylist.Count + startRow).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgYSFWJCXMQD.GetFooterCellValue("6", "0").ToString());
                }
                else
                {
                    // When this tab is hidden the sheet is removed from the workbook instead of
                    // being left unfilled.
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, DataSheet);
                }
            }
            else
            {
                //文化事业建设费代扣代缴报告表
                path = "";
                // The DKDJ template is opened here with the same extension rule as above; its
                // sheet is also named "文化事业建设费".
                switch (houzui)
                {
                    case ".xls":
                        path = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\WHSYJSFReport\\文化事业建设费代扣代缴报告表.xls";
                        hssfworkbook = Common.ExcelOpen_97_2003(path);
                        break;
                    case ".xlsx":
                        path = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\WHSYJSFReport\\文化事业建设费代扣代缴报告表.xlsx";
                        xssfworkbook = Common.ExcelOpen_2007(path);
                        break;
                    default:
                        break;
                }

                DataSheet = null;

                if (hssfworkbook != null)
                {
                    DataSheet = hssfworkbook.GetSheet("文化事业建设费");
                }
                if (xssfworkbook != null)
                {
                    DataSheet = xssfworkbook.GetSheet("文化事业建设费");
                }

                if (this.tiWHSYJSFDKDJBGB.Visibility == Visibility.Visible)
                {
                    DataSheet.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("扣缴人识别号：" + lbWHSYJSF_WHSYJSFDKDJBGB_JNRSBH.Content.ToString());
                    DataSheet.GetRow(3).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("扣缴人名称（公章）：" + lbWHSYJSF_WHSYJSFDKDJBGB_NSRMC.Content.ToString());
                    DataSheet.GetRow(4).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("费款所属期：" + lbWHSYJSF_WHSYJSFDKDJBGB_SKSSQ.Content);
                    DataSheet.GetRow(4).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("填表日期：" + lbWHSYJSF_WHSYJSFDKDJBGB_TBRQ.Content);
                    // Grid row i goes to zero-based sheet row i + 6, with BYJE in column 3 and
                    // BNLJ in column 4.
                    for (int i = 0; i < this.mdgWHSYJSFDKDJBGB.DataSource.Count; i++)
                    {
                        DataSheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgWHSYJSFDKDJBGB.DataSource[i].BYJE);
                        DataSheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgWHSYJSFDKDJBGB.DataSource[i].BNLJ);
                    }
                }
            }
            // The status text, selection of the first sheet and protection are all applied before
            // ExcelSave, so the saved file contains them.
            Common.ExcelSetSheetStat(hssfworkbook, xssfworkbook, "已申报");
            Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
            Common.ExcelSetProtect(hssfworkbook, xssfworkbook);
            Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
        }
    #endregion
        //生成二维码
        private Dictionary<string, byte[]> GetQRCode()
        {
            // For each visible tab, its header text is used as the SCSJ filter to find a UC_CSGL
            // record, and the first match is kept.
            try
            {
                List<UC_CSGLEntity> listCSGLs = new List<UC_CSGLEntity>();
                Dictionary<string, byte[]> dicBytes = new Dictionary<string, byte[]>();

                //添加已申报页面枚举
                foreach (TabItem item in this.tabShowInfo.Items)
                {
                    if (item.Visibility == Visibility.Visible)
                    {
                        string strMark = null;
                        if (item.Header is TextBlock)
                        {
                            strMark = (item.Header as TextBlock).Text;
                        }
                        else
                        {
                            strMark = item.Header.ToString();
                        }
                        UC_CSGLBLL cSGLBLL = new UC_CSGLBLL();
                        UC_CSGLEntity cSGLEntity = new UC_CSGLEntity() { SCSJ = strMark };
                        List<UC_CSGLEntity> listT1 = cSGLBLL.ScreenUC_CSGL(cSGLEntity);
                        if (listT1 != null)
                        {
                            // A null result skips the tab, so only tabs with a matching record get
                            // a code.
                            listCSGLs.Add(listT1[0]);
                        }
                    }
                }

                //根据已申报的信息拼接二维码
                foreach (var item in listCSGLs)
                {
                    // Starts from the record's own SCBM and appends the SCBM of every other record
                    // with a different code, so with codes A, B and C the string for B is "BAC".
                    string errcodeStr = null;
                    errcodeStr = item.SCBM;
                    // The tail closes the bbzl_dm string value and adds iszb from SCBYSJ without
                    // quotes.
                    string end = "\",\"iszb\":" + item.SCBYSJ + "}";
                    foreach (var item2 in listCSGLs)
                    {
                        if (!item2.SCBM.Equals(item.SCBM))
                        {
                            errcodeStr = errcodeStr + item2.SCBM;
                        }
                    }
                    // The joined codes go through Common.StrInsertAt6 before being wrapped in the
                    // header.
                    errcodeStr = Common.StrInsertAt6(errcodeStr);

                    //添加头部信息
                    EWMXX eWMXX = _Dictionary["Ewmxx"] as EWMXX;
                    // Together with the tail this forms
                    // {"yzpzxh":"…","zsxm_dm":"…","pzzl_dm":"…","bbzl_dm":"<codes>","iszb":<SCBYSJ>};
                    // values are concatenated without escaping.
                    string heardSStr = "{\"yzpzxh\":\"" + eWMXX.YZPZXH + "\",\"zsxm_dm\":\"" + eWMXX.ZSXM_DM + "\",\"pzzl_dm\":\"" + eWMXX.PZZL_DM + "\",\"bbzl_dm\":\"";
                    errcodeStr = heardSStr + errcodeStr + end;
                    //加密
                    errcodeStr = Common.ErWeiMaJiaMi(errcodeStr);

                    byte[] barcodeByte = Common.GetErWeiMaByte(errcodeStr);
                    // Keyed by the tab header text; two records with the same SCSJ would make Add
                    // throw.
                    dicBytes.Add(item.SCSJ, barcodeByte);
                }
                return dicBytes;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
