/*
 * Loads unpaid tax payment items for one or more companies into a grid, then lets the user pay a
 * selected row, pay it by UnionPay, pay all checked rows in a batch, or export the rows to Excel.
 * A constructor reads the submit calendar, then BatchPaymentInit sets the default current-month
 * date range and the item filter, and GetLoading narrows the company list and starts
 * BatchPaymentDataing on a background thread. BatchPaymentDataing either reuses
 * Common.dicCompanylistPayment when the dates are still the defaults, or queries each company, and
 * fills ListPayShow through Dispatcher.Invoke. Batch payment runs PaymentLoading on a second
 * thread. For each row it calls Common.PaymentLoad, updates the row and the shared payment cache,
 * and writes a history record through AddHistory. ListPayShow, Load and the grid's ItemsSource are
 * shared by the UI thread and these workers, so the workers make their grid and button changes
 * inside Dispatcher.Invoke.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.DeclarationProfile.UserControls.UCDeclarationManagement.GeneralWindows;
using System.IO;
using Mibeto.KJPT;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Point = System.Windows.Point;
using System.Threading;
namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls.UCDeclarationManagement
{
    /// <summary>
    /// 批量缴款
    /// </summary>
    public partial class UCBatchPayment : UserControl
    {
        /// <summary>
        /// 客户列表
        /// </summary>
        List<US_QYXXEntity> ListQyxx = new List<US_QYXXEntity>();
        /// <summary>
        /// Maps a "yyyy-MM" month key (SCBM) to a date string (SCMC). BatchPaymentDataing looks up
        /// the current server month here and compares the date with today to decide whether batch
        /// payment is still allowed.
        /// </summary>
        Dictionary<string, string> dicSumbitCalendar = new Dictionary<string, string>();
        /// <summary>
        /// 加载窗体
        /// </summary>
        ReportLoadingWindow Load = new ReportLoadingWindow();
        /// <summary>
        /// 展示数据
        /// </summary>
        ObservableCollection<PaymentEntity> ListPayShow = new ObservableCollection<PaymentEntity>();

        /// <summary>
        /// Collection item configuration rows behind ComboBoxZSXMMC; both filters look up the
        /// selected SCBM here.
        /// </summary>
        List<US_CSGLEntity> Listcs = new List<US_CSGLEntity>();
        /// <summary>
        /// 默认开始时间
        /// </summary>
        DateTime dtstarttime = new DateTime();
        /// <summary>
        /// 默认结束时间
        /// </summary>
        DateTime dtendtime = new DateTime();

        /// <summary>
        /// 批量缴款
        /// </summary>
        public UCBatchPayment()
        {
            InitializeComponent();
            if (dicSumbitCalendar.Count == 0)
            {
                // Reads the enabled submit-calendar configuration rows; each row's SCBM becomes a
                // key, so two rows with the same SCBM make Add throw.
                var listUS_CSGL = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { ZJ_CSLJGL = "6DE7332E650C4BEF96864A6d32A13187", QYBZ = 1 });
                for (int i = 0; i < listUS_CSGL.Count(); i++)
                {
                    dicSumbitCalendar.Add(listUS_CSGL[i].SCBM, listUS_CSGL[i].SCMC);
                }
            }
            try
            {
                // Must run before GetLoading, because it fills the date boxes and the combo that
                // the query reads and sets the default range that selects the cached path.
                BatchPaymentInit();

                // Single-company mode: the list holds only the company currently selected in the
                // application.
                ListQyxx.Add(App.SelectedQYXX);
                GetLoading();
                Common.ExecuteDataWriteBack("数据统计", "网上申报>税款缴纳>打开>成功", App.SelectedQYXX.QYSH, "true", this.Name);
            }
            catch (Exception)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>税款缴纳>打开>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                // Rethrown after the failure is recorded, so the caller creating this control sees
                // the exception.
                throw;
            }
        }
        /// <summary>
        /// 批量缴款
        /// </summary>
        /// <param name="_ListQyxx">传入客户列表</param>
        public UCBatchPayment(List<US_QYXXEntity> _ListQyxx)
        {
            InitializeComponent();
            try
            {
                if (dicSumbitCalendar.Count == 0)
                {
                    var listUS_CSGL = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { ZJ_CSLJGL = "6DE7332E650C4BEF96864A6d32A13187", QYBZ = 1 });
                    for (int i = 0; i < listUS_CSGL.Count(); i++)
                    {
                        dicSumbitCalendar.Add(listUS_CSGL[i].SCBM, listUS_CSGL[i].SCMC);
                    }
                }
                // Initialises the dates and the filter before the company list is assigned;
                // GetLoading then refuses an empty list.
                BatchPaymentInit();
                ListQyxx = _ListQyxx;
                GetLoading();
                Common.ExecuteDataWriteBack("数据统计", "网上申报>税款缴纳>打开>成功", App.SelectedQYXX.QYSH, "true", this.Name);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>税款缴纳>打开>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                // Unlike the parameterless constructor, a failure here is shown to the user and
                // not rethrown, so the control is still created.
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, ex.Message, "错误");
            }

        }
        /// <summary>
        /// 界面初始化
        /// </summary>
        private void BatchPaymentInit()
        {
            Common.FunctionInit();
            DateTime dttodaytime = Common.GetServerDataTime();
            // Example: a server date on day 15 of a 30-day month gives a start on day 1 of that
            // month; the next line takes day 1 of the following month minus one day, which gives
            // day 30.
            dtstarttime = new DateTime(dttodaytime.Year, dttodaytime.Month, 1);
            dtendtime = new DateTime((dttodaytime.AddMonths(1)).Year, (dttodaytime.AddMonths(1)).Month, 1).AddDays(-1);
            StartTime.Text = dtstarttime.ToString("yyyy-MM-dd");
            EndTime.Text = dtendtime.ToString("yyyy-MM-dd");
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Entry at index 0 with an empty key means all items; both filter blocks skip
            // filtering while SelectedIndex is 0.
            dic.Add("", "全部征收项目名称");
            Listcs = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity { ZJ_CSLJGL = "6DE7332E650C4BEF96864A6332A13188", QYBZ = 1 });
            if (Listcs != null && Listcs.Count > 0)
            {
                foreach (var item in Listcs)
                {
                    dic.Add(item.SCBM, item.SCMC);
                }
            }
            // The combo binds to KeyValuePair items, so it shows the Value (name) and
            // SelectedValue returns the Key (SCBM).
            ComboBoxZSXMMC.ItemsSource = dic;
            ComboBoxZSXMMC.DisplayMemberPath = "Value";
            ComboBoxZSXMMC.SelectedValuePath = "Key";
            ComboBoxZSXMMC.SelectedIndex = 0;
        }
        /// <summary>
        /// 界面数据初始化
        /// </summary>
        /// <param name="ListPay">查询到的数据</param>
        private void BatchPaymentData(List<PaymentEntity> ListPay, US_QYXXEntity qyxx)
        {
            // A company with no results adds nothing to the grid.
            if (ListPay == null || ListPay.Count == 0)
            {
                return;
            }
            //税源所
            if (ComboBoxZSXMMC.SelectedIndex != 0)
            {
                string zsxmdm = ComboBoxZSXMMC.SelectedValue as string;

                // If the selected code is not found, this company's rows are all left out.
                US_CSGLEntity cs = Listcs.Find((p) => p.SCBM == zsxmdm);
                if (cs == null)
                { return; }
                // Keeps rows whose zsxm_dm occurs as a substring of the selected SCBM, so one
                // configured SCBM can cover several item codes.
                ListPay = ListPay.Where((p) => cs.SCBM.Contains(p.zsxm_dm)).ToList();
                // For codes containing "X", only rows whose period spans months 1 to 12 are kept.
                // For example, a start month of 1 and an end month of 12 gives 11 and the row is
                // kept, while a period inside one month gives 0 and the row is dropped.
                if (cs.SCBM.Contains("X"))
                {
                    ListPay = ListPay.Where((p) =>
                    {
                        DateTime q = DateTime.Parse(p.sssq_z);
                        return q.Month - DateTime.Parse(p.sssq_q).Month == 11;
                    }).ToList();
                }
            }
            //显示数据
            foreach (var item in ListPay)
            {
                // Numbering continues after the rows already shown; with 4 rows on screen the next
                // row gets ID 5. Company fields come from qyxx, and new rows start unchecked.
                item.ID = ListPayShow.Count + 1;
                item.Nsrmc = qyxx.QYMC;
                item.djxh = qyxx.QYBZZD_1;
                item.Nsrsbh = qyxx.QYSH;
                item.sfxyh = qyxx.BYZD_3;
                item.IsCheck = false;
                ListPayShow.Add(item);
            }
        }
        /// <summary>
        /// Runs on a background thread. It locks the buttons, picks the cached or the per-company
        /// path, fills ListPayShow, then restores the buttons and sets the batch-pay button from
        /// the submit calendar.
        /// </summary>
        private void BatchPaymentDataing(List<US_QYXXEntity> ListQyxxtemp)
        {
            try
            {
                //默认查询月份
                bool IsIntTime = true;
                // Invoke is synchronous, so IsIntTime set inside this lambda is already final when
                // the worker reads it below.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ReportDataGrid.IsEnabled = false;
                    BtQuery.IsEnabled = false;
                    btnPaymentList.IsEnabled = false;
                    //默认查询月份开始时间
                    if (!string.IsNullOrWhiteSpace(StartTime.Text) && !string.IsNullOrWhiteSpace(EndTime.Text))
                    {
                        // Compared as date strings, so time parts are ignored. Any edit to either
                        // box, or an empty box, turns off the cached path.
                        if (dtstarttime.ToString("yyyy-MM-dd") != DateTime.Parse(StartTime.Text).ToString("yyyy-MM-dd"))
                        {
                            IsIntTime = false;
                        }
                        if (dtendtime.ToString("yyyy-MM-dd") != DateTime.Parse(EndTime.Text).ToString("yyyy-MM-dd"))
                        {
                            IsIntTime = false;
                        }
                    }
                    else
                    {
                        IsIntTime = false;
                    }
                    ReportDataGrid.ItemsSource = this.ListPayShow;
                    if (IsIntTime)
                    {
                        Load = new ReportLoadingWindow(true);
                    }
                    else
                    {
                        Load = new ReportLoadingWindow(ListQyxxtemp.Count);
                    }
                    Load.Show();
                }));
                Load.loading(1, 100);// 加载进度条
                Thread.Sleep(300);//这里不能直接资源占用
                if (IsIntTime)
                {
                    // Cached path: flattens the per-company lists in Common.dicCompanylistPayment
                    // into one list. ListQyxxtemp is not used here, so the keyword is applied
                    // again below.
                    if (Common.dicCompanylistPayment != null && Common.dicCompanylistPayment.Count > 0)
                    {
                        List<PaymentEntity> ListPayShowTemp = new List<PaymentEntity>();
                        foreach (var item in Common.dicCompanylistPayment.Values)
                        {
                            foreach (var item2 in item)
                            {
                                ListPayShowTemp.Add(item2);
                            }
                        }
                        if (ListPayShowTemp != null && ListPayShowTemp.Count > 0)
                        {
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                if (!string.IsNullOrWhiteSpace(tbqymc.Text))
                                {
                                    // Matches the keyword against the tax number or the name,
                                    // ignoring rows where either is null.
                                    ListPayShowTemp = ListPayShowTemp.Where((p) => (p.Nsrsbh != null && p.Nsrsbh.Contains(tbqymc.Text.Trim()) || (p.Nsrmc != null && p.Nsrmc.Contains(tbqymc.Text.Trim())))).ToList();
                                }
                                //税源所
                                if (ComboBoxZSXMMC.SelectedIndex != 0)
                                {
                                    string zsxmdm = ComboBoxZSXMMC.SelectedValue as string;
                                    US_CSGLEntity cs = Listcs.Find((p) => p.SCBM == zsxmdm);
                                    // This return leaves only the lambda, so loading continues
                                    // with the rows that passed the keyword filter.
                                    if (cs == null)
                                    { return; }
                                    ListPayShowTemp = ListPayShowTemp.Where((p) => cs.SCBM.Contains(p.zsxm_dm)).ToList();
                                    if (cs.SCBM.Contains("X"))
                                    {
                                        ListPayShowTemp = ListPayShowTemp.Where((p) =>
                                        {
                                            DateTime q = DateTime.Parse(p.sssq_z);
                                            return q.Month - DateTime.Parse(p.sssq_q).Month == 11;
                                        }).ToList();
                                    }
                                }

                            }));
                            //显示数据
                            int j = 0;
                            foreach (var item in ListPayShowTemp)
                            {
                                PaymentEntity Payshow = new PaymentEntity();
                                // The new entity is discarded and the cached object itself becomes
                                // the grid row, so row edits such as IsCheck also change the cache
                                // entry.
                                Payshow = item;
                                Payshow.ID = ListPayShow.Count + 1;
                                // One Invoke per row appends the row and scrolls to it, so rows
                                // appear one at a time while progress advances.
                                this.Dispatcher.Invoke(new Action(() =>
                                {
                                    ListPayShow.Add(Payshow);
                                    if (ListPayShow != null && ListPayShow.Count > 0)
                                    {
                                        ReportDataGrid.ScrollIntoView(ListPayShow[ListPayShow.Count - 1]);
                                    }
                                }));
                                j = j + 1;
                                Load.loading(j + 1, ListPayShowTemp.Count, 20);// 加载进度条
                            }
                        }
                    }
                }
                else
                {
                    // Query path: asks the server about each company in turn, over the dates typed
                    // in the boxes.
                    for (int i = 0; i < ListQyxxtemp.Count; i++)
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            // The query runs inside Invoke on the UI thread. Because Invoke waits
                            // for completion, the captured i is still the current index.
                            List<PaymentEntity> ListPay = Common.BatchPaymentQuery(ListQyxxtemp[i].QYSH, ListQyxxtemp[i].QYBZZD_1, StartTime.Text, EndTime.Text);
                            if (ListPay != null && ListPay.Count > 0)
                            {
                                BatchPaymentData(ListPay, ListQyxxtemp[i]);
                                // After each company the whole list is resorted by jkrq text into
                                // a new collection and renumbered from 1. For example, 3 existing
                                // rows plus 2 new ones get IDs 1 to 5 in date order.
                                this.ListPayShow = new ObservableCollection<PaymentEntity>(ListPayShow.OrderBy((p) => p.jkrq));
                                int k = 1;
                                foreach (var item in ListPayShow)
                                {
                                    item.ID = k;
                                    k++;
                                }
                                ReportDataGrid.ItemsSource = null;//此处必须置为null,否则无法自动刷新序号
                                ReportDataGrid.ItemsSource = ListPayShow;
                                if (ListPayShow != null && ListPayShow.Count > 0)
                                {
                                    ReportDataGrid.ScrollIntoView(ListPayShow[ListPayShow.Count - 1]);
                                }
                            }
                        }));
                        //加载进度条
                        Load.loading(i + 1, ListQyxxtemp.Count, 20);
                    }
                }
                // Final reordering groups rows by their iskk text. IDs keep the numbers given
                // earlier.
                ListPayShow = new ObservableCollection<PaymentEntity>(ListPayShow.OrderBy((p) => p.iskk));
                Load.loading(1, 1);
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ReportDataGrid.ItemsSource = ListPayShow;
                    //检查数据是否存在
                    if (ReportDataGrid.Items.Count == 0)
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, "没有查到相关数据", "温馨提示");
                    }
                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;

                    var todaytime = Common.GetServerDataTime();
                    // If the current month's calendar date is already before the server date,
                    // batch payment is disabled and greyed; otherwise it is enabled and red.
                    if (Convert.ToDateTime(dicSumbitCalendar[todaytime.ToString("yyyy-MM")]) < todaytime.Date)
                    {
                        btnPaymentList.IsEnabled = false;
                        btnPaymentList.Background = new SolidColorBrush(Colors.Gray);
                    }
                    else
                    {
                        btnPaymentList.IsEnabled = true;
                        btnPaymentList.Background = new SolidColorBrush(Colors.Red);
                    }
                }));
            }
            catch (Exception ex)
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // On any failure all three buttons are re-enabled, including batch pay,
                    // without the calendar check.
                    Load.Close();
                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;
                    btnPaymentList.IsEnabled = true;
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, ex.Message, "错误");
                }));

            }

        }
        /// <summary>
        /// 批量缴款
        /// </summary>
        /// <param name="ListPayment"></param>
        private void PaymentLoading(List<PaymentEntity> ListPayment)
        {
            try
            {
                string strjkrq = string.Empty;
                // Nothing to pay: the window that the click handler opened is closed.
                if (ListPayment.Count == 0)
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Load.Close();
                    }));
                    return;
                }
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // This Invoke runs only after btnPaymentList_Click returns, so it closes the
                    // window that the handler opened and replaces it with a plain progress window.
                    Load.Close();
                    Load = new ReportLoadingWindow();
                    Load.Show();
                    ReportDataGrid.IsEnabled = false;
                    BtQuery.IsEnabled = false;
                    btnPaymentList.IsEnabled = false;
                }));
                // jkrq uses the server date, while the batch serial lsh uses local time. All
                // records of one batch share that lsh.
                strjkrq = Common.GetServerDataTime().ToString("yyyy-MM-dd");
                string lsh = DateTime.Now.ToString("yyyyMMddHHmmss");
                Load.loading(1, 100);// 加载进度条
                for (int i = 0; i < ListPayment.Count; i++)
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        string Msg = "";
                        string strdjxh = "";
                        string zlzsxz = ListPayment[i].pzzl_dm; //0005617 应征凭证种类代码
                        // Only rows marked "Y" are sent for deduction; the others get a fixed
                        // failure message and still produce a history record.
                        if (ListPayment[i].sfngjk == "Y")//是否能够进行扣款
                        {
                            string sfxyh = Common.GetSfxyh(ListPayment[i].Nsrsbh, true);
                            Msg = Common.PaymentLoad(ListPayment[i].djxh, ListPayment[i].yzpzxh, sfxyh, ListPayment[i].zsxh);
                            strdjxh = ListPayment[i].djxh;
                        }
                        else
                        {
                            Msg = "纳税人可能还涉及其他涉税事宜，请到主管税务机关缴纳";
                        }
                        // An empty message means success. The row is locked, marked paid and
                        // unchecked, and stamped with the server date.
                        if (string.IsNullOrWhiteSpace(Msg))
                        {
                            ListPayment[i].IsEnable = false;
                            ListPayment[i].YLIsEnable = false;
                            ListPayment[i].iskk = "已缴款";
                            ListPayment[i].IsCheck = false;
                            ListPayment[i].jkrq = strjkrq;  //此处需要注意下，如果自动生成的是服务器交款日期，且和此处日期不一致，会导致无法进行下一步操作。
                            // The cache is updated with false on success and true on failure.
                            // strdjxh stays empty for rows that were not sent.
                            Common.CompanylistPaymentChange(strdjxh, ListPayment[i].zsxh, false, ListPayment[i].pzzl_dm);
                        }
                        else
                        {
                            // A failed row keeps IsCheck true, which is how the summary below
                            // counts failures.
                            Common.CompanylistPaymentChange(strdjxh, ListPayment[i].zsxh, true, ListPayment[i].pzzl_dm);
                        }
                        //添加操作记录(批量缴款)
                        AddHistory(ListPayment[i], Msg, lsh);
                    }));
                    //加载进度条
                    Load.loading(i + 1, ListPayment.Count);// 加载进度条
                }
                Load.loading(1, 1);//加載完畢进度条
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // Success is counted as IsCheck false and failure as IsCheck true. With 5 rows
                    // where 3 payments succeed, the message reads 5 in total, 3 succeeded and 2
                    // failed.
                    bool isquery = Common.ExecuteShowMsgBox("本次共缴款：" + ListPayment.Count + "条，成功：" + ListPayment.Where((p) => p.IsCheck == false).ToList().Count + "条，失败：" + ListPayment.Where((p) => p.IsCheck == true).ToList().Count + "条",
                          "查看", "确认");
                    if (isquery)
                    {
                        // Choosing "查看" opens the batch payment history window.
                        btnQueryHistory_Click(btnQueryHistory, null);
                    }
                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;
                    btnPaymentList.IsEnabled = true;
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>缴款信息管理>缴款管理>缴款-批量缴款", App.SelectedQYXX.QYSH, "true", this.Name);
                }));
                // Runs after the dialog's Invoke returns, that is, after the user has dismissed
                // the summary.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>税款缴纳>点击>批量缴款>成功", App.SelectedQYXX.QYSH, "true", this.Name);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>税款缴纳>点击>批量缴款>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Load.Close();
                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;
                    btnPaymentList.IsEnabled = true;
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, ex.Message, "错误");
                }));
            }
        }

        /// <summary>
        /// 缴款凭证打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJKPZDY_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Asks the host to navigate to another function by its identifier.
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.NavigationMessage, "ORANGEQBB3CF4B0B82469ADMIN0015");
                Common.ExecuteDataWriteBack("数据统计", "网上申报>税款缴纳>点击>缴款凭证>成功", App.SelectedQYXX.QYSH, "true", this.Name);
            }
            catch (Exception)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>税款缴纳>点击>缴款凭证>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                throw;
            }
        }
        /// <summary>
        /// 列表查询统一执行方法：应缴未缴查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Rows reload unchecked, so the header checkbox is reset to match.
                System.Windows.Controls.CheckBox ckAll = this.FindName("CheckAll") as System.Windows.Controls.CheckBox;
                if (ckAll != null)
                { ckAll.IsChecked = false; }
                GetLoading();
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, ex.Message, "错误");
            }
        }
        /// <summary>
        /// 方法整合：应缴未缴查询
        /// </summary>
        private void GetLoading()
        {
            try
            {
                // Clears the grid before checking the company list, so an empty list leaves an
                // empty grid.
                ListPayShow.Clear();
                ReportDataGrid.ItemsSource = null;
                //检查客户是否为空
                if (ListQyxx == null || ListQyxx.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, "查询失败，当前没有客户，请先添加客户！", "温馨提示");
                    return;
                }
                //关键字
                List<US_QYXXEntity> ListQyxxtemp = new List<US_QYXXEntity>();
                if (!string.IsNullOrWhiteSpace(tbqymc.Text))
                {
                    // Keeps companies whose name or tax number contains the trimmed keyword; if
                    // none match, no query is started.
                    ListQyxxtemp = ListQyxx.Where(p => (p.QYMC != null && p.QYMC.Contains(tbqymc.Text.Trim())) || (p.QYSH != null && p.QYSH.Contains(tbqymc.Text.Trim()))).ToList();
                    if (ListQyxxtemp == null || ListQyxxtemp.Count == 0)
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, "您当前输入的企业名称不存在，请核对后再试！", "温馨提示");
                        return;
                    }
                }
                else
                {
                    // Same list object, not a copy.
                    ListQyxxtemp = ListQyxx;
                }
                // Loading runs off the UI thread. IsBackground stops the thread from keeping the
                // process alive on exit.
                Thread thdbatchpaymentdataing = new Thread(() => BatchPaymentDataing(ListQyxxtemp));
                thdbatchpaymentdataing.IsBackground = true;
                thdbatchpaymentdataing.Start();
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        ///全选点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox ckAll = sender as CheckBox;
                if (ckAll != null)
                {
                    //指向全选按钮
                    CheckBox ck = this.FindName("CheckAll") as CheckBox;
                    if (ck == null)
                    {
                        // Registers the header checkbox under this name in the control's scope, so
                        // that later FindName calls from BtQuery_Click and CheckBox_Click find it.
                        this.RegisterName("CheckAll", ckAll);
                    }
                    //查询当前所有的数据源，如果该数据是可操作状态给对应选中状态统一
                    var ReportData = ReportDataGrid.ItemsSource as ObservableCollection<PaymentEntity>;
                    if (ReportData != null)
                    {
                        // Only enabled rows follow the header; paid rows have IsEnable false and
                        // keep their state.
                        var ReportDataEnable = ReportData.Where(p => (p.IsEnable == true)).ToList();
                        if (ReportDataEnable.Count > 0)
                        {
                            foreach (var item in ReportDataEnable)
                            {
                                if (item.IsEnable)
                                {
                                    item.IsCheck = ckAll.IsChecked;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, ex.Message, "错误");
            }
        }
        /// <summary>
        /// 单选点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox ck = this.FindName("CheckAll") as CheckBox;
                if (ck != null)
                {
                    // The header ends up checked only when no enabled row is unchecked. For
                    // example, 4 enabled rows with 3 checked leave it unchecked.
                    ck.IsChecked = true;
                    //查询当前所有的数据源，如果该数据是可操作状态给对应选中状态统一
                    if (ListPayShow != null)
                    {
                        var ReportDataEnable = ListPayShow.Where(p => (p.IsCheck == false && p.IsEnable == true)).ToList();
                        if (ReportDataEnable != null && ReportDataEnable.Count > 0)
                        {
                            ck.IsChecked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 申请缴款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>      
        private void btPayMent_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!Common.ExecuteShowMsgBox("确认申请缴款？", "温馨提示", "确认", "取消"))
                {
                    return;
                }
                // Uses the grid's selected row, not the checked rows.
                var ReportData = ReportDataGrid.SelectedItem as PaymentEntity;
                if (ReportData == null)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, "无可以进行扣款的数据！", "错误");
                    return;

                }
                string Msg = "";
                string zlzsxz = ReportData.pzzl_dm; //0005617 应征凭证种类代码
                if (ReportData.sfngjk == "Y")//是否能够进行扣款
                {
                    // The second argument is false here and true in PaymentLoading.
                    string sfxyh = Common.GetSfxyh(ReportData.Nsrsbh,false);
                    Msg = Common.PaymentLoad(ReportData.djxh, ReportData.yzpzxh, sfxyh, ReportData.zsxh);
                }
                else
                {
                    Msg = "纳税人可能还涉及其他涉税事宜，请到主管税务机关缴纳";
                }
                // Any message is shown as an error, and the row is left unchanged with no history
                // record.
                if (!string.IsNullOrWhiteSpace(Msg) && Msg != "")
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, Msg, "错误");
                    return;
                }
                // Marks the row as paid with the server date, the same way a successful batch row
                // is marked.
                ReportData.IsEnable = false;
                ReportData.YLIsEnable = false;
                ReportData.iskk = "已缴款";
                ReportData.IsCheck = false;
                DateTime todaytime = Common.GetServerDataTime();
                ReportData.jkrq = todaytime.ToString("yyyy-MM-dd");
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, "缴款成功！", "温馨提示");
                //添加操作记录
                string lsh = DateTime.Now.ToString("yyyyMMddHHmmss");
                AddHistory(ReportData, Msg, lsh);
                Common.ExecuteDataWriteBack("数据统计", "网上申报>缴款信息管理>缴款管理>缴款-申请缴款", App.SelectedQYXX.QYSH, "true", this.Name);
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, ex.Message, "错误");
            }
        }
        /// <summary>
        /// 银联缴款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btBankPayMent_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!Common.ExecuteShowMsgBox("确认申请缴款？", "温馨提示", "确认", "取消"))
                {
                    return;
                }
                var ReportData = ReportDataGrid.SelectedItem as PaymentEntity;
                if (ReportData == null)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, "无可以进行扣款的数据！", "错误");
                    return;

                }
                // The row is locked before the call to Common.UnionPaychargeback; iskk and jkrq
                // are not changed here.
                ReportData.IsEnable = false;
                ReportData.YLIsEnable = false;
                //银联缴款
                Common.UnionPaychargeback(ReportData);
                Common.ExecuteDataWriteBack("数据统计", "网上申报>缴款信息管理>缴款管理>缴款-银联缴款", App.SelectedQYXX.QYSH, "true", this.Name);
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, ex.Message, "错误");
            }

        }

        /// <summary>
        /// 批量缴款处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPaymentList_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reads the grid's current collection, which is the latest one that loading
                // assigned.
                var ReportData = ReportDataGrid.ItemsSource as ObservableCollection<PaymentEntity>;
                if (ReportData == null || ReportData.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, "亲爱的用户：当前无需要缴款的企业，请确认缴款企业是否正确勾选。", "错误");
                    return;
                }
                //勾选选中且能操作的
                List<PaymentEntity> ListPaymentTemp = ReportData.Where(p => p.IsCheck == true && p.IsEnable == true).ToList();
                if (ListPaymentTemp == null || ListPaymentTemp.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, "亲爱的用户：当前无需要缴款的企业，请确认缴款企业是否正确勾选。", "错误");
                    return;
                }
                bool IsSure = Common.ExecuteShowMsgBox("确认是否进行批量缴款？", "温馨提示", "确认", "取消");
                if (!IsSure)
                {
                    return;
                }
                // The worker starts first, but its first Invoke waits until this handler returns.
                // The window created below therefore exists when PaymentLoading closes it.
                Thread thdpaymentLoading = new Thread(() => PaymentLoading(ListPaymentTemp));
                thdpaymentLoading.IsBackground = true;
                thdpaymentLoading.Start();
                Load = new ReportLoadingWindow("正在进行批量缴款操作，请稍后");
                Load.Show();
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, ex.Message, "错误");
            }
        }

        private void btnQueryHistory_Click(object sender, RoutedEventArgs e)
        {
            //1批量缴款历史 2税款缴纳历史
            HistoryWindow f = new HistoryWindow(ListQyxx, 1);
            f.Show();
        }
        /// <summary>
        /// 界面加载事件，用于判断当前用户是否处于批量还是单户状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (ListQyxx != null && ListQyxx.Count > 0)
            {
                // Closes this tab when Common.BatchInfoInit does not report OK for the company
                // list.
                var data = Common.BatchInfoInit(ListQyxx);
                if (data != BatchDataStaus.OK)
                {
                    //单户启动
                    Common.CloseTabItemByUserControl(this);
                }
            }
        }
        /// <summary>
        /// 添加操作记录
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="message"></param>
        /// <param name="LSH"></param>
        private void AddHistory(PaymentEntity entity, string message, string LSH)
        {
            try
            {
                US_BatchHistoryRecordEntity history = new US_BatchHistoryRecordEntity();
                // New 32-character hex key without hyphens for each record.
                history.ZJ = Guid.NewGuid().ToString("N");
                history.NSRSBH = entity.Nsrsbh;
                history.NSRMC = entity.Nsrmc;
                history.DJXH = entity.djxh;
                // Period dates are parsed from the row's strings; an unparsable value throws and
                // is rethrown to the caller.
                history.SSQQ = DateTime.Parse(entity.sssq_q);
                history.SSQZ = DateTime.Parse(entity.sssq_z);
                history.ZSXM_DM = entity.zsxm_dm;
                history.ZSXM_MC = entity.zsxm_mc;
                history.PZZL_DM = entity.pzzl_dm;
                history.PZZL_MC = entity.PZZLMC;
                // 1 when the payment message is empty (success), 0 otherwise.
                history.ISSUCCESS = string.IsNullOrWhiteSpace(message) ? (short)1 : (short)0;
                history.DISTINGUISH = 1;
                history.JK_ZSXH = entity.zsxh;
                history.JK_ZSPMDM = entity.zspm_dm;
                history.JK_YZPZXH = entity.yzpzxh;
                history.JK_YZPZMXXH = entity.yzpzmxxh;
                history.JK_JKQX = entity.jkqx;
                history.JK_SKZLDM = entity.skzlDm;
                history.JK_SKSXDM = entity.sksxDm;
                history.JK_SFXYH = entity.sfxyh;
                history.JK_KKSE = entity.se;
                // Unpaid rows have no jkrq, so the payment date is stored as null.
                if (!string.IsNullOrWhiteSpace(entity.jkrq))
                {
                    history.JK_JKRQ = DateTime.Parse(entity.jkrq);
                }
                else
                {
                    history.JK_JKRQ = null;
                }
                history.JK_SPHM = entity.sphm;
                // BYZD1 to BYZD4 hold the server time, the payment message, the batch serial and
                // the current user ID.
                history.BYZD1 = Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss");//使用服务器日期
                history.BYZD2 = message;
                history.BYZD3 = LSH;
                history.BYZD4 = Common.OrangeUserID;
                Common.AddUS_BatchHistoryRecord(history);
            }
            catch (Exception)
            {

                // In PaymentLoading this exception ends the whole loop through its outer catch.
                throw;
            }

        }

        /// <summary>
        /// 导出EXCEL模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Counts the grid's items, so export is refused until a query has shown rows.
                if (ReportDataGrid.Items.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, "没有要导出的数据！", "温馨提示");
                    return;
                }
                // The sheet name and the suggested file name are the same, for example "税款缴纳"
                // followed by yyyyMMddHHmm.
                string promisttemp = "税款缴纳" + "" + Common.GetServerDataTime().ToString("yyyyMMddHHmm");
                string path = Common.ExcelGetSavePath(promisttemp);
                if (!string.IsNullOrWhiteSpace(path))
                {
                    //HSSFWorkbook微软excel97-2003版本，XSSFWorkbook微软excel2007与之后版本
                    NPOI.HSSF.UserModel.HSSFWorkbook workbook = null;
                    NPOI.XSSF.UserModel.XSSFWorkbook xssfWorkbook = null;
                    NPOI.SS.UserModel.ISheet sheet = null;
                    NPOI.SS.UserModel.ICellStyle style1 = null;
                    NPOI.SS.UserModel.IFont font1 = null;
                    NPOI.SS.UserModel.ICellStyle style2 = null;
                    // The workbook type follows the chosen file extension: .xls uses HSSF and
                    // .xlsx uses XSSF, each opened from its own template.
                    switch (System.IO.Path.GetExtension(path))
                    {
                        case ".xls":
                            workbook = Common.ExcelOpen_97_2003(AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\GYReport\\导出模板.xls");
                            // The template's first sheet is cloned as sheet 1 and renamed; data is
                            // written to the clone, and the original is hidden at the end.
                            sheet = workbook.CloneSheet(0);
                            //设置Sheet中
                            workbook.SetSheetName(1, promisttemp);
                            style1 = workbook.CreateCellStyle();
                            font1 = workbook.CreateFont();
                            style2 = workbook.CreateCellStyle();
                            break;
                        case ".xlsx":
                            xssfWorkbook = Common.ExcelOpen_2007(AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\GYReport\\导出模板.xlsx");
                            sheet = xssfWorkbook.CloneSheet(0);
                            //设置Sheet中
                            xssfWorkbook.SetSheetName(1, promisttemp);
                            style1 = xssfWorkbook.CreateCellStyle();
                            //表头设置
                            font1 = xssfWorkbook.CreateFont();
                            style2 = xssfWorkbook.CreateCellStyle();
                            break;
                    }
                    // The maximum bold weight makes the header font bold.
                    font1.Boldweight = short.MaxValue;
                    style1.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    style1.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                    style1.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                    style1.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                    style1.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                    style1.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                    style1.WrapText = true;
                    style1.SetFont(font1);
                    //设置数据
                    style2.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                    style2.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
                    style2.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
                    style2.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
                    style2.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
                    style2.WrapText = true;
                    //创建列
                    sheet.CreateRow(0);
                    sheet.GetRow(0).CreateCell(0);
                    sheet.GetRow(0).CreateCell(1);
                    sheet.GetRow(0).CreateCell(2);
                    sheet.GetRow(0).CreateCell(3);
                    sheet.GetRow(0).CreateCell(4);
                    sheet.GetRow(0).CreateCell(5);
                    sheet.GetRow(0).CreateCell(6);
                    sheet.GetRow(0).CreateCell(7);
                    sheet.GetRow(0).CreateCell(8);
                    //填充表头
                    sheet.GetRow(0).GetCell(0).SetCellValue("序号");
                    sheet.GetRow(0).GetCell(1).SetCellValue("征收项目");
                    sheet.GetRow(0).GetCell(2).SetCellValue("企业税号");
                    sheet.GetRow(0).GetCell(3).SetCellValue("企业名称");
                    sheet.GetRow(0).GetCell(4).SetCellValue("所属时期起");
                    sheet.GetRow(0).GetCell(5).SetCellValue("所属时期止");
                    sheet.GetRow(0).GetCell(6).SetCellValue("是否缴款");
                    sheet.GetRow(0).GetCell(7).SetCellValue("缴款税额");
                    sheet.GetRow(0).GetCell(8).SetCellValue("缴款日期");
                    //设置表头单元格样式
                    sheet.GetRow(0).GetCell(0).CellStyle = style1;
                    sheet.GetRow(0).GetCell(1).CellStyle = style1;
                    sheet.GetRow(0).GetCell(2).CellStyle = style1;
                    sheet.GetRow(0).GetCell(3).CellStyle = style1;
                    sheet.GetRow(0).GetCell(4).CellStyle = style1;
                    sheet.GetRow(0).GetCell(5).CellStyle = style1;
                    sheet.GetRow(0).GetCell(6).CellStyle = style1;
                    sheet.GetRow(0).GetCell(7).CellStyle = style1;
                    sheet.GetRow(0).GetCell(8).CellStyle = style1;
                    //设置单元格宽度
                    sheet.SetColumnWidth(0, 256 * 5);
                    sheet.SetColumnWidth(1, 512 * 5);
                    sheet.SetColumnWidth(2, 512 * 10);
                    sheet.SetColumnWidth(3, 256 * 35);
                    sheet.SetColumnWidth(4, 512 * 10);
                    sheet.SetColumnWidth(5, 512 * 10);
                    sheet.SetColumnWidth(6, 512 * 5);
                    sheet.SetColumnWidth(7, 512 * 10);
                    sheet.SetColumnWidth(8, 512 * 10);
                    //从数据源循环数据
                    ObservableCollection<PaymentEntity> ReportListsource = ReportDataGrid.ItemsSource as ObservableCollection<PaymentEntity>;
                    //循环创建列中的行
                    for (int i = 0; i < ReportListsource.Count; i++)
                    {
                        // Data starts on row 1 below the header, with 9 styled cells per row
                        // matching the 9 header columns.
                        sheet.CreateRow(i + 1);
                        for (int j = 0; j < 9; j++)
                        {
                            sheet.GetRow(i + 1).CreateCell(j);
                        }
                        //创建列中的单元格
                        for (int k = 0; k < 9; k++)
                        {
                            //设置单元格样式
                            sheet.GetRow(i + 1).GetCell(k).CellStyle = style2;
                        }
                        //对单元格赋值，用的时候必须把循环用的int类型变量，转成行或列对应的类型int32，
                        sheet.GetRow(i + 1).GetCell(0).SetCellValue(Convert.ToDouble(ReportListsource[i].ID));
                        sheet.GetRow(i + 1).GetCell(1).SetCellValue(ReportListsource[i].zsxm_mc);
                        sheet.GetRow(i + 1).GetCell(2).SetCellValue(ReportListsource[i].Nsrsbh);
                        sheet.GetRow(i + 1).GetCell(3).SetCellValue(ReportListsource[i].Nsrmc);
                        sheet.GetRow(i + 1).GetCell(4).SetCellValue(ReportListsource[i].sssq_q);
                        sheet.GetRow(i + 1).GetCell(5).SetCellValue(ReportListsource[i].sssq_z);
                        sheet.GetRow(i + 1).GetCell(6).SetCellValue(ReportListsource[i].iskk);
                        sheet.GetRow(i + 1).GetCell(7).SetCellValue(ReportListsource[i].se);
                        sheet.GetRow(i + 1).GetCell(8).SetCellValue(ReportListsource[i].jkrq);
                    }
                    //打开冻结方法，保证循环第一列，和标题行在循环时候显示层级更高。
                    sheet.CreateFreezePane(0, 1, 0, 1);
                    if (workbook != null)
                    {
                        // Hides the template sheet in whichever workbook type was opened.
                        workbook.SetSheetHidden(0, true);
                    }
                    else
                    {
                        xssfWorkbook.SetSheetHidden(0, true);
                    }
                    // Makes the filled sheet 1 the active sheet before saving.
                    Common.ExcelSetSelectedSheetIndex(workbook, xssfWorkbook, 1);
                    Common.ExcelSave(workbook, xssfWorkbook, path);
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, "导出Excel成功。", "温馨提示");
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>税款缴纳>点击>导出EXCEL>成功", App.SelectedQYXX.QYSH, "true", this.Name);
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>税款缴纳>点击>导出EXCEL>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.UserMessage, "导出Excel失败," + ex.Message, "错误");
            }
        }

    }
}
