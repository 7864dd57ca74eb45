/*
 * Hosts the main shell of a desktop client. It builds the navigation area from the logged-in
 * user's function list, lets the user switch the working enterprise, and shows each function's
 * content in a shared grid. After construction, Window_Loaded builds the pull-down menu and tray
 * icon and defers JZCD. JZCD binds the enterprise list and prunes the function list through
 * TaxCategoryCognizanceInfoQuery and DeleteTreeNode; InitMainUserControls then turns the remaining
 * functions into AppConfigManager.TheMainConfig, and InitAppByMainConfig places a flat or grouped
 * button guide. Button clicks show a resolved user control or a tree-and-content control in
 * GridLoadMainContent, reusing one already present under the same name. Two static dispatcher
 * timers check for new versions every hour and for idleness every ten minutes, and the static
 * Common.notifyIcon created here is shared by the tray, logout and exit handlers.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using LANVEREN.UserControls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.ClientEntity;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.EventArgs;
using Mibeto.KJPT.Client.Server.MibetoUpdateService;
using System.IO;
using System.Net;
using System.Data.OleDb;
using System.Xml;
using System.Security.Cryptography;
using System.Text;
using System.Diagnostics;
using System.Windows.Interop;
using System.ComponentModel;
using System.Windows.Threading;
using System.Data;
using System.ServiceModel;
using US_CSGLEntity = Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity;

namespace Mibeto.KJPT.Client {
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class wcMainWindow : BaseWindow {
        /// <summary>
        /// Launcher used to open web links. It is filled in the constructor when
        /// Common.ExplorerPath succeeds, and the click handler fetches it again whenever it is
        /// still null or empty.
        /// </summary>
        private string explorerPath;
        private string strIsBlackList = "";
        private string strIsBlackListMessage = "";
        private string strChangePasswordUrl = "";
        /// <summary>
        /// While true, the certificate-download button runs the blacklist check. It becomes false
        /// only after one check passes, so later clicks skip it; a failing check leaves it true,
        /// and the check runs again on the next click.
        /// </summary>
        private bool WSSBBlackClicked = true;
        /// <summary>
        /// While true, the certificate-download button runs the real-name query. It is cleared
        /// right after that query, so each window instance performs the query at most once.
        /// </summary>
        private bool WSSBSMZClicked = true;
        /// <summary>
        /// Static reference read by the maximize and title-bar handlers to place the guide popup
        /// relative to the window's Left and Top. The title-bar handler checks it for null before
        /// using it.
        /// </summary>
        public static wcMainWindow mainWindow = null;
        #region Variable
        private bool IsOpens = false;
        /// <summary>
        /// Tick count taken when the window is minimized, and refreshed on every idle check while
        /// it is not. Timer_Tick uses it to measure how long the window has stayed minimized.
        /// </summary>
        private int Winmilliseconds = Environment.TickCount;//记录窗口最小化的时间
        /// <summary>
        /// 系统的菜单结构集合
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        /// <summary>
        /// Flat button guide, used when the configuration has fewer than two groups. Its click
        /// event leads to TheButtonGuideControl_GuideButtonClicked, and its Resources are cleared
        /// whenever the enterprise changes.
        /// </summary>
        public LANVEREN.UserControls.ButtonGuideControl TheButtonGuideControl = null;
        private LANVEREN.UserControls.GroupButtonGuideControl TheGroupButtonGuideControl = null;
        /// <summary>
        /// Stays false until JZCD has bound and pre-selected the enterprise list. Until then the
        /// selection handler ignores the SelectionChanged raised by that first binding, so the
        /// navigation is not rebuilt twice.
        /// </summary>
        private bool isInitWindow = false;
        //=========================检查更新=========================
        private static DispatcherTimer t = new DispatcherTimer();
        //=========================无操作检测=========================
        private static DispatcherTimer Timer = new DispatcherTimer();
        /// <summary>
        /// 照相室连接秘钥
        /// </summary>
        private string CktsKey = "CKTS_KEY_PLACEHOLDER";
        /// <summary>
        /// Counts title-bar presses. A 300 ms timer started on each press resets it to zero, so an
        /// even count is reached only when two presses fall within that time.
        /// </summary>
        private int IntervalTime = 0;
        #endregion

        #region Constructor
        /// <summary>
        /// Order matters: both guide controls are created and wired before anything can show them,
        /// and the static timers get their handlers here. Because t and Timer are static, each
        /// construction of this window adds one more Tick handler to the same two timers.
        /// </summary>
        public wcMainWindow() {
            InitializeComponent();
            TheButtonGuideControl = new LANVEREN.UserControls.ButtonGuideControl();
            TheButtonGuideControl.GuideButtonClicked += TheButtonGuideControl_GuideButtonClicked;

            TheGroupButtonGuideControl = new GroupButtonGuideControl();
            TheGroupButtonGuideControl.GroupGuideButtonClicked += TheGroupButtonGuideControl_GroupGuideButtonClicked;

            //启动后台线程
            BackgroundWorker bgWorkerUpdateUpdateClient = new BackgroundWorker();
            // The DoWork handler attached here has an empty body, so this worker finishes at once
            // with no effect.
            bgWorkerUpdateUpdateClient.DoWork += BgWorkerUpdateUpdateClient_DoWork;
            bgWorkerUpdateUpdateClient.RunWorkerAsync();
            // Starts the hourly version check. Its balloon tip uses Common.notifyIcon, which
            // SystemTray creates during Window_Loaded; the first tick comes an hour after this
            // call.
            AutoCheckVersion();
            #region 强制弹出请登录微信企业号窗口
            // Reads enabled configuration rows with code LOGINWEBSHOW. When at least one exists,
            // the first row's BZ and SCSJ values drive a popup that is shown before the main
            // window has finished loading.
            var listLoginWebShow = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { SCBM = "LOGINWEBSHOW", QYBZ = 1 });
            if (listLoginWebShow != null && listLoginWebShow.Count() > 0) {
                winWebPopup wwp = new winWebPopup(listLoginWebShow.First().BZ, listLoginWebShow.First().SCSJ);
                wwp.Show();
                // Topmost is set after Show, so once the popup appears it stays above other
                // windows, including this one.
                wwp.Topmost = true;
            }
            #endregion

            #region 开始获取修改密码的URL
            // When several enabled rows match, only the first row's SCSJ is kept; with no match,
            // strChangePasswordUrl stays an empty string.
            var listChangePasswordURL = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { SCBM = "ChangePassWordURL", QYBZ = 1 });
            if (listChangePasswordURL != null && listChangePasswordURL.Count() > 0) {
                strChangePasswordUrl = listChangePasswordURL[0].SCSJ;

            }
            #endregion

            #region 获取使用explorer启动程序的路径
            try {
                // A failure here is swallowed. explorerPath then stays null, and the button
                // handler retries Common.ExplorerPath when it has to open a link.
                explorerPath = Common.ExplorerPath();
            } catch {
            }
            #endregion
            // Inactivity check on a ten-minute interval. A session that passes the 30-minute limit
            // is noticed only on the next tick, so the forced logout can come up to ten minutes
            // late.
            Timer.Tick += new EventHandler(Timer_Tick);
            Timer.Interval = new TimeSpan(0, 0, 10, 0);//得到或设置时间间隔
            Timer.Start();//将DispatcherTimer与DispatcherObject的定时器队列相关联。
        }
        #endregion

        #region Event

        /// <summary>
        /// 窗体加载完成，执行此方法
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e) {
            // Any exception during setup, including a missing image file, is caught and shown; the
            // window stays open with whatever was built so far.
            try {
                ImageAndIcoBing();
                // The native handle exists by the time Loaded fires, which is why the window-style
                // and layered-attribute calls are made here and not in the constructor.
                var hwnd = new WindowInteropHelper(this).Handle;
                int oldval = Common.GetWindowLong(hwnd, -16);//GWL_STYLE
                Common.SetWindowLong(hwnd, -16, oldval & ~0xC0000);//去掉 WS_THICKFRAME | WS_SYSMENU

                uint rgb = 197121;//RGB(1,2,3);

                Common.SetLayeredWindowAttributes(hwnd, rgb, 0, 2);//LWA_ALPHA
                // Creates the shared tray icon before JZCD runs, so later handlers that use
                // Common.notifyIcon find it set.
                SystemTray();
                // The list is cleared first so that a repeated Loaded event does not duplicate the
                // eight entries. The label texts added here are the keys that the hover, leave and
                // click handlers switch on.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity() {
                    imgPath = AppDomain.CurrentDomain.BaseDirectory + "Images\\iDataGrid\\tubiao1.gif",
                    menuName = "企业注册"
                });
                menuList.Add(new DataGridMenuEntity() {
                    imgPath = AppDomain.CurrentDomain.BaseDirectory + "Images\\iDataGrid\\tubiao2.gif",
                    menuName = "操作员管理"
                });
                menuList.Add(new DataGridMenuEntity() {
                    imgPath = AppDomain.CurrentDomain.BaseDirectory + "Images\\iDataGrid\\tubiao6.gif",
                    menuName = "重新登录"
                });
                menuList.Add(new DataGridMenuEntity() {
                    imgPath = AppDomain.CurrentDomain.BaseDirectory + "Images\\iDataGrid\\tubiao5.gif",
                    menuName = "密码修改"
                });
                menuList.Add(new DataGridMenuEntity() {
                    imgPath = AppDomain.CurrentDomain.BaseDirectory + "Images\\iDataGrid\\tubiao3.gif",
                    menuName = "操作指南"
                });
                menuList.Add(new DataGridMenuEntity() {
                    imgPath = AppDomain.CurrentDomain.BaseDirectory + "Images\\iDataGrid\\wifi.png",
                    menuName = "网络切换"
                });
                menuList.Add(new DataGridMenuEntity() {
                    imgPath = AppDomain.CurrentDomain.BaseDirectory + "Images\\iDataGrid\\gx.png",
                    menuName = "版本检查"
                });
                menuList.Add(new DataGridMenuEntity() {
                    imgPath = AppDomain.CurrentDomain.BaseDirectory + "Images\\iDataGrid\\tubiao4.gif",
                    menuName = "关于"
                });
                lbPullDownMainMenu.ItemsSource = menuList;
                // A one-shot 100 ms dispatcher timer defers JZCD until after Loaded returns, so
                // the window can render before enterprise binding and navigation setup begin. The
                // handler disables the timer as its first step, so it fires only once.
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 100);
                timer.Tick += (s1, e1) => {
                    timer.IsEnabled = false;
                    try {
                        JZCD();
                    } catch (Exception en) {
                        Common.ShowSystemErrorMesssgeBoxMibeto(en);
                    }
                };
                timer.IsEnabled = true;
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }
        /// <summary>
        /// 定时器，判断用户是否在30分钟内无任何操作，如果超过30分钟无操作则要求重新登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Timer_Tick(object sender, EventArgs e) {
            //距上次操作的时间
            int nCount = 0;
            // When the window is minimized, idle time is the span since the stored tick count.
            // Otherwise the stored count is refreshed, and the value from Common.GetLastInputTime
            // is compared against the limit.
            WindowState ws = this.WindowState;
            if (ws == WindowState.Minimized) {
                nCount = Environment.TickCount - this.Winmilliseconds;
            } else {
                Winmilliseconds = Environment.TickCount;

                nCount = Common.GetLastInputTime();
            }
            // 1,800,000 ms is 30 × 60 × 1000. For example, a window minimized 31 minutes ago gives
            // a count above this limit and triggers the forced restart.
            if (nCount > 1800000)//30分钟
            {
                string strMessage = "尊敬的用户：" + Environment.NewLine + "　　检测到您在30分钟内无任何操作，登录已过期，请重新登录使用。";
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.WARNING, strMessage, "温馨提示", MibetoMessageButtonType.ONLYYES);
                // The application is asked to shut down, and then a new instance of the client
                // executable is started from the base directory.
                System.Windows.Application.Current.Shutdown();
                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "Mibeto.KJPT.Client.exe");
            }
        }
        /// <summary>
        /// 后台更新线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BgWorkerUpdateUpdateClient_DoWork(object sender, DoWorkEventArgs e) {
        }
        /// <summary>
        /// 企业下拉列表 选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBindEnterprise_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // The steps run in order. The selected enterprise is stored in Commons.App first
            // because both pruning calls read it; the function list is pruned next; only then are
            // the guide and content panels cleared and rebuilt for the new key.
            try {
                if (!isInitWindow) {
                    return;
                }
                // SelectedValue is the enterprise ZJ, because JZCD sets SelectedValuePath to ZJ.
                string strZJ = cmbBindEnterprise.SelectedValue.ToString();
                Commons.App.SelectedQYXX = cmbBindEnterprise.SelectedItem as US_QYXXEntity;
                // Indexing enterpriseList by SelectedIndex matches the selected item because that
                // same list is the ComboBox's ItemsSource.
                cmbBindEnterprise.ToolTip = Commons.App.loginResultEntity.enterpriseList[(cmbBindEnterprise.SelectedIndex)].QYMC;
                //获取营改增下股票转让信息
                TaxCategoryCognizanceInfoQuery();
                DeleteTreeNode();

                GridLoadGuideControl.Children.Clear();
                GridLoadMainContent.Children.Clear();
                TheButtonGuideControl.Resources.Clear();
                // Rebuilds on the UI thread with default button index 0, which GetMRGNNUM may
                // replace.
                InitMainUserControls(strZJ, 0);
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }

        /// <summary>
        /// Rebuilds the guide from the current AppConfigManager configuration with the first button
        /// as default. InitAppByMainConfig sends its panel updates through Dispatcher.Invoke, so
        /// this can run on a worker thread.
        /// </summary>
        private void _backGroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            InitAppByMainConfig(0);
        }
        /// <summary>
        /// 按钮式导航 按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TheGroupButtonGuideControl_GroupGuideButtonClicked(object sender, GuideButtonClickedRoutedEventArgs e) {
            // Each content control in GridLoadMainContent is named after a button ID, so the grid
            // acts as a cache. A click shows the matching control and hides all others, and a new
            // control is created only when none matches.
            try {
                GuideButtonConfigEntity GBC = e.GBCClicked;

                // A button with no child configuration opens a single resolved control; a button
                // with children gets a TreeAndContentControl that builds its tree from the
                // button's configuration.
                List<MainConfigEntity> listChilenNode = AppConfigManager.GetChildrenByID(GBC.ButtonID);
                if (listChilenNode.Count == 0) {
                    bool isExist = false;
                    foreach (UserControl uc in GridLoadMainContent.Children) {
                        if (uc.Name.Equals(GBC.ButtonID)) {
                            isExist = true;

                            uc.Visibility = Visibility.Visible;
                        } else {
                            uc.Visibility = Visibility.Hidden;
                        }
                    }
                    if (!isExist) {
                        // When ResolveAction yields null, the user gets a notice and nothing is
                        // added to the grid.
                        UserControl uc = AppConfigManager.ResolveAction(GBC.GuideButtonAction, GBC.ButtonID, "Mibeto.KJPT.Client.exe");
                        if (uc == null) {
                            Common.ShowMesssgeBoxMibeto("我们正在加紧建设中..");
                            return;
                        }
                        uc.HorizontalAlignment = HorizontalAlignment.Stretch;
                        uc.VerticalAlignment = VerticalAlignment.Stretch;
                        GridLoadMainContent.Children.Add(uc);
                    }
                } else {
                    bool isExist = false;
                    foreach (UserControl uc in GridLoadMainContent.Children) {
                        if (uc.Name.Equals(GBC.ButtonID)) {
                            isExist = true;

                            uc.Visibility = Visibility.Visible;
                        } else {
                            uc.Visibility = Visibility.Hidden;
                        }
                    }
                    if (!isExist) {
                        // Unlike CreatTree, this path does not register tpc.Name in the grid's
                        // name scope.
                        TreeAndContentControl tpc = new TreeAndContentControl();
                        tpc.Name = GBC.ButtonID;
                        tpc.HorizontalAlignment = HorizontalAlignment.Stretch;
                        tpc.VerticalAlignment = VerticalAlignment.Stretch;
                        tpc.InitTreeNode(GBC);
                        GridLoadMainContent.Children.Add(tpc);
                    }
                }
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }

        //GetInfo
        public string GetInfo(string url) {
            // Performs a blocking GET and reads the whole body as UTF-8. Any failure, such as a
            // malformed URL or an error status that makes GetResponse throw, yields null instead
            // of an exception.
            try {
                string strResult = "";
                Uri serverUri = new Uri(url);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(serverUri);
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                Stream s = response.GetResponseStream();
                StreamReader sr = new StreamReader(s, Encoding.UTF8);
                strResult = sr.ReadToEnd();
                return strResult;
            } catch (Exception Ex) {
                return null;
            }
        }

        //BlacklistInfoQuery
        private string BlacklistInfoQuery(string djxh, out string errorStr) {
            // Returns "Y" for a listed enterprise, with the reason placed in errorStr, and "N"
            // when it is not listed. It returns null when the service's returnCode is not "100" or
            // when anything in the request or parsing throws. errorStr stays null except in the
            // "Y" case.
            errorStr = null;
            try {
                StringBuilder strBuider = new StringBuilder();
                // The request body is a taxML document whose sid carries the same service code
                // that is passed to Common.doServiceForNew.
                strBuider.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                strBuider.Append("<taxML comment=\"黑名单企业信息查询请求报文\" sid=\"WSSB.NSRXX.HMDQYXXCX\">");
                strBuider.Append("<business>");
                strBuider.Append("<djxh>" + djxh + "</djxh>");
                strBuider.Append("</business>");
                strBuider.Append("</taxML>");
                string strResult = Common.doServiceForNew("WSSB.NSRXX.HMDQYXXCX", strBuider.ToString());

                XmlDocument xml = new XmlDocument();
                // A null XmlResolver keeps LoadXml from resolving external resources that the
                // response refers to.
                xml.XmlResolver = null;
                xml.LoadXml(strResult);
                // SelectSingleNode returns null for a missing node, so a reply without returnCode
                // or returnMessage throws here, and the method returns null.
                string returnCode = xml.SelectSingleNode("taxML/business/returnCode").InnerText;
                string returnMessage = xml.SelectSingleNode("taxML/business/returnMessage").InnerText;
                if (returnCode.Equals("100")) {
                    // Only an exact "Y" in hmdqyBz counts as listed; any other value gives "N".
                    string rcData_hmdqybz = xml.SelectSingleNode("taxML/business/returnData/hmdqyBz").InnerText;
                    if ("Y".Equals(rcData_hmdqybz)) {
                        errorStr = xml.SelectSingleNode("taxML/business/returnData/yy").InnerText;
                        return "Y";
                    } else {
                        return "N";
                    }
                } else {
                    return null;
                }
            } catch (Exception Ex) {
                return null;
            }
        }
        /// <summary>
        /// 根据企业税号获取税种信息
        /// 如果不存在：删除《营改增下股票转让异常损失扣减系统》
        /// </summary>
        private void TaxCategoryCognizanceInfoQuery() {
            // Decides whether the enterprise keeps one particular function entry in the shared
            // functionList. The entry is removed unless the enterprise has a status record under a
            // fixed form code and the tax-category service reports a matching active record that
            // covers that record's period.
            try {
                // Precondition: the selected enterprise's QYSH must already be a key in
                // EnterpriseReportStatusList, because it is indexed directly. When its status
                // entry lacks the form code, the function is removed and the method ends.
                if (!Commons.App.EnterpriseReportStatusList[Commons.App.SelectedQYXX.QYSH].ContainsKey("BDA0610606")) {
                    if (Commons.App.loginResultEntity != null && Commons.App.loginResultEntity.functionList != null) {
                        List<US_GNGLEntity> listGGZS = Commons.App.loginResultEntity.functionList.ToList();
                        // List.Find returns the first item with this key, so at most one matching
                        // entry is removed per call. Writing back a new array replaces the shared
                        // functionList.
                        var itenGPZRXX = listGGZS.Find(u => u.ZJ.Equals("F71AFE80700F1D68E040007F01004010"));
                        if (itenGPZRXX != null) {
                            listGGZS.Remove(itenGPZRXX);
                        }
                        Commons.App.loginResultEntity.functionList = listGGZS.ToArray();
                    }
                    return;
                }
                // The query inputs come from the enterprise record and from its status entry for
                // the form code: the tax item, the period start SBSSQQ and the period end SBSSQZ,
                // with only active records requested.
                var qyzj = Commons.App.SelectedQYXX.QYBZZD_1;
                var zsxmdm = Commons.App.EnterpriseReportStatusList[Commons.App.SelectedQYXX.QYSH]["BDA0610606"].ZSXM_DM;
                var rdyxqq = Commons.App.EnterpriseReportStatusList[Commons.App.SelectedQYXX.QYSH]["BDA0610606"].SBSSQQ;
                var rdyxqz = Commons.App.EnterpriseReportStatusList[Commons.App.SelectedQYXX.QYSH]["BDA0610606"].SBSSQZ;
                var isActive = "Y";
                string resultStr = Common.GetTaxCategoryCognizanceInfo(qyzj, zsxmdm, rdyxqq, rdyxqz, isActive, null);
                // An empty reply, an empty returnMessage, or no qualifying szxx node all fall
                // through to the removal block below.
                if (!string.IsNullOrEmpty(resultStr)) {
                    XmlDocument xml = new XmlDocument();
                    xml.XmlResolver = null;
                    xml.LoadXml(resultStr);
                    string returnMessage = xml.SelectSingleNode("taxML/business/returnMessage").InnerText;
                    if (!string.IsNullOrEmpty(returnMessage)) {
                        XmlNodeList szxxNodeList = xml.SelectSingleNode("taxML/business/returnData").ChildNodes;
                        if (szxxNodeList != null) {
                            // Only children named szxx are checked. The method returns early,
                            // keeping the function, at the first one that passes every condition.
                            foreach (XmlNode item in szxxNodeList) {
                                if (item.Name.Equals("szxx")) {
                                    if ("10101".Equals(item.SelectSingleNode("zsxm_dm").InnerText)) {
                                        // Coverage rule: the local period start must be on or
                                        // after the returned rdyxqq, and the local end on or
                                        // before the returned rdyxqz. For example, a local quarter
                                        // lying inside a returned full-year range passes, while
                                        // one that begins before the returned start does not.
                                        if (DateTime.Parse(rdyxqq).CompareTo(DateTime.Parse(item.SelectSingleNode("rdyxqq").InnerText)) >= 0) {
                                            // Besides coverage, yxbz must not be "N" and
                                            // sfygzzspmbz must be exactly "Y". DateTime.Parse
                                            // throws on an unparsable date, and that exception is
                                            // rethrown to the caller.
                                            if (DateTime.Parse(rdyxqz).CompareTo(DateTime.Parse(item.SelectSingleNode("rdyxqz").InnerText)) <= 0 &&
                                                !"N".Equals(item.SelectSingleNode("yxbz").InnerText) &&
                                                "Y".Equals(item.SelectSingleNode("sfygzzspmbz").InnerText)) {
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                if (Commons.App.loginResultEntity != null && Commons.App.loginResultEntity.functionList != null) {
                    List<US_GNGLEntity> listGGZS = Commons.App.loginResultEntity.functionList.ToList();
                    var itenGPZRXX = listGGZS.Find(u => u.ZJ.Equals("F71AFE80700F1D68E040007F01004010"));
                    if (itenGPZRXX != null) {
                        listGGZS.Remove(itenGPZRXX);
                    }
                    Commons.App.loginResultEntity.functionList = listGGZS.ToArray();
                }
            } catch (Exception en) {
                throw en;
            }
        }
        /// <summary>
        /// 大按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TheButtonGuideControl_GuideButtonClicked(object sender, GuideButtonClickedRoutedEventArgs e) {
            // GBC is read before the try, so the catch block can log its JDMC together with the
            // exception message.
            var GBC = e.GBCClicked;
            try {
                // When Common.ShowMessage returns true for this button ID, the click stops here
                // and no usage record is written.
                if (Common.ShowMessage(GBC.ButtonID)) {
                    return;
                }
                // Cases are keyed by fixed function keys. Keys without a case go to the default
                // branch, which opens the configured web link when there is one.
                switch (GBC.ButtonID) {
                    case "F71AFE80700F1D68E040007F01003012"://网上申报
                        CreatTree(GBC);
                        break;
                    case "F71AFE80700F1D68E040007F01003045"://企业CA备案
                        Common.WebNethallLogin("6DE7332E650C4BEF96864A6332A11201");
                        break;
                    case "F71AFE80700F1D68E040007F01003001"://数字证书下载
                        // The gates for this button run in order: the one-time real-name query,
                        // then the blacklist check (a true result ends the click), then
                        // Common.GetQYFXXX, which must return true for the click to continue.
                        if (WSSBSMZClicked) {
                            Common.SmrzxxQuery(Commons.App.SelectedQYXX.QYBZZD_1);
                            WSSBSMZClicked = false;
                        }
                        if (WSSBBlackClicked) {
                            if (Common.BlacklistInfoQuery(Commons.App.SelectedQYXX.QYBZZD_1)) {
                                return;
                            } else {
                                WSSBBlackClicked = false;
                            }
                        }
                        if (!Common.GetQYFXXX()) {
                            return;
                        }
                        // NSRZT must not be null here, since Equals is called on it. A status
                        // other than "03" shows a notice, after which control still reaches
                        // CreatTree.
                        string nsrzt = Commons.App.SelectedQYXX.NSRZT;
                        if (!nsrzt.Equals("03")) {
                            string strMessage = "尊敬的纳税人：" + Environment.NewLine + "　　贵公司目前在税务机关的状态为 " + Commons.App.SelectedQYXX.NSRZTSM + " 户，不能使用网上申报，请与主管税务机关联系。";
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.WARNING, strMessage, "温馨提示", MibetoMessageButtonType.ONLYOKANDSTRING, new ButtonMessage() { okMessage = "知道了" });
                        }
                        CreatTree(GBC);
                        break;
                    // Opens the configured web link with the stored launcher, fetching the
                    // launcher path first if the constructor could not. Without a link, it falls
                    // back to Common.WebNethallLogin with a fixed key.
                    case "DB9284EB34E041BC9E885028F03CE5D7":
                        if (string.IsNullOrEmpty(explorerPath)) {
                            explorerPath = Common.ExplorerPath();
                        }
                        if (!string.IsNullOrEmpty(GBC.WebLink)) {
                            System.Diagnostics.Process.Start(explorerPath, GBC.WebLink);
                        } else {
                            Common.WebNethallLogin("6DE7332E650C4BEF96864A6332A11222");
                        }
                        break;
                    case "F71AFE80700F1D68E040007F01003003":
                        // The dialog opens only while no process named InvoiceCert is running, so
                        // a click while that program runs does nothing.
                        if (Process.GetProcessesByName("InvoiceCert").Length == 0) {
                            WSRZLXWindow wsrzlx = new WSRZLXWindow();
                            wsrzlx.ShowDialog();
                        }
                        break;
                    case "F71AFE80700F1D68E040007F010wd001"://网大办税厅
                        if (!string.IsNullOrEmpty(GBC.WebLink)) {
                            if (string.IsNullOrEmpty(explorerPath)) {
                                explorerPath = Common.ExplorerPath();
                            }
                            System.Diagnostics.Process.Start(explorerPath, GBC.WebLink);
                        } else {
                            // Without a web link, the program path read from the registry is
                            // started with argument "1" in its own directory. When the path is
                            // empty or the start throws, the user is offered a download through
                            // Common.DownLoadOSSP.
                            string ospPath = Common.GetOSSPPathByReg();
                            if (!string.IsNullOrEmpty(ospPath)) {
                                try {
                                    Process.Start(new ProcessStartInfo() {
                                        FileName = ospPath,
                                        Arguments = "1",
                                        UseShellExecute = false,
                                        LoadUserProfile = true,
                                        WorkingDirectory = Path.GetDirectoryName(ospPath),
                                        CreateNoWindow = true,
                                    });
                                } catch {
                                    NewMessageEntity nwMsg = Common.NewMessageShow("00000020");
                                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.QUESTION, nwMsg.XXNR,
                                        "提示", MibetoMessageButtonType.YESORNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" })
                                        == MibetoMessageResult.YES) {
                                        Common.DownLoadOSSP(10000000001);
                                    }
                                }
                            } else {
                                NewMessageEntity nwMsg = Common.NewMessageShow("00000020");
                                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.QUESTION, nwMsg.XXNR,
                                    "提示", MibetoMessageButtonType.YESORNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" })
                                    == MibetoMessageResult.YES) {
                                    Common.DownLoadOSSP(10000000001);
                                }
                            }
                        }
                        break;
                    case "F71AFE80700F1D68E040007F01003017":
                        CreatTree(GBC);
                        break;
                    default:
                        // This branch returns before the usage record below, so web links opened
                        // by the default case are not logged.
                        if (!string.IsNullOrEmpty(GBC.WebLink)) {
                            Common.OpenUrlbyexplorerPath(GBC.WebLink);
                            return;
                        }
                        break;
                }
                // Every case that completes without returning reaches this success record;
                // exceptions are logged with their message instead.
                ServerConfigManager.MibetoUserRecord(GBC.JDMC, "成功", null, null);
            } catch (Exception en) {
                ServerConfigManager.MibetoUserRecord(GBC.JDMC, en.Message, null, null);
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }
        /// <summary>
        /// 重新挂载所有子节点
        /// </summary>
        /// <param name="GBC"></param>
        private void CreatTree(GuideButtonConfigEntity GBC) {
            // Uses the same show-or-create cache as the group-button handler, with one addition
            // for tree controls: their names are kept registered in the grid's name scope so
            // FindName can find them.
            try {
                List<MainConfigEntity> listChilenNode = AppConfigManager.GetChildrenByID(GBC.ButtonID);
                if (listChilenNode.Count == 0) {
                    bool isExist = false;
                    foreach (UserControl uc in GridLoadMainContent.Children) {
                        if (uc.Name.Equals(GBC.ButtonID)) {
                            isExist = true;

                            uc.Visibility = Visibility.Visible;
                        } else {
                            uc.Visibility = Visibility.Hidden;
                        }
                    }
                    if (!isExist) {
                        UserControl uc = AppConfigManager.ResolveAction(GBC.GuideButtonAction, GBC.ButtonID, "Mibeto.KJPT.Client.exe");
                        if (uc == null) {
                            Common.ShowMesssgeBoxMibeto("我们正在加紧建设中..");
                            return;
                        }
                        uc.HorizontalAlignment = HorizontalAlignment.Stretch;
                        uc.VerticalAlignment = VerticalAlignment.Stretch;
                        GridLoadMainContent.Children.Add(uc);
                    }
                } else {
                    bool isExist = false;
                    foreach (UserControl uc in GridLoadMainContent.Children) {
                        if (uc.Name.Equals(GBC.ButtonID)) {
                            isExist = true;

                            uc.Visibility = Visibility.Visible;
                        } else {
                            uc.Visibility = Visibility.Hidden;
                        }
                    }
                    if (!isExist) {
                        //像回退样式时，解除对名称的注册模式
                        if (this.GridLoadMainContent.FindName(GBC.ButtonID) != null) {
                            // RegisterName throws when a name is already registered. A leftover
                            // registration whose control is no longer among the children must
                            // therefore be removed before the new control takes the name.
                            this.GridLoadMainContent.UnregisterName(GBC.ButtonID);
                        }

                        TreeAndContentControl tpc = new TreeAndContentControl();
                        tpc.Name = GBC.ButtonID;
                        tpc.HorizontalAlignment = HorizontalAlignment.Stretch;
                        tpc.VerticalAlignment = VerticalAlignment.Stretch;
                        tpc.InitTreeNode(GBC);
                        GridLoadMainContent.Children.Add(tpc);
                        GridLoadMainContent.RegisterName(tpc.Name, tpc);
                    }
                }
            } catch (Exception en) {
                throw en;
            }
        }

        /// <summary>
        /// Asks the user to install a missing helper program. With a link, YES opens it through
        /// Common.OpenUrlbyexplorerPath; without one, YES starts the fixed help page with the
        /// system's default handler.
        /// </summary>
        private void OSSPOpenUrl(string strWebLink) {
            try {
                if (!string.IsNullOrEmpty(strWebLink)) {
                    if (MibetoMessageResult.YES == Common.ShowMesssgeBoxMibeto(MibetoMessageType.QUESTION, "尊敬的纳税人，系统检测到您未安装我的客服，点击“确定”前往安装，点击“取消”取消安装",
                        "提示", MibetoMessageButtonType.YESORNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" })) {
                        Common.OpenUrlbyexplorerPath(strWebLink);
                    }
                } else {
                    if (MibetoMessageResult.YES == Common.ShowMesssgeBoxMibeto(MibetoMessageType.QUESTION, "尊敬的纳税人，系统检测到您未安装我的客服，点击“确定”前往安装，点击“取消”取消安装",
                        "提示", MibetoMessageButtonType.YESORNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" })) {
                        Process.Start("http://www.helpdesk.example/soft/detail.html?zj=2754");
                    }
                }
            } catch (Exception en) {
                throw en;
            }
        }
        /// <summary>
        /// 加载导航栏主要内容的后台线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwInitMainUserControls_DoWork(object sender, DoWorkEventArgs e) {
            // Runs on a BackgroundWorker thread. The selected enterprise key is read on the UI
            // thread through a synchronous Dispatcher.Invoke, and the guide is then rebuilt from
            // this thread; errors are shown back on the UI thread.
            try {
                string strZJ = null;
                Dispatcher.Invoke(new Action(() => {
                    try {
                        // If this read fails, strZJ stays null, and InitMainUserControls then
                        // keeps only functions marked MRGN 1 or functions without an enterprise
                        // key.
                        strZJ = Commons.App.SelectedQYXX.ZJ;

                    } catch (Exception ex) {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));
                InitMainUserControls(strZJ, 0);
            } catch (Exception ex) {
                Dispatcher.Invoke(new Action(() => {
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                }));
            }
        }

        /// <summary>
        /// Opens the popup that hosts lbPullDownMainMenu; PullDownMainMenu_MouseLeftButtonUp closes
        /// it again.
        /// </summary>
        private void btnMainMenu_Click(object sender, RoutedEventArgs e) {
            try {
                //弹出目录树子菜单
                ppMainMenu.IsOpen = true;
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }

        /// <summary>
        /// 右侧弹出菜单的鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e) {
            // Each menu item is expected to be a StackPanel with the Image at index 0 and the
            // Label at index 1; the label text picks the hover image.
            try {
                StackPanel sp = sender as StackPanel;
                //鼠标经过时改变背景颜色
                sp.Background = new SolidColorBrush(ToColor("#FFFFAF03"));
                // A sender that is not a StackPanel leaves sp null, so the background assignment
                // above has already thrown into the catch block.
                Label lb = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;
                //当进行鼠标移动的时候修改
                if (img != null && lb != null) {
                    // "密码修改" has no case here or in the leave handler, so its icon does not change
                    // on hover.
                    switch (lb.Content.ToString()) {
                        case "企业注册"://企业注册
                            img.Source = Common.ImageSourceBing(@"iDataGrid\tubiao1hover.gif");
                            break;
                        case "操作员管理"://操作员管理
                            img.Source = Common.ImageSourceBing(@"iDataGrid\tubiao2hover.gif");
                            break;
                        case "重新登录"://切换登录
                            img.Source = Common.ImageSourceBing(@"iDataGrid\tubiao6hover.gif");
                            break;
                        case "操作指南"://操作指南
                            img.Source = Common.ImageSourceBing(@"iDataGrid\tubiao3hover.gif");
                            break;
                        case "网络切换"://网络切换
                            img.Source = Common.ImageSourceBing(@"iDataGrid\wifi_hover.png");
                            break;
                        case "版本检查"://版本检查
                            img.Source = Common.ImageSourceBing(@"iDataGrid\gx_hover.png");
                            break;
                        case "关于"://关于
                            img.Source = Common.ImageSourceBing(@"iDataGrid\tubiao4hover.gif");
                            // The second assignment replaces the first, so this item ends up
                            // showing the image loaded from the relative path.
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/tubiao4hover.gif", UriKind.Relative));
                            break;
                    }
                }
                if (lb != null) {
                    lb.Foreground = new SolidColorBrush(Colors.White);
                }
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }

        /// <summary>
        /// Handles a click on a pull-down item by its label text. The popup is closed first; after
        /// the chosen action, the label text is logged as a usage record with either success or the
        /// exception message.
        /// </summary>
        private void PullDownMainMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            ppMainMenu.IsOpen = false;
            StackPanel sp = sender as StackPanel;
            // sp and lb are resolved outside the try, so a sender with another layout throws
            // before the error dialog and the logging can run.
            Label lb = sp.Children[1] as Label;
            try {
                switch (lb.Content.ToString()) {
                    case "企业注册":
                        // Only users whose YHLX is 0 may open the registration dialog. Others get
                        // a notice and, because the method returns, no usage record is written.
                        if (Commons.App.loginResultEntity.userEntity.YHLX != 0) {
                            Common.ShowMesssgeBoxMibeto("非企业申报用户无法使用该功能！");
                            return;
                        }
                        else {
                            RegistedCompanyInformationWindow rc = new RegistedCompanyInformationWindow() { Owner = this };
                            rc.ShowDialog();
                        }
                        break;
                    case "操作员管理":
                        Common.ShowMesssgeBoxMibeto("我们正在加紧建设中..");
                        break;
                    case "重新登录":
                        if (Common.ShowConfirmMesssgeBoxMibeto("重新登录将会退出本系统，是否继续？") == MibetoMessageResult.YES) {
                            // Before the login window appears, the session id, the cached report
                            // strings and the per-enterprise status dictionary are reset. The tray
                            // icon is disposed because the next main window creates its own in
                            // SystemTray.
                            Common.sessionId = "";
                            ReportInitClass.GetSDS_TBBDLS = "";
                            ReportInitClass.GetDataSDSANBLS = "";
                            ReportInitClass.GetSDSA00000LS = "";
                            Common.DSYHSZJL = new Dictionary<string, EnterpriseReportStatusEntity>();
                            Common.notifyIcon.Dispose();
                            if (Common.loginway == LoginWay.NORMAL) {
                                LoginWindow login = new LoginWindow();
                                login.Show();
                                this.Close();
                            }
                            else {
                                LoginWindow login = new LoginWindow();
                                login.Show();                               
                                this.Close();
                            }                            
                        }
                        break;
                    case "操作指南":
                        Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"\四川税务网上申报系统操作指南.doc");
                        break;
                    case "密码修改":
                        LoginPasswordRevise lp = new LoginPasswordRevise(Commons.App.SelectedQYXX);
                        lp.ShowDialog();
                        break;
                    case "网络切换":
                        wdNetworkSwitcher wd = new wdNetworkSwitcher();
                        wd.ShowDialog();
                        break;
                    case "版本检查":
                        // Common.CheckVersion returns null when no update is found. Otherwise the
                        // version text is shown, and two confirmations are required before the
                        // updater is launched and this application shuts down.
                        string versoion = Common.CheckVersion();
                        if (versoion == null) {
                            Common.ShowMesssgeBoxMibeto("已是最新版本！");
                        } else {
                            if (MibetoMessageResult.YES == Common.ShowMesssgeBoxMibeto(MibetoMessageType.QUESTION, "检查到最新版本：" + versoion + Environment.NewLine + "是否更新？", "版本检查", MibetoMessageButtonType.YESORNO) &&
                                MibetoMessageResult.YES == Common.ShowMesssgeBoxMibeto(MibetoMessageType.QUESTION, "未保存数据更新后将丢失,请确认是否现在更新？", "更新提示", MibetoMessageButtonType.YESORNO)) {
                                Process.Start(AppDomain.CurrentDomain.BaseDirectory + "Mibeto.KJPT.UpdateClient.exe");
                                System.Windows.Application.Current.Shutdown();
                            }
                        }
                        break;
                    case "关于":
                        // Extracts the text between "Version=" and the next comma in the
                        // assembly's full name. For "App, Version=x.y.z.w, Culture=neutral",
                        // iStart points just past "Version=" and the result is "x.y.z.w".
                        int iStart = Application.ResourceAssembly.FullName.IndexOf("Version=") + "Version=".Length;
                        int iEnd = Application.ResourceAssembly.FullName.IndexOf(",", iStart);
                        int iLength = iEnd - iStart;
                        string ResourceAssembly = Application.ResourceAssembly.FullName.Substring(iStart, iLength);
                        // The network name comes from the local settings database through
                        // GetNowWebConnectionName, which can throw or return null.
                        string vf = "当前系统版本为:" + ResourceAssembly + Environment.NewLine + "当前连接的网络为：" + this.GetNowWebConnectionName();
                        Common.ShowMesssgeBoxMibeto(vf);
                        break;
                }
                ServerConfigManager.MibetoUserRecord(lb.Content.ToString(), "成功", null, null);
            } catch (Exception en) {
                ServerConfigManager.MibetoUserRecord(lb.Content.ToString(), en.Message, null, null);
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }

        private void btnMinWindow_Click(object sender, System.Windows.RoutedEventArgs e) {
            try {
                //工作时对老主窗口进行管理最小化操作
                this.WindowState = System.Windows.WindowState.Minimized;
                // Resetting the tick count at the moment of minimizing makes Timer_Tick measure
                // minimized idle time from now, not from its last tick.
                Winmilliseconds = Environment.TickCount;//保证在窗口最小化时正常工作。
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }
        private void btnMaxWindow_Click(object sender, RoutedEventArgs e) {
            try {
                // The guide popup's offsets are absolute (8, 120) when the window is maximized,
                // and relative to the window's Left and Top when it is restored.
                if (this.WindowState != System.Windows.WindowState.Maximized) {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    btnMaxWindow.Style = (Style)FindResource("MaxWindowButtonStyle");
                    Common.GuidMenuWindowShowPointX = 8;
                    Common.GuidMenuWindowShowPointY = 120;
                } else {
                    this.WindowState = System.Windows.WindowState.Normal;
                    btnMaxWindow.Style = (Style)FindResource("NomarlWindowButtonStyle");
                    Common.GuidMenuWindowShowPointX = mainWindow.Left + 8;
                    Common.GuidMenuWindowShowPointY = mainWindow.Top + 120;
                }
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e) {
            try {
                // The tray icon is hidden before Shutdown so it does not stay in the notification
                // area after the process ends, and the exit is logged before the shutdown.
                string strError = "是否要关闭本程序？" + Environment.NewLine + "　　若确认关闭，请取下专用辅助安全设备，如USB KEY......";
                if (Common.ShowConfirmMesssgeBoxMibeto(strError) == MibetoMessageResult.YES) {
                    Common.notifyIcon.Visible = false;
                    ServerConfigManager.MibetoUserRecord("退出程序", "成功", null, null);
                    System.Windows.Application.Current.Shutdown();
                }
            } catch (Exception en) {
                ServerConfigManager.MibetoUserRecord("退出程序", en.Message, null, null);
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }
        /// <summary>
        /// 右侧弹出菜单的左键鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuMainItem_MouseLeave(object sender, MouseEventArgs e) {
            // Reverses MenuItem_MouseMove, restoring a white background, the normal image and
            // black text, with the same child layout.
            try {
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(Colors.White);
                Label lb = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;
                if (img != null && lb != null) {
                    switch (lb.Content.ToString()) {
                        case "企业注册"://企业注册
                            img.Source = Common.ImageSourceBing(@"iDataGrid\tubiao1.gif");
                            break;
                        case "操作员管理"://操作员管理
                            img.Source = Common.ImageSourceBing(@"iDataGrid\tubiao2.gif");
                            break;
                        case "重新登录"://切换登录
                            img.Source = Common.ImageSourceBing(@"iDataGrid\tubiao6.gif");
                            break;
                        case "操作指南"://操作指南
                            img.Source = Common.ImageSourceBing(@"iDataGrid\tubiao3.gif");
                            break;
                        case "网络切换"://网络切换
                            img.Source = Common.ImageSourceBing(@"iDataGrid\wifi.png");
                            break;
                        case "版本检查"://版本检查
                            img.Source = Common.ImageSourceBing(@"iDataGrid\gx.png");
                            break;
                        case "关于"://关于
                            img.Source = Common.ImageSourceBing(@"iDataGrid\tubiao4.gif");
                            break;
                    }
                }
                if (lb != null) {
                    lb.Foreground = new SolidColorBrush(Colors.Black);
                }
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }

        /// <summary>
        /// 系统托盘选项：重新登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void miLogout_Click(object sender, EventArgs e) {
            // Tray version of the re-login menu item. Unlike that item, it does not clear the
            // session or the cached report data before showing the login window.
            try {
                if (Common.ShowConfirmMesssgeBoxMibeto("重新登录将会退出本系统，是否继续？") == MibetoMessageResult.YES) {
                    Common.notifyIcon.Dispose();
                    LoginWindow login = new LoginWindow();
                    login.Show();
                    this.Close();
                }
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }
        /// <summary>
        /// 系统托盘选项：退出
        /// </summary>
        private void miExit_Click(object sender, EventArgs e) {
            // Hides the tray icon before shutting down, as btnClose_Click does, but writes no
            // usage record.
            try {
                if (Common.ShowConfirmMesssgeBoxMibeto("是否要关闭本程序？") == MibetoMessageResult.YES) {
                    Common.notifyIcon.Visible = false;
                    System.Windows.Application.Current.Shutdown();
                }
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }
        /// <summary>
        /// 系统托盘双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void notifyIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            try {
                // Only a minimized window reacts, and it is restored to maximized, not to its
                // previous size.
                if (this.WindowState == System.Windows.WindowState.Minimized) {
                    this.WindowState = System.Windows.WindowState.Maximized;
                }
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }

        /// <summary>
        /// Detects a double click on the title by hand: each press increments IntervalTime and
        /// starts a new 300 ms one-shot timer that resets it. Trace: the first press gives 1, which
        /// is odd, so nothing happens; a second press within 300 ms gives 2, which is even, so the
        /// counter is cleared and maximize/restore toggles. A second press after 300 ms finds the
        /// counter already reset and counts as a first press.
        /// </summary>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e) {
            try {
                IntervalTime++;
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) => {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;

                if (IntervalTime % 2 == 0) {
                    // Only the newest timer is disabled here. The first press's timer may still
                    // tick later, but it only sets the counter back to zero.
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    if (this.WindowState != System.Windows.WindowState.Maximized) {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        btnMaxWindow.Style = this.FindResource("MaxWindowButtonStyle") as System.Windows.Style;
                        Common.GuidMenuWindowShowPointX = 8;
                        Common.GuidMenuWindowShowPointY = 120;
                    } else {
                        this.WindowState = System.Windows.WindowState.Normal;
                        btnMaxWindow.Style = this.FindResource("NomarlWindowButtonStyle") as System.Windows.Style;
                        if (mainWindow != null) {
                            Common.GuidMenuWindowShowPointX = mainWindow.Left + 8;
                            Common.GuidMenuWindowShowPointY = mainWindow.Top + 120;
                        }
                    }
                }
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }

        /// <summary>
        /// Opens the fixed feedback address with the system's default handler; btnFeedBack_Click
        /// opens the same address.
        /// </summary>
        private void btnComplanit_Click(object sender, RoutedEventArgs e) {
            try {
                var url = @"http://redirect.helpdesk.example/redirect?t=ZLjTzg7V";
                System.Diagnostics.Process.Start(url);
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }

        }

        private void btnFeedBack_Click(object sender, RoutedEventArgs e) {
            try {
                var url = @"http://redirect.helpdesk.example/redirect?t=ZLjTzg7V";
                System.Diagnostics.Process.Start(url);
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// 窗体大小改变时，计算新的箭头弹出的位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainWindow_SizeChanged(object sender, SizeChangedEventArgs e) {
            //窗口最大化修改遮罩箭头
            try {
                // Runs on every size change, including maximize and restore, so the guide popup's
                // displacements start from zero afterwards.
                GuidMenuWindow.lateralDisplacement = 0;
                GuidMenuWindow.verticalDisplacement = 0;
            } catch (Exception en) {
                Common.ShowSystemErrorMesssgeBoxMibeto(en);
            }
        }
        /// <summary>
        /// 在加载主配置文件后，设置业务功能列表
        /// </summary>
        /// <param name="showDefaultButton">要显示的默认按钮项</param>
        private void InitAppByMainConfig(int showDefaultButton) {
            // Zero or one group selects the flat button guide; two or more select the grouped
            // guide. Panel changes go through Dispatcher.Invoke, so this method works from both
            // the UI thread and a BackgroundWorker thread.
            if (AppConfigManager.TheGroupName.Count < 2) {

                //按钮式导航
                Dispatcher.Invoke(new Action(() => {
                    try {
                        GridLoadGuideControl.Children.Clear();

                        TheButtonGuideControl.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                        TheButtonGuideControl.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                    } catch (Exception en) {
                        Common.ShowSystemErrorMesssgeBoxMibeto(en);
                    }
                }));
                // ShowButtons receives the default index computed by GetMRGNNUM and runs on the
                // calling thread, between the two synchronous Invoke calls that clear and then
                // fill GridLoadGuideControl.
                TheButtonGuideControl.ShowButtons(AppConfigManager.TheGuideButtonConfig, showDefaultButton);

                Dispatcher.Invoke(new Action(() => {
                    try {
                        GridLoadGuideControl.Children.Add(TheButtonGuideControl);
                    } catch (Exception en) {
                        Common.ShowSystemErrorMesssgeBoxMibeto(en);
                    }
                }));
            } else {
                Dispatcher.Invoke(new Action(() => {
                    try {
                        GridLoadGuideControl.Children.Clear();
                        //分组式导航
                        TheGroupButtonGuideControl.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                        TheGroupButtonGuideControl.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                    } catch (Exception en) {
                        Common.ShowSystemErrorMesssgeBoxMibeto(en);
                    }
                }));
                // The grouped guide is shown without a default button index.
                TheGroupButtonGuideControl.Show(AppConfigManager.TheGuideButtonConfig);


                Dispatcher.Invoke(new Action(() => {
                    try {
                        GridLoadGuideControl.Children.Add(TheGroupButtonGuideControl);
                    } catch (Exception en) {
                        Common.ShowSystemErrorMesssgeBoxMibeto(en);
                    }
                }));
            }
        }

        /// <summary>
        /// 颜色转换
        /// </summary>
        /// <param name="ColorName"></param>
        /// <returns></returns>
        public System.Windows.Media.Color ToColor(string ColorName) {
            // Parses an ARGB hex string into a Color by shifting the value into four bytes. For
            // "#FFFFAF03" the result is A=255, R=255, G=175, B=3. A six-digit string gives A=0,
            // which is fully transparent, and non-hex text makes int.Parse throw.
            try {
                if (ColorName.StartsWith("#")) {
                    ColorName = ColorName.Replace("#", string.Empty);
                }
                // Eight hex digits above 7FFFFFFF parse as a negative int, but masking each
                // shifted value with 255 still yields the correct byte.
                int v = int.Parse(ColorName, System.Globalization.NumberStyles.HexNumber);
                return new System.Windows.Media.Color() {
                    A = System.Convert.ToByte((v >> 24) & 255),
                    R = System.Convert.ToByte((v >> 16) & 255),
                    G = System.Convert.ToByte((v >> 8) & 255),
                    B = System.Convert.ToByte((v >> 0) & 255)
                };
            } catch (Exception en) {
                throw en;
            }
        }
        /// <summary>
        /// 系统托盘
        /// </summary>
        private void SystemTray() {
            // The icon is stored in the static Common.notifyIcon so other handlers can hide or
            // dispose it. Its context menu carries exit and re-login items wired to miExit_Click
            // and miLogout_Click.
            Common.notifyIcon = new System.Windows.Forms.NotifyIcon();
            Common.notifyIcon.BalloonTipText = "四川税务网上申报系统运行中……";
            Common.notifyIcon.ShowBalloonTip(2000);
            Common.notifyIcon.Text = "四川税务网上申报系统";
            // Images are read from files under the base directory; a missing file makes this
            // method throw into the catch block of Window_Loaded.
            var iconStream = Common.FileToStream(AppDomain.CurrentDomain.BaseDirectory + @"Images\SystemTray\LogoSystemTray.ico");
            Common.notifyIcon.Icon = new System.Drawing.Icon(iconStream);
            Common.notifyIcon.Visible = true;
            Common.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(notifyIcon_MouseDoubleClick);
            System.Windows.Forms.ContextMenuStrip menu = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem quitItem = new System.Windows.Forms.ToolStripMenuItem();
            quitItem.Text = "关闭程序";
            var exitIconStream = Common.FileToStream(AppDomain.CurrentDomain.BaseDirectory + @"Images\SystemTray\ExitSystemTray.png");
            quitItem.Image = System.Drawing.Image.FromStream(exitIconStream);
            quitItem.Click += new EventHandler(this.miExit_Click);
            menu.Items.Add(quitItem);
            System.Windows.Forms.ToolStripMenuItem logoutItem = new System.Windows.Forms.ToolStripMenuItem();
            logoutItem.Text = "重新登录";
            var logoutIconStream = Common.FileToStream(AppDomain.CurrentDomain.BaseDirectory + @"Images\SystemTray\LogoutSystemTray.png");
            logoutItem.Image = System.Drawing.Image.FromStream(logoutIconStream);
            logoutItem.Click += new EventHandler(this.miLogout_Click);
            menu.Items.Add(logoutItem);
            Common.notifyIcon.ContextMenuStrip = menu;
        }
        /// <summary>
        /// Prunes the shared functionList for the selected enterprise, bottom-up from the deepest
        /// level down to level 3; levels 1 and 2 are never removed. A node is dropped when its JDSX
        /// contains "Action=null" and it has no children left, or when it is mapped in
        /// Common.listCSGLForBusFun and none of its mapped SCBM codes appear in the enterprise's
        /// report status dictionary.
        /// </summary>
        public void DeleteTreeNode() {
            try {
                if (Commons.App.loginResultEntity != null && Commons.App.loginResultEntity.functionList != null) {
                    // Works on a copy and writes it back at the end, so the removals take effect
                    // in functionList only after the whole pass.
                    List<US_GNGLEntity> listFunction = Commons.App.loginResultEntity.functionList.ToList();
                    //最大层级
                    Int16? maxDJ = listFunction.Max(p => p.DJ);
                    //明细树之节点集合
                    List<US_GNGLEntity> thisDJNodeList;
                    //启用明细树之集合
                    List<UC_CSGLEntity> thisCSGLList;
                    //明细树之SCBM在UC_CSGL中是否存在
                    bool thisM;
                    //循环条件
                    if (maxDJ != null) {
                        // Levels are processed deepest first so that an emptied container can be
                        // removed after its last child. If a level-4 leaf is pruned, its level-3
                        // parent marked Action=null then has no children and is pruned when level
                        // 3 is processed. An empty list makes Max return null, and the loop is
                        // skipped.
                        for (int length = Convert.ToInt32(maxDJ); length > 2; length--) {
                            // Each level's nodes are collected before any removal at that level,
                            // so removing from listFunction does not disturb this loop.
                            List<US_GNGLEntity> listChildNode = listFunction.Where(p => p.DJ == length && p.ZJ_QYXX == Commons.App.SelectedQYXX.ZJ).ToList();
                            if (listChildNode != null) {
                                for (int listChildNodeLength = 0; listChildNodeLength < listChildNode.Count; listChildNodeLength++) {
                                    // A container that still has children is not removed here and
                                    // still goes through the mapping check below.
                                    if (listChildNode[listChildNodeLength].JDSX.IndexOf("Action=null") != -1) {
                                        thisDJNodeList = listFunction.Where(p => p.F_FJDZJ == listChildNode[listChildNodeLength].ZJ && p.ZJ_QYXX == Commons.App.SelectedQYXX.ZJ).ToList();
                                        if (thisDJNodeList == null || thisDJNodeList.Count == 0) {
                                            listFunction.Remove(listChildNode[listChildNodeLength]);
                                            continue;
                                        }
                                    }
                                    thisCSGLList = Common.listCSGLForBusFun.Where(p => p.SCSJ == listChildNode[listChildNodeLength].ZJ).ToList();
                                    // The mapping check runs only when there is at least one
                                    // mapping row and the enterprise has a non-null status
                                    // dictionary under its QYSH; otherwise the node is kept.
                                    if (thisCSGLList != null && thisCSGLList.Count() > 0 && Commons.App.EnterpriseReportStatusList != null && Commons.App.EnterpriseReportStatusList.ContainsKey(Commons.App.SelectedQYXX.QYSH) && Commons.App.EnterpriseReportStatusList[Commons.App.SelectedQYXX.QYSH] != null) {
                                        // thisM starts true and turns false at the first mapped
                                        // SCBM found in the status dictionary. It stays true,
                                        // meaning the node is removed, only when none is found.
                                        thisM = true;
                                        foreach (UC_CSGLEntity item in thisCSGLList) {
                                            Dictionary<string, EnterpriseReportStatusEntity> thisCSGL = Commons.App.EnterpriseReportStatusList[Commons.App.SelectedQYXX.QYSH];
                                            if (thisCSGL.ContainsKey(item.SCBM)) {
                                                thisM = false;
                                                break;
                                            }
                                        }
                                        if (thisM) {
                                            listFunction.Remove(listChildNode[listChildNodeLength]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    Commons.App.loginResultEntity.functionList = listFunction.ToArray();
                }
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 获取默认按钮
        /// </summary>
        /// <param name="listFunction"></param>
        /// <param name="showDefaultButton"></param>
        /// <param name="DJ"></param>
        /// <returns></returns>
        public int GetMRGNNUM(List<US_GNGLEntity> listFunction, int showDefaultButton, int DJ) {
            // Returns the position of the first MRGN 1 item among the level-DJ functions sorted by
            // JDPX, for use as the default button index. An index of 0, or -1 for no match, leaves
            // the passed value unchanged. Example: sorted items with MRGN 0, 0, 1 give index 2, so
            // 2 is returned; if the first item is the marked one, the incoming value is returned,
            // which is 0 from every caller here.
            try {
                if (listFunction != null && listFunction.Count > 0) {
                    List<US_GNGLEntity> GuidMeun = listFunction.Where(p => p.DJ == DJ).ToList();
                    if (GuidMeun != null && GuidMeun.Count > 0) {
                        GuidMeun = GuidMeun.OrderBy(p => p.JDPX).ToList();
                        int index = GuidMeun.FindIndex(p => p.MRGN == 1);
                        if (index > 0) {
                            showDefaultButton = index;
                        }
                    }
                }
                return showDefaultButton;
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 按账户id储存目录
        /// </summary>
        /// <param name="selectedQYZJ">要显示的企业主键</param>
        /// <param name="showDefaultButton">要显示的默认按钮项</param>
        public void InitMainUserControls(string selectedQYZJ, int showDefaultButton) {
            // Keeps functions for the given enterprise key, functions marked MRGN 1, and functions
            // with no enterprise key. With an empty key, as JZCD passes when no enterprise is
            // bound, only the last two groups remain.
            List<US_GNGLEntity> listFunction = Commons.App.loginResultEntity.functionList
                 .Where(p =>
                     p.ZJ_QYXX == selectedQYZJ || (p.MRGN == 1) ||
                     string.IsNullOrEmpty(p.ZJ_QYXX)).ToList();
            List<MainConfigEntity> TheMainConfig = new List<MainConfigEntity>();
            // Each kept function becomes one MainConfigEntity; REMARK goes into PZZLDM and
            // BCWZ_QYJSGXGL into StorageLocation.
            foreach (US_GNGLEntity function in listFunction) {
                MainConfigEntity mc = new MainConfigEntity();
                mc.ID = function.ZJ;
                mc.JDMC = function.JDMC;
                mc.FJDZJ = function.F_FJDZJ;
                mc.JDPX = function.JDPX;
                mc.JDLX = function.JDLX;
                mc.JDSX = function.JDSX;
                mc.PZZLDM = function.REMARK;
                mc.StorageLocation = function.BCWZ_QYJSGXGL;
                mc.MRGN = function.MRGN;
                TheMainConfig.Add(mc);
            }
            // The whole configuration is replaced, not merged, so functions kept for a previous
            // enterprise are gone after this assignment.
            AppConfigManager.TheMainConfig = TheMainConfig;
            // The default index is computed from the level-2 functions only.
            showDefaultButton = GetMRGNNUM(listFunction, showDefaultButton, 2);
            InitAppByMainConfig(showDefaultButton);
        }


        /// <summary>
        /// Runs once, from the deferred timer in Window_Loaded. With at least one enterprise, it
        /// binds the list, selects the first entry while isInitWindow is still false, prunes the
        /// function list for that enterprise and builds the guide on a BackgroundWorker. With none,
        /// it builds the guide at once for an empty enterprise key. isInitWindow is set afterwards
        /// in both cases, which enables the selection handler.
        /// </summary>
        private void JZCD() {
            try {
                bool isRegistedCompany = false;
                //检查下拉框中是否有企业信息
                if (Commons.App.loginResultEntity.enterpriseList != null && Commons.App.loginResultEntity.enterpriseList.Count() > 0) {
                    isRegistedCompany = true;
                    foreach (var item in Commons.App.loginResultEntity.enterpriseList) {
                        // Names longer than 23 characters are cut to their first 23 for ABBR_QYMC;
                        // for a 30-character name, characters 0 through 22 are kept. A null QYMC
                        // throws here.
                        if (item.QYMC.Length > 23) {
                            item.ABBR_QYMC = item.QYMC.Substring(0, 23);
                        } else {
                            item.ABBR_QYMC = item.QYMC;
                        }
                    }
                    cmbBindEnterprise.ItemsSource = Commons.App.loginResultEntity.enterpriseList;
                    cmbBindEnterprise.SelectedValuePath = "ZJ";
                    cmbBindEnterprise.DisplayMemberPath = "QYMC";
                    //获取首个企业首选项
                    cmbBindEnterprise.SelectedIndex = 0;
                    cmbBindEnterprise.ToolTip = Commons.App.loginResultEntity.enterpriseList[0].QYMC;
                    Commons.App.SelectedQYXX = cmbBindEnterprise.SelectedItem as US_QYXXEntity;
                    string strZJ = Commons.App.SelectedQYXX.ZJ;
                    //获取营改增下股票转让信息
                    TaxCategoryCognizanceInfoQuery();
                    DeleteTreeNode();
                    BackgroundWorker bwInit = new BackgroundWorker();
                    bwInit.DoWork += bwInitMainUserControls_DoWork;
                    bwInit.RunWorkerAsync();
                } else {
                    InitMainUserControls("", 0);
                }
                isInitWindow = true;
                if (isInitWindow && !isRegistedCompany) {
                    return;
                }
            } catch (Exception en) {
                throw en;
            }
        }

        /// <summary>
        /// Reads the enabled connection-type row from the local Access settings database next to
        /// the executable and returns its LXMC. The first matching row is used, and null is
        /// returned when no row matches.
        /// </summary>
        private string GetNowWebConnectionName() {
            string connString = "Provider = Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;User ID=admin;Data Source=" + AppDomain.CurrentDomain.BaseDirectory + @"\DAL\KJPTUpdateData.mdb";
            OleDbConnection conn = new OleDbConnection(connString);
            // LIKE with % on both sides matches any LXBM containing the text, and QYBZ is compared
            // as the string '1'.
            string sql = "select * from [UC_CSLXGL] where [LXBM] like '%webserviceConnectionType%' and [QYBZ] = '1'";
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            try {
                conn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read()) {
                    // Returning inside the loop still runs the finally block, which closes the
                    // connection and, with it, the open reader.
                    return dr["LXMC"].ToString();
                }
            } catch (Exception e) {
                throw e;
            } finally {
                conn.Close();
            }
            return null;
        }
        /// <summary>
        /// 企业弹窗方法
        /// </summary>
        private void GSERMInfo() {
            // Shows a single topmost window near the bottom-right corner of the primary screen, or
            // activates the existing one while it is open. Example: on a 1920 × 1080 screen it is
            // placed at Left 1760, Top 850.
            try {
                var height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
                var width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
                if (Common.GSEWM == null || !Common.GSEWM.IsOpen) {
                    Common.GSEWM = new GSEWMWindow();
                    Common.GSEWM.WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
                    Common.GSEWM.Left = width - 160;
                    Common.GSEWM.Top = height - 230;
                    Common.GSEWM.Topmost = true;
                    Common.GSEWM.Show();
                } else {
                    Common.GSEWM.Activate();
                }
            } catch (Exception e) {
                throw e;
            }
        }
        //自动检查是否有升级
        private void AutoCheckVersion() {
            try {
                // The interval is one hour (days, hours, minutes, seconds, milliseconds). The
                // timer is enabled before the handler is attached, but the first tick can only
                // come an hour later on the dispatcher.
                t.Interval = new TimeSpan(0, 1, 0, 0, 0);//得到或设置时间间隔
                t.IsEnabled = true;
                t.Tick += new EventHandler(timer_Tick);
            } catch (Exception e) {
                throw e;
            }
        }

        void timer_Tick(object sender, EventArgs e) {
            string newVersion = null;
            try {
                // A null result means there is no newer version; otherwise a balloon with a 20000
                // ms timeout is shown on the shared tray icon. Any failure, including a null tray
                // icon, is shown as an error.
                newVersion = Common.CheckVersion();
                if (newVersion != null) {
                    Common.notifyIcon.ShowBalloonTip(20000, "温馨提示", "检测到有新版本,为确保正常使用,请尽快更新！", System.Windows.Forms.ToolTipIcon.Info);
                }
            } catch (Exception ex) {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Sets the logo image and the window icon; failures propagate to Window_Loaded, which
        /// shows them.
        /// </summary>
        private void ImageAndIcoBing() {
            try {
                Common.ImageSourceBing(Ilogo, @"logo.png");
                Icon = Common.IconUri();
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 获取在线升级文件信息
        /// </summary>
        /// <param name="localFileVersion"></param>
        /// <returns></returns>
        public List<US_GXRJBBMXEntity> GetUpdateFilesInformation(string localFileVersion) {
            // Returns the update file list for the given local version, or null when the service
            // returns none; the using block disposes the client.
            try {
                using (UpdateServiceClient client = Common.GenerateUpdateServiceClient()) {
                    US_GXRJBBMXEntity[] arrFilesInfo = client.GetUpdateFilesInformation(localFileVersion);
                    if (arrFilesInfo != null) {
                        return arrFilesInfo.ToList();
                    }
                    return null;
                }
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 获取最新客户端软件版本号
        /// </summary>
        /// <returns></returns>
        public string GetLastestAppVersion() {
            // An empty or null version string from the service is returned as null.
            try {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient()) {
                    string strVersion = client.GetLastestAppVersion();
                    if (!string.IsNullOrEmpty(strVersion)) {
                        return strVersion;
                    }
                    return null;
                }
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 下载更新文件并解压至指定位置
        /// </summary>
        /// <param name="US_GXRJBBMX"></param>
        public void DownloadedAndDecompression(US_GXRJBBMXEntity US_GXRJBBMX) {
            // Downloads one update file in chunks into the temp folder, resuming after any bytes
            // already there. It then either extracts the file or copies it into the folder named
            // by KHDWJLJ under the base directory, and finally deletes the temp file. Every path
            // built from server data passes through EnsureInsideFolder first.
            try {

                string tempFileDir = System.IO.Path.GetTempPath();
                // The file name is the last backslash-separated segment of WJLJ; Path.GetFileName
                // then also drops anything before a forward slash.
                string completionFileName = Path.GetFileName(US_GXRJBBMX.WJLJ.Split('\\')[US_GXRJBBMX.WJLJ.Split('\\').Length - 1]);
                string tempFileName = EnsureInsideFolder(tempFileDir, tempFileDir + completionFileName);
                using (UpdateServiceClient client = Common.GenerateUpdateServiceClient()) {
                    int offsetPosition = 0;
                    //如果文件已存在，则获取当前文件的字节数，记录为偏移位置
                    if (File.Exists(tempFileName)) {
                        using (Stream s = new FileStream(tempFileName, FileMode.Open)) {
                            // Resume point: a partial file of 4096 bytes makes the first request
                            // start at offset 4096. Convert.ToInt32 throws OverflowException for a
                            // file longer than int.MaxValue bytes.
                            offsetPosition = Convert.ToInt32(s.Length);
                        }
                    }
                    // The loop ends only when the service returns null. Each chunk is appended
                    // through its own FileStream opened in Append mode, and the offset advances by
                    // the chunk length.
                    while (true) {
                        byte[] arrBytes = client.DownloadedFileByte(US_GXRJBBMX.WJLJ, offsetPosition);
                        if (arrBytes == null) {
                            break;
                        }
                        using (FileStream fs = System.IO.File.Open(tempFileName, FileMode.Append)) {
                            fs.Write(arrBytes, 0, arrBytes.Length);
                        }
                        offsetPosition += arrBytes.Length;
                    }
                }

                // KHDWJLJ is appended to the base directory and must stay inside it; otherwise
                // InvalidOperationException stops the update before anything is written there.
                var destinationPath = EnsureInsideFolder(AppDomain.CurrentDomain.BaseDirectory, AppDomain.CurrentDomain.BaseDirectory + US_GXRJBBMX.KHDWJLJ);
                if (US_GXRJBBMX.ISZIP == 1) {
                    // An ISZIP value of 1 extracts the archive into the destination. Any other
                    // value copies the file there, creating the folder if needed and overwriting
                    // an existing file.
                    ZIPHelper.Extract(tempFileName, destinationPath, 4096);
                } else {
                    if (!Directory.Exists(destinationPath)) {
                        Directory.CreateDirectory(destinationPath);
                    }
                    File.Copy(tempFileName, EnsureInsideFolder(destinationPath, destinationPath + completionFileName), true);
                }
                // The temp file is deleted only after a successful install, so a failed download
                // or extraction leaves the partial file in place, and the next call resumes from
                // it.
                File.Delete(tempFileName);
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 确认路径位于指定目录之内
        /// </summary>
        private static string EnsureInsideFolder(string baseDir, string path) {
            // Both paths are normalized with Path.GetFullPath, stripped of trailing separators and
            // given exactly one, so the prefix test respects folder boundaries. With base C:\App,
            // C:\App\x passes, C:\AppData fails, and C:\App\..\y normalizes to C:\y and fails. The
            // base itself passes, and the unnormalized path is what gets returned.
            char sep = Path.DirectorySeparatorChar;
            string fullBase = Path.GetFullPath(baseDir).TrimEnd('\\', '/') + sep;
            string fullPath = Path.GetFullPath(path).TrimEnd('\\', '/') + sep;
            if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase)) {
                throw new InvalidOperationException("更新文件路径无效：" + path);
            }
            return path;
        }
        /// <summary>
        /// 获取客户端功能版本列表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_GXRJBBGLEntity> ScreenUS_GXRJBBGL(US_GXRJBBGLEntity entity) {
            // Returns the version list matching the filter, or null when the service returns none.
            try {
                using (UpdateServiceClient client = Common.GenerateUpdateServiceClient()) {
                    US_GXRJBBGLEntity[] arrEntity = client.ScreenUS_GXRJBBGL(entity);
                    if (arrEntity != null) {
                        return arrEntity.ToList();
                    }
                    return null;
                }
            } catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// 获取企业认证过程
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_QYRZGLEntity> ScreenUS_QYRZGL(US_QYRZGLEntity entity) {

            try {
               
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient()) {                    
                    // The current user's entity is sent along with the filter, so
                    // Commons.App.loginResultEntity must be set before this is called.
                    US_QYRZGLEntity[] arrEntity = client.ScreenUS_QYRZGL(Commons.App.loginResultEntity.userEntity, entity);
                    if (arrEntity != null) {
                        return arrEntity.ToList();
                    }
                    return null;
                }
            } catch (Exception e) {
                throw e;
            }
        }
        #endregion
        private void BaseWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e) {

        }
    }
}
