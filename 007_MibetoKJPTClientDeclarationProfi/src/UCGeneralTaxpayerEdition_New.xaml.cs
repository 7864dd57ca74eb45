using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Application = System.Windows.Application;
using UIElement = System.Windows.UIElement;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls
{
    /// <summary>
    /// 申报概况的交互逻辑
    /// </summary>
    public partial class UCGeneralTaxpayerEdition_New
    {
        #region 专票信息详情查询信息
        /// <summary>
        /// Bounds of the tax period used by GetData's report and invoice queries and by
        /// RequestCBSQYCX. They stay at default(DateTime), which equals DateTime.MinValue, when the
        /// constructor finds no matching status entry. In that case GetData skips every remote
        /// query and reports zeros.
        /// </summary>
        private DateTime dtStart = default(DateTime);
        private DateTime dtEnd = default(DateTime);

        #endregion

        /// <summary>
        /// 本期应缴纳税额
        /// </summary>
        private Dictionary<string, decimal> Dic_BQYJNSE = new Dictionary<string, decimal> 
        { 
            {"Dic_ZZS",0}, 
            {"Dic_XFS",0}, 
            {"Dic_SDSYJB",0}, 
            {"Dic_SDSHSQJ",0}, 
            {"Dic_WHSYJSF",0},
            {"Dic_CSWHJSS",0},
            {"Dic_JYFFJ",0},
            {"Dic_DFJYFJ",0}
        };
        /// <summary>
        /// 是否订阅增值税
        /// </summary>
        private bool IsHaveZZS;

        /// <summary>
        /// Loading window shown during long queries. DoWork, BtnClick_Query and bt_Click each
        /// replace it with a new instance, so Close and the Unloaded check always act on the most
        /// recently created window.
        /// </summary>
        private LoadlingWindow ldwindow = new LoadlingWindow();

        /// <summary>
        /// Chooses the GetData branch and the row layout of the base-data grid: 1 gives the
        /// general-taxpayer rows, and any other value gives the small-scale rows. GetData only
        /// fills data for 1 or 2, so any other value leaves the grid without figures.
        /// </summary>
        private int m_DataType = 1;//数据查询类型(1.一般纳税人,2.小规模纳税人)

        #region 申报状态
        /// <summary>
        /// 提示其他税种Image控件切换申报状态使用
        /// </summary>
        private static Image m_Button;
        /// <summary>
        /// 申报状态
        /// </summary>
        private Dictionary<string, EnterpriseReportStatusEntity> dicSumbitStatus;
        #endregion

        #region 其他税费种
        /// <summary>
        /// Report-status entries from ShowBQYSBBBRent whose tax-item name is not one of the three
        /// surcharge names. MouseButton_Click hands the list over as it stands.
        /// </summary>
        private List<EnterpriseReportStatusEntity> listQT = new List<EnterpriseReportStatusEntity>();
        #endregion

        /// <summary>
        /// Holds at most one entry after GetData: key true carries the general-taxpayer figures
        /// (XXZPJE … YGSE) and key false carries the small-scale figures (ZPJE … YJSE).
        /// ShowBQZZSJCSJ picks its layout from which key is present.
        /// </summary>
        private Dictionary<bool, Dictionary<string, string>> data = new Dictionary<bool, Dictionary<string, string>>();
        /// <summary>
        /// 本期应申报报表
        /// </summary>
        private ObservableCollection<BQYSBBBEntity> m_BQYSBBBList = new ObservableCollection<BQYSBBBEntity>();
        /// <summary>
        /// 本期增值税基础数据
        /// </summary>
        private ObservableCollection<BQMoneyEntity> m_BQZZSJCSJList = new ObservableCollection<BQMoneyEntity>();
        /// <summary>
        /// 本期应缴纳税额
        /// </summary>
        private ObservableCollection<BQMoneyEntity> m_BQYJNKXList = new ObservableCollection<BQMoneyEntity>();

        /// <summary>
        /// 会员到期时间
        /// </summary>
        public DateTime ExpireTime = default(DateTime);
        /// <summary>
        /// Membership type passed to the constructor. "102" selects the 15-day renewal window and
        /// the trial-member log label. Any other non-blank value uses the 90-day window and the
        /// regular-member label.
        /// </summary>
        private string QYHYType = "";

        /// <summary>
        /// Parameterless path: uses a fixed one-month period and data type 2, then starts the same
        /// loading worker. It binds neither grid's ItemsSource and adds no placeholder rows, so
        /// only the paid-tax section is filled by this path.
        /// </summary>
        public UCGeneralTaxpayerEdition_New()
        {
            InitializeComponent();
            try
            {
                // Parsed with the current culture; these fixed strings replace the period that the
                // other constructor reads from the status entries.
                dtStart = Convert.ToDateTime("2017-12-1");
                dtEnd = Convert.ToDateTime("2017-12-31");

                m_DataType = 2;
                // DoWork marshals its whole body back onto the UI thread with Dispatcher.Invoke.
                // The worker thread therefore only waits, and the real work runs once the UI
                // thread is free, after this constructor has returned.
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += ReportLoadingWorker_DoWork;
                worker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// obj is read through Convert.ToInt32, so a boxed int or a numeric string both work. A
        /// value that cannot be converted throws and lands in the catch below as a message box.
        /// time is the membership expiry used by the renewal tip and btnXF_Click; type is the
        /// membership type.
        /// </summary>
        public UCGeneralTaxpayerEdition_New(Object obj, DateTime time, string type)
        {
            InitializeComponent();
            try
            {
                // Bound before anything else so that the rows ShowBQYSBBB and ShowBQYSBBBRent add
                // later on Loaded appear in the grid through the ObservableCollection.
                rdgBQYSBBB.ItemsSource = m_BQYSBBBList;

                ExpireTime = time;
                QYHYType = type;



                // Type 1 takes its period from the BDA0610606 status entry and type 2 from the
                // BDA0610611 entry. If the entry is absent, dtStart and dtEnd keep MinValue, and
                // GetData later skips the remote queries for that period.
                if (Convert.ToInt32(obj) == 1)
                {
                    if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey("BDA0610606"))
                    {
                        dtStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610606"].SBSSQQ);
                        dtEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610606"].SBSSQZ);
                    }
                }
                else if (Convert.ToInt32(obj) == 2)
                {
                    if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey("BDA0610611"))
                    {
                        dtStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610611"].SBSSQQ);
                        dtEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610611"].SBSSQZ);
                    }
                }
                // Assigned after the period lookup. A value other than 1 or 2 is kept as is and
                // falls into the small-scale row layout below.
                m_DataType = Convert.ToInt32(obj);

                // Started before the placeholder rows are filled. Its marshalled body cannot run
                // until this constructor releases the UI thread, so it never races these
                // assignments.
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += ReportLoadingWorker_DoWork;
                worker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                worker.RunWorkerAsync();

                // Placeholder rows with labels only (KX unset) so the grid has structure before a
                // query runs. ShowBQZZSJCSJ rebuilds exactly these labels in the same order, so
                // any change here must be mirrored there. ButtonVisibility is "Visible" only on
                // the two invoice-amount rows.
                if (m_DataType == 1)
                {
                    this.m_BQZZSJCSJList.Clear();

                    this.m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "销项数据-专票金额", ButtonVisibility = "Visible" });
                    this.m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "销项数据-专票税额", ButtonVisibility = "Collapsed" });
                    this.m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "销项数据-普票金额", ButtonVisibility = "Visible" });
                    this.m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "销项数据-普票税额", ButtonVisibility = "Collapsed" });
                    this.m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "进项数据-进项金额", ButtonVisibility = "Collapsed" });
                    this.m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "进项数据-进项税额", ButtonVisibility = "Collapsed" });
                    this.m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "预缴税额", ButtonVisibility = "Collapsed" });
                    this.m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "上期留抵税额", ButtonVisibility = "Collapsed" });
                }
                else
                {
                    // Small-scale layout: five rows with no input-tax or carried-forward rows.
                    // This matches the keys GetData produces for type 2.
                    this.m_BQZZSJCSJList.Clear();
                    this.m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "专用发票-专票金额", ButtonVisibility = "Visible" });
                    this.m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "专用发票-专票税额", ButtonVisibility = "Collapsed" });
                    this.m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "普通发票-普票金额", ButtonVisibility = "Visible" });
                    this.m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "普通发票-普票税额", ButtonVisibility = "Collapsed" });
                    this.m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "预缴税额", ButtonVisibility = "Collapsed" });
                }
                rdgBQZZSJCSJ.ItemsSource = m_BQZZSJCSJList;

                // Replaces the service-hotline label text only when running inside a host window
                // (MainWindow non-zero) and the boundary setting is "sc_hxb".
                if (BravatorMiddleWare.MainWindow != IntPtr.Zero &&
                    Common.GetAppSettingsConfig("boundary").Equals("sc_hxb"))
                {
                    lblPhone.Content = "服务商统一服务热线：400-000-0000";
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// Closes the loading window if the control is removed while a query is still showing it.
        /// Exceptions are swallowed so unloading never fails because of the window.
        /// </summary>
        private void UCGeneralTaxpayerEdition_OnUnloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ldwindow != null && ldwindow.IsVisible)
                {
                    ldwindow.Close();
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Closes the current loading window as a final step after the worker ends. DoWork's
        /// success and failure paths already close it themselves.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Dispatcher.Invoke(new Action(() =>
            {
                ldwindow.Close();
            }));
        }

        /// <summary>
        /// The body runs on the UI thread through Dispatcher.Invoke. An exception thrown inside the
        /// marshalled action is rethrown by Invoke on the worker thread and reaches the catch
        /// below. That catch marshals again to close the window and log failure, then reports the
        /// error to the host.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow =
                        new LoadlingWindow("请稍候，正在查询本期申报数据……");
                    ldwindow.Topmost = true;
                    ldwindow.Show();

                    // One-shot flag: when another part of the client has left a non-empty
                    // client-selection value, the client-select button is shown and the flag is
                    // reset. A later load then does not show it again.
                    if (Common._StrChooesKHXZ != null && Common._StrChooesKHXZ != "")
                    {
                        btnKHXZ_DZ.Visibility = Visibility.Visible;
                        Common._StrChooesKHXZ = "";
                    }


                    // Computes and renders the paid-tax grid. It returns early without rendering
                    // when isGetYjk finds no qualifying filed report.
                    GetBQYJNSE();
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>打开>成功", App.SelectedQYXX.QYSH, "true", this.Name);
                }));
            }
            catch (Exception ex)
            {
                Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>打开>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                }));

                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_ErrorReport,
                    new object[] { ex.Message, "错误" });
            }
        }




        /// <summary>
        /// Runs on each Loaded event. It resets IsHaveZZS and the report list before rebuilding
        /// them, so showing the control again rebuilds the rows instead of duplicating them.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

            var ss = new BitmapImage();
            ss.BeginInit();
            ss.UriSource = new Uri("..\\images\\图层-7.png", UriKind.RelativeOrAbsolute);
            ss.EndInit();
            // The orange icon is the one assigned to imgQymc; the company name label comes from
            // the selected enterprise.
            var sr = new BitmapImage();
            sr.BeginInit();
            sr.UriSource = new Uri("..\\images\\图层-885.png", UriKind.RelativeOrAbsolute);
            sr.EndInit();

            imgQymc.Source = sr;//企业图标统一全部使用橘色 
            lblQYMC.Content = App.SelectedQYXX.QYMC;
            IsHaveZZS = false;
            m_BQYSBBBList.Clear();

            // Order matters: national report rows from the function list come first, then
            // ShowBQYSBBBRent appends the surcharge rows after them.
            ShowBQYSBBB();
            ShowBQYSBBBRent();

            #region 续费提示
            // The tip starts hidden and stays hidden when ExpireTime was never set. Example with
            // type "102" and expiry 10 days after server time: ts.Days is 10 ≤ 15, so the
            // soon-to-expire text is shown. A regular member 100 days out gets 100 > 90, so the
            // tip stays hidden. TimeSpan.Days truncates, so 15 days 23 hours still counts as 15.
            bdExpireTip.Visibility = Visibility.Collapsed;
            DateTime serverTime = Common.GetServerDataTime();
            if (ExpireTime != new DateTime())
            {
                if (!string.IsNullOrWhiteSpace(QYHYType) && ExpireTime >= serverTime)
                {
                    bool flag = false;
                    if (QYHYType.Equals("102")) //体验会员 15天
                    {
                        TimeSpan ts = ExpireTime - serverTime;
                        if (ts.Days <= 15) flag = true;
                    }
                    else if ((ExpireTime - serverTime).Days <= 90) //会员 90天
                        flag = true;

                    if (flag)
                    {
                        lblHead.Content = "尊敬的会员用户：您的会员服务即将到期，为了不影响您的正常使用，请您及时续费！";
                        bdExpireTip.Visibility = Visibility.Visible;
                    }
                }
                // Checked separately from the block above: an expiry already past the server time
                // shows the expired text with the date formatted as year-month-day. Any earlier
                // message is overwritten.
                if (ExpireTime < serverTime)
                {
                    lblHead.Content = "尊敬的会员用户：您的会员服务已于" + ExpireTime.ToString("yyyy年MM月dd日") + "已到期，为了不影响您的正常使用，请您及时续费！";
                    bdExpireTip.Visibility = Visibility.Visible;
                }
            }
            #endregion
        }

        /// <summary>
        /// Click on a report-row icon. The Tag has one of the formats built by the list builders. A
        /// filed national report is "code:start:end:name", or "start:end:name" for financial
        /// reports. An unfiled national report is "ZJ|name|立即申报". A surcharge row is
        /// "url|name|status|地税税种", and that last marker selects the second branch.
        /// </summary>
        private void UIElement_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                var img = (Image)sender;
                if (img.Tag != null)
                {
                    // For national rows, the presence of "立即申报" in the Tag marks an unfiled
                    // report, because the status word is the third '|' part of that format.
                    if (!img.Tag.ToString().Contains("地税税种"))
                    {
                        //官方一件申报
                        if (img.Tag.ToString().Contains("立即申报"))
                        {
                            // Part 0 of the '|' split is the function key ZJ, which is sent for
                            // one-click filing. Part 1 is the item name, used only in the log
                            // path.
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_NetHallReportaion,
                                new object[] { img.Tag.ToString().Split('|')[0] });
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>本期应申报报表>"
                                                                 + img.Tag.ToString().Split('|')[1] + "(立即申报)>打开", App.SelectedQYXX.QYSH, "true", this.Name);
                        }
                        else
                        {
                            if (img.Tag != null && !string.IsNullOrWhiteSpace(img.Tag.ToString()))
                            {

                                // Four ':' parts mean a tax report: the inquiry gets (start, end,
                                // tax-item code) and the name is part 3. Anything else is treated
                                // as a financial-report Tag: the first two parts are sent as the
                                // period, and the name is at index 2.
                                string[] gardes = img.Tag.ToString().Split(':');
                                //参数形式为Zsxm_Dm、ssq_q、ssq_z的格式传值
                                if (gardes.Length == 4)
                                {
                                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_NetHallReportFormInquiry,
                                        new object[] { gardes[1], gardes[2], gardes[0] });
                                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>本期应申报报表>"
                                                                         + gardes[3] + "(已申报)>打开", App.SelectedQYXX.QYSH, "true", this.Name);
                                }
                                else
                                {
                                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_NetHallFinancialReportInquiry,
                                        new object[] { gardes[0], gardes[1] });

                                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>本期应申报报表>"
                                                                         + gardes[2] + "(已申报)>打开", App.SelectedQYXX.QYSH, "true", this.Name);
                                }
                            }
                        }
                    }
                    else
                    {
                        //记录此按钮
                        m_Button = img;

                        // m_Button is static so that GoNetHall, which has no instance, can later
                        // act on the surcharge icon last clicked here.
                        if (m_Button != null)
                        {
                            // A filed surcharge opens an inquiry for the period of the BDA0610678
                            // entry in dicSumbitStatus, with the three codes that GetBQYJNSE sums
                            // into the surcharge buckets. dicSumbitStatus is only assigned by
                            // isGetYjk during the loading worker. If it is unset or lacks that
                            // key, the lookup throws and the catch reports the error.
                            if (!string.IsNullOrWhiteSpace(img.Tag.ToString()) &&
                                img.Tag.ToString().Contains("已申报"))
                            {
                                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_NetHallReportFormInquiry,
                                                        new object[] { dicSumbitStatus["BDA0610678"].SBSSQQ, dicSumbitStatus["BDA0610678"].SBSSQZ, "10109,30203,30216" });
                                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>本期应申报报表>" +
                                    img.Tag.ToString().Split('|')[1] + "（" + img.Tag.ToString().Split('|')[2] + ")>打开", App.SelectedQYXX.QYSH, "true", this.Name);
                            }
                            else
                            {
                                // Before filing a surcharge, this blocks when any status entry
                                // with a status code other than "00" is the BDA0610606 or
                                // BDA0610611 report, or has item code 10102. The prompt tells the
                                // user to file those first. The return leaves e.Handled false.
                                if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].Values.Where(p => p.SBZT_DM != "00" && (p.PZZL_DM == "BDA0610606" || p.PZZL_DM == "BDA0610611" || p.ZSXM_DM == "10102")).ToList().Count() > 0)
                                {
                                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_ErrorReport, new object[] { "尊敬的纳税人： 您本期增值税或消费税未申报，请完成增值税或消费税申报后，再进行附加税申报。", "提示" });
                                    return;
                                }

                                // Opens filing through a fixed target identifier. The log call
                                // passes null for the control name, unlike the other branches.
                                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_NetHallReportaion,
                                    new object[] { "S63625f420ad940feae73db0476f8f2e" });
                                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>本期应申报报表>" +
                                    img.Tag.ToString().Split('|')[1] + "（" + img.Tag.ToString().Split('|')[2] + ")>打开", App.SelectedQYXX.QYSH, "true", null);
                            }
                        }
                    }
                    // Set only when a branch finished without returning early or throwing, so
                    // blocked and failed clicks leave the event unhandled.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_ErrorReport,
                    new object[] { ex.ToString(), "错误" });

            }
        }
        /// <summary>
        /// Sends renewal message 213 with "2" while the membership is still valid and "1" once it
        /// has expired. An unset ExpireTime (MinValue) is always earlier than server time, so it
        /// counts as expired. Failures are logged and rethrown to the caller.
        /// </summary>
        private void btnXF_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.ExpireTime >= Common.GetServerDataTime())
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_UserControl, new object[] { 213, "2" });
                }
                else
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_UserControl, new object[] { 213, "1" });
                }

                if (!string.IsNullOrWhiteSpace(QYHYType))
                {
                    if (QYHYType.Equals("102"))
                    {
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>点击>立即续费>成功(体验会员)", App.SelectedQYXX.QYSH, "true", this.Name);
                    }
                    else
                    {
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>点击>立即续费>成功(正式会员)", App.SelectedQYXX.QYSH, "true", this.Name);
                    }
                }
            }
            catch (Exception)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>点击>立即续费>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                throw;
            }
        }

        /// <summary>
        /// 其他税费种查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MouseButton_Click(object sender, RoutedEventArgs e)
        {
            // Passes the listQT collection built by ShowBQYSBBBRent to the host with message 194.
            // Any exception is logged and reported instead of propagating.
            try
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_UserControl, new object[] { 194, listQT });
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>点击>其他税费种>成功", App.SelectedQYXX.QYSH, "true", this.Name);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>点击>其他税费种>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_ErrorReport, new object[] { ex.Message, "错误" });
            }
        }

        /// <summary>
        /// 已缴纳税费查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MouseButton_YSB_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The cast throws if the handler is attached to something other than a Button; the
                // catch then logs the failure and reports it.
                Button btn = (Button)sender;
                Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn","https://wsbs.sc-n-tax.gov.cn/wssb/init.html");
                
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>点击>已申报查询>打开", App.SelectedQYXX.QYSH, "true", this.Name);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>点击>已申报查询>地税>查询失败", App.SelectedQYXX.QYSH, "false", this.Name);
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_ErrorReport, new object[] { ex.Message, "错误" });
            }
        }

        /// <summary>
        /// Non-members in the embedded "sc" boundary (iIsQJHY not 2) are sent the membership prompt
        /// (message 195) before any query runs. Otherwise GetData runs synchronously on the UI
        /// thread inside the Invoke, and the display step depends on the boundary. In "sc" or
        /// "sc_hxb", members see the figures and others get the prompt; "qsdz" always shows them.
        /// Any other boundary, or no host window, fetches but shows nothing, yet still logs
        /// success.
        /// </summary>
        private void BtnClick_Query(object sender, RoutedEventArgs e)
        {
            if (BravatorMiddleWare.MainWindow != IntPtr.Zero && Common.GetAppSettingsConfig("boundary").Equals("sc") && !Common.iIsQJHY.Equals(2))
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>查询本期增值税基础数据>非会员点击提示会员", App.SelectedQYXX.QYSH, "true", this.Name);
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_UserControl,
                   new object[] { 195, "" });
                return;
            }
            Dispatcher.Invoke(new Action(() =>
            {
                try
                {
                    // A fresh loading window replaces ldwindow. It is closed on both the success
                    // and failure paths below.
                    ldwindow = new LoadlingWindow("请稍候，正在查询本期增值税基础数据……");
                    ldwindow.Topmost = true;
                    ldwindow.Show();
                    GetData(m_DataType);

                    if (BravatorMiddleWare.MainWindow != IntPtr.Zero && (Common.GetAppSettingsConfig("boundary").Equals("sc") || Common.GetAppSettingsConfig("boundary").Equals("sc_hxb")))
                    {
                        //增值税控制就显示
                        if (Common.iIsQJHY.Equals(2))
                        {
                            ShowBQZZSJCSJ(data);
                        }

                        else//增值税控制提示开通会员
                        {
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_UserControl,
                            new object[] { 195, "" });
                        }

                    }
                    else if (BravatorMiddleWare.MainWindow != IntPtr.Zero && Common.GetAppSettingsConfig("boundary").Equals("qsdz"))
                    {
                        ShowBQZZSJCSJ(data);
                    }
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>查询本期增值税基础数据>成功", App.SelectedQYXX.QYSH, "true", this.Name);
                }
                catch (Exception ex)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>查询本期增值税基础数据>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_ErrorReport,
                    new object[] { ex.Message, "错误" });
                    ldwindow.Close();
                }
            }));
        }


        /// <summary>
        /// Same flow as BtnClick_Query without the up-front member gate. Its display branch only
        /// matches "sc", so "sc_hxb" fetches data but shows nothing. In "sc" a non-member is logged
        /// and prompted only after the query has already run.
        /// </summary>
        private void bt_Click(object sender, MouseButtonEventArgs e)
        {
            Dispatcher.Invoke(new Action(() =>
            {
                try
                {
                    ldwindow = new LoadlingWindow("请稍候，正在查询本期增值税基础数据……");
                    ldwindow.Topmost = true;
                    ldwindow.Show();
                    GetData(m_DataType);

                    if (BravatorMiddleWare.MainWindow != IntPtr.Zero && Common.GetAppSettingsConfig("boundary").Equals("sc"))
                    {
                        //增值税控制就显示
                        if (Common.iIsQJHY.Equals(2))
                        {
                            ShowBQZZSJCSJ(data);
                        }

                        else//增值税控制提示开通会员
                        {
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>查询本期增值税基础数据>提示加入会员", App.SelectedQYXX.QYSH, "true", this.Name);
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_UserControl,
                            new object[] { 195, "" });
                        }

                    }
                    else if (BravatorMiddleWare.MainWindow != IntPtr.Zero && Common.GetAppSettingsConfig("boundary").Equals("qsdz"))
                    {
                        ShowBQZZSJCSJ(data);
                    }
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>查询本期增值税基础数据>成功", App.SelectedQYXX.QYSH, "true", this.Name);
                }
                catch (Exception ex)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>查询本期增值税基础数据>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_ErrorReport,
                    new object[] { ex.Message, "错误" });
                    ldwindow.Close();
                }
            }));
        }

        /// <summary>
        /// Button variant of the icon handler, keyed on the button's Content rather than on words
        /// in the Tag. Tag formats are the same as those built by ShowBQYSBBB and ShowBQYSBBBRent.
        /// </summary>
        private void btnState_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btn = (Button)sender;
                if (btn.Tag != null)
                {
                    if (!btn.Tag.ToString().Contains("地税税种"))
                    {
                        //官方一件申报
                        if (btn.Content.Equals("已申报"))
                        {
                            if (btn.Tag != null && !string.IsNullOrWhiteSpace(btn.Tag.ToString()))
                            {
                                // Three ':' parts are sent as (parts[1], parts[2], parts[0]); any
                                // other count sends the first two parts to the financial-report
                                // inquiry. Tags built by ShowBQYSBBB have four parts for tax
                                // reports and three for financial reports.
                                string[] gardes = btn.Tag.ToString().Split(':');
                                //参数形式为Zsxm_Dm、ssq_q、ssq_z的格式传值
                                if (gardes.Length == 3)
                                {
                                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_NetHallReportFormInquiry,
                                        new object[] { gardes[1], gardes[2], gardes[0] });
                                }
                                else
                                {
                                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_NetHallFinancialReportInquiry,
                                        new object[] { gardes[0], gardes[1] });
                                }
                            }
                        }
                        else
                        {
                            // Unfiled national report: sends the function key from part 0 and logs
                            // the item name from part 1.
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_NetHallReportaion,
                                new object[] { btn.Tag.ToString().Split('|')[0] });


                            Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>点击>" + btn.Tag.ToString().Split('|')[1] + ">立即申报>成功", App.SelectedQYXX.QYSH, "true", this.Name);
                        }
                    }
                    else if (btn.Content.Equals("立即申报"))
                    {
                        // For a surcharge button labelled 立即申报, non-members and
                        // individual-income-tax rows log into the tax site using the URL held in
                        // Tag part 0. Members whose Tag carries 已申报 go to one fixed target, and
                        // all other members go to the target GoNetHall also uses.
                        if (!Common.iIsQJHY.Equals(2) || btn.Tag.ToString().Contains("个人所得税"))
                        {
                            if (!string.IsNullOrWhiteSpace(btn.Tag.ToString()))
                            {
                                Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn", btn.Tag.ToString().Split('|')[0]);
                            }
                        }
                        else if (!string.IsNullOrWhiteSpace(btn.Tag.ToString()) && btn.Tag.ToString().Contains("已申报"))
                        {
                            //会员
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_NetHallReportaion,
                                new object[] { "d15daf3088e84568b9de4c8f6fa255a2" });
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>点击>已申报>会员>地税-成功", App.SelectedQYXX.QYSH, "true", this.Name);
                        }
                        else
                        {
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_NetHallReportaion,
                                new object[] { "S63625f420ad940feae73db0476f8f2e" });
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>点击>立即申报>会员>地税-成功", App.SelectedQYXX.QYSH, "true", this.Name);
                        }
                    }
                    else
                    {
                        // Any other surcharge button opens the declaration-detail query through
                        // RentLogin, then logs the item name (part 1) and status (part 2) from the
                        // Tag.
                        Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn", "http://12366.sc-n-tax.gov.cn:7001/service/isSsoLogin?function=sbmxcx");

                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>点击>" + btn.Tag.ToString().Split('|')[1] + ">" + btn.Tag.ToString().Split('|')[2] + ">查询", App.SelectedQYXX.QYSH, "true", this.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_ErrorReport,
                    new object[] { ex.Message, "错误" });

            }
        }

        /// <summary>
        /// Asks the host to open the client chooser. A failure is logged as such and then rethrown
        /// to the caller.
        /// </summary>
        private void btnKHXZ_DZ_Click(object sender, MouseButtonEventArgs e)
        {
            try
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_ChooseTaxManager, new object[] { });
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>点击>客户选择>成功", App.SelectedQYXX.QYSH, "true", this.Name);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>点击>客户选择>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                throw ex;
            }
        }

        //销项发票详细信息button点击事件
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Uses the same non-member gate as BtnClick_Query, then asks the host to open a fixed
            // internet-hall page for the invoice details and logs success.
            if (BravatorMiddleWare.MainWindow != IntPtr.Zero && Common.GetAppSettingsConfig("boundary").Equals("sc") && !Common.iIsQJHY.Equals(2))
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>查询本期增值税基础数据>非会员点击提示会员", App.SelectedQYXX.QYSH, "true", this.Name);
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_UserControl,
                   new object[] { 195, "" });
                return;
            }
            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_NetHallGoToInternetHallPage,
                new object[] { "AE227A9653Cyga222247133DC8A0000g" });
            Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>销项数据查询明细>成功", App.SelectedQYXX.QYSH, "true", this.Name);
        }


        #region 立即申报方法
        /// <summary>
        /// 地税税种立即申报
        /// </summary>
        public static void GoNetHall()
        {
            // Acts on the surcharge icon last recorded by UIElement_OnMouseLeftButtonDown and does
            // nothing if none has been clicked. Non-members and individual-income-tax rows go
            // through RentLogin with the Tag's URL part. All others get the fixed member filing
            // target. Both log the name and status from Tag parts 1 and 2.
            var btn = m_Button;
            if (btn != null)
            {
                if (!Common.iIsQJHY.Equals(2) || btn.Tag.ToString().Contains("个人所得税"))
                {
                    Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn", btn.Tag.ToString().Split('|')[0]);

                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>本期应申报报表>"
                       + btn.Tag.ToString().Split('|')[1] + "（" + btn.Tag.ToString().Split('|')[2] + ")>打开", App.SelectedQYXX.QYSH, "true", null);
                    return;
                }

                //会员
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Message_NetHallReportaion,
                    new object[] { "S63625f420ad940feae73db0476f8f2e" });
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报概况>本期应申报报表>"
                   + btn.Tag.ToString().Split('|')[1] + "（" + btn.Tag.ToString().Split('|')[2] + ")>打开", App.SelectedQYXX.QYSH, "true", null);
            }
        }
        #endregion


        #region  取得本期增值税基础数据


        /// <summary>
        /// 获取本期增值税基础数据
        /// </summary>
        /// <param name="temp"></param>
        public void GetData(int temp = 1)
        {
            // Fills data for the current period: general-taxpayer figures for temp 1 and
            // small-scale figures for temp 2. Any other value leaves data empty. Amounts are
            // formatted with "N" in the current culture, e.g. 1200 becomes "1,200.00" where the
            // culture uses two decimals and a comma separator.
            try
            {
                // Cleared first so the single Add at the end of either branch cannot hit an
                // existing key. It also leaves data empty if this call throws part way through.
                data.Clear();
                if (temp == 1)
                {
                    VATBasicDataEntity vatBasicData = new VATBasicDataEntity();
                    VATReportBaseDataEntity vatReportBaseDataEntity = new VATReportBaseDataEntity();
                    Dictionary<string, object> XXFPandJXFP = new Dictionary<string, object>();

                    // With an unset period the remote calls are skipped. XXFPandJXFP then stays
                    // empty and the report entity keeps blank fields, so every figure below comes
                    // out as 0.00.
                    if (!dtStart.Equals(DateTime.MinValue) && !dtEnd.Equals(DateTime.MinValue))
                    {
                        // The remote calls are marshalled to the UI thread. Both callers already
                        // run there, so the block executes inline. The local m_BQYSBBBList only
                        // receives the summary results and is separate from the field of the same
                        // name.
                        Dispatcher.Invoke(new Action(() =>
                        {
                            //获取报表列表
                            ObservableCollection<UC_GYXXEntity> m_BQYSBBBList = new ObservableCollection<UC_GYXXEntity>();

                            //用汇总查询报表结注信息接口获取报表列表
                            bool isSummarysuccesss = ServerConfigManager.ReportSummaryInfor(App.SelectedQYXX.QYBZZD_1, "10101", dtStart.ToString(), dtEnd.ToString(), m_BQYSBBBList, false);

                            // Falls back to the report-base-data service when the summary query
                            // fails or returns no reports. Otherwise it reads the detail XML of
                            // the first summary entry through its SBUUID.
                            if (!isSummarysuccesss || m_BQYSBBBList.Count == 0)
                            {
                                Dictionary<string, object> dicxgmsb = new Dictionary<string, object>();

                                vatReportBaseDataEntity = GetReportBaseData.GetVATReportBaseData(App.SelectedQYXX.QYBZZD_1, dtStart, dtEnd, vatBasicData, false, null, ref dicxgmsb);
                            }
                            else
                            {
                                //用A类新版报表详情接口查询详情
                                string zxxmxx = Common.ReportDetailXML("HXZG.ZZS.YBNSRSBMX", m_BQYSBBBList[0].SBUUID, null);
                                XmlDocument responseData = new XmlDocument();
                                responseData.LoadXml(zxxmxx);
                                string returnCode = Convert.ToString(responseData.SelectSingleNode("taxML/business/returnCode").InnerText);
                                // "100" is the success code of these taxML responses. Any other
                                // code leaves the entity's fields blank, and those blanks become 0
                                // in the prepaid and carried-forward sums.
                                if (returnCode.Equals("100"))
                                {
                                    var zbxx = responseData.GetElementsByTagName("zbxx");
                                    var node = zbxx[0];
                                    if (node != null)
                                    {
                                        // Positional reads: child 27 is row 28 and child 12 is row
                                        // 13 of the zbxx node, and columns 1 and 3 feed the two
                                        // parts of each sum below. XmlDocument drops insignificant
                                        // whitespace by default, so these indexes count element
                                        // children only.
                                        vatReportBaseDataEntity.ZBLC28YBBYS = node.ChildNodes[27].ChildNodes[1].InnerText;
                                        vatReportBaseDataEntity.ZBLC28JZJTBYS = node.ChildNodes[27].ChildNodes[3].InnerText;
                                        vatReportBaseDataEntity.ZBLC13YBBYS = node.ChildNodes[12].ChildNodes[1].InnerText;
                                        vatReportBaseDataEntity.ZBLC13JZJTBYS = node.ChildNodes[12].ChildNodes[3].InnerText;
                                    }
                                }
                            }

                            // Output and input invoice summaries for the period are requested and
                            // merged by Common.GetParseXml into one dictionary. Keys such as
                            // zzsZpHj and zzszphz select the typed totals read below.
                            XXFPandJXFP = Common.GetParseXml(
                                                                            Common.GetFpXML("YZSFWPT.NSRXX.XXFPHZCX", "销项发票汇总查询", App.SelectedQYXX.QYBZZD_1,
                                                                                dtStart.ToString("yyyy-MM-dd"), dtEnd.ToString("yyyy-MM-dd")),
                                                                            Common.GetFpXML("YZSFWPT.NSRXX.JXFPHZCXFORJZPT", "进项发票汇总查询", App.SelectedQYXX.QYBZZD_1,
                                                                                dtStart.ToString("yyyy-MM-dd"), dtEnd.ToString("yyyy-MM-dd")));

                        }));
                    }

                    //抄报税状态查询（查询抄报税状态查询，其参数“抄报税企业标志”为Y表示已抄报税）
                    bool? isHaveCBS = null;
                    // The copy-tax status is only queried when BZZD_6 is set and not "-1".
                    // Otherwise isHaveCBS stays null and the label shows 无.
                    if (App.SelectedQYXX.BZZD_6 != null && !App.SelectedQYXX.BZZD_6.Equals("-1"))
                    {
                        isHaveCBS = AnalysisCBSQYCX();
                    }

                    Dictionary<string, string> ds = new Dictionary<string, string>();

                    //销项发票
                    if (XXFPandJXFP == null)
                    {
                        XXFPandJXFP = new Dictionary<string, object>();
                    }
                    double xxZpje = 0, xxZpse = 0, ptJe = 0, ptSe = 0;
                    // The special-invoice amount sums three invoice categories, and a missing key
                    // contributes 0. Example: zzsZpHj 1000, jdcFpHj 200 and no hyFpHj gives 1200,
                    // stored as "1,200.00". The tax total follows the same pattern with FPSEHJ.
                    xxZpje = (XXFPandJXFP.ContainsKey("zzsZpHj") ? ((XXFPHZEntity.FPHJ)XXFPandJXFP["zzsZpHj"]).FPJEHJ : 0) +
                          (XXFPandJXFP.ContainsKey("jdcFpHj") ? ((XXFPHZEntity.FPHJ)XXFPandJXFP["jdcFpHj"]).FPJEHJ : 0) +
                          Convert.ToDouble(XXFPandJXFP.ContainsKey("hyFpHj") ? ((XXFPHZEntity.FPHJ)XXFPandJXFP["hyFpHj"]).FPJEHJ : 0);
                    xxZpse = (XXFPandJXFP.ContainsKey("zzsZpHj") ? ((XXFPHZEntity.FPHJ)XXFPandJXFP["zzsZpHj"]).FPSEHJ : 0) +
                          (XXFPandJXFP.ContainsKey("jdcFpHj") ? ((XXFPHZEntity.FPHJ)XXFPandJXFP["jdcFpHj"]).FPSEHJ : 0) +
                          (XXFPandJXFP.ContainsKey("hyFpHj") ? ((XXFPHZEntity.FPHJ)XXFPandJXFP["hyFpHj"]).FPSEHJ : 0);
                    if (XXFPandJXFP.ContainsKey("ptfpHj"))
                    {
                        ptJe = ((XXFPHZEntity.FPHJ)XXFPandJXFP["ptfpHj"]).FPJEHJ;
                        ptSe = ((XXFPHZEntity.FPHJ)XXFPandJXFP["ptfpHj"]).FPSEHJ;
                    }

                    //进项发票
                    double jxJe = 0.00;
                    double jxSe = 0.00;
                    // Input amount and tax each add the special-invoice summary and the
                    // vehicle-invoice summary. These are distinct entity types, so each needs its
                    // own cast.
                    jxJe = ((XXFPandJXFP.ContainsKey("zzszphz") ? ((JXFPHZEntity.ZZSZP.FPHZ)XXFPandJXFP["zzszphz"]).Hjje : 0) + (XXFPandJXFP.ContainsKey("jdcfphz") ? ((JXFPHZEntity.JDCFP.FPHZ)XXFPandJXFP["jdcfphz"]).Hjje : 0));
                    jxSe = ((XXFPandJXFP.ContainsKey("zzszphz") ? ((JXFPHZEntity.ZZSZP.FPHZ)XXFPandJXFP["zzszphz"]).Hjse : 0) + (XXFPandJXFP.ContainsKey("jdcfphz") ? ((JXFPHZEntity.JDCFP.FPHZ)XXFPandJXFP["jdcfphz"]).Hjse : 0));

                    ds.Add("XXZPJE", xxZpje.ToString("N"));
                    ds.Add("XXZPSE", xxZpse.ToString("N"));
                    ds.Add("XXPPJE", ptJe.ToString("N"));
                    ds.Add("XXPPSE", ptSe.ToString("N"));
                    ds.Add("JXJE", jxJe.ToString("N"));
                    ds.Add("JXSE", jxSe.ToString("N"));

                    // Three-way label: true gives 已抄报, false gives 未抄报, and null (not queried, or
                    // unreadable reply) gives 无.
                    if (isHaveCBS.GetValueOrDefault() && isHaveCBS != null)
                        ds.Add("CBS", "已抄报");
                    else if (!isHaveCBS.GetValueOrDefault() && isHaveCBS != null)
                        ds.Add("CBS", "未抄报");
                    else
                        ds.Add("CBS", "无");

                    //预缴税额

                    double yjse = 0, sqldse = 0;
                    if (vatReportBaseDataEntity != null)
                    {
                        yjse =
                            Convert.ToDouble(string.IsNullOrWhiteSpace(vatReportBaseDataEntity.ZBLC28YBBYS)
                                ? "0"
                                : vatReportBaseDataEntity.ZBLC28YBBYS) //28栏次一般项目预缴税额
                            + Convert.ToDouble(string.IsNullOrWhiteSpace(vatReportBaseDataEntity.ZBLC28JZJTBYS)
                                ? "0"
                                : vatReportBaseDataEntity.ZBLC28JZJTBYS); //28栏次即征即退项目预缴税额

                        sqldse =
                            Convert.ToDouble(string.IsNullOrWhiteSpace(vatReportBaseDataEntity.ZBLC13YBBYS)
                                ? "0"
                                : vatReportBaseDataEntity.ZBLC13YBBYS) //13栏次一般项目本月数
                            + Convert.ToDouble(string.IsNullOrWhiteSpace(vatReportBaseDataEntity.ZBLC13JZJTBYS)
                                ? "0"
                                : vatReportBaseDataEntity.ZBLC13JZJTBYS); //13栏次既征即退项目本月数
                    }

                    //应缴税额（销项税额-进项税额-预缴税额-上期留抵税额）
                    double ygse = (xxZpse + ptSe) - jxSe - yjse - sqldse;
                    // The payable amount is output tax (special plus ordinary) minus input tax,
                    // prepaid tax and carried-forward credit, floored at zero. Example: 13,000 +
                    // 1,000 − 8,000 − 500 − 2,000 = 3,500, shown as "3,500.00"; a negative result
                    // shows "0.00".
                    ds.Add("YJSE", yjse.ToString("N"));
                    ds.Add("SQLDSE", sqldse.ToString("N"));
                    ds.Add("YGSE", ygse > 0 ? ygse.ToString("N") : "0.00");


                    data.Add(true, ds);
                }
                else if (temp == 2)
                {
                    // Small-scale branch: no input invoices, carried-forward credit or payable
                    // figure are produced. That is why ShowBQZZSJCSJ hides the payable labels for
                    // the false key.
                    SmallScaleBaseDataEntity smallScaleBaseData = new SmallScaleBaseDataEntity();
                    Dictionary<string, object> XXFPandJXFP = new Dictionary<string, object>();

                    if (!dtStart.Equals(DateTime.MinValue) && !dtEnd.Equals(DateTime.MinValue))
                    {
                        Dispatcher.Invoke(new Action(() =>
                        {
                            //获取报表列表
                            ObservableCollection<UC_GYXXEntity> m_BQYSBBBList = new ObservableCollection<UC_GYXXEntity>();

                            //用汇总查询报表结注信息接口获取报表列表
                            bool isSummarysuccesss = ServerConfigManager.ReportSummaryInfor(App.SelectedQYXX.QYBZZD_1, "10101", dtStart.ToString(), dtEnd.ToString(), m_BQYSBBBList, false);

                            // Same fallback rule as the general branch: the base-data service when
                            // the summary fails or is empty, otherwise the detail XML of the first
                            // summary entry.
                            if (!isSummarysuccesss || m_BQYSBBBList.Count == 0)
                            {
                                smallScaleBaseData = GetReportBaseData.GetSmallScaleReportBaseData(App.SelectedQYXX.QYBZZD_1, dtStart, dtEnd);
                            }
                            else
                            {
                                //用小规模新版报表详情接口查询详情
                                string zxxmxx = Common.ReportDetailXML("HXZG.ZZS.XGMSBMX", m_BQYSBBBList[0].SBUUID, null);
                                XmlDocument responseData = new XmlDocument();
                                responseData.LoadXml(zxxmxx);
                                string returnCode = Convert.ToString(responseData.SelectSingleNode("taxML/business/returnCode").InnerText);
                                if (returnCode.Equals("100"))
                                {
                                    var gzbxx = responseData.GetElementsByTagName("zb");
                                    var node = gzbxx[0];
                                    if (node != null)
                                    {
                                        // returnCode is set to "100" here so that the detail path
                                        // passes the same check at the prepaid-sum step as a
                                        // successful fallback reply. Child 22 of the zb node
                                        // supplies the two prepaid figures from columns 1 and 2.
                                        smallScaleBaseData.returnCode = "100";
                                        smallScaleBaseData.returnData = new ScaleData();
                                        smallScaleBaseData.returnData.yshwyjs = node.ChildNodes[22].ChildNodes[1].InnerText;
                                        smallScaleBaseData.returnData.ysfwYjs = node.ChildNodes[22].ChildNodes[2].InnerText;
                                    }
                                }

                            }
                            XXFPandJXFP = Common.GetParseXml(
                                                                            Common.GetFpXML("YZSFWPT.NSRXX.XXFPHZCX", "销项发票汇总查询", App.SelectedQYXX.QYBZZD_1,
                                                                                dtStart.ToString("yyyy-MM-dd"), dtEnd.ToString("yyyy-MM-dd")),
                                                                            Common.GetFpXML("YZSFWPT.NSRXX.JXFPHZCX", "进项发票汇总查询", App.SelectedQYXX.QYBZZD_1,
                                                                                dtStart.ToString("yyyy-MM-dd"), dtEnd.ToString("yyyy-MM-dd")));

                        }));
                    }

                    //抄报税状态查询（查询抄报税状态查询，其参数“抄报税企业标志”为Y表示已抄报税）
                    bool? isHaveCBS = null;
                    if (App.SelectedQYXX.BZZD_6 != null && !App.SelectedQYXX.BZZD_6.Equals("-1"))
                    {
                        isHaveCBS = AnalysisCBSQYCX();
                    }

                    Dictionary<string, string> ds = new Dictionary<string, string>();

                    //销项发票
                    if (XXFPandJXFP == null)
                    {
                        XXFPandJXFP = new Dictionary<string, object>();
                    }
                    double zPJE = 0, zPSE = 0, pPJE = 0, pPSE = 0;
                    zPJE = (XXFPandJXFP.ContainsKey("zzsZpHj") ? ((XXFPHZEntity.FPHJ)XXFPandJXFP["zzsZpHj"]).FPJEHJ : 0) +
                          (XXFPandJXFP.ContainsKey("jdcFpHj") ? ((XXFPHZEntity.FPHJ)XXFPandJXFP["jdcFpHj"]).FPJEHJ : 0) +
                          (XXFPandJXFP.ContainsKey("hyFpHj") ? ((XXFPHZEntity.FPHJ)XXFPandJXFP["hyFpHj"]).FPJEHJ : 0);
                    zPSE = (XXFPandJXFP.ContainsKey("zzsZpHj") ? ((XXFPHZEntity.FPHJ)XXFPandJXFP["zzsZpHj"]).FPSEHJ : 0) +
                          (XXFPandJXFP.ContainsKey("jdcFpHj") ? ((XXFPHZEntity.FPHJ)XXFPandJXFP["jdcFpHj"]).FPSEHJ : 0) +
                          (XXFPandJXFP.ContainsKey("hyFpHj") ? ((XXFPHZEntity.FPHJ)XXFPandJXFP["hyFpHj"]).FPSEHJ : 0);
                    if (XXFPandJXFP.ContainsKey("ptfpHj"))
                    {
                        pPJE = ((XXFPHZEntity.FPHJ)XXFPandJXFP["ptfpHj"]).FPJEHJ;
                        pPSE = ((XXFPHZEntity.FPHJ)XXFPandJXFP["ptfpHj"]).FPSEHJ;
                    }

                    ds.Add("ZPJE", zPJE.ToString("N"));
                    ds.Add("ZPSE", zPSE.ToString("N"));
                    ds.Add("PPJE", pPJE.ToString("N"));
                    ds.Add("PPSE", pPSE.ToString("N"));
                    // Same three-way copy-tax label as the general branch.
                    if (isHaveCBS.GetValueOrDefault() && isHaveCBS != null)
                        ds.Add("CBS", "已抄报");
                    else if (!isHaveCBS.GetValueOrDefault() && isHaveCBS != null)
                        ds.Add("CBS", "未抄报");
                    else
                        ds.Add("CBS", "无");
                    //预缴税额

                    double yjse = 0;
                    // The prepaid tax is only summed when the entity reports success. A failed or
                    // empty reply leaves yjse at 0, shown as "0.00".
                    if (smallScaleBaseData != null && smallScaleBaseData.returnCode != null && smallScaleBaseData.returnCode.Equals("100"))
                    {
                        yjse =
                            Convert.ToDouble(string.IsNullOrWhiteSpace(smallScaleBaseData.returnData.yshwyjs) ? "0" : smallScaleBaseData.returnData.yshwyjs)
                            + Convert.ToDouble(string.IsNullOrWhiteSpace(smallScaleBaseData.returnData.ysfwYjs) ? "0" : smallScaleBaseData.returnData.ysfwYjs);
                    }
                    ds.Add("YJSE", yjse.ToString("N"));

                    data.Add(false, ds);
                }
            }
            catch (Exception ex)
            {
                // Rethrown to the button handlers, whose catch logs failure and closes the loading
                // window.
                throw ex;
            }
        }
        #endregion

        #region 即将到期统缴纳税款
        /// <summary>
        /// 即将到期统缴纳税款
        /// </summary>
        private void GetBQYJNSE()
        {
            // Runs inside the loading worker's UI-thread block. isGetYjk gates the whole
            // computation and sets dicSumbitStatus. Surcharge payments come from a payment-info
            // query, and the main taxes come from deduction records matched to the previous month,
            // the previous quarter or the previous year. ShowBQYJNSE then renders the buckets.
            try
            {
                // isGetYjk must run first: besides gating, it assigns dicSumbitStatus, which this
                // method, ShowBQYJNSE and the icon click handler all read.
                if (!isGetYjk()) return;

                // All eight buckets are reset to zero so repeated loads do not accumulate earlier
                // sums.
                Dic_BQYJNSE = new Dictionary<string, decimal>
        { 
            {"Dic_ZZS",0}, 
            {"Dic_XFS",0}, 
            {"Dic_SDSYJB",0}, 
            {"Dic_SDSHSQJ",0}, 
            {"Dic_WHSYJSF",0},
            {"Dic_CSWHJSS",0},
            {"Dic_JYFFJ",0},
            {"Dic_DFJYFJ",0}
        };
                DateTime CurLoginTime = Common.GetServerDataTime();

                //获取附加税款
                if (dicSumbitStatus.ContainsKey("BDA0610678"))
                {
                    //通过客户编号查询缴款信息接口查询附加税缴款金额
                    var list = Common.QueryPaymentInfo(App.SelectedQYXX.QYBZZD_1, CurLoginTime.ToString("yyyy-MM") + "-01", CurLoginTime.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"), true);
                    // The range starts on the first of the server month and ends at server time
                    // plus one month minus one day. Example: the 15th of month 3 gives 3-01 to
                    // 4-14. Each record's SE is parsed with decimal.Parse, so a blank or
                    // non-numeric value throws and aborts the method.
                    if (list != null && list.Count > 0)
                    {
                        foreach (var item in list)
                        {
                            // Codes 10109, 30203 and 30216 feed the city-maintenance, education
                            // and local-education surcharge buckets; other codes are ignored.
                            switch (item.ZSXMDM)
                            {
                                case "10109":
                                    Dic_BQYJNSE["Dic_CSWHJSS"] += decimal.Parse(item.SE);
                                    break;
                                case "30203":
                                    Dic_BQYJNSE["Dic_JYFFJ"] += decimal.Parse(item.SE);
                                    break;
                                case "30216":
                                    Dic_BQYJNSE["Dic_DFJYFJ"] += decimal.Parse(item.SE);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                #region 金三缴款扣款信息查询
                // Deduction records are requested from a fixed early start date through the
                // current server date. Only records whose period matches one of the three windows
                // below are counted.
                string jsonKKXX =
                    JoinXml("2001-01-01", CurLoginTime.ToString("yyyy-MM-dd"));
                string returnValue = Common.doServiceForNew("HXZG.ZS.KKXXCX", jsonKKXX);

                XmlDocument xdkj = new XmlDocument();
                xdkj.LoadXml(returnValue);
                // A reply without these paths makes SelectSingleNode return null and the InnerText
                // read throw, which aborts the method.
                string returnMessage = Convert.ToString(xdkj.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(xdkj.SelectSingleNode("taxML/business/returnCode").InnerText);
                if (returnCode.Equals("100"))
                {
                    var kkxx = xdkj.SelectSingleNode("taxML/business/returnData/kkxx");
                    if (kkxx != null)
                    {
                        //上个月的天数
                        int day = DateTime.DaysInMonth(CurLoginTime.Month != 1 ? CurLoginTime.Year : (CurLoginTime.Year - 1), CurLoginTime.Month != 1 ? (CurLoginTime.Month - 1) : 12);

                        // day is the length of the previous month: a January login uses December
                        // of the year before (31 days), and a March login in a leap year uses
                        // February (29). The quarter variables below describe the previous
                        // calendar quarter.
                        int sssqz = 0;//上个季度最后一天
                        int year = Convert.ToInt32(CurLoginTime.Year);
                        int month = 0;
                        // Previous quarter: months 1–3 map to months 10–12 of last year ending on
                        // day 31, months 4–6 to 1–3 ending 31, months 7–9 to 4–6 ending 30, and
                        // months 10–12 to 7–9 ending 30. Example: a login in month 5 of year Y
                        // matches records running from Y-1-01 to Y-3-31.
                        if (CurLoginTime.Month < 4)
                        {
                            //第一季度时,取上一年的年份
                            int earlyyear = int.Parse((CurLoginTime.Date.AddYears(-1)).ToString("yyyy"));
                            year = earlyyear;
                            month = 10;
                            sssqz = 31;
                        }
                        else if (CurLoginTime.Month < 7)
                        {
                            month = 1;
                            sssqz = 31;
                        }
                        else if (CurLoginTime.Month < 10)
                        {
                            month = 4;
                            sssqz = 30;
                        }
                        else
                        {
                            month = 7;
                            sssqz = 30;
                        }
                        // Each element child of kkxx is one deduction record. It is parsed into NK
                        // with empty defaults, and text or comment children are skipped.
                        foreach (var jeitem in kkxx.ChildNodes)
                        {
                            XmlNode xmlNode = (XmlNode)jeitem;
                            NK pzxx = new NK();
                            pzxx.iskk = false;
                            pzxx.kkse = 0;
                            pzxx.ssqq = "";
                            pzxx.ssqz = "";
                            pzxx.zsxm_dm = "";
                            // A record missing sssq_q or sssq_z keeps an empty string, and
                            // Convert.ToDateTime on an empty string throws a FormatException,
                            // aborting the whole method.
                            if (xmlNode.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode item in xmlNode.ChildNodes)
                                {
                                    if (item.NodeType == XmlNodeType.Element)
                                    {
                                        switch (item.Name)
                                        {
                                            case "zsxm_dm":
                                                pzxx.zsxm_dm = item.InnerText;
                                                break;
                                            case "kkse":
                                                pzxx.kkse = Convert.ToDouble(item.InnerText);
                                                break;
                                            case "iskk":
                                                // Only the exact text "Y" marks a record as
                                                // deducted; any other value leaves it uncounted.
                                                pzxx.iskk = item.InnerText.Equals("Y") ? true : false;
                                                break;
                                            case "sssq_q":
                                                pzxx.ssqq = item.InnerText;
                                                break;
                                            case "sssq_z":
                                                pzxx.ssqz = item.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                //月报
                                if (Convert.ToDateTime(pzxx.ssqq) == Convert.ToDateTime(CurLoginTime.Date.AddMonths(-1).ToString("yyyy-MM") + "-1") &&
                                   Convert.ToDateTime(pzxx.ssqz) == Convert.ToDateTime(CurLoginTime.Date.AddMonths(-1).ToString("yyyy-MM") + "-" + day) && pzxx.iskk)
                                {
                                    // Monthly match: the record covers the whole previous month
                                    // and was deducted. Example: a login in month 3 of a non-leap
                                    // year matches 02-01 to 02-28. The continue makes each record
                                    // count at most once, even if the quarterly test would also
                                    // match.
                                    switch (pzxx.zsxm_dm)
                                    {
                                        case "10101":
                                            Dic_BQYJNSE["Dic_ZZS"] = Convert.ToDecimal(Dic_BQYJNSE["Dic_ZZS"]) + (decimal)pzxx.kkse;
                                            break;
                                        case "10102":
                                            Dic_BQYJNSE["Dic_XFS"] = Convert.ToDecimal(Dic_BQYJNSE["Dic_XFS"]) + (decimal)pzxx.kkse;
                                            break;
                                        case "30217":
                                            Dic_BQYJNSE["Dic_WHSYJSF"] = Convert.ToDecimal(Dic_BQYJNSE["Dic_WHSYJSF"]) + (decimal)pzxx.kkse;
                                            break;
                                        case "10104":
                                            Dic_BQYJNSE["Dic_SDSYJB"] = Convert.ToDecimal(Dic_BQYJNSE["Dic_SDSYJB"]) + (decimal)pzxx.kkse;
                                            break;
                                        default:
                                            break;
                                    }
                                    continue;
                                }

                                //季报
                                if (Convert.ToDateTime(pzxx.ssqq) == Convert.ToDateTime(year + "-" + month + "-" + "01") &&
                               Convert.ToDateTime(pzxx.ssqz) == Convert.ToDateTime(year + "-" + (month + 2) + "-" + sssqz) && pzxx.iskk)
                                {
                                    // Quarterly match: the same four codes are added to the same
                                    // buckets as in the monthly case when the record covers
                                    // exactly the previous quarter.
                                    switch (pzxx.zsxm_dm)
                                    {
                                        case "10101":
                                            Dic_BQYJNSE["Dic_ZZS"] = Convert.ToDecimal(Dic_BQYJNSE["Dic_ZZS"]) + (decimal)pzxx.kkse;
                                            break;
                                        case "10102":
                                            Dic_BQYJNSE["Dic_XFS"] = Convert.ToDecimal(Dic_BQYJNSE["Dic_XFS"]) + (decimal)pzxx.kkse;
                                            break;
                                        case "30217":
                                            Dic_BQYJNSE["Dic_WHSYJSF"] = Convert.ToDecimal(Dic_BQYJNSE["Dic_WHSYJSF"]) + (decimal)pzxx.kkse;
                                            break;
                                        case "10104":
                                            Dic_BQYJNSE["Dic_SDSYJB"] = Convert.ToDecimal(Dic_BQYJNSE["Dic_SDSYJB"]) + (decimal)pzxx.kkse;
                                            break;
                                        default:
                                            break;
                                    }
                                    continue;
                                }

                                //年报
                                if (Convert.ToDateTime(pzxx.ssqq) == Convert.ToDateTime((CurLoginTime.Year - 1) + "-01-01") &&
                                    pzxx.zsxm_dm.Equals("10104") &&
                                    Convert.ToDateTime(pzxx.ssqz) == Convert.ToDateTime((CurLoginTime.Year - 1) + "-12-31") && pzxx.iskk)
                                {
                                    // Annual match: only income tax (10104) covering the full
                                    // previous calendar year goes to the settlement bucket
                                    // Dic_SDSHSQJ.
                                    Dic_BQYJNSE["Dic_SDSHSQJ"] = Convert.ToDecimal(Dic_BQYJNSE["Dic_SDSHSQJ"]) + (decimal)pzxx.kkse;
                                }
                            }
                        }
                    }
                }
                #endregion

                // Rendering happens only after every record has been processed.
                ShowBQYJNSE();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 展现应缴款项

        /// <summary>
        /// 展现应缴款项
        /// </summary>
        private void ShowBQYJNSE()
        {
            // Builds the paid-tax rows by walking dicSumbitStatus. An entry whose status is not
            // "01" adds its bucket as a row and to the total when its item code and voucher code
            // match one of the cases. Non-zero surcharge buckets are then appended whatever their
            // status.
            try
            {
                m_BQYJNKXList.Clear();
                decimal jsEnd = 0;
                foreach (var item in dicSumbitStatus)
                {
                    // Only status "01" entries are skipped; every other status can contribute a
                    // row.
                    if (!item.Value.SBZT_DM.Equals("01"))//如果不是未申报
                    {
                        switch (item.Value.ZSXM_DM)
                        {
                            case "10101":
                                if (item.Value.PZZL_DM.Equals("BDA0610611") || item.Value.PZZL_DM.Equals("BDA0610606"))
                                {
                                    jsEnd = jsEnd + Dic_BQYJNSE["Dic_ZZS"];
                                    m_BQYJNKXList.Add(new BQMoneyEntity { XM = "增值税", KX = string.Format("{0:N2}", Dic_BQYJNSE["Dic_ZZS"]) });
                                }
                                break;
                            case "10102":
                                if (item.Value.PZZL_DM.Equals("BDA0610732") || item.Value.PZZL_DM.Equals("BDA0610017") || item.Value.PZZL_DM.Equals("BDA0610744") || item.Value.PZZL_DM.Equals("BDA0610109") || item.Value.PZZL_DM.Equals("BDA0610738") || item.Value.PZZL_DM.Equals("BDA0610090") || item.Value.PZZL_DM.Equals("BDA0610735") || item.Value.PZZL_DM.Equals("BDA0610091"))
                                {
                                    jsEnd = jsEnd + Dic_BQYJNSE["Dic_XFS"];
                                    m_BQYJNKXList.Add(new BQMoneyEntity { XM = "消费税", KX = string.Format("{0:N2}", Dic_BQYJNSE["Dic_XFS"]) });
                                }
                                break;
                            case "30217":
                                if (item.Value.PZZL_DM.Equals("BDA0610334") || item.Value.PZZL_DM.Equals("BDA0610333"))
                                {
                                    jsEnd = jsEnd + Dic_BQYJNSE["Dic_WHSYJSF"];
                                    m_BQYJNKXList.Add(new BQMoneyEntity { XM = "文化事业建设费", KX = string.Format("{0:N2}", Dic_BQYJNSE["Dic_WHSYJSF"]) });
                                }
                                break;
                            case "10104":
                                //终止日期与起始日期的月份差为0表示月报，为2表示季报，否则为年报
                                if (Convert.ToDateTime(item.Value.SBSSQZ).Month - Convert.ToDateTime(item.Value.SBSSQQ).Month == 0 || Convert.ToDateTime(item.Value.SBSSQZ).Month - Convert.ToDateTime(item.Value.SBSSQQ).Month == 2)
                                {
                                    // The month difference 0 is read as monthly and 2 as
                                    // quarterly, and both go to the monthly/quarterly bucket.
                                    // Anything else, e.g. 01 to 12 giving 11, goes to the
                                    // settlement bucket. Only the month numbers are compared, not
                                    // the years.
                                    if (!item.Value.PZZL_DM.Equals("BDA0611033") && !item.Value.PZZL_DM.Equals("BDA0610779"))
                                    {
                                        jsEnd = jsEnd + Dic_BQYJNSE["Dic_SDSYJB"];
                                        m_BQYJNKXList.Add(new BQMoneyEntity { XM = "所得税月季报", KX = string.Format("{0:N2}", Dic_BQYJNSE["Dic_SDSYJB"]) });
                                    }
                                }
                                else
                                {
                                    if (!item.Value.PZZL_DM.Equals("BDA0610922"))
                                    {
                                        jsEnd = jsEnd + Dic_BQYJNSE["Dic_SDSHSQJ"];
                                        m_BQYJNKXList.Add(new BQMoneyEntity { XM = "所得税汇算清缴", KX = string.Format("{0:N2}", Dic_BQYJNSE["Dic_SDSHSQJ"]) });
                                    }
                                }
                                break;

                            default:
                                break;
                        }
                    }
                }

                //附加税费取到的钱不为0,则显示出来
                if (Dic_BQYJNSE["Dic_CSWHJSS"] != 0)
                {
                    // Surcharge rows appear only for non-zero amounts and do not depend on the
                    // status entries.
                    m_BQYJNKXList.Add(new BQMoneyEntity { XM = "城市维护建设税", KX = string.Format("{0:N2}", Dic_BQYJNSE["Dic_CSWHJSS"]) });
                    jsEnd += Dic_BQYJNSE["Dic_CSWHJSS"];
                }
                if (Dic_BQYJNSE["Dic_JYFFJ"] != 0)
                {
                    m_BQYJNKXList.Add(new BQMoneyEntity { XM = "教育费附加", KX = string.Format("{0:N2}", Dic_BQYJNSE["Dic_JYFFJ"]) });
                    jsEnd += Dic_BQYJNSE["Dic_JYFFJ"];
                }
                if (Dic_BQYJNSE["Dic_DFJYFJ"] != 0)
                {
                    m_BQYJNKXList.Add(new BQMoneyEntity { XM = "地方教育附加", KX = string.Format("{0:N2}", Dic_BQYJNSE["Dic_DFJYFJ"]) });
                    jsEnd += Dic_BQYJNSE["Dic_DFJYFJ"];
                }
                // The total is the sum of every row added above, formatted with two decimals.
                // Example: 3,500 of VAT plus 245 of city-maintenance tax gives "3,745.00".
                lblHJJNSK.Content = string.Format("{0:N2}", jsEnd);

                // Re-binding the same ObservableCollection keeps the grid on the list this method
                // just cleared and refilled.
                rdgBQYJNKX.ItemsSource = m_BQYJNKXList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// 判断是否有已申报的报表需要查询缴款
        /// </summary>
        /// <returns></returns>
        private bool isGetYjk()
        {
            // Also assigns the shared dicSumbitStatus, so it must run before ShowBQYJNSE or the
            // surcharge icon click reads it. It returns true at the first entry with status "00"
            // whose voucher code is in the list, and false for an empty dictionary.
            dicSumbitStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH];
            foreach (var item in dicSumbitStatus)
            {
                if (item.Value.SBZT_DM.Equals("00"))
                {
                    if (item.Value.PZZL_DM.Equals("BDA0610611") ||
                        item.Value.PZZL_DM.Equals("BDA0610606") ||
                        item.Value.PZZL_DM.Equals("BDA0610732") ||
                        item.Value.PZZL_DM.Equals("BDA0610017") ||
                        item.Value.PZZL_DM.Equals("BDA0610744") ||
                        item.Value.PZZL_DM.Equals("BDA0610109") ||
                        item.Value.PZZL_DM.Equals("BDA0610738") ||
                        item.Value.PZZL_DM.Equals("BDA0610090") ||
                        item.Value.PZZL_DM.Equals("BDA0610735") ||
                        item.Value.PZZL_DM.Equals("BDA0610091") ||
                        item.Value.PZZL_DM.Equals("BDA0610334") ||
                        item.Value.PZZL_DM.Equals("BDA0610333") ||
                        item.Value.PZZL_DM.Equals("BDA0611033") ||
                        item.Value.PZZL_DM.Equals("BDA0610779") ||
                        item.Value.PZZL_DM.Equals("BDA0610570") ||
                        item.Value.PZZL_DM.Equals("BDA0610994") ||
                        item.Value.PZZL_DM.Equals("BDA0610922"))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region 展现本期增值税基础数据
        /// <summary>
        /// 展现本期增值税基础数据
        /// </summary>
        /// <param name="dat"></param>
        private void ShowBQZZSJCSJ(Dictionary<bool, Dictionary<string, string>> dat)
        {
            // Binds the figures GetData stored. An empty or null dictionary leaves the grid
            // untouched. The lambda's data parameter is the dat argument, not the field. The true
            // key takes priority and shows the payable labels, and the false key hides them. Row
            // labels must stay identical to the constructor placeholders.
            try
            {
                if (dat != null && dat.Count > 0)
                {
                    this.Dispatcher.Invoke((Action<Dictionary<bool, Dictionary<string, string>>>)(data =>
                    {
                        if (data.ContainsKey(true))
                        {
                            Dictionary<string, string> ds = data[true];

                            m_BQZZSJCSJList.Clear();

                            // These key lookups depend on GetData having added every one of these
                            // names for the true entry; a missing name would throw.
                            m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "销项数据-专票金额", KX = ds["XXZPJE"], ButtonVisibility = "Visible" });
                            m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "销项数据-专票税额", KX = ds["XXZPSE"], ButtonVisibility = "Collapsed" });
                            m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "销项数据-普票金额", KX = ds["XXPPJE"], ButtonVisibility = "Visible" });
                            m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "销项数据-普票税额", KX = ds["XXPPSE"], ButtonVisibility = "Collapsed" });
                            m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "进项数据-进项金额", KX = ds["JXJE"], ButtonVisibility = "Collapsed" });
                            m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "进项数据-进项税额", KX = ds["JXSE"], ButtonVisibility = "Collapsed" });
                            m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "预缴税额", KX = ds["YJSE"], ButtonVisibility = "Collapsed" });
                            m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "上期留抵税额", KX = ds["SQLDSE"], ButtonVisibility = "Collapsed" });

                            lblCBS.Content = ds["CBS"];
                            lblYGJNSE.Content = ds["YGSE"];
                            lblYG.Visibility = Visibility.Visible;
                            lblYGJNSE.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            Dictionary<string, string> ds = data[false];

                            m_BQZZSJCSJList.Clear();

                            m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "专用发票-专票金额", KX = ds["ZPJE"], ButtonVisibility = "Visible" });
                            m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "专用发票-专票税额", KX = ds["ZPSE"], ButtonVisibility = "Collapsed" });
                            m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "普通发票-普票金额", KX = ds["PPJE"], ButtonVisibility = "Visible" });
                            m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "普通发票-普票税额", KX = ds["PPSE"], ButtonVisibility = "Collapsed" });
                            m_BQZZSJCSJList.Add(new BQMoneyEntity { XM = "预缴税额", KX = ds["YJSE"], ButtonVisibility = "Collapsed" });
                            lblCBS.Content = ds["CBS"];

                            lblYG.Visibility = Visibility.Collapsed;
                            lblYGJNSE.Visibility = Visibility.Collapsed;
                        }
                        rdgBQZZSJCSJ.ItemsSource = m_BQZZSJCSJList;
                    }), dat);

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 获取当期应申报报表

        /// <summary>
        /// 获取当期应申报报表
        /// </summary>
        private void ShowBQYSBBB()
        {
            try
            {
                // Pairs the logged-in function list with the selected enterprise's status
                // dictionary: a function matches a status entry when the function's REMARK equals
                // the entry key. Nothing is listed when the dictionary is null or empty.
                Dictionary<string, EnterpriseReportStatusEntity> dic =
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH];
                List<US_GNGLEntity> ls = App.loginResultEntity.functionList.ToList();
                if (dic != null && dic.Count > 0)
                {
                    List<string> lsSelQYSH = new List<string>();
                    List<US_GNGLEntity> listZzs = new List<US_GNGLEntity>();
                    List<US_GNGLEntity> listSds = new List<US_GNGLEntity>();
                    List<US_GNGLEntity> listXfs = new List<US_GNGLEntity>();
                    List<US_GNGLEntity> listWhsyjsf = new List<US_GNGLEntity>();
                    List<US_GNGLEntity> listCwbb = new List<US_GNGLEntity>();
                    Dictionary<string, EnterpriseReportStatusEntity> dicxmzztj = new Dictionary<string, EnterpriseReportStatusEntity>();
                    for (int i = 0; i < ls.Count; i++)
                    {
                        foreach (var item in dic)
                        {
                            // Upload, customs and correction functions are excluded, as are
                            // functions without REMARK. A key already in lsSelQYSH has been
                            // claimed by an earlier function and is not matched again.
                            if (ls[i].JDMC.IndexOf("凭证上传") == -1 && !ls[i].JDMC.Equals("海关完税") &&
                                ls[i].JDMC.IndexOf("申报更正") == -1 && ls[i].REMARK != null &&
                            ls[i].REMARK.Equals(item.Key) && !lsSelQYSH.Contains(item.Key))
                            {
                                // Small-scale filing functions do not claim the key, so a later
                                // function with the same REMARK can still pair with that status
                                // entry.
                                if (ls[i].JDMC.IndexOf("小规模智能申报") == -1 && ls[i].JDMC.IndexOf("增值税（小规模）申报") == -1)
                                {
                                    lsSelQYSH.Add(item.Key);
                                }

                                if (ls[i].JDMC.IndexOf("增值税") != -1 || ls[i].JDMC.IndexOf("小规模智能申报") != -1 || ls[i].JDMC.IndexOf("增值税（小规模）申报") != -1)
                                {
                                    IsHaveZZS = true;
                                }
                                // jdsx is the JDSX text starting 11 characters after "ActionFile",
                                // i.e. past the word and one separator. Example:
                                // "ActionFile=XFS_x" gives "XFS_x".
                                var jdsx = ls[i].JDSX.Substring(ls[i].JDSX.IndexOf("ActionFile") + 11);
                                //企业所得税年度纳税申报表
                                bool isnd_sds = ls[i].JDSX.Contains("企业所得税年度纳税申报表(A类，2017版)");

                                // Classification order is VAT, income tax, consumption tax,
                                // culture fee, then financial statements, and the first match
                                // wins. Each branch breaks out of the status loop, so a function
                                // pairs with at most one status entry, and dicxmzztj keyed by ZJ
                                // stops a function being added twice.
                                if (ls[i].JDSX.Contains("增值税（小规模）申报") || ls[i].JDSX.Contains("增值税申报表"))
                                {
                                    if (dicxmzztj.ContainsKey(ls[i].ZJ))
                                        break;
                                    listZzs.Add(ls[i]);
                                    dicxmzztj.Add(ls[i].ZJ, item.Value);
                                    break;
                                }
                                if (jdsx.Contains("SDS") || jdsx.Contains("GLYWWL") || isnd_sds || ls[i].JDSX.Contains("企业所得税B类（月季报，2018版）")
                                    || ls[i].JDSX.Contains("企业所得税A类（月季报，2018版）"))
                                {
                                    if (dicxmzztj.ContainsKey(ls[i].ZJ))
                                        break;
                                    listSds.Add(ls[i]);
                                    dicxmzztj.Add(ls[i].ZJ, item.Value);
                                    break;
                                }
                                if (jdsx.Contains("XFS"))
                                {
                                    if (dicxmzztj.ContainsKey(ls[i].ZJ))
                                        break;
                                    listXfs.Add(ls[i]);
                                    dicxmzztj.Add(ls[i].ZJ, item.Value);
                                    break;
                                }
                                if (jdsx.Contains("WHSYJSF"))
                                {
                                    if (dicxmzztj.ContainsKey(ls[i].ZJ))
                                        break;
                                    listWhsyjsf.Add(ls[i]);
                                    dicxmzztj.Add(ls[i].ZJ, item.Value);
                                    break;
                                }
                                if (jdsx.Contains("CWBB") || jdsx.Contains("JRQY") || ls[i].JDSX.Contains("财务报表"))
                                {
                                    if (dicxmzztj.ContainsKey(ls[i].ZJ))
                                        break;
                                    listCwbb.Add(ls[i]);
                                    dicxmzztj.Add(ls[i].ZJ, item.Value);
                                    break;
                                }
                            }
                        }
                    }
                    // Row order follows the group order, not the order of the function list.
                    List<US_GNGLEntity> tempList = new List<US_GNGLEntity>();
                    tempList.AddRange(listZzs);
                    tempList.AddRange(listSds);
                    tempList.AddRange(listXfs);
                    tempList.AddRange(listWhsyjsf);
                    tempList.AddRange(listCwbb);
                    for (int i = 0; i < tempList.Count; i++)
                    {
                        BQYSBBBEntity item = new BQYSBBBEntity();
                        // Names that carry a status suffix are cut at the last "(". Example:
                        // "增值税申报表(未申报)" becomes "增值税申报表".
                        if (tempList[i].JDMC.Contains("未申报") || tempList[i].JDMC.Contains("已申报"))
                        {
                            item.XM = tempList[i].JDMC.Substring(0, tempList[i].JDMC.LastIndexOf("("));
                        }
                        else
                        {
                            item.XM = tempList[i].JDMC;
                        }
                        string type = "";
                        string ssqq = "";
                        string ssqz = "";
                        // Finds which group holds this function's ZJ and takes the period from the
                        // status entry stored under that ZJ in dicxmzztj. A ZJ enters only one
                        // group, so the later lookups are skipped once type is set.
                        if (listZzs.Count > 0)
                        {
                            foreach (var temp in listZzs)
                            {
                                if (temp.ZJ.Equals(tempList[i].ZJ))
                                {
                                    foreach (var item1 in dicxmzztj)
                                    {
                                        if (tempList[i].ZJ.Equals(item1.Key))
                                        {
                                            type = "ZZS";
                                            ssqq = item1.Value.SBSSQQ;
                                            ssqz = item1.Value.SBSSQZ;
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }

                        }
                        if (string.IsNullOrWhiteSpace(type) && listSds.Count > 0)
                        {
                            foreach (var temp in listSds)
                            {
                                if (temp.ZJ.Equals(tempList[i].ZJ))
                                {
                                    foreach (var item1 in dicxmzztj)
                                    {
                                        if (tempList[i].ZJ.Equals(item1.Key))
                                        {
                                            type = "SDS";
                                            ssqq = item1.Value.SBSSQQ;
                                            ssqz = item1.Value.SBSSQZ;
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                        if (string.IsNullOrWhiteSpace(type) && listXfs.Count > 0)
                        {
                            foreach (var temp in listXfs)
                            {
                                if (temp.ZJ.Equals(tempList[i].ZJ))
                                {
                                    foreach (var item1 in dicxmzztj)
                                    {
                                        if (tempList[i].ZJ.Equals(item1.Key))
                                        {
                                            type = "XFS";
                                            ssqq = item1.Value.SBSSQQ;
                                            ssqz = item1.Value.SBSSQZ;
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                        if (string.IsNullOrWhiteSpace(type) && listWhsyjsf.Count > 0)
                        {
                            foreach (var temp in listWhsyjsf)
                            {
                                if (temp.ZJ.Equals(tempList[i].ZJ))
                                {
                                    foreach (var item1 in dicxmzztj)
                                    {
                                        if (tempList[i].ZJ.Equals(item1.Key))
                                        {
                                            type = "WHSYJSF";
                                            ssqq = item1.Value.SBSSQQ;
                                            ssqz = item1.Value.SBSSQZ;
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                        if (string.IsNullOrWhiteSpace(type) && listCwbb.Count > 0)
                        {
                            foreach (var temp in listCwbb)
                            {
                                if (temp.ZJ.Equals(tempList[i].ZJ))
                                {
                                    foreach (var item1 in dicxmzztj)
                                    {
                                        if (tempList[i].ZJ.Equals(item1.Key))
                                        {
                                            type = "CWBB";
                                            ssqq = item1.Value.SBSSQQ;
                                            ssqz = item1.Value.SBSSQZ;
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                        // Period text is "yyyy.MM.dd-yyyy.MM.dd"; a blank bound leaves its side
                        // empty, e.g. "-2018.03.31".
                        item.SSQ = (string.IsNullOrWhiteSpace(ssqq) ? "" : DateTime.Parse(ssqq).ToString("yyyy.MM.dd")) +
                            "-" + (string.IsNullOrWhiteSpace(ssqz) ? "" : DateTime.Parse(ssqz).ToString("yyyy.MM.dd"));
                        item.ZT = "立即申报";
                        // A row counts as filed when its name lacks 未申报 and its REMARK is not
                        // "1122". It then gets a ':'-separated Tag (code, start, end, name;
                        // financial reports omit the code) and the filed icon. Otherwise it keeps
                        // 立即申报 with a '|'-separated Tag of ZJ, name and status.
                        if (tempList[i].JDMC.IndexOf("未申报") == -1 && !tempList[i].REMARK.Equals("1122"))
                        {
                            switch (type)
                            {
                                case "ZZS":
                                    item.Tag = "10101:" + ssqq + ":" + ssqz + ":" + item.XM;
                                    break;
                                case "SDS":
                                    item.Tag = "10104:" + ssqq + ":" + ssqz + ":" + item.XM;
                                    break;
                                case "XFS":
                                    item.Tag = "10102:" + ssqq + ":" + ssqz + ":" + item.XM;
                                    break;
                                case "WHSYJSF":
                                    item.Tag = "30217:" + ssqq + ":" + ssqz + ":" + item.XM;
                                    break;
                                case "CWBB":
                                    item.Tag = ssqq + ":" + ssqz + ":" + item.XM;
                                    break;
                            }
                            item.ZT = "已申报";
                            item.BdStyle = "../Images/BigImage/已申报_icon.png";
                        }
                        else
                        {
                            item.Tag = tempList[i].ZJ + "|" + item.XM + "|" + item.ZT;
                            item.BdStyle = "../Images/BigImage/立即申报_icon.png";
                        }

                        m_BQYSBBBList.Add(item);
                    }
                    //一表集成使用增值税申报表的所属期
                    var ybjc = m_BQYSBBBList.SingleOrDefault(p => p.XM.Contains("一表集成"));
                    // The integrated-form row takes the VAT return's period. SingleOrDefault
                    // throws if more than one row matches either name, and that exception is
                    // rethrown to Loaded.
                    if (ybjc != null)
                    {
                        var zzsbb = m_BQYSBBBList.SingleOrDefault(p => p.XM.Contains("增值税申报表"));
                        if (zzsbb != null)
                        {
                            ybjc.SSQ = zzsbb.SSQ;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }



        }

        /// <summary>
        /// 地税获取当期应申报报表客户端结注报表查询的(界面绑定不可以多线程请求)
        /// </summary>
        /// <returns></returns>
        private void ShowBQYSBBBRent()
        {
            // Reads the surcharge status entries for the selected enterprise. The three surcharge
            // names become report rows marked with 地税税种 in their Tags, and every other entry is
            // appended to listQT for the other-taxes view.
            try
            {
                var qySHEntity = App.SelectedQYXX;
                Dictionary<string, EnterpriseReportStatusEntity> dicDses = new Dictionary<string, EnterpriseReportStatusEntity>();
                if (qySHEntity != null)
                {
                    dicDses = Common.GetCompanyStatusFJS(qySHEntity);
                }
                if (dicDses != null && dicDses.Count > 0)
                {
                    List<EnterpriseReportStatusEntity> dicCBSWHJSS = new List<EnterpriseReportStatusEntity>();//城市维护建设税
                    foreach (var itemDses in dicDses)
                    {
                        if (itemDses.Value.ZSXM_MC.Contains("城市维护建设税") || itemDses.Value.ZSXM_MC.Contains("教育费附加") || itemDses.Value.ZSXM_MC.Contains("地方教育附加"))
                        {
                            dicCBSWHJSS.Add(itemDses.Value);
                        }
                        else
                        {
                            listQT.Add(itemDses.Value);
                        }
                    }
                    if (dicCBSWHJSS.Count() > 0)
                    {
                        for (int i = 0; i < dicCBSWHJSS.Count; i++)
                        {
                            var item = new BQYSBBBEntity();
                            if (dicCBSWHJSS[i].ZSXM_MC.Contains("城市维护建设税"))
                            {
                                item.XM = "城市维护建设税";
                            }
                            else if (dicCBSWHJSS[i].ZSXM_MC.Contains("教育费附加"))
                            {
                                item.XM = "教育费附加";
                            }
                            else if (dicCBSWHJSS[i].ZSXM_MC.Contains("地方教育附加"))
                            {
                                item.XM = "地方教育附加";
                            }
                            else if (dicCBSWHJSS[i].ZSXM_MC.Contains("个人所得税"))
                            {
                                item.XM = "个人所得税";
                            }

                            // Only the exact status name 未申报 gives the file-now state; any other
                            // status name is shown as filed.
                            if (dicCBSWHJSS[i].SBZT_MC.Equals("未申报"))
                            {
                                item.ZT = "立即申报";
                                item.BdStyle = "../Images/BigImage/立即申报_icon.png";
                            }

                            else
                            {
                                item.ZT = "已申报";
                                item.BdStyle = "../Images/BigImage/已申报_icon.png";
                            }

                            item.SSQ = (string.IsNullOrWhiteSpace(dicCBSWHJSS[i].SBSSQQ)
                                ? ""
                                : DateTime.Parse(dicCBSWHJSS[i].SBSSQQ).ToString("yyyy.MM.dd")) + "-" +
                                       (string.IsNullOrWhiteSpace(dicCBSWHJSS[i].SBSSQZ)
                                           ? ""
                                           : DateTime.Parse(dicCBSWHJSS[i].SBSSQZ).ToString("yyyy.MM.dd"));
                            // Tag format "url|name|status|地税税种": the click handlers split on '|'
                            // to read the URL and the name, and look for the trailing marker to
                            // pick the surcharge branch.
                            item.Tag = dicCBSWHJSS[i].url + "|" + (item.XM) + "|" + item.ZT + "|地税税种";


                            m_BQYSBBBList.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region 查询抄报税状态查询
        /// <summary>
        /// 查询抄报税状态查询
        /// </summary>
        /// <returns>是否有抄报税标志 Y 有</returns>
        private string RequestCBSQYCX()
        {
            try
            {
                // The request carries the enterprise's QYBZZD_1 as djxh and the month of dtEnd as
                // bsyf. Example: a period ending in month 3 of year Y is sent as Y03.
                string xmlStr = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?><taxML><business comment=\"抄报税企业查询请求报文\"><djxh>" +
                                App.SelectedQYXX.QYBZZD_1 + "</djxh><bsyf>" + dtEnd.ToString("yyyyMM") + "</bsyf></business></taxML>";
                return Common.doServiceForNew("YZSFWPT.NSRXX.CBSCX", xmlStr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 解析抄报税状态查询
        /// </summary>
        /// <returns></returns>
        private bool? AnalysisCBSQYCX()
        {
            // Returns true when a cbs element has cbsqyBz "Y" and false when it is "N". It returns
            // null for any other reply, a non-"100" code, a missing returnData, or any exception.
            // If several cbs elements are present, the last flag read wins.
            try
            {
                XmlDocument xmlDocument = new XmlDocument();
                string retStr = RequestCBSQYCX();

                xmlDocument.LoadXml(retStr);
                XmlNode bussiness = xmlDocument.SelectSingleNode("taxML/business/returnData");
                var returnMessage = Convert.ToString(xmlDocument.SelectSingleNode("taxML/business/returnMessage").InnerText);
                var returnCode = Convert.ToString(xmlDocument.SelectSingleNode("taxML/business/returnCode").InnerText);
                bool? success = null;
                if (returnCode.Equals("100") && bussiness != null)
                {
                    foreach (XmlNode xn in bussiness.ChildNodes)
                    {
                        if (xn.NodeType == XmlNodeType.Element)
                        {
                            if (xn.Name.Equals("cbs"))
                            {
                                foreach (XmlNode item in xn.ChildNodes)
                                {
                                    if (xn.NodeType == XmlNodeType.Element)
                                    {
                                        switch (item.Name)
                                        {
                                            case "code":
                                                break;
                                            case "success":
                                                break;
                                            case "cbsqyBz":
                                                if (item.InnerText.Equals("Y"))
                                                {
                                                    success = true;
                                                }
                                                else if (item.InnerText.Equals("N"))
                                                {
                                                    success = false;
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return success;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        private string JoinXml(string ssqq, string ssqz)
        {
            // Builds the deduction-query request from the enterprise's QYSH and QYBZZD_1 and the
            // given date strings. The values are concatenated into the XML exactly as passed.
            string com = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML comment=\"查询应开票信息请求报文\">" +
                         "  <business>" +
                         "       <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" +
                         "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                         "       <jsrqq>" + ssqq + "</jsrqq>" +
                         "       <jsrqz>" + ssqz + "</jsrqz>" +
                         "  </business>" +
                         "</taxML>";
            return com;
        }

        /// <summary>
        /// One parsed deduction record: period bounds as the raw strings from the reply, tax-item
        /// code, deducted amount (converted to decimal when added to a bucket), and the deducted
        /// flag.
        /// </summary>
        private struct NK
        {
            public string ssqq { get; set; }
            public string ssqz { get; set; }
            public string zsxm_dm { get; set; }
            public double kkse { get; set; }
            public bool iskk { get; set; }
        }

    }
}
