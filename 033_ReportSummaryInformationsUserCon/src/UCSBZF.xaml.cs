/*
 * Lists a company's filed tax returns for a chosen levy item and date range, and lets the user
 * void a selected return through a server request. The constructors fill the levy-item combo box,
 * either from configuration entries or from a dictionary the caller passes in. They also set a
 * default date range, the tax number and, in one case, a registration number `djxh` that overrides
 * the selected company's. The query button checks the input, stores the selected item's code and
 * name in fields, and calls `GetSumbitedList`, which fills the grid. The void button checks the
 * selected row against the configuration entry for the current combo item, asks for confirmation,
 * sends a taxML request, and on return code 100 refreshes the grid, the guide tree and the company
 * status. Opening, selection changes and void outcomes also write usage statistics when a company
 * is selected.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Collections.ObjectModel;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Xml;
using Mibeto.KJPT.ClientEntity;

namespace ReportSummaryInformations.UserControls
{
    /// <summary>
    /// 撤销申报
    /// </summary>
    public partial class UCSBZF : UserControl
    {
        //征收项目代码其纳税人所在的地区有关
        string strZSXMDM = "";
        //征收项目名称
        string strZSXMMC = "";

        Dictionary<string, string> ListSKXX = null;
        /// <summary>
        /// Configuration entries of type SBZFType; `SCBM` is matched against the combo key and
        /// `SCSJ` lists the return types that may be voided. Only the two constructors that read
        /// configuration fill it; the dictionary-taking constructors leave it null.
        /// </summary>
        List<US_CSGLEntity> listCSGL;
        /// <summary>
        /// 税号最小允许输入长度范围
        /// </summary>
        static readonly int CompanyTaxNumberLenthMin = 6;
        /// <summary>
        /// Registration number sent to the server; when empty, `App.SelectedQYXX.QYBZZD_1` is used
        /// instead. Only the four-argument constructor sets it.
        /// </summary>
        string djxh = "";

        /// <summary>
        /// Default constructor.
        /// </summary>
        public UCSBZF()
        {
            // Any exception during setup is caught here and reported by a failure statistic and a
            // message box, so the constructor never throws and the control can be left partly
            // initialised.
            try
            {
                InitializeComponent();
                ReportDataGrid.ItemsSource = null;
                ServerConfigManager clsServerConfigManager = new ServerConfigManager();
                // Start date is day 1 of the same month one year back: on day 17, AddDays(1 - 17)
                // = AddDays(-16) lands on day 1, then AddYears(-1) moves back a year. The current
                // time of day is kept.
                StartTime.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddYears(-1).ToString();
                // End date is the last day of the current month at midnight: the first day of next
                // month minus one day, so a 30-day month gives day 30. Year and month are both
                // taken from the shifted date, so December rolls over to January of the next year
                // before stepping back.
                EndTime.Text = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1).ToString();

                listCSGL = ServerConfigManager.ScreenUS_CSGLByLXBM("SBZFType");
                #region 自然人不需要增值税

                // Entries are keyed by item code; when a code repeats, the first entry's name is
                // kept and later ones are ignored.
                Dictionary<string, string> strZSXMDic = new Dictionary<string, string>();
                foreach (US_CSGLEntity csgl in listCSGL)
                {
                    if (!strZSXMDic.ContainsKey(csgl.SCBM))
                    {
                        strZSXMDic.Add(csgl.SCBM, csgl.SCMC);
                    }
                }

                string temp = Process.GetCurrentProcess().ProcessName;
                if (temp != "Orange")
                {
                    strZSXMDic = strZSXMDic.Where(p => !p.Key.Contains("10109") || !p.Key.Contains("30203") || !p.Key.Contains("30216")).ToDictionary(p => p.Key, p => p.Value);
                }
                // A `Dictionary` enumerates as `KeyValuePair` items, so Value is shown and Key is
                // selected. The query handler casts `SelectedItem` back to `KeyValuePair<string,
                // string>`, so ItemsSource must stay a `Dictionary<string, string>`.
                ComboBoxZSXMMC.ItemsSource = strZSXMDic;
                ComboBoxZSXMMC.DisplayMemberPath = "Value";
                ComboBoxZSXMMC.SelectedValuePath = "Key";
                // Setting SelectedIndex here raises SelectionChanged, so a selection statistic is
                // written on every open while a company is selected.
                ComboBoxZSXMMC.SelectedIndex = 0;
                #endregion
                // With no selected company the tax number stays empty, and the query handler later
                // rejects it with a "tax number not obtained" message.
                if (App.SelectedQYXX != null)
                {
                    TextBoxCompanyTaxNumber.Text = App.SelectedQYXX.QYSH;
                }
                else
                {
                    TextBoxCompanyTaxNumber.Text = null;
                }

                //数据统计
                if (App.SelectedQYXX != null)
                {
                    // The open statistic is written only when a company is selected, because it
                    // needs the company's tax number.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>打开>成功", App.SelectedQYXX.QYSH, "true", null);
                }
            }
            catch (Exception ex)
            {
                //数据统计
                if (App.SelectedQYXX != null)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>打开>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                }
                Common.ShowErrorMesssgeBoxMibeto("已申报概要窗体加载" + ex.ToString());
            }
        }

        public UCSBZF(string qysh)
        {
            // Same setup as the default constructor, except that the item list is not filtered by
            // process name and the tax number comes from the argument whether or not a company is
            // selected.
            try
            {
                InitializeComponent();
                ReportDataGrid.ItemsSource = null;
                ServerConfigManager clsServerConfigManager = new ServerConfigManager();
                StartTime.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddYears(-1).ToString();
                EndTime.Text = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1).ToString();
                listCSGL = ServerConfigManager.ScreenUS_CSGLByLXBM("SBZFType");

                #region 自然人不需要增值税

                Dictionary<string, string> strZSXMDic = new Dictionary<string, string>();
                foreach (US_CSGLEntity csgl in listCSGL)
                {
                    if (!strZSXMDic.ContainsKey(csgl.SCBM))
                    {
                        strZSXMDic.Add(csgl.SCBM, csgl.SCMC);
                    }
                }

                ComboBoxZSXMMC.ItemsSource = strZSXMDic;
                ComboBoxZSXMMC.DisplayMemberPath = "Value";
                ComboBoxZSXMMC.SelectedValuePath = "Key";
                ComboBoxZSXMMC.SelectedIndex = 0;
                #endregion
                TextBoxCompanyTaxNumber.Text = qysh;
                //数据统计
                if (App.SelectedQYXX != null)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>打开>成功", App.SelectedQYXX.QYSH, "true", null);
                }
            }
            catch (Exception ex)
            {
                //数据统计
                if (App.SelectedQYXX != null)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>打开>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                }
                Common.ShowErrorMesssgeBoxMibeto("已申报概要窗体加载" + ex.ToString());
            }
        }

        public UCSBZF(string qysh, Dictionary<string, string> dicZSXM)
        {
            // The items come from the caller's dictionary, so `listCSGL` is not loaded here. The
            // passed tax number is used only when a company is selected; otherwise the box is
            // cleared.
            try
            {
                InitializeComponent();
                ReportDataGrid.ItemsSource = null;
                ServerConfigManager clsServerConfigManager = new ServerConfigManager();
                StartTime.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddYears(-1).ToString();
                EndTime.Text = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1).ToString();

                ComboBoxZSXMMC.ItemsSource = dicZSXM;
                ComboBoxZSXMMC.DisplayMemberPath = "Value";
                ComboBoxZSXMMC.SelectedValuePath = "Key";
                ComboBoxZSXMMC.SelectedIndex = 0;

                if (App.SelectedQYXX != null)
                {
                    TextBoxCompanyTaxNumber.Text = qysh;
                }
                else
                {
                    TextBoxCompanyTaxNumber.Text = null;
                }

                //数据统计
                if (App.SelectedQYXX != null)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>打开>成功", App.SelectedQYXX.QYSH, "true", null);
                }
            }
            catch (Exception ex)
            {
                //数据统计
                if (App.SelectedQYXX != null)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>打开>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                }
                Common.ShowErrorMesssgeBoxMibeto("已申报概要窗体加载" + ex.ToString());
            }
        }

        public UCSBZF(string qysh, string _djxh, Dictionary<string, string> dicZSXM)
        {
            try
            {
                InitializeComponent();
                ReportDataGrid.ItemsSource = null;
                ServerConfigManager clsServerConfigManager = new ServerConfigManager();
                StartTime.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddYears(-1).ToString();
                EndTime.Text = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1).ToString();

                ComboBoxZSXMMC.ItemsSource = dicZSXM;
                ComboBoxZSXMMC.DisplayMemberPath = "Value";
                ComboBoxZSXMMC.SelectedValuePath = "Key";
                ComboBoxZSXMMC.SelectedIndex = 0;

                // From here on, queries and void requests send this value instead of the selected
                // company's `QYBZZD_1`, unless it is empty.
                djxh = _djxh;

                if (App.SelectedQYXX != null)
                {
                    TextBoxCompanyTaxNumber.Text = qysh;
                }
                else
                {
                    TextBoxCompanyTaxNumber.Text = null;
                }

                //数据统计
                if (App.SelectedQYXX != null)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>打开>成功", App.SelectedQYXX.QYSH, "true", null);
                }
            }
            catch (Exception ex)
            {
                //数据统计
                if (App.SelectedQYXX != null)
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>打开>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                }
                Common.ShowErrorMesssgeBoxMibeto("已申报概要窗体加载" + ex.ToString());
            }
        }

        private void InqureReportGYXX_Click(object sender, RoutedEventArgs e)
        {
            // The permission check runs before the button is disabled or the loading window is
            // opened, so a refusal leaves the UI untouched.
            if (!Common.WriteDataByFuncPower("使用撤销申报功能"))
            {
                return;
            }
            // The button stays disabled while the query runs; every exit path below re-enables it
            // and closes the loading window.
            ButtonQuery.IsEnabled = false;
            LoadlingWindow clsLoadlingWindow = new LoadlingWindow();
            try
            {
                clsLoadlingWindow.Show();

                string strTaxNumber = TextBoxCompanyTaxNumber.Text.Trim();
                #region 企业税号验证
                if (string.IsNullOrEmpty(strTaxNumber))
                {
                    ButtonQuery.IsEnabled = true;
                    clsLoadlingWindow.Close();
                    Common.ShowErrorMesssgeBoxMibeto("您的企业税号获取失败！");
                    return;
                }
                // Any tax number shorter than `CompanyTaxNumberLenthMin` (6) is rejected; for
                // example, a five-character entry is refused before any server call.
                if (strTaxNumber.Length < UCSBZF.CompanyTaxNumberLenthMin)
                {
                    ButtonQuery.IsEnabled = true;
                    clsLoadlingWindow.Close();
                    Common.ShowErrorMesssgeBoxMibeto("企业税号的最小长度为6位，请检查后重新输入");
                    return;
                }
                #endregion
                #region 征收项目代码
                if (ComboBoxZSXMMC.SelectedIndex != -1)
                {
                    // These fields are read later by `GetSumbitedList` and by `Button_Click`, so
                    // they keep the item chosen at the last query even if the combo box changes
                    // afterwards.
                    strZSXMDM = ((KeyValuePair<string, string>)ComboBoxZSXMMC.SelectedItem).Key;
                    strZSXMMC = ((KeyValuePair<string, string>)ComboBoxZSXMMC.SelectedItem).Value;
                }
                else
                {
                    ButtonQuery.IsEnabled = true;
                    clsLoadlingWindow.Close();
                    Common.ShowErrorMesssgeBoxMibeto("请选择征收项目名称！");
                    return;
                }
                #endregion
                // Exceptions rethrown by `GetSumbitedList` land in the catch below, which restores
                // the button and shows the error.
                GetSumbitedList();

                ButtonQuery.IsEnabled = true;
                clsLoadlingWindow.Close();
            }
            catch (Exception ex)
            {
                ButtonQuery.IsEnabled = true;
                clsLoadlingWindow.Close();
                Common.ShowErrorMesssgeBoxMibeto("已申报概要信息查询" + ex.ToString());
            }
        }

        private void GetSumbitedList()
        {
            try
            {
                string strStartDate = StartTime.Text.Trim();

                string strEnddDate = EndTime.Text.Trim();

                ObservableCollection<UC_GYXXEntity> observableCollection = new ObservableCollection<UC_GYXXEntity>();
                bool isSuccess;
                List<UC_GYXXEntity> listFJS = new List<UC_GYXXEntity>();

                // The surcharge item's code is a comma-joined list (the statistics switch below
                // matches "10109,30203,30216"), hence the substring checks. In that case the
                // server is queried with an empty item code, and only rows whose `zspmdm` is one
                // of the three codes are kept.
                if (strZSXMDM.Contains("10109") || strZSXMDM.Contains("30203") || strZSXMDM.Contains("30216"))
                {
                    // The override `djxh` is used when it is set; otherwise the selected company's
                    // `QYBZZD_1` is used.
                    isSuccess = ServerConfigManager.ReportSummaryInfor(string.IsNullOrEmpty(djxh) ? App.SelectedQYXX.QYBZZD_1 : djxh, "", strStartDate, strEnddDate, observableCollection);
                    listFJS = observableCollection.Where(p => p.zspmdm == "10109" || p.zspmdm == "30203" || p.zspmdm == "30216").ToList();
                }
                else
                {
                    if (string.IsNullOrEmpty(djxh))
                    {
                        isSuccess = ServerConfigManager.ReportSummaryInfor(App.SelectedQYXX.QYBZZD_1, strZSXMDM, strStartDate, strEnddDate, observableCollection);
                    }
                    else
                    {
                        isSuccess = ServerConfigManager.ReportSummaryInfor(djxh, strZSXMDM, strStartDate, strEnddDate, observableCollection);
                    }
                }
                // Rows are read from `observableCollection` after the call; if the call reports
                // failure, the grid is emptied.
                if (isSuccess)
                {
                    ReportDataGrid.ItemsSource = null;
                    #region 判断增值税个非 13/06/2017 ---所城市建设税与教育费附加一样
                    // The surcharge list is chosen by the item's display name, not by its code.
                    // When the chosen list is empty, the grid stays cleared.
                    if (strZSXMMC == "附加税")
                    {
                        if (listFJS != null && listFJS.Count() > 0)
                        {
                            // Rows are shown newest first by `SBRQ`. `Convert.ToDateTime` parses
                            // that text with the current culture's rules when the grid enumerates
                            // the sequence.
                            ReportDataGrid.ItemsSource = listFJS.OrderByDescending(p => Convert.ToDateTime(p.SBRQ));
                        }
                    }
                    else
                    {
                        if (observableCollection != null && observableCollection.Count() > 0)
                        {
                            ReportDataGrid.ItemsSource = observableCollection.OrderByDescending(p => Convert.ToDateTime(p.SBRQ));
                        }
                    }
                    #endregion
                }
                else
                {
                    ReportDataGrid.ItemsSource = null;
                }
            }
            catch (Exception)
            {
                // A bare `throw` keeps the original stack trace while passing the exception to the
                // click handler.
                throw;
            }
        }

        /// <summary>
        /// 申报作废
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The loading window is created before the `try` blocks so that every exit path,
            // including both catches, can close it.
            LoadlingWindow clsLoadlingWindow = new LoadlingWindow("正在受理中，请稍后...");
            // The outer `try` catches exceptions raised inside the inner catch, for example while
            // writing statistics, and shows their message.
            try
            {
                try
                {
                    // With no row selected, the handler returns silently.
                    if (ReportDataGrid.SelectedIndex == -1)
                    {
                        return;
                    }
                    // The configuration entry is looked up by the combo box's current value, while
                    // the request below uses `strZSXMDM`, which was saved by the last query.
                    US_CSGLEntity cSGLModel = listCSGL.Find(p => p.SCBM == (string)ComboBoxZSXMMC.SelectedValue);
                    if (cSGLModel == null)
                    {
                        Common.ShowMesssgeBoxMibeto("当前税种不支持作废！");
                        return;
                    }
                    UC_GYXXEntity uC_GYXXModel = ReportDataGrid.SelectedItem as UC_GYXXEntity;
                    // A row can be voided only if the item's `SCSJ` contains the row's return type
                    // `PZZL`; otherwise the same "not supported" message is shown as for an
                    // unknown item.
                    if (!cSGLModel.SCSJ.Contains(uC_GYXXModel.PZZL))
                    {
                        Common.ShowMesssgeBoxMibeto("当前税种不支持作废！");
                        return;
                    }
                    // Book-title marks are stripped from `PZZLMC` and added back once, so a name
                    // already wrapped in 《》 is not shown with doubled marks.
                    string strMean = "尊敬的用户：" + System.Environment.NewLine + "你即将作废所属期为" + uC_GYXXModel.SSSQQ + "至" + uC_GYXXModel.SSSQZ + "的" + "《" + uC_GYXXModel.PZZLMC.Replace("《", "").Replace("》", "") + "》" + System.Environment.NewLine + "请确认是否作废？";
                    Common.WriteData("点击【" + uC_GYXXModel.PZZLMC + "】申报作废");
                    // Any answer other than Yes returns before the loading window appears or a
                    // request is sent.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Yes_No, strMean, "提示", MibetoMessageButtonType.CustomButton, new ButtonMessage { yesMessage = "是", noMessage = "否" }) != MibetoMessageResult.Yes)
                    {
                        return;
                    }
                    clsLoadlingWindow.Show();
                    StringBuilder CommonBuilder = new StringBuilder();
                    string returnCommonXML = "";
                    #region 判断增值税、附加税 消费税
                    // Both branches build the same request for the same service; only the
                    // surrounding condition differs.
                    if (strZSXMDM.Contains("10109") || strZSXMDM.Contains("30203") || strZSXMDM.Contains("30216"))
                    {
                        #region 组织请求发送报文
                        CommonBuilder.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>");
                        CommonBuilder.Append("<taxML>");
                        CommonBuilder.Append("	<business comment=\"申报作废请求报文\" sid=\"WSSB.NSRXX.NSRSBZF\">");

                        if (string.IsNullOrEmpty(djxh))
                        {
                            CommonBuilder.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>");
                        }
                        else
                        {
                            CommonBuilder.Append("<djxh>" + djxh + "</djxh>");
                        }
                        CommonBuilder.Append("<sssq_q>" + uC_GYXXModel.SSSQQ + "</sssq_q>");
                        CommonBuilder.Append("<sssq_z>" + uC_GYXXModel.SSSQZ + "</sssq_z>");
                        CommonBuilder.Append("<yzpzzl_dm>" + uC_GYXXModel.PZZL + "</yzpzzl_dm>");
                        // For return type BDA0610678 the row's own `zspmdm` is sent as the item
                        // code instead of the selected combo code.
                        if (uC_GYXXModel.PZZL == "BDA0610678")
                        {
                            CommonBuilder.Append("<zsxm_dm>" + uC_GYXXModel.zspmdm + "</zsxm_dm>");
                        }
                        else
                        {
                            CommonBuilder.Append("<zsxm_dm>" + strZSXMDM + "</zsxm_dm>");
                        }
                        CommonBuilder.Append("</business>");
                        CommonBuilder.Append("</taxML>");
                        #endregion
                        // An empty reply is handled below by only closing the loading window.
                        returnCommonXML = Common.doServiceForNew("WSSB.NSRXX.NSRSBZF", CommonBuilder.ToString());

                    }
                    else
                    {
                        #region 组织请求发送报文
                        CommonBuilder.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>");
                        CommonBuilder.Append("<taxML>");
                        CommonBuilder.Append("	<business comment=\"申报作废请求报文\" sid=\"WSSB.NSRXX.NSRSBZF\">");
                        if (string.IsNullOrEmpty(djxh))
                        {
                            CommonBuilder.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>");
                        }
                        else
                        {
                            CommonBuilder.Append("<djxh>" + djxh + "</djxh>");
                        }
                        CommonBuilder.Append("<sssq_q>" + uC_GYXXModel.SSSQQ + "</sssq_q>");
                        CommonBuilder.Append("<sssq_z>" + uC_GYXXModel.SSSQZ + "</sssq_z>");
                        CommonBuilder.Append("<yzpzzl_dm>" + uC_GYXXModel.PZZL + "</yzpzzl_dm>");
                        if (uC_GYXXModel.PZZL == "BDA0610678")
                        {
                            CommonBuilder.Append("<zsxm_dm>" + uC_GYXXModel.zspmdm + "</zsxm_dm>");
                        }
                        else
                        {
                            CommonBuilder.Append("<zsxm_dm>" + strZSXMDM + "</zsxm_dm>");
                        }
                        CommonBuilder.Append("</business>");
                        CommonBuilder.Append("</taxML>");
                        #endregion
                        #region 发送请求报文
                        returnCommonXML = Common.doServiceForNew("WSSB.NSRXX.NSRSBZF", CommonBuilder.ToString());
                        #endregion
                    }
                    #endregion
                    if (!string.IsNullOrEmpty(returnCommonXML))
                    {
                        #region 解析返回报文
                        XmlDocument xml = new XmlDocument();
                        // With no resolver, loading the reply does not fetch any external
                        // resources referenced in it.
                        xml.XmlResolver = null;
                        xml.LoadXml(returnCommonXML);
                        // If either node is missing, `.InnerText` throws a
                        // `NullReferenceException`, which the inner catch records as a failure.
                        string returnValue = Convert.ToString(xml.SelectSingleNode("taxML/business/returnCode").InnerText);
                        string returnMessage = Convert.ToString(xml.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        #endregion
                        // Only the return code "100" is treated as success; any other code shows
                        // the server's `returnMessage`.
                        if (returnValue == "100")
                        {
                            // The refresh reuses the stored item code and name and the current
                            // date text, so the voided return disappears from the grid or changes
                            // state there.
                            this.GetSumbitedList();

                            // The control must be the content of a `TabItem` inside a `TabControl`
                            // whose parent is a `Grid` holding `GuideTreeView`. Otherwise a cast
                            // in this chain yields null and throws into the inner catch, after the
                            // server has already accepted the void.
                            TreeView guideTreeView = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                            Common.GetNewJZ(guideTreeView, uC_GYXXModel.PZZL);

                            Common.CompanylistStatusChange(App.SelectedQYXX.QYBZZD_1);

                            clsLoadlingWindow.Close();
                            Common.ShowMesssgeBoxMibeto("申报作废成功！");
                            //数据统计
                            switch (strZSXMDM)
                            {
                                // Only these five item codes write a success statistic; any other
                                // code writes nothing. The surcharge case matches only the exact
                                // combined key.
                                case "10101"://增值税
                                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>作废增值税>成功", App.SelectedQYXX.QYSH, "true", null);
                                    break;
                                case "10104"://所得税
                                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>作废所得税>成功", App.SelectedQYXX.QYSH, "true", null);
                                    break;
                                case "10109,30203,30216"://附加税
                                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>作废附加税>成功", App.SelectedQYXX.QYSH, "true", null);
                                    break;
                                case "30217"://文化事业建设费
                                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>作废文化事业建设费>成功", App.SelectedQYXX.QYSH, "true", null);
                                    break;
                                case "10102"://消费税
                                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>作废消费税>成功", App.SelectedQYXX.QYSH, "true", null);
                                    break;
                            }
                        }
                        else
                        {
                            clsLoadlingWindow.Close();
                            Common.ShowMesssgeBoxMibeto(returnMessage);
                        }
                        // The user record is written after both success and server rejection, with
                        // the server's message; it is not written for an empty reply.
                        ServerConfigManager.MibetoUserRecord("作废->" + uC_GYXXModel.PZZLMC, returnMessage, "ReportSummaryInformations.dll", null);
                    }
                    else
                    {
                        // An empty reply closes the loading window without any message to the
                        // user.
                        clsLoadlingWindow.Close();
                    }
                }
                catch (Exception ex)
                {
                    // The inner catch shows no message box; it only logs and writes a failure
                    // statistic. If no company is selected, `App.SelectedQYXX.QYSH` throws here
                    // and the outer catch shows that error instead.
                    clsLoadlingWindow.Close();
                    ServerConfigManager.MibetoUserRecord("作废", ex.Message, "ReportSummaryInformations.dll", null);
                    //数据统计
                    switch (strZSXMDM)
                    {
                        case "10101"://增值税
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>作废增值税>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                            break;
                        case "10104"://所得税
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>作废所得税>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                            break;
                        case "10109,30203,30216"://附加税
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>作废附加税>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                            break;
                        case "30217"://文化事业建设费
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>作废文化事业建设费>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                            break;
                        case "10102"://消费税
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>申报作废>作废消费税>失败", App.SelectedQYXX.QYSH, "false", ex.Message);
                            break;
                    }
                }
            }
            catch (Exception exOuter)
            {
                clsLoadlingWindow.Close();
                Common.ShowErrorMesssgeBoxMibeto(exOuter.Message);
            }
        }

        private void ComboBoxZSXMMC_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //数据统计
            if (App.SelectedQYXX != null)
            {
                // The selected item's code is appended to the statistic path, so each item choice
                // is recorded separately under the company's tax number.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报管理>撤销申报>征收项目>选择" + this.ComboBoxZSXMMC.SelectedValue, App.SelectedQYXX.QYSH, "true", null);
            }
        }
    }
}
