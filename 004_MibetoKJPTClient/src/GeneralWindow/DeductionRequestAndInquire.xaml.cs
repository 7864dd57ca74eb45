/*
 * WPF user control for a taxpayer's deduction work: it queries payable and already-deducted tax
 * items from a remote tax service, lets the user request a deduction for one pending item, writes
 * a Word receipt for a deducted item, and lists failed deductions separately. Each request is a
 * taxML string built by hand and sent through Common.doServiceForNew, and each reply is read as
 * XML in which a returnCode of "100" means success and returnMessage is kept for showing errors.
 * The item query and the deduction run through two BackgroundWorkers, which pass their outcome to
 * their completion handlers through the shared fields dicResult, returnMessage and listYKPXX.
 * Query parameters must be copied from the UI into fields before a worker starts, and a successful
 * deduction triggers a fresh query so the grid shows the new state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.Reports.Doc;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.ComponentModel;
using Mibeto.KJPT.ClientEntity.SystemEntity.BaseManageEntity;
using System.Windows.Forms;

namespace Mibeto.KJPT.Client.GeneralWindow
{
    /// <summary>
    /// DeductionRequestAndInquire.xaml 的交互逻辑
    /// </summary>
    public partial class DeductionRequestAndInquire : System.Windows.Controls.UserControl
    {
       /// <summary>
       /// Progress window shown while the item query runs; it is created in
       /// InqureYkpxxWorker_DoWork and closed by the query completion handler, or when the hosting
       /// tab closes.
       /// </summary>
       private ShowQueryWindow load;
       /// <summary>
       /// Runs the item query; its DoWork marshals the whole query back to the UI thread, and its
       /// completion handler binds listYKPXX to the grid.
       /// </summary>
       private BackgroundWorker InqureYkpxxWorker = new BackgroundWorker();
       /// <summary>
       /// Runs ReduceMoney off the UI thread; its completion handler reports the outcome and
       /// refreshes the item list after a success.
       /// </summary>
       private BackgroundWorker ReduceMoneyWorker = new BackgroundWorker(); 
       /// <summary>
       /// Busy window for a deduction request; it is created and closed through the Dispatcher
       /// because ReduceMoney runs on the worker thread.
       /// </summary>
       private LoadlingWindow ldwindow;
       /// <summary>
       /// Grid row picked in Button_Click; ReduceMoney reads its YZPZXH and ZSXH, so it must be set
       /// before ReduceMoneyWorker starts.
       /// </summary>
       private UC_YKPXXEntity selEntity;
       /// <summary>
       /// Query parameters are copied here from the UI before a worker starts, because InqureYkpxx
       /// builds its request from these fields and not from the controls; the dates use the
       /// yyyy-MM-dd form.
       /// </summary>
       private string CompanyTaxNumber = "";
       private string dStartTime = "";
       private string dEndTime = "";
       /// <summary>
       /// Result list shared between InqureYkpxx, which fills it, and the completion handler, which
       /// binds it to DeductionDataGrid; it is cleared before each query.
       /// </summary>
       List<UC_YKPXXEntity> listYKPXX = new List<UC_YKPXXEntity>();
       /// <summary>
       /// Holds the most recent jkqx value read by InqureYkpxx. As a class field it is not reset
       /// for each record, so a record without jkqx is checked against a value left over from an
       /// earlier record or query.
       /// </summary>
       private string JKQX = "";
       /// <summary>
       /// Server time fetched once when the control is built. It sets the default date ranges and
       /// serves as "today" when payment deadlines are compared, so it does not advance while the
       /// control stays open.
       /// </summary>
       private DateTime dtSevereTime = Common.GetServerDataTime();
       /// <summary>
       /// Shared success flag: set by whichever worker runs and read by that worker's completion
       /// handler; it is also reused for the synchronous re-query after a deduction.
       /// </summary>
       private bool dicResult;
       /// <summary>
       /// Holds the server returnMessage or the exception text from the latest call, shown whenever
       /// dicResult is false.
       /// </summary>
       private string returnMessage;
       /// <summary>
       /// Bound to ComboBoxZSXMMC as its ItemsSource, so the combo items are
       /// KeyValuePair&lt;string, string&gt; entries, which InqureYKPXX and Initialization rely on
       /// when they cast them.
       /// </summary>
       private Dictionary<string, string> dicZSXMMC = Common.BindingDictionary("LevyItemsType");    //征收项目字典
       private string TextZSXMDM;
        public DeductionRequestAndInquire()
        {
            try
            {
                InitializeComponent();
                ComboBoxZSXMMC.ItemsSource = dicZSXMMC;
                ComboBoxZSXMMC.DisplayMemberPath = "Value";
                ComboBoxZSXMMC.SelectedValuePath = "Key";
                ComboBoxZSXMMC.SelectedIndex = 0;
                // deStartTime and deEndTime cover the current server month for the item query,
                // while dpStartTime and dpEndTime, used by the failure query, start three months
                // earlier; with server month 2 the failure range starts on the first day of month
                // 11 of the previous year.
                deStartTime.Text = new DateTime(dtSevereTime.Year, dtSevereTime.Month, 1).ToString();
                dpStartTime.Text = new DateTime(dtSevereTime.AddMonths(-3).Year, dtSevereTime.AddMonths(-3).Month, 1).ToString();
                // The last day of a month is found as the day before the first day of the next
                // month. December is handled separately because Month + 1 would be 13, so its end
                // is the day before 1 January of the following year.
                if (dtSevereTime.Month == 12)
                {
                    deEndTime.Text = new DateTime((dtSevereTime.Year + 1), 1, 1).AddDays(-1).ToString();
                    dpEndTime.Text = new DateTime((dtSevereTime.Year + 1), 1, 1).AddDays(-1).ToString();
                }
                else
                {
                    deEndTime.Text = new DateTime(dtSevereTime.Year, (dtSevereTime.Month + 1), 1).AddDays(-1).ToString();
                    dpEndTime.Text = new DateTime(dtSevereTime.Year, (dtSevereTime.Month + 1), 1).AddDays(-1).ToString();
                }
                // Queries read TextBoxTaxNumber, while the djxh sent with every request comes from
                // App.SelectedQYXX.QYBZZD_1.
                TextBoxTaxNumber.Text = App.SelectedQYXX.QYSH;
                txtQYSH.Text = App.SelectedQYXX.QYSH;
                // The tab-closing handler is attached only if the control already has a FabTabItem
                // as its parent at this point.
                FabTab.FabTabItem parent = this.Parent as FabTab.FabTabItem;
                if (parent != null)
                {
                    parent.TabClosing += new RoutedEventHandler(fabTabItem_TabClosing);
                }
                // The events are wired once here; every later RunWorkerAsync reuses these same two
                // workers.
                InqureYkpxxWorker.DoWork += new DoWorkEventHandler(InqureYkpxxWorker_DoWork);
                InqureYkpxxWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(InqureYkpxxWorker_RunWorkerCompleted);
                ReduceMoneyWorker.DoWork += new DoWorkEventHandler(ReduceMoneyWorker_DoWork);
                ReduceMoneyWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReduceMoneyWorker_RunWorkerCompleted);
            }
            catch (Exception exc)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exc);
            }
        }

        private void fabTabItem_TabClosing(object sender, RoutedEventArgs e)
        {
            try
            {
                // load stays null until the first query has started.
                if (load != null)
                {
                    load.Close();
                }
            }
            catch (Exception exc)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exc);
            }
        }

        //查询扣款信息
        public bool InqureYkpxx(List<UC_YKPXXEntity> returnRef)
        {
            // Sends the payable-item query for CompanyTaxNumber, the company's QYBZZD_1 and the
            // dStartTime–dEndTime range, then appends rows for pending (ykpxx) and deducted (kkxx)
            // items to returnRef; it returns true only for returnCode "100". It changes
            // ButtonQuery and dtKKRQ, so it must run on the UI thread.
            ButtonQuery.IsEnabled = false;
            try
            {
                bool bResult = false;
                string strSRXMLSend = "";
                string strSRXMLBack = "";
                XmlDocument xmlBack;
                string returnCode = "";
                XmlNode node;

                strSRXMLSend = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                     "<taxML comment=\"查询应开票信息请求报文\">" +
                                       "  <business>" +
                                            "       <nsrsbh>" + CompanyTaxNumber + "</nsrsbh>" +
                                             "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                            "       <jsrqq>" + dStartTime + "</jsrqq>" +
                                            "       <jsrqz>" + dEndTime + "</jsrqz>" +
                                       "  </business>" +
                                      "</taxML>";
                // Blocking call to the remote service. The reply must contain
                // taxML/business/returnMessage and returnCode; otherwise SelectSingleNode yields
                // null, and the resulting exception goes to the catch below.
                strSRXMLBack = Common.doServiceForNew("HXZG.ZS.KKXXCX", strSRXMLSend);
                xmlBack = new XmlDocument();
                // A null XmlResolver keeps LoadXml from resolving external resources referenced by
                // the reply.
                xmlBack.XmlResolver = null;
                xmlBack.LoadXml(strSRXMLBack);
                returnMessage = Convert.ToString(xmlBack.SelectSingleNode("taxML/business/returnMessage").InnerText);
                returnCode = Convert.ToString(xmlBack.SelectSingleNode("taxML/business/returnCode").InnerText);
                // Any code other than "100" leaves bResult false and returnRef untouched;
                // returnMessage then carries the server's reason for the caller to show.
                if (returnCode.Equals("100"))
                {
                    bResult = true;
                    // ykpxx holds items still owed. Only records flagged iskk "N" become rows, and
                    // each starts with the deduct button off until the zsxm_dm check turns it on.
                    node = xmlBack.SelectSingleNode("taxML/business/returnData/ykpxx");
                    if (node != null)
                    {
                        foreach (XmlNode xnode in node.ChildNodes)
                        {
                            if (xnode.NodeType == XmlNodeType.Element)
                            {
                                // Each ykpxx record must contain an iskk child; otherwise
                                // SelectSingleNode returns null and the whole query fails.
                                if (xnode.SelectSingleNode("iskk").InnerText == "N")
                                {
                                    UC_YKPXXEntity dpxx = new UC_YKPXXEntity();      //申报信息数据库实体类实例化
                                    dpxx.ISKK = CategoryCl.Vacancy2;                      //是否可扣款
                                    dpxx.KKButton = false;                          //扣款按钮
                                    foreach (XmlNode xxnode in xnode.ChildNodes)
                                    {
                                        if (xxnode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (xxnode.Name)
                                            {
                                                case "zsxh":
                                                    dpxx.ZSXH = xxnode.InnerText;
                                                    break;
                                                case "sssq_q":
                                                    dpxx.SSSQQ = xxnode.InnerText;
                                                    break;
                                                case "sssq_z":
                                                    dpxx.SSSQZ = xxnode.InnerText;
                                                    break;
                                                case "zsxm_dm":
                                                    dpxx.ZSXMDM = xxnode.InnerText;
                                                    // Items with levy code 10101 are deductible only if
                                                    // a filing record with YBDBZ "Y" exists for the key
                                                    // built from the tax number, the fixed code and the
                                                    // period end; any other code is deductible at once.
                                                    // SSSQZ is only set here if sssq_z comes before
                                                    // zsxm_dm in the record; otherwise
                                                    // Convert.ToDateTime(null) gives DateTime.MinValue.
                                                    if (dpxx.ZSXMDM == "10101")
                                                    {
                                                        string strJKQX = "";
                                                        strJKQX = Common.GetApplyKey(App.SelectedQYXX.QYSH, "BDA0610606", Convert.ToDateTime(dpxx.SSSQZ));
                                                        SB_SBJLBEntity sbJLB = new SB_SBJLBEntity();
                                                        sbJLB.F_SBZB_ZJ = strJKQX;
                                                        sbJLB.YBDBZ = "Y";
                                                        List<SB_SBJLBEntity> listSB = ServerConfigManager.ScreenSB_SBJLB(sbJLB);
                                                        if (listSB != null && listSB.Count > 0 && listSB[0].YBDBZ == "Y")
                                                        {
                                                            dpxx.KKButton = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        dpxx.KKButton = true;
                                                    }
                                                    break;
                                                case "zsxm_mc":
                                                    dpxx.ZSXMMC = xxnode.InnerText;
                                                    break;
                                                case "pzzl_dm":
                                                    dpxx.PZZLDM = xxnode.InnerText;
                                                    break;
                                                case "zspm_dm":
                                                    dpxx.ZSPMDM = xxnode.InnerText;
                                                    break;
                                                case "se":
                                                    // An empty se leaves SE at the entity's default
                                                    // value instead of an empty string.
                                                    if (xxnode.InnerText != null && xxnode.InnerText != "")
                                                    {
                                                        dpxx.SE = xxnode.InnerText;
                                                    }
                                                    break;
                                                case "yzpzxh":
                                                    dpxx.YZPZXH = xxnode.InnerText;
                                                    break;
                                                case "yzfsrq":
                                                    dpxx.YZFSRQ = xxnode.InnerText;
                                                    break;
                                                case "jkqx":
                                                    dpxx.JKQX = xxnode.InnerText;
                                                    JKQX = xxnode.InnerText;
                                                    break;
                                            }
                                        }

                                    }
                                    // A deadline before today disables deduction. sTime is the
                                    // construction-time server date with its time part dropped by
                                    // the string round trip, so a deadline on that same day stays
                                    // deductible and a deadline on the previous day does not.
                                    if (JKQX != "")
                                    {
                                        DateTime sTime = Convert.ToDateTime(dtSevereTime.ToString("yyyy/MM/dd"));
                                        if (Convert.ToDateTime(JKQX) < sTime)
                                        {
                                            dpxx.KKButton = false;
                                        }
                                    }
                                    // Pending rows can show the button for the reason deduction is
                                    // not possible; the deducted rows built below have it off.
                                    dpxx.BNKKYYButton = true;
                                    returnRef.Add(dpxx);

                                }
                            }
                        }
                    }
                    // kkxx lists items that have already gone through deduction; these rows never
                    // get the deduct button.
                    node = xmlBack.SelectSingleNode("taxML/business/returnData/kkxx");
                    if (node != null)
                    {
                        foreach (XmlNode xnode in node.ChildNodes)
                        {
                            if (xnode.NodeType == XmlNodeType.Element)
                            {
                                UC_YKPXXEntity dpxx = new UC_YKPXXEntity();      //申报信息数据库实体类实例化
                                foreach (XmlNode xxnode in xnode.ChildNodes)
                                {
                                    if (xxnode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xxnode.Name)
                                        {
                                            case "yzpzxh":
                                                dpxx.YZPZXH = xxnode.InnerText;
                                                break;
                                            case "sssq_q":
                                                dpxx.SSSQQ = xxnode.InnerText;
                                                break;
                                            case "sssq_z":
                                                dpxx.SSSQZ = xxnode.InnerText;
                                                break;
                                            case "yzfsrq":
                                                dpxx.YZFSRQ = xxnode.InnerText;
                                                break;
                                            case "kkse":
                                                dpxx.SE = xxnode.InnerText;
                                                break;
                                            case "zsxm_dm":
                                                dpxx.ZSXMDM = xxnode.InnerText;
                                                break;
                                            case "zsxm_mc":
                                                dpxx.ZSXMMC = xxnode.InnerText;
                                                break;
                                            case "pzzl_dm":
                                                dpxx.PZZLDM = xxnode.InnerText;
                                                break;
                                            case "jkqx":
                                                dpxx.JKQX = xxnode.InnerText;
                                                JKQX = xxnode.InnerText;
                                                break;
                                            case "jkrq":
                                                dpxx.XSSR = xxnode.InnerText;
                                                // The dtKKRQ column becomes visible as soon as any
                                                // record carries jkrq; nothing in this control hides
                                                // it again.
                                                dtKKRQ.Visibility = Visibility.Visible;
                                                break;
                                            case "iskk":
                                                // iskk "Y" marks the row as deducted and enables its
                                                // receipt button; any other value gives Vacancy2,
                                                // the same status that pending rows get.
                                                if (Convert.ToString(xxnode.InnerText) == "Y")
                                                {
                                                    dpxx.ISKK = CategoryCl.Vacancy1;
                                                    dpxx.ReceiptButton = true;
                                                }
                                                else { dpxx.ISKK = CategoryCl.Vacancy2; }
                                                break;
                                            case "sphm":
                                                dpxx.SPHM = xxnode.InnerText;
                                                break;
                                        }
                                    }

                                }
                                // Deducted rows have both action buttons off whatever their
                                // content; ReceiptButton is the only one that can be on.
                                dpxx.KKButton = false;
                                dpxx.BNKKYYButton = false;
                                returnRef.Add(dpxx);
                            }
                        }

                    }
                }
                ButtonQuery.IsEnabled = true;
                return bResult;
            }
            catch (Exception e)
            {
                // The exception goes on to the caller after the button is re-enabled, so the query
                // button does not stay disabled.
                ButtonQuery.IsEnabled = true;
                throw e;
            }
        }

        //扣款业务
        public void ReduceMoney()
        {
            // Sends one deduction request for selEntity and reports the result through dicResult
            // and returnMessage rather than a return value. It runs on the ReduceMoneyWorker
            // thread, so every window operation goes through Dispatcher.Invoke; the busy window is
            // shown before the try, so a failure there reaches ReduceMoneyWorker_DoWork's catch
            // instead.
            this.Dispatcher.Invoke(new Action(() =>
            {
                ldwindow = new LoadlingWindow("正在执行扣款操作，请稍候……");
                ldwindow.Topmost = true;
                ldwindow.Show();
            }));
            try
            {
                // Reset first so that a true left from an earlier call cannot report success.
                dicResult = false;
                string strSRXMLSend = "";
                string strSRXMLBack = "";
                XmlDocument xmlBack;
                string returnCode = "";
                // The request names the chosen row's voucher number and levy serial, plus the
                // company's BYZD_3 value as sfxyh.
                strSRXMLSend = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                     "<taxML comment=\"纳税人申报扣款请求报文\">" +
                                       "  <business>" +
                                             "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                             "       <yzpzxh>" + selEntity.YZPZXH + "</yzpzxh>" +
                                             "       <sfxyh>" + App.SelectedQYXX.BYZD_3 + "</sfxyh>" +
                                             "       <zsuuid>" + selEntity.ZSXH + "</zsuuid>" +
                                       "  </business>" +
                                      "</taxML>";
                strSRXMLBack = Common.doServiceForNew("HXZG.ZS.NSRSBKK", strSRXMLSend);
                xmlBack = new XmlDocument();
                xmlBack.XmlResolver = null;
                xmlBack.LoadXml(strSRXMLBack);
                returnMessage = Convert.ToString(xmlBack.SelectSingleNode("taxML/business/returnMessage").InnerText);
                returnCode = Convert.ToString(xmlBack.SelectSingleNode("taxML/business/returnCode").InnerText);
                // Only returnCode "100" counts as a successful deduction; otherwise returnMessage
                // already holds the server's text.
                if (returnCode.Equals("100"))
                {
                    dicResult = true;
                }
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                }));
            }
            catch (Exception exc)
            {
                // Any failure, including a malformed reply, closes the busy window and replaces
                // returnMessage with the full exception text.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    dicResult = false;
                    returnMessage = exc.ToString();
                }));
            }
        }
        
        private void InqureYKPXX_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // SelectedDate.Value throws when a picker is empty, and RunWorkerAsync throws
                // while a query is still running; the catch below shows both cases.
                CompanyTaxNumber = TextBoxTaxNumber.Text.Trim();
                dStartTime = deStartTime.SelectedDate.Value.ToString("yyyy-MM-dd");
                dEndTime = deEndTime.SelectedDate.Value.ToString("yyyy-MM-dd");
                InqureYkpxxWorker.RunWorkerAsync();
            }
            catch (Exception exc)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exc);
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The deduction starts only after a YES confirmation and with a row selected in
                // DeductionDataGrid. The query fields are refreshed too, because a successful
                // deduction re-queries with them.
                MibetoMessageResult iResult = Common.ShowConfirmMesssgeBoxMibeto("确认申请扣款？");
                if (iResult == MibetoMessageResult.YES)
                {
                    UC_YKPXXEntity selitem = DeductionDataGrid.SelectedItem as UC_YKPXXEntity;

                    if (selitem != null)
                    {
                        CompanyTaxNumber = TextBoxTaxNumber.Text.Trim();
                        dStartTime = deStartTime.SelectedDate.Value.ToString("yyyy-MM-dd");
                        dEndTime = deEndTime.SelectedDate.Value.ToString("yyyy-MM-dd");
                        selEntity = DeductionDataGrid.SelectedItem as UC_YKPXXEntity;
                        ReduceMoneyWorker.RunWorkerAsync();
                    }
                    else
                    {
                        Common.ShowErrorMesssgeBoxMibeto("获取前台数据异常");
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            catch (Exception exc)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exc);
            }
        }

        /// <summary>
        /// Presets and runs a query. It clears the current rows, pushes the given range and tax
        /// number into both the controls and the query fields, selects the combo item whose key
        /// equals ZSXMDM, then starts the query worker.
        /// </summary>
        public void InqureYKPXX(DateTime startTime, DateTime endTime, string companyTaxNumber, string ZSXMDM)
        {
            try
            {
                listYKPXX.Clear();
                DeductionDataGrid.ItemsSource = null;
                deStartTime.SelectedDate = startTime;
                dStartTime = startTime.ToString("yyyy-MM-dd");
                deEndTime.SelectedDate = endTime;
                dEndTime = endTime.ToString("yyyy-MM-dd");
                TextBoxTaxNumber.Text = companyTaxNumber;
                CompanyTaxNumber = companyTaxNumber;
                // Combo items are the dictionary's KeyValuePair entries, so at most one key can
                // match; if none matches, the previous selection stays.
                for (int i = 0; i < ComboBoxZSXMMC.Items.Count; i++)
                {
                    if (((KeyValuePair<string, string>)ComboBoxZSXMMC.Items[i]).Key.Equals(ZSXMDM))
                    {
                        ComboBoxZSXMMC.SelectedIndex = i;
                    }
                }
                // RunWorkerAsync throws if a query is already running; that exception is rethrown
                // to the caller.
                InqureYkpxxWorker.RunWorkerAsync();
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        /// <summary>
        /// 初始化查询条件
        /// </summary>
        public void Initialization(DateTime startTime, DateTime endTime, string companyTaxNumber, string ZSXMDM)
        {
            // Does the same presetting as InqureYKPXX but does not start the query, so the user
            // runs it with the query button.
            try
            {
                listYKPXX.Clear();
                DeductionDataGrid.ItemsSource = null;
                deStartTime.SelectedDate = startTime;
                dStartTime = startTime.ToString("yyyy-MM-dd");
                deEndTime.SelectedDate = endTime;
                dEndTime = endTime.ToString("yyyy-MM-dd");
                TextBoxTaxNumber.Text = companyTaxNumber;
                CompanyTaxNumber = companyTaxNumber;
                for (int i = 0; i < ComboBoxZSXMMC.Items.Count; i++)
                {
                    if (((KeyValuePair<string, string>)ComboBoxZSXMMC.Items[i]).Key.Equals(ZSXMDM))
                    {
                        ComboBoxZSXMMC.SelectedIndex = i;
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
        //回执单
        private void ReceiptButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Builds one receipt mark from the selected row and the current company, lets the
                // user pick a target file, and fills the Word template under
                // ReceiptTemplate\DebitReceipt with it. With no row selected, dr is null and the
                // resulting exception message is shown by the catch.
                UC_YKPXXEntity dr = DeductionDataGrid.SelectedItem as UC_YKPXXEntity;
                UC_SQNRGLBLL sqnrglBLL = new UC_SQNRGLBLL();
                // Template field definitions are loaded from the SQNRGL records with this fixed
                // F_SQMBGL_ZJ key and QYBZ 1, then passed on to the Word writer.
                List<UC_SQNRGLEntity> lstBBZD = sqnrglBLL.ScreenUC_SQNRGL(new UC_SQNRGLEntity() { F_SQMBGL_ZJ = "CAFA1584BD554CED96668DFA0CBB25FB", QYBZ = 1 });
                Dictionary<string, Object> dicMarks = new Dictionary<string, Object>();
                List<ReceiptMARK> listMarks = new List<ReceiptMARK>();
                string filePath = AppDomain.CurrentDomain.BaseDirectory + "ReceiptTemplate\\DebitReceipt\\扣款回执信息模板.doc";
                ReceiptMARK mark = new ReceiptMARK();
                string FQSJ = "";
                // Dates are rewritten in the yyyy年MM月dd日 form, and an empty YZFSRQ leaves FQSJ
                // empty. The period reads "start～end", or only one side when the other is empty; a
                // row with only SSSQZ, for example, gives "～" followed by the end date.
                if (!string.IsNullOrEmpty(dr.YZFSRQ))
                {
                    FQSJ = Convert.ToDateTime(dr.YZFSRQ).ToString("yyyy年MM月dd日");
                }
                string SSQ = "";
                if (!string.IsNullOrEmpty(dr.SSSQQ))
                {
                    SSQ = Convert.ToDateTime(dr.SSSQQ).ToString("yyyy年MM月dd日");
                }
                if (!string.IsNullOrEmpty(dr.SSSQZ))
                {
                    SSQ = SSQ + "～" + Convert.ToDateTime(dr.SSSQZ).ToString("yyyy年MM月dd日");
                }
                // The same deduction date fills FQSJ, CLSJ and KKRQ, and the raw SE string fills
                // both JEXX and JEDX.
                mark.FQSJ = FQSJ;
                mark.CLSJ = FQSJ;
                mark.KKRQ = FQSJ;
                mark.NSRSBH = App.SelectedQYXX.QYSH;
                mark.NSRMC = App.SelectedQYXX.QYMC;
                mark.SSQ = SSQ;
                mark.SBB = dr.PZZLMC;
                mark.PZBH = dr.YZPZXH;
                mark.JEXX = dr.SE;
                mark.JEDX = dr.SE;
                listMarks.Add(mark);
                if (listMarks.Count > 0)
                {
                    // The mark is stored under this fully qualified type name as its key and
                    // handed to KKXXWriteWordMarks together with the field list.
                    dicMarks.Add("Mibeto.KJPT.Client.MibetoService.SB_KKCGHZEntity", listMarks[0]);
                    // This SaveFileDialog is the Windows Forms dialog; the file is written only
                    // when the user confirms with OK.
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.Filter = "Word文档|*.doc";
                    dlg.FileName = "扣款成功回执单.doc";
                    DialogResult result = dlg.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        Common.KKXXWriteWordMarks(lstBBZD, dicMarks, filePath, dlg.FileName);
                    }
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto("生成失败！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }
        #region BackgroundWorker ReduceMoneyWorker
        /// <summary>
        /// Runs on the worker thread. ReduceMoney handles its own failures inside its try, so this
        /// catch only sees errors raised before that, such as while showing the busy window.
        /// </summary>
        private void ReduceMoneyWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ReduceMoney();
            }
            catch (Exception exc)
            {
                dicResult = false;
                returnMessage = exc.ToString();
            }
        }

        /// <summary>
        /// Runs on the UI thread: a failure shows returnMessage, and a success is announced and
        /// followed by a refresh of the list.
        /// </summary>
        private void ReduceMoneyWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!dicResult)
                {
                    Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "扣款成功");
                    // After a success, the list is queried once synchronously here on the UI
                    // thread and then again through InqureYkpxxWorker, whose DoWork clears
                    // listYKPXX and whose completion handler rebinds the grid. If that worker is
                    // still busy, RunWorkerAsync throws and the catch shows it.
                    listYKPXX.Clear();
                    dicResult = InqureYkpxx(listYKPXX);
                    if (!dicResult)
                    {
                        Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                    }
                    InqureYkpxxWorker.RunWorkerAsync();
                }
            }
            catch (Exception exc)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exc);
            }
        }
        #endregion

        #region BackgroundWorker InqureYkpxxWorker
        /// <summary>
        /// The worker thread only hands the whole query to the UI thread with Dispatcher.Invoke and
        /// waits, because InqureYkpxx changes controls; the service call therefore also runs on the
        /// UI thread, after the progress window is shown.
        /// </summary>
        private void InqureYkpxxWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        load = new ShowQueryWindow();
                        load.Topmost = true;
                        load.Show();
                        listYKPXX.Clear();
                        // dicResult and listYKPXX are the only way results reach the completion
                        // handler; an exception becomes dicResult false, with its text in
                        // returnMessage.
                        dicResult = InqureYkpxx(listYKPXX);
                    }
                    catch (Exception exc)
                    {
                        dicResult = false;
                        returnMessage = exc.ToString();
                    }
                }));
            }
            catch (Exception exc)
            {
                // Reached only if Invoke itself fails; the flag is set through the dispatcher,
                // while returnMessage is set from the worker thread.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    dicResult = false;
                }));
                returnMessage = exc.ToString();
            }
        }

        /// <summary>
        /// Binds listYKPXX when the query succeeded with rows, warns when it succeeded with none,
        /// and otherwise shows returnMessage; then it closes the progress window. The grid is
        /// cleared first, so a failed query leaves no old rows.
        /// </summary>
        private void InqureYkpxxWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DeductionDataGrid.ItemsSource = null;
                if (dicResult)
                {
                    if(listYKPXX != null && listYKPXX.Count() > 0)
                    {
                        DeductionDataGrid.ItemsSource = listYKPXX;
                    }
                    else
                    {
                        DeductionDataGrid.ItemsSource = null;
                        //扣款申请界面查询无记录提示添加按钮
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.WarringMessage, "没有查询到扣款信息。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                    }
                }
                else
                {
                    Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                }
                load.Close();
            }
            catch(Exception ex)
            {
                load.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region  扣款失败信息查询
        /// <summary>
        /// 调用信息查询接口
        /// </summary>
        private void btnDefeatQuery_Click(object sender, RoutedEventArgs e)
        {
            // Queries failed deductions for the dpStartTime–dpEndTime range synchronously on the
            // UI thread and binds them to dgDeductionDefeat. An empty picker throws, and the catch
            // shows the message.
            try
            {
                string strXMLSend = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                      "<taxML>" +
                                        "  <business comment=\"扣款失败信息查询请求报文\">" +
                                             "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                             "       <sssq_q>" + dpStartTime.SelectedDate.Value.ToString("yyyy-MM-dd") + "</sssq_q>" +
                                             "       <sssq_z>" + dpEndTime.SelectedDate.Value.ToString("yyyy-MM-dd") + "</sssq_z>" +
                                        "  </business>" +                                      
                                      "</taxML>";
                string strXMLBack = Common.doServiceForNew("HXZG.ZS.KKSBXXCX", strXMLSend);
                XmlDocument xmlBack = new XmlDocument();
                xmlBack.XmlResolver = null;
                xmlBack.LoadXml(strXMLBack);
                returnMessage = xmlBack.SelectSingleNode("taxML/business/returnMessage").InnerText;
                string returnCode = xmlBack.SelectSingleNode("taxML/business/returnCode").InnerText;
                // A new list is built for each query, but the grid is rebound only on returnCode
                // "100"; a failed reply keeps the previous rows and shows the server's message.
                List<UC_YKPXXEntity> ydpReference = new List<UC_YKPXXEntity>();
                if (returnCode.Equals("100"))
                {
                    XmlNode xmlDataNode = xmlBack.SelectSingleNode("taxML/business/returnData/kksbxx");
                    if (xmlDataNode != null)
                    {
                        foreach (XmlNode node in xmlDataNode.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                UC_YKPXXEntity ydpReferenceeEntity = new UC_YKPXXEntity();
                                foreach (XmlNode xnode in node.ChildNodes)
                                {
                                    if (xnode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xnode.Name)
                                        {
                                            case "yzpzxh":     //应征凭证序号         
                                                ydpReferenceeEntity.YZPZXH = xnode.InnerText;
                                                break;
                                            case "sphm":     //原税票号码
                                                ydpReferenceeEntity.SPHM = xnode.InnerText;
                                                break;
                                            case "sssq_q":     //税款所属期开始日期  
                                                ydpReferenceeEntity.SSSQQ = xnode.InnerText;
                                                break;
                                            case "sssq_z":     //税款所属期终止日期  
                                                ydpReferenceeEntity.SSSQZ = xnode.InnerText;
                                                break;
                                            case "kkse":     //扣款金额
                                                ydpReferenceeEntity.SE = xnode.InnerText;
                                                break;
                                            case "zsxm_dm":     //征收项目代码         
                                                ydpReferenceeEntity.ZSXMDM = xnode.InnerText;
                                                break;
                                            case "zsxmmc":     //征收项目名称         
                                                ydpReferenceeEntity.ZSXMMC = xnode.InnerText;
                                                break;
                                            case "yzpzzl_dm":     //应征凭证种类代码         
                                                ydpReferenceeEntity.PZZLDM = xnode.InnerText;
                                                break;
                                            case "yzpzzlmc":     //应征凭证种类名称        
                                                ydpReferenceeEntity.PZZLMC = xnode.InnerText;
                                                break;
                                            // The kkfh_dm, kkfhmc, kkzt_dm and kkztmc values are
                                            // stored in the SKGKDM, YSKMDM, ZSJGDM and ZSPMDM
                                            // properties, so anything showing this list has to
                                            // read them from there.
                                            case "kkfh_dm":
                                                ydpReferenceeEntity.SKGKDM = xnode.InnerText;
                                                break;
                                            case "kkfhmc":
                                                ydpReferenceeEntity.YSKMDM = xnode.InnerText;
                                                break;
                                            case "kkzt_dm":
                                                ydpReferenceeEntity.ZSJGDM = xnode.InnerText;
                                                break;
                                            case "kkztmc":
                                                ydpReferenceeEntity.ZSPMDM = xnode.InnerText;
                                                break;
                                            case "kkrq":     //扣款日期    
                                                ydpReferenceeEntity.YZFSRQ = xnode.InnerText;
                                                break;
                                        }
                                    }
                                }
                                ydpReference.Add(ydpReferenceeEntity);
                            }
                        }
                    }
                    dgDeductionDefeat.ItemsSource = null;
                    dgDeductionDefeat.ItemsSource = ydpReference;
                }
                else
                {                 
                    Common.ShowMesssgeBoxMibeto(returnMessage);
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion
    }
}
