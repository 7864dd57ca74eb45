/*
 * Provides the welcome page as a WPF UserControl. The constructor reads the active news-tab
 * settings and starts one BackgroundWorker per distinct tab name. Each worker fetches that tab's
 * news off the UI thread, and its completion handler binds the result to the matching list and
 * hides the tab's loading GIF. The constructor also builds the "my message" list from welcome
 * messages and service-expiry notices, and reads configuration rows for the self-service invoicing
 * address and the invoice-pickup request parameters. The click handlers later turn those stored
 * values into URLs. Fields carry state between handlers: tbMes links a right-click to the copy
 * menu, and txtFestival.Tag acts as the cursor of the festival-message rotation.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.ObjectModel;


namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// WellComeWindow.xaml 的交互逻辑
    /// </summary>
    public partial class WellComeWindow : UserControl
    {
        private string strContent = "";
        /// <summary>
        /// Holds the invoice-pickup request parameters parsed from configuration in the
        /// constructor. btFPLY_Click reuses and mutates this same object on every click.
        /// </summary>
        private NethallDeserializeEntity NethallDeserialize = new NethallDeserializeEntity();
        /// <summary>
        /// Receives the access token returned by Common.NethallToken on each invoice-pickup click;
        /// its data value becomes the access_token request parameter.
        /// </summary>
        private TokenEntity token = new TokenEntity();
        /// <summary>
        /// Holds the web link of the last message built by the US_CSGLEntity overload of
        /// AddServiceOverMessage.
        /// </summary>
        string strWebLink;
        /// <summary>
        /// 网络服务地址
        /// </summary>
        string ToakeURL;
        /// <summary>
        /// Base address that btFPLY_Click prefixes to the signed query string; it is copied out of
        /// NethallDeserialize because the click handler nulls the object's own RequestURL.
        /// </summary>
        string RequstURl;
        /// <summary>
        /// Key used twice: it is restored into NethallDeserialize to obtain a token, and it is
        /// appended to the query string before MD5 hashing to form the sign parameter.
        /// </summary>
        string secret_key;
        /// <summary>
        /// 转自助自划网络地址
        /// </summary>
        private US_CSGLEntity ZZKT_address = new US_CSGLEntity();

        /// <summary>
        /// Item source of the copy pop-up menu; the constructor fills it with a single "复制" entry.
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        /// <summary>
        /// Starts as an empty TextBlock, so a copy chosen before any right-click puts empty text on
        /// the clipboard. TextBlock_MouseRightButtonDown replaces it with the clicked block.
        /// </summary>
        private TextBlock tbMes = new TextBlock(); //右健按钮事按时间控件
        
        /// <summary>
        /// 消息确定需要的信息
        /// </summary>
        NewMessageEntity Messageinfo;
        /// <summary>
        /// 到期时间
        /// </summary>
        int EndTime;

        /// <summary>
        /// Runs the whole page setup inside one try. An exception at any step skips every later
        /// section, such as the invoicing-address and invoice-pickup configuration, and shows the
        /// full exception text.
        /// </summary>
        public WellComeWindow()
        {
            try
            {
                // Must run before FindName and the named controls below, because those elements
                // exist only after the XAML has been loaded.
                InitializeComponent();
                ((GifImage)this.FindName("gifMyMessage")).Visibility = Visibility.Collapsed;
                ((GifImage)this.FindName("gifChinaTaxationHot")).Visibility = Visibility.Collapsed;

                // Lists stay hidden until their worker's completion handler, or the worker's error
                // path, makes them visible together with their data.
                listTaxNews.Visibility = Visibility.Collapsed;
                listNewEntries.Visibility = Visibility.Collapsed;
                listShengJuHot.Visibility = Visibility.Collapsed;
                listCityStateHot.Visibility = Visibility.Collapsed;
                listShiZhouNotice.Visibility = Visibility.Collapsed;
                listShengJuNotice.Visibility = Visibility.Collapsed;

                UC_ReadNewsSettingBLL UC_ReadNewsSettingBLL = new UC_ReadNewsSettingBLL();
                // Only settings rows with ActiveFlag = 1 are requested, so inactive tabs get no
                // worker at all.
                List<UC_ReadNewsSettingEntity> listReadNewsEntity= UC_ReadNewsSettingBLL.ScreenUC_ReadNewsSetting(new UC_ReadNewsSettingEntity { ActiveFlag = 1});


               // Groups by TabName to get the distinct tab names. Rows sharing a tab produce a
               // single worker whose settings list holds all of them.
               var ListTabname= listReadNewsEntity.GroupBy(p => p.TabName).Select(p => p.Key);
                foreach(var item in ListTabname)
                {
                   BackgroundWorker GetListNewsWorker = new BackgroundWorker();
                   GetListNewsWorker.DoWork += new DoWorkEventHandler(GetListNewsWorker_DoWork);
                   GetListNewsWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(GetListNewsWorker_RunWorkerCompleted);
                   ListNews listNews = new ListNews();
                   listNews.TabName = item;
                   // Tab names outside these cases are not given a settings list here, but their
                   // worker is still started below with the ListNews as created.
                   switch (item)
                   {
                       case "tiShengJuNotice":
                           listNews.listReadNewsSettingEntity = listReadNewsEntity.Where(p => p.TabName.Equals(item)).ToList();
                           break;
                       case "tiTaxNews":
                           listNews.listReadNewsSettingEntity = listReadNewsEntity.Where(p => p.TabName.Equals(item)).ToList();
                           break;
                       case "tiNewEntries":
                           listNews.listReadNewsSettingEntity = listReadNewsEntity.Where(p => p.TabName.Equals(item)).ToList();
                           break;
                       case "tiDynamicwork":
                           listNews.listReadNewsSettingEntity = listReadNewsEntity.Where(p => p.TabName.Equals(item)).ToList();
                           break;
                       case "tiShiZhouNotice":
                           if (Commons.App.SelectedQYXX != null)
                           {
                               // A null or empty tax-office code only shows a warning, and the tab
                               // is left without a filtered settings list.
                               if (Commons.App.SelectedQYXX.SWJGBM == "" || Commons.App.SelectedQYXX.SWJGBM == null)
                               {
                                   string str = "尊敬的纳税人:" + Environment.NewLine + "       您当前纳税人主管税务所(科、分局)代码为空，请到大厅处理。";
                                   Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, str);
                               }
                               else
                               {
                                   // Keeps only rows whose BZ equals the first five characters of
                                   // the company's tax-office code. A code shorter than five
                                   // characters makes Substring throw, which ends the constructor
                                   // in its catch.
                                   listNews.listReadNewsSettingEntity = listReadNewsEntity.Where(p => p.TabName.Equals(item) && p.BZ.Equals(Commons.App.SelectedQYXX.SWJGBM.Substring(0,5))).ToList();
                               }
                               
                           }
                           break;
                   }
                   // The ListNews object travels to GetListNewsWorker_DoWork as e.Argument; the
                   // worker runs on a thread-pool thread, so this loop does not wait for any
                   // download.
                   GetListNewsWorker.RunWorkerAsync(listNews);

                }
               // Fills or starts rotating the festival banner before the message list is built.
               FestivalMessageShow();
                #region MyMessage

                // Starts from the "MyMessage" welcome messages; a null result is replaced with an
                // empty list so expiry notices can still be appended.
                List<US_XXFBGLEntity> ListusyDLRZGL = Common.ShowMessageWellCome("MyMessage");
                if (ListusyDLRZGL == null)
                {
                    ListusyDLRZGL = new List<US_XXFBGLEntity>();
                }

                List<US_CSGLEntity> ListMessage = new List<US_CSGLEntity>();
                if (Commons.App.SelectedQYXX!=null)
                {
                    // A configuration row whose SCSJ equals the company's tax number under this
                    // fixed key adds the text of message 11100010 to the list.
                    List<US_CSGLEntity> listzdqyfsxx = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { SCSJ= Commons.App.SelectedQYXX.QYSH, ZJ_CSLJGL= "CSLX11111111111111111111ZDQYFSXX" });
                    if (listzdqyfsxx != null && listzdqyfsxx.Count > 0)
                    {
                        US_CSGLEntity CSGL = new US_CSGLEntity();
                        CSGL.BZ = Common.NewMessageShow("11100010").XXNR;
                        ListMessage.Add(CSGL);
                    }
                    // Three outcomes feed the message list: a known end date yields an expired or
                    // near-expiry notice, while a missing end date or no selected company yields
                    // message 11120003.
                    if (Common.ServerEndTime !=null)
                    {
                        Messageinfo = new NewMessageEntity();
                        // Both the server date and the service end date are rebuilt as that day at
                        // 23:59:59, so the comparisons below work by calendar day and ignore the
                        // time of day.
                        DateTime serviceTime = Convert.ToDateTime(Common.GetServerDataTime().ToString("yyyy-MM-dd") + " 23:59:59");
                        DateTime end = Convert.ToDateTime(Common.ServerEndTime.Value.ToString("yyyy-MM-dd") + " 23:59:59");//获取服务结束时间
                        List<US_CSGLEntity> lstCsgl = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { ZJ_CSLJGL = "579E414981B44D0ABD097785C1111111", SCBM = "EndTime" });//设置服务过期期限
                        if (lstCsgl != null && lstCsgl.Count > 0)
                        {
                            // SCSJ must parse as an integer number of months. A non-numeric value
                            // throws into the constructor's catch, and without a row the offset
                            // defaults to -1.
                            EndTime = Convert.ToInt32(lstCsgl[0].SCSJ);
                        }
                        else
                        {
                            EndTime = -1;
                        }
                        // An end date earlier than the server date counts as expired and adds
                        // message 11120004 with the end date formatted in Chinese year-month-day
                        // style.
                        if (end < serviceTime)//过期
                        {
                            var message = AddServiceOverMessage(Messageinfo, end.ToString("yyyy年MM月dd日"), "11120004");
                            if (message != null)
                            {
                                ListusyDLRZGL.Add(message);
                            }

                        }
                        else if (end.AddMonths(EndTime) <= serviceTime)//快到期
                        {
                            // With EndTime = -1 and an end date 20 days after the server date, end
                            // minus one month is before the server date, so near-expiry message
                            // 11120001 is added. An end date 45 days away adds nothing.
                            var message = AddServiceOverMessage(Messageinfo, end.ToString("yyyy年MM月dd日"), "11120001");
                            if (message != null)
                            {
                                ListusyDLRZGL.Add(message);
                            }

                        }
                    }
                    else
                    {
                        // Passing null as the date makes AddServiceOverMessage request message
                        // 11120003 without format arguments.
                        var message = AddServiceOverMessage(Messageinfo, null, "11120003");
                        if (message != null)
                        {
                            ListusyDLRZGL.Add(message);
                        }
                    }
                       
                }
                else
                {
                    var message = AddServiceOverMessage(Messageinfo, null, "11120003");
                    if (message != null)
                    {
                        ListusyDLRZGL.Add(message);
                    }
                }

                // Rows whose BZ is null or empty are skipped, so a missing message text adds no
                // blank entry.
                if (ListMessage != null && ListMessage.Count > 0)
                {
                    foreach (var CSGL in ListMessage)
                    {

                        if (!string.IsNullOrEmpty(CSGL.BZ))
                        {
                            var ms = new US_XXFBGLEntity();
                            ms.XXNR = CSGL.BZ;
                            ListusyDLRZGL.Add(ms);

                        }

                    }
                }
                // Binds the combined list once; txtMyMessageCount counts welcome messages plus any
                // expiry and company notices added above.
                listMyMessage.ItemsSource = ListusyDLRZGL;
                txtMyMessageCount.Text = ListusyDLRZGL.Count.ToString();

                #endregion
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/tubiao1hover.gif", menuName = "复制" });
                lbPullDownMainMenu.ItemsSource = menuList;

                
                #region 登入用户名
                // Shows the login ID from the login result; this throws into the catch if
                // loginResultEntity or its userEntity is null.
                runLoginUser.Text = Commons.App.loginResultEntity.userEntity.DLID;
                #endregion
                #region 转自助开票网络地址

                // Only an enabled row (QYBZ = 1) under this key makes the self-service invoicing
                // panel visible, and only the first row is used.
                List<US_CSGLEntity> lstzzktCSGL = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { ZJ_CSLJGL = "CSLX0000000000000000000SBBD000kt", QYBZ = 1 });
                if (lstzzktCSGL != null && lstzzktCSGL.Count > 0)
                {
                    ZZKT_address = lstzzktCSGL[0];
                    // Publishes the address in Common as well, so code outside this control reads
                    // the same row.
                    Common.ZZKT_address = null;
                    Common.ZZKT_address = ZZKT_address;
                    wpKT.Visibility = Visibility.Visible;
                    // Each button is hidden independently: an empty BZ hides the online button and
                    // an empty BY2 hides the scan button, while the panel itself stays visible.
                    if (string.IsNullOrEmpty(ZZKT_address.BZ))
                    {
                        imZXKT.Visibility = Visibility.Collapsed;
                    }
                    if (string.IsNullOrEmpty(ZZKT_address.BY2))
                    {
                        imSMKT.Visibility = Visibility.Collapsed;
                    }
                }
                else
                {
                    wpKT.Visibility = Visibility.Collapsed;
                }
                #endregion
                #region 发票领用
                List<US_CSGLEntity> lstNethall = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { ZJ_CSLJGL = "6DE7332E650C4BEF96864A6332A11223", QYBZ = 1 });
                if (lstNethall != null && lstNethall.Count > 0)
                {
                    // The parsed entity replaces the field. Its URLs and key are copied into
                    // separate fields because btFPLY_Click clears them on the entity after
                    // fetching a token.
                    NethallDeserialize = Common.NethallDeserialize(lstNethall);
                    if (NethallDeserialize != null)
                    {
                        RequstURl = NethallDeserialize.RequestURL;
                        ToakeURL = NethallDeserialize.ToakeURL;
                        secret_key = NethallDeserialize.secret_key;
                        if (Commons.App.SelectedQYXX !=null)
                        {
                            // The registration number sent with the invoice-pickup request comes
                            // from the selected company's QYBZZD_1, and is left unset when no
                            // company is selected.
                            NethallDeserialize.djxh = Commons.App.SelectedQYXX.QYBZZD_1;
                        }
                    }
                }
               
                #endregion

            }
            catch (Exception ex)
            {
                
              
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");

            }
        }

       

        /// <summary>
        /// Runs on a worker thread, so it touches no controls directly. On success it only sets
        /// e.Result; GetListNewsWorker_RunWorkerCompleted casts that value back to ListNews and
        /// binds it.
        /// </summary>
        void GetListNewsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ListNews listNews = e.Argument as ListNews;
                if (listNews != null)
                {
                    
                        // GetListNews must return a ListNews instance, otherwise the completion
                        // handler's "as" cast yields null and the tab keeps its loading state.
                        e.Result = listNews.GetListNews();
                    
                 
                }
             
            }
            catch (Exception ex)
            {
                // On failure e.Result stays unset, so the completion handler does nothing, and
                // this branch shows the single placeholder item in the tab instead.
                if (e.Argument is ListNews)
                {
                    List<UC_NewsEntity> listError = new List<UC_NewsEntity>();
                    listError.Add(new UC_NewsEntity() { NewTitle = "无信息" });
                    ListNews listNews = (ListNews)e.Argument;
                    // Dispatcher.Invoke marshals the control updates onto the UI thread and blocks
                    // the worker until they finish, because WPF controls may only be changed on
                    // the thread that created them.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            // This switch mirrors the one in the completion handler, including the
                            // tiDynamicwork case; a tab name missing from either switch stays
                            // hidden with its loading GIF.
                            switch (listNews.TabName)
                            {
                                case "tiTaxNews":
                                    listTaxNews.ItemsSource = listError;
                                    listTaxNews.Visibility = Visibility.Visible;
                                    ((GifImage)this.FindName("gifTaxNews")).Visibility = Visibility.Collapsed;
                                    break;
                                case "tiNewEntries":
                                    listNewEntries.ItemsSource = listError;
                                    listNewEntries.Visibility = Visibility.Visible;
                                    ((GifImage)this.FindName("gifNewEntries")).Visibility = Visibility.Collapsed;
                                    break;
                                case "tiDynamicwork":
                                    listDynamicwork.ItemsSource = listError;
                                    listDynamicwork.Visibility = Visibility.Visible;
                                    ((GifImage)this.FindName("gifDynamicwork")).Visibility = Visibility.Collapsed;
                                    break;
                                case "tiShengJuHot":
                                    listShengJuHot.ItemsSource = listError;
                                    listShengJuHot.Visibility = Visibility.Visible;
                                    ((GifImage)this.FindName("gifShengJuHot")).Visibility = Visibility.Collapsed;
                                    break;
                                case "tiCityStateHot":
                                    listCityStateHot.ItemsSource = listError;
                                    listCityStateHot.Visibility = Visibility.Visible;
                                    ((GifImage)this.FindName("gifCityStateHot")).Visibility = Visibility.Collapsed;
                                    break;
                                case "tiChinaTaxationHot":
                                    listChinaTaxationHot.ItemsSource = listError;
                                    listChinaTaxationHot.Visibility = Visibility.Visible;
                                    ((GifImage)this.FindName("gifChinaTaxationHot")).Visibility = Visibility.Collapsed;
                                    break;
                                case "tiShiZhouNotice":
                                    listShiZhouNotice.ItemsSource = listError;
                                    listShiZhouNotice.Visibility = Visibility.Visible;
                                    ((GifImage)this.FindName("gifShiZhouNotice")).Visibility = Visibility.Collapsed;
                                    break;
                                case "tiShengJuNotice":
                                    listShengJuNotice.ItemsSource = listError;
                                    listShengJuNotice.Visibility = Visibility.Visible;
                                    ((GifImage)this.FindName("gifShengJuNotice")).Visibility = Visibility.Collapsed;
                                    break;
                                case "listMyMessage":
                                    listMyMessage.ItemsSource = listError;
                                    listMyMessage.Visibility = Visibility.Visible;
                                    ((GifImage)this.FindName("gifMyMessage")).Visibility = Visibility.Collapsed;
                                    break;
                                default:
                                    break;

                            }
                        }
                        catch (Exception)
                        {
                            // Reports the fetch exception caught by the outer handler, not any
                            // exception raised while updating the controls.
                            Common.ShowSystemErrorMesssgeBoxMibeto(ex);                          
                        }
                    }));
                }
               

            }
        }

        /// <summary>
        /// The worker was created on the UI thread, so this handler runs there and can set
        /// ItemsSource and Visibility directly.
        /// </summary>
        void GetListNewsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ListNews listNews = e.Result as ListNews;
                if (listNews != null)
                {
                    // An empty result gets one placeholder item so the visible list is never
                    // blank.
                    if (listNews.listNewsEntity.Count == 0)
                    {
                        listNews.listNewsEntity.Add(new UC_NewsEntity() { NewTitle = "无信息" });
                    }
                    
                        // The tab name picks the list control and its loading GIF; for example
                        // "tiTaxNews" fills listTaxNews and hides gifTaxNews.
                        switch (listNews.TabName)
                        {
                            case "tiTaxNews":
                                listTaxNews.ItemsSource = listNews.listNewsEntity;
                                listTaxNews.Visibility = Visibility.Visible;
                                ((GifImage)this.FindName("gifTaxNews")).Visibility = Visibility.Collapsed;
                                break;
                            case "tiNewEntries":
                                listNewEntries.ItemsSource = listNews.listNewsEntity;
                                listNewEntries.Visibility = Visibility.Visible;
                                ((GifImage)this.FindName("gifNewEntries")).Visibility = Visibility.Collapsed;
                                break;
                            case "tiShengJuHot":
                                listShengJuHot.ItemsSource = listNews.listNewsEntity;
                                listShengJuHot.Visibility = Visibility.Visible;
                                ((GifImage)this.FindName("gifShengJuHot")).Visibility = Visibility.Collapsed;
                                break;
                            case "tiDynamicwork":
                                listDynamicwork.ItemsSource = listNews.listNewsEntity;
                                listDynamicwork.Visibility = Visibility.Visible;
                                ((GifImage)this.FindName("gifDynamicwork")).Visibility = Visibility.Collapsed;
                                break;
                            case "tiCityStateHot":
                                listCityStateHot.ItemsSource = listNews.listNewsEntity;
                                listCityStateHot.Visibility = Visibility.Visible;
                                ((GifImage)this.FindName("gifCityStateHot")).Visibility = Visibility.Collapsed;
                                break;
                            case "tiChinaTaxationHot":
                                listChinaTaxationHot.ItemsSource = listNews.listNewsEntity;
                                listChinaTaxationHot.Visibility = Visibility.Visible;
                                ((GifImage)this.FindName("gifChinaTaxationHot")).Visibility = Visibility.Collapsed;
                                break;
                            case "tiShiZhouNotice":
                                listShiZhouNotice.ItemsSource = listNews.listNewsEntity;
                                listShiZhouNotice.Visibility = Visibility.Visible;
                                ((GifImage)this.FindName("gifShiZhouNotice")).Visibility = Visibility.Collapsed;
                                break;
                            case "tiShengJuNotice":
                                listShengJuNotice.ItemsSource = listNews.listNewsEntity;
                                listShengJuNotice.Visibility = Visibility.Visible;
                                ((GifImage)this.FindName("gifShengJuNotice")).Visibility = Visibility.Collapsed;
                                break;
                            case "listMyMessage":
                                listMyMessage.ItemsSource = listNews.listNewsEntity;
                                listMyMessage.Visibility = Visibility.Visible;
                                ((GifImage)this.FindName("gifMyMessage")).Visibility = Visibility.Collapsed;
                                break;
                            default:
                                break;

                        }
                  

                    
                }
                

            }
            catch (Exception ex)
            {

                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");

            }
        }

        /// <summary>
        /// 链接文本块单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebTextBlock_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The target address is taken from the clicked TextBlock's Tag, and nothing
                // happens when the Tag is null or is not an http or https address.
                TextBlock tbClickLink = sender as TextBlock;
                if (tbClickLink != null)
                {
                    if (tbClickLink.Tag != null)
                    {
                        string LoadUrl = tbClickLink.Tag.ToString();
                        Uri webUri;
                        if (!string.IsNullOrEmpty(LoadUrl) && TryGetWebUri(LoadUrl, out webUri))
                        {

                            // Hands the normalized absolute address to the operating system, which
                            // opens it in the default browser.
                            Process.Start(webUri.AbsoluteUri);


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");
            }
        }

        /// <summary>
        /// 链接文本块单击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoreTextBlock_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Same handling as WebTextBlock_MouseLeftButtonUp: the Tag's address opens only if
                // TryGetWebUri accepts it.
                TextBlock tbClickLink = sender as TextBlock;
                if (tbClickLink != null)
                {
                    if (tbClickLink.Tag != null)
                    {
                        string LoadUrl = tbClickLink.Tag.ToString();
                        Uri webUri;
                        if (!string.IsNullOrEmpty(LoadUrl) && TryGetWebUri(LoadUrl, out webUri))
                        {

                            Process.Start(webUri.AbsoluteUri);


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.ToString(), "错误");

            }
        }

        /// <summary>
        /// Trims the input and accepts only absolute URIs with the http or https scheme. A relative
        /// path fails the parse, and a file or mailto URI parses but is rejected by the scheme
        /// check.
        /// </summary>
        private static bool TryGetWebUri(string url, out Uri uri)
        {
            return Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Keeps the message grid 260 pixels narrower than the control and its inner column 10
        /// pixels narrower still; a new width of 1000 gives 740 and 730.
        /// </summary>
        private void ucWellCome_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            try
            {
                if (gdMeun != null)
                {
                    // While gMyMessage.Width is unset (NaN) or 10 or less, the second test is
                    // false and no resizing happens.
                    if (e.NewSize.Width - 260 > 0 && gMyMessage.Width - 10 > 0)
                    {
                        gMyMessage.Width = e.NewSize.Width - 260;
                        gMyMessageWidth.Width = gMyMessage.Width - 10;
                    }

                }
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        private void TextBlock_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Opens the copy pop-up and remembers which TextBlock was right-clicked, so
                // PullDownMainMenu_MouseLeftButtonUp knows whose text to copy.
                ppCopy.IsOpen = true;
                tbMes = (TextBlock)sender; //初始化当前类变量
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void PullDownMainMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Closes the pop-up first, then copies the remembered TextBlock's text as plain
                // text, clearing the clipboard beforehand.
                ppCopy.IsOpen = false;       
                StackPanel sp = sender as StackPanel;
                // If the sender is not a StackPanel the cast yields null, this line throws, and
                // the catch shows a system error before any copying.
                sp.Background = new SolidColorBrush(Colors.White);
                if(tbMes!=null)
                {
                    Clipboard.Clear();
                    Clipboard.SetData(DataFormats.Text, tbMes.Text);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 将系统颜色名称（如"Blue"）转换为Color对象
        /// </summary>
        /// <param name="ColorName">系统颜色名</param>
        /// <returns>Color对象</returns>
        public Color ToColor(string ColorName)
        {
            try
            {
                // Removes every "#" and parses the rest as hexadecimal, then splits the 32-bit
                // value into alpha, red, green and blue bytes from high to low.
                if (ColorName.StartsWith("#"))
                {
                    ColorName = ColorName.Replace("#", string.Empty);
                }

                // Eight digits such as "FF0000FF" overflow to a negative int, but the masks still
                // give A=255, R=0, G=0, B=255. Six digits such as "FF8000" give A=0, a fully
                // transparent colour.
                int v = int.Parse(ColorName, System.Globalization.NumberStyles.HexNumber);

                return new Color
                {
                    A = Convert.ToByte((v >> 24) & 0xFF),
                    R = Convert.ToByte((v >> 16) & 0xFF),
                    G = Convert.ToByte((v >> 8) & 0xFF),
                    B = Convert.ToByte((v >> 0) & 0xFF)
                };
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 将到期消息添加到 CSGL（菜单管理Model）实例上
        /// </summary>
        /// <returns></returns>
        private US_CSGLEntity AddServiceOverMessage(US_CSGLEntity CSGL, NewMessageEntity Messageinfo, string dateTimeEnd, string XXBM)
        {
            // Assigning to the Messageinfo parameter does not change the caller's field. The
            // message's WebLink is kept in strWebLink and its text is shown at once through
            // SeverTimeMessageShowOut.
            try
            {
                if (string.IsNullOrEmpty(dateTimeEnd))
                {
                    Messageinfo =  Common.NewMessageShow(XXBM);
                }
                else
                {
                    Messageinfo =  Common.NewMessageShow(XXBM, new object[] { dateTimeEnd });
                }

                //设置到期提示文字
                CSGL.BZ = Messageinfo.XXNR;
                strWebLink = Messageinfo.WebLink;

               
                Common.SeverTimeMessageShowOut(CSGL.BZ, "系统消息", Messageinfo.WebLink);

                return CSGL;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a list entry from message code XXBM, formatting dateTimeEnd into the text when
        /// given. ZJ receives the message code, which ListBoxItem_MouseDoubleClick later switches
        /// on.
        /// </summary>
        private US_XXFBGLEntity AddServiceOverMessage(NewMessageEntity Messageinfo, string dateTimeEnd, string XXBM)
        {
            try
            {
                US_XXFBGLEntity CSGL = new US_XXFBGLEntity();
                if (string.IsNullOrEmpty(dateTimeEnd))
                {
                    Messageinfo = Common.NewMessageShow(XXBM);
                }
                else
                {
                    Messageinfo = Common.NewMessageShow(XXBM, new object[] { dateTimeEnd });
                }
                // A null message returns null without showing anything, and callers then add
                // nothing to the list.
                if (Messageinfo != null)
                {
                    ///设置到期提示文字
                    CSGL.XXNR = Messageinfo.XXNR;
                    CSGL.XXBT = Messageinfo.Title;
                    CSGL.XXLJ = Messageinfo.WebLink ;
                    CSGL.ZJ = Messageinfo.XXBM;
                  

                    // Besides returning the entry, it shows the message text immediately as a
                    // "系统消息" notice with its web link.
                    Common.SeverTimeMessageShowOut(Messageinfo.XXNR, "系统消息", Messageinfo.WebLink);
                    return CSGL;
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Runs after the constructor, so the news GIFs get their loading animation only once the
        /// control is loaded; the completion handlers then hide them.
        /// </summary>
        private void ucWellCome_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                idtxw.Source = Common.ImageSourceBing("WellCome/sytb.png");
                isypt.Source = Common.ImageSourceBing("WellCome/sytb.png");
                iptb.Source = Common.ImageSourceBing("WellCome/ptb.png");
                igroup.Source = Common.ImageSourceBing("WellCome/friends_group.png");
                // The loading GIF path is resolved against the application's base directory, not
                // the working directory.
                string LoadingPath = AppDomain.CurrentDomain.BaseDirectory + "Images/UC_Load.gif";
                gifTaxNews.Source = LoadingPath;
                gifNewEntries.Source = LoadingPath;
                gifDynamicwork.Source = LoadingPath;
                gifShengJuHot.Source = LoadingPath;
                gifCityStateHot.Source = LoadingPath;
                gifChinaTaxationHot.Source = LoadingPath;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void txtFestival_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                TextBlock tbClickLink = sender as TextBlock;
                if (tbClickLink != null)
                {
                    if (tbClickLink.Tag != null)
                    {
                        // The Tag holds the US_XXFBGLEntity set by FestivalMessageShow, and its
                        // XXLJ link opens only when non-empty.
                        US_XXFBGLEntity us_xxfbglEntity = tbClickLink.Tag as US_XXFBGLEntity;
                        if (us_xxfbglEntity != null && !string.IsNullOrEmpty(us_xxfbglEntity.XXLJ))
                        { Common.OpenUrlbyexplorerPath(us_xxfbglEntity.XXLJ); }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void ListBoxItem_MouseDoubleClick(object sender, RoutedEventArgs e)
        {
            try
            {
                ListBoxItem listBoxItem = sender as ListBoxItem;
                if (listBoxItem != null)
                {
                    US_XXFBGLEntity us_xxfbglEntity = listBoxItem.Content as US_XXFBGLEntity;
                    if (us_xxfbglEntity != null)
                    {
                        // Entries whose ZJ is an expiry code from AddServiceOverMessage (11120001
                        // near expiry, 11120003 no end date, 11120004 expired) open the
                        // self-service login address instead of their own link.
                        switch (us_xxfbglEntity.ZJ)
                        {
                            case "11120001":
                                // The address is built from the text of txtLoginUser and the
                                // configuration row stored in ZZKT_address by the constructor.
                                string strUrl1 = Common.GetLoginUrl("quickZzkt", txtLoginUser.Text, ZZKT_address);
                                if (!string.IsNullOrEmpty(strUrl1))
                                { Common.OpenUrlbyexplorerPath(strUrl1); }
                                return;
                            case "11120003":
                                string strUrl3 = Common.GetLoginUrl("quickZzkt", txtLoginUser.Text, ZZKT_address);
                                if (!string.IsNullOrEmpty(strUrl3))
                                { Common.OpenUrlbyexplorerPath(strUrl3); }
                                return;
                            case "11120004":
                                string strUrl4 = Common.GetLoginUrl("quickZzkt", txtLoginUser.Text, ZZKT_address);
                                if (!string.IsNullOrEmpty(strUrl4))
                                { Common.OpenUrlbyexplorerPath(strUrl4); }
                                return;
                        }
                        // Any other entry opens its own XXLJ link, if it has one.
                        if (!string.IsNullOrEmpty(us_xxfbglEntity.XXLJ))
                        {                         
                            Common.OpenUrlbyexplorerPath(us_xxfbglEntity.XXLJ);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// Hover and leave handlers swap the button images between normal and hover versions, and
        /// any error is ignored so image trouble never interrupts the mouse events.
        /// </summary>
        private void imSMKT_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Image image = sender as Image;
                if (image != null)
                {
                    Common.ImageSourceBing(image, "shaoma_hover.png");
                }
            }
            catch { }
        }

        private void imZXKT_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                Image image = sender as Image;
                if (image != null)
                {
                    Common.ImageSourceBing(image, "zaixian_hover.png");
                }
            }
            catch { }
        }

        private void imSMKT_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                Image image = sender as Image;
                if (image != null)
                {
                    Common.ImageSourceBing(image, "shaoma.png");
                }
            }
            catch { }
        }

        private void imZXKT_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                Image image = sender as Image;
                if (image != null)
                {
                    Common.ImageSourceBing(image, "zaixian.png");
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the pressed image, then builds a "wtWapLogin" address and opens it in a modal
        /// ShaomaWindow. An empty address opens nothing.
        /// </summary>
        private void imSMKT_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Image image = sender as Image;
                if (image != null)
                {
                    Common.ImageSourceBing(image, "shaoma_active.png");
                }
                string strUrl = Common.GetLoginUrl("wtWapLogin", txtLoginUser.Text, ZZKT_address);
                if (!string.IsNullOrEmpty(strUrl))
                {
                    ShaomaWindow shaomaW = new ShaomaWindow(strUrl);
                    shaomaW.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorLogRecode.WriteErrorLog(ex);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// Shows the pressed image, then builds a "quickZzkt" address and hands it to the operating
        /// system to open.
        /// </summary>
        private void imZXKT_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Image image = sender as Image;
                if (image != null)
                {
                    Common.ImageSourceBing(image, "zaixian_active.png");
                }
                string strUrl = Common.GetLoginUrl("quickZzkt", txtLoginUser.Text, ZZKT_address);
                if (!string.IsNullOrEmpty(strUrl))
                {
                    Process.Start(strUrl);
                    
                }
              
            }
            catch (Exception ex)
            {
                   ErrorLogRecode.WriteErrorLog(ex);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 发票领用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btFPLY_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Restores the token URL and key from the fields, because the previous click
                // nulled them on this shared object.
                NethallDeserialize.ToakeURL = ToakeURL;
                NethallDeserialize.secret_key = secret_key;
                // The token must be fetched before the fields below are cleared, since the token
                // request reads them from the same object.
                token = Common.NethallToken(NethallDeserialize);
                // Clears the URL, title and key on the object before it is turned into request
                // parameters; only the separate fields keep these values for the next click.
                NethallDeserialize.ToakeURL = null;
                NethallDeserialize.ShowTitle = null;
                NethallDeserialize.secret_key = null;
                NethallDeserialize.RequestURL = null;
                NethallDeserialize.ToakeURL = null;
                NethallDeserialize.access_token = token.data;
                // The timestamp is derived from the server's clock, not the local clock.
                NethallDeserialize.timestamp = Common.GetTimesTamp(Common.GetServerDataTime());
                // The parameters are put in sorted order and joined into a query string. The sign
                // is the MD5 of that string with secret_key appended, added as "&sign=" after the
                // parameters.
                Dictionary<string, string> param = Common.DictionarySort<NethallDeserializeEntity>(NethallDeserialize);
                string URLParam = Common.GetLoginUrlParam(param);
                string url = null;
                url = RequstURl + URLParam + "&sign=" + Common.GetMD5Str(URLParam + secret_key);
                Process.Start(url);
                
            }
            catch (Exception ex)
            {
                   ErrorLogRecode.WriteErrorLog(ex);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// A single festival message is shown as is. Two or more start a DispatcherTimer that
        /// advances to the next message every five seconds.
        /// </summary>
        private void FestivalMessageShow()
        {
            try
            {

                List<US_XXFBGLEntity> Listus_xxfbgl = Common.ShowMessageWellCome("Festival");

                if (Listus_xxfbgl != null && Listus_xxfbgl.Count > 0)
                {
                    if (Listus_xxfbgl.Count == 1)
                    {
                        txtFestival.Text = Listus_xxfbgl[0].XXNR;
                        txtFestival.Tag = Listus_xxfbgl[0];
                    }
                    else
                    {
                        // The first tick comes five seconds after start, so txtFestival shows
                        // nothing until then when there are several messages.
                        System.Windows.Threading.DispatcherTimer TimerCurrent = new System.Windows.Threading.DispatcherTimer();
                        TimerCurrent.Interval = new TimeSpan(0, 0, 0, 5);

                        //到达Interval指定的时间时，自动触发.
                        TimerCurrent.Tick += delegate(object s1, EventArgs e1)
                        {
                            FestivalMessageShow(Listus_xxfbgl);
                        };
                        // Setting IsEnabled to true already starts the timer; the following Start
                        // call leaves it running.
                        TimerCurrent.IsEnabled = true;
                        TimerCurrent.Start();
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Uses txtFestival.Tag as the position in the list. IndexOf returns -1 for the initial
        /// null Tag, so the first tick shows item 0; with three messages the order is 0, 1, 2, 0.
        /// </summary>
        private void FestivalMessageShow(List<US_XXFBGLEntity> Listus_xxfbgl)
        {
            try
            {
                if (Listus_xxfbgl != null && Listus_xxfbgl.Count > 0)
                {
                    US_XXFBGLEntity us_xxfbglEntity = txtFestival.Tag as US_XXFBGLEntity;
                    int n = Listus_xxfbgl.IndexOf(us_xxfbglEntity);
                    n++;
                    // Wraps to the start after the last message. Errors inside a tick are
                    // swallowed so the timer keeps running.
                    if (n == Listus_xxfbgl.Count)
                    {

                        n = 0;
                    }
                    txtFestival.Text = Listus_xxfbgl[n].XXNR;
                    txtFestival.Tag = Listus_xxfbgl[n];

                }
            }
            catch (Exception)
            {

                
            }
        }

        /// <summary>
        /// 根据用户实体查询用户最大登录时间
        /// </summary>
        /// <param name="entity"></param>
        public US_YHDLJLGLEntity ScreenMaxLoginTimeForUser(UserManagementEntity userEntity,US_YHDLJLGLEntity entity)
        {
            try
            {
                // The using block disposes the service client after the call. The request is sent
                // with the logged-in user's entity from Commons.App, not the userEntity argument.
                using (MibetoServiceClient servicdClient = Common.GenerateMibetoServiceClient())
                {
                    var Listus_yhdljlglEntity = servicdClient.ScreenMaxLoginTimeForUser(Commons.App.loginResultEntity.userEntity, entity);
                    if (Listus_yhdljlglEntity != null)
                    {
                        return Listus_yhdljlglEntity;
                    }
                    // Returns null when the service returns null; a service exception is rethrown
                    // to the caller.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据US_YHDLJLGLEntity实体查询US_YHDLJLGL
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_YHDLJLGLEntity> ScreenUS_YHDLJLGL( US_YHDLJLGLEntity entity)
        {
            try
            {
                using (MibetoServiceClient servicdClient = Common.GenerateMibetoServiceClient())
                {
                    // Sends the logged-in user together with the filter entity, and converts a
                    // non-null service result into a List.
                    var Listus_yhdljlglEntity = servicdClient.ScreenUS_YHDLJLGL(Commons.App.loginResultEntity.userEntity, entity);
                    if (Listus_yhdljlglEntity != null)
                    {
                        return Listus_yhdljlglEntity.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据用户关系实体查询登入用户企业的到期信息公告
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<US_QYJSGXGLEntity> ScreenUS_QYJSGXGLYHGL( US_QYJSGXGLEntity entity)
        {
            try
            {
                using (MibetoServiceClient servicdClient = Common.GenerateMibetoServiceClient())
                {
                    // Same pattern as ScreenUS_YHDLJLGL: the logged-in user plus the filter entity
                    // go to the service, a non-null result becomes a List, and null is returned
                    // otherwise.
                    var Listus_qyjsgxglEntity = servicdClient.ScreenUS_QYJSGXGLYHGL(Commons.App.loginResultEntity.userEntity, entity);
                    if (Listus_qyjsgxglEntity != null)
                    {
                        return Listus_qyjsgxglEntity.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
