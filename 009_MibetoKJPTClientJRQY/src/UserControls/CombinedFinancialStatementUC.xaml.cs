/*
 * Drives a WPF tab where the enterprise in App.SelectedQYXX fills in, saves, checks, submits,
 * exports and prints four consolidated statement grids: ZCFZB, LRB, XJLLB and SYZQYBDB. The
 * constructor starts a BackgroundWorker whose DoWork moves all loading onto the UI thread. There
 * ReportLoading or UpdateReportLoading picks a data source (a saved local copy, a saved server
 * copy, the tax-bureau summary or blank templates), and ReportShow places the resulting
 * ReportDataGrid objects into the four panels. The fields _TBZT and _CZWDBH carry the fill state
 * and the saved record key between handlers: a save sets state "1", a passing check "2", a
 * successful submit "3", and any cell edit in the four grids drops it back to "0". Check and
 * submit always save first; submit then builds a nested XML message from the grids and posts it
 * through Common.doServiceForNew. Export and print read the same grids, so both need a report to
 * have been loaded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.JRQY.PrintWindow;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
	/// CombinedFinancialStatementUC.xaml 的交互逻辑
	/// </summary>
	public partial class CombinedFinancialStatementUC : UserControl
    {
        /// <summary>
        /// Builds the XAML tree and then starts loading without blocking the constructor. ldwindow
        /// already holds the field-initialised LoadlingWindow at this point, so the completion
        /// handler's Close always has an instance to act on. Any failure here, including one inside
        /// InitializeComponent, is shown as a system error instead of being thrown to the host.
        /// </summary>
        public CombinedFinancialStatementUC()
        {
            try
            {
                this.InitializeComponent();

                // DoWork at once marshals its whole body back to the UI thread through
                // Dispatcher.Invoke. This worker therefore only keeps the constructor from
                // blocking, and its background thread simply waits while the UI thread loads. The
                // reset handler repeats these same lines to reload from scratch.
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
                ReportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 变量

        /// <summary>
        /// Key of the saved report record. Null or empty means nothing has been saved for this load
        /// yet. In that case SaveReportToOracle and SaveReportToAccess pass IsFirstSave = true, and
        /// SaveReportToAccess inserts its SB_SBJLB record instead of updating it. A successful
        /// SaveReport stores the returned key here. ReportLoadingFromAccess and
        /// ScreenCombinedFinancialStatementReport read this field to fetch stored rows.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// Fill state passed to ChangeButtonStatus. "0" means not saved since the last edit, "1"
        /// saved, "2" saved and checked, and "3" submitted, with the editing buttons hidden; "4"
        /// also hides every button. The load, save, check and submit handlers write it, and
        /// CellValueChange sets it back to "0".
        /// </summary>
        private string _TBZT;
        /// <summary>
        /// 所属起始期
        /// </summary>
        private DateTime dtSSKSRQ;
        /// <summary>
        /// 所属结束期
        /// </summary>
        private DateTime dtSSJSRQ;
        /// <summary>
        /// 填表日期
        /// </summary>
        private DateTime dtTBRQ;
        /// <summary>
        /// Server clock, read once per Initialization and copied into dtTBRQ. That value feeds the
        /// fill-date labels and the bsrq element of the submitted XML, so the fill date does not
        /// depend on the local machine clock.
        /// </summary>
        private DateTime serverDate;
        /// <summary>
        /// 已申报企业财务会计报表项目附加信息反馈实体实体
        /// </summary>
        private List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited;
        /// <summary>
        /// 申报状态代码
        /// </summary>
        private string SBZTBM;
        /// <summary>
        /// 用于存储报表模板实体的字典
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate;

        /// <summary>
        /// 是否是从已申报到申报更正
        /// </summary>
        private Boolean IsUpdateReport = false;

        /// <summary>
        /// Scratch list reused by JointSubmitXML. For each row it is cleared, filled with one
        /// opening node, the cell nodes and one closing node, and then rendered by
        /// sbAppend.sbAppendOneLines, so no entry carries over from one row to the next.
        /// </summary>
        private List<sbAppendXMLNodeEntity> ListsbAppend = new List<sbAppendXMLNodeEntity>();

        /// <summary>
        /// rdlc layout streams keyed by full file path. Each Fill_ method replaces its entry with a
        /// freshly read stream before printing, and PrintLoading hands the whole dictionary to
        /// ReportPrintWindow together with the preview entities.
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        /// <summary>
        /// The loading indicator currently on screen. Each stage (load, save, submit) assigns a new
        /// LoadlingWindow with its own message, so every Close in this class acts on the most
        /// recently created window.
        /// </summary>
        private LoadlingWindow ldwindow = new LoadlingWindow();

        /// <summary>
        /// Items bound to the pull-down menu. Initialization clears and refills this list every
        /// time a report loads.
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        private string strMessage = Environment.NewLine + "消息编码：";

        /// <summary>
        /// 财务报表类别代码
        /// </summary>
        private string strCWBBLB_DM = "ZL1001045";

        /// <summary>
        /// 数据统计内容
        /// </summary>
        private string strTJNR = "网上申报>纳税申报>财务报表年报>打开";

        /// <summary>
        /// Maps each of the four report keys, for example "CombinedFinancialStatementZCFZB", to its
        /// ReportDataGrid once ReportShow runs; this map is what the Excel import receives. It is
        /// cleared at the start of every load, so it stays empty until a report is on screen.
        /// </summary>
        private Dictionary<string, object> dicReport = new Dictionary<string, object>();

        #endregion

        #region 页面显示私有变量

        /// <summary>
        /// The four on-screen grids. They stay null until ReportShow assigns them, so saving,
        /// checking, submitting, exporting and printing all need a loaded report. The reset handler
        /// uses their Name values to unregister them before reloading.
        /// </summary>
        private ReportDataGrid<CombinedFinancialStatementZCFZBEntity> rdgCombinedFinancialStatementZCFZB;
        private ReportDataGrid<CombinedFinancialStatementLRBEntity> rdgCombinedFinancialStatementLRB;
        private ReportDataGrid<CombinedFinancialStatementXJLLBEntity> rdgCombinedFinancialStatementXJLLB;
        private ReportDataGrid<CombinedFinancialStatementSYZQYBDBEntity> rdgCombinedFinancialStatementSYZQYBDB;

        #endregion

        #region 程序界面操作事件

        /// <summary>
        ///     对菜单值进行初始化
        /// </summary>
        private void Initialization()
        {
            try
            {
                // Clearing first matters because Initialization runs on every load, including the
                // reload after a reset. Without it, the three menu entries would be appended again
                // each time.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity {imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导"});
                menuList.Add(new DataGridMenuEntity {imgPath = "/Images/iDataGrid/iPrint.png", menuName = "模板下载"});
                menuList.Add(new DataGridMenuEntity {imgPath = "/Images/iDataGrid/iExport.png", menuName = "导入Excel"});
                lbPullDownMenu.ItemsSource = menuList;

                // Takes the fill date from the server. The period labels below format dtSSKSRQ and
                // dtSSJSRQ, which DoWork sets before any loader calls this method. If this ran
                // earlier, the labels would show DateTime.MinValue.
                serverDate = Common.GetServerDataTime();
                dtTBRQ = serverDate;
                // Each of the four tabs has its own period, fill-date, taxpayer-number and name
                // labels, so every value is written four times. For a period 2016-01-01 to
                // 2016-12-31, each period label reads "2016年01月01日至2016年12月31日".
                lbZCFZBSSQZ.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbLRBSSQZ.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbXJLLBSSQZ.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSYZQYBDBSSQZ.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");

                lbZCFZB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbLRB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbXJLLB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbSYZQYBDB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");

                // Taxpayer number and name come from App.SelectedQYXX. This is the same enterprise
                // whose QYSH keys the status lookup, the draft key and the statistics write-back.
                lbLRB_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbXJLLB_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbZCFZB_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbSYZQYBDB_NSRSBH.Content = App.SelectedQYXX.QYSH;

                lbLRBNSRMC.Content = App.SelectedQYXX.QYMC;
                lbXJLLBNSRMC.Content = App.SelectedQYXX.QYMC;
                lbZCFZBNSRMC.Content = App.SelectedQYXX.QYMC;
                lbSYZQYBDBNSRMC.Content = App.SelectedQYXX.QYMC;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///     填报界面加载线程
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Drops the grid map from any earlier load, so the import menu cannot receive
                // grids that a reset has removed.
                dicReport.Clear();
                // Everything below runs on the UI thread. Dispatcher.Invoke blocks the worker
                // until the delegate finishes and rethrows any exception from it, which then lands
                // in this method's catch. Because the delegate already runs on the UI thread, the
                // Dispatcher.Invoke calls inside ReportLoading and UpdateReportLoading run inline.
                this.Dispatcher.Invoke(new Action(() =>
                {
                   
                    // The period is read from App.EnterpriseReportStatusList, indexed first by
                    // taxpayer number and then by strCWBBLB_DM. The strings SBSSQZ and SBSSQQ are
                    // parsed with Convert.ToDateTime, so a missing entry or an unparsable date
                    // ends in the catch below, which closes the tab.
                    dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][strCWBBLB_DM].SBSSQZ); //所属结束期
                    dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][strCWBBLB_DM].SBSSQQ); //所属起始期
                    // Common.ReportInitCheckCompanyOpenTime decides from the period and the report
                    // name CWBBLB_MC whether this report may be opened now. When it returns false,
                    // the tab is closed.
                    var IsOpenReportApplyWindow =
                      Common.ReportInitCheckCompanyOpenTime(dtSSKSRQ, dtSSJSRQ, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][strCWBBLB_DM].CWBBLB_MC);
                        if (!IsOpenReportApplyWindow)
                        {
                            //打开次数超限时关闭tab
                            Common.CloseTabItemByUserControl(this);
                            // This return leaves only the dispatched delegate. The mode switch and
                            // the success write-back below are skipped, and the worker then
                            // completes normally, which closes ldwindow.
                            return;
                        }
                        // SBZTBM is the status code DrawReport switches on. "01" loads a draft or
                        // blank templates, "00" marks the report as submitted, and "02" shows
                        // nothing.
                        SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]
                           [strCWBBLB_DM].SBZT_DM; //申报状态代码
                        //根据报表类别代码网服务查询报表模板，并存储到本地模板字典表里
                        dTemplate = Common.GetBBMB("CombinedFinancialStatement");
                        //获取已申报企业财务会计报表项目附加信息反馈实体集合
                        ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(
                                App.SelectedQYXX.QYBZZD_1, dtSSKSRQ, dtSSJSRQ);
                        // The control's Name is set by whoever opened the tab, and it selects the
                        // mode: one value opens a normal declaration, the other a correction. Any
                        // other Name loads no report, but the success statistics below are still
                        // written.
                        switch (Name)
                        {
                            // Declaration mode. ReportLoading chooses between saved, blank or no
                            // data based on SBZTBM.
                            case "F71AFE80700F1D68E040007F12004032":             //合并财务报表申报
                                ReportLoading();
                                break;
                            case "F71AFE80700F1D68E040007F12004033":             //合并财务报表更正
                                 // A correction needs a submitted summary whose SSSQQ and SSSQZ
                                 // strings equal the period formatted as yyyy-MM-dd, for example
                                 // "2016-01-01" and "2016-12-31". A summary for any other period,
                                 // or in another date format, does not match.
                                 UC_JRQYCWGYXXFKEntity FinanceReportSummary = ListJRQYSumbited.Find(p => p.SSSQQ == dtSSKSRQ.ToString("yyyy-MM-dd") && p.SSSQZ == dtSSJSRQ.ToString("yyyy-MM-dd"));
                                if (FinanceReportSummary == null)
                                {
                                    // With no submitted summary there is nothing to correct. The
                                    // user can either load the normal declaration in this tab or
                                    // close the tab.
                                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question,
                                        "尊敬的纳税人：" + Environment.NewLine + "您当前所属期的财务报表未申报，无需进行财务报表更正，是否通过此功能直接申报？是/否。", "提示",
                                        MibetoMessageButtonType.YesNo, new ButtonMessage {yesMessage = "是", noMessage = "否"}) == MibetoMessageResult.OK)
                                    {
                                        // IsUpdateReport records that this correction tab fell
                                        // back to a plain declaration. The declaration itself then
                                        // loads through ReportLoading, exactly as in the first
                                        // case.
                                        IsUpdateReport = true;
                                        ReportLoading();
                                    }
                                    else
                                    {
                                        Common.CloseTabItemByUserControl(this);
                                    }
                                }
                                else
                                {
                                    // The statistics text switches to the correction wording
                                    // before any save or submit. The later Replace calls in
                                    // btnSave_Click and btnSubmit_Click therefore edit this text
                                    // instead of the declaration text.
                                    strTJNR = "网上申报>纳税申报>财务报表年报申报更正>打开";
                                    UpdateReportLoading(FinanceReportSummary);
                                }
                                break;
                        }

                        // Logs a successful open under the current strTJNR, the taxpayer number
                        // and this tab's Name.
                        Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "true", Name);
                }));
            }
            catch (Exception ex)
            {
                // Any load failure is handled on the UI thread. The loader is closed, a failed
                // open is logged, the error is shown, and the tab is removed.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", Name);
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// Runs after DoWork whether or not it succeeded. Closing whichever loader is current here
        /// covers UpdateReportLoading, which never closes its own window.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try {
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        ///     菜单按钮
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the popup whose list is bound to menuList.
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        ///     菜单控件鼠标移入事件
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The menu item template is a StackPanel whose first child is the icon Image and
                // whose second child is the Label; the hover logic relies on that order. The
                // highlight background is set before the children are inspected.
                var stackPanel = sender as StackPanel;
                stackPanel.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                var menuLabel = stackPanel.Children[1] as Label;
                var menuImg = stackPanel.Children[0] as Image;
                if ((menuImg != null) && (menuLabel != null))
                {
                    // Swaps to the inverted icon for each caption listed here. A caption with no
                    // case keeps its icon but still gets the highlight and white text.
                    switch (menuLabel.Content.ToString())
                    {
                        case "报税向导":
                            menuImg.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png",
                                UriKind.Relative));
                            break;
                        case "填写说明":
                            menuImg.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png",
                                UriKind.Relative));
                            break;
                        case "数据导入":
                            menuImg.Source =
                                new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            menuImg.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png",
                                UriKind.Relative));
                            break;
                    }
                }
                // The text colour is applied separately from the icon, so a label without a
                // matching image is still highlighted.
                if (menuLabel != null)
                {
                    menuLabel.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        ///     菜单控件鼠标移出事件
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                var stackPanel = sender as StackPanel;
                // Mirror of the hover handler: the background goes back to white, each listed
                // caption gets its normal icon, and the text turns black.
                stackPanel.Background = new SolidColorBrush(Colors.White);
                var menuLabel = stackPanel.Children[1] as Label;
                var menuImg = stackPanel.Children[0] as Image;
                if ((menuImg != null) && (menuLabel != null))
                {
                    switch (menuLabel.Content.ToString())
                    {
                        case "报税向导":
                            menuImg.Source =
                                new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            menuImg.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png",
                                UriKind.Relative));
                            break;
                        case "数据导入":
                            menuImg.Source =
                                new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            menuImg.Source =
                                new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                    }
                }
                if (menuLabel != null)
                {
                    menuLabel.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        ///     用于处理菜单的点击
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The clicked item is identified only by its Label text. A caption changed in
                // Initialization must therefore be changed in the matching case below as well.
                ppMenu.IsOpen = false;
                var menuPanel = sender as StackPanel;
                var menuLabel = menuPanel.Children[1] as Label;

                switch (menuLabel.Content.ToString())
                {
                    case "报税向导":
                        // Shows the guide window for "FinancialEnterpriseReport2005" over the tab
                        // control tcFinancialEnterprises.
                        Common.ShowGuideMenuWindow("FinancialEnterpriseReport2005", tcFinancialEnterprises);
                        break;
                    case "填写说明":
                        // Opens the instructions document from the FillingExplanation folder under
                        // the application directory, using the system's default handler for .doc
                        // files.
                        Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"FillingExplanation\FinancialEnterpriseReport\2013财务报表填写说明.doc");
                        break;
                    case "模板下载":
                        // Downloads the Excel template registered for strCWBBLB_DM.
                        ReportInPutClass.TemplateFileDownLoad(strCWBBLB_DM);
                        break;
                    case "导入Excel":
                        // Hands the import routine this tab's Name and dicReport, the map of live
                        // grids set by ReportShow. The usage record is written as successful once
                        // ReportInPut returns without throwing.
                        ReportInPutClass.ReportInPut(Name,dicReport,"");
                        ServerConfigManager.MibetoUserRecord("导入Excel->" + strCWBBLB_DM, "成功", null, null);
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        ///     保存
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Rewrites the statistics text to the save wording, whatever the last action was.
                // For example, "网上申报>纳税申报>财务报表年报>打开" becomes "网上申报>纳税申报>财务报表年报>保存", and a text
                // ending in "提交" also ends in "保存" afterwards.
                strTJNR = strTJNR.Replace("打开", "保存").Replace("提交", "保存");
                // SaveReport returns the saved record key, or null when the chosen storage
                // returned nothing. Exceptions go to the catch below, which logs a failed save.
                var CZWDBH = SaveReport();
                if (!string.IsNullOrEmpty(CZWDBH))
                {
                    // State "1" marks the form as saved, which lights the save step in
                    // ChangeButtonStatus.
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "true", Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "保存成功。");
                }
                else
                {
                    // An empty key resets the state to "0", so the save step shows as not done.
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", Name);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        ///     校验
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                
                // The form is always saved before it is checked, so the check runs against values
                // that are also stored. A failed save stops the check.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    // VerificationForm returns a single entry: key "0" on a pass, or key "1"
                    // holding the message text XXNR and code XXDM of the first rule that failed.
                    var Mess = VerificationForm();
                    if (Mess.ContainsKey("0"))
                    {
                        // State "2" marks the form as saved and checked, which lights both
                        // progress steps.
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "　　您现填报的 合并财务报表 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                    }
                    else if (Mess.ContainsKey("1"))
                    {
                        // A failed rule drops the state back to "1": the data is saved but not
                        // checked.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Stop, Mess["1"].XXNR, "校验错误", MibetoMessageButtonType.OK, Mess["1"].XXDM);
                    }
                }
                else {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        ///     申报
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Confirmation text, shown only after both the save and the check have passed.
                string Message = "请您确认一下是否 合并财务报表 已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                // Moves the statistics text to the submit wording, so a text ending in "打开" or
                // "保存" now ends in "提交".
                strTJNR = strTJNR.Replace("打开", "提交").Replace("保存", "提交");
                // Submit repeats the save and the check, so a form edited after its last check is
                // saved and checked again before anything is sent.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    var Mess = VerificationForm();
                    if (Mess.ContainsKey("0"))
                    {
                        // The user can still stop here; answering no leaves the state as the save
                        // and check set it.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, Message) == MibetoMessageResult.OK)
                        {
                            // Submit asks its own period confirmation, sends the XML and sets the
                            // state. The control is re-enabled afterwards, here and in the catch
                            // below.
                            Submit();
                            this.IsEnabled = true;
                        }
                    }
                    else if (Mess.ContainsKey("1"))
                    {
                        // A failed check logs a failed submit and returns the state to "1".
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", Name);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Stop, Mess["1"].XXNR,"校验错误", MibetoMessageButtonType.OK, Mess["1"].XXDM);
                    }
                }
                else {
                    // A failed save stops the submit and is logged as a failed submit.
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", Name);
                this.IsEnabled = true;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        ///     重置按钮
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reset deletes both the on-screen data and the stored drafts, so it asks for
                // explicit confirmation first.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") ==
                    MibetoMessageResult.OK)
                {
                    // Clears ReportHelper's shared list of loaded reports before the grids are
                    // rebuilt; each loader clears it again as well.
                    ReportHelper.dLoadingReports.Clear();

                    using (var ws = Common.GenerateMibetoServiceClient())
                    {
                        // The key is built from the taxpayer number, the PZZL_DM in the status
                        // table and the period. The server and local deletes below both use it.
                        var ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH,
                        App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][strCWBBLB_DM].PZZL_DM, dtSSKSRQ, dtSSJSRQ);
                        // Deletes the server copy through the WCF client, which the using block
                        // disposes afterwards.
                        ws.DeleteCombinedFinancialStatementReport(App.loginResultEntity.userEntity, ApplyKey);
                        var DeleteReportBLL = new UC_JRQYDeleteReportBLL();
                        // Deletes the local copy under the same key, so the reload does not find
                        // it.
                        DeleteReportBLL.DeleteCombinedFinancialStatementReport(ApplyKey);
                    }

                    // SetReportPanel added each grid with Children.Add, so each grid is the last
                    // child of its panel. Each one is unregistered by name and removed, so the
                    // reload can add and register a fresh grid under the same name.
                    UnregisterName(rdgCombinedFinancialStatementZCFZB.Name);
                    gZCFZB.Children.RemoveAt(gZCFZB.Children.Count - 1);
                    UnregisterName(rdgCombinedFinancialStatementLRB.Name);
                    gLRB.Children.RemoveAt(gLRB.Children.Count - 1);
                    UnregisterName(rdgCombinedFinancialStatementXJLLB.Name);
                    gXJLLB.Children.RemoveAt(gXJLLB.Children.Count - 1);
                    UnregisterName(rdgCombinedFinancialStatementSYZQYBDB.Name);
                    gSYZQYB.Children.RemoveAt(gSYZQYB.Children.Count - 1);
                    // State "0" and a null key make the next save a first save.
                    _TBZT = "0";
                    _CZWDBH = null;

                    // Reloads exactly as the constructor does. When SBZTBM is "01" and no draft
                    // remains, DrawReport falls through to blank templates.
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
                    ReportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                // Reset errors are shown with the full exception text instead of the system error
                // dialog.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString());
            }
        }


        /// <summary>
        ///     重置已申报填报界面加载
        /// </summary>
        private void UpdateReportLoading(UC_JRQYCWGYXXFKEntity FinanceReportSummary)
        {
            try
            {
                // Shows the correction loader. Failures to show it are reported but do not stop
                // the load. This method never closes the window;
                // ReportLoadingWorker_RunWorkerCompleted does.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的更正数据，请稍候……")
                        {
                            Topmost = true
                        };
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));
                // Taxpayer number, captured once for the database fallback below.
                string QYSH = App.SelectedQYXX.QYSH;

                #region 从方法返回结果获取报表数据

                // Labels and menu are set before any data is read, so the tab headers are filled
                // even when no data is found.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    //初始化界面
                    Initialization();

                    //加载从税务局资产负债信息申报表获取税务申报附表
                    Dictionary<string, object> reportDictionary = FinanceReportSummaryInformations.ReportLoadingFromSummaryInformations(FinanceReportSummary, dTemplate, false);
                    // The summary result is used only when it is non-null and either has no
                    // returnCode entry or has returnCode "100". Otherwise the result is discarded
                    // and the local or server draft is tried instead. When the summary is used,
                    // the draft key is derived with Common.GetApplyKey, so later saves are not
                    // treated as first saves.
                    if (reportDictionary == null || (reportDictionary.ContainsKey("returnCode") && !reportDictionary["returnCode"].Equals("100")))
                    {
                        if (reportDictionary != null)
                        {
                            reportDictionary.Clear();
                        }
                        // DrawReportFromDataBase returns an empty dictionary when no draft exists
                        // anywhere; in that case no grid is shown below.
                        reportDictionary = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                    }
                    else
                    {
                        //格式化本地保存的“APPLY_KEY”
                        _CZWDBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ);
                    }

                    List<string> formulaCellNames = new List<string>();

                    // The grids are shown and the read-only cells set only when there is something
                    // to show. The button state is applied either way.
                    if (reportDictionary != null && reportDictionary.Count > 0)
                    {
                        ReportShow(reportDictionary, formulaCellNames);

                        // Must follow ReportShow, which assigns the SYZQYBDB grid that
                        // SetCellIsReadOnly acts on.
                        SetCellIsReadOnly();
                    }

                    // _TBZT was set through the ref parameter, or keeps its previous value when no
                    // draft was found.
                    ChangeButtonStatus(_TBZT);
                }));
                #endregion
            }
            catch (Exception ex)
            {
                // Errors go up to ReportLoadingWorker_DoWork, whose catch closes the loader and
                // the tab.
                throw;
            }
        }



        /// <summary>
        ///     从税务局获取报表数据填报界面
        /// </summary>
        private void ReportLoading()
        {
            try
            {
                // Shows the base-data loader on the UI thread. Failures to show it are reported,
                // and the load continues.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……")
                        {
                            Topmost = true
                        };
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                string QYSH = App.SelectedQYXX.QYSH;

                #region 从方法返回结果获取报表数据

                // DrawReport reads SBZTBM and writes _TBZT and _CZWDBH through ref parameters. The
                // state ChangeButtonStatus applies below therefore comes from the chosen data
                // source.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    //初始化界面
                    Initialization();

                    //加载从税务局资产负债信息申报表获取税务申报附表
                    Dictionary<string, object> reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);

                    List<string> formulaCellNames = new List<string>();

                    // For SBZTBM "00" or "02", DrawReport returns an empty dictionary, so no grid
                    // is added and the grid fields keep their earlier values.
                    if (reportDictionary != null && reportDictionary.Count > 0)
                    {
                        ReportShow(reportDictionary, formulaCellNames);

                        SetCellIsReadOnly();
                    }

                    ChangeButtonStatus(_TBZT);
                    // Closes the loader here; the worker's completion handler closes it again
                    // afterwards.
                    ldwindow.Close();
                }));
                #endregion
            }
            catch (Exception ex)
            {
                // Unlike UpdateReportLoading, this method handles its own errors: it closes the
                // loader, shows the error, logs a failed open and closes the tab.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", Name);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        #endregion

        #region 程序逻辑方法

        /// <summary>
        ///     填报界面加载
        /// </summary>
        private Dictionary<string, object> DrawReportFromDataBase(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<String, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                // Starts empty, and is returned unchanged when no draft is found locally or on the
                // server.
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // The draft key is built from the taxpayer number, strCWBBLB_DM and the period
                // fields dtSSKSRQ and dtSSJSRQ. SaveReportToOracle and SaveReportToAccess use the
                // same recipe, so this lookup finds what they stored.
                string czwdbh = Common.GetApplyKey(App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ);
                //从本地读取报表是否存在
                UC_SB_SBZBEntity uc_sbzbEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(czwdbh);
                // The local draft takes precedence over the server one.
                if (uc_sbzbEntity != null)
                {
                    TBZT = "1";
                    // CZWDBH must be assigned before loading. Callers pass _CZWDBH by ref, so this
                    // write updates the field ReportLoadingFromAccess reads to fetch the stored
                    // rows.
                    CZWDBH = uc_sbzbEntity.ZJ;
                    reportDictionary = ReportLoadingFromAccess(false, dTemplate);
                }
                else
                {
                    //从数据库读取文件是否存在
                    SB_SBZBEntity sb_sbzbEntity = ServerConfigManager.QuerySB_SBZBByGUID(czwdbh);
                    // The server is consulted only when there is no local draft.
                    if (sb_sbzbEntity != null)
                    {
                        TBZT = "1";
                        CZWDBH = sb_sbzbEntity.ZJ;
                        // Same aliasing as above: ScreenCombinedFinancialStatementReport, called
                        // inside ReportLoadingFromOracle, queries by _CZWDBH.
                        reportDictionary = ReportLoadingFromOracle(false, dTemplate);
                    }
                }
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        private void SetDatePickerIsEnabled(Boolean IsEnabled)
        {
        }

        /// <summary>
        ///     申报提交
        /// </summary>
        private void Submit()
        {
            try
            {
                string returnCode = null;
                string returnMessage = null;
                string strhbbq = null;
                //区分季报与年报
                if (dtSSJSRQ.Month - dtSSKSRQ.Month != 11)
                {
                    // The period counts as annual only when the end month minus the start month is
                    // 11: January to December gives 12 − 1 = 11. April to June gives 2, so it is
                    // treated as quarterly, and the end month names the quarter; a period ending
                    // 2016-06-30 shows "2016年06月30日（第二季度）". An end month other than 3, 6, 9 or 12
                    // leaves strhbbq null, and the confirmation text then has nothing after the
                    // colon.
                    switch (dtSSJSRQ.Month)
                    {
                        case 3:
                            strhbbq = Environment.NewLine + dtSSJSRQ.ToString("yyyy年MM月dd日") + "（第一季度）";
                            break;
                        case 6:
                            strhbbq = Environment.NewLine + dtSSJSRQ.ToString("yyyy年MM月dd日") + "（第二季度）";
                            break;
                        case 9:
                            strhbbq = Environment.NewLine + dtSSJSRQ.ToString("yyyy年MM月dd日") + "（第三季度）";
                            break;
                        case 12:
                            strhbbq = Environment.NewLine + dtSSJSRQ.ToString("yyyy年MM月dd日") + "（第四季度）";
                            break;
                    }
                }
                else
                {
                    // Annual label: a period ending in 2016 shows "2016年年报".
                    strhbbq = Environment.NewLine + dtSSJSRQ.ToString("yyyy年") + "年报";
                }


                // Nothing is sent unless the user confirms the period shown.
                if (
                   Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question,
                       "您即将申报的是：" + strhbbq + Environment.NewLine + "请确认是否继续提交！") == MibetoMessageResult.OK)
                {
                    // The loader is created only after confirmation, and it is closed on each
                    // outcome below, including the exception path.
                    ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……")
                    {
                        Topmost = true
                    };
                    ldwindow.Show();

                    // Builds the full envelope from the current grid values, with the business XML
                    // escaped inside it.
                    string XML = JointSubmitXML();

                    //调用提交服务
                    string val_returnStr = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", XML, "", strCWBBLB_DM);
 
                    // The reply is parsed as XML; a reply that is not well-formed throws and ends
                    // in the catch.
                    XmlDocument outdoc = new XmlDocument();
                    outdoc.LoadXml(val_returnStr);
                    // Only direct element children of taxML/business are read. returnCode and
                    // returnMessage keep the last value seen, and other elements are ignored. The
                    // path has no namespace prefix, so it matches only reply elements that are in
                    // no namespace.
                    XmlNode rtnInfo = outdoc.SelectSingleNode("taxML/business");
                    foreach (XmlNode nd in rtnInfo.ChildNodes)
                    {
                        // 判断是否为元素类型
                        if (nd.NodeType == XmlNodeType.Element)
                        {
                            switch (nd.Name)
                            {
                                case "returnCode":
                                    returnCode = nd.InnerText;
                                    break;
                                case "returnMessage":
                                    returnMessage = nd.InnerText;
                                    break;
                            }
                        }
                    }

                    //根据提供返回码返回进行提交结果确认，成功为100
                    if (returnCode.Equals("100"))
                    {
                        // Success path: records the usage, closes the loader and switches to state
                        // "3", which hides every editing button.
                        ServerConfigManager.MibetoUserRecord("提交", "成功", null, null);

                        ldwindow.Close();
                        _TBZT = "3";
                        ChangeButtonStatus(_TBZT);
                        // Logs a successful submit with the submit wording set by btnSubmit_Click.
                        Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "true", Name);
                        //调用服务进行保存申报主表数据
                        ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity
                        {
                            ZJ = _CZWDBH,
                            CZWDBH = _CZWDBH,
                            F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ),
                            NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                            NSRSBH = App.SelectedQYXX.QYSH,
                            NSRMC = App.SelectedQYXX.QYMC,
                       
                            PZZLDM = strCWBBLB_DM,
                            SBLBDM = strCWBBLB_DM,
                            SSSQQ = dtSSKSRQ,
                            SSSQZ = dtSSJSRQ,
                            SBZT = 2,
                            BCR = App.loginResultEntity.YHGLGUID,
                            BCSJ = Common.GetServerDataTime()
                        });

                        //变更导航树状态
                        var TabItemChildren =
                            ((Parent as TabItem).Parent as TabControl)
                                .Parent as Grid;
                        // The tab must sit in a TabItem inside a TabControl whose parent Grid
                        // holds a TreeView named GuideTreeView. That tree's node for this report
                        // is relabelled as submitted.
                        var treeView = TabItemChildren.FindName("GuideTreeView") as TreeView;
                        Common.SetTreeNodeTextByID(treeView, "F71AFE80700F1D68E040007F02004032", "已申报", strCWBBLB_DM);

                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "申报成功。");

                        // Disabling the four panels blocks further edits. ExportExcel and
                        // PrintLoading read gZCFZB.IsEnabled to label their output as submitted.
                        gZCFZB.IsEnabled = false;
                        gXJLLB.IsEnabled = false;
                        gLRB.IsEnabled = false;
                        gSYZQYB.IsEnabled = false;


                        //前置成功认证调用
                        Common.GovernmentPushAuthentication("025");
                    }
                    else
                    {
                        // Failure path: the service separates lines with "|", and these are turned
                        // into newlines for both the record and the dialog.
                        ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", Environment.NewLine), null, null);

                        ldwindow.Close();
                        // State "2" leaves the form marked as saved and checked.
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", Name);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception is recorded with its message, and the loader is closed before the
                // exception goes back to btnSubmit_Click.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message, null, null);

                ldwindow.Close();
                throw ex;
            }

        }

       
        /// <summary>
        /// Wraps the escaped business XML, passed as XML, in the outer request envelope written
        /// into sbNew. zlsl, zlbsdlDm, zlbsxlDm and sBSZLDM are copied into their elements as
        /// given. The period, QYBZZD_1, taxpayer number and name come from the fields and from
        /// App.SelectedQYXX.
        /// </summary>
        private void JointSubmitXMLHeadAndEnd(string XML, StringBuilder sbNew, int zlsl, string zlbsdlDm,string zlbsxlDm,string sBSZLDM)
        {
            try
            {
                // Clearing is safe because JointSubmitXML evaluates ToString and the escaping
                // before this call, so the argument already holds the business XML. After the
                // call, sbNew holds only the envelope.
                sbNew.Clear();
                sbNew.Append(@"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine);
                sbNew.Append(@"<taxML xsi:type=""HXZGSB01341Request"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">" + Environment.NewLine);
                sbNew.Append(@"<SB100VO>" + Environment.NewLine);
                sbNew.Append(@"<SB100BdxxVO>" + Environment.NewLine);
                sbNew.Append(@"<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                // Only the name goes through SecurityElement.Escape here. It replaces &, <, >,
                // quotes and apostrophes with entities, so the name cannot break the envelope
                // markup.
                sbNew.Append(@"<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + Environment.NewLine);
                sbNew.Append(@"<zlbsdlDm>" + zlbsdlDm + "</zlbsdlDm>" + Environment.NewLine);
                sbNew.Append(@"<zlbsxlDm>" + zlbsxlDm + "</zlbsxlDm>" + Environment.NewLine);
                sbNew.Append(@"<zllx>1</zllx>" + Environment.NewLine);
                sbNew.Append(@"<zlsl>" + zlsl + "</zlsl>" + Environment.NewLine);
                sbNew.Append(@"<cfdz></cfdz>" + Environment.NewLine);
                // The escaped business document becomes the text of cjbdxml, so it travels as a
                // single text node instead of as nested elements.
                sbNew.Append(@"<cjbdxml>" + XML + "</cjbdxml>" + Environment.NewLine);
                sbNew.Append(@"<SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append(@"<SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append(@"<zlbsuuid></zlbsuuid>" + Environment.NewLine);
                sbNew.Append(@"<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                sbNew.Append(@"<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append(@"<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append(@"<bszlDm>" + sBSZLDM + "</bszlDm>" + Environment.NewLine);
                sbNew.Append(@"<zlbscjuuid></zlbscjuuid>" + Environment.NewLine);
                sbNew.Append(@"</SBCjbmxGridlb>" + Environment.NewLine);
                sbNew.Append(@"</SBCjbmxGrid>" + Environment.NewLine);
                sbNew.Append(@"</SB100BdxxVO>" + Environment.NewLine);
                // Fixed codes for this request type, written as literal values.
                sbNew.Append(@"<slswsxDm>SLSXA061008116</slswsxDm>" + Environment.NewLine);
                sbNew.Append(@"<ywbwname>gov.gt3.vo.sbzs.sb.sb425.Qyjthbcwbbywbw</ywbwname>" + Environment.NewLine);
                sbNew.Append(@"<xmlCode>TaxMLbw_qyjthbcwbb_V1.0.xsd</xmlCode>" + Environment.NewLine);
                sbNew.Append(@"</SB100VO>" + Environment.NewLine);
                sbNew.Append(@"<ZlbssldjNsrxxVO>" + Environment.NewLine);
                sbNew.Append(@"<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + Environment.NewLine);
                sbNew.Append(@"<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + Environment.NewLine);
                sbNew.Append(@"</ZlbssldjNsrxxVO>" + Environment.NewLine);
                // Common.GetJRQYSubmit appends more content to the envelope before the root
                // element is closed.
                Common.GetJRQYSubmit(sbNew);
                sbNew.Append(@"</taxML>" + Environment.NewLine);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        ///     拼接XML
        /// </summary>
        private string JointSubmitXML()
        {
            // Builds the business XML in a fresh StringBuilder, then reuses that builder for the
            // envelope. The result is the envelope text with all commas removed.
            try
            {
                //定义报文内容的值
                StringBuilder sbNew = new StringBuilder();
                //组装具体业务的XML内容
                sbNew.Append(@"<?xml  version=""1.0"" encoding=""UTF-8""?>");
                // Root of the business document. The ZCFZB block below is always written, while
                // the LRB, XJLLB and SYZQYBDB blocks are written only when their tab is visible.
                sbNew.Append(@"<taxML  xsi:type=""Qyjthbcwbbywbw"" bbh=""String"" xmlbh=""String"" xmlmc=""String"" xsi:schemaLocation=""http://www.chinatax.gov.cn/dataspec/TaxMLbw_qyjthbcwbb_V1.0.xsd"" xmlns=""http://www.chinatax.gov.cn/dataspec/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">");
                sbNew.Append(@"<qyjtHbzcfzbVO>");
                sbNew.Append(@"<nsrxxForm>");
                // Taxpayer number and name, followed by the fill date and the two period dates
                // formatted by Common.ConvertToStringForJS.
                sbNew.Append(@"<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + Environment.NewLine);
                sbNew.Append(@"<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + Environment.NewLine);
                sbNew.Append(@"<bsrq>" + Common.ConvertToStringForJS(dtTBRQ) +"</bsrq>" + Environment.NewLine);
                sbNew.Append(@"<skssqq>" + Common.ConvertToStringForJS(dtSSKSRQ) + "</skssqq>" + Environment.NewLine); 
                sbNew.Append(@"<skssqz>" + Common.ConvertToStringForJS(dtSSJSRQ) + "</skssqz>" + Environment.NewLine); 
                sbNew.Append(@"</nsrxxForm>");
                sbNew.Append(@"<qyjtHbzcfzbGrid>");

                // First pass: the left half of each ZCFZB row (HC, ZC, QMYE1, NCYE1) becomes one
                // qyjtHbzcfzbGridlb element whenever HC is non-empty.
                foreach (var p in rdgCombinedFinancialStatementZCFZB.DataSource)
                {
                    if (!String.IsNullOrEmpty(p.HC))
                    {
                        // The scratch list is cleared for each row. The integers 0 to 5 are the
                        // positions passed to sbAppend, with the opening node (true) first and the
                        // closing node (false) last.
                        ListsbAppend.Clear();
                        ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("qyjtHbzcfzbGridlb", 0,
                            sbAppendXMLNodeProperty.Nullcolumnstheabove, true));

                        ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", p.HC, 1,
                            sbAppendXMLNodeProperty.Listcolumnsthatexist));
                        ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc", p.ZC, 2,
                            sbAppendXMLNodeProperty.Listcolumnsthatexist));
                        ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("qmye", p.QMYE1, 3,
                            sbAppendXMLNodeProperty.Listcolumnsthatexist));
                        ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncye", p.NCYE1, 4,
                            sbAppendXMLNodeProperty.Listcolumnsthatexist));
                        ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("qyjtHbzcfzbGridlb", 5,
                            sbAppendXMLNodeProperty.Nullcolumnstheabove, false));

                        sbAppend.sbAppendOneLines(sbNew, ListsbAppend);
                    }
                }
                // Second pass over the same rows for the right half (HC1, FZHSYZQY, QMYE2, NCYE2),
                // starting at index 1 so row 0 is skipped. A row with both HC and HC1 yields two
                // elements, and every right-half element follows every left-half one. With three
                // rows whose codes are all set, the grid holds three left elements and then two
                // right elements.
                for (int i = 1; i < rdgCombinedFinancialStatementZCFZB.DataSource.Count; i++)
                {
                    if (!String.IsNullOrEmpty(rdgCombinedFinancialStatementZCFZB.DataSource[i].HC1))
                    {
                        ListsbAppend.Clear();
                        ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("qyjtHbzcfzbGridlb", 0,
                            sbAppendXMLNodeProperty.Nullcolumnstheabove, true));

                        ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh",
                            rdgCombinedFinancialStatementZCFZB.DataSource[i].HC1, 1,
                            sbAppendXMLNodeProperty.Listcolumnsthatexist));
                        ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("xmmc",
                            rdgCombinedFinancialStatementZCFZB.DataSource[i].FZHSYZQY, 2,
                            sbAppendXMLNodeProperty.Listcolumnsthatexist));
                        ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("qmye",
                            rdgCombinedFinancialStatementZCFZB.DataSource[i].QMYE2, 3,
                            sbAppendXMLNodeProperty.Listcolumnsthatexist));
                        ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ncye",
                            rdgCombinedFinancialStatementZCFZB.DataSource[i].NCYE2, 4,
                            sbAppendXMLNodeProperty.Listcolumnsthatexist));
                        ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("qyjtHbzcfzbGridlb", 5,
                            sbAppendXMLNodeProperty.Nullcolumnstheabove, false));
                      
                        sbAppend.sbAppendOneLines(sbNew, ListsbAppend);
                    }
                }
                // Closes the ZCFZB grid and its VO.
                sbNew.Append(@"</qyjtHbzcfzbGrid>");
                sbNew.Append(@"</qyjtHbzcfzbVO>");
                ////合并利润表
                if (tiLRB.Visibility == Visibility.Visible)
                {
                    // LRB rows that have an HC are written directly. Common.GetApplyRowForCommon
                    // renders the bqje and sqje elements from the amount strings.
                    sbNew.Append(@"<qyjtHblrbVO>");
                    sbNew.Append(@"<qyjtHblrbGrid>");
                    foreach (var p in rdgCombinedFinancialStatementLRB.DataSource)
                    {
                        if (!String.IsNullOrEmpty(p.HC))
                        {
                            sbNew.Append(@"<qyjtHblrbGridlb>");
                            sbNew.Append(@" <ewbhxh>" + p.HC + "</ewbhxh>");
                            sbNew.Append(@" <xmmc>" + p.XM + "</xmmc>");
                            sbNew.Append(Common.GetApplyRowForCommon(p.BQJE, "bqje", true, true));
                            sbNew.Append(Common.GetApplyRowForCommon(p.SQJE, "sqje", true, true));
                            sbNew.Append(@"</qyjtHblrbGridlb>");
                        }
                    }
                    sbNew.Append(@"</qyjtHblrbGrid>");
                    sbNew.Append(@"</qyjtHblrbVO>");
                }
                ////合并现金流量表
                if (tiXJLLB.Visibility == Visibility.Visible)
                {
                    // Same shape as the LRB block, taken from the XJLLB grid.
                    sbNew.Append(@"<qyjtHbxjllbVO>");
                    sbNew.Append(@"<qyjtHbxjllbGrid>");
                    foreach (var p in rdgCombinedFinancialStatementXJLLB.DataSource)
                    {
                        if (!String.IsNullOrEmpty(p.HC))
                        {
                            sbNew.Append(@"<qyjtHbxjllbGridlb>");
                            sbNew.Append(@" <ewbhxh>" + p.HC + "</ewbhxh>");
                            sbNew.Append(@" <xmmc>" + p.XM + "</xmmc>");
                            sbNew.Append(Common.GetApplyRowForCommon(p.BQJE, "bqje", true, true));
                            sbNew.Append(Common.GetApplyRowForCommon(p.SQJE, "sqje", true, true));
                            sbNew.Append(@"</qyjtHbxjllbGridlb>");
                        }
                    }
                    sbNew.Append(@"</qyjtHbxjllbGrid>");
                    sbNew.Append(@"</qyjtHbxjllbVO>");
                }
                ////合并所有者权益变动表
                if (tiSYZQYB.Visibility == Visibility.Visible)
                {
                    sbNew.Append(@"<qyjtHbsyzqybdbVO>");
                    sbNew.Append(@"<qyjtHbsyzqybdbGrid>");
                    foreach (var p in rdgCombinedFinancialStatementSYZQYBDB.DataSource)
                    {
                        // SYZQYBDB rows are filtered on XM rather than HC. Each row carries ewbhxh
                        // and hmc at positions 1 and 2, then eighteen amounts at positions 3 to
                        // 20: nine bn-prefixed and nine sn-prefixed.
                        if (!String.IsNullOrEmpty(p.XM))
                        {
                            ListsbAppend.Clear();
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("qyjtHbsyzqybdbGridlb", 0,
                                sbAppendXMLNodeProperty.Nullcolumnstheabove, true));

                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("ewbhxh", p.HC, 1,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("hmc", p.XM, 2,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsszbhgb", p.SSZB_BNJE, 3,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnzbgj", p.ZBGJ_BNJE, 4,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnjkcg", p.JKCG_BNJE, 5,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnyygj", p.YYGJ_BNJE, 6,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnybfxzb", p.YBFXZB_BNJE, 7,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnwfplr", p.WFPLR_BNJE, 8,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnqt", p.QT_BNJE, 9,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnssgdqy", p.SSGDQY_BNJE, 10,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("bnsyzqyhj", p.SSZQYHJ_BNJE, 11,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsszbhgb", p.SSZB_SNJE, 12,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snzbgj", p.ZBGJ_SNJE, 13,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snjkcg", p.JKCG_SNJE, 14,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snyygj", p.YYGJ_SNJE, 15,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snybfxzb", p.YBFXZB_SNJE, 16,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snwfplr", p.WFPLR_SNJE, 17,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snqt", p.QT_SNJE, 18,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snssgdqy", p.SSGDQY_SNJE, 19,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("snsyzqyhj", p.SSZQYHJ_SNJE, 20,
                                sbAppendXMLNodeProperty.Listcolumnsthatexist));
                            ListsbAppend.Add(sbAppend.GetsbAppendXMLNode("qyjtHbsyzqybdbGridlb", 21,
                                sbAppendXMLNodeProperty.Nullcolumnstheabove, false));

                            sbAppend.sbAppendOneLines(sbNew, ListsbAppend);
                        }
                    }
                    sbNew.Append(@"</qyjtHbsyzqybdbGrid>");
                    sbNew.Append(@"</qyjtHbsyzqybdbVO>");
                }


                // Closes the business document; sbNew now holds the complete inner XML.
                sbNew.Append(@"</taxML>");
                 
                //将业务报文转义后嵌入外层报文
                // An ampersand is escaped for the body and again for the envelope.
                JointSubmitXMLHeadAndEnd(sbNew.ToString().Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace(",", ""), sbNew, 4, "ZL1001", "ZL1001045", "ZLA0610275");
                // A second strip removes any commas that come from the envelope or from
                // Common.GetJRQYSubmit.
                return sbNew.ToString().Replace(",", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        ///     表单校验
        /// </summary>
        private Dictionary<string, NewMessageEntity> VerificationForm()
        {
            try
            {
                // The result always holds exactly one entry: key "1" with the first failure
                // message, or key "0" on a pass.
                Dictionary<string, NewMessageEntity> errorMessage = new Dictionary<string, NewMessageEntity>();
               
                 #region  资产负债表第43行校验

                // Two equality rules on the ZCFZB cells that have "43" as second argument: cell
                // ("3","43") must equal ("7","43"), and ("4","43") must equal ("8","43").
                string qcye42 = this.rdgCombinedFinancialStatementZCFZB.GetCellValue("3", "43", false);
                string ncye42 = this.rdgCombinedFinancialStatementZCFZB.GetCellValue("7", "43", false);
                // Both sides go through Convert.ToDecimal, which reads a null string as 0 and
                // throws on text that is not a number, and are then rounded to two places. So
                // 100.004 and 100.001 both become 100.00 and pass, while 100.00 and 100.01 fail
                // with message 11083130.
                if (Math.Round(Convert.ToDecimal(qcye42), 2) != Math.Round(Convert.ToDecimal(ncye42), 2))
                {
                    errorMessage.Clear();
                    // The message entity comes from Common.NewMessageShow for the code. The method
                    // returns at the first failure, so the second rule is checked only if the
                    // first one passes.
                    errorMessage.Add("1", Common.NewMessageShow("11083130"));
                    return errorMessage;
                }
                string qcye43 = this.rdgCombinedFinancialStatementZCFZB.GetCellValue("4", "43", false);
                string ncye43 = this.rdgCombinedFinancialStatementZCFZB.GetCellValue("8", "43", false);
                if (Math.Round(Convert.ToDecimal(qcye43), 2) != Math.Round(Convert.ToDecimal(ncye43), 2))
                {
                    errorMessage.Clear();
                    errorMessage.Add("1", Common.NewMessageShow("11083131"));
                    return errorMessage;
                }
                #endregion

                // Pass result: code "0" with the text 校验通过. Callers only test which key is
                // present.
                errorMessage.Clear();
                NewMessageEntity nme = new NewMessageEntity();
                nme.XXDM = "0";

                nme.XXNR = "校验通过";
                errorMessage.Add("0", nme);
                return errorMessage;


            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        ///     报表渲染
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<String, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                // The empty result means no grid is shown for the status codes that load no data.
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    // Status "02": nothing is loaded, and TBZT keeps its current value.
                    case "02":
                        break;
                    // Status "00": the report is treated as submitted, so state "3" hides the
                    // editing buttons, and no grid is loaded.
                    case "00":
                        TBZT = "3";
                        break;
                    case "01":
                        // Status "01": looks for a local draft, then a server draft. The fields
                        // _TBZT and _CZWDBH are passed here, and ReportLoading passes those same
                        // fields as TBZT and CZWDBH, so both names write to the same storage.
                        reportDictionary = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, QYSH, dTemplate, SBZTBM);
                        // No draft anywhere: starts a blank form in state "0" with no key, so the
                        // first save inserts.
                        if (reportDictionary.Count == 0)
                        {
                            TBZT = "0";
                            CZWDBH = null;
                            reportDictionary = ReportLoadingFromNull(false, dTemplate);
                        }
                        break;
                }

                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 界面处理方法

        /// <summary>
        ///     改变按钮样式
        /// </summary>
        /// <param name="TBZT">填报状态</param>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // Each state sets the fill and stroke of the two progress bars and the style of
                // the four buttons. An unrecognised state changes nothing.
                switch (TBZT)
                {
                    // State "0": both progress segments grey, and every button enabled, given the
                    // normal style and made visible again, which also undoes an earlier "3" or
                    // "4".
                    case "0":
                        //申报保存
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        //申报校验
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    // State "1": the save segment turns blue, and the save button gets the
                    // activated style.
                    case "1":
                        //申报校验
                        //1.申报保存
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        //2.申报校验
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;

                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    // State "2": both segments blue; the save and check buttons are activated,
                    // while submit keeps the normal style.
                    case "2":
                        //申报提交
                        //1.申报保存
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        //2.申报校验
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;

                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonActivate") as Style;

                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    // States "3" and "4" only collapse the bars and buttons, leaving their colours
                    // and styles as they were.
                    case "3":
                        //查看模式
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        break;
                    case "4":
                        //禁止模式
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
        /// 设置特殊单元格是否只读
        /// </summary>
        private void SetCellIsReadOnly()
        {
            try
            {
                // Locks cells "3" through "19" of the SYZQYBDB grid, all with second argument "3":
                // 17 calls, from ("3","3") to ("19","3"). The grid must already have been assigned
                // by ReportShow.
                for (int X = 3; X < 20; X++)
                {
                    this.rdgCombinedFinancialStatementSYZQYBDB.SetCellIsReadOnly((X).ToString(), "3", true);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 加载空报表
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<String, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Clears ReportHelper's shared list before generating, as the other two loaders
                // do.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // Each grid is generated from the MBNR template text under its key in dTemplate,
                // and all four keys must be present or the indexer throws. The result keys are the
                // strings ReportShow looks up.
                var g = ReportHelper.GenerateForm<CombinedFinancialStatementLRBEntity>("CombinedFinancialStatementLRB", "CombinedFinancialStatementLRB", dTemplate["CombinedFinancialStatementLRB"].MBNR, IsReadOnly);
                reportDictionary.Add("CombinedFinancialStatementLRB",g);
                var g1 = ReportHelper.GenerateForm<CombinedFinancialStatementXJLLBEntity>("CombinedFinancialStatementXJLLB", "CombinedFinancialStatementXJLLB", dTemplate["CombinedFinancialStatementXJLLB"].MBNR, IsReadOnly);
                reportDictionary.Add("CombinedFinancialStatementXJLLB",g1);
                var g2 = ReportHelper.GenerateForm<CombinedFinancialStatementZCFZBEntity>("CombinedFinancialStatementZCFZB", "CombinedFinancialStatementZCFZB", dTemplate["CombinedFinancialStatementZCFZB"].MBNR, IsReadOnly);
                reportDictionary.Add("CombinedFinancialStatementZCFZB",g2);
                var g3 = ReportHelper.GenerateForm<CombinedFinancialStatementSYZQYBDBEntity>("CombinedFinancialStatementSYZQYBDB", "CombinedFinancialStatementSYZQYBDB", dTemplate["CombinedFinancialStatementSYZQYBDB"].MBNR, IsReadOnly);
                reportDictionary.Add("CombinedFinancialStatementSYZQYBDB", g3);
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 加载服务器报表模板(正常加载申报表模板)
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<String, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();

                //加载系统框架
                SaveCombinedFinancialStatementEntity listReport = ScreenCombinedFinancialStatementReport();
                // Blank row lists built from the templates. Saved values are copied onto these
                // lists before they are turned into grids.
                List<CombinedFinancialStatementZCFZBEntity> CombinedFinancialStatementZCFZBList = ReportHelper.GetTemplate<CombinedFinancialStatementZCFZBEntity>("CombinedFinancialStatementZCFZB", dTemplate["CombinedFinancialStatementZCFZB"].MBNR);
                List<CombinedFinancialStatementLRBEntity> CombinedFinancialStatementLRBList = ReportHelper.GetTemplate<CombinedFinancialStatementLRBEntity>("CombinedFinancialStatementLRB", dTemplate["CombinedFinancialStatementLRB"].MBNR);
                List<CombinedFinancialStatementXJLLBEntity> CombinedFinancialStatementXJLLBList = ReportHelper.GetTemplate<CombinedFinancialStatementXJLLBEntity>("CombinedFinancialStatementXJLLB", dTemplate["CombinedFinancialStatementXJLLB"].MBNR);
                List<CombinedFinancialStatementSYZQYBDBEntity> CombinedFinancialStatementSYZQYBDBList = ReportHelper.GetTemplate<CombinedFinancialStatementSYZQYBDBEntity>("CombinedFinancialStatementSYZQYBDB", dTemplate["CombinedFinancialStatementSYZQYBDB"].MBNR);

                // With no server result, the templates are used as they are.
                if (listReport != null)
                {
                    #region 赋值
                    // Each stored list is ordered by CZWDXH, which
                    // ReportTemplateToReportOracleEntity filled from the grid row ID, so stored
                    // row i lands on template row i. The stored list must not be longer than the
                    // template list.
                    List<SB_CWBB_ZCFZBEntity> SB_CWBB_ZCFZBList = listReport.listSB_CWBB_ZCFZB.ToList();
                    if (SB_CWBB_ZCFZBList != null)
                    {
                        SB_CWBB_ZCFZBList = SB_CWBB_ZCFZBList.OrderBy(p => p.CZWDXH).ToList();
                        for (int i = 0; i < SB_CWBB_ZCFZBList.Count; i++)
                        {
                            if (!String.IsNullOrEmpty(SB_CWBB_ZCFZBList[i].ZJ))
                            {
                                // A stored value replaces the template value only when present; a
                                // null amount leaves the template value in place.
                                CombinedFinancialStatementZCFZBList[i].ZJ = SB_CWBB_ZCFZBList[i].ZJ;
                            }

                            if (SB_CWBB_ZCFZBList[i].NCYE1 != null)
                            {
                                // Amounts come back as numbers and are turned back into strings
                                // for the grid with ToString.
                                CombinedFinancialStatementZCFZBList[i].NCYE1 = SB_CWBB_ZCFZBList[i].NCYE1.ToString();
                            }

                            if (SB_CWBB_ZCFZBList[i].QMYE1 != null)
                            {
                                CombinedFinancialStatementZCFZBList[i].QMYE1 = SB_CWBB_ZCFZBList[i].QMYE1.ToString();
                            }

                            if (SB_CWBB_ZCFZBList[i].NCYE2 != null)
                            {
                                CombinedFinancialStatementZCFZBList[i].NCYE2 = SB_CWBB_ZCFZBList[i].NCYE2.ToString();
                            }

                            if (SB_CWBB_ZCFZBList[i].QMYE2 != null)
                            {
                                CombinedFinancialStatementZCFZBList[i].QMYE2 = SB_CWBB_ZCFZBList[i].QMYE2.ToString();
                            }

                            // Each filled row is marked Update, the same state SaveReport gives to
                            // rows after a successful save.
                            CombinedFinancialStatementZCFZBList[i].BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    List<SB_CWBB_LRBEntity> SB_CWBB_LRBList = listReport.listSB_CWBB_LRB.ToList();
                    if (SB_CWBB_LRBList != null)
                    {
                        // The same sorted, positional copy is repeated for LRB, XJLLB and
                        // SYZQYBDB; SYZQYBDB copies eighteen amount fields.
                        SB_CWBB_LRBList = SB_CWBB_LRBList.OrderBy(p => p.CZWDXH).ToList();
                        for (int i = 0; i < SB_CWBB_LRBList.Count; i++)
                        {
                            if (!String.IsNullOrEmpty(SB_CWBB_LRBList[i].ZJ))
                            {
                                CombinedFinancialStatementLRBList[i].ZJ = SB_CWBB_LRBList[i].ZJ;
                            }

                            if (SB_CWBB_LRBList[i].SQJE != null)
                            {
                                CombinedFinancialStatementLRBList[i].SQJE = SB_CWBB_LRBList[i].SQJE.ToString();
                            }

                            if (SB_CWBB_LRBList[i].BQJE != null)
                            {
                                CombinedFinancialStatementLRBList[i].BQJE = SB_CWBB_LRBList[i].BQJE.ToString();
                            }

                            CombinedFinancialStatementLRBList[i].BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    List<SB_CWBB_XJLLBEntity> SB_CWBB_XJLLBList = listReport.listSB_CWBB_XJLLB.ToList();
                    if (SB_CWBB_XJLLBList != null)
                    {
                        SB_CWBB_XJLLBList = SB_CWBB_XJLLBList.OrderBy(p => p.CZWDXH).ToList();
                        for (int i = 0; i < SB_CWBB_XJLLBList.Count; i++)
                        {
                            if (!String.IsNullOrEmpty(SB_CWBB_XJLLBList[i].ZJ))
                            {
                                CombinedFinancialStatementXJLLBList[i].ZJ = SB_CWBB_XJLLBList[i].ZJ;
                            }

                            if (SB_CWBB_XJLLBList[i].SQJE != null)
                            {
                                CombinedFinancialStatementXJLLBList[i].SQJE = SB_CWBB_XJLLBList[i].SQJE.ToString();
                            }

                            if (SB_CWBB_XJLLBList[i].BQJE != null)
                            {
                                CombinedFinancialStatementXJLLBList[i].BQJE = SB_CWBB_XJLLBList[i].BQJE.ToString();
                            }

                            CombinedFinancialStatementXJLLBList[i].BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    List<SB_CWBB_SYZQYBDBEntity> SB_CWBB_SYZQYBDBList = listReport.listSB_CWBB_SYZQYBDB.ToList();
                    if (SB_CWBB_SYZQYBDBList != null)
                    {
                        SB_CWBB_SYZQYBDBList = SB_CWBB_SYZQYBDBList.OrderBy(p => p.CZWDXH).ToList();
                        for (int i = 0; i < SB_CWBB_SYZQYBDBList.Count; i++)
                        {
                            if (!String.IsNullOrEmpty(SB_CWBB_SYZQYBDBList[i].ZJ))
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].ZJ = SB_CWBB_SYZQYBDBList[i].ZJ;
                            }

                            if (SB_CWBB_SYZQYBDBList[i].SSZB_BNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].SSZB_BNJE = SB_CWBB_SYZQYBDBList[i].SSZB_BNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].ZBGJ_BNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].ZBGJ_BNJE = SB_CWBB_SYZQYBDBList[i].ZBGJ_BNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].JKCG_BNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].JKCG_BNJE = SB_CWBB_SYZQYBDBList[i].JKCG_BNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].YYGJ_BNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].YYGJ_BNJE = SB_CWBB_SYZQYBDBList[i].YYGJ_BNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].YBFXZB_BNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].YBFXZB_BNJE = SB_CWBB_SYZQYBDBList[i].YBFXZB_BNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].WFPLR_BNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].WFPLR_BNJE = SB_CWBB_SYZQYBDBList[i].WFPLR_BNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].QT_BNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].QT_BNJE = SB_CWBB_SYZQYBDBList[i].QT_BNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].SSGDQY_BNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].SSGDQY_BNJE = SB_CWBB_SYZQYBDBList[i].SSGDQY_BNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].SSZQYHJ_BNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].SSZQYHJ_BNJE = SB_CWBB_SYZQYBDBList[i].SSZQYHJ_BNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].SSZB_SNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].SSZB_SNJE = SB_CWBB_SYZQYBDBList[i].SSZB_SNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].ZBGJ_SNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].ZBGJ_SNJE = SB_CWBB_SYZQYBDBList[i].ZBGJ_SNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].JKCG_SNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].JKCG_SNJE = SB_CWBB_SYZQYBDBList[i].JKCG_SNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].YYGJ_SNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].YYGJ_SNJE = SB_CWBB_SYZQYBDBList[i].YYGJ_SNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].YBFXZB_SNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].YBFXZB_SNJE = SB_CWBB_SYZQYBDBList[i].YBFXZB_SNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].WFPLR_SNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].WFPLR_SNJE = SB_CWBB_SYZQYBDBList[i].WFPLR_SNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].QT_SNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].QT_SNJE = SB_CWBB_SYZQYBDBList[i].QT_SNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].SSGDQY_SNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].SSGDQY_SNJE = SB_CWBB_SYZQYBDBList[i].SSGDQY_SNJE.ToString();
                            }

                            if (SB_CWBB_SYZQYBDBList[i].SSZQYHJ_SNJE != null)
                            {
                                CombinedFinancialStatementSYZQYBDBList[i].SSZQYHJ_SNJE = SB_CWBB_SYZQYBDBList[i].SSZQYHJ_SNJE.ToString();
                            }

                            CombinedFinancialStatementSYZQYBDBList[i].BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    #endregion
                }

                //加载界面赋值
                //1、国地合并资产负债表
                ReportDataGrid<CombinedFinancialStatementZCFZBEntity> CombinedFinancialStatementZCFZBDataGrid = ReportHelper.GenerateForm<CombinedFinancialStatementZCFZBEntity>("CombinedFinancialStatementZCFZB", "CombinedFinancialStatementZCFZB", dTemplate["CombinedFinancialStatementZCFZB"].MBNR, CombinedFinancialStatementZCFZBList, IsReadOnly);
                // The grids are generated from the filled lists under the same keys ReportShow
                // reads.
                reportDictionary.Add("CombinedFinancialStatementZCFZB", CombinedFinancialStatementZCFZBDataGrid);
                //2、国地合并利润表
                ReportDataGrid<CombinedFinancialStatementLRBEntity> CombinedFinancialStatementLRBDataGrid = ReportHelper.GenerateForm<CombinedFinancialStatementLRBEntity>("CombinedFinancialStatementLRB", "CombinedFinancialStatementLRB", dTemplate["CombinedFinancialStatementLRB"].MBNR, CombinedFinancialStatementLRBList, IsReadOnly);
                reportDictionary.Add("CombinedFinancialStatementLRB", CombinedFinancialStatementLRBDataGrid);
                //3、国地合并现金流量
                ReportDataGrid<CombinedFinancialStatementXJLLBEntity> CombinedFinancialStatementXJLLBDataGrid = ReportHelper.GenerateForm<CombinedFinancialStatementXJLLBEntity>("CombinedFinancialStatementXJLLB", "CombinedFinancialStatementXJLLB", dTemplate["CombinedFinancialStatementXJLLB"].MBNR, CombinedFinancialStatementXJLLBList, IsReadOnly);
                reportDictionary.Add("CombinedFinancialStatementXJLLB", CombinedFinancialStatementXJLLBDataGrid);
                //4、国地合并所有者权益变动表
                ReportDataGrid<CombinedFinancialStatementSYZQYBDBEntity> CombinedFinancialStatementSYZQYBDBDataGrid = ReportHelper.GenerateForm<CombinedFinancialStatementSYZQYBDBEntity>("CombinedFinancialStatementSYZQYBDB", "CombinedFinancialStatementSYZQYBDB", dTemplate["CombinedFinancialStatementSYZQYBDB"].MBNR, CombinedFinancialStatementSYZQYBDBList, IsReadOnly);
                reportDictionary.Add("CombinedFinancialStatementSYZQYBDB", CombinedFinancialStatementSYZQYBDBDataGrid);
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 本地读取报表模板(读取暂存)
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<String, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Same shape as ReportLoadingFromOracle, but reads the local database by _CZWDBH,
                // which must already hold the draft key.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                //加载系统框架
                List<CombinedFinancialStatementZCFZBEntity> CombinedFinancialStatementZCFZBList = ReportHelper.GetTemplate<CombinedFinancialStatementZCFZBEntity>("CombinedFinancialStatementZCFZB", dTemplate["CombinedFinancialStatementZCFZB"].MBNR);
                List<CombinedFinancialStatementLRBEntity> CombinedFinancialStatementLRBList = ReportHelper.GetTemplate<CombinedFinancialStatementLRBEntity>("CombinedFinancialStatementLRB", dTemplate["CombinedFinancialStatementLRB"].MBNR);
                List<CombinedFinancialStatementXJLLBEntity> CombinedFinancialStatementXJLLBList = ReportHelper.GetTemplate<CombinedFinancialStatementXJLLBEntity>("CombinedFinancialStatementXJLLB", dTemplate["CombinedFinancialStatementXJLLB"].MBNR);
                List<CombinedFinancialStatementSYZQYBDBEntity> CombinedFinancialStatementSYZQYBDBList = ReportHelper.GetTemplate<CombinedFinancialStatementSYZQYBDBEntity>("CombinedFinancialStatementSYZQYBDB", dTemplate["CombinedFinancialStatementSYZQYBDB"].MBNR);

                // Local rows are not re-sorted. They are copied by index in the order
                // ScreenUC_SB_CWBB_ZCFZB returns them, and that list must not be longer than the
                // template list.
                List<UC_SB_CWBB_ZCFZBEntity> listUC_SB_CWBB_ZCFZB = new UC_SB_CWBB_ZCFZBBLL().ScreenUC_SB_CWBB_ZCFZB(new UC_SB_CWBB_ZCFZBEntity { CZWDBH = _CZWDBH });
                if (listUC_SB_CWBB_ZCFZB != null)
                {
                    for (int i = 0; i < listUC_SB_CWBB_ZCFZB.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(listUC_SB_CWBB_ZCFZB[i].ZJ))
                        {
                            CombinedFinancialStatementZCFZBList[i].ZJ = listUC_SB_CWBB_ZCFZB[i].ZJ;
                        }

                        if (listUC_SB_CWBB_ZCFZB[i].NCYE1 != null)
                        {
                            // Local amounts are already strings and are copied unchanged.
                            CombinedFinancialStatementZCFZBList[i].NCYE1 = listUC_SB_CWBB_ZCFZB[i].NCYE1;
                        }

                        if (listUC_SB_CWBB_ZCFZB[i].QMYE1 != null)
                        {
                            CombinedFinancialStatementZCFZBList[i].QMYE1 = listUC_SB_CWBB_ZCFZB[i].QMYE1;
                        }

                        if (listUC_SB_CWBB_ZCFZB[i].NCYE2 != null)
                        {
                            CombinedFinancialStatementZCFZBList[i].NCYE2 = listUC_SB_CWBB_ZCFZB[i].NCYE2;
                        }

                        if (listUC_SB_CWBB_ZCFZB[i].QMYE2 != null)
                        {
                            CombinedFinancialStatementZCFZBList[i].QMYE2 = listUC_SB_CWBB_ZCFZB[i].QMYE2;
                        }

                        CombinedFinancialStatementZCFZBList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }

                // The LRB, XJLLB and SYZQYBDB lists repeat the same unsorted, positional copy,
                // each filtered by _CZWDBH.
                List<UC_SB_CWBB_LRBEntity> listUC_SB_CWBB_LRB = new UC_SB_CWBB_LRBBLL().ScreenUC_SB_CWBB_LRB(new UC_SB_CWBB_LRBEntity { CZWDBH = _CZWDBH });
                if (listUC_SB_CWBB_LRB != null)
                {
                    for (int i = 0; i < listUC_SB_CWBB_LRB.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(listUC_SB_CWBB_LRB[i].ZJ))
                        {
                            CombinedFinancialStatementLRBList[i].ZJ = listUC_SB_CWBB_LRB[i].ZJ;
                        }

                        if (listUC_SB_CWBB_LRB[i].SQJE != null)
                        {
                            CombinedFinancialStatementLRBList[i].SQJE = listUC_SB_CWBB_LRB[i].SQJE;
                        }

                        if (listUC_SB_CWBB_LRB[i].BQJE != null)
                        {
                            CombinedFinancialStatementLRBList[i].BQJE = listUC_SB_CWBB_LRB[i].BQJE;
                        }

                        CombinedFinancialStatementLRBList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }

                List<UC_SB_CWBB_XJLLBEntity> listUC_SB_CWBB_XJLLB = new UC_SB_CWBB_XJLLBBLL().ScreenUC_SB_CWBB_XJLLB(new UC_SB_CWBB_XJLLBEntity { CZWDBH = _CZWDBH });
                if (listUC_SB_CWBB_XJLLB != null)
                {
                    for (int i = 0; i < listUC_SB_CWBB_XJLLB.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(listUC_SB_CWBB_XJLLB[i].ZJ))
                        {
                            CombinedFinancialStatementXJLLBList[i].ZJ = listUC_SB_CWBB_XJLLB[i].ZJ;
                        }

                        if (listUC_SB_CWBB_XJLLB[i].SQJE != null)
                        {
                            CombinedFinancialStatementXJLLBList[i].SQJE = listUC_SB_CWBB_XJLLB[i].SQJE;
                        }

                        if (listUC_SB_CWBB_XJLLB[i].BQJE != null)
                        {
                            CombinedFinancialStatementXJLLBList[i].BQJE = listUC_SB_CWBB_XJLLB[i].BQJE;
                        }

                        CombinedFinancialStatementXJLLBList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }

                List<UC_SB_CWBB_SYZQYBDBEntity> listUC_SB_CWBB_SYZQYBDB = new UC_SB_CWBB_SYZQYBDBBLL().ScreenUC_SB_CWBB_SYZQYBDB(new UC_SB_CWBB_SYZQYBDBEntity { CZWDBH = _CZWDBH });
                if (listUC_SB_CWBB_SYZQYBDB != null)
                {
                    for (int i = 0; i < listUC_SB_CWBB_SYZQYBDB.Count; i++)
                    {
                        if (!String.IsNullOrEmpty(listUC_SB_CWBB_SYZQYBDB[i].ZJ))
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].ZJ = listUC_SB_CWBB_SYZQYBDB[i].ZJ;
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].SSZB_BNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].SSZB_BNJE = listUC_SB_CWBB_SYZQYBDB[i].SSZB_BNJE;
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].ZBGJ_BNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].ZBGJ_BNJE = listUC_SB_CWBB_SYZQYBDB[i].ZBGJ_BNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].JKCG_BNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].JKCG_BNJE = listUC_SB_CWBB_SYZQYBDB[i].JKCG_BNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].YYGJ_BNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].YYGJ_BNJE = listUC_SB_CWBB_SYZQYBDB[i].YYGJ_BNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].YBFXZB_BNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].YBFXZB_BNJE = listUC_SB_CWBB_SYZQYBDB[i].YBFXZB_BNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].WFPLR_BNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].WFPLR_BNJE = listUC_SB_CWBB_SYZQYBDB[i].WFPLR_BNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].QT_BNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].QT_BNJE = listUC_SB_CWBB_SYZQYBDB[i].QT_BNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].SSGDQY_BNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].SSGDQY_BNJE = listUC_SB_CWBB_SYZQYBDB[i].SSGDQY_BNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].SSZQYHJ_BNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].SSZQYHJ_BNJE = listUC_SB_CWBB_SYZQYBDB[i].SSZQYHJ_BNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].SSZB_SNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].SSZB_SNJE = listUC_SB_CWBB_SYZQYBDB[i].SSZB_SNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].ZBGJ_SNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].ZBGJ_SNJE = listUC_SB_CWBB_SYZQYBDB[i].ZBGJ_SNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].JKCG_SNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].JKCG_SNJE = listUC_SB_CWBB_SYZQYBDB[i].JKCG_SNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].YYGJ_SNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].YYGJ_SNJE = listUC_SB_CWBB_SYZQYBDB[i].YYGJ_SNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].YBFXZB_SNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].YBFXZB_SNJE = listUC_SB_CWBB_SYZQYBDB[i].YBFXZB_SNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].WFPLR_SNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].WFPLR_SNJE = listUC_SB_CWBB_SYZQYBDB[i].WFPLR_SNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].QT_SNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].QT_SNJE = listUC_SB_CWBB_SYZQYBDB[i].QT_SNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].SSGDQY_SNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].SSGDQY_SNJE = listUC_SB_CWBB_SYZQYBDB[i].SSGDQY_SNJE.ToString();
                        }

                        if (listUC_SB_CWBB_SYZQYBDB[i].SSZQYHJ_SNJE != null)
                        {
                            CombinedFinancialStatementSYZQYBDBList[i].SSZQYHJ_SNJE = listUC_SB_CWBB_SYZQYBDB[i].SSZQYHJ_SNJE.ToString();
                        }

                        CombinedFinancialStatementSYZQYBDBList[i].BES = BaseEntity.BaseEntityState.Update;
                    }
                }

                //加载界面赋值
                //1、国地合并资产负债表
                ReportDataGrid<CombinedFinancialStatementZCFZBEntity> CombinedFinancialStatementZCFZBDataGrid = ReportHelper.GenerateForm<CombinedFinancialStatementZCFZBEntity>("CombinedFinancialStatementZCFZB", "CombinedFinancialStatementZCFZB", dTemplate["CombinedFinancialStatementZCFZB"].MBNR, CombinedFinancialStatementZCFZBList, IsReadOnly);
                // Grid generation mirrors ReportLoadingFromOracle, with the same four keys.
                reportDictionary.Add("CombinedFinancialStatementZCFZB", CombinedFinancialStatementZCFZBDataGrid);
                //2、国地合并利润表
                ReportDataGrid<CombinedFinancialStatementLRBEntity> CombinedFinancialStatementLRBDataGrid = ReportHelper.GenerateForm<CombinedFinancialStatementLRBEntity>("CombinedFinancialStatementLRB", "CombinedFinancialStatementLRB", dTemplate["CombinedFinancialStatementLRB"].MBNR, CombinedFinancialStatementLRBList, IsReadOnly);
                reportDictionary.Add("CombinedFinancialStatementLRB", CombinedFinancialStatementLRBDataGrid);
                //3、国地合并现金流量
                ReportDataGrid<CombinedFinancialStatementXJLLBEntity> CombinedFinancialStatementXJLLBDataGrid = ReportHelper.GenerateForm<CombinedFinancialStatementXJLLBEntity>("CombinedFinancialStatementXJLLB", "CombinedFinancialStatementXJLLB", dTemplate["CombinedFinancialStatementXJLLB"].MBNR, CombinedFinancialStatementXJLLBList, IsReadOnly);
                reportDictionary.Add("CombinedFinancialStatementXJLLB", CombinedFinancialStatementXJLLBDataGrid);
                //4、国地合并所有者权益变动表
                ReportDataGrid<CombinedFinancialStatementSYZQYBDBEntity> CombinedFinancialStatementSYZQYBDBDataGrid = ReportHelper.GenerateForm<CombinedFinancialStatementSYZQYBDBEntity>("CombinedFinancialStatementSYZQYBDB", "CombinedFinancialStatementSYZQYBDB", dTemplate["CombinedFinancialStatementSYZQYBDB"].MBNR, CombinedFinancialStatementSYZQYBDBList, IsReadOnly);
                reportDictionary.Add("CombinedFinancialStatementSYZQYBDB", CombinedFinancialStatementSYZQYBDBDataGrid);

                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///     将加载的报表展示到界面
        /// </summary>
        /// <param name="reportDictionary">报表类</param>
        /// <param name="formulaCellNames">包含公式单元格的List集合</param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Each grid is fetched by key and cast. A missing key throws KeyNotFoundException,
                // and a value of another type becomes null and fails inside SetReportPanel.
                rdgCombinedFinancialStatementZCFZB = reportDictionary["CombinedFinancialStatementZCFZB"] as ReportDataGrid<CombinedFinancialStatementZCFZBEntity>;
                // Each grid goes into row 4 of its panel.
                SetReportPanel<CombinedFinancialStatementZCFZBEntity>(gZCFZB, 4, rdgCombinedFinancialStatementZCFZB);

                rdgCombinedFinancialStatementLRB = reportDictionary["CombinedFinancialStatementLRB"] as ReportDataGrid<CombinedFinancialStatementLRBEntity>;
                SetReportPanel<CombinedFinancialStatementLRBEntity>(gLRB, 4, rdgCombinedFinancialStatementLRB);

                rdgCombinedFinancialStatementXJLLB = reportDictionary["CombinedFinancialStatementXJLLB"] as ReportDataGrid<CombinedFinancialStatementXJLLBEntity>;
                SetReportPanel<CombinedFinancialStatementXJLLBEntity>(gXJLLB, 4, rdgCombinedFinancialStatementXJLLB);

                rdgCombinedFinancialStatementSYZQYBDB = reportDictionary["CombinedFinancialStatementSYZQYBDB"] as ReportDataGrid<CombinedFinancialStatementSYZQYBDBEntity>;
                SetReportPanel<CombinedFinancialStatementSYZQYBDBEntity>(gSYZQYB, 4, rdgCombinedFinancialStatementSYZQYBDB);
                // dicReport is assigned only after all four grids are placed, so the import sees
                // the complete map.
                dicReport = reportDictionary;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///     将报表数据添加到界面
        /// </summary>
        /// <param name="panel">报表列表</param>
        /// <param name="rowNumber">报表数量</param>
        /// <param name="reportDataGrid">报表数据</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Places the grid in the given panel row, then subscribes this control to the
                // grid's edit and binding events.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Every cell edit calls CellValueChange, which resets the fill state to "0".
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.DataBindingFinish += DataBindingFinish;
                // FormTheInitialization is switched off once the grid is in place.
                reportDataGrid.FormTheInitialization = false;
                // RegisterName throws for a name that already exists in this control's name scope,
                // so any existing registration of the same name is removed first. Registration
                // lets FindName, and the reset handler's UnregisterName, locate the grid.
                if (FindName(reportDataGrid.Name) != null)
                {
                    UnregisterName(reportDataGrid.Name);
                }
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        ///     报表保存
        /// </summary>
        private string SaveReport()
        {
            try
            {
                // The save loader is shown before storage starts, and it is closed on success, on
                // an empty result and on an exception.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….")
                {
                    Topmost = true
                };
                ldwindow.Show();
                string CZWDBH = null;

                #region 保存加载方式

                // The storage mode comes from App.dStorageLocation, keyed by this control's full
                // type name "Mibeto.KJPT.Client.JRQY.UserControls.CombinedFinancialStatementUC". A
                // missing entry throws KeyNotFoundException.
                var storageLocation = App.dStorageLocation[this.GetType().ToString()];
                switch (storageLocation)
                {
                    //1 本地
                    case 1:
                        // Mode 1: local only.
                        CZWDBH = SaveReportToAccess(null);
                        break;
                    //2 服务器
                    case 2:
                        // Mode 2: server only.
                        CZWDBH = SaveReportToOracle();
                        break;
                    //3 本地与服务器
                    case 3:
                        // Mode 3: server first. The local save runs only if the server returned a
                        // key, and the local result is the key returned.
                        CZWDBH = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(CZWDBH))
                        {
                            CZWDBH = SaveReportToAccess(CZWDBH);
                        }
                        break;
                    //4 默认
                    default:
                        // Any other mode, including a null value, saves locally.
                        CZWDBH = SaveReportToAccess(null);
                        break;
                }

                // After a successful save, every row not marked Delete is set to Update in all
                // four grids.
                if (!string.IsNullOrEmpty(CZWDBH))
                {
                    foreach (CombinedFinancialStatementZCFZBEntity Entity in rdgCombinedFinancialStatementZCFZB.DataSource)
                    {
                        if (Entity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            Entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (CombinedFinancialStatementLRBEntity Entity in rdgCombinedFinancialStatementLRB.DataSource)
                    {
                        if (Entity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            Entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (CombinedFinancialStatementXJLLBEntity Entity in rdgCombinedFinancialStatementXJLLB.DataSource)
                    {
                        if (Entity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            Entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }
                    foreach (CombinedFinancialStatementSYZQYBDBEntity Entity in rdgCombinedFinancialStatementSYZQYBDB.DataSource)
                    {
                        if (Entity.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            Entity.BES = BaseEntity.BaseEntityState.Update;
                        }
                    }

                    // The key is kept in _CZWDBH, so the next save is not a first save.
                    _CZWDBH = CZWDBH;
                    ldwindow.Close();
                    return CZWDBH;
                }
                // An empty key closes the loader and reports failure to the caller as null.
                ldwindow.Close();
                return null;
                #endregion
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 报表保存到服务器
        /// </summary>
        private string SaveReportToOracle()
        {
            try
            {
                //创建服务器接口SB_SBZB表常量
                SB_SBZBEntity SB_SBZBEntity = new SB_SBZBEntity();
                // Both header entities use the apply key built from the taxpayer number,
                // strCWBBLB_DM and the period, so repeated saves for one period address the same
                // record.
                SB_SBZBEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ);
                SB_SBZBEntity.SBBLB = strCWBBLB_DM; //报表类别
                //创建服务器接口SB_SBJLB表常量
                SB_SBJLBEntity sb_sbjlb = new SB_SBJLBEntity();
                sb_sbjlb.ZJ = SB_SBZBEntity.ZJ;
                sb_sbjlb.CZWDBH = SB_SBZBEntity.ZJ;
                sb_sbjlb.F_SBZB_ZJ = SB_SBZBEntity.ZJ;
                sb_sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;//纳税人电子档案号
                sb_sbjlb.NSRSBH = App.SelectedQYXX.QYSH;//纳税人识别号
                sb_sbjlb.NSRMC = App.SelectedQYXX.QYMC;//纳税人名称
          
                sb_sbjlb.PZZLDM = strCWBBLB_DM;//凭证种类代码
                sb_sbjlb.SBLBDM = strCWBBLB_DM;//申报类别代码
                sb_sbjlb.SSSQQ = dtSSKSRQ;//所属开始日期
                sb_sbjlb.SSSQZ = dtSSJSRQ;//所属终止日期
                // A save writes SBZT 1, while a successful Submit writes 2.
                sb_sbjlb.SBZT = 1;//申报状态
                sb_sbjlb.BCR = App.loginResultEntity.YHGLGUID;//保存人
                sb_sbjlb.BCSJ = Common.GetServerDataTime();//保存时间

                // Converts the four grids into server entities stamped with the key.
                Dictionary<string, object> listReport = ReportTemplateToReportOracleEntity(SB_SBZBEntity.ZJ);
                SaveCombinedFinancialStatementEntity CombinedFinancialStatementZCFZBEntity = new SaveCombinedFinancialStatementEntity();

                CombinedFinancialStatementZCFZBEntity.SB_SBZBEntity = SB_SBZBEntity;
                CombinedFinancialStatementZCFZBEntity.sb_sbjlb = sb_sbjlb;
                // Each list is copied into its array only when it is present under its key with
                // the expected element type.
                if (listReport.ContainsKey("CombinedFinancialStatementZCFZB") && listReport["CombinedFinancialStatementZCFZB"] is List<SB_CWBB_ZCFZBEntity>)
                {
                    CombinedFinancialStatementZCFZBEntity.listSB_CWBB_ZCFZB = (listReport["CombinedFinancialStatementZCFZB"] as List<SB_CWBB_ZCFZBEntity>).ToArray();
                }
                if (listReport.ContainsKey("CombinedFinancialStatementLRB") && listReport["CombinedFinancialStatementLRB"] is List<SB_CWBB_LRBEntity>)
                {
                    CombinedFinancialStatementZCFZBEntity.listSB_CWBB_LRB = (listReport["CombinedFinancialStatementLRB"] as List<SB_CWBB_LRBEntity>).ToArray();
                }
                if (listReport.ContainsKey("CombinedFinancialStatementXJLLB") && listReport["CombinedFinancialStatementXJLLB"] is List<SB_CWBB_XJLLBEntity>)
                {
                    CombinedFinancialStatementZCFZBEntity.listSB_CWBB_XJLLB = (listReport["CombinedFinancialStatementXJLLB"] as List<SB_CWBB_XJLLBEntity>).ToArray();
                }
                if (listReport.ContainsKey("CombinedFinancialStatementSYZQYBDB") && listReport["CombinedFinancialStatementSYZQYBDB"] is List<SB_CWBB_SYZQYBDBEntity>)
                {
                    CombinedFinancialStatementZCFZBEntity.listSB_CWBB_SYZQYBDB = (listReport["CombinedFinancialStatementSYZQYBDB"] as List<SB_CWBB_SYZQYBDBEntity>).ToArray();
                }

                // IsFirstSave is true while no key has been stored for this load.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    return SaveFinancialEnterprisesReport(CombinedFinancialStatementZCFZBEntity, true);
                }
                return SaveFinancialEnterprisesReport(CombinedFinancialStatementZCFZBEntity, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        ///     保存报表到本地
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // The storage mode is read again to decide whether this local save also writes the
                // server SB_SBJLB record.
                var storageLocation = App.dStorageLocation[this.GetType().ToString()];
                //创建本地UC_SB_SBZBEntity表常量
                UC_SB_SBZBEntity UC_SB_SBZBEntity = new UC_SB_SBZBEntity();
                // The local header uses the same apply key as the server header, so the local and
                // server copies share one key.
                UC_SB_SBZBEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, strCWBBLB_DM, dtSSKSRQ, dtSSJSRQ);
                UC_SB_SBZBEntity.SBBLB = strCWBBLB_DM; //报表类别
                //报表数据保存
                //创建本地UC_CombinedFinancialStatementEntity表常量
                Dictionary<string, object> listReport = ReportTemplateToReportAccessEntity(UC_SB_SBZBEntity.ZJ);
                UC_CombinedFinancialStatementEntity CombinedFinancialStatementZCFZBEntity = new UC_CombinedFinancialStatementEntity();
                CombinedFinancialStatementZCFZBEntity.UC_SB_SBZBEntity = UC_SB_SBZBEntity;

                
                
                // Lists are attached only when present with the expected type, mirroring
                // SaveReportToOracle.
                if (listReport.ContainsKey("CombinedFinancialStatementZCFZB") && listReport["CombinedFinancialStatementZCFZB"] is List<UC_SB_CWBB_ZCFZBEntity>)
                {
                    CombinedFinancialStatementZCFZBEntity.listUC_SB_CWBB_ZCFZB = listReport["CombinedFinancialStatementZCFZB"] as List<UC_SB_CWBB_ZCFZBEntity>;
                }
                if (listReport.ContainsKey("CombinedFinancialStatementLRB") && listReport["CombinedFinancialStatementLRB"] is List<UC_SB_CWBB_LRBEntity>)
                {
                    CombinedFinancialStatementZCFZBEntity.listUC_SB_CWBB_LRB = listReport["CombinedFinancialStatementLRB"] as List<UC_SB_CWBB_LRBEntity>;
                }
                if (listReport.ContainsKey("CombinedFinancialStatementXJLLB") && listReport["CombinedFinancialStatementXJLLB"] is List<UC_SB_CWBB_XJLLBEntity>)
                {
                    CombinedFinancialStatementZCFZBEntity.listUC_SB_CWBB_XJLLB = listReport["CombinedFinancialStatementXJLLB"] as List<UC_SB_CWBB_XJLLBEntity>;
                }
                if (listReport.ContainsKey("CombinedFinancialStatementSYZQYBDB") && listReport["CombinedFinancialStatementSYZQYBDB"] is List<UC_SB_CWBB_SYZQYBDBEntity>)
                {
                    CombinedFinancialStatementZCFZBEntity.listUC_SB_CWBB_SYZQYBDB = listReport["CombinedFinancialStatementSYZQYBDB"] as List<UC_SB_CWBB_SYZQYBDBEntity>;
                }
                string Out = null;
                // The first save inserts and later saves update, decided by _CZWDBH as on the
                // server side.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    Out = new UC_JRQYSaveReportBLL().SaveCombinedFinancialStatement(CombinedFinancialStatementZCFZBEntity, true);
                }
                else
                {
                    Out = new UC_JRQYSaveReportBLL().SaveCombinedFinancialStatement(CombinedFinancialStatementZCFZBEntity, false);
                }
                #region 保存申报基础表，SB_SBJLB
                // The SB_SBJLB record is written here unless the mode is 3 and a server key was
                // passed in; in that case SaveReportToOracle has already sent an sb_sbjlb in its
                // payload. Mode 1 writes it, a mode with no value writes it, and mode 3 with a
                // server key skips it.
                if (!storageLocation.HasValue || (storageLocation != 3 || string.IsNullOrEmpty(oracleCZWDBH)))
                {
                    //创建服务器接口SB_SBJLB表常量
                    SB_SBJLBEntity SB_SBJLBEntity = new SB_SBJLBEntity();
                    SB_SBJLBEntity.ZJ = UC_SB_SBZBEntity.ZJ;
                    SB_SBJLBEntity.CZWDBH = UC_SB_SBZBEntity.ZJ;
                    SB_SBJLBEntity.F_SBZB_ZJ = UC_SB_SBZBEntity.ZJ;
                    SB_SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;//纳税人电子档案号
                    SB_SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;//纳税人识别号
                    SB_SBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;//纳税人名称
                  
                    SB_SBJLBEntity.PZZLDM = strCWBBLB_DM;//凭证种类代码
                    SB_SBJLBEntity.SBLBDM = strCWBBLB_DM;//申报类别代码
                    SB_SBJLBEntity.SSSQQ = dtSSKSRQ;//所属开始日期
                    SB_SBJLBEntity.SSSQZ = dtSSJSRQ;//所属终止日期
                    SB_SBJLBEntity.SBZT = 1;//申报状态
                    SB_SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;//保存人
                    SB_SBJLBEntity.BCSJ = Common.GetServerDataTime();//保存时间
                    // Inserts while no key is stored and updates afterwards, by the same rule as
                    // the report save above.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        //插入申报基础表
                        ServerConfigManager.InsertSB_SBJLB(SB_SBJLBEntity);
                    }
                    else
                    {
                        //更新申报基础表服务
                        ServerConfigManager.UpdateSB_SBJLB(SB_SBJLBEntity);
                    }
                }
                #endregion 保存申报基础表，SB_SBJLB

                return Out;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///     将加载的模板转换为SB_CWBB_ZCFZBEntity
        /// </summary>
        /// <param name="CZWDBH">报表编号</param>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            
            try
            {
                // Builds one server entity per grid row for each of the four grids, in grid order,
                // each stamped with CZWDBH.
                Dictionary<string, object> listReport = new Dictionary<string, object>();
              
                List<SB_CWBB_ZCFZBEntity> SB_CWBB_ZCFZBEntityList = new List<SB_CWBB_ZCFZBEntity>();
                foreach (var p in rdgCombinedFinancialStatementZCFZB.DataSource)
                {
                    SB_CWBB_ZCFZBEntity sb_cwbb_zcfzbEntity = new SB_CWBB_ZCFZBEntity();
                    sb_cwbb_zcfzbEntity.CZWDBH = CZWDBH;
                    sb_cwbb_zcfzbEntity.ZJ = p.ZJ;
                    sb_cwbb_zcfzbEntity.HC = p.HC;
                    // CZWDXH keeps the grid row ID as an Int16. ReportLoadingFromOracle sorts on
                    // it to restore the row order.
                    sb_cwbb_zcfzbEntity.CZWDXH = Convert.ToInt16(p.ID);
                    // Blank amounts stay unset. Any other text goes through Convert.ToDecimal,
                    // which throws on text that is not a number and so aborts the whole save.
                    if (!string.IsNullOrEmpty(p.NCYE1))
                    {
                        sb_cwbb_zcfzbEntity.NCYE1 = Convert.ToDecimal(p.NCYE1);
                    }
                    if (!string.IsNullOrEmpty(p.NCYE2))
                    {
                        sb_cwbb_zcfzbEntity.NCYE2 = Convert.ToDecimal(p.NCYE2);
                    }

                    sb_cwbb_zcfzbEntity.FZHSYZQY = p.FZHSYZQY;
                    sb_cwbb_zcfzbEntity.HC1 = p.HC1;
                    if (!string.IsNullOrEmpty(p.QMYE1))
                    {
                        sb_cwbb_zcfzbEntity.QMYE1 = Convert.ToDecimal(p.QMYE1);
                    }
                    if (!string.IsNullOrEmpty(p.QMYE2))
                    {
                        sb_cwbb_zcfzbEntity.QMYE2 = Convert.ToDecimal(p.QMYE2);
                    }

                    // BES is converted to the proxy's state type with ToProxyState.
                    sb_cwbb_zcfzbEntity.BES = p.BES.ToProxyState();

                    SB_CWBB_ZCFZBEntityList.Add(sb_cwbb_zcfzbEntity);
                }
                // The four lists are stored under the same keys SaveReportToOracle checks.
                listReport.Add("CombinedFinancialStatementZCFZB",SB_CWBB_ZCFZBEntityList );
                List<SB_CWBB_LRBEntity> SB_CWBB_LRBEntityList = new List<SB_CWBB_LRBEntity>();
                foreach (var p in rdgCombinedFinancialStatementLRB.DataSource)
                {
                    SB_CWBB_LRBEntity sb_cwbb_lrbEntity = new SB_CWBB_LRBEntity();
                    sb_cwbb_lrbEntity.CZWDBH = CZWDBH;
                    sb_cwbb_lrbEntity.ZJ = p.ZJ;
                    sb_cwbb_lrbEntity.HC = p.HC;
                    sb_cwbb_lrbEntity.CZWDXH = Convert.ToInt16(p.ID);
                    if (!string.IsNullOrEmpty(p.SQJE))
                    {
                        sb_cwbb_lrbEntity.SQJE = Convert.ToDecimal(p.SQJE);
                    }
                    if (!string.IsNullOrEmpty(p.BQJE))
                    {
                        sb_cwbb_lrbEntity.BQJE = Convert.ToDecimal(p.BQJE);
                    }

                    sb_cwbb_lrbEntity.BES = p.BES.ToProxyState();
                    SB_CWBB_LRBEntityList.Add(sb_cwbb_lrbEntity);
                }
                listReport.Add("CombinedFinancialStatementLRB",SB_CWBB_LRBEntityList );


                List<SB_CWBB_XJLLBEntity> SB_CWBB_XJLLBEntityList = new List<SB_CWBB_XJLLBEntity>();
                foreach (var p in rdgCombinedFinancialStatementXJLLB.DataSource)
                {
                    SB_CWBB_XJLLBEntity sb_cwbb_xjllbEntity = new SB_CWBB_XJLLBEntity();
                    sb_cwbb_xjllbEntity.CZWDBH = CZWDBH;
                    sb_cwbb_xjllbEntity.ZJ = p.ZJ;
                    sb_cwbb_xjllbEntity.CZWDXH = Convert.ToInt16(p.ID);
                    if (!string.IsNullOrEmpty(p.SQJE))
                    {
                        sb_cwbb_xjllbEntity.SQJE = Convert.ToDecimal(p.SQJE);
                    }
                    if (!string.IsNullOrEmpty(p.BQJE))
                    {
                        sb_cwbb_xjllbEntity.BQJE = Convert.ToDecimal(p.BQJE);
                    }

                    sb_cwbb_xjllbEntity.BES = p.BES.ToProxyState();
                    SB_CWBB_XJLLBEntityList.Add(sb_cwbb_xjllbEntity);
                }
                listReport.Add("CombinedFinancialStatementXJLLB", SB_CWBB_XJLLBEntityList);


                List<SB_CWBB_SYZQYBDBEntity> SB_CWBB_SYZQYBDBEntityList = new List<SB_CWBB_SYZQYBDBEntity>();
                foreach (var p in rdgCombinedFinancialStatementSYZQYBDB.DataSource)
                {
                    SB_CWBB_SYZQYBDBEntity sh_cwbb_syzqybdEntity = new SB_CWBB_SYZQYBDBEntity();
                    sh_cwbb_syzqybdEntity.CZWDBH = CZWDBH;
                    sh_cwbb_syzqybdEntity.ZJ = p.ZJ;
                    sh_cwbb_syzqybdEntity.CZWDXH = Convert.ToInt16(p.ID);
                    if (!string.IsNullOrEmpty(p.SSZB_BNJE))
                    {
                        sh_cwbb_syzqybdEntity.SSZB_BNJE = Convert.ToDecimal(p.SSZB_BNJE);
                    }
                    if (!string.IsNullOrEmpty(p.ZBGJ_BNJE))
                    {
                        sh_cwbb_syzqybdEntity.ZBGJ_BNJE = Convert.ToDecimal(p.ZBGJ_BNJE);
                    }
                    if (!string.IsNullOrEmpty(p.JKCG_BNJE))
                    {
                        sh_cwbb_syzqybdEntity.JKCG_BNJE = Convert.ToDecimal(p.JKCG_BNJE);
                    }
                    if (!string.IsNullOrEmpty(p.YYGJ_BNJE))
                    {
                        sh_cwbb_syzqybdEntity.YYGJ_BNJE = Convert.ToDecimal(p.YYGJ_BNJE);
                    }
                    if (!string.IsNullOrEmpty(p.YBFXZB_BNJE))
                    {
                        sh_cwbb_syzqybdEntity.YBFXZB_BNJE = Convert.ToDecimal(p.YBFXZB_BNJE);
                    }
                    if (!string.IsNullOrEmpty(p.WFPLR_BNJE))
                    {
                        sh_cwbb_syzqybdEntity.WFPLR_BNJE = Convert.ToDecimal(p.WFPLR_BNJE);
                    }
                    if (!string.IsNullOrEmpty(p.QT_BNJE))
                    {
                        sh_cwbb_syzqybdEntity.QT_BNJE = Convert.ToDecimal(p.QT_BNJE);
                    }
                    if (!string.IsNullOrEmpty(p.SSGDQY_BNJE))
                    {
                        sh_cwbb_syzqybdEntity.SSGDQY_BNJE = Convert.ToDecimal(p.SSGDQY_BNJE);
                    }
                    if (!string.IsNullOrEmpty(p.SSZQYHJ_BNJE))
                    {
                        sh_cwbb_syzqybdEntity.SSZQYHJ_BNJE = Convert.ToDecimal(p.SSZQYHJ_BNJE);
                    }

                    if (!string.IsNullOrEmpty(p.SSZB_SNJE))
                    {
                        sh_cwbb_syzqybdEntity.SSZB_SNJE = Convert.ToDecimal(p.SSZB_SNJE);
                    }
                    if (!string.IsNullOrEmpty(p.ZBGJ_SNJE))
                    {
                        sh_cwbb_syzqybdEntity.ZBGJ_SNJE = Convert.ToDecimal(p.ZBGJ_SNJE);
                    }
                    if (!string.IsNullOrEmpty(p.ZBGJ_SNJE))
                    {
                        sh_cwbb_syzqybdEntity.ZBGJ_SNJE = Convert.ToDecimal(p.ZBGJ_SNJE);
                    }
                    if (!string.IsNullOrEmpty(p.JKCG_SNJE))
                    {
                        sh_cwbb_syzqybdEntity.JKCG_SNJE = Convert.ToDecimal(p.JKCG_SNJE);
                    }
                    if (!string.IsNullOrEmpty(p.YYGJ_SNJE))
                    {
                        sh_cwbb_syzqybdEntity.YYGJ_SNJE = Convert.ToDecimal(p.YYGJ_SNJE);
                    }
                    if (!string.IsNullOrEmpty(p.YBFXZB_SNJE))
                    {
                        sh_cwbb_syzqybdEntity.YBFXZB_SNJE = Convert.ToDecimal(p.YBFXZB_SNJE);
                    }
                    if (!string.IsNullOrEmpty(p.WFPLR_SNJE))
                    {
                        sh_cwbb_syzqybdEntity.WFPLR_SNJE = Convert.ToDecimal(p.WFPLR_SNJE);
                    }
                    if (!string.IsNullOrEmpty(p.QT_SNJE))
                    {
                        sh_cwbb_syzqybdEntity.QT_SNJE = Convert.ToDecimal(p.QT_SNJE);
                    }
                    if (!string.IsNullOrEmpty(p.SSGDQY_SNJE))
                    {
                        sh_cwbb_syzqybdEntity.SSGDQY_SNJE = Convert.ToDecimal(p.SSGDQY_SNJE);
                    }
                    if (!string.IsNullOrEmpty(p.SSZQYHJ_SNJE))
                    {
                        sh_cwbb_syzqybdEntity.SSZQYHJ_SNJE = Convert.ToDecimal(p.SSZQYHJ_SNJE);
                    }
                    sh_cwbb_syzqybdEntity.BES = p.BES.ToProxyState();
                    SB_CWBB_SYZQYBDBEntityList.Add(sh_cwbb_syzqybdEntity);
                }
                listReport.Add("CombinedFinancialStatementSYZQYBDB", SB_CWBB_SYZQYBDBEntityList);
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        ///     模板转换为本地实体
        /// </summary>
        /// <param name="CZWDBH">报表编号</param>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            try
            {
                Dictionary<string, object> listReport = new Dictionary<string, object>();

                #region 报表表

                List<UC_SB_CWBB_ZCFZBEntity> UC_SB_CWBB_ZCFZBEntityList = new List<UC_SB_CWBB_ZCFZBEntity>();
                foreach (var p in rdgCombinedFinancialStatementZCFZB.DataSource)
                {
                    UC_SB_CWBB_ZCFZBEntity UC_SB_CWBB_ZCFZBEntity = new UC_SB_CWBB_ZCFZBEntity();
                    // Local entities keep every value as the grid string, empty ones included,
                    // plus the display texts ZC and XM that the server entities do not carry.
                    UC_SB_CWBB_ZCFZBEntity.CZWDBH = CZWDBH;
                    UC_SB_CWBB_ZCFZBEntity.ZJ = p.ZJ;
                    UC_SB_CWBB_ZCFZBEntity.ZC = p.ZC;
                    UC_SB_CWBB_ZCFZBEntity.HC = p.HC;
                    UC_SB_CWBB_ZCFZBEntity.CZWDXH = Convert.ToInt16(p.ID);
                    UC_SB_CWBB_ZCFZBEntity.NCYE1 = p.NCYE1;
                    UC_SB_CWBB_ZCFZBEntity.NCYE2 = p.NCYE2;
                    UC_SB_CWBB_ZCFZBEntity.FZHSYZQY = p.FZHSYZQY;
                    UC_SB_CWBB_ZCFZBEntity.HC1 = p.HC1;
                    UC_SB_CWBB_ZCFZBEntity.QMYE1 = p.QMYE1;
                    UC_SB_CWBB_ZCFZBEntity.QMYE2 = p.QMYE2;
                    // BES is copied unchanged, because the local entities use the client
                    // BaseEntity state.
                    UC_SB_CWBB_ZCFZBEntity.BES = p.BES;
                    UC_SB_CWBB_ZCFZBEntityList.Add(UC_SB_CWBB_ZCFZBEntity);
                }
                listReport.Add("CombinedFinancialStatementZCFZB", UC_SB_CWBB_ZCFZBEntityList);
                List<UC_SB_CWBB_LRBEntity> UC_SB_CWBB_LRBEntityList = new List<UC_SB_CWBB_LRBEntity>();
                foreach (var p in rdgCombinedFinancialStatementLRB.DataSource)
                {
                    UC_SB_CWBB_LRBEntity UC_SB_CWBB_LRBEntity = new UC_SB_CWBB_LRBEntity();
                    UC_SB_CWBB_LRBEntity.CZWDBH = CZWDBH;
                    UC_SB_CWBB_LRBEntity.ZJ = p.ZJ;
                    UC_SB_CWBB_LRBEntity.HC = p.HC;
                    UC_SB_CWBB_LRBEntity.CZWDXH = Convert.ToInt16(p.ID);
                    UC_SB_CWBB_LRBEntity.XM = p.XM;
                    UC_SB_CWBB_LRBEntity.SQJE = p.SQJE;
                    UC_SB_CWBB_LRBEntity.BQJE = p.BQJE;
                    UC_SB_CWBB_LRBEntity.BES = p.BES;
                    UC_SB_CWBB_LRBEntityList.Add(UC_SB_CWBB_LRBEntity);
                }
                listReport.Add("CombinedFinancialStatementLRB", UC_SB_CWBB_LRBEntityList);
                List<UC_SB_CWBB_XJLLBEntity> UC_SB_CWBB_XJLLBEntityList = new List<UC_SB_CWBB_XJLLBEntity>();
                foreach (var p in rdgCombinedFinancialStatementXJLLB.DataSource)
                {
                    UC_SB_CWBB_XJLLBEntity UC_SB_CWBB_XJLLBEntity = new UC_SB_CWBB_XJLLBEntity();
                    UC_SB_CWBB_XJLLBEntity.CZWDBH = CZWDBH;
                    UC_SB_CWBB_XJLLBEntity.ZJ = p.ZJ;
                    UC_SB_CWBB_XJLLBEntity.CZWDXH = Convert.ToInt16(p.ID);
                    UC_SB_CWBB_XJLLBEntity.XM = p.XM;
                    UC_SB_CWBB_XJLLBEntity.SQJE = p.SQJE;
                    UC_SB_CWBB_XJLLBEntity.BQJE = p.BQJE;
                    UC_SB_CWBB_XJLLBEntity.BES = p.BES;
                    UC_SB_CWBB_XJLLBEntityList.Add(UC_SB_CWBB_XJLLBEntity);
                }
                listReport.Add("CombinedFinancialStatementXJLLB", UC_SB_CWBB_XJLLBEntityList);
                List<UC_SB_CWBB_SYZQYBDBEntity> UC_SB_CWBB_SYZQYBDBEntityList = new List<UC_SB_CWBB_SYZQYBDBEntity>();
                foreach (var p in rdgCombinedFinancialStatementSYZQYBDB.DataSource)
                {
                    UC_SB_CWBB_SYZQYBDBEntity UC_SB_CWBB_SYZQYBDBEntity = new UC_SB_CWBB_SYZQYBDBEntity();
                    UC_SB_CWBB_SYZQYBDBEntity.CZWDBH = CZWDBH;
                    UC_SB_CWBB_SYZQYBDBEntity.XM = p.XM;
                    UC_SB_CWBB_SYZQYBDBEntity.ZJ = p.ZJ;
                    UC_SB_CWBB_SYZQYBDBEntity.CZWDXH = Convert.ToInt16(p.ID);
                    UC_SB_CWBB_SYZQYBDBEntity.SSZB_BNJE = p.SSZB_BNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.ZBGJ_BNJE = p.ZBGJ_BNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.JKCG_BNJE = p.JKCG_BNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.YYGJ_BNJE = p.YYGJ_BNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.YBFXZB_BNJE = p.YBFXZB_BNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.WFPLR_BNJE = p.WFPLR_BNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.QT_BNJE = p.QT_BNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.SSGDQY_BNJE = p.SSGDQY_BNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.SSZQYHJ_BNJE = p.SSZQYHJ_BNJE;

                    UC_SB_CWBB_SYZQYBDBEntity.SSZB_SNJE = p.SSZB_SNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.ZBGJ_SNJE = p.ZBGJ_SNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.JKCG_SNJE = p.JKCG_SNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.YYGJ_SNJE = p.YYGJ_SNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.YBFXZB_SNJE = p.YBFXZB_SNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.WFPLR_SNJE = p.WFPLR_SNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.QT_SNJE = p.QT_SNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.SSGDQY_SNJE = p.SSGDQY_SNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.SSZQYHJ_SNJE = p.SSZQYHJ_SNJE;
                    UC_SB_CWBB_SYZQYBDBEntity.BES = p.BES;
                    UC_SB_CWBB_SYZQYBDBEntityList.Add(UC_SB_CWBB_SYZQYBDBEntity);
                }
                listReport.Add("CombinedFinancialStatementSYZQYBDB", UC_SB_CWBB_SYZQYBDBEntityList);
                #endregion 报表表

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Excel导出导入处理

        /// <summary>
        ///     导出Excel
        /// </summary>
        /// <param name="savePath">导出路径</param>
        /// <param name="isSubmitOut">界面是提交还是已申报中导出</param>
        private void ExportExcel(String savePath, bool isSubmitOut = false)
        {
            try
            {
                //2003：HSSFWorkbook、2007：XSSFWorkbook
                HSSFWorkbook hssfworkbook = null;
                XSSFWorkbook xssfworkbook = null;
                ISheet s = null;

                // Only the .xls template under ExcelTemplate\FinanceReports is opened, as an
                // HSSFWorkbook; the filled workbook is saved to savePath at the end.
                string pathFinancialEnterprise = AppDomain.CurrentDomain.BaseDirectory +
                                "ExcelTemplate\\FinanceReports\\合并财务报表导出模板1.xls";

                hssfworkbook = Common.ExcelOpen_97_2003(pathFinancialEnterprise);

                s = null;
                // Each sheet is looked up by its Chinese name. s stays null if the workbook failed
                // to open.
                if (hssfworkbook != null)
                {
                    s = hssfworkbook.GetSheet("合并资产负债表");
                }
                if (xssfworkbook != null)
                {
                    s = xssfworkbook.GetSheet("合并资产负债表");
                }
                // A visible tab fills its sheet, and the sheet of a hidden tab is removed from the
                // workbook.
                if (tiZCFZB.Visibility == Visibility.Visible)
                {
                    // Rows marked Delete are left out, so the sheet rows are packed without gaps.
                    var CombinedFinancialStatementZCFZBEntityList = rdgCombinedFinancialStatementZCFZB.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // Data starts at zero-based row 3, the fourth row of the sheet, and kept row j
                    // goes to row 3 + j, so the tenth kept row lands on row 12. The template must
                    // already contain those rows, because GetRow returns null for a row that does
                    // not exist.
                    int ZCFZBsheetStartRow = 3;//应等于模板中Sheet的行数
                    for (int j = 0; j < CombinedFinancialStatementZCFZBEntityList.Count; j++)
                    {
                        // Columns 0 to 7 take ZC, HC, QMYE1, NCYE1, FZHSYZQY, HC1, QMYE2 and
                        // NCYE2. A missing cell is created blank before its value is set.
                        s.GetRow(ZCFZBsheetStartRow + j).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementZCFZBEntityList[j].ZC);
                        s.GetRow(ZCFZBsheetStartRow + j).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementZCFZBEntityList[j].HC);
                        s.GetRow(ZCFZBsheetStartRow + j).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementZCFZBEntityList[j].QMYE1);
                        s.GetRow(ZCFZBsheetStartRow + j).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementZCFZBEntityList[j].NCYE1);
                        s.GetRow(ZCFZBsheetStartRow + j).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementZCFZBEntityList[j].FZHSYZQY);
                        s.GetRow(ZCFZBsheetStartRow + j).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementZCFZBEntityList[j].HC1);
                        s.GetRow(ZCFZBsheetStartRow + j).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementZCFZBEntityList[j].QMYE2);
                        s.GetRow(ZCFZBsheetStartRow + j).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementZCFZBEntityList[j].NCYE2);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, s);
                }


                s = null;
                if (hssfworkbook != null)
                {
                    s = hssfworkbook.GetSheet("合并利润表");
                }
                if (xssfworkbook != null)
                {
                    s = xssfworkbook.GetSheet("合并利润表");
                }
                if (tiLRB.Visibility == Visibility.Visible)
                {
                    var CombinedFinancialStatementLRBEntityList = rdgCombinedFinancialStatementLRB.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    int LRBsheetStartRow = 3;//应等于模板中Sheet的行数

                    for (int j = 0; j < CombinedFinancialStatementLRBEntityList.Count; j++)
                    {
                        if (j >= 0)
                        {
                            // Unlike the ZCFZB and XJLLB sheets, each LRB row first goes through
                            // Common.ExcelAddRow with the target row and 3.
                            Common.ExcelAddRow(s, LRBsheetStartRow + j, 3);
                        }
                        s.GetRow(LRBsheetStartRow + j).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementLRBEntityList[j].XM);
                        s.GetRow(LRBsheetStartRow + j).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementLRBEntityList[j].HC);
                        s.GetRow(LRBsheetStartRow + j).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementLRBEntityList[j].BQJE);
                        s.GetRow(LRBsheetStartRow + j).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementLRBEntityList[j].SQJE);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, s);
                }


                s = null;
                if (hssfworkbook != null)
                {
                    s = hssfworkbook.GetSheet("合并现金流量表");
                }
                if (xssfworkbook != null)
                {
                    s = xssfworkbook.GetSheet("合并现金流量表");
                }
                if (tiXJLLB.Visibility == Visibility.Visible)
                {
                    var CombinedFinancialStatementXJLLBEntityList = rdgCombinedFinancialStatementXJLLB.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    int XJLLBsheetStartRow = 3;//应等于模板中Sheet的行数

                    for (int j = 0; j < CombinedFinancialStatementXJLLBEntityList.Count; j++)
                    {
                        s.GetRow(XJLLBsheetStartRow + j).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementXJLLBEntityList[j].XM);
                        s.GetRow(XJLLBsheetStartRow + j).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementXJLLBEntityList[j].HC);
                        s.GetRow(XJLLBsheetStartRow + j).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementXJLLBEntityList[j].BQJE);
                        s.GetRow(XJLLBsheetStartRow + j).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementXJLLBEntityList[j].SQJE);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, s);
                }


                s = null;
                if (hssfworkbook != null)
                {
                    s = hssfworkbook.GetSheet("合并所有者权益变动表");
                }
                if (xssfworkbook != null)
                {
                    s = xssfworkbook.GetSheet("合并所有者权益变动表");
                }
                if (tiSYZQYB.Visibility == Visibility.Visible)
                {
                    var CombinedFinancialStatementSYZQYBDBEntityList = rdgCombinedFinancialStatementSYZQYBDB.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // The SYZQYBDB sheet starts at zero-based row 6. Column 1 gets a running
                    // number instead of the row's HC, so the third kept row goes to row 8 with
                    // number 3.
                    int SYZQYBDBsheetStartRow = 6;//应等于模板中Sheet的行数
                    int HC = 1;
                    for (int j = 0; j < CombinedFinancialStatementSYZQYBDBEntityList.Count; j++)
                    {
                        if (j >= 0)
                        {
                            Common.ExcelAddRow(s, SYZQYBDBsheetStartRow + j, 6);
                        }
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].XM);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(HC);
                        // Columns 2 to 19 take the nine BNJE amounts and then the nine SNJE
                        // amounts, in the order ImportData reads them back.
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].SSZB_BNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].ZBGJ_BNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].JKCG_BNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].YYGJ_BNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].YBFXZB_BNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].WFPLR_BNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].QT_BNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].SSGDQY_BNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].SSZQYHJ_BNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].SSZB_SNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].ZBGJ_SNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].JKCG_SNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].YYGJ_SNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].YBFXZB_SNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].WFPLR_SNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].QT_SNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].SSGDQY_SNJE);
                        s.GetRow(SYZQYBDBsheetStartRow + j).GetCell(19, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(CombinedFinancialStatementSYZQYBDBEntityList[j].SSZQYHJ_SNJE);
                        HC++;
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, s);
                }

                // The status stamp reads 已申报 after a successful submit, which leaves the grids
                // disabled, or when the caller passes isSubmitOut; otherwise it reads 未申报.
                string statName = "未申报";
                if (!gZCFZB.IsEnabled || isSubmitOut)
                {
                    statName = "已申报";
                }
                // Stamps the status, selects the first sheet, protects the workbook and writes it
                // to savePath.
                Common.ExcelSetSheetStat(hssfworkbook, xssfworkbook, statName);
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
        /// 打印
        /// </summary>
        private void PrintLoading()
        {
            try
            {

                // Each Fill_ method adds one report to the preview dictionary and returns it.
                Dictionary<string, PrintPreviewEntity> print_dicReport = new Dictionary<string, PrintPreviewEntity>();

                print_dicReport = Fill_HBZCFZB(print_dicReport);
                print_dicReport = Fill_HBLRB(print_dicReport);
                print_dicReport = Fill_HBXJLLB(print_dicReport);
                print_dicReport = Fill_HBSYZQYBDB(print_dicReport);

                // Same status rule as ExportExcel, without the isSubmitOut override.
                var statName = "未申报";
                if (!gZCFZB.IsEnabled)
                {
                    statName = "已申报";
                }
                // Common.PrintAddSBZT attaches the status text to the preview data.
                print_dicReport = Common.PrintAddSBZT(print_dicReport, statName);
                // The preview dialog receives the filled data and the rdlc streams, and it blocks
                // until closed.
                var ppShow = new ReportPrintWindow(print_dicReport, dReportStream);
                ppShow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private Dictionary<String, PrintPreviewEntity> Fill_HBZCFZB(Dictionary<String, PrintPreviewEntity> listReport)
        {
            try
            {
                // The rdlc layout is read from PrintWindow\FinanceReports201701 under the
                // application directory and stored under its path, replacing any stream left from
                // an earlier print.
                string reportName = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports201701\Report_HBZCFZB.rdlc";
                if (!dReportStream.ContainsKey(reportName))
                {
                    dReportStream.Add(reportName, PrintCommon.GetRdlc(reportName));
                }
                else
                {
                    dReportStream[reportName] = PrintCommon.GetRdlc(reportName);
                }

                List<CellEntity> cellEntityList = new List<CellEntity>();

                List<CombinedFinancialStatementZCFZBEntity> HBCWBBList = rdgCombinedFinancialStatementZCFZB.DataSource;
             

                // Rows go into the typed table HBCWBB.DT_HBZCFZBDataTable in grid order.
                var _HBCWBBDT = new HBCWBB.DT_HBZCFZBDataTable();
                foreach (CombinedFinancialStatementZCFZBEntity item in HBCWBBList)
                {
                    var dr = _HBCWBBDT.NewRow();
                    dr["ZC"] = item.ZC;
                    dr["HC"] = item.HC;
                    // The amount columns are blanked only when both HC and HC1 are the empty
                    // string. The test compares against "", so a null code counts as present and
                    // the amount is copied.
                    if (item.HC1 != "" || item.HC != "")
                    {
                        dr["QMYE"] = item.QMYE1;
                    }
                    else
                    {
                        dr["QMYE"] = "";
                    }
                    if (item.HC1 != "" || item.HC != "")
                    {
                        dr["NCYE"] = item.NCYE1;
                    }
                    else
                    {
                        dr["NCYE"] = "";
                    }
                    dr["FZHSYZQY"] = item.FZHSYZQY;
                    dr["HC2"] = item.HC1;
                    if (item.HC1 != "" || item.HC != "")
                    {
                        dr["QMYE2"] = item.QMYE2;
                    }
                    else
                    {
                        dr["QMYE2"] = "";
                    }
                    if (item.HC1 != "" || item.HC != "")
                    {
                        dr["NCYE2"] = item.NCYE2;
                    }
                    else
                    {
                        dr["NCYE2"] = "";
                    }
                    _HBCWBBDT.Rows.Add(dr);
                }
                // The table is passed under the name DS_HBZCFZB.
                cellEntityList.Add(new CellEntity { CellValue = _HBCWBBDT, CellDataType = DataType.DataTable, ParameterName = "DS_HBZCFZB" });

                // The dictionary key and the ReportName are the same title; adding a second report
                // with that title would throw.
                listReport.Add("合并资产负债表", new PrintPreviewEntity { ReportPath = reportName, CellEntities = cellEntityList, ReportName = "合并资产负债表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private Dictionary<String, PrintPreviewEntity> Fill_HBLRB(Dictionary<String, PrintPreviewEntity> listReport)
        {
            try
            {

                string reportName = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports201701\Report_HBLRB.rdlc";
                if (!dReportStream.ContainsKey(reportName))
                {
                    dReportStream.Add(reportName, PrintCommon.GetRdlc(reportName));
                }
                else
                {
                    dReportStream[reportName] = PrintCommon.GetRdlc(reportName);
                }

                List<CellEntity> cellEntityList = new List<CellEntity>();

                List<CombinedFinancialStatementLRBEntity> HBCWBBList = rdgCombinedFinancialStatementLRB.DataSource;

                  

                var _HBCWBBDT = new HBCWBB.DT_HBLRBDataTable();
                foreach (CombinedFinancialStatementLRBEntity item in HBCWBBList)
                {
                    var dr = _HBCWBBDT.NewRow();
                    dr["XM"] = item.XM;
                    dr["HC"] = item.HC;
                    // LRB amounts are blanked when HC is exactly the empty string.
                    if (item.HC != "")
                    {
                        dr["BQJE"] = item.BQJE;
                    }
                    else
                    {
                        dr["BQJE"] = "";
                    }
                    if (item.HC != "")
                    {
                        dr["SQJE"] = item.SQJE;
                    }
                    else
                    {
                        dr["SQJE"] = "";
                    }

                    _HBCWBBDT.Rows.Add(dr);
                }
                cellEntityList.Add(new CellEntity { CellValue = _HBCWBBDT, CellDataType = DataType.DataTable, ParameterName = "DS_HBLRB" });

                // This key and report name end in two spaces, so any lookup by title must use
                // exactly the same text.
                listReport.Add("合并利润表  ", new PrintPreviewEntity { ReportPath = reportName, CellEntities = cellEntityList, ReportName = "合并利润表  " });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private Dictionary<String, PrintPreviewEntity> Fill_HBXJLLB(Dictionary<String, PrintPreviewEntity> listReport)
        {
            try
            {
                string reportName = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports201701\Report_HBXJLLB.rdlc";
                if (!dReportStream.ContainsKey(reportName))
                {
                    dReportStream.Add(reportName, PrintCommon.GetRdlc(reportName));
                }
                else
                {
                    dReportStream[reportName] = PrintCommon.GetRdlc(reportName);
                }

                List<CellEntity> cellEntityList = new List<CellEntity>();

                List<CombinedFinancialStatementXJLLBEntity> HBCWBBList = rdgCombinedFinancialStatementXJLLB.DataSource;

              

                var _HBCWBBDT = new HBCWBB.DT_HBXJLLBDataTable();
                foreach (CombinedFinancialStatementXJLLBEntity item in HBCWBBList)
                {
                    var dr = _HBCWBBDT.NewRow();
                    dr["XM"] = item.XM;
                    dr["HC"] = item.HC;
                    // XJLLB amounts follow the same rule as LRB: blanked only when HC equals "".
                    if (item.HC != "")
                    {
                        dr["BQJE"] = item.BQJE;
                    }
                    else
                    {
                        dr["BQJE"] = "";
                    }
                    if (item.HC != "")
                    {
                        dr["SQJE"] = item.SQJE;
                    }
                    else
                    {
                        dr["SQJE"] = "";
                    }

                    _HBCWBBDT.Rows.Add(dr);
                }
                cellEntityList.Add(new CellEntity { CellValue = _HBCWBBDT, CellDataType = DataType.DataTable, ParameterName = "DS_HBXJLLB" });

                // The key and report name end in two spaces, as for the LRB entry.
                listReport.Add("合并现金流量表  ", new PrintPreviewEntity { ReportPath = reportName, CellEntities = cellEntityList, ReportName = "合并现金流量表  " });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private Dictionary<String, PrintPreviewEntity> Fill_HBSYZQYBDB(Dictionary<String, PrintPreviewEntity> listReport)
        {
            try
            {
                string reportName = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports201701\Report_HBSYZQYBDB.rdlc";
                if (!dReportStream.ContainsKey(reportName))
                {
                    dReportStream.Add(reportName, PrintCommon.GetRdlc(reportName));
                }
                else
                {
                    dReportStream[reportName] = PrintCommon.GetRdlc(reportName);
                }
                List<CellEntity> cellEntityList = new List<CellEntity>();

                List<CombinedFinancialStatementSYZQYBDBEntity> HBCWBBList = rdgCombinedFinancialStatementSYZQYBDB.DataSource;

              
                var _HBCWBBDT = new HBCWBB.DT_HBSYZQYBDBDataTable();
                // The HC column is a running number starting at 1, not the row's own HC, matching
                // the numbering in ExportExcel.
                var HC = 1;
                foreach (CombinedFinancialStatementSYZQYBDBEntity item in HBCWBBList)
                {
                    var dr = _HBCWBBDT.NewRow();
                    dr["XM"] = item.XM;
                    dr["HC"] = HC;
                    dr["SSZB1"] = item.SSZB_BNJE;
                    dr["ZBGJ1"] = item.ZBGJ_BNJE;
                    dr["JKCG1"] = item.JKCG_BNJE;
                    dr["YYGJ1"] = item.YYGJ_BNJE;
                    dr["YBFXZB1"] = item.YBFXZB_BNJE;
                    dr["WFPLR1"] = item.WFPLR_BNJE;
                    dr["QT1"] = item.QT_BNJE;
                    dr["SSGDQY1"] = item.SSGDQY_BNJE;
                    dr["SYZQYHJ1"] = item.SSZQYHJ_BNJE;

                    dr["SSZB2"] = item.SSZB_SNJE;
                    dr["ZBGJ2"] = item.ZBGJ_SNJE;
                    dr["JKCG2"] = item.JKCG_SNJE;
                    dr["YYGJ2"] = item.YYGJ_SNJE;
                    dr["YBFXZB2"] = item.YBFXZB_SNJE;
                    dr["WFPLR2"] = item.WFPLR_SNJE;
                    dr["QT2"] = item.QT_SNJE;
                    dr["SSGDQY2"] = item.SSGDQY_SNJE;
                    dr["SYZQYHJ2"] = item.SSZQYHJ_SNJE;
                    _HBCWBBDT.Rows.Add(dr);
                    HC++;
                }
                cellEntityList.Add(new CellEntity { CellValue = _HBCWBBDT, CellDataType = DataType.DataTable, ParameterName = "DS_HBSYZQYBDB" });

                listReport.Add("合并所有者权益变动表", new PrintPreviewEntity { ReportPath = reportName, CellEntities = cellEntityList, ReportName = "合并所有者权益变动表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        ///     加载报表
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                // Reads an embedded resource of the executing assembly by its manifest name,
                // round-trips it through XmlDocument, and returns its InnerXml as UTF-8 bytes in a
                // new MemoryStream positioned at 0.
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                // GetManifestResourceStream returns null when no resource has that name, and
                // XmlDocument.Load then throws.
                var stream = assembly.GetManifestResourceStream(reportName);
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(stream);
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(xDoc.InnerXml);
                return new MemoryStream(bytes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 导入Excel
        /// </summary>
        /// <param name="path"></param>
        private void ImportData(String path)
        {
            try
            {
                // A missing file only shows a warning; nothing is changed.
                if (File.Exists(path))
                {
                    // Only the 2007 .xlsx format is opened here.
                    XSSFWorkbook xssfworkbook = Common.ExcelOpen_2007(path);
                    if (xssfworkbook != null)
                    {
                        // Sheets are matched by name, and unknown sheets are ignored. A known
                        // sheet whose grid is not loaded is skipped with continue, which moves on
                        // to the next sheet.
                        for (int iSheet = 0; iSheet < xssfworkbook.NumberOfSheets; iSheet++)
                        {
                            ISheet sheet = xssfworkbook.GetSheetAt(iSheet);
                            int index = 0;
                            switch (sheet.SheetName)
                            {
                                case "合并资产负债表":
                                    // ZCFZB grid row i is read from sheet row i + 5, starting at i
                                    // = 1, so grid row 1 comes from sheet row 6. Only the amount
                                    // columns 2, 3, 6 and 7 are read.
                                    index = 5;
                                    if (rdgCombinedFinancialStatementZCFZB == null)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        for (int i = 1; i < rdgCombinedFinancialStatementZCFZB.DataSource.Count; i++)
                                        {
                                            // Each value is taken as the cell's string value. A
                                            // missing row or cell makes GetRow or GetCell return
                                            // null, and reading its value then throws.
                                            rdgCombinedFinancialStatementZCFZB.DataSource[i].QMYE1 = sheet.GetRow(i + index).GetCell(2).StringCellValue;
                                            rdgCombinedFinancialStatementZCFZB.DataSource[i].NCYE1 = sheet.GetRow(i + index).GetCell(3).StringCellValue;
                                            rdgCombinedFinancialStatementZCFZB.DataSource[i].QMYE2 = sheet.GetRow(i + index).GetCell(6).StringCellValue;
                                            rdgCombinedFinancialStatementZCFZB.DataSource[i].NCYE2 = sheet.GetRow(i + index).GetCell(7).StringCellValue;
                                        }
                                    }
                                    break;
                                case "合并利润表":
                                    if (rdgCombinedFinancialStatementLRB == null)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        index = 5;
                                        // LRB starts at grid row 0, so row 0 comes from sheet row
                                        // 5.
                                        for (int i = 0; i < rdgCombinedFinancialStatementLRB.DataSource.Count; i++)
                                        {
                                            rdgCombinedFinancialStatementLRB.DataSource[i].BQJE = sheet.GetRow(i + index).GetCell(2).StringCellValue;
                                            rdgCombinedFinancialStatementLRB.DataSource[i].SQJE = sheet.GetRow(i + index).GetCell(3).StringCellValue;
                                        }
                                    }
                                    break;
                                case "合并现金流量表":
                                    if (rdgCombinedFinancialStatementXJLLB == null)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        //数据从第二行开始
                                        index = 5;

                                        // XJLLB starts at grid row 1 with the same offset of 5, so
                                        // row 1 comes from sheet row 6.
                                        for (int i = 1; i < rdgCombinedFinancialStatementXJLLB.DataSource.Count; i++)
                                        {
                                            rdgCombinedFinancialStatementXJLLB.DataSource[i].BQJE = sheet.GetRow(i + index).GetCell(2).StringCellValue;
                                            rdgCombinedFinancialStatementXJLLB.DataSource[i].SQJE = sheet.GetRow(i + index).GetCell(3).StringCellValue;
                                        }
                                    }
                                    break;
                                case "合并所有者权益变动表":
                                    if (rdgCombinedFinancialStatementSYZQYBDB == null)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // SYZQYBDB uses an offset of 7 from grid row 0 and reads
                                        // columns 2 to 19 in the same order ExportExcel writes
                                        // them.
                                        index = 7;

                                        for (int i = 0; i < rdgCombinedFinancialStatementSYZQYBDB.DataSource.Count; i++)
                                        {
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].SSZB_BNJE = sheet.GetRow(i + index).GetCell(2).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].ZBGJ_BNJE = sheet.GetRow(i + index).GetCell(3).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].JKCG_BNJE = sheet.GetRow(i + index).GetCell(4).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].YYGJ_BNJE = sheet.GetRow(i + index).GetCell(5).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].YBFXZB_BNJE = sheet.GetRow(i + index).GetCell(6).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].WFPLR_BNJE = sheet.GetRow(i + index).GetCell(7).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].QT_BNJE = sheet.GetRow(i + index).GetCell(8).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].SSGDQY_BNJE = sheet.GetRow(i + index).GetCell(9).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].SSZQYHJ_BNJE = sheet.GetRow(i + index).GetCell(10).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].SSZB_SNJE = sheet.GetRow(i + index).GetCell(11).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].ZBGJ_SNJE = sheet.GetRow(i + index).GetCell(12).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].JKCG_SNJE = sheet.GetRow(i + index).GetCell(13).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].YYGJ_SNJE = sheet.GetRow(i + index).GetCell(14).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].YBFXZB_SNJE = sheet.GetRow(i + index).GetCell(15).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].WFPLR_SNJE = sheet.GetRow(i + index).GetCell(16).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].QT_SNJE = sheet.GetRow(i + index).GetCell(17).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].SSGDQY_SNJE = sheet.GetRow(i + index).GetCell(18).StringCellValue;
                                            rdgCombinedFinancialStatementSYZQYBDB.DataSource[i].SSZQYHJ_SNJE = sheet.GetRow(i + index).GetCell(19).StringCellValue;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "您所选择的文件不存在，请重新选择。", "导入失败", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region 动态控件回调公共方法

        /// <summary>
        ///     报表内数值改变后事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        public Boolean? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                //申报按钮都更改为初始状态
                _TBZT = "0";
                // Any edit invalidates the save and the check, so the state returns to "0" and
                // both progress bars turn grey. The next check or submit saves again.
                ChangeButtonStatus("0");
             
                // Returns null in every case, which fits the grid's nullable Boolean callback
                // type.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }

        }
        /// <summary>
        /// 数据加载完成后处理
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        private Boolean? DataBindingFinish(UserControl uc)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
		#endregion

        #region 界面处理

        /// <summary>
        /// 导出按钮
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name carries the period, for example
                // "合并财务报表（2016年01月01日至2016年12月31日）". An empty path skips the export.
                var TargetPath = Common.ExcelGetSavePath(
                  "合并财务报表（" + dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "）");
                if (!string.IsNullOrEmpty(TargetPath))
                {
                    // ExportExcel is called with isSubmitOut false, so the status stamp depends
                    // only on whether the grids are disabled.
                    ExportExcel(TargetPath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK,
                        new ButtonMessage { okMessage = "知道了" });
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
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any printing error is shown as a system error instead of being thrown.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 服务迁移

        #region 财务报表保存
        /// <summary>
        /// 财务报表保存
        /// </summary>
        /// <param name="listReport">待保存的报表</param>
        /// <param name="IsFirstSave">是否首次保存</param>
        /// <returns></returns>

        public string SaveFinancialEnterprisesReport (SaveCombinedFinancialStatementEntity listReport, bool IsFirstSave)
        {
            try
            {
                // Opens a service client for each call; the using block disposes it whether the
                // call succeeds or throws.
                using (var ws = Common.GenerateMibetoServiceClient())
                {
                    // Returns the key the service gives for the saved report. IsFirstSave is
                    // passed through as SaveReportToOracle computed it.
                    return ws.SaveCombinedFinancialStatementReport(App.loginResultEntity.userEntity, listReport, IsFirstSave);
                }
            }
            catch (FaultException<ExceptionDetail> ex)
            {
                // Only a fault carrying ExceptionDetail is caught and rethrown; any other
                // exception propagates unchanged.
                throw ex;
            }
        }
        /// <summary>
        /// 查阅财务报表
        /// </summary>
        /// <returns></returns>
        public SaveCombinedFinancialStatementEntity ScreenCombinedFinancialStatementReport()
        {
            try
            {
                using (var ws = Common.GenerateMibetoServiceClient())
                {
                    // Queries by _CZWDBH, so DrawReportFromDataBase must have stored the server
                    // key before this runs.
                    return ws.ScreenCombinedFinancialStatementReport(App.loginResultEntity.userEntity,_CZWDBH);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #endregion
    }
}
