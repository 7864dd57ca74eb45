/*
 * Loads, edits, validates, saves, submits, exports and prints four linked financial statement
 * grids for the selected enterprise, for the period held in the app-wide status list under
 * category ZL1001002. A BackgroundWorker fetches server time, templates and filing history. Then,
 * on the UI thread, it branches by control Name into either a fresh or saved report load, or a
 * load of an already submitted report for correction. The four rdg grid fields, dicReport, _TBZT
 * and _CZWDBH are shared by every later action. Verify and submit each save before validating,
 * submit then posts XML built from the grids, and _TBZT decides which toolbar buttons show.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// FinancialStatement_2005UC.xaml 的交互逻辑
    /// </summary>
    public partial class FinancialStatement_2005UC : UserControl
    {
        #region 私有成员
        //加载Window
        LoadlingWindow ldwindow = new LoadlingWindow();

        //加载报表模板
        Dictionary<string, ClientEntity.UC_SB_BBMBEntity> dTemplate = null;
        //右键菜单
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        //消息编码说明
        string strMessage = Environment.NewLine + "消息编码：";
        //财务报表类别代码
        string strCWBBLB_DM = "ZL1001002";
        /// <summary>
        /// Stream cache shared by the print path. PrintLoading hands it to all four statement
        /// fillers and then to the preview window. This class only passes it along and does not
        /// clear it, so whatever the fillers store in it stays for later print runs of the same
        /// control.
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        /// <summary>
        /// Written only by CheckLastApply. Each call resets it to true, then sets it false when the
        /// server status dictionary holds key 100 with the value LastFalse.
        /// </summary>
        private bool blLastFalse = true;
        //当前显示的报表
        private Dictionary<string, object> dicReport = new Dictionary<string, object>();

        //资产负债表
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005ZCFZBEntity> rdgFinancial2005ZCFZB;
        //利润表
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYBEntity> rdgFinancial2005SYB;
        //现金流量表
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005XJLLBEntity> rdgFinancial2005XJLLB;
        //所有者权益变动表
        private Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYZQYBEntity> rdgFinancial2005SYZQYB;

        /// <summary>
        /// 报表主键
        /// </summary>
        string _CZWDBH = null;
        /// <summary>
        /// 申报状态
        /// </summary>
        string _TBZT = null;
        /// <summary>
        /// 是否加载财务报表更正
        /// </summary>
        bool IsUpdateReport = true;
        /// <summary>
        /// 所属期起
        /// </summary>
        DateTime dtSSKSRQ;
        /// <summary>
        /// 所属期止
        /// </summary>
        DateTime dtSSJSRQ;
        /// <summary>
        /// 填表日期
        /// </summary>
        DateTime dtTBRQ;

        /// <summary>
        /// 服务器时间
        /// </summary>
        DateTime serverDate;
        #region 补报功能
        /// <summary>
        /// 补报功能是否开启
        /// </summary>
        bool IsRepayAKindness = false;
        /// <summary>
        /// 选择报表日期的控件名词
        /// </summary>
        string selectedDatePickerName = "";
        /// <summary>
        /// 统计内容
        /// </summary>
        string strTJNR = "网上申报>纳税申报>财务报表月季报>打开";
        #endregion

        #region 获取基础数据
        /// <summary>
        /// 上传所需本期已申报内容
        /// </summary>
        List<ClientEntity.GeneralEntity.MyClasses.UC_JRQYCWGYXXFKEntity> ListJRQYSumbited;
        /// <summary>
        /// 增值税最早申报时间
        /// </summary>
        DateTime? dtMinVATtime;
        /// <summary>
        /// 申请报表时状态
        /// </summary>
        string SBZTBM;
        /// <summary>
        /// 是否加载财务报表
        /// </summary>
        bool IsLoadCWBBProcedure = true;
        #endregion
        #endregion

        #region 构造
        /// <summary>
        /// 本级财务会计制度企业小会计准则
        /// </summary>
        public FinancialStatement_2005UC()
        {
            try
            {
                // InitializeComponent must run before the worker starts. DoWork's UI-thread blocks
                // and Initialization touch named controls created by the XAML, such as the period
                // labels, date pickers and toolbar buttons, and those fields are only set once the
                // component is loaded.
                this.InitializeComponent();
                // Loading runs on a BackgroundWorker so the constructor returns at once. DoWork
                // makes its service calls on a pool thread and marshals every control access
                // through Dispatcher.Invoke. btnReset_Click and ReloadReport wire the same DoWork
                // and RunWorkerCompleted pair to a new worker, so any change to the loading path
                // affects all three entry points.
                BackgroundWorker reportLoadingWorker = new BackgroundWorker();
                reportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
                reportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                reportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Only failures inside InitializeComponent or while starting the worker land here.
                // Exceptions raised during loading stay inside DoWork, whose own catch reports
                // them and closes the tab.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 页面初始化
        /// </summary>
        private void Initialization()
        {
            try
            {
                //初始化右键菜单
                menuList.Clear();
                // The list is cleared first because Initialization runs again on every reload and
                // reset. Without Clear, the three entries would pile up. Their menuName strings
                // are the keys matched by the mouse-over, mouse-leave and click handlers, so a
                // renamed entry must be renamed in all of them.
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "模板下载" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "导入Excel" });
                lbPullDownMenu.ItemsSource = menuList;
                // The fill-in date is the server time that DoWork captured before this method can
                // run, not the local clock. Every later save stores this value as TBRQ, and the
                // submitted XML sends it as bsrq, so it stays fixed for the life of one load.
                dtTBRQ = serverDate;
                // All four statement tabs show the same period text, built as start 至 end in the
                // yyyy年MM月dd日 format from the dates DoWork read out of the status list.
                lbSSQZ1.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ2.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ3.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ4.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                // Each date picker starts at the period end. Setting SelectedDate here can fire
                // dpBBRQ_SelectedDateChanged, but that handler only acts when the repay flag is on
                // and the picker is the one the user last pressed, so a plain load does not start
                // a reload.
                dpZCFZB_CWBB2005_BBRQ.SelectedDate = dtSSJSRQ;
                lbZCFZB_CWBB2005_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbZCFZB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;
                dpSYB_CWBB2005_BBRQ.SelectedDate = dtSSJSRQ;
                lbSYB_CWBB2005_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbSYB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;
                dpXJLLB_CWBB2005_BBRQ.SelectedDate = dtSSJSRQ;
                lbXJLLB_CWBB2005_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbXJLLB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;
                dpSYZQYB_CWBB2005_BBRQ.SelectedDate = dtSSJSRQ;
                lbSYZQYB_CWBB2005_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbSYZQYB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 加载报表事件
        /// <summary>
        /// 报表加载工作表执行方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_DoWork(Object sender, DoWorkEventArgs e)
        {
            try
            {
                // First UI-thread block: dicReport and this.Name belong to the UI thread. The
                // period comes from App.EnterpriseReportStatusList, keyed first by the enterprise
                // QYSH and then by the category code. ReloadReport writes a newly chosen period
                // into that same entry before it restarts loading. A value Convert.ToDateTime
                // cannot parse throws into the outer catch, which closes the tab.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    //清空当前报表
                    dicReport.Clear();
                    //提取所属期止
                    dtSSJSRQ = Convert.ToDateTime(Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList[Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH][strCWBBLB_DM].SBSSQZ);
                    //提取所属期起
                    dtSSKSRQ = Convert.ToDateTime(Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList[Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH][strCWBBLB_DM].SBSSQQ);
                    // IsLoadCWBBProcedure starts true. Only the correction branch of
                    // dpBBRQ_SelectedDateChanged sets it false, so a reload for a newly chosen
                    // correction period skips this procedure call and keeps the SBZTBM value of 01
                    // that the branch set just before reloading.
                    if (IsLoadCWBBProcedure)
                    {
                        string cwbbcxlx = "";
                        // The query type sent to the procedure depends on which of the two control
                        // names this instance carries: 00 for the first, 02 for the second. Any
                        // other name leaves it as an empty string and still makes the call.
                        switch (this.Name)
                        {
                            case "F71AFE80700F1D68E040007F02004032":
                                cwbbcxlx = "00";
                                break;
                            case "F71AFE80700F1968E040007F02004222":
                                cwbbcxlx = "02";
                                break;
                        }
                        string newResult = Mibeto.KJPT.Client.Commons.CWBBProcedureHandle.ExternalCallMethodLoad(strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ, cwbbcxlx);

                        // A result of 02 closes the tab. The return only leaves this lambda, not
                        // DoWork, so the server calls below and the second UI block still run
                        // afterwards.
                        if (newResult.Equals("02"))//运行存储过程时出现错误
                        {
                            Common.CloseTabItemByUserControl(this);
                            return;
                        }
                        // A result of 01 forces SBZTBM to 00. ReportLoading treats 00 as already
                        // filed: it draws no grids, collapses the action buttons with state 3, and
                        // hides export and print.
                        if (newResult.Equals("01"))//已申报
                        {
                            SBZTBM = "00";
                            return;
                        }
                        // Any other result takes SBZTBM from the status code recorded for this
                        // category. DrawReport later switches on it: 01 loads the saved copy or a
                        // blank report, 00 marks the state as submitted, and 02 or any unknown
                        // code yields no grids.
                        SBZTBM = Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList[Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH][strCWBBLB_DM].SBZT_DM;
                    }
                }));
                #region 获取服务器日期和加载报表模板
                //获取服务器时间
                serverDate = Common.GetServerDataTime();
                //加载系统报表模板
                dTemplate = Mibeto.KJPT.Client.Commons.Common.GetBBMB("FinancialStatement2005");
                //加载增值税最早申报时间
                if (dtMinVATtime == null)
                {
                    dtMinVATtime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                }
                // The filing history is refreshed on every load, from a fixed early start date
                // through serverDate. The correction branch below searches it for the current
                // period, and SumbitReport reloads it before its duplicate checks.
                ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                #endregion
                // Second UI-thread block, where the grids are built. ReportLoading and
                // UpdateReportLoading call Dispatcher.Invoke again themselves. Because they are
                // already on the dispatcher thread here, those inner Invoke calls run their
                // delegates inline rather than queueing them.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    switch (this.Name)
                    {
                        case "F71AFE80700F1D68E040007F02004032":
                            {
                                ReportLoading();
                            }
                            break;
                        case "F71AFE80700F1968E040007F02004222":
                            {
                                // Looks for an already submitted record for exactly this period
                                // and category. The match compares text, so SSSQQ and SSSQZ must
                                // be held in yyyy-MM-dd form. For example, the same period stored
                                // with slashes would not be found, and the control would then take
                                // the no-record path.
                                ClientEntity.GeneralEntity.MyClasses.UC_JRQYCWGYXXFKEntity FinanceReportSubmited = ListJRQYSumbited.Find(p => p.SSSQQ == dtSSKSRQ.ToString("yyyy-MM-dd") && p.SSSQZ == dtSSJSRQ.ToString("yyyy-MM-dd") && p.CWBBLBDM == strCWBBLB_DM);
                                // With no submitted record and ChoiceForUpdate true, the period
                                // loads as an editable ordinary report with IsUpdateReport false,
                                // which the submit button later passes to
                                // ExternalCallMethodSubmit. When ChoiceForUpdate is null or false,
                                // only the labels and menu are initialised and no grid is created.
                                if (FinanceReportSubmited == null)
                                {
                                    if (Mibeto.KJPT.Client.Commons.CWBBProcedureHandle.ChoiceForUpdate != null
                                          && Mibeto.KJPT.Client.Commons.CWBBProcedureHandle.ChoiceForUpdate == true)
                                    {
                                        IsUpdateReport = false;
                                        ReportLoading();
                                    }
                                    else
                                    {
                                        Initialization();
                                    }
                                }
                                else
                                {
                                    // The statistics label switches to the correction path before
                                    // the record loads. The save and submit handlers later replace
                                    // its final action word with their own.
                                    strTJNR = "网上申报>纳税申报>财务报表月季报申报更正>打开";
                                    UpdateReportLoading(FinanceReportSubmited);
                                }
                                // In correction mode the repay button is hidden, the pickers are
                                // enabled and the repay flag is set. Choosing a date in any picker
                                // therefore loads that period through dpBBRQ_SelectedDateChanged,
                                // without the user first pressing a repay button.
                                if (btnRepayAKindness != null)
                                {
                                    btnRepayAKindness.Visibility = Visibility.Collapsed;
                                }
                                SetDatePickerIsEnabled(true);
                                IsRepayAKindness = true;
                            }
                            break;
                    }
                    // Records a successful open for usage statistics under the current label. The
                    // catch below records false for the same label.
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "true", this.Name);
                }));
                // An empty synchronous call to the UI thread. It returns once the dispatcher has
                // run it and has no other effect.
                this.Dispatcher.Invoke(new Action(() => { }));
            }
            catch (Exception ex)
            {
                // Any failure while loading is reported on the UI thread, because this handler
                // runs on a pool thread. It records the failed open, shows the error and closes
                // the tab that holds this control.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", this.Name);
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);

                    Mibeto.KJPT.Client.Commons.Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// 报表加载工作表执行完成方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Closes whatever LoadlingWindow the field holds when the worker finishes.
                // ReportLoading and UpdateReportLoading replace the field with their own instance,
                // so this closes theirs. That includes the return code 103207 path in
                // ReportLoading, which returns without closing it.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 工具栏按钮
        #region 菜单栏控制
        /// <summary>
        /// 菜单栏按压
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the popup that hosts lbPullDownMenu, whose items Initialization bound to
                // menuList.
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// MenuItem鼠标移动到上面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Each menu row is a StackPanel whose first child is the icon Image and whose
                // second child is the Label, and both casts rely on that order. A sender of
                // another type makes sp null, and the resulting NullReferenceException is shown by
                // the catch.
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));

                Label lbled = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;
                if (img != null && lbled != null)
                {
                    // Swaps the icon for its inverted file, keyed on the label text. The
                    // template-download entry keeps its normal icon. MenuItem_MouseLeave must list
                    // the same cases with the normal files, or an icon stays inverted after the
                    // pointer leaves.
                    switch (lbled.Content.ToString())
                    {
                        case "报税向导":
                            {
                                img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                                break;
                            }
                        case "模板下载":
                            {
                                break;
                            }
                        case "填写说明":
                            {
                                img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                                break;
                            }
                        case "数据导入":
                            {
                                img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                                break;
                            }
                        case "手工申报":
                            {
                                img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                                break;
                            }
                        case "导入Excel":
                            {
                                img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                                break;
                            }
                    }
                }
                // The text turns white whenever the label exists, even if the icon cast failed.
                if (lbled != null)
                    lbled.Foreground = new SolidColorBrush(Colors.White);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// MenuItem鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                // Mirror of MenuItem_MouseMove: the background goes back to white, each icon back
                // to its normal file, and the text back to black. The same child order is assumed.
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(Colors.White);

                Label lbled = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;
                if (img != null && lbled != null)
                {
                    switch (lbled.Content.ToString())
                    {
                        case "报税向导":
                            {
                                img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                                break;
                            }
                        case "模板下载":
                            {
                                break;
                            }
                        case "填写说明":
                            {
                                img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                                break;
                            }
                        case "数据导入":
                            {
                                img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                                break;
                            }
                        case "手工申报":
                            {
                                img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                                break;
                            }
                        case "导入Excel":
                            {
                                img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExport.png", UriKind.Relative));
                                break;
                            }
                    }
                }
                if (lbled != null)
                    lbled.Foreground = new SolidColorBrush(Colors.Black);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 左菜单栏按压
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed before the chosen action starts, so it is not left open
                // while the guide, the template download or the import dialog is running.
                ppMenu.IsOpen = false;
                StackPanel sp = sender as StackPanel;
                Label lbled = sp.Children[1] as Label;
                // The action is chosen by the label text, which is the same string assigned to
                // menuName in Initialization.
                string getMenuInfo = lbled.Content.ToString();
                switch (getMenuInfo)
                {
                    case "报税向导":
                        {
                            // Opens the guide window for this report family, passing
                            // tcFinancialEnterprises along with the guide key.
                            Common.ShowGuideMenuWindow("FinancialEnterpriseReport2005", tcFinancialEnterprises);
                        }
                        break;
                    case "模板下载":
                        {
                            // The template download is selected by the category code, not by the
                            // control name, so both control names get the same template.
                            ReportInPutClass.TemplateFileDownLoad(strCWBBLB_DM);
                        }
                        break;
                    case "填写说明":
                        {
                            // The explanation document is opened through the shell from a path
                            // under the application base directory. If the file is absent,
                            // Process.Start throws and the catch shows the error.
                            System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\2013财务报表填写说明.doc");
                        }
                        break;
                    case "导入Excel":
                        {
                            // The import writes into dicReport, which holds the grids last shown
                            // by ReportShow. Afterwards only the balance sheet formulas are
                            // recalculated, and only when that grid exists.
                            ReportInPutClass.ReportInPut(this.Name, dicReport, "");
                            if (rdgFinancial2005ZCFZB != null)
                                rdgFinancial2005ZCFZB.RepeatComputationalFormulaGLBB();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 工具栏按钮事件
        /// <summary>
        /// 保存按压
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //财务报表更正权限验证
                if (this.Name == "F71AFE80700F1968E040007F02004222")
                {
                    if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
                    {
                        return;
                    }
                }

                // Rewrites the final action word of the statistics label. For example, a label
                // ending in 打开 or 提交 ends in 保存 afterwards, so the write-backs below are filed
                // under save.
                strTJNR = strTJNR.Replace("打开", "保存").Replace("提交", "保存");
                // SaveReport returns the saved header key, or null. A non-empty key moves the
                // state to 1, with a blue save bar and an activated save button. Null moves the
                // state back to 0, with grey bars.
                string result_CZWDBH = SaveReport();
                if (!string.IsNullOrEmpty(result_CZWDBH))
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);

                    Common.ExecuteDataWriteBack("数据统计", strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "true", this.Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", this.Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                // An exception during save is recorded as a failed save before the error is shown.
                // The button state is left as it was.
                Common.ExecuteDataWriteBack("数据统计", strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", this.Name);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 校验按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //财务报表更正权限验证
                if (this.Name == "F71AFE80700F1968E040007F02004222")
                {
                    if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
                    {
                        return;
                    }
                }

                // Verification saves first, so the checks in VerificationForm run on the values
                // just stored. _CZWDBH is therefore set even when a check then fails.
                string result_CZWDBH = SaveReport();
                if (!string.IsNullOrEmpty(result_CZWDBH))
                {
                    // VerificationForm returns a dictionary with exactly one entry. It uses key 0
                    // when every check passes, or key 1 holding the message of the first check
                    // that failed.
                    Dictionary<string, NewMessageEntity> dicVerification = VerificationForm();
                    if (dicVerification.ContainsKey("0"))
                    {
                        // Passing moves the state to 2, which colours both progress bars and
                        // activates the save and verify buttons. Submit keeps its normal style.
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "　　您现填报的 财务报表【2005】版 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                    }
                    else if (dicVerification.ContainsKey("1"))
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        // The failure dialog shows both the message text and its code, taken from
                        // the entry under key 1.
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.WarningVerification, dicVerification["1"].XXNR, "校验错误", MibetoMessageButtonType.OK, dicVerification["1"].XXDM);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 提交按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //财务报表更正权限验证
                if (this.Name == "F71AFE80700F1968E040007F02004222")
                {
                    if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
                    {
                        return;
                    }
                }

                #region 补报校验功能
                // The external submit check runs before anything is saved. When it returns false,
                // the submit stops with nothing written. IsUpdateReport is false only when DoWork
                // loaded an unsubmitted period in the correction control.
                if (!CWBBProcedureHandle.ExternalCallMethodSubmit(strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ, IsUpdateReport))
                    return;
                #endregion
                string informationMessage = "请您确认《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》是否都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                
                // The action word becomes 提交 for this submission's statistics records, whether it
                // was 打开 or 保存 before.
                strTJNR = strTJNR.Replace("打开", "提交").Replace("保存", "提交");
                // Submit repeats the save-then-validate sequence of btnVerification_Click. The
                // user is asked to confirm that all four statements are complete only when
                // validation passes.
                string result_CZWDBH = SaveReport();

                if (!string.IsNullOrEmpty(result_CZWDBH))
                {
                    Dictionary<string, NewMessageEntity> dicVerification = VerificationForm();
                    if (dicVerification.ContainsKey("0"))
                    {
                        // After the user confirms, the first control name goes through
                        // SumbitReport, which refuses periods already filed monthly or quarterly
                        // before calling Submit. The correction control calls Submit directly,
                        // with no duplicate-period checks.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, informationMessage) == MibetoMessageResult.Yes)
                        {
                            switch (this.Name)
                            {
                                case "F71AFE80700F1D68E040007F02004032":
                                    {
                                        SumbitReport();
                                    }
                                    break;
                                case "F71AFE80700F1968E040007F02004222":
                                    {
                                        Submit();
                                    }
                                    break;
                            }
                        }
                    }
                    else if (dicVerification.ContainsKey("1"))
                    {
                        // A validation failure drops the state back to 1, records a failed submit
                        // and shows the first failing message with its code.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", this.Name);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.WarningVerification, dicVerification["1"].XXNR, "校验错误", MibetoMessageButtonType.OK, dicVerification["1"].XXDM);
                    }
                }
                else
                {
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", this.Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", this.Name);
                // SumbitReport disables the whole control while Submit runs. If Submit throws, its
                // re-enable line is never reached, so the control is enabled again here before the
                // error is shown.
                this.IsEnabled = true;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 重置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //财务报表更正权限验证
                if (this.Name == "F71AFE80700F1968E040007F02004222")
                {
                    if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
                    {
                        return;
                    }
                }

                // Confirmation is asked first because the reset deletes the saved copy on the
                // server and in the local database, not only the values on screen.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    // Clears the shared ReportHelper registry of loaded reports before the grids
                    // are removed and rebuilt.
                    ReportHelper.dLoadingReports.Clear();
                    #region 删除数据库报表
                    // The service client is disposed when the block ends. The report key is built
                    // from the status entry's PZZL_DM and the period. The server copy is deleted
                    // first, then the local copy.
                    using (Mibeto.KJPT.Client.Server.MibetoService.MibetoServiceClient c = Mibeto.KJPT.Client.Commons.Common.GenerateMibetoServiceClient())
                    {
                        string strReportKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][strCWBBLB_DM].PZZL_DM, dtSSKSRQ, dtSSJSRQ);
                        //删除服务器数据
                        c.DeleteFinancialEnterprisesReport(App.loginResultEntity.userEntity, strReportKey, strCWBBLB_DM);
                        //删除本地数据库数据
                        new UC_JRQYDeleteReportBLL().DeleteFinancialEnterprisesReport(strReportKey, strCWBBLB_DM);
                    }
                    #endregion
                    #region 删除表格内容
                    // Each grid was added as the last child of its panel by SetReportPanel, so its
                    // name is unregistered and the panel's last child removed. This relies on
                    // nothing having been added to the panel after the grid.
                    this.UnregisterName(rdgFinancial2005ZCFZB.Name);
                    gFinancialStatement2005ZCFZB.Children.RemoveAt(gFinancialStatement2005ZCFZB.Children.Count - 1);
                    this.UnregisterName(rdgFinancial2005SYB.Name);
                    gFinancialStatement2005SYB.Children.RemoveAt(gFinancialStatement2005SYB.Children.Count - 1);
                    this.UnregisterName(rdgFinancial2005XJLLB.Name);
                    gFinancialStatement2005XJLLB.Children.RemoveAt(gFinancialStatement2005XJLLB.Children.Count - 1);
                    this.UnregisterName(rdgFinancial2005SYZQYB.Name);
                    gFinancialStatement2005SYZQYB.Children.RemoveAt(gFinancialStatement2005SYZQYB.Children.Count - 1);

                    #endregion
                    #region 设置按钮
                    // State 0 and a null key make the next save an insert with a fresh header
                    // GUID. The reload then runs through the same worker path as the constructor,
                    // so templates, server time and filing history are fetched again.
                    _TBZT = "0";
                    _CZWDBH = null;
                    BackgroundWorker reportLoadingWorker = new BackgroundWorker();
                    reportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
                    reportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                    reportLoadingWorker.RunWorkerAsync();
                    #endregion
                }

            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one shows the full exception text in a plain
                // error box rather than the system error dialog.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// 补报处理事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // State 3 collapses every action button while the user chooses a period. The
                // pickers are enabled, and the repay flag lets dpBBRQ_SelectedDateChanged act on
                // the choice.
                ChangeButtonStatus("3");
                SetDatePickerIsEnabled(true);
                IsRepayAKindness = true;
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "补报功能已开启，请在报表日期选择框中选择您要补报的月季度!");
                //加载增值税最早申报时间
                if (dtMinVATtime == null)
                {
                    dtMinVATtime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                }
                if (ListJRQYSumbited == null || ListJRQYSumbited.Count == 0)
                {
                    ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// dpBBRQ鼠标点下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Remembers which picker the user pressed. dpBBRQ_SelectedDateChanged compares
                // against this name, so date changes on the other pickers that do not come from
                // this press are ignored.
                selectedDatePickerName = (sender as DatePicker).Name;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// dpBBRQ重新选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Acts only in repay mode and only for the picker last pressed. ReChoiceMessage
                // and the revert branches below turn the flag off while they reset the picker, so
                // their own change does not run this logic again.
                if (IsRepayAKindness && (sender as DatePicker).Name.Equals(selectedDatePickerName))
                {
                    // The chosen date is read as BBRQ from the CWBBBaseEntity resource, not from
                    // the event arguments. Without that resource, nothing happens.
                    ClientEntity.CWBBBaseEntity cwbbBaseEntity = this.Resources["CWBBBaseEntity"] as ClientEntity.CWBBBaseEntity;

                    if (cwbbBaseEntity != null)
                    {
                        // The shape of the current period decides how the new one is built. A
                        // month difference of 0 means a monthly period and 2 means a quarterly
                        // one. Any other difference leaves both new dates at the DateTime default.
                        int SSJSRQmonth = dtSSJSRQ.Month - dtSSKSRQ.Month;
                        DateTime SSKSRQ = new DateTime(), SSJSRQ = new DateTime();

                        switch (SSJSRQmonth)
                        {
                            case 0://月报
                                // Monthly: the new period is the whole calendar month of BBRQ. For
                                // example, a date in month 7 gives the first to the last day of
                                // month 7 of that year.
                                SSKSRQ = Common.FirstDayOfMonth(cwbbBaseEntity.BBRQ);
                                SSJSRQ = Common.LastDayOfMonth(cwbbBaseEntity.BBRQ);
                                break;
                            case 2://季报
                                // Quarterly: the end is the last day of BBRQ's month, and the
                                // start is the first day of the month two earlier, in the end's
                                // year. For example, month 9 gives month 7 day 1 to the last day
                                // of month 9. For the quarter-end months accepted below, the start
                                // stays in the same year.
                                SSJSRQ = Common.LastDayOfMonth(cwbbBaseEntity.BBRQ);
                                SSKSRQ = new DateTime(SSJSRQ.Year, SSJSRQ.AddMonths(-2).Month, 1);
                                break;
                        }

                        if (SSJSRQmonth == 2)
                        {
                            // Rejects months that do not close a quarter. For example, month 5
                            // gives 5 % 3 = 2, so the picker is reset and the four valid months
                            // are listed.
                            if (cwbbBaseEntity.BBRQ.Month % 3 != 0)
                            {
                                string informationMessage = "请选择正确的报表月份" + Environment.NewLine + "3月（第一季度）" + Environment.NewLine + "6月（第二季度）" + Environment.NewLine + "9月（第三季度）" + Environment.NewLine + "12月（第四季度）";
                                ReChoiceMessage(sender, informationMessage);
                                return;
                            }
                        }
                        // Choosing the current period again just resets the picker, with no
                        // message.
                        if (dtSSJSRQ == SSJSRQ)
                        {
                            ReChoiceMessage(sender, "");
                            return;
                        }
                        // The new period must end before the current server time, which is read
                        // again here rather than taken from serverDate. An end on or after it is
                        // refused and the picker reset.
                        if (SSJSRQ >= Common.GetServerDataTime())
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "选择的报表所属期止不能超过当前申报日期，请重新选择补报所属期。");
                            ReChoiceMessage(sender, "");
                            return;
                        }
                        string cwbbcxlx = "";
                        switch (this.Name)
                        {
                            // The ordinary control asks the procedure with query type 01. Any
                            // result other than 00 resets the picker to the current end date, with
                            // repay mode off during the reset so the handler does not re-enter.
                            case "F71AFE80700F1D68E040007F02004032":
                                cwbbcxlx = "01";
                                if (!Mibeto.KJPT.Client.Commons.CWBBProcedureHandle.ExternalCallMethodLoad(strCWBBLB_DM, SSKSRQ, SSJSRQ, cwbbcxlx).Equals("00"))
                                {
                                    IsRepayAKindness = false;
                                    (sender as DatePicker).SelectedDate = dtSSJSRQ;
                                    (sender as DatePicker).Text = dtSSJSRQ.ToString();
                                    IsRepayAKindness = true;
                                }
                                else
                                {
                                    // On 00 the report reloads unless ChoiceForUpdate is
                                    // explicitly false. A null value also reloads.
                                    if (Mibeto.KJPT.Client.Commons.CWBBProcedureHandle.ChoiceForUpdate != false)
                                    {
                                        ReloadReport(sender, SSKSRQ, SSJSRQ, cwbbBaseEntity.BBRQ);
                                    }
                                }
                                break;
                            case "F71AFE80700F1968E040007F02004222"://财务报表更正
                                // The correction control asks with type 02. A result of 03 resets
                                // the picker. Any other result forces SBZTBM to 01 and turns off
                                // the procedure call for the reload, so DoWork keeps that status
                                // instead of reading it from the status list.
                                if (Mibeto.KJPT.Client.Commons.CWBBProcedureHandle.ExternalCallMethodLoad(strCWBBLB_DM, SSKSRQ, SSJSRQ, "02").Equals("03"))
                                {
                                    (sender as DatePicker).SelectedDate = dtSSJSRQ;
                                    (sender as DatePicker).Text = dtSSJSRQ.ToString();
                                }
                                else
                                {
                                    SBZTBM = "01";
                                    IsLoadCWBBProcedure = false;
                                    ReloadReport(sender, SSKSRQ, SSJSRQ, cwbbBaseEntity.BBRQ);
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 打印事件
        /// <summary>
        /// 输出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //财务报表更正权限验证
                if (this.Name == "F71AFE80700F1968E040007F02004222")
                {
                    if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
                    {
                        return;
                    }
                }

                // The default file name embeds the period, formatted as 财务报表【2005】版（start至end）. An
                // empty path from the save dialog means the user cancelled, and nothing is
                // exported.
                string excelName = "财务报表【2005】版（" + dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "）";
                string savePath = Common.ExcelGetSavePath(excelName);
                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcel(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ClientEntity.ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //财务报表更正权限验证
                if (this.Name == "F71AFE80700F1968E040007F02004222")
                {
                    if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
                    {
                        return;
                    }
                }

                // Printing does not save first; it previews the values currently held by the
                // grids.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #endregion

        #region 共通方法
        /// <summary>
        /// 报表月报打开方法
        /// </summary>
        private void SumbitReport()
        {
            try
            {
                // The filing history is reloaded before checking. It covers a fixed early start
                // date through serverDate, which is the server time taken when the control loaded,
                // not the current time.
                ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                // A two-month difference between the start and end months marks a quarterly
                // report. Any other difference takes the monthly checks.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 2)
                {
                    // Quarterly: stop if this quarter is already filed. Then stop if the quarter's
                    // last month was filed separately as a monthly report; GetJRQYSubmited
                    // receives that month's first day, the period end and 3.
                    bool ExitStatus_Year = Common.GetJRQYSubmitStatus(ListJRQYSumbited, dtSSKSRQ, dtSSJSRQ, dtMinVATtime);
                    if (ExitStatus_Year)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSKSRQ.ToString("yyyy年MM月") + "至" + dtSSJSRQ.ToString("yyyy年MM月") + "已经申报。");
                        return;
                    }
                    ClientEntity.GeneralEntity.MyClasses.UC_JRQYCWGYXXFKEntity FinanceReportSubmited = Common.GetJRQYSubmited(ListJRQYSumbited, new DateTime(dtSSJSRQ.Year, dtSSJSRQ.Month, 1), dtSSJSRQ, 3);
                    if (FinanceReportSubmited != null)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + DateTime.Parse(FinanceReportSubmited.SSSQQ).ToString("yyyy年MM月") + "已经按月申报，请重新选择补报时间！");
                        return;
                    }
                }
                else
                {
                    // Monthly: stop if this month is already filed.
                    bool ExitStatus_Month = Common.GetJRQYSubmitStatus(ListJRQYSumbited, dtSSKSRQ, dtSSJSRQ, dtMinVATtime);
                    if (ExitStatus_Month)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSJSRQ.ToString("yyyy年MM月") + "已经申报。");
                        return;
                    }
                    // The quarter of the period end month is (month - 1) / 3 + 1 in integer
                    // division, so month 1 gives 1, month 5 gives 2 and month 12 gives 4. A
                    // monthly filing is then refused when its whole quarter has already been filed
                    // quarterly.
                    int Currentquarter = (dtSSJSRQ.Month - 1) / 3 + 1;
                    bool SubmitLJDS = false;
                    string SubmitLJDS_SSQ = "";
                    switch (Currentquarter)
                    {
                        case 1:
                            SubmitLJDS_SSQ = dtSSKSRQ.Year + "第一季度";
                            SubmitLJDS = Common.GetJRQYSubmitStatus(ListJRQYSumbited, new DateTime(dtSSKSRQ.Year, 1, 1), new DateTime(dtSSKSRQ.Year, 3, 31), dtMinVATtime);
                            break;
                        case 2:
                            SubmitLJDS_SSQ = dtSSKSRQ.Year + "第二季度";
                            SubmitLJDS = Common.GetJRQYSubmitStatus(ListJRQYSumbited, new DateTime(dtSSKSRQ.Year, 4, 1), new DateTime(dtSSKSRQ.Year, 6, 30), dtMinVATtime);
                            break;
                        case 3:
                            SubmitLJDS_SSQ = dtSSKSRQ.Year + "第三季度";
                            SubmitLJDS = Common.GetJRQYSubmitStatus(ListJRQYSumbited, new DateTime(dtSSKSRQ.Year, 7, 1), new DateTime(dtSSKSRQ.Year, 9, 30), dtMinVATtime);
                            break;
                        case 4:
                            SubmitLJDS_SSQ = dtSSKSRQ.Year + "第四季度";
                            SubmitLJDS = Common.GetJRQYSubmitStatus(ListJRQYSumbited, new DateTime(dtSSKSRQ.Year, 10, 1), new DateTime(dtSSKSRQ.Year, 12, 31), dtMinVATtime);
                            break;
                    }
                    if (SubmitLJDS)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + SubmitLJDS_SSQ + "已经按季申报，请重新选择补报时间！");
                        return;
                    }
                }
                // The whole control is disabled while Submit runs its dialog and service call. On
                // an exception the rethrow skips the re-enable, and btnSubmit_Click's catch does
                // it instead.
                this.IsEnabled = false;
                Submit();
                this.IsEnabled = true;
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// 报表加载方法
        /// </summary>
        private void ReportLoading()
        {
            try
            {
                // The loading window is shown through Dispatcher.Invoke. When this method is
                // called from DoWork's UI block, that runs inline. The window replaces the
                // ldwindow field, so RunWorkerCompleted later closes this instance.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                string SWDJZH = App.SelectedQYXX.QYSH;
                FinancialBaseDataEntity dtbFinance = null;
               // Base data for the period is fetched from the tax system by the enterprise
               // QYBZZD_1 and the category. A null result is accepted and leads to the
               // manual-entry prompt below.
               dtbFinance = GetReportBaseData.GetFinancialBaseData(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1, dtSSKSRQ, dtSSJSRQ, strCWBBLB_DM);
                
                #region 税务局接口
                if (dtbFinance != null)
                {
                    // Return code 103207 leaves only the labels. No grids are drawn, the action
                    // buttons are collapsed with state 3, and export and print are hidden. The
                    // loading window is left for RunWorkerCompleted to close.
                    if (dtbFinance.returnCode == "103207")
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            Initialization();
                            Common.ExecuteDataWriteBack("数据统计", strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", this.Name);
                            ChangeButtonStatus("3");
                            btnOutPut.Visibility = Visibility.Collapsed;
                            btnPrint.Visibility = Visibility.Collapsed;
                        }));
                        return;
                    }
                    else if (!dtbFinance.returnCode.Equals("100") && !dtbFinance.returnCode.Equals("105"))
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            Common.ExecuteDataWriteBack("数据统计", strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", this.Name);
                            // The loading window is closed here because the tab is closed
                            // immediately afterwards.
                            ldwindow.Close();
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, dtbFinance.returnMessage);
                            Common.CloseTabItemByUserControl(this);
                        }));
                        return;
                    }
                }
                #endregion
                // SBZTBM 00 means already filed and takes the else branch, which shows no grids.
                if (!SBZTBM.Equals("00"))
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Initialization();
                        #region 生成报表
                        //生成系统报表
                        Dictionary<string, object> dReports = DrawReport(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, SWDJZH, dTemplate, SBZTBM);
                        #endregion

                        #region 报表设置基础数据
                        // Collects the names of formula cells returned while base data is written,
                        // so ReportShow can run the formulas that depend on them.
                        List<string> formulaCellNames = new List<string>();
                        // Already on the UI thread, so this Invoke runs inline and shows the same
                        // loading window again.
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            ldwindow.Show();
                        }));
                        if (dtbFinance == null)
                        {
                            // Without base data the grids are still shown, blank or with saved
                            // values, and the user is asked to fill in every value by hand.
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "   当期数据未获取到基础数据，请手工填写所有数据！", "温馨提示", MibetoMessageButtonType.OK, new ClientEntity.ButtonMessage() { okMessage = "知道了" });
                        }
                        else
                        {
                            // Return code 105 is warned about only while the report has no saved
                            // state. Its data is applied in either case.
                            if (dtbFinance.returnCode.Equals("105") && _TBZT.Equals("0"))
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, dtbFinance.returnMessage);
                            }
                            //用当期基础数据初始化报表

                            dReports = WriteReportBasicData(dReports, dtbFinance, ref formulaCellNames);
                        }

                        #endregion

                        #region 显示报表
                        if (dReports != null)
                        {
                            // ReportShow places the grids in their panels, runs formulas and makes
                            // them the current report in dicReport.
                            ReportShow(dReports, formulaCellNames);
                        }
                        #endregion
                        // The buttons follow the state DrawReport produced: for example 1 for a
                        // saved copy with stored state 0, and 0 for a blank report.
                        ChangeButtonStatus(_TBZT);
                        ldwindow.Close();

                    }));
                }
                else
                {
                    // Already filed: no grids are shown, the action buttons are collapsed, export
                    // and print are hidden, and the open is recorded as failed.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        ldwindow.Close();
                        Common.ExecuteDataWriteBack("数据统计", strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", this.Name);
                        Initialization();
                        ChangeButtonStatus("3");
                        btnOutPut.Visibility = Visibility.Collapsed;
                        btnPrint.Visibility = Visibility.Collapsed;
                    }));
                }
            }
            catch (Exception) { throw; }
          
        }

        /// <summary>
        /// 更新报表显示
        /// </summary>
        /// <param name="FinanceReportSummary"></param>
        private void UpdateReportLoading(ClientEntity.GeneralEntity.MyClasses.UC_JRQYCWGYXXFKEntity FinanceReportSummary)
        {
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // Shown through Dispatcher.Invoke, which runs inline from DoWork's UI
                        // block. The window replaces the ldwindow field.
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                string SWDJZH = App.SelectedQYXX.QYSH;


                this.Dispatcher.Invoke(new Action(() =>
                {
                    // The labels and menu are set before the grids are built, so the pickers
                    // already show the period end.
                    Initialization();
                    Dictionary<string, object> dReports = null;
                    if (FinanceReportSummary != null)
                    {
                        dReports = FinanceReportSummaryInformations.ReportLoadingFromSummaryInformations(FinanceReportSummary, dTemplate, false);
                    }
                    // Falls back to the saved copy when nothing was built, or when a returnCode
                    // entry is present and is not 100. The partial dictionary is cleared before it
                    // is replaced.
                    if (dReports == null || (dReports.ContainsKey("returnCode") && !dReports["returnCode"].Equals("100")))
                    {
                        if (dReports != null)
                            dReports.Clear();
                        dReports = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, SWDJZH, dTemplate, SBZTBM);
                    }
                    else
                    {
                        // On success the key becomes the GetApplyKey value for this period. The
                        // next save then passes IsFirstSave false and uses that key as F_SQZB_ZJ.
                        _CZWDBH = Common.GetApplyKey(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ);
                    }
                    #region 显示报表
                    List<string> formulaCellNames = new List<string>();

                    if (dReports != null)
                    {
                        ReportShow(dReports, formulaCellNames);
                    }

                    #endregion
                    // A loaded submitted report starts in state 2, so submit is available without
                    // another verify.
                    ChangeButtonStatus("2");

                    ldwindow.Close();

                }));
            }
            catch (Exception) { throw; }


        }
        /// <summary>
        /// 重新加载报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="dtstarttime"></param>
        /// <param name="dtendtime"></param>
        /// <param name="BBRQ"></param>
        private void ReloadReport(object sender, DateTime dtstarttime, DateTime dtendtime, DateTime BBRQ)
        {
            try
            {
                // The new period and status are written into the app-wide status entry, because
                // DoWork reads the period from there. Status 01 makes DrawReport load the saved
                // copy for that period, or a blank report.
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][strCWBBLB_DM].SBSSQZ = dtendtime.ToString("yyyy-MM-dd");
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][strCWBBLB_DM].SBSSQQ = dtstarttime.ToString("yyyy-MM-dd");
                App.ApplyEndDateForFinancial = BBRQ;
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][strCWBBLB_DM].SBZT_DM = "01";
                // Repay mode and the pickers are switched off before loading, so the SelectedDate
                // updates done by Initialization cannot start another reload.
                IsRepayAKindness = false;
                SetDatePickerIsEnabled(false);

                BackgroundWorker reportLoadingWorker = new BackgroundWorker();
                reportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
                reportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                reportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 补报功能下报表选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="informationMessage"></param>
        private void ReChoiceMessage(object sender, string informationMessage)
        {
            try
            {
                // The repay flag is off while the picker is reset, so the resulting
                // SelectedDateChanged does nothing. It is then turned back on so the user can
                // choose again. An empty message resets silently.
                IsRepayAKindness = false;
                (sender as DatePicker).SelectedDate = dtSSJSRQ;
                (sender as DatePicker).Text = dtSSJSRQ.ToString();
                IsRepayAKindness = true;
                if (!string.IsNullOrEmpty(informationMessage))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, informationMessage);
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// 上期未申报提示
        /// </summary>
        /// <param name="sssq_z"></param>
        private void CheckLastApply(DateTime sssq_z)
        {
            try
            {
                // The flag is reset before the query so a previous warning does not carry over.
                // Dictionary keys are unique, so at most one entry matches and the warning appears
                // at most once per call.
                blLastFalse = true;
                Dictionary<string, string> dicCQS = ServerConfigManager.GetDeclarationStatusForJS(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1, strCWBBLB_DM, sssq_z);

                foreach (KeyValuePair<string, string> item in dicCQS)
                {
                    if (item.Key.Equals("100") && item.Value.Equals("LastFalse"))
                    {
                        blLastFalse = false;
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, " 尊敬的纳税人，您上期未申报，系统自动获取的《利润表》“本年累计数”基础数据有误，请自行填写《利润表》“本年累计数”。", "温馨提示", MibetoMessageButtonType.OK, new ClientEntity.ButtonMessage { okMessage = "知道了" });
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// 报表申报方法
        /// </summary>
        private void Submit()
        {
            try
            {
                string returnCode = null, returnMessage = null;

                // The period shown in the confirmation comes from BBRQ in the CWBBBaseEntity
                // resource, not from dtSSJSRQ.
                ClientEntity.CWBBBaseEntity cwbbBaseEntity = this.Resources["CWBBBaseEntity"] as ClientEntity.CWBBBaseEntity;
                if (cwbbBaseEntity != null)
                {
                    string cwbbChoiceQJ = null;
                    int SSJSRQmonth = dtSSJSRQ.Month - dtSSKSRQ.Month;
                    // A monthly period shows its year and month. A quarterly one shows the full
                    // date and the quarter for months 3, 6, 9 and 12; any other month leaves the
                    // label null, so the prompt shows nothing there.
                    if (SSJSRQmonth == 0)
                    {
                        cwbbChoiceQJ = cwbbBaseEntity.BBRQ.ToString("yyyy年MM月");
                    }
                    else
                    {
                        switch (cwbbBaseEntity.BBRQ.Month)
                        {
                            case 3:
                                cwbbChoiceQJ = Environment.NewLine + cwbbBaseEntity.BBRQ.ToString("yyyy年MM月dd日") + "（第一季度）";
                                break;
                            case 6:
                                cwbbChoiceQJ = Environment.NewLine + cwbbBaseEntity.BBRQ.ToString("yyyy年MM月dd日") + "（第二季度）";
                                break;
                            case 9:
                                cwbbChoiceQJ = Environment.NewLine + cwbbBaseEntity.BBRQ.ToString("yyyy年MM月dd日") + "（第三季度）";
                                break;
                            case 12:
                                cwbbChoiceQJ = Environment.NewLine + cwbbBaseEntity.BBRQ.ToString("yyyy年MM月dd日") + "（第四季度）";
                                break;
                        }
                    }
                    string informationMessage = "您即将申报的是：" + cwbbChoiceQJ + Environment.NewLine + "请确认是否继续提交！";
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, informationMessage) == MibetoMessageResult.Yes)
                    {
                        #region 拼接申报数据
                        // A new loading window replaces the field, so the Close calls below and in
                        // the catch close this instance.
                        ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        // The XML is built from the current grid contents, which the caller has
                        // just saved.
                        string postData = JointSubmitXML();
                        #endregion
                        #region 解析返回结果
                        // Posts the XML to the service under HXZG.CWBB.CWBB2005SB. The reply is an
                        // XML string that is parsed below.
                        string strRet = Common.doServiceForNew("HXZG.CWBB.CWBB2005SB", postData, "Y");

                        XmlDocument doc = new XmlDocument();
                        // With no XmlResolver, LoadXml does not fetch external DTDs or entities
                        // that the reply may reference.
                        doc.XmlResolver = null;
                        doc.LoadXml(strRet);

                        // The XPath has no namespace prefix, so it only matches taxML and business
                        // elements that have no namespace. Only returnCode and returnMessage are
                        // read from business's direct children.
                        XmlNode root = doc.SelectSingleNode("taxML/business");  //更新到节点business                
                        foreach (XmlNode node in root.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                switch (node.Name)
                                {
                                    case "returnCode":
                                        returnCode = node.InnerText;
                                        break;
                                    case "returnMessage":
                                        returnMessage = node.InnerText;
                                        break;
                                }

                            }

                        }
                        #endregion
                        #region 更新到本地
                        // Code 100 is success. The action is logged, the state moves to 3, and the
                        // server filing record for _CZWDBH is updated with SBZT 2, where saves
                        // write 1.
                        if (returnCode.Equals("100"))
                        {
                            ServerConfigManager.MibetoUserRecord("提交", "成功");
                            ldwindow.Close();
                            _TBZT = "3";
                            ChangeButtonStatus(_TBZT);

                            Common.ExecuteDataWriteBack("数据统计", strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "true", this.Name);
                            ServerConfigManager.UpdateSB_SBJLB(new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity
                            {
                                ZJ = _CZWDBH,
                                CZWDBH = _CZWDBH,
                                F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ),
                                NSRDZDAH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1,
                                NSRSBH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH,
                                NSRMC = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC,
                                PZZLDM = strCWBBLB_DM,
                                SBLBDM = strCWBBLB_DM,
                                SSSQQ = dtSSKSRQ,
                                SSSQZ = dtSSJSRQ,
                                SBZT = 2,
                                BCR = App.loginResultEntity.YHGLGUID,
                                BCSJ = Common.GetServerDataTime()
                            });
                            // The guide tree node is marked as filed only for a recent period:
                            // monthly when BBRQ plus one month is not earlier than serverDate,
                            // quarterly with three months. For example, the last day of month 3
                            // plus one month is the last day of month 4.
                            switch (SSJSRQmonth)
                            {
                                case 0:
                                    if (cwbbBaseEntity.BBRQ.AddMonths(1) >= serverDate)
                                    {
                                        // The tree is found by walking the TabItem, TabControl and
                                        // Grid parents and looking up GuideTreeView by name, so
                                        // the control must be hosted in that layout. The node
                                        // updated is the first control name, whichever control
                                        // submitted.
                                        TreeView parentTreeView = ((((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView")) as TreeView;
                                        Common.SetTreeNodeTextByID(parentTreeView, "F71AFE80700F1D68E040007F02004032", "已申报", strCWBBLB_DM);

                                    }
                                    break;
                                case 2:
                                    if (cwbbBaseEntity.BBRQ.AddMonths(3) >= serverDate)
                                    {
                                        TreeView parentTreeView = ((((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView")) as TreeView;
                                        Common.SetTreeNodeTextByID(parentTreeView, "F71AFE80700F1D68E040007F02004032", "已申报", strCWBBLB_DM);
                                    }
                                    break;
                            }

                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "申报成功。");
                            // After a successful filing, the four grid panels are disabled so the
                            // filed values cannot be edited.
                            gFinancialStatement2005ZCFZB.IsEnabled = false;
                            gFinancialStatement2005XJLLB.IsEnabled = false;
                            gFinancialStatement2005SYB.IsEnabled = false;
                            gFinancialStatement2005SYZQYB.IsEnabled = false;
                            // Called with 025 only after a successful filing.
                            Common.GovernmentPushAuthentication("025");
                        }
                        else
                        {
                            // On failure the service message is logged and shown with each |
                            // turned into a line break. The state returns to 2 so the user can
                            // submit again.
                            ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", Environment.NewLine));
                            ldwindow.Close();
                            _TBZT = "2";
                            ChangeButtonStatus(_TBZT);
                            Common.ExecuteDataWriteBack("数据统计", strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", this.Name);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                        }



                        #endregion
                    }


                }
                else
                {

                    ldwindow.Close();
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                }

            }
            catch (Exception ex)
            {
                // The failure is logged and the loading window closed before the exception goes
                // back to the caller.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message);
                ldwindow.Close();
                throw ex;
            }
        }
        /// <summary>
        /// 拼接XML
        /// </summary>
        /// <returns></returns>
        private string JointSubmitXML()
        {
            // Reads the data sources of the four displayed grids. ReportShow must have run, since
            // it is what sets these fields.
            List<ClientEntity.FinancialStatement2005ZCFZBEntity> listFinancialStatement2005ZCFZB = rdgFinancial2005ZCFZB.DataSource;
            List<ClientEntity.FinancialStatement2005SYBEntity> listFinancialStatement2005SYB = rdgFinancial2005SYB.DataSource;
            List<ClientEntity.FinancialStatement2005XJLLBEntity> listFinancialStatement2005XJLLB = rdgFinancial2005XJLLB.DataSource;
            List<ClientEntity.FinancialStatement2005SYZQYBEntity> listFinancialStatement2005SYZQYB = rdgFinancial2005SYZQYB.DataSource;

            StringBuilder InnerXMLALL = new StringBuilder();
            // The inner document lists the four statements in a fixed order: balance sheet,
            // profit, cash flow and owners' equity. Each has the same taxpayer header with id,
            // name, fill-in date and period.
            InnerXMLALL.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + Environment.NewLine);
            InnerXMLALL.Append("<taxML xmlns=\"http://www.chinatax.gov.cn/dataspec/\">" + Environment.NewLine);

            #region 资产负债表
            {
                InnerXMLALL.Append("<qykjzdcwbbzcfzbVO>" + Environment.NewLine);
                InnerXMLALL.Append("<nsrxxForm>" + Environment.NewLine);
                InnerXMLALL.Append("<nsrsbh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                InnerXMLALL.Append("<nsrmc>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                InnerXMLALL.Append("<bsrq>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtTBRQ) + "</bsrq>" + Environment.NewLine);
                InnerXMLALL.Append("<skssqq>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtSSKSRQ) + "</skssqq>" + Environment.NewLine);
                InnerXMLALL.Append("<skssqz>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtSSJSRQ) + "</skssqz>" + Environment.NewLine);
                InnerXMLALL.Append("</nsrxxForm>" + Environment.NewLine);
                InnerXMLALL.Append("<bdxxGrid>" + Environment.NewLine);
                //连续号
                int ewbhxh = 1;

                // Sequence numbers count only emitted rows. With IDs running 1, 2, 3 and rows 1
                // and 16 skipped, the row with ID 2 gets ewbhxh 1 and the row with ID 17 gets 15.
                foreach (ClientEntity.FinancialStatement2005ZCFZBEntity FinancialStatement2005ZCFZB in listFinancialStatement2005ZCFZB)
                {
                    if (FinancialStatement2005ZCFZB.ID != 1)
                    {
                        if (FinancialStatement2005ZCFZB.ID != 16)
                        {
                            InnerXMLALL.Append("<zcfzbdxxGridlb>" + Environment.NewLine);
                            InnerXMLALL.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                            ewbhxh++;
                            #region 资产负债表-1
                            // The asset half of a row is sent only when Field1 holds a code. Its
                            // name loses ASCII and full-width spaces; the Replace writes back into
                            // the row entity, so the shown name changes too. Empty amounts are
                            // sent as 0.0.
                            if (!string.IsNullOrEmpty(FinancialStatement2005ZCFZB.Field1))
                            {
                                FinancialStatement2005ZCFZB.Asset = FinancialStatement2005ZCFZB.Asset.Replace(" ", "");
                                FinancialStatement2005ZCFZB.Asset = FinancialStatement2005ZCFZB.Asset.Replace("　", "");
                                InnerXMLALL.Append("<zcxmmc>" + FinancialStatement2005ZCFZB.Asset + "</zcxmmc>" + Environment.NewLine);
                                if (!string.IsNullOrEmpty(FinancialStatement2005ZCFZB.NCS1))
                                {
                                    InnerXMLALL.Append("<ncsZc>" + FinancialStatement2005ZCFZB.NCS1 + "</ncsZc>" + Environment.NewLine);
                                }
                                else
                                {
                                    InnerXMLALL.Append("<ncsZc>0.0" + "</ncsZc>" + Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(FinancialStatement2005ZCFZB.NMS1))
                                {
                                    InnerXMLALL.Append("<qmsZc>" + FinancialStatement2005ZCFZB.NMS1 + "</qmsZc>" + Environment.NewLine);
                                }
                                else
                                {
                                    InnerXMLALL.Append("<qmsZc>0.0" + "</qmsZc>" + Environment.NewLine);
                                }

                            }
                            else
                            {
                                // Without a code the three elements are still written, empty, so
                                // every emitted row has the same structure.
                                InnerXMLALL.Append("<zcxmmc>" + "</zcxmmc>" + Environment.NewLine);
                                InnerXMLALL.Append("<ncsZc>" + "</ncsZc>" + Environment.NewLine);
                                InnerXMLALL.Append("<qmsZc>" + "</qmsZc>" + Environment.NewLine);
                            }
                            #endregion

                            #region 资产负债表-2
                            // The equity half follows the same rules, using Field2, GDQY, NCS2 and
                            // NMS2.
                            if (!string.IsNullOrEmpty(FinancialStatement2005ZCFZB.Field2))
                            {
                                FinancialStatement2005ZCFZB.GDQY = FinancialStatement2005ZCFZB.GDQY.Replace(" ", "");
                                FinancialStatement2005ZCFZB.GDQY = FinancialStatement2005ZCFZB.GDQY.Replace("　", "");
                                InnerXMLALL.Append("<qyxmmc>" + FinancialStatement2005ZCFZB.GDQY + "</qyxmmc>" + Environment.NewLine);
                                if (!string.IsNullOrEmpty(FinancialStatement2005ZCFZB.NCS2))
                                {
                                    InnerXMLALL.Append("<ncsQy>" + FinancialStatement2005ZCFZB.NCS2 + "</ncsQy>" + Environment.NewLine);
                                }
                                else
                                {
                                    InnerXMLALL.Append("<ncsQy>0.0" + "</ncsQy>" + Environment.NewLine);
                                }
                                if (!string.IsNullOrEmpty(FinancialStatement2005ZCFZB.NMS2))
                                {
                                    InnerXMLALL.Append("<qmsQy>" + FinancialStatement2005ZCFZB.NMS2 + "</qmsQy>" + Environment.NewLine);
                                }
                                else
                                {
                                    InnerXMLALL.Append("<qmsQy>0.0" + "</qmsQy>" + Environment.NewLine);
                                }
                            }
                            else
                            {
                                InnerXMLALL.Append("<qyxmmc>" + "</qyxmmc>" + Environment.NewLine);
                                InnerXMLALL.Append("<ncsQy>" + "</ncsQy>" + Environment.NewLine);
                                InnerXMLALL.Append("<qmsQy>" + "</qmsQy>" + Environment.NewLine);
                            }
                            #endregion

                            InnerXMLALL.Append("</zcfzbdxxGridlb>" + Environment.NewLine);
                        }
                    }
                }
                InnerXMLALL.Append("</bdxxGrid>" + Environment.NewLine);
                InnerXMLALL.Append("</qykjzdcwbbzcfzbVO>" + Environment.NewLine);
            }
            #endregion

            #region 利润表
            {
                InnerXMLALL.Append("<qykjzdcwbblrbVO>" + Environment.NewLine);
                InnerXMLALL.Append("<nsrxxForm>" + Environment.NewLine);
                InnerXMLALL.Append("<nsrsbh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                InnerXMLALL.Append("<nsrmc>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                InnerXMLALL.Append("<bsrq>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtTBRQ) + "</bsrq>" + Environment.NewLine);
                InnerXMLALL.Append("<skssqq>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtSSKSRQ) + "</skssqq>" + Environment.NewLine);
                InnerXMLALL.Append("<skssqz>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtSSJSRQ) + "</skssqz>" + Environment.NewLine);
                InnerXMLALL.Append("</nsrxxForm>" + Environment.NewLine);
                InnerXMLALL.Append("<qykjzdcwbblrbxxGrid>" + Environment.NewLine);
                //连续号
                int ewbhxh = 1;
                foreach (ClientEntity.FinancialStatement2005SYBEntity FinancialStatement2005SYB in listFinancialStatement2005SYB)
                {
                    // Profit rows with ID 17 and 18 are left out. The rest are numbered in the
                    // order they are emitted.
                    if (FinancialStatement2005SYB.ID != 17)
                    {
                        if (FinancialStatement2005SYB.ID != 18)
                        {
                            InnerXMLALL.Append("<qykjzdcwbblrbxxGridlb>" + Environment.NewLine);
                            InnerXMLALL.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                            ewbhxh++;

                            // The row name is sent as displayed, and BYS and BNLJS fall back to
                            // 0.0 when empty.
                            InnerXMLALL.Append("<hmc>" + FinancialStatement2005SYB.Project + "</hmc>" + Environment.NewLine);
                            if (!string.IsNullOrEmpty(FinancialStatement2005SYB.BYS))
                            {
                                InnerXMLALL.Append("<bys>" + FinancialStatement2005SYB.BYS + "</bys>" + Environment.NewLine);
                            }
                            else
                            {
                                InnerXMLALL.Append("<bys>0.0" + "</bys>" + Environment.NewLine);
                            }
                            if (!string.IsNullOrEmpty(FinancialStatement2005SYB.BNLJS))
                            {
                                InnerXMLALL.Append("<bnljs>" + FinancialStatement2005SYB.BNLJS + "</bnljs>" + Environment.NewLine);
                            }
                            else
                            {
                                InnerXMLALL.Append("<bnljs>0.0" + "</bnljs>" + Environment.NewLine);
                            }
                            InnerXMLALL.Append("</qykjzdcwbblrbxxGridlb>" + Environment.NewLine);
                        }
                    }
                }
                InnerXMLALL.Append("</qykjzdcwbblrbxxGrid>" + Environment.NewLine);
                InnerXMLALL.Append("</qykjzdcwbblrbVO>" + Environment.NewLine);
            }
            #endregion

            #region 现金流量表
            {
                InnerXMLALL.Append("<qykjzdcwbbxjllbVO>" + Environment.NewLine);
                InnerXMLALL.Append("<nsrxxForm>" + Environment.NewLine);
                InnerXMLALL.Append("<nsrsbh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                InnerXMLALL.Append("<nsrmc>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                InnerXMLALL.Append("<bsrq>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtTBRQ) + "</bsrq>" + Environment.NewLine);
                InnerXMLALL.Append("<skssqq>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtSSKSRQ) + "</skssqq>" + Environment.NewLine);
                InnerXMLALL.Append("<skssqz>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtSSJSRQ) + "</skssqz>" + Environment.NewLine);
                InnerXMLALL.Append("</nsrxxForm>" + Environment.NewLine);
                InnerXMLALL.Append("<qykjzdcwbbxjllbxxGrid>" + Environment.NewLine);
                //连续号
                int ewbhxh = 1;
                foreach (ClientEntity.FinancialStatement2005XJLLBEntity FinancialStatement2005XJLLB in listFinancialStatement2005XJLLB)
                {
                    // Cash flow rows are sent only when they carry a Field code. Rows without one
                    // are skipped and do not use up a sequence number.
                    if (!string.IsNullOrEmpty(FinancialStatement2005XJLLB.Field))
                    {
                        InnerXMLALL.Append("<qykjzdcwbbxjllbxxGridlb>" + Environment.NewLine);
                        InnerXMLALL.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                        ewbhxh++;

                        InnerXMLALL.Append("<hmc>" + FinancialStatement2005XJLLB.Project + "</hmc>" + Environment.NewLine);
                        if (!string.IsNullOrEmpty(FinancialStatement2005XJLLB.JE))
                        {
                            InnerXMLALL.Append("<je>" + FinancialStatement2005XJLLB.JE + "</je>" + Environment.NewLine);
                        }
                        else
                        {
                            InnerXMLALL.Append("<je>0.0" + "</je>" + Environment.NewLine);
                        }
                        InnerXMLALL.Append("</qykjzdcwbbxjllbxxGridlb>" + Environment.NewLine);
                    }
                }
                InnerXMLALL.Append("</qykjzdcwbbxjllbxxGrid>" + Environment.NewLine);
                InnerXMLALL.Append("</qykjzdcwbbxjllbVO>" + Environment.NewLine);
            }
            #endregion

            #region 所有者权益变动表
            {
                InnerXMLALL.Append("<qykjzdcwbbqybVO>" + Environment.NewLine);
                InnerXMLALL.Append("<nsrxxForm>" + Environment.NewLine);
                InnerXMLALL.Append("<nsrsbh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                InnerXMLALL.Append("<nsrmc>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                InnerXMLALL.Append("<bsrq>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtTBRQ) + "</bsrq>" + Environment.NewLine);
                InnerXMLALL.Append("<skssqq>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtSSKSRQ) + "</skssqq>" + Environment.NewLine);
                InnerXMLALL.Append("<skssqz>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtSSJSRQ) + "</skssqz>" + Environment.NewLine);
                InnerXMLALL.Append("</nsrxxForm>" + Environment.NewLine);
                InnerXMLALL.Append("<qykjzdcwbbqybxxGrid>" + Environment.NewLine);
                //连续号
                int ewbhxh = 1;
                foreach (ClientEntity.FinancialStatement2005SYZQYBEntity FinancialStatement2005SYZQYB in listFinancialStatement2005SYZQYB)
                {
                    // Owners' equity rows are sent only when Row is set. BNS and SNS fall back to
                    // 0.0.
                    if (!string.IsNullOrEmpty(FinancialStatement2005SYZQYB.Row))
                    {
                        InnerXMLALL.Append("<qykjzdcwbbqybxxGridlb>" + Environment.NewLine);
                        InnerXMLALL.Append("<ewbhxh>" + ewbhxh + "</ewbhxh>" + Environment.NewLine);
                        ewbhxh++;

                        InnerXMLALL.Append("<hmc>" + FinancialStatement2005SYZQYB.Project + "</hmc>" + Environment.NewLine);
                        if (!string.IsNullOrEmpty(FinancialStatement2005SYZQYB.BNS))
                        {
                            InnerXMLALL.Append("<bns>" + FinancialStatement2005SYZQYB.BNS + "</bns>" + Environment.NewLine);
                        }
                        else
                        {
                            InnerXMLALL.Append("<bns>0.0" + "</bns>" + Environment.NewLine);
                        }
                        if (!string.IsNullOrEmpty(FinancialStatement2005SYZQYB.SNS))
                        {
                            InnerXMLALL.Append("<sns>" + FinancialStatement2005SYZQYB.SNS + "</sns>" + Environment.NewLine);
                        }
                        else
                        {
                            InnerXMLALL.Append("<sns>0.0" + "</sns>" + Environment.NewLine);
                        }
                        InnerXMLALL.Append("</qykjzdcwbbqybxxGridlb>" + Environment.NewLine);
                    }
                }
                InnerXMLALL.Append("</qykjzdcwbbqybxxGrid>" + Environment.NewLine);
                InnerXMLALL.Append("</qykjzdcwbbqybVO>" + Environment.NewLine);
            }
            #endregion
            InnerXMLALL.Append("</taxML>" + Environment.NewLine);

            #region 外部包
            {
                string innerXML = InnerXMLALL.ToString();
                // Every asterisk and comma in the inner document is removed, in names as well as
                // amounts. For example, 1,234.50 is sent as 1234.50, and asterisk placeholders
                // disappear.
                innerXML = innerXML.Replace("*", "");
                innerXML = innerXML.Replace(",", "");
                // The whole inner document is entity-escaped here, after "*" and "," have been
                // stripped, so that it travels as the text of the cjbdxml element rather than as
                // child markup. Reordering these replacements would escape the outer wrapper as
                // well. An ampersand is escaped for the body and again for the envelope.
                innerXML = innerXML.Replace("&", "&amp;amp;");
                innerXML = innerXML.Replace("<", "&lt;");
                innerXML = innerXML.Replace(">", "&gt;");

                StringBuilder allXML = new StringBuilder();

                allXML.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                allXML.Append("<taxML xsi:type=\"HXZGSB01341Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                allXML.Append("<SB100VO>" + Environment.NewLine);
                allXML.Append("<SB100BdxxVO>" + Environment.NewLine);
                allXML.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                allXML.Append("<djxh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                allXML.Append("<nsrsbh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // Only the company name in the envelope goes through SecurityElement.Escape; the
                // inner document was entity-escaped above as a whole.
                allXML.Append("<nsrmc>" + System.Security.SecurityElement.Escape(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                allXML.Append("<zlbsdlDm>ZL1001</zlbsdlDm>" + Environment.NewLine);
                allXML.Append("<zlbsxlDm>ZL1001002</zlbsxlDm>" + Environment.NewLine);
                allXML.Append("<zllx>1</zllx>" + Environment.NewLine);
                allXML.Append("<zlsl>4</zlsl>" + Environment.NewLine);
                allXML.Append("<cfdz></cfdz>" + Environment.NewLine);
                // The escaped inner document becomes the text content of cjbdxml.
                allXML.Append("<cjbdxml>" + innerXML + "</cjbdxml>" + Environment.NewLine);
                allXML.Append("<SBCjbmxGrid>" + Environment.NewLine);
                allXML.Append("<SBCjbmxGridlb>" + Environment.NewLine);
                allXML.Append("<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                allXML.Append("<djxh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                allXML.Append("<ssqq>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtSSKSRQ) + "</ssqq>" + Environment.NewLine);
                allXML.Append("<ssqz>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtSSJSRQ) + "</ssqz>" + Environment.NewLine);
                allXML.Append("<bszlDm>ZLA0610211</bszlDm>" + Environment.NewLine);
                allXML.Append("<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
                allXML.Append("</SBCjbmxGridlb>" + Environment.NewLine);
                allXML.Append("</SBCjbmxGrid>" + Environment.NewLine);
                allXML.Append("</SB100BdxxVO>" + Environment.NewLine);
                allXML.Append("<slswsxDm>SLSXA061008020</slswsxDm>" + Environment.NewLine);
                allXML.Append("<ywbwname>gov.gt3.vo.sbzs.sb.sb100.Qykjzdcwbbywbw</ywbwname>" + Environment.NewLine);
                allXML.Append("<xmlCode>TaxMLbw_qykjzdcwbb_V1.0.xsd</xmlCode>" + Environment.NewLine);
                allXML.Append("</SB100VO>" + Environment.NewLine);

                allXML.Append("<ZlbssldjNsrxxVO>" + Environment.NewLine);
                allXML.Append("<ssqq>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtSSKSRQ) + "</ssqq>" + Environment.NewLine);
                allXML.Append("<ssqz>" + Mibeto.KJPT.Client.Commons.Common.ConvertToStringForJS(dtSSJSRQ) + "</ssqz>" + Environment.NewLine);
                allXML.Append("</ZlbssldjNsrxxVO>" + Environment.NewLine);



                // GetJRQYSubmit receives the builder before the closing taxML tag is appended, so
                // any content it appends lands inside the root element.
                Common.GetJRQYSubmit(allXML);
                allXML.Append("</taxML>" + Environment.NewLine);

                return allXML.ToString();
            }
            #endregion
        }
        /// <summary>
        /// 报表校验方法
        /// </summary>
        private Dictionary<string, NewMessageEntity> VerificationForm()
        {
            try
            {
                Dictionary<string, NewMessageEntity> messageDictionary = new Dictionary<string, NewMessageEntity>();
                bool myFlag = true;

                #region 资产负债表年初数不能全为0校验
                // The year-start check runs only when GetSZSJ returns a date in an earlier year
                // than the period end. Otherwise a report whose year-start columns are all zero
                // passes this step.
                DateTime? szsj = CWBBProcedureHandle.GetSZSJ();
                if (szsj.HasValue && Convert.ToDateTime(szsj).Year < dtSSJSRQ.Year)
                {
                    // A value counts as zero when it is empty, blank or exactly 0.00. The
                    // comparison is on text, so 0 or 0.0 count as non-zero. The first non-zero
                    // NCS1 or NCS2 ends the scan.
                    foreach (ClientEntity.FinancialStatement2005ZCFZBEntity item in rdgFinancial2005ZCFZB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(item.NCS1) && !string.IsNullOrEmpty(item.NCS1.Trim()) && !(item.NCS1.Equals("0.00")))
                        {
                            myFlag = false;
                            break;
                        }
                        if (!string.IsNullOrEmpty(item.NCS2) && !string.IsNullOrEmpty(item.NCS2.Trim()) && !(item.NCS2.Equals("0.00")))
                        {
                            myFlag = false;
                            break;
                        }
                    }
                    if (myFlag)
                    {
                        messageDictionary.Clear();
                        messageDictionary.Add("1", Common.NewMessageShow("11100020"));
                        return messageDictionary;
                    }
                }
                #endregion

                #region 资产负债表期末数不能全为0校验
                // The same rule applies to the period-end columns NMS1 and NMS2, which are checked
                // in every case.
                myFlag = true;
                foreach (ClientEntity.FinancialStatement2005ZCFZBEntity item in rdgFinancial2005ZCFZB.DataSource)
                {
                    if (!string.IsNullOrEmpty(item.NMS1) && !string.IsNullOrEmpty(item.NMS1.Trim()) && !(item.NMS1.Equals("0.00")))
                    {
                        myFlag = false;
                        break;
                    }
                    if (!string.IsNullOrEmpty(item.NMS2) && !string.IsNullOrEmpty(item.NMS2.Trim()) && !(item.NMS2.Equals("0.00")))
                    {
                        myFlag = false;
                        break;
                    }
                }
                if (myFlag)
                {
                    messageDictionary.Clear();
                    messageDictionary.Add("1", Common.NewMessageShow("11023129"));
                    return messageDictionary;
                }
                #endregion

                #region 1、资产合计与负债和所有者权益（或股东权益）总计相符
                // Compares the cells in column 3 and column 7 of grid row 37, rounded to two
                // decimals. Convert.ToDecimal turns a null string into 0, so two null cells count
                // as equal; non-numeric text throws.
                string Asset_Total1 = rdgFinancial2005ZCFZB.GetCellValue("3", "37", false);
                string Asset_Total2 = rdgFinancial2005ZCFZB.GetCellValue("7", "37", false);
                if (Math.Round(Convert.ToDecimal(Asset_Total1), 2) != Math.Round(Convert.ToDecimal(Asset_Total2), 2))
                {
                    messageDictionary.Clear();
                    messageDictionary.Add("1", Common.NewMessageShow("11023130"));
                    return messageDictionary;
                }
                #endregion
                #region 2、负债和所有者权益（股东权益）总计相符
                // Same comparison for columns 4 and 8 of row 37.
                string Equity_Total1 = rdgFinancial2005ZCFZB.GetCellValue("4", "37", false);
                string Equity_Total2 = rdgFinancial2005ZCFZB.GetCellValue("8", "37", false);
                if (Math.Round(Convert.ToDecimal(Equity_Total1), 2) != Math.Round(Convert.ToDecimal(Equity_Total2), 2))
                {
                    messageDictionary.Clear();
                    messageDictionary.Add("1", Common.NewMessageShow("11023131"));
                    return messageDictionary;
                }
                #endregion

                #region 3、利润表本月数不能全为0
                myFlag = true;
                // Rows at index 16 and 17 are not checked. The month column fails when every other
                // row counts as zero under the rule above.
                for (int i = 0; i < rdgFinancial2005SYB.DataSource.Count; i++)
                {
                    string monthValue = rdgFinancial2005SYB.DataSource[i].BYS;
                    if (i == 16 || i == 17)
                        continue;
                    if (!string.IsNullOrEmpty(monthValue) && !string.IsNullOrEmpty(monthValue.Trim()) && !monthValue.Equals("0.00"))
                    {
                        myFlag = false;
                        break;
                    }
                }
                if (myFlag)
                {
                    messageDictionary.Clear();
                    messageDictionary.Add("1", Common.NewMessageShow("11023132"));
                    return messageDictionary;
                }
                #endregion

                #region 4、利润表本年累计数不能全为0
                // Same check on the year-to-date column, with the same two rows skipped.
                myFlag = true;
                for (int i = 0; i < rdgFinancial2005SYB.DataSource.Count; i++)
                {
                    string yearValue = rdgFinancial2005SYB.DataSource[i].BNLJS;
                    if (i == 16 || i == 17)
                        continue;
                    if (!string.IsNullOrEmpty(yearValue) && !string.IsNullOrEmpty(yearValue.Trim()) && !yearValue.Equals("0.00"))
                    {
                        myFlag = false;
                        break;
                    }
                }
                if (myFlag)
                {
                    messageDictionary.Clear();
                    messageDictionary.Add("1", Common.NewMessageShow("11023133"));
                    return messageDictionary;
                }
                #endregion

                // Every check passed, so the result is a single entry under key 0 with code 0.
                messageDictionary.Clear();
                NewMessageEntity okMessage = new NewMessageEntity();
                okMessage.XXDM = "0";
                okMessage.XXNR = "校验通过";
                messageDictionary.Add("0", okMessage);
                return messageDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 生成报表
        /// </summary>
        /// <param name="TBZT"></param>
        /// <param name="CZWDBH"></param>
        /// <param name="SSKSRQ"></param>
        /// <param name="SSJSRQ"></param>
        /// <param name="SWDJZH"></param>
        /// <param name="dTemplate"></param>
        /// <param name="SBZTBM"></param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string SWDJZH, Dictionary<string, ClientEntity.UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                // The result depends on the status code: 02 and unknown codes return an empty
                // dictionary, 00 sets state 3 with no grids, and 01 loads the saved copy or a
                // blank report. The caller passes ref _TBZT and ref _CZWDBH, so the parameters and
                // the fields are the same storage.
                switch (SBZTBM)
                {
                    case "02":
                        break;
                    case "00":
                        TBZT = "3";
                        break;
                    case "01":          //数据库存在，生成数据库报表
                        // DrawReportFromDataBase fills the fields directly. An empty result means
                        // no saved copy was found in either store.
                        dReports = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, SWDJZH, dTemplate, SBZTBM);
                        if (dReports.Count == 0)
                        {
                            // A blank report resets the state and the key, so the first save
                            // inserts with a new header GUID.
                            TBZT = "0";
                            CZWDBH = null;
                            //生成空报表
                            dReports = ReportLoadingFromNull(false, dTemplate);
                        }
                        break;
                }
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成数据库报表
        /// </summary>
        /// <param name="TBZT"></param>
        /// <param name="CZWDBH"></param>
        /// <param name="SSKSRQ"></param>
        /// <param name="SSJSRQ"></param>
        /// <param name="SWDJZH"></param>
        /// <param name="dTemplate"></param>
        /// <param name="SBZTBM"></param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReportFromDataBase(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string SWDJZH, Dictionary<string, ClientEntity.UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                // The main record key is built from QYSH, category and period. It is the same key
                // the two save methods give the main record, so a save made for this period is
                // found here on the next load.
                string strReportKey = Common.GetApplyKey(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ);

                //获取数据库保存报表主表记录
                ClientEntity.UC_SB_SBZBEntity model_sb_sbzb = new ClientBLL.UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(strReportKey);
                // The local database is tried first. The server is asked only when no local main
                // record exists, not when a local main record lacks its header.
                if (model_sb_sbzb != null)
                {
                    ClientEntity.UC_SB_JRQYCWBBBTEntity model_SWBG = new ClientBLL.UC_SB_JRQYCWBBBTBLL().QueryUC_SB_JRQYCWBBBTByGUID(model_sb_sbzb.ZJ);
                    if (model_SWBG != null)
                    {
                        // A stored state 0 is promoted to 1, because a saved copy exists. Other
                        // states are kept as stored.
                        if (model_SWBG.TBZT.Equals("0"))
                        {
                            TBZT = "1";
                        }
                        else
                        {
                            TBZT = model_SWBG.TBZT;
                        }
                        // CZWDBH must be set before the loader runs, since ReportLoadingFromAccess
                        // and ReportLoadingFromOracle select rows by the _CZWDBH field. Through
                        // the ref aliasing, this assignment updates that field.
                        CZWDBH = model_SWBG.F_SQZB_ZJ;
                        dReports = ReportLoadingFromAccess(false, dTemplate);
                    }
                }
                else
                {
                    //获取服务器保存报表主表记录
                    Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity sb_sbzb = ServerConfigManager.QuerySB_SBZBByGUID(strReportKey);
                    if (sb_sbzb != null)
                    {

                        // The server path mirrors the local one with the service entities and
                        // loads rows through ReportLoadingFromOracle.
                        Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBBBTEntity model_SWBG = QuerySB_JRQYCWBBBTByGUID(sb_sbzb.ZJ);
                        if (model_SWBG != null)
                        {
                            if (model_SWBG.TBZT.Equals("0"))
                            {
                                TBZT = "1";
                            }
                            else
                            {
                                TBZT = model_SWBG.TBZT;
                            }
                            CZWDBH = model_SWBG.F_SQZB_ZJ;
                            dReports = ReportLoadingFromOracle(false, dTemplate);
                        }
                    }
                }

                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按钮状态锁定
        /// </summary>
        /// <param name="TBZT"></param>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                //按钮标志初始化
                switch (TBZT)
                {
                    // State 0: both bars grey, every button in normal style, all visible.
                    case "0":       //未保存                                     
                        //灰色
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    // State 1: the save bar is blue and the save button activated; the verify bar
                    // stays grey.
                    case "1":     //已保存                        
                        //蓝色
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    // State 2: both bars blue, save and verify activated, submit still in normal
                    // style.
                    case "2":    //已校验 
                        //蓝色
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    // States 3 and 4 collapse the bars and all four buttons. Within this method,
                    // only states 0 to 2 make them visible again; any other value changes nothing.
                    case "3":     //已提交                 

                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;

                        break;
                    case "4":     //报表更正
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 补报时间功能
        /// </summary>
        /// <param name="IsEnabled"></param>
        private void SetDatePickerIsEnabled(bool IsEnabled)
        {
            try
            {
                // The four pickers are switched together. Their date changes all go through
                // dpBBRQ_SelectedDateChanged.
                dpZCFZB_CWBB2005_BBRQ.IsEnabled = IsEnabled;
                dpSYB_CWBB2005_BBRQ.IsEnabled = IsEnabled;
                dpXJLLB_CWBB2005_BBRQ.IsEnabled = IsEnabled;
                dpSYZQYB_CWBB2005_BBRQ.IsEnabled = IsEnabled;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 从财务系统获取报表基础数据
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="financialBaseDataEntity"></param>
        /// <param name="formulaCellNames"></param>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, Mibeto.KJPT.ClientEntity.FinancialBaseDataEntity financialBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                string cell = null;
                // Base data is written into the balance sheet only for a report with no saved key,
                // so saved values are not overwritten.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005ZCFZBEntity> reportDataGrid_ZCFZB
               = reportDictionary["FinancialStatement2005ZCFZB"] as Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005ZCFZBEntity>;

                    for (int i = 0; i < reportDataGrid_ZCFZB.DataSource.Count; i++)
                    {
                        // With no balance sheet data, the loop stops on its first pass.
                        if (financialBaseDataEntity.dZCFZB == null)
                            break;
                        if (!string.IsNullOrEmpty(reportDataGrid_ZCFZB.DataSource[i].Field1)
                       && financialBaseDataEntity.dZCFZB.ContainsKey(reportDataGrid_ZCFZB.DataSource[i].Field1))
                        {
                            // For each row, the base data entry keyed by Field1 supplies NCYE for
                            // column 3, and the entry keyed by Field2 supplies NCYE for column 7,
                            // at grid row i. A non-empty cell name returned by SetCellValue is
                            // kept for ReportShow.
                            cell = reportDataGrid_ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[reportDataGrid_ZCFZB.DataSource[i].Field1].NCYE, "3", i.ToString(), false, false);
                            if (!string.IsNullOrEmpty(cell))
                            {
                                formulaCellNames.Add(cell);
                            }
                        }
                        if (!string.IsNullOrEmpty(reportDataGrid_ZCFZB.DataSource[i].Field2)
                            && financialBaseDataEntity.dZCFZB.ContainsKey(reportDataGrid_ZCFZB.DataSource[i].Field2))
                        {
                            cell = reportDataGrid_ZCFZB.SetCellValue(financialBaseDataEntity.dZCFZB[reportDataGrid_ZCFZB.DataSource[i].Field2].NCYE, "7", i.ToString(), false, false);
                            if (!string.IsNullOrEmpty(cell))
                            {
                                formulaCellNames.Add(cell);
                            }
                        }
                    }
                }
                // For an unsaved report with profit data, BNLJS is written into column 4 with both
                // trailing flags true, and is also kept in the row's SQBNLJJE.
                if (string.IsNullOrEmpty(_CZWDBH) && financialBaseDataEntity.dLRB != null)
                {
                    Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYBEntity> reportDataGrid_SYB
              = reportDictionary["FinancialStatement2005SYB"] as Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYBEntity>;
                    for (int i = 0; i < reportDataGrid_SYB.DataSource.Count; i++)
                    {
                        if (financialBaseDataEntity.dLRB == null)
                            break;
                        if (!string.IsNullOrEmpty(reportDataGrid_SYB.DataSource[i].Field)
                            && financialBaseDataEntity.dLRB.ContainsKey(reportDataGrid_SYB.DataSource[i].Field))
                        {
                            cell = reportDataGrid_SYB.SetCellValue(financialBaseDataEntity.dLRB[reportDataGrid_SYB.DataSource[i].Field].BNLJS, "4", i.ToString(), true, true);
                            if (!string.IsNullOrEmpty(cell))
                            {
                                formulaCellNames.Add(cell);
                            }
                            reportDataGrid_SYB.DataSource[i].SQBNLJJE = financialBaseDataEntity.dLRB[reportDataGrid_SYB.DataSource[i].Field].BNLJS;
                        }
                    }
                }
                else
                {
                    // For a saved report, or with no profit data, only SQBNLJJE is refreshed and
                    // the grid cells keep their saved values. With no profit data, the loop stops
                    // at once.
                    Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYBEntity> reportDataGrid_SYB
                        = reportDictionary["FinancialStatement2005SYB"] as Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYBEntity>;
                    for (int i = 0; i < reportDataGrid_SYB.DataSource.Count; i++)
                    {
                        if (financialBaseDataEntity.dLRB == null)
                            break;
                        if (!string.IsNullOrEmpty(reportDataGrid_SYB.DataSource[i].Field)
                            && financialBaseDataEntity.dLRB.ContainsKey(reportDataGrid_SYB.DataSource[i].Field))
                        {
                            reportDataGrid_SYB.DataSource[i].SQBNLJJE = financialBaseDataEntity.dLRB[reportDataGrid_SYB.DataSource[i].Field].BNLJS;
                        }
                    }
                }

                // Duplicates are removed. Reassigning the ref parameter hands the new list back to
                // the caller.
                formulaCellNames = formulaCellNames.Distinct().ToList();
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 生成报表
        /// <summary>
        /// 生成空报表
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, ClientEntity.UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Blank report path: the shared registry is cleared and the four grids are
                // generated from their templates alone.
                Dictionary<string, object> dictReports = new Dictionary<string, object>();
                //删除原有报表
                ReportHelper.dLoadingReports.Clear();

                #region 生成报表
                //生成利润表
                Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYBEntity> reportFinancialStatement2005SYB
                    = ReportHelper.GenerateForm<ClientEntity.FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", "FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR, IsReadOnly);
                // Insertion order differs from display order, which does not matter because
                // ReportShow looks up each grid by key.
                dictReports.Add("FinancialStatement2005SYB", reportFinancialStatement2005SYB);
                //生成现金流量表
                Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005XJLLBEntity> reportFinancialStatement2005XJLLB
                    = ReportHelper.GenerateForm<ClientEntity.FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", "FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR, IsReadOnly);
                dictReports.Add("FinancialStatement2005XJLLB", reportFinancialStatement2005XJLLB);
                //生成资产负债表
                Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005ZCFZBEntity> reportFinancialStatement2005ZCFZB
                    = ReportHelper.GenerateForm<ClientEntity.FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", "FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR, IsReadOnly);
                dictReports.Add("FinancialStatement2005ZCFZB", reportFinancialStatement2005ZCFZB);

                //生成所有者权益变动表
                Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYZQYBEntity> reportFinancialStatement2005SYZQYB
                    = ReportHelper.GenerateForm<ClientEntity.FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", "FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR, IsReadOnly);
                dictReports.Add("FinancialStatement2005SYZQYB", reportFinancialStatement2005SYZQYB);

                #endregion

                return dictReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 从服务器加载报表
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, ClientEntity.UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                ReportHelper.dLoadingReports.Clear();

                Dictionary<string, object> dictReports = new Dictionary<string, object>();
                //查询服务器存储的报表
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_ZCFZBEntity> listSB_JRQYCWBB_CWBB2005_ZCFZB = ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(new Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_ZCFZBEntity { CZWDBH = _CZWDBH });
                List<ClientEntity.FinancialStatement2005ZCFZBEntity> listFinancialStatement2005ZCFZB = ReportHelper.GetTemplate<ClientEntity.FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR);
                if (listSB_JRQYCWBB_CWBB2005_ZCFZB != null)
                {
                    for (int i = 0; i < listSB_JRQYCWBB_CWBB2005_ZCFZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_ZCFZB[i].ZJ))
                        {
                            listFinancialStatement2005ZCFZB[i].ZJ = listSB_JRQYCWBB_CWBB2005_ZCFZB[i].ZJ;
                        }
                        // Only values the server holds overwrite the template. Nullable decimals
                        // become text through ToString.
                        if (listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NCS1.HasValue)
                        {
                            listFinancialStatement2005ZCFZB[i].NCS1 = listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NCS1.ToString();
                        }
                        if (listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NMS1.HasValue)
                        {
                            listFinancialStatement2005ZCFZB[i].NMS1 = listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NMS1.ToString();
                        }
                        if (listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NCS2.HasValue)
                        {
                            listFinancialStatement2005ZCFZB[i].NCS2 = listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NCS2.ToString();
                        }
                        if (listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NMS2.HasValue)
                        {
                            listFinancialStatement2005ZCFZB[i].NMS2 = listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NMS2.ToString();
                        }
                        // SaveRead marks each merged row as already stored. SaveReport and the
                        // entity converters pass this on as BES.
                        listFinancialStatement2005ZCFZB[i].BES = ClientEntity.BaseEntity.BaseEntityState.SaveRead;
                    }
                }
                Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005ZCFZBEntity> reportFinancialStatement2005ZCFZB
                    = ReportHelper.GenerateForm<ClientEntity.FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", "FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR, listFinancialStatement2005ZCFZB, IsReadOnly);

                dictReports.Add("FinancialStatement2005ZCFZB", reportFinancialStatement2005ZCFZB);
                //查询服务器存储的报表
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYBEntity> listSB_JRQYCWBB_CWBB2005_SYB = ScreenSB_JRQYCWBB_CWBB2005_SYB(new Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYBEntity { CZWDBH = _CZWDBH });
                List<ClientEntity.FinancialStatement2005SYBEntity> listFinancialStatement2005SYB = ReportHelper.GetTemplate<ClientEntity.FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR);

                if (listSB_JRQYCWBB_CWBB2005_SYB != null)
                {
                    for (int i = 0; i < listSB_JRQYCWBB_CWBB2005_SYB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_SYB[i].ZJ))
                        {
                            listFinancialStatement2005SYB[i].ZJ = listSB_JRQYCWBB_CWBB2005_SYB[i].ZJ;
                        }
                        if (listSB_JRQYCWBB_CWBB2005_SYB[i].BYS != null)
                        {
                            listFinancialStatement2005SYB[i].BYS = listSB_JRQYCWBB_CWBB2005_SYB[i].BYS.ToString();
                        }
                        if (listSB_JRQYCWBB_CWBB2005_SYB[i].BNLJS != null)
                        {
                            listFinancialStatement2005SYB[i].BNLJS = listSB_JRQYCWBB_CWBB2005_SYB[i].BNLJS.ToString();
                        }
                        listFinancialStatement2005SYB[i].BES = ClientEntity.BaseEntity.BaseEntityState.SaveRead;
                    }
                }
                Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYBEntity> reportFinancialStatement2005SYB
                    = ReportHelper.GenerateForm<ClientEntity.FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", "FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR, listFinancialStatement2005SYB, IsReadOnly);
                dictReports.Add("FinancialStatement2005SYB", reportFinancialStatement2005SYB);
                //查询服务器存储的报表
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_XJLLBEntity> listSB_JRQYCWBB_CWBB2005_XJLLB = ScreenSB_JRQYCWBB_CWBB2005_XJLLB(new Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_XJLLBEntity { CZWDBH = _CZWDBH });
                List<ClientEntity.FinancialStatement2005XJLLBEntity> listFinancialStatement2005XJLLB = ReportHelper.GetTemplate<ClientEntity.FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR);
                if (listSB_JRQYCWBB_CWBB2005_XJLLB != null)
                {
                    for (int i = 0; i < listSB_JRQYCWBB_CWBB2005_XJLLB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_XJLLB[i].ZJ))
                        {
                            listFinancialStatement2005XJLLB[i].ZJ = listSB_JRQYCWBB_CWBB2005_XJLLB[i].ZJ;
                        }
                        if (listSB_JRQYCWBB_CWBB2005_XJLLB[i].JE != null)
                        {
                            listFinancialStatement2005XJLLB[i].JE = listSB_JRQYCWBB_CWBB2005_XJLLB[i].JE.ToString();
                        }
                        listFinancialStatement2005XJLLB[i].BES = ClientEntity.BaseEntity.BaseEntityState.SaveRead;
                    }
                }
                Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005XJLLBEntity> reportFinancialStatement2005XJLLB
                    = ReportHelper.GenerateForm<ClientEntity.FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", "FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR, listFinancialStatement2005XJLLB, IsReadOnly);
                dictReports.Add("FinancialStatement2005XJLLB", reportFinancialStatement2005XJLLB);
                //查询服务器存储的报表
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYZQYBEntity> listSB_JRQYCWBB_CWBB2005_SYZQYB = ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(new Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYZQYBEntity { CZWDBH = _CZWDBH });
                List<ClientEntity.FinancialStatement2005SYZQYBEntity> listFinancialStatement2005SYZQYB = ReportHelper.GetTemplate<ClientEntity.FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR);
                if (listSB_JRQYCWBB_CWBB2005_SYZQYB != null)
                {
                    for (int i = 0; i < listSB_JRQYCWBB_CWBB2005_SYZQYB.Count; i++)
                    {
                        // ToString on an empty nullable gives an empty string, so these checks
                        // skip absent values. The ID, item name and line number also come from the
                        // stored row.
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_SYZQYB[i].BNS.ToString()))
                        {
                            listFinancialStatement2005SYZQYB[i].BNS = listSB_JRQYCWBB_CWBB2005_SYZQYB[i].BNS.ToString();
                        }
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_SYZQYB[i].CZWDXH.ToString()))
                        {
                            listFinancialStatement2005SYZQYB[i].ID = Convert.ToInt32(listSB_JRQYCWBB_CWBB2005_SYZQYB[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_SYZQYB[i].XMMC))
                        {
                            listFinancialStatement2005SYZQYB[i].Project = listSB_JRQYCWBB_CWBB2005_SYZQYB[i].XMMC;
                        }
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_SYZQYB[i].HC))
                        {
                            listFinancialStatement2005SYZQYB[i].Row = listSB_JRQYCWBB_CWBB2005_SYZQYB[i].HC;
                        }
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_SYZQYB[i].SNS.ToString()))
                        {
                            listFinancialStatement2005SYZQYB[i].SNS = listSB_JRQYCWBB_CWBB2005_SYZQYB[i].SNS.ToString();
                        }
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_SYZQYB[i].ZJ))
                        {
                            listFinancialStatement2005SYZQYB[i].ZJ = listSB_JRQYCWBB_CWBB2005_SYZQYB[i].ZJ;
                        }
                        listFinancialStatement2005SYZQYB[i].BES = ClientEntity.BaseEntity.BaseEntityState.SaveRead;
                    }
                }
                Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYZQYBEntity> reportFinancialStatement2005SYZQYB
                    = ReportHelper.GenerateForm<ClientEntity.FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", "FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR, listFinancialStatement2005SYZQYB, IsReadOnly);
                dictReports.Add("FinancialStatement2005SYZQYB", reportFinancialStatement2005SYZQYB);

                return dictReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 从本地数据库加载报表
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, ClientEntity.UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                ReportHelper.dLoadingReports.Clear();

                Dictionary<string, object> dictReports = new Dictionary<string, object>();
                //查询本地存储的报表
                List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> listSB_JRQYCWBB_CWBB2005_ZCFZB = new ClientBLL.UC_SB_JRQYCWBB_CWBB2005_ZCFZBBLL().ScreenUC_SB_JRQYCWBB_CWBB2005_ZCFZB(new ClientEntity.UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity { CZWDBH = _CZWDBH }); ;
                List<ClientEntity.FinancialStatement2005ZCFZBEntity> listFinancialStatement2005ZCFZB = ReportHelper.GetTemplate<ClientEntity.FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR);
                if (listSB_JRQYCWBB_CWBB2005_ZCFZB != null)
                {
                    for (int i = 0; i < listSB_JRQYCWBB_CWBB2005_ZCFZB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_ZCFZB[i].ZJ))
                        {
                            listFinancialStatement2005ZCFZB[i].ZJ = listSB_JRQYCWBB_CWBB2005_ZCFZB[i].ZJ;
                        }
                        if (listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NCS1 != null)
                        {
                            listFinancialStatement2005ZCFZB[i].NCS1 = listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NCS1;
                        }
                        if (listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NMS1 != null)
                        {
                            listFinancialStatement2005ZCFZB[i].NMS1 = listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NMS1;
                        }
                        if (listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NCS2 != null)
                        {
                            listFinancialStatement2005ZCFZB[i].NCS2 = listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NCS2;
                        }
                        if (listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NMS2 != null)
                        {
                            listFinancialStatement2005ZCFZB[i].NMS2 = listSB_JRQYCWBB_CWBB2005_ZCFZB[i].NMS2;
                        }
                        listFinancialStatement2005ZCFZB[i].BES = ClientEntity.BaseEntity.BaseEntityState.SaveRead;
                    }
                }
                Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005ZCFZBEntity> reportFinancialStatement2005ZCFZB
                    = ReportHelper.GenerateForm<ClientEntity.FinancialStatement2005ZCFZBEntity>("FinancialStatement2005ZCFZB", "FinancialStatement2005ZCFZB", dTemplate["FinancialStatement2005ZCFZB"].MBNR, listFinancialStatement2005ZCFZB, IsReadOnly);

                dictReports.Add("FinancialStatement2005ZCFZB", reportFinancialStatement2005ZCFZB);
                //查询本地存储的报表
                List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYBEntity> listSB_JRQYCWBB_CWBB2005_SYB = new ClientBLL.UC_SB_JRQYCWBB_CWBB2005_SYBBLL().ScreenUC_SB_JRQYCWBB_CWBB2005_SYB(new ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYBEntity { CZWDBH = _CZWDBH });
                List<ClientEntity.FinancialStatement2005SYBEntity> listFinancialStatement2005SYB = ReportHelper.GetTemplate<ClientEntity.FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR);

                if (listSB_JRQYCWBB_CWBB2005_SYB != null)
                {
                    for (int i = 0; i < listSB_JRQYCWBB_CWBB2005_SYB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_SYB[i].ZJ))
                        {
                            listFinancialStatement2005SYB[i].ZJ = listSB_JRQYCWBB_CWBB2005_SYB[i].ZJ;
                        }
                        if (listSB_JRQYCWBB_CWBB2005_SYB[i].BYS != null)
                        {
                            listFinancialStatement2005SYB[i].BYS = listSB_JRQYCWBB_CWBB2005_SYB[i].BYS;
                        }
                        if (listSB_JRQYCWBB_CWBB2005_SYB[i].BNLJS != null)
                        {
                            listFinancialStatement2005SYB[i].BNLJS = listSB_JRQYCWBB_CWBB2005_SYB[i].BNLJS;
                        }
                        listFinancialStatement2005SYB[i].BES = ClientEntity.BaseEntity.BaseEntityState.SaveRead;
                    }
                }
                Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYBEntity> reportFinancialStatement2005SYB
                    = ReportHelper.GenerateForm<ClientEntity.FinancialStatement2005SYBEntity>("FinancialStatement2005SYB", "FinancialStatement2005SYB", dTemplate["FinancialStatement2005SYB"].MBNR, listFinancialStatement2005SYB, IsReadOnly);
                dictReports.Add("FinancialStatement2005SYB", reportFinancialStatement2005SYB);
                //查询本地存储的报表
                List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> listSB_JRQYCWBB_CWBB2005_XJLLB = new ClientBLL.UC_SB_JRQYCWBB_CWBB2005_XJLLBBLL().ScreenUC_SB_JRQYCWBB_CWBB2005_XJLLB(new ClientEntity.UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity { CZWDBH = _CZWDBH });
                List<ClientEntity.FinancialStatement2005XJLLBEntity> listFinancialStatement2005XJLLB = ReportHelper.GetTemplate<ClientEntity.FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR);
                if (listSB_JRQYCWBB_CWBB2005_XJLLB != null)
                {
                    for (int i = 0; i < listSB_JRQYCWBB_CWBB2005_XJLLB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_XJLLB[i].ZJ))
                        {
                            listFinancialStatement2005XJLLB[i].ZJ = listSB_JRQYCWBB_CWBB2005_XJLLB[i].ZJ;
                        }
                        if (listSB_JRQYCWBB_CWBB2005_XJLLB[i].JE != null)
                        {
                            listFinancialStatement2005XJLLB[i].JE = listSB_JRQYCWBB_CWBB2005_XJLLB[i].JE;
                        }
                        listFinancialStatement2005XJLLB[i].BES = ClientEntity.BaseEntity.BaseEntityState.SaveRead;
                    }
                }
                Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005XJLLBEntity> reportFinancialStatement2005XJLLB
                    = ReportHelper.GenerateForm<ClientEntity.FinancialStatement2005XJLLBEntity>("FinancialStatement2005XJLLB", "FinancialStatement2005XJLLB", dTemplate["FinancialStatement2005XJLLB"].MBNR, listFinancialStatement2005XJLLB, IsReadOnly);
                dictReports.Add("FinancialStatement2005XJLLB", reportFinancialStatement2005XJLLB);
                //查询本地存储的报表
                List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> listSB_JRQYCWBB_CWBB2005_SYZQYB = new ClientBLL.UC_SB_JRQYCWBB_CWBB2005_SYZQYBBLL().ScreenUC_SB_JRQYCWBB_CWBB2005_SYZQYB(new ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity { CZWDBH = _CZWDBH });
                List<ClientEntity.FinancialStatement2005SYZQYBEntity> listFinancialStatement2005SYZQYB = ReportHelper.GetTemplate<ClientEntity.FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR);
                if (listSB_JRQYCWBB_CWBB2005_SYZQYB != null)
                {
                    for (int i = 0; i < listSB_JRQYCWBB_CWBB2005_SYZQYB.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_SYZQYB[i].BNS))
                        {
                            listFinancialStatement2005SYZQYB[i].BNS = listSB_JRQYCWBB_CWBB2005_SYZQYB[i].BNS;
                        }
                        // A present CZWDXH replaces the template row's ID.
                        if (listSB_JRQYCWBB_CWBB2005_SYZQYB[i].CZWDXH != null)
                        {
                            listFinancialStatement2005SYZQYB[i].ID = Convert.ToInt32(listSB_JRQYCWBB_CWBB2005_SYZQYB[i].CZWDXH);
                        }
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_SYZQYB[i].XMMC))
                        {
                            listFinancialStatement2005SYZQYB[i].Project = listSB_JRQYCWBB_CWBB2005_SYZQYB[i].XMMC;
                        }
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_SYZQYB[i].HC))
                        {
                            listFinancialStatement2005SYZQYB[i].Row = listSB_JRQYCWBB_CWBB2005_SYZQYB[i].HC;
                        }
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_SYZQYB[i].SNS))
                        {
                            listFinancialStatement2005SYZQYB[i].SNS = listSB_JRQYCWBB_CWBB2005_SYZQYB[i].SNS;
                        }
                        if (!string.IsNullOrEmpty(listSB_JRQYCWBB_CWBB2005_SYZQYB[i].ZJ))
                        {
                            listFinancialStatement2005SYZQYB[i].ZJ = listSB_JRQYCWBB_CWBB2005_SYZQYB[i].ZJ;
                        }
                        listFinancialStatement2005SYZQYB[i].BES = ClientEntity.BaseEntity.BaseEntityState.SaveRead;
                    }
                }
                Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYZQYBEntity> reportFinancialStatement2005SYZQYB
                    = ReportHelper.GenerateForm<ClientEntity.FinancialStatement2005SYZQYBEntity>("FinancialStatement2005SYZQYB", "FinancialStatement2005SYZQYB", dTemplate["FinancialStatement2005SYZQYB"].MBNR, listFinancialStatement2005SYZQYB, IsReadOnly);
                dictReports.Add("FinancialStatement2005SYZQYB", reportFinancialStatement2005SYZQYB);

                return dictReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 生成报表显示
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="formulaCellNames"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                #region 生成资产负债表
                // Each grid is stored in its field first, since save, validation, XML, export and
                // print read these fields. It is then placed in row 4 of its tab panel.
                rdgFinancial2005ZCFZB
                    = reportDictionary["FinancialStatement2005ZCFZB"] as Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005ZCFZBEntity>;
                this.SetReportPanel<ClientEntity.FinancialStatement2005ZCFZBEntity>(gFinancialStatement2005ZCFZB, 4, rdgFinancial2005ZCFZB);
                #endregion

                #region 生成利润表
                rdgFinancial2005SYB
                    = reportDictionary["FinancialStatement2005SYB"] as Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYBEntity>;

                // Heading-style cells in the profit grid (column 1 of rows 16 and 17, and columns
                // 3 and 4 of row 17) are centred and given a transparent background.
                rdgFinancial2005SYB.SetCellAlignment("1", "16", TextAlignment.Center);
                rdgFinancial2005SYB.SetCellAlignment("1", "17", TextAlignment.Center);
                rdgFinancial2005SYB.SetCellAlignment("3", "17", TextAlignment.Center);
                rdgFinancial2005SYB.SetCellAlignment("4", "17", TextAlignment.Center);
                rdgFinancial2005SYB.SetCellBackground("1", "16", Colors.Transparent);
                rdgFinancial2005SYB.SetCellBackground("1", "17", Colors.Transparent);
                rdgFinancial2005SYB.SetCellBackground("3", "17", Colors.Transparent);
                rdgFinancial2005SYB.SetCellBackground("4", "17", Colors.Transparent);
                this.SetReportPanel<ClientEntity.FinancialStatement2005SYBEntity>(gFinancialStatement2005SYB, 4, rdgFinancial2005SYB);
                #endregion

                #region 生成现金流量表
                rdgFinancial2005XJLLB
                    = reportDictionary["FinancialStatement2005XJLLB"] as Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005XJLLBEntity>;
                // The same styling is applied in the cash flow grid to column 1 of row 34 and
                // columns 1 to 3 of row 35.
                rdgFinancial2005XJLLB.SetCellAlignment("1", "34", TextAlignment.Center);
                rdgFinancial2005XJLLB.SetCellAlignment("1", "35", TextAlignment.Center);
                rdgFinancial2005XJLLB.SetCellAlignment("2", "35", TextAlignment.Center);
                rdgFinancial2005XJLLB.SetCellAlignment("3", "35", TextAlignment.Center);
                rdgFinancial2005XJLLB.SetCellBackground("1", "34", Colors.Transparent);
                rdgFinancial2005XJLLB.SetCellBackground("1", "35", Colors.Transparent);
                rdgFinancial2005XJLLB.SetCellBackground("2", "35", Colors.Transparent);
                rdgFinancial2005XJLLB.SetCellBackground("3", "35", Colors.Transparent);
                this.SetReportPanel<ClientEntity.FinancialStatement2005XJLLBEntity>(gFinancialStatement2005XJLLB, 4, rdgFinancial2005XJLLB);
                #endregion

                #region 生成所有者权益变动表
                rdgFinancial2005SYZQYB
                    = reportDictionary["FinancialStatement2005SYZQYB"] as Mibeto.KJPT.Client.Commons.ReportDataGrid<ClientEntity.FinancialStatement2005SYZQYBEntity>;
                this.SetReportPanel<ClientEntity.FinancialStatement2005SYZQYBEntity>(gFinancialStatement2005SYZQYB, 4, rdgFinancial2005SYZQYB);
                #endregion

                // Formulas run only after all four grids are placed, each with the full list of
                // cell names collected from base data.
                rdgFinancial2005ZCFZB.PerformFormula(formulaCellNames);
                rdgFinancial2005SYB.PerformFormula(formulaCellNames);
                rdgFinancial2005XJLLB.PerformFormula(formulaCellNames);
                rdgFinancial2005SYZQYB.PerformFormula(formulaCellNames);

                // dicReport is replaced last. The Excel import reads this field.
                dicReport = reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 将报表添加到报表容器中
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, Mibeto.KJPT.Client.Commons.ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The grid goes into the given row of the panel and becomes its last child, which
                // btnReset_Click relies on when it removes it.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Cell edits reach CellValueChange, which drops the state to 0.
                reportDataGrid.CellValueChange += this.CellValueChange;
                reportDataGrid.DataBindingFinish += this.DataBindingFinish;
                //动态加载报表，表示不是初始化界面
                reportDataGrid.FormTheInitialization = false;
                // A previous grid with the same name is unregistered first, because RegisterName
                // throws when the name already exists in this name scope.
                if (this.FindName(reportDataGrid.Name) != null)
                {
                    this.UnregisterName(reportDataGrid.Name);
                }
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 保存事件
        /// <summary>
        /// 报表保存方法
        /// </summary>
        /// <returns>返回保存报表申请主表主键</returns>
        private string SaveReport()
        {
            try
            {
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string strINSERTINTORESULT = null;
                // The store is chosen by a config value keyed by this control's full type name: 1
                // local only, 2 server only, 3 server then local, and anything else local.
                switch (Convert.ToInt32(Mibeto.KJPT.Client.Commons.App.dStorageLocation["Mibeto.KJPT.Client.JRQY.UserControls.FinancialStatement_2005UC"]))
                {
                    case 1:
                        strINSERTINTORESULT = SaveReportToAccess(null);
                        break;
                    case 2:
                        strINSERTINTORESULT = SaveReportToOracle();
                        break;
                    case 3:
                        strINSERTINTORESULT = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(strINSERTINTORESULT))
                        {
                            // In mode 3 the local save runs only after a successful server save,
                            // and it receives the server key so both stores share one header key.
                            // The local result is what is returned.
                            strINSERTINTORESULT = SaveReportToAccess(strINSERTINTORESULT);
                        }
                        break;
                    default:
                        strINSERTINTORESULT = SaveReportToAccess(null);
                        break;
                }
                if (!string.IsNullOrEmpty(strINSERTINTORESULT))
                {
                    // After a successful save, every row not marked Delete becomes SaveRead, so
                    // the next save sends them in the stored state.
                    foreach (ClientEntity.FinancialStatement2005ZCFZBEntity item in rdgFinancial2005ZCFZB.DataSource)
                    {
                        if (item.BES != ClientEntity.BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = ClientEntity.BaseEntity.BaseEntityState.SaveRead;
                        }
                    }
                    foreach (ClientEntity.FinancialStatement2005SYBEntity item in rdgFinancial2005SYB.DataSource)
                    {
                        if (item.BES != ClientEntity.BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = ClientEntity.BaseEntity.BaseEntityState.SaveRead;
                        }
                    }
                    foreach (ClientEntity.FinancialStatement2005XJLLBEntity item in rdgFinancial2005XJLLB.DataSource)
                    {
                        if (item.BES != ClientEntity.BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = ClientEntity.BaseEntity.BaseEntityState.SaveRead;
                        }
                    }
                    foreach (ClientEntity.FinancialStatement2005SYZQYBEntity item in rdgFinancial2005SYZQYB.DataSource)
                    {
                        if (item.BES != ClientEntity.BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = ClientEntity.BaseEntity.BaseEntityState.SaveRead;
                        }
                    }

                    // _CZWDBH now holds the header key, which turns later saves into updates.
                    _CZWDBH = strINSERTINTORESULT;

                    ldwindow.Close();
                    return strINSERTINTORESULT;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }
        /// <summary>
        /// 保存成Oracle
        /// </summary>
        private string SaveReportToOracle()
        {
            try
            {
                Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity sb_sbzb = new Client.Server.MibetoService.SB_SBZBEntity();
                // The main record key is derived from QYSH, category and period, so repeated saves
                // for one period address the same main record.
                sb_sbzb.ZJ = Mibeto.KJPT.Client.Commons.Common.GetApplyKey(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ);
                sb_sbzb.SBBLB = strCWBBLB_DM;

                Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBBBTEntity sb_swbgbg = new Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBBBTEntity();
                sb_swbgbg.CZWDBH = sb_sbzb.ZJ;
                // The header key is a new 32-character upper-case hex GUID, in the N format
                // without dashes, on the first save, and the existing key afterwards.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    sb_swbgbg.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    sb_swbgbg.F_SQZB_ZJ = _CZWDBH;
                }
                sb_swbgbg.QYSH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH;
                sb_swbgbg.QYMC = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                sb_swbgbg.SSKSRQ = dtSSKSRQ;
                sb_swbgbg.SSJSRQ = dtSSJSRQ;
                sb_swbgbg.TBRQ = dtTBRQ;
                sb_swbgbg.GXR = Mibeto.KJPT.Client.Commons.App.loginResultEntity.userEntity.Guid;
                sb_swbgbg.GXSJ = Mibeto.KJPT.Client.Commons.Common.GetServerDataTime();
                // The current _TBZT is stored with the header, so a verified state 2 survives a
                // reload.
                sb_swbgbg.TBZT = _TBZT;

                // The filing record uses the header key as its own key, with status 1. Submit
                // later updates the same key with status 2.
                Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity sb_sbjlb = new Client.Server.MibetoService.SB_SBJLBEntity();
                sb_sbjlb.ZJ = sb_swbgbg.F_SQZB_ZJ;
                sb_sbjlb.CZWDBH = sb_swbgbg.F_SQZB_ZJ;
                sb_sbjlb.F_SBZB_ZJ = sb_sbzb.ZJ;
                sb_sbjlb.NSRDZDAH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1;
                sb_sbjlb.NSRSBH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH;
                sb_sbjlb.NSRMC = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                sb_sbjlb.PZZLDM = strCWBBLB_DM;
                sb_sbjlb.SBLBDM = strCWBBLB_DM;
                sb_sbjlb.SSSQQ = dtSSKSRQ;
                sb_sbjlb.SSSQZ = dtSSJSRQ;
                sb_sbjlb.SBZT = 1;
                sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlb.BCSJ = Mibeto.KJPT.Client.Commons.Common.GetServerDataTime();
                // The detail rows are tagged with the header key.
                Dictionary<string, object> dReport = ReportTemplateToReportOracleEntity(sb_swbgbg.F_SQZB_ZJ);

                Mibeto.KJPT.Client.Server.MibetoService.SaveFinancialEnterprisesReportEntity entitySaveReport = new Client.Server.MibetoService.SaveFinancialEnterprisesReportEntity();
                entitySaveReport.SB_SBZBEntity = sb_sbzb;
                entitySaveReport.SB_JRQYCWBBBTEntity = sb_swbgbg;
                entitySaveReport.sb_sbjlb = sb_sbjlb;
                // Each list is sent as an array only when the converter produced it under the
                // expected key and type.
                if (dReport.ContainsKey("FinancialStatement2005ZCFZB") && dReport["FinancialStatement2005ZCFZB"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_ZCFZBEntity> != null)
                {
                    entitySaveReport.listSB_JRQYCWBB_CWBB2005_ZCFZB = (dReport["FinancialStatement2005ZCFZB"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_ZCFZBEntity>).ToArray();
                }
                if (dReport.ContainsKey("FinancialStatement2005SYB") && dReport["FinancialStatement2005SYB"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYBEntity> != null)
                {
                    entitySaveReport.listSB_JRQYCWBB_CWBB2005_SYB = (dReport["FinancialStatement2005SYB"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYBEntity>).ToArray();
                }
                if (dReport.ContainsKey("FinancialStatement2005XJLLB") && dReport["FinancialStatement2005XJLLB"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_XJLLBEntity> != null)
                {
                    entitySaveReport.listSB_JRQYCWBB_CWBB2005_XJLLB = (dReport["FinancialStatement2005XJLLB"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_XJLLBEntity>).ToArray();
                }
                if (dReport.ContainsKey("FinancialStatement2005SYZQYB") && dReport["FinancialStatement2005SYZQYB"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYZQYBEntity> != null)
                {
                    entitySaveReport.listSB_JRQYCWBB_CWBB2005_SYZQYB = (dReport["FinancialStatement2005SYZQYB"] as List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYZQYBEntity>).ToArray();
                }
                // No key yet means a first save. After that, the service is told to update.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    return SaveFinancialEnterprisesReport(entitySaveReport, true);
                }
                else
                {
                    return SaveFinancialEnterprisesReport(entitySaveReport, false);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 保存成Access
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            try
            {

                // The storage mode is read again to tell a mirror of a server save (mode 3 with a
                // server key) from a local-only save.
                int? result = Convert.ToInt32(Mibeto.KJPT.Client.Commons.App.dStorageLocation["Mibeto.KJPT.Client.JRQY.UserControls.FinancialStatement_2005UC"]);
                ClientEntity.UC_SB_SBZBEntity uC_SB_SBZB = new ClientEntity.UC_SB_SBZBEntity();
                uC_SB_SBZB.ZJ = Mibeto.KJPT.Client.Commons.Common.GetApplyKey(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ);
                uC_SB_SBZB.SBBLB = strCWBBLB_DM;
                ClientEntity.UC_SB_JRQYCWBBBTEntity uC_SB_JRQYCWBBBT = new ClientEntity.UC_SB_JRQYCWBBBTEntity();

                uC_SB_JRQYCWBBBT.CZWDBH = uC_SB_SBZB.ZJ;
                // In mirror mode the server's key is reused. Otherwise the key is a new GUID on
                // the first save, or the existing key.
                if (result != null && result == 3 && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    uC_SB_JRQYCWBBBT.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        uC_SB_JRQYCWBBBT.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        uC_SB_JRQYCWBBBT.F_SQZB_ZJ = _CZWDBH;
                    }
                }
                uC_SB_JRQYCWBBBT.QYSH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH;
                uC_SB_JRQYCWBBBT.QYMC = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                uC_SB_JRQYCWBBBT.SSKSRQ = dtSSKSRQ;
                uC_SB_JRQYCWBBBT.SSJSRQ = dtSSJSRQ;
                uC_SB_JRQYCWBBBT.TBRQ = dtTBRQ;
                uC_SB_JRQYCWBBBT.GXR = Mibeto.KJPT.Client.Commons.App.loginResultEntity.userEntity.Guid;
                uC_SB_JRQYCWBBBT.GXSJ = Mibeto.KJPT.Client.Commons.Common.GetServerDataTime();
                uC_SB_JRQYCWBBBT.TBZT = _TBZT;

                Dictionary<string, object> dReport = ReportTemplateToReportAccessEntity(uC_SB_JRQYCWBBBT.F_SQZB_ZJ);
                ClientEntity.UC_SaveFinancialEnterprisesReportEntity entitySaveReport = new ClientEntity.UC_SaveFinancialEnterprisesReportEntity();
                entitySaveReport.UC_SB_SBZBEntity = uC_SB_SBZB;
                entitySaveReport.UC_SB_JRQYCWBBBTEntity = uC_SB_JRQYCWBBBT;
                if (dReport.ContainsKey("FinancialStatement2005ZCFZB") && dReport["FinancialStatement2005ZCFZB"] as List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> != null)
                {
                    entitySaveReport.listUC_SB_JRQYCWBB_CWBB2005_ZCFZB = dReport["FinancialStatement2005ZCFZB"] as List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>;
                }
                if (dReport.ContainsKey("FinancialStatement2005SYB") && dReport["FinancialStatement2005SYB"] as List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYBEntity> != null)
                {
                    entitySaveReport.listUC_SB_JRQYCWBB_CWBB2005_SYB = dReport["FinancialStatement2005SYB"] as List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYBEntity>;
                }
                if (dReport.ContainsKey("FinancialStatement2005XJLLB") && dReport["FinancialStatement2005XJLLB"] as List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> != null)
                {
                    entitySaveReport.listUC_SB_JRQYCWBB_CWBB2005_XJLLB = dReport["FinancialStatement2005XJLLB"] as List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>;
                }
                if (dReport.ContainsKey("FinancialStatement2005SYZQYB") && dReport["FinancialStatement2005SYZQYB"] as List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> != null)
                {
                    entitySaveReport.listUC_SB_JRQYCWBB_CWBB2005_SYZQYB = dReport["FinancialStatement2005SYZQYB"] as List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity>;
                }

                string innerResult = null;
                // The local save is an insert when _CZWDBH is empty and an update otherwise, in
                // both cases for the category code.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    innerResult = new ClientBLL.UC_JRQYSaveReportBLL().SaveFinancialEnterprisesReport(entitySaveReport, true, strCWBBLB_DM);
                }
                else
                {
                    innerResult = new ClientBLL.UC_JRQYSaveReportBLL().SaveFinancialEnterprisesReport(entitySaveReport, false, strCWBBLB_DM);
                }
                // The server filing record is written here only for local-only saves; in mirror
                // mode the server save already sent one. First saves insert the record and later
                // saves update it.
                if (!(result == 3 && !string.IsNullOrEmpty(oracleCZWDBH)))
                {

                    Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity sb_sbjlb = new Client.Server.MibetoService.SB_SBJLBEntity();
                    sb_sbjlb.ZJ = uC_SB_JRQYCWBBBT.F_SQZB_ZJ;
                    sb_sbjlb.CZWDBH = uC_SB_JRQYCWBBBT.F_SQZB_ZJ;
                    sb_sbjlb.F_SBZB_ZJ = uC_SB_JRQYCWBBBT.CZWDBH;
                    sb_sbjlb.NSRDZDAH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1;
                    sb_sbjlb.NSRSBH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH;
                    sb_sbjlb.NSRMC = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                    sb_sbjlb.PZZLDM = strCWBBLB_DM;
                    sb_sbjlb.SBLBDM = strCWBBLB_DM;
                    sb_sbjlb.SSSQQ = dtSSKSRQ;
                    sb_sbjlb.SSSQZ = dtSSJSRQ;
                    sb_sbjlb.SBZT = 1;
                    sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                    sb_sbjlb.BCSJ = Mibeto.KJPT.Client.Commons.Common.GetServerDataTime();
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sb_sbjlb);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjlb);
                    }
                }
                return innerResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 保存Report为Entity（OracleEntity）
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            try
            {
                // The local dicReport hides the field of the same name, so the displayed report
                // held by the field is not changed here.
                Dictionary<string, object> dicReport = new Dictionary<string, object>();

                #region 201报表
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_ZCFZBEntity> listSB_JRQYCWBB_CWBB2005_ZCFZB = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_ZCFZBEntity>();
                Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity_SB_JRQYCWBB_CWBB2005_ZCFZB = null;
                foreach (ClientEntity.FinancialStatement2005ZCFZBEntity item in rdgFinancial2005ZCFZB.DataSource)
                {
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB = new Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_ZCFZBEntity();
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.CZWDBH = CZWDBH;
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.ZJ = item.ZJ;
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.BBXMBM1 = item.Field1;
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.CZWDXH = Convert.ToInt16(item.ID);
                    // An amount is copied only when present and not the — — placeholder, and is
                    // converted to decimal. Text that is not a number makes Convert.ToDecimal
                    // throw, and the save fails.
                    if (!string.IsNullOrEmpty(item.NCS1) && !item.NCS1.Equals("— —"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_ZCFZB.NCS1 = Convert.ToDecimal(item.NCS1);
                    }
                    if (!string.IsNullOrEmpty(item.NMS1) && !item.NMS1.Equals("— —"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_ZCFZB.NMS1 = Convert.ToDecimal(item.NMS1);
                    }
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.BBXMBM2 = item.Field2;
                    if (!string.IsNullOrEmpty(item.NCS2) && !item.NCS2.Equals("— —"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_ZCFZB.NCS2 = Convert.ToDecimal(item.NCS2);
                    }
                    if (!string.IsNullOrEmpty(item.NMS2) && !item.NMS2.Equals("— —"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_ZCFZB.NMS2 = Convert.ToDecimal(item.NMS2);
                    }
                    // ToProxyState converts the row state into the service's enum.
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.BES = item.BES.ToProxyState();
                    listSB_JRQYCWBB_CWBB2005_ZCFZB.Add(entity_SB_JRQYCWBB_CWBB2005_ZCFZB);
                }
                dicReport.Add("FinancialStatement2005ZCFZB", listSB_JRQYCWBB_CWBB2005_ZCFZB);
                #endregion

                #region 202报表
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYBEntity> listSB_JRQYCWBB_CWBB2005_SYB = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYBEntity>();
                Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYBEntity entity_SB_JRQYCWBB_CWBB2005_SYB = null;
                foreach (ClientEntity.FinancialStatement2005SYBEntity item in rdgFinancial2005SYB.DataSource)
                {
                    entity_SB_JRQYCWBB_CWBB2005_SYB = new Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYBEntity();
                    entity_SB_JRQYCWBB_CWBB2005_SYB.CZWDBH = CZWDBH;
                    entity_SB_JRQYCWBB_CWBB2005_SYB.ZJ = item.ZJ;
                    entity_SB_JRQYCWBB_CWBB2005_SYB.BBXMBM = item.Field;
                    entity_SB_JRQYCWBB_CWBB2005_SYB.CZWDXH = Convert.ToInt16(item.ID);
                    // Profit amounts are passed on as text, without the decimal conversion used
                    // for the balance sheet.
                    if (!string.IsNullOrEmpty(item.BYS) && !item.BYS.Equals("— —"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_SYB.BYS = item.BYS;
                    }
                    if (!string.IsNullOrEmpty(item.BNLJS) && !item.BNLJS.Equals("— —"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_SYB.BNLJS = item.BNLJS;
                    }
                    entity_SB_JRQYCWBB_CWBB2005_SYB.BES = item.BES.ToProxyState();
                    listSB_JRQYCWBB_CWBB2005_SYB.Add(entity_SB_JRQYCWBB_CWBB2005_SYB);
                }
                dicReport.Add("FinancialStatement2005SYB", listSB_JRQYCWBB_CWBB2005_SYB);
                #endregion

                #region 203报表
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_XJLLBEntity> listSB_JRQYCWBB_CWBB2005_XJLLB = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_XJLLBEntity>();
                Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_XJLLBEntity entity_SB_JRQYCWBB_CWBB2005_XJLLB = null;
                foreach (ClientEntity.FinancialStatement2005XJLLBEntity item in rdgFinancial2005XJLLB.DataSource)
                {
                    entity_SB_JRQYCWBB_CWBB2005_XJLLB = new Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_XJLLBEntity();
                    entity_SB_JRQYCWBB_CWBB2005_XJLLB.CZWDBH = CZWDBH;
                    entity_SB_JRQYCWBB_CWBB2005_XJLLB.ZJ = item.ZJ;
                    entity_SB_JRQYCWBB_CWBB2005_XJLLB.BBXMBM = item.Field;
                    if (!string.IsNullOrEmpty(item.ID.ToString()))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_XJLLB.CZWDXH = Convert.ToInt16(item.ID);
                    }
                    // JE is converted only when it parses as a double, so heading text such as 金额
                    // and any non-numeric text are left null. For example, 12.5 becomes 12.5m.
                    double out_double = 0.00;

                    if (!string.IsNullOrEmpty(item.JE)
                        && !item.JE.Equals("金额")
                        && double.TryParse(item.JE, out out_double))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_XJLLB.JE = Convert.ToDecimal(item.JE);
                    }
                    entity_SB_JRQYCWBB_CWBB2005_XJLLB.BES = item.BES.ToProxyState();
                    listSB_JRQYCWBB_CWBB2005_XJLLB.Add(entity_SB_JRQYCWBB_CWBB2005_XJLLB);
                }
                dicReport.Add("FinancialStatement2005XJLLB", listSB_JRQYCWBB_CWBB2005_XJLLB);
                #endregion

                #region 204报表
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYZQYBEntity> listSB_JRQYCWBB_CWBB2005_SYZQYB = new List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYZQYBEntity>();
                Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity_SB_JRQYCWBB_CWBB2005_SYZQYB = null;
                foreach (ClientEntity.FinancialStatement2005SYZQYBEntity item in rdgFinancial2005SYZQYB.DataSource)
                {
                    entity_SB_JRQYCWBB_CWBB2005_SYZQYB = new Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYZQYBEntity();
                    entity_SB_JRQYCWBB_CWBB2005_SYZQYB.CZWDBH = CZWDBH;
                    entity_SB_JRQYCWBB_CWBB2005_SYZQYB.ZJ = item.ZJ;
                    // Owners' equity also treats an asterisk as a placeholder. Only numeric cells
                    // reach the decimal conversion.
                    if (!string.IsNullOrEmpty(item.BNS) && !item.BNS.Equals("— —") && !item.BNS.Equals("*"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_SYZQYB.BNS = Convert.ToDecimal(item.BNS);
                    }
                    if (!string.IsNullOrEmpty(item.ID.ToString()))
                    {
                        if (!item.ID.Equals("— —") && !item.ID.Equals("*"))
                        {
                            entity_SB_JRQYCWBB_CWBB2005_SYZQYB.CZWDXH = Convert.ToInt16(item.ID);
                        }
                    }
                    if (!string.IsNullOrEmpty(item.Row) && !item.Row.Equals("— —") && !item.Row.Equals("*"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_SYZQYB.HC = item.Row;
                    }
                    if (!string.IsNullOrEmpty(item.SNS) && !item.SNS.Equals("— —") && !item.SNS.Equals("*"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_SYZQYB.SNS = Convert.ToDecimal(item.SNS);
                    }
                    entity_SB_JRQYCWBB_CWBB2005_SYZQYB.BES = item.BES.ToProxyState();
                    listSB_JRQYCWBB_CWBB2005_SYZQYB.Add(entity_SB_JRQYCWBB_CWBB2005_SYZQYB);
                }
                dicReport.Add("FinancialStatement2005SYZQYB", listSB_JRQYCWBB_CWBB2005_SYZQYB);
                #endregion

                return dicReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 保存Report为Entity（AccessEntity）
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            try
            {
                Dictionary<string, object> dicReport = new Dictionary<string, object>();

                #region 201报表
                List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity> listSB_JRQYCWBB_CWBB2005_ZCFZB = new List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity>();
                ClientEntity.UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity_SB_JRQYCWBB_CWBB2005_ZCFZB = null;
                foreach (ClientEntity.FinancialStatement2005ZCFZBEntity item in rdgFinancial2005ZCFZB.DataSource)
                {
                    // Local rows keep amounts as text, and also store the item names, which the
                    // server conversion above does not set.
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB = new ClientEntity.UC_SB_JRQYCWBB_CWBB2005_ZCFZBEntity();
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.CZWDBH = CZWDBH;
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.ZJ = item.ZJ;
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.BBXMBM1 = item.Field1;
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.BBXMMC1 = item.Asset;
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.NCS1) && !item.NCS1.Equals("— —"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_ZCFZB.NCS1 = item.NCS1;
                    }
                    if (!string.IsNullOrEmpty(item.NMS1) && !item.NMS1.Equals("— —"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_ZCFZB.NMS1 = item.NMS1;
                    }
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.BBXMBM2 = item.Field2;
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.BBXMMC2 = item.GDQY;
                    if (!string.IsNullOrEmpty(item.NCS2) && !item.NCS2.Equals("— —"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_ZCFZB.NCS2 = item.NCS2;
                    }
                    if (!string.IsNullOrEmpty(item.NMS2) && !item.NMS2.Equals("— —"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_ZCFZB.NMS2 = item.NMS2;
                    }
                    entity_SB_JRQYCWBB_CWBB2005_ZCFZB.BES = item.BES;
                    listSB_JRQYCWBB_CWBB2005_ZCFZB.Add(entity_SB_JRQYCWBB_CWBB2005_ZCFZB);
                }
                dicReport.Add("FinancialStatement2005ZCFZB", listSB_JRQYCWBB_CWBB2005_ZCFZB);
                #endregion

                #region 202报表
                List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYBEntity> listSB_JRQYCWBB_CWBB2005_SYB = new List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYBEntity>();
                ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYBEntity entity_SB_JRQYCWBB_CWBB2005_SYB = null;
                foreach (ClientEntity.FinancialStatement2005SYBEntity item in rdgFinancial2005SYB.DataSource)
                {
                    entity_SB_JRQYCWBB_CWBB2005_SYB = new ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYBEntity();
                    entity_SB_JRQYCWBB_CWBB2005_SYB.CZWDBH = CZWDBH;
                    entity_SB_JRQYCWBB_CWBB2005_SYB.ZJ = item.ZJ;
                    entity_SB_JRQYCWBB_CWBB2005_SYB.BBXMBM = item.Field;
                    entity_SB_JRQYCWBB_CWBB2005_SYB.BBXMMC = item.Project;
                    entity_SB_JRQYCWBB_CWBB2005_SYB.CZWDXH = Convert.ToInt16(item.ID);
                    if (!string.IsNullOrEmpty(item.BYS) && !item.BYS.Equals("— —"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_SYB.BYS = item.BYS;
                    }
                    if (!string.IsNullOrEmpty(item.BNLJS) && !item.BNLJS.Equals("— —"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_SYB.BNLJS = item.BNLJS;
                    }
                    entity_SB_JRQYCWBB_CWBB2005_SYB.BES = item.BES;
                    listSB_JRQYCWBB_CWBB2005_SYB.Add(entity_SB_JRQYCWBB_CWBB2005_SYB);
                }
                dicReport.Add("FinancialStatement2005SYB", listSB_JRQYCWBB_CWBB2005_SYB);
                #endregion

                #region 203报表
                List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity> listSB_JRQYCWBB_CWBB2005_XJLLB = new List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity>();
                ClientEntity.UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity entity_SB_JRQYCWBB_CWBB2005_XJLLB = null;
                foreach (ClientEntity.FinancialStatement2005XJLLBEntity item in rdgFinancial2005XJLLB.DataSource)
                {
                    entity_SB_JRQYCWBB_CWBB2005_XJLLB = new ClientEntity.UC_SB_JRQYCWBB_CWBB2005_XJLLBEntity();
                    entity_SB_JRQYCWBB_CWBB2005_XJLLB.CZWDBH = CZWDBH;
                    entity_SB_JRQYCWBB_CWBB2005_XJLLB.ZJ = item.ZJ;
                    entity_SB_JRQYCWBB_CWBB2005_XJLLB.BBXMBM = item.Field;
                    entity_SB_JRQYCWBB_CWBB2005_XJLLB.BBXMMC = item.Project;
                    entity_SB_JRQYCWBB_CWBB2005_XJLLB.CZWDXH = Convert.ToInt16(item.ID);
                    // Only the 金额 heading is excluded here. Other text is stored as it is.
                    if (!string.IsNullOrEmpty(item.JE) && !item.JE.Equals("金额"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_XJLLB.JE = item.JE;
                    }
                    entity_SB_JRQYCWBB_CWBB2005_XJLLB.BES = item.BES;
                    listSB_JRQYCWBB_CWBB2005_XJLLB.Add(entity_SB_JRQYCWBB_CWBB2005_XJLLB);
                }
                dicReport.Add("FinancialStatement2005XJLLB", listSB_JRQYCWBB_CWBB2005_XJLLB);
                #endregion

                #region 204报表
                List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity> listSB_JRQYCWBB_CWBB2005_SYZQYB = new List<ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity>();
                ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity_SB_JRQYCWBB_CWBB2005_SYZQYB = null;
                foreach (ClientEntity.FinancialStatement2005SYZQYBEntity item in rdgFinancial2005SYZQYB.DataSource)
                {
                    entity_SB_JRQYCWBB_CWBB2005_SYZQYB = new ClientEntity.UC_SB_JRQYCWBB_CWBB2005_SYZQYBEntity();
                    entity_SB_JRQYCWBB_CWBB2005_SYZQYB.CZWDBH = CZWDBH;
                    entity_SB_JRQYCWBB_CWBB2005_SYZQYB.ZJ = item.ZJ;
                    if (!string.IsNullOrEmpty(item.BNS) && !item.BNS.Equals("— —") && !item.BNS.Equals("*"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_SYZQYB.BNS = item.BNS;
                    }
                    // CZWDXH takes the row ID directly, without the checks used in the server
                    // conversion.
                    entity_SB_JRQYCWBB_CWBB2005_SYZQYB.CZWDXH = item.ID;
                    if (!string.IsNullOrEmpty(item.Project) && !item.Project.Equals("— —") && !item.Project.Equals("*"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_SYZQYB.XMMC = item.Project;
                    }
                    if (!string.IsNullOrEmpty(item.Row) && !item.Row.Equals("— —") && !item.Row.Equals("*"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_SYZQYB.HC = item.Row;
                    }
                    if (!string.IsNullOrEmpty(item.SNS) && !item.SNS.Equals("— —") && !item.SNS.Equals("*"))
                    {
                        entity_SB_JRQYCWBB_CWBB2005_SYZQYB.SNS = item.SNS;
                    }
                    entity_SB_JRQYCWBB_CWBB2005_SYZQYB.BES = item.BES;
                    listSB_JRQYCWBB_CWBB2005_SYZQYB.Add(entity_SB_JRQYCWBB_CWBB2005_SYZQYB);
                }
                dicReport.Add("FinancialStatement2005SYZQYB", listSB_JRQYCWBB_CWBB2005_SYZQYB);
                #endregion

                return dicReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 打印及输出事件
        /// <summary>
        ///  导出Excel2005（小会计准则会计制度）
        /// </summary>
        /// <param name="savePath">保存的路径</param>
        /// <param name="isSubmitOut">是否已经申报</param>
        private void ExportExcel(string savePath, bool isSubmitOut = false)
        {
            try
            {
                string fileExt = System.IO.Path.GetExtension(savePath);

                NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = null;
                NPOI.XSSF.UserModel.XSSFWorkbook xssfworkbook = null;
                NPOI.SS.UserModel.ISheet sheet = null;
                DateTime BYKSRQ = new DateTime(dtSSKSRQ.AddMonths(-2).Year, dtSSKSRQ.AddMonths(-2).Month, 1);
                // Only the .xls template is opened, as an HSSF workbook. The XSSF workbook stays
                // null, and the helpers below receive both.
                string path = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\【2005】版财务报表.xls";
                hssfworkbook = Common.ExcelOpen_97_2003(path);

                #region 资产负债表
                sheet = null;
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("资产负债表");
                }
                // A sheet is filled only when its tab is visible.
                if (tiZCFZB_CWBB2005.Visibility == Visibility.Visible)
                {
                    // NPOI row and column indexes start at 0, so row 3 is the fourth sheet row.
                    // GetRow returns null for rows the template lacks, so the template must
                    // contain every row written; CREATE_NULL_AS_BLANK only creates missing cells.
                    sheet.GetRow(3).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH);
                    sheet.GetRow(3).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC);
                    sheet.GetRow(4).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lbZCFZB_CWBB2005_LRRQ.Content.ToString());
                    sheet.GetRow(4).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSKSRQ.ToString("yyyy年MM月dd日"));
                    sheet.GetRow(4).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSJSRQ.ToString("yyyy年MM月dd日"));
                    // Grid row i goes to sheet row i + 6; for example, grid row 0 lands at row
                    // index 6. Codes and amounts are written as text.
                    int rowIndex = 6;
                    for (int i = 0; i < rdgFinancial2005ZCFZB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + rowIndex).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005ZCFZB.DataSource[i].Field1);
                        sheet.GetRow(i + rowIndex).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005ZCFZB.DataSource[i].NCS1);


                        sheet.GetRow(i + rowIndex).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005ZCFZB.DataSource[i].NMS1);
                        sheet.GetRow(i + rowIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005ZCFZB.DataSource[i].Field2);
                        sheet.GetRow(i + rowIndex).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005ZCFZB.DataSource[i].NCS2);


                        sheet.GetRow(i + rowIndex).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005ZCFZB.DataSource[i].NMS2);
                    }
                }
                #endregion

                #region 利润表
                sheet = null;
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("利润表");
                }
                if (tiSYB_CWBB2005.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(3).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH);
                    sheet.GetRow(3).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC);
                    sheet.GetRow(4).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lbSYB_CWBB2005_LRRQ.Content.ToString());
                    sheet.GetRow(4).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSKSRQ.ToString("yyyy年MM月dd日"));
                    sheet.GetRow(4).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSJSRQ.ToString("yyyy年MM月dd日"));
                    int rowIndex = 6;
                    for (int i = 0; i < rdgFinancial2005SYB.DataSource.Count; i++)
                    {
                        // The profit sheet gets the code in column 4, the month value in column 5
                        // and the year-to-date value in column 6.
                        sheet.GetRow(i + rowIndex).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005SYB.DataSource[i].Field);
                        sheet.GetRow(i + rowIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005SYB.DataSource[i].BYS);
                        sheet.GetRow(i + rowIndex).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005SYB.DataSource[i].BNLJS);
                    }
                }
                #endregion

                #region 现金流量表
                sheet = null;
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("现金流量表");
                }
                if (tiXJLLB_CWBB2005.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(3).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH);
                    sheet.GetRow(3).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC);
                    sheet.GetRow(4).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lbXJLLB_CWBB2005_LRRQ.Content.ToString());
                    sheet.GetRow(4).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSKSRQ.ToString("yyyy年MM月dd日"));
                    sheet.GetRow(4).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSJSRQ.ToString("yyyy年MM月dd日"));
                    int rowIndex = 6;
                    for (int i = 0; i < rdgFinancial2005XJLLB.DataSource.Count; i++)
                    {
                        // The cash flow sheet gets the code in column 4 and the amount in column
                        // 5.
                        sheet.GetRow(i + rowIndex).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005XJLLB.DataSource[i].Field);
                        sheet.GetRow(i + rowIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005XJLLB.DataSource[i].JE);
                    }
                }
                #endregion

                #region 所有者权益（或股东权益）增减变动表
                sheet = null;
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("所有者权益（或股东权益）增减变动表");
                }
                if (tiSYZQYB_CWBB2005.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(3).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH);
                    sheet.GetRow(3).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC);
                    sheet.GetRow(4).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(lbSYZQYB_CWBB2005_LRRQ.Content.ToString());
                    sheet.GetRow(4).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSKSRQ.ToString("yyyy年MM月dd日"));
                    sheet.GetRow(4).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(dtSSJSRQ.ToString("yyyy年MM月dd日"));
                    int rowIndex = 6;
                    for (int i = 0; i < rdgFinancial2005SYZQYB.DataSource.Count; i++)
                    {
                        // The equity sheet gets only BNS and SNS, in columns 5 and 6.
                        sheet.GetRow(i + rowIndex).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005SYZQYB.DataSource[i].BNS);
                        sheet.GetRow(i + rowIndex).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgFinancial2005SYZQYB.DataSource[i].SNS);

                    }
                }
                #endregion
                // The status name printed on the workbook comes from the status entry's SBZT_DM,
                // and isSubmitOut overrides it with 已申报. btnOutPut_Click does not pass that
                // argument, so the default false applies.
                string innerSBZTMC = Common.PrintGetSBZTM(Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList[Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH][strCWBBLB_DM].SBZT_DM);

                if (isSubmitOut)
                {
                    innerSBZTMC = "已申报";
                }

                // The status is stamped, the first sheet selected and protection applied before
                // the file is written, so the saved file carries all three.
                Common.ExcelSetSheetStat(hssfworkbook, xssfworkbook, innerSBZTMC);
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);
                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 报表预览
        /// </summary>
        private void PrintLoading()
        {

            Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> printPreview = new Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity>();
            //财务报表类型
            Mibeto.KJPT.ClientEntity.FinancePrintReportClassEntity rClass;
            //资产负债表【2005】
            rClass = Mibeto.KJPT.ClientEntity.FinancePrintReportClassEntity.CWBB2005_ZCFZB;
             // Each filler takes the dictionary built so far and returns it with its statement
             // added, so the four calls chain. A picker with no date converts to
             // DateTime.MinValue.
             printPreview = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.Fill2005CWBBZCFZB(printPreview, rClass, rdgFinancial2005ZCFZB,
                dtTBRQ, dtSSKSRQ, Convert.ToDateTime(dpZCFZB_CWBB2005_BBRQ.SelectedDate), dReportStream);

            //利润表【2005】
            rClass = Mibeto.KJPT.ClientEntity.FinancePrintReportClassEntity.CWBB2005_SYB;
            printPreview = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.Fill2005CWBBSYB(printPreview, rClass, rdgFinancial2005SYB,
               dtTBRQ, dtSSKSRQ, Convert.ToDateTime(dpSYB_CWBB2005_BBRQ.SelectedDate), dReportStream);
            //现金流量表【2005】
            rClass = Mibeto.KJPT.ClientEntity.FinancePrintReportClassEntity.CWBB2005_XJLLB;
            printPreview = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.Fill2005CWBBXJLLB(printPreview, rClass, rdgFinancial2005XJLLB,
                dtTBRQ, dtSSKSRQ, Convert.ToDateTime(dpXJLLB_CWBB2005_BBRQ.SelectedDate), dReportStream);
            //所有者权益变动表【2005】
            rClass = Mibeto.KJPT.ClientEntity.FinancePrintReportClassEntity.CWBB2005_SYZQYB;
            printPreview = Mibeto.KJPT.Client.JRQY.PrintWindow.ReportPrintClass.Fill2005CWBBSYZQYB(printPreview, rClass, rdgFinancial2005SYZQYB,
                dtTBRQ, dtSSKSRQ, Convert.ToDateTime(dpSYZQYB_CWBB2005_BBRQ.SelectedDate), dReportStream);
            // The status name SBZT_MC is added to the previews before the modal window opens.
            printPreview = Mibeto.KJPT.Client.Commons.Common.PrintAddSBZT(printPreview, Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList[Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH][strCWBBLB_DM].SBZT_MC);
            ReportPrintWindow ReportPrintWindow = new ReportPrintWindow(printPreview, dReportStream);
            ReportPrintWindow.ShowDialog();
        }
        #endregion

        #region  接收报表变化方法
        /// <summary>
        /// 报表变化的方法 接收报表变化信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any edit sets state 0. The bars turn grey and the user has to save and verify
                // again before they show progress; the buttons stay enabled.
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
                TextBox texboxChange = sender as TextBox;
                ComboBox ucbChange = sender as ComboBox;
                CheckBox cbxChange = sender as CheckBox;




                // Returns null on both paths.
                return null;
            }
            catch (Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        /// <summary>
        /// 报表绑定完成的方法
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        #region Server Config
        /// <summary>
        /// 保存报表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        /// <returns></returns>
        public string SaveFinancialEnterprisesReport(Mibeto.KJPT.Client.Server.MibetoService.SaveFinancialEnterprisesReportEntity listReport, bool IsFirstSave)
        {
            try
            {
                // A new service client is created per call and disposed when the block ends.
                using (Mibeto.KJPT.Client.Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    {
                        // Only a FaultException of ExceptionDetail is caught and rethrown. Other
                        // exceptions pass through unchanged.
                        return client.SaveFinancialEnterprisesReport(App.loginResultEntity.userEntity, listReport, IsFirstSave,strCWBBLB_DM);
                    }
                }
            }
            catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据GUID查询服务器
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBBBTEntity QuerySB_JRQYCWBBBTByGUID(string queryGUID)
        {
            try
            {
                using (Mibeto.KJPT.Client.Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    {
                        // Fetches the header for a main record key. DrawReportFromDataBase uses it
                        // on its server path.
                        return client.QuerySB_JRQYCWBBBTByGUID(App.loginResultEntity.userEntity, queryGUID);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询服务器存储的报表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYB(Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYBEntity entity)
        {
            try
            {
                using (Mibeto.KJPT.Client.Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    {
                        // A null array from the service becomes a null list, which the loaders
                        // test before merging.
                        Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYBEntity[] listreports = client.ScreenSB_JRQYCWBB_CWBB2005_SYB(App.loginResultEntity.userEntity, entity);
                        if (listreports != null)
                        {
                            return listreports.ToList();
                        }
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询服务器存储的报表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_XJLLBEntity> ScreenSB_JRQYCWBB_CWBB2005_XJLLB(Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
        {
            try
            {
                using (Mibeto.KJPT.Client.Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    {
                        // Same null handling for the cash flow rows.
                        Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_XJLLBEntity[] listreports = client.ScreenSB_JRQYCWBB_CWBB2005_XJLLB(App.loginResultEntity.userEntity, entity);
                        if (listreports != null)
                        {
                            return listreports.ToList();
                        }
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询服务器存储的报表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_ZCFZBEntity> ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
                using (Mibeto.KJPT.Client.Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    {
                        // Same null handling for the balance sheet rows.
                        Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_ZCFZBEntity[] listreports = client.ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(App.loginResultEntity.userEntity, entity);
                        if (listreports != null)
                        {
                            return listreports.ToList();
                        }
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询服务器存储的报表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYZQYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            try
            {
                using (Mibeto.KJPT.Client.Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    {
                        // Same null handling for the owners' equity rows.
                        Mibeto.KJPT.Client.Server.MibetoService.SB_JRQYCWBB_CWBB2005_SYZQYBEntity[] listreports = client.ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(App.loginResultEntity.userEntity, entity);
                        if (listreports != null)
                        {
                            return listreports.ToList();
                        }
                        return null;
                    }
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
