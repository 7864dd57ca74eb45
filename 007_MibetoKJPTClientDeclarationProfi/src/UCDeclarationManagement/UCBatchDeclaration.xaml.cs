/*
 * Lists enterprises' pending declarations, lets the user zero-declare the checked rows in one
 * batch, and exports the grid to Excel or jumps to a single declaration form. Each constructor
 * loads the submission calendar and the filter combo boxes, then GetLoading starts a background
 * thread that runs BatchDeclarationQueryListOver. That thread filters Common.dicCompanylistStatus
 * and appends rows to ListDeclaration through the Dispatcher, while a ReportLoadingWindow held in
 * Load shows progress. btnPaymentList_Click starts BatchDeclarationSumbit on another background
 * thread, which routes each checked row by PZZL_DM to a submit routine, updates the row and
 * App.EnterpriseReportStatusList, and writes a history record through AddHistory.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.DeclarationProfile.UserControls.UCDeclarationManagement.GeneralWindows;
using Mibeto.KJPT.Client.Commons.UserControls;
using Mibeto.KJPT.Client.ZZS.CommonHelp;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using System.Windows.Threading;
using System.Threading;
using Mibeto.KJPT.Client.WHSYJSF;
using Mibeto.KJPT.Client.WHSYJSF.CulturalUndertakingUCs;
using Mibeto.KJPT.Client.SDSJB;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls.UCDeclarationManagement
{
    /// <summary>
    /// UCBatchDeclaration.xaml 的交互逻辑
    /// </summary>
    public partial class UCBatchDeclaration : UserControl
    {
        /// <summary>
        /// 批量申报加载等待窗体
        /// </summary>
        ReportLoadingWindow Load = new ReportLoadingWindow();

        /// <summary>
        /// Enterprises this control works on. The parameterless constructor makes it a one-item
        /// list holding App.SelectedQYXX, and the other constructor replaces it with the caller's
        /// list object. GetLoading uses it as a guard, UserControl_Loaded passes it to
        /// Common.BatchInfoInit, and the history window receives it.
        /// </summary>
        List<US_QYXXEntity> ListQyxx = new List<US_QYXXEntity>();
        /// <summary>
        /// Rows that feed the collection-item combo box. A specific selection reads its row's BY1
        /// as the PZZL_DM filter. With "all" selected, the query reads Listcs[0].BY2 instead, so
        /// the order of these rows matters.
        /// </summary>
        List<US_CSGLEntity> Listcs = new List<US_CSGLEntity>();

        /// <summary>
        /// 批量申报列表集合
        /// </summary>
        ObservableCollection<EnterpriseReportStatusEntity> ListDeclaration = new ObservableCollection<EnterpriseReportStatusEntity>();

        /// <summary>
        /// Maps SCBM to SCMC. After each query, the server's current month formatted as yyyy-MM is
        /// looked up here, and the value is parsed as a date to decide whether the batch button may
        /// be used.
        /// </summary>
        Dictionary<string, string> dicSumbitCalendar = new Dictionary<string, string>();

        /// <summary>
        /// 初始化
        /// </summary>
        public UCBatchDeclaration()
        {
            // Must run before BatchPaymentInit, which writes to StartTime, EndTime and the two
            // combo boxes defined in the XAML.
            InitializeComponent();
            try
            {
                // The dictionary is created fresh with each instance, so this block runs on every
                // construction and fetches the calendar rows from the server configuration.
                if (dicSumbitCalendar.Count == 0)
                {
                    List<US_CSGLEntity> _entityTemp = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = @"6DE7332E650C4BEF96864A6d32A13187", QYBZ = 1 });
                    for (int i = 0; i < _entityTemp.Count(); i++)
                    {
                        // Dictionary.Add throws on a duplicate SCBM. That exception jumps to the
                        // catch below, so BatchPaymentInit and GetLoading are skipped and only the
                        // error dialog appears.
                        dicSumbitCalendar.Add(_entityTemp[i].SCBM, _entityTemp[i].SCMC);
                    }
                }
                // Must precede GetLoading, because GetLoading reads ComboBoxNSRLX.SelectedValue,
                // which is first given a value ("" at index 0) here.
                BatchPaymentInit();
                // The single selected enterprise becomes the whole working set for this instance.
                ListQyxx.Add(App.SelectedQYXX);
                // Starts the background query and shows the loading window. The constructor
                // returns before the rows arrive.
                GetLoading();
                // Records a usage statistic for the successful open, keyed by the selected
                // enterprise's tax number.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>打开>成功", App.SelectedQYXX.QYSH, "true", this.Name);
            }
            catch (Exception e)
            {
                // On any failure above, the open is recorded as failed and the exception text is
                // shown to the user.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>打开>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, e.Message, "错误");
            }
        }

        /// <summary>
        /// 初始化用于加载所有企业
        /// </summary>
        /// <param name="_ListQyxxtemp"></param>
        public UCBatchDeclaration(List<US_QYXXEntity> _ListQyxxtemp)
        {
            InitializeComponent();
            try
            {
                if (dicSumbitCalendar.Count == 0)
                {
                    List<US_CSGLEntity> _entityTemp = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = @"6DE7332E650C4BEF96864A6d32A13187", QYBZ = 1 });
                    for (int i = 0; i < _entityTemp.Count(); i++)
                    {
                        dicSumbitCalendar.Add(_entityTemp[i].SCBM, _entityTemp[i].SCMC);
                    }
                }
                // Common.ISNeedCA is set to true here. BatchDeclarationSumbit sets it to false for
                // the length of a batch and back to true when the batch ends or fails.
                Common.ISNeedCA = true;
                BatchPaymentInit();
                // Plain reference assignment, so this control and the caller share the same list
                // object.
                ListQyxx = _ListQyxxtemp;
                GetLoading();
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>打开>成功", App.SelectedQYXX.QYSH, "true", this.Name);
            }
            catch (Exception e)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>打开>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, e.Message, "错误");
            }
        }

        /// <summary>
        /// 批量0申报初始化
        /// </summary>
        private void BatchPaymentInit()
        {
            Common.FunctionInit();
            // First day of the month two months back, keeping the current time of day. For
            // example, on day 17: AddDays(1-17) moves to day 1 of this month, and AddMonths(-2)
            // then moves to day 1 of the month two earlier.
            this.StartTime.Text = DateTime.Now.AddDays(1 - DateTime.Now.Day).AddMonths(-2).ToString();
            // Last day of the current month, found as the first day of next month minus one day.
            // Taking Year from AddMonths(1) lets December roll over into January of the following
            // year.
            this.EndTime.Text = new DateTime(DateTime.Now.AddMonths(1).Year, DateTime.Now.AddMonths(1).Month, 1).AddDays(-1).ToString();
            //征收项目名称
            Dictionary<string, string> dicPzzl = new Dictionary<string, string>();
            // The empty key at index 0 means "no filter". The query code tests SelectedIndex != 0
            // rather than the key itself.
            dicPzzl.Add("", "全部征收项目名称");
            // Result is kept in Listcs because the query later reads BY1 and BY2 from these same
            // rows.
            Listcs = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = @"6DE7332E650C4BEF96864A6332A13189", QYBZ = 1 });
            if (Listcs != null && Listcs.Count > 0)
            {
                foreach (var item in Listcs)
                {
                    // An SCBM that repeats, or that equals the "" key already added, makes Add
                    // throw, and the exception reaches the constructor's catch.
                    dicPzzl.Add(item.SCBM, item.SCMC);
                }
            }
            // Items are KeyValuePair<string,string>, which is why Value is displayed and Key
            // serves as SelectedValue.
            this.ComboBoxZSXMMC.ItemsSource = dicPzzl;
            this.ComboBoxZSXMMC.DisplayMemberPath = "Value";
            this.ComboBoxZSXMMC.SelectedValuePath = "Key";
            this.ComboBoxZSXMMC.SelectedIndex = 0;

            //纳税人类型
            Dictionary<string, string> dicNsrlx = new Dictionary<string, string>();
            // The empty key means all types. The other keys are compared for equality with each
            // enterprise's QYBZZD_2, both in GetLoading and in the background query.
            dicNsrlx.Add("", "全部纳税人类型");
            dicNsrlx.Add("3", "一般纳税人");
            dicNsrlx.Add("4", "小规模纳税人");
            dicNsrlx.Add("5", "纯企业所得税纳税人");
            this.ComboBoxNSRLX.ItemsSource = dicNsrlx;
            this.ComboBoxNSRLX.DisplayMemberPath = "Value";
            this.ComboBoxNSRLX.SelectedValuePath = "Key";
            this.ComboBoxNSRLX.SelectedIndex = 0;
        }

        /// <summary>
        /// 异步获企业列表
        /// </summary>
        private void BatchDeclarationQueryListOver()
        {
            // Counts the enterprises processed, to drive the progress bar.
            int i = 0;
            try
            {
                // Runs on the background thread. The grid and buttons are disabled synchronously
                // before any work starts. ListDeclaration is bound at this point so that rows show
                // up as they are added.
                Dispatcher.Invoke((Action)delegate
                {
                    ReportDataGrid.IsEnabled = false;
                    BtQuery.IsEnabled = false;
                    btnBatchDeclarationList.IsEnabled = false;
                    this.ReportDataGrid.ItemsSource = ListDeclaration;
                });
                Load.loading(1, 100);
                System.Threading.Thread.Sleep(300);
                // Starts as a reference to the shared dictionary. Each filter below builds a new
                // dictionary with ToDictionary, so the shared one is never reassigned, only read.
                Dictionary<US_QYXXEntity, Dictionary<string, EnterpriseReportStatusEntity>> dicReportStatus = Common.dicCompanylistStatus;
                if (dicReportStatus != null && dicReportStatus.Count > 0)
                {
                    // Set inside the dispatcher lambda, because reading the combo boxes needs the
                    // UI thread. Invoke is synchronous, so the captured values are ready once it
                    // returns.
                    string zsxmdm = "";
                    string pzzldm = "";
                    //征收项目代码筛选
                    this.Dispatcher.Invoke((Action)delegate
                    {
                        if (ComboBoxZSXMMC.SelectedIndex != 0)
                        {
                            // Inside this branch the ternary repeats the outer test, so zsxmdm
                            // always becomes "10109" and filtering is by ZSXM_DM.
                            if ((ComboBoxZSXMMC.SelectedValue as string).Contains("10109"))
                            {
                                zsxmdm = (ComboBoxZSXMMC.SelectedValue as string).Contains("10109") ? "10109" : (ComboBoxZSXMMC.SelectedValue as string);
                            }
                            else
                            {
                                // For any other item, filtering is by PZZL_DM against that item's
                                // BY1. Because the later test is pzzldm.Contains(PZZL_DM), any
                                // code that is a substring of BY1 passes.
                                pzzldm = Listcs.Find(p => p.SCBM == (ComboBoxZSXMMC.SelectedValue as string)).BY1;
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(tbqymc.Text))
                        {
                            // Trimmed text is matched as a substring of either the enterprise name
                            // or its tax number.
                            dicReportStatus = dicReportStatus.Where(p => (p.Key.QYMC != null && p.Key.QYMC.Contains(tbqymc.Text.Trim())) || (p.Key.QYSH != null && p.Key.QYSH.Contains(tbqymc.Text.Trim()))).ToDictionary(p => p.Key, p => p.Value);
                        }
                        if (ComboBoxNSRLX.SelectedIndex != 0)
                        {
                            // Keeps only enterprises whose QYBZZD_2 equals the selected type key.
                            dicReportStatus = dicReportStatus.Where(p => p.Key.QYBZZD_2 != null && p.Key.QYBZZD_2 == (ComboBoxNSRLX.SelectedValue as string)).ToDictionary(p => p.Key, p => p.Value);
                        }
                    });
                    // One dispatcher call per enterprise. Rows therefore appear a company at a
                    // time, and progress is reported between calls from the worker thread.
                    foreach (var item in dicReportStatus)
                    {
                        this.Dispatcher.Invoke((Action)delegate
                        {
                            List<EnterpriseReportStatusEntity> ListCompaninformationTemp = new List<EnterpriseReportStatusEntity>();
                            if (ComboBoxZSXMMC.SelectedIndex != 0)
                            {
                                if ((ComboBoxZSXMMC.SelectedValue as string).Contains("10109"))
                                {
                                    // Substring test against "10109": a ZSXM_DM of "10109" passes,
                                    // and so does any shorter code contained in it.
                                    ListCompaninformationTemp = item.Value.Values.Where(p => !string.IsNullOrWhiteSpace(p.ZSXM_DM) && zsxmdm.Contains(p.ZSXM_DM)).ToList();
                                }
                                else
                                {
                                    ListCompaninformationTemp = item.Value.Values.Where(p => !string.IsNullOrWhiteSpace(p.PZZL_DM) && pzzldm.Contains(p.PZZL_DM)).ToList();
                                }
                            }
                            else
                            {
                                // With no item selected, the allowed codes come from BY2 of the
                                // first Listcs row, again as a substring test.
                                ListCompaninformationTemp = item.Value.Values.Where(p => !string.IsNullOrWhiteSpace(p.PZZL_DM) && Listcs[0].BY2.Contains(p.PZZL_DM)).ToList();
                            }
                            if (ListCompaninformationTemp != null)
                            {
                                //屏蔽非季度月的季报的季度财报信息
                                DateTime dttempT = Common.GetServerDataTime();
                                // In months other than 1, 4, 7 and 10, quarterly rows are removed.
                                // The server clock decides the month, not the local one.
                                if (dttempT.Month != 1 && dttempT.Month != 4 && dttempT.Month != 7 && dttempT.Month != 10)
                                {
                                    //除去报表类型为季度的信息  
                                    ListCompaninformationTemp = ListCompaninformationTemp.Where(p =>
                                    {
                                        // A row counts as quarterly when its end month minus its
                                        // start month is 2. For example, start month 1 and end
                                        // month 3 give 2, so the row is dropped unless PZZL_DM
                                        // contains "ZL". Start and end both in month 5 give 0, and
                                        // the row is kept. A date string that cannot be parsed
                                        // throws and ends the query in the catch.
                                        DateTime dttemp = DateTime.Parse(p.SBSSQZ);
                                        return ((dttemp.Month - DateTime.Parse(p.SBSSQQ).Month) != 2
                                            || (p.PZZL_DM != null && p.PZZL_DM.Contains("ZL")));
                                    }).ToList();
                                }
                                //遍历集合
                                foreach (var itemStatus in ListCompaninformationTemp)
                                {
                                    // Only rows with status "01" are listed. A successful batch
                                    // submit changes the status to "00", so those rows drop out of
                                    // the next query.
                                    if (itemStatus.SBZT_DM == "01")
                                    {

                                        // These are the entity objects taken from the shared
                                        // status dictionary, not copies. Resetting IsCheck and
                                        // filling in the name fields also changes those shared
                                        // entries.
                                        itemStatus.IsCheck = false;
                                        itemStatus.QYMC = item.Key.QYMC;
                                        // djxh comes from QYBZZD_1. The batch submit later uses it
                                        // as the key into Common.dicBatchDjxh and for the submit
                                        // calls.
                                        itemStatus.djxh = item.Key.QYBZZD_1;
                                        itemStatus.QYSH = item.Key.QYSH;
                                        // 1-based sequence number in grid order. It is also
                                        // written to the first column of the Excel export.
                                        itemStatus.ID = ListDeclaration.Count + 1;
                                        ListDeclaration.Add(itemStatus);
                                        if (ListDeclaration != null && ListDeclaration.Count > 0)
                                        {
                                            // Keeps the newest row in view while rows are being
                                            // added.
                                            ReportDataGrid.ScrollIntoView(ListDeclaration[ListDeclaration.Count - 1], null);
                                        }
                                    }
                                }
                            }
                        });
                        // Reports progress as the number of enterprises done so far out of the
                        // filtered count.
                        Load.loading(i + 1, dicReportStatus.Count, 10);
                        i++;
                    }
                }
                Load.loading(1, 1);
                this.Dispatcher.Invoke((Action)delegate
                {
                    // Checked only after every enterprise has been processed, so the dialog
                    // appears only when no row at all matched.
                    if (this.ReportDataGrid.Items.Count == 0)
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, "没有查到相关数据", "温馨提示");
                    }
                    // The batch button is left disabled here. It is switched back on only below,
                    // and only when the calendar holds the current month's key.
                    this.ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;

                    DateTime _dttemp = Common.GetServerDataTime();
                    if (dicSumbitCalendar.ContainsKey(_dttemp.ToString("yyyy-MM")))
                    {
                        // If the parsed calendar date is strictly earlier than today's server
                        // date, the button becomes gray and disabled. If it equals today or is
                        // later, the button becomes red and enabled. For example, a calendar date
                        // equal to today is not less than today, so batching stays allowed.
                        if (Convert.ToDateTime(dicSumbitCalendar[_dttemp.ToString("yyyy-MM")]) < _dttemp.Date)
                        {
                            btnBatchDeclarationList.IsEnabled = false;
                            btnBatchDeclarationList.Background = new SolidColorBrush(Colors.Gray);
                        }
                        else
                        {
                            btnBatchDeclarationList.IsEnabled = true;
                            btnBatchDeclarationList.Background = new SolidColorBrush(Colors.Red);
                        }
                    }
                });
            }
            catch (Exception e)
            {
                // On failure all three controls are re-enabled, including the batch button,
                // without checking the calendar. The loading window is then closed and the error
                // text shown.
                this.Dispatcher.Invoke((Action)delegate
                {
                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;
                    btnBatchDeclarationList.IsEnabled = true;
                    Load.Close();
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, e.Message, "错误");
                });
            }
        }

        /// <summary>
        /// 批量0申报
        /// </summary>
        private void BatchDeclarationSumbit(List<EnterpriseReportStatusEntity> ListEnterpriseReportStatusTemp)
        {
            // Holds the result of the pre-submission checks. The text "100" means the row may go
            // on to the actual submission, and any other text becomes the row's error.
            string Message = "";
            // Batch serial number built from local time to the second. Every history record
            // written in this run stores it in BYZD3.
            string lsh = DateTime.Now.ToString("yyyyMMddHHmmss");
            try
            {
                this.Dispatcher.Invoke((Action)delegate
                {
                    ReportDataGrid.IsEnabled = false;
                    BtQuery.IsEnabled = false;
                    btnBatchDeclarationList.IsEnabled = false;
                });
                // The argument is replaced by a fresh selection of the checked, enabled rows in
                // ListDeclaration, read on this worker thread.
                ListEnterpriseReportStatusTemp = ListDeclaration.Where(p => p.IsCheck == true && p.IsEnable).ToList();
                Load.loading(1, 100);
                if (ListEnterpriseReportStatusTemp != null && ListEnterpriseReportStatusTemp.Count > 0)
                {
                    // Kept false for the whole loop. It is set back to true after the summary
                    // dialog, or in the catch.
                    Common.ISNeedCA = false;
                    for (int i = 0; i < ListEnterpriseReportStatusTemp.Count; i++)
                    {
                        // Empty means success. AddHistory records ISSUCCESS as 1 when this is
                        // empty or exactly "成功", and as 0 otherwise.
                        string errMessagr = "";
                        // Each row is processed inside a synchronous dispatcher call. The
                        // submission builds WPF controls such as UCCommonFinancialTable, and WPF
                        // controls must be created on the UI thread. The worker thread only drives
                        // the loop and the progress bar.
                        this.Dispatcher.Invoke((Action)delegate
                        {
                            List<US_QYXXEntity> qyxxtemp = new List<US_QYXXEntity>();
                            // A one-item list carrying the tax number, djxh in QYBZZD_1 and the
                            // form code in QYBZZD_10. It is passed to GetSBZZS, and the foreach
                            // loops below run over this single item.
                            qyxxtemp.Add(new US_QYXXEntity() { QYSH = ListEnterpriseReportStatusTemp[i].QYSH, QYBZZD_1 = ListEnterpriseReportStatusTemp[i].djxh, QYBZZD_10 = ListEnterpriseReportStatusTemp[i].PZZL_DM });
                            // Dispatches on the form code. Codes not listed fall to default and
                            // are recorded as failed with "无此税种".
                            switch (ListEnterpriseReportStatusTemp[i].PZZL_DM)
                            {
                                case "BDA0610611":
                                    // App.SelectedQYXX is switched to this row's enterprise. It is
                                    // left that way after the loop, and the statistics write-back
                                    // then reads it.
                                    App.SelectedQYXX = Common.dicBatchDjxh[ListEnterpriseReportStatusTemp[i].djxh];
                                    // A row is only submitted when the enterprise's status list
                                    // also contains a BDA0610678 entry. Otherwise it fails with a
                                    // fixed notice and is never sent.
                                    if (App.SelectedQYXX == null || !App.EnterpriseReportStatusList[ListEnterpriseReportStatusTemp[i].QYSH].ContainsKey("BDA0610678"))
                                    {
                                        Message = "尊敬的纳税人： 您无有效的附加税（费）种认定信息，请到主管税务机关认定。";
                                    }
                                    else
                                    {
                                        // Returns "100" to mean the row may proceed. Any other
                                        // text is kept as the row's error.
                                        Message = Common.BatchDeclarationSubmitRent(ListEnterpriseReportStatusTemp[i].djxh);
                                    }
                                    if (Message == "100")
                                    {
                                        UCCommonFinancialTable _UCCommonFinancialTable = new UCCommonFinancialTable("S58619e36924a425b9eb88db54d2aaf7");
                                        // The outcome is read from ReturnMessage right after
                                        // construction. A first key of 100 means success, and
                                        // otherwise the first value is the error text.
                                        if (_UCCommonFinancialTable.ReturnMessage.Keys.ToList()[0] == 100)
                                        {
                                            ListEnterpriseReportStatusTemp[i].SBZT_DM = "00";
                                            ListEnterpriseReportStatusTemp[i].SBZT_MC = "已申报";
                                            ListEnterpriseReportStatusTemp[i].IsEnable = false;
                                            ListEnterpriseReportStatusTemp[i].IsCheck = false;
                                            // Besides the grid row, the shared
                                            // App.EnterpriseReportStatusList entry is set to "00".
                                            // Later rows in the same run, such as the surcharge
                                            // check, therefore see this form as declared.
                                            App.EnterpriseReportStatusList[ListEnterpriseReportStatusTemp[i].QYSH][ListEnterpriseReportStatusTemp[i].PZZL_DM].SBZT_DM = "00";
                                            App.EnterpriseReportStatusList[ListEnterpriseReportStatusTemp[i].QYSH][ListEnterpriseReportStatusTemp[i].PZZL_DM].SBZT_MC = "已申报";
                                        }
                                        else
                                        {
                                            errMessagr = _UCCommonFinancialTable.ReturnMessage.Values.ToList()[0];
                                        }
                                    }
                                    else
                                    {
                                        errMessagr = Message;
                                    }
                                    break;
                                case "BDA0610606"://增值税申报
                                    App.SelectedQYXX = Common.dicBatchDjxh[ListEnterpriseReportStatusTemp[i].djxh];
                                    if (App.SelectedQYXX == null || !App.EnterpriseReportStatusList[ListEnterpriseReportStatusTemp[i].QYSH].ContainsKey("BDA0610678"))
                                    {
                                        Message = "尊敬的纳税人： 您无有效的附加税（费）种认定信息，请到主管税务机关认定。";
                                    }
                                    else
                                    {
                                        Message = Common.BatchDeclarationSubmitRent(ListEnterpriseReportStatusTemp[i].djxh);
                                    }
                                    if (Message == "100")
                                    {
                                        // Success is any value containing "成功". The break leaves
                                        // only the inner loop, and each non-success value is
                                        // copied into errMessagr as it is met.
                                        Dictionary<string, Dictionary<string, string>> dictemp = CommonSmallHelper.GetSBZZS(qyxxtemp);
                                        foreach (var item in dictemp)
                                        {
                                            foreach (var itemkv in item.Value)
                                            {
                                                if (itemkv.Value.Contains("成功"))
                                                {
                                                    ListEnterpriseReportStatusTemp[i].SBZT_DM = "00";
                                                    ListEnterpriseReportStatusTemp[i].SBZT_MC = "已申报";
                                                    ListEnterpriseReportStatusTemp[i].IsEnable = false;
                                                    ListEnterpriseReportStatusTemp[i].IsCheck = false;
                                                    // Called with the enterprise's djxh only on success.
                                                    Common.CompanylistStatusChange(ListEnterpriseReportStatusTemp[i].djxh);

                                                    App.EnterpriseReportStatusList[ListEnterpriseReportStatusTemp[i].QYSH][ListEnterpriseReportStatusTemp[i].PZZL_DM].SBZT_DM = "00";
                                                    App.EnterpriseReportStatusList[ListEnterpriseReportStatusTemp[i].QYSH][ListEnterpriseReportStatusTemp[i].PZZL_DM].SBZT_MC = "已申报";
                                                    break;
                                                }
                                                else
                                                {
                                                    errMessagr = itemkv.Value;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        errMessagr = Message;
                                    }
                                    break;
                                // Looks up the enterprise state by tax number and djxh. The lookup
                                // writes its error text into errMessagr through ref, and a null
                                // result breaks out, leaving that text as the row's error. In this
                                // case and the next, only the grid row is updated, not
                                // App.EnterpriseReportStatusList.
                                case "BDA0611033":
                                    foreach (var itemEntity in qyxxtemp)
                                    {
                                        App.SelectedQYXX = Common.GetStateCompanyInformation(itemEntity.QYSH, ref errMessagr, itemEntity.QYBZZD_1);
                                        if (App.SelectedQYXX == null)
                                        {
                                            break;
                                        }
                                        UCCommonFinancialTable _UCCommonFinancialTable = new UCCommonFinancialTable("S87669e7b8acf44a3a501e79c81a114c");
                                        if (_UCCommonFinancialTable.ReturnMessage.Keys.ToList()[0] == 100)
                                        {
                                            ListEnterpriseReportStatusTemp[i].SBZT_DM = "00";
                                            ListEnterpriseReportStatusTemp[i].SBZT_MC = "已申报";
                                            ListEnterpriseReportStatusTemp[i].IsEnable = false;
                                            ListEnterpriseReportStatusTemp[i].IsCheck = false;
                                            break;
                                        }
                                        else
                                        {
                                            errMessagr = _UCCommonFinancialTable.ReturnMessage.Values.ToList()[0];
                                        }
                                    }
                                    break;
                                case "BDA0611038":
                                    foreach (var itemEntity in qyxxtemp)
                                    {
                                        App.SelectedQYXX = Common.GetStateCompanyInformation(itemEntity.QYSH, ref errMessagr, itemEntity.QYBZZD_1);
                                        if (App.SelectedQYXX == null)
                                        {
                                            break;
                                        }
                                        UCCommonFinancialTable _UCCommonFinancialTable = new UCCommonFinancialTable("Se9ac1ba00a204c07babf024a5c14252");
                                        if (_UCCommonFinancialTable.ReturnMessage.Keys.ToList()[0] == 100)
                                        {
                                            ListEnterpriseReportStatusTemp[i].SBZT_DM = "00";
                                            ListEnterpriseReportStatusTemp[i].SBZT_MC = "已申报";
                                            ListEnterpriseReportStatusTemp[i].IsEnable = false;
                                            ListEnterpriseReportStatusTemp[i].IsCheck = false;
                                            break;
                                        }
                                        else
                                        {
                                            errMessagr = _UCCommonFinancialTable.ReturnMessage.Values.ToList()[0];
                                        }
                                    }
                                    break;
                                case "BDA0610678"://附加税申报
                                    // Blocks the surcharge while any BDA0610606 row, BDA0610611
                                    // row or ZSXM 10102 row of this enterprise is not yet "00". A
                                    // VAT row that succeeded earlier in the same run has already
                                    // set its shared entry to "00", so a surcharge row later in
                                    // the run can pass.
                                    if (App.EnterpriseReportStatusList[ListEnterpriseReportStatusTemp[i].QYSH].Values.ToList().Where(p => p.SBZT_DM != "00" && (p.PZZL_DM == "BDA0610606" || p.PZZL_DM == "BDA0610611" || p.ZSXM_DM == "10102")).Count() > 0)
                                    {
                                        Message = "尊敬的纳税人： 您本期增值税或消费税未申报，请完成增值税或消费税申报后，再进行附加税申报。";
                                    }
                                    else
                                    {
                                        Message = Common.BatchDeclarationSubmitRent(ListEnterpriseReportStatusTemp[i].djxh);
                                    }
                                    // Fetched for every surcharge row, even when Message is not
                                    // "100". The form is only submitted when Message is "100" and
                                    // this list contains 10109, 30203 or 30216. If Message is
                                    // "100" but none of these codes is present, the row fails with
                                    // "请完成定期定额自行申报".
                                    List<string> listDqdeZsxm = Common.GetIsDQDECognizanceInfo(ListEnterpriseReportStatusTemp[i].djxh, ListEnterpriseReportStatusTemp[i].SBSSQQ, ListEnterpriseReportStatusTemp[i].SBSSQZ, true);
                                    if (Message == "100" && listDqdeZsxm != null && (listDqdeZsxm.Contains("10109") || listDqdeZsxm.Contains("30203") || listDqdeZsxm.Contains("30216")))
                                    {
                                        foreach (var itemEntity in qyxxtemp)
                                        {
                                            // The lookup result is only tested for null.
                                            // App.SelectedQYXX is then replaced with the entry
                                            // from dicBatchDjxh before the form is built.
                                            App.SelectedQYXX = Common.GetStateCompanyInformation(itemEntity.QYSH, ref errMessagr, itemEntity.QYBZZD_1);
                                            if (App.SelectedQYXX == null)
                                            {
                                                break;
                                            }
                                            App.SelectedQYXX = Common.dicBatchDjxh[itemEntity.QYBZZD_1];
                                            UCCommonFinancialTable _UCCommonFinancialTable = new UCCommonFinancialTable("S63625f420ad940feae73db0476f8f2e");
                                            // On success only the grid row changes.
                                            // App.EnterpriseReportStatusList is not updated in
                                            // this case.
                                            if (_UCCommonFinancialTable.ReturnMessage.Keys.ToList()[0] == 100)
                                            {
                                                ListEnterpriseReportStatusTemp[i].SBZT_DM = "00";
                                                ListEnterpriseReportStatusTemp[i].SBZT_MC = "已申报";
                                                ListEnterpriseReportStatusTemp[i].IsEnable = false;
                                                ListEnterpriseReportStatusTemp[i].IsCheck = false;
                                                break;
                                            }
                                            else
                                            {
                                                errMessagr = _UCCommonFinancialTable.ReturnMessage.Values.ToList()[0];
                                            }
                                        }
                                    }
                                    else if (Message == "100")
                                    {
                                        errMessagr = "请完成定期定额自行申报";
                                    }
                                    else
                                    {
                                        errMessagr = Message;
                                    }
                                    break;
                                case "BDA0610334"://文化事业建设费申报
                                    foreach (var itemEntity in qyxxtemp)
                                    {
                                        App.SelectedQYXX = Common.GetStateCompanyInformation(itemEntity.QYSH, ref errMessagr, itemEntity.QYBZZD_1);
                                        if (App.SelectedQYXX == null)
                                        {
                                            break;
                                        }
                                        // Success is signalled by key 0 in GetReturn, and the
                                        // failure text is read from key 1.
                                        UCTheCultureConstructionFee1 _UCTheCultureConstructionFee1 = new UCTheCultureConstructionFee1(1);
                                        if (_UCTheCultureConstructionFee1 != null && _UCTheCultureConstructionFee1.GetReturn.ContainsKey(0))
                                        {
                                            ListEnterpriseReportStatusTemp[i].SBZT_DM = "00";
                                            ListEnterpriseReportStatusTemp[i].SBZT_MC = "已申报";
                                            ListEnterpriseReportStatusTemp[i].IsEnable = false;
                                            ListEnterpriseReportStatusTemp[i].IsCheck = false;
                                            // Same follow-up as the VAT case: the company list
                                            // status is refreshed and the shared status entry is
                                            // marked "00".
                                            Common.CompanylistStatusChange(ListEnterpriseReportStatusTemp[i].djxh);

                                            App.EnterpriseReportStatusList[ListEnterpriseReportStatusTemp[i].QYSH][ListEnterpriseReportStatusTemp[i].PZZL_DM].SBZT_DM = "00";
                                            App.EnterpriseReportStatusList[ListEnterpriseReportStatusTemp[i].QYSH][ListEnterpriseReportStatusTemp[i].PZZL_DM].SBZT_MC = "已申报";
                                        }
                                        else
                                        {
                                            errMessagr = _UCTheCultureConstructionFee1.GetReturn[1];
                                        }
                                    }
                                    break;
                                default:
                                    errMessagr = "无此税种";
                                    break;
                            }
                            // A history record is written for every processed row, whatever the
                            // outcome. An exception thrown from AddHistory propagates out of
                            // Invoke to the outer catch, and the remaining rows are skipped.
                            AddHistory(ListEnterpriseReportStatusTemp[i], errMessagr, lsh);
                        });
                        // Progress is reported as rows done out of rows selected.
                        Load.loading(i + 1, ListEnterpriseReportStatusTemp.Count);
                    }
                    Load.loading(1, 1);
                    this.Dispatcher.Invoke((Action)delegate
                    {
                        // Clearing and re-binding ItemsSource makes the grid regenerate its rows,
                        // so the updated SBZT_MC and IsEnable values are shown.
                        ReportDataGrid.ItemsSource = null;
                        ReportDataGrid.ItemsSource = ListDeclaration;
                        Load.Close();
                        // The success count is the rows whose IsCheck was cleared, since only
                        // success branches clear it, and failures are those still checked. For
                        // example, 5 rows with 3 cleared gives "共：5户，成功：3户，失败：2户". Choosing the
                        // first button opens the history window.
                        if (Common.ExecuteShowMsgBox("本次0申报共：" + ListEnterpriseReportStatusTemp.Count + "户，成功：" + ListEnterpriseReportStatusTemp.Where(p => p.IsCheck == false).ToList().Count + "户，失败：" + ListEnterpriseReportStatusTemp.Where(p => p.IsCheck == true).ToList().Count + "户。", "查看", "确认"))
                        {
                            btnQueryHistory_Click(btnQueryHistory, null);
                        }
                        ReportDataGrid.IsEnabled = true;
                        BtQuery.IsEnabled = true;
                        btnBatchDeclarationList.IsEnabled = true;
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>点击>批量0申报>成功", App.SelectedQYXX != null ? App.SelectedQYXX.QYSH : "", "true", this.Name);
                    });
                    // Restored on the worker thread after the summary dialog has been closed.
                    Common.ISNeedCA = true;
                }
            }
            catch (Exception e)
            {
                // Any exception aborts the remaining rows. The failure is recorded, the loading
                // window closed, ISNeedCA restored and the controls re-enabled.
                this.Dispatcher.Invoke((Action)delegate
                { Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>点击>批量0申报>失败", App.SelectedQYXX != null ? App.SelectedQYXX.QYSH : "", "false", this.Name);
                    Load.Close();
                    Common.ISNeedCA = true;
                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;
                    btnBatchDeclarationList.IsEnabled = true;
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, e.Message, "错误");
                });
            }
        }

        /// <summary>
        /// 全选复选框点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The sender is the header check box whose new state is copied to the rows.
                CheckBox ctemp = sender as CheckBox;
                if (ctemp != null)
                {
                    // The header box is found later by name. If no element named CheckAll exists
                    // yet, the clicked box is registered under that name, and from then on
                    // CheckBox_Click and BtQuery_Click can find it.
                    CheckBox c = this.FindName("CheckAll") as CheckBox;
                    if (c == null)
                    {
                        this.RegisterName("CheckAll", ctemp);
                    }
                    ObservableCollection<EnterpriseReportStatusEntity> _ddtemp = ReportDataGrid.ItemsSource as ObservableCollection<EnterpriseReportStatusEntity>;
                    if (_ddtemp != null)
                    {
                        // Only enabled rows are affected. Rows already submitted in this session
                        // have IsEnable false and keep their state.
                        List<EnterpriseReportStatusEntity> ListDeclarationTemp = _ddtemp.Where(p =>p.IsEnable == true).ToList();
                        if (ListDeclarationTemp.Count > 0)
                        {
                            foreach (var item in ListDeclarationTemp)
                            {
                                if (item.IsEnable == true)
                                {
                                    item.IsCheck = ctemp.IsChecked;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 单个复选框点击左键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Does nothing until a header box has been registered as CheckAll.
                CheckBox c = this.FindName("CheckAll") as CheckBox;
                if (c != null)
                {
                    // The header is checked first, then unchecked if any enabled row is still
                    // unchecked. With no enabled rows at all, it stays checked.
                    c.IsChecked = true;
                    if (ListDeclaration.Where(p => p.IsCheck == false && p.IsEnable == true).ToList() != null && ListDeclaration.Where(p => p.IsCheck == false && p.IsEnable == true).ToList().Count > 0)
                    {
                        c.IsChecked = false;
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 批量0申报单位及时间查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox c = this.FindName("CheckAll") as CheckBox;
                if (c != null)
                {
                    // Unchecks the header, since the rebuilt rows all start with IsCheck false.
                    c.IsChecked = false;
                }
                GetLoading();
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, ex.Message, "错误");
            }
        }

        private void GetLoading()
        {
            try
            {
                // Clears the previous results before the validation messages, so a failed check
                // still leaves an empty grid.
                ListDeclaration.Clear();
                ReportDataGrid.ItemsSource = null;
                if (ListQyxx == null || ListQyxx.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, "查询失败，当前没有客户，请先添加客户！", "温馨提示");
                    return;
                }
                List<US_QYXXEntity> _QyxxTemp = new List<US_QYXXEntity>();
                // These filters only decide whether to show a notice and stop. The background
                // query later applies the same combo box and text filters to the status dictionary
                // itself.
                if (!string.IsNullOrWhiteSpace(ComboBoxNSRLX.SelectedValue.ToString()))
                {
                    _QyxxTemp = ListQyxx.Where(p => p.QYBZZD_2 != null && p.QYBZZD_2.Equals(ComboBoxNSRLX.SelectedValue.ToString())).ToList();

                    if (_QyxxTemp == null || _QyxxTemp.Count == 0)
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, "您当前选择的企业类型不存在，请核对后再试！", "温馨提示");
                        return;
                    }
                }
                if (!string.IsNullOrWhiteSpace(tbqymc.Text))
                {
                    // This test starts again from all of ListQyxx, so each filter is checked on
                    // its own for having at least one matching enterprise.
                    _QyxxTemp = ListQyxx.Where(p => p.QYMC != null && p.QYMC.Contains(tbqymc.Text.Trim()) || (p.QYSH != null && p.QYSH.Contains(tbqymc.Text.Trim()))).ToList();
                    if (_QyxxTemp == null || _QyxxTemp.Count == 0)
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, "您当前输入的企业信息不存在，请核对后再试！", "温馨提示");
                        return;
                    }
                }
                ThreadStart threadsum = delegate
                {
                    BatchDeclarationQueryListOver();
                };
                // A background thread, so it does not keep the process alive if the application
                // exits.
                new Thread(threadsum) { IsBackground = true }.Start();
                // A new loading window is created for each query. The worker reports progress to
                // whatever window the Load field holds when it calls loading.
                Load = new ReportLoadingWindow(true);
                Load.Show();
            }
            catch (Exception e)
            {
                // Rethrows to the caller. The constructors and BtQuery_Click each catch it and
                // show the message.
                throw e;
            }
        }

        /// <summary>
        /// 批量0申报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPaymentList_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Checked here only to warn when nothing is selected. BatchDeclarationSumbit
                // selects the checked, enabled rows again itself.
                List<EnterpriseReportStatusEntity> ListEnterpriseReportStatusTemp = ListDeclaration.Where(p => p.IsCheck == true && p.IsEnable).ToList();
                if (ListEnterpriseReportStatusTemp == null || ListEnterpriseReportStatusTemp.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, "亲爱的用户：当前无0申报企业，请确认企业是否正确勾选。", "温馨提示");
                    return;
                }
                // The worker starts only if the user confirms.
                if (Common.ExecuteShowMsgBox("亲爱的用户，批量0申报只能申报增值税、附加税，您是否要进行批量0申报？", "温馨提示", "确认", "取消"))
                {
                    ThreadStart threadsum = delegate
                    {
                        BatchDeclarationSumbit(ListEnterpriseReportStatusTemp);
                    };
                    new Thread(threadsum) { IsBackground = true }.Start();
                    Load = new ReportLoadingWindow("正在批量0申报操作，请稍后");
                    Load.Show();
                }
            }
            catch (Exception ex) 
            {
                // Restores the flag in case anything above failed while a batch was being started.
                Common.ISNeedCA = true;
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 增值税增值税成功后，点击单个申报跳转至申报管理界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btSumbit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                // The row is taken from the grid's current SelectedItem, and the button itself is
                // only tested for null.
                EnterpriseReportStatusEntity _entity = ReportDataGrid.SelectedItem as EnterpriseReportStatusEntity;
                if (btn != null)
                {
                    string strPzzldm = _entity.PZZL_DM;
                    if (!string.IsNullOrWhiteSpace(strPzzldm))
                    {
                        UC_CSGLEntity _cslj = Common.listCSGLForBusFun.Find(p => p.SCBM == strPzzldm);
                        // Codes containing "ZL" jump to one fixed tab. BDA0610678 jumps to the
                        // same form id that the batch surcharge case builds. Any other code uses
                        // SCSJ from the listCSGLForBusFun row whose SCBM matches, and nothing
                        // happens when no row matches.
                        if (!strPzzldm.Contains("ZL"))
                        {
                            //附加税申报
                            if (strPzzldm.Equals("BDA0610678"))
                            {
                                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.JumpTab, _entity.djxh, "S63625f420ad940feae73db0476f8f2e");
                            }
                            else if (_cslj != null)
                            {
                                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.JumpTab, _entity.djxh, _cslj.SCSJ);
                            }
                        }
                        else
                        {
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.JumpTab, _entity.djxh, "F71AFE80700F1D68E040007F01004002");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 历史记录表
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="Message"></param>
        /// <param name="lsh"></param>
        private void AddHistory(EnterpriseReportStatusEntity entity, string Message, string lsh)
        {

            try
            {
                US_BatchHistoryRecordEntity model = new US_BatchHistoryRecordEntity();
                // New primary key: a GUID in "N" format, 32 hex digits without hyphens.
                model.ZJ = Guid.NewGuid().ToString("N");
                model.NSRSBH = entity.QYSH;
                model.NSRMC = entity.QYMC;
                model.DJXH = entity.djxh;
                // DateTime.Parse throws on an empty or malformed period. The rethrow below passes
                // that exception up to the batch loop's catch.
                model.SSQQ = DateTime.Parse(entity.SBSSQQ);
                model.SSQZ = DateTime.Parse(entity.SBSSQZ);
                model.ZSXM_DM = entity.ZSXM_DM;
                model.ZSXM_MC = entity.ZSXM_MC;
                model.PZZL_DM = entity.PZZL_DM;
                model.PZZL_MC = entity.PZZL_MC;
                // Success is 1 when Message is empty or exactly "成功", otherwise 0. For example, ""
                // gives 1 and "无此税种" gives 0.
                model.ISSUCCESS = !string.IsNullOrWhiteSpace(Message) && !Message.Equals("成功") ? (short)0 : (short)1;
                model.DISTINGUISH = 0;
                model.SB_NSQX_DM = entity.NSQX_DM;
                model.SB_NSQX_MC = entity.NSQX_MC;
                model.SB_SBZT_DM = entity.SBZT_DM;
                model.SB_SBZT_MC = entity.SBZT_MC;
                // Declaration start and end dates stay null when the source strings are blank,
                // instead of failing to parse.
                model.SB_SBKSSJ = !string.IsNullOrWhiteSpace(entity.SBRQ) ? (DateTime?)DateTime.Parse(entity.SBRQ) : null;
                model.SB_SBJSSJ = !string.IsNullOrWhiteSpace(entity.SBJZRQ) ? (DateTime?)DateTime.Parse(entity.SBJZRQ) : null;
                model.SB_YJBBBFS = entity.BBFS;
                model.SB_CWBBLB_DM = entity.CWBBLB_DM;
                model.SB_CWBBLB_MC = entity.CWBBLB_MC;
                // Records time is taken from the server clock, formatted to the second.
                model.BYZD1 = Common.GetServerDataTime().ToString("yyyy-MM-dd HH:mm:ss");
                // Stores the failure text only. Successful rows get an empty string.
                model.BYZD2 = string.IsNullOrWhiteSpace(Message) || Message.Equals("成功") ? "" : Message;
                // The batch serial shared by every record from one BatchDeclarationSumbit run.
                model.BYZD3 = lsh;
                model.BYZD4 = Common.OrangeUserID;
                Common.AddUS_BatchHistoryRecord(model);
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace for the caller's catch.
                throw;
            }
        }

        /// <summary>
        /// 批量0申报历史记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQueryHistory_Click(object sender, RoutedEventArgs e)
        {
            // Shown modeless, so the user can keep working in this control while it is open.
            HistoryWindow s = new HistoryWindow(ListQyxx,0);
            s.Show();
        }

        /// <summary>
        /// 页面加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Runs after the constructor has already started the first query.
                if (ListQyxx != null && ListQyxx.Count > 0)
                {
                    // Any status other than 正常 closes the tab hosting this control.
                    BatchDataStaus _BatchDataStaus = Common.BatchInfoInit(ListQyxx);
                    if (_BatchDataStaus != BatchDataStaus.正常)
                    {
                        Common.CloseTabItemByUserControl(this);
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Counts the grid's items, which are the rows of ListDeclaration including those
                // already submitted.
                if (this.ReportDataGrid.Items.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, "没有要导出的数据！", "温馨提示");
                    return;
                }
                // The sheet name carries the server time to the minute, and the same name is
                // passed to the save-path prompt.
                string sheetname = "纳税申报" + Common.GetServerDataTime().ToString("yyyyMMddHHmm");
                string fileFullPath = Common.ExcelGetSavePath(sheetname);
                // A blank path leaves the method without exporting or recording anything.
                if (!string.IsNullOrWhiteSpace(fileFullPath))
                {
                    HSSFWorkbook hssfworkbook = null;
                    XSSFWorkbook xssfworkbook = null;
                    ISheet sheet = null;
                    ICellStyle cellstyle = null;
                    ICellStyle contentstyle = null;
                    IFont font = null;
                    //创建Excel文件的对象  
                    switch (System.IO.Path.GetExtension(fileFullPath))
                    {
                        case ".xls":
                            hssfworkbook = Common.ExcelOpen_97_2003(AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\GYReport\导出模板.xls");
                            sheet = hssfworkbook.CloneSheet(0);
                            hssfworkbook.SetSheetName(1, sheetname);
                            cellstyle = hssfworkbook.CreateCellStyle();
                            font = hssfworkbook.CreateFont();
                            contentstyle = hssfworkbook.CreateCellStyle();
                            break;
                        case ".xlsx":
                            xssfworkbook = Common.ExcelOpen_2007(AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\GYReport\导出模板.xlsx");
                            sheet = xssfworkbook.CloneSheet(0);
                            xssfworkbook.SetSheetName(1, sheetname);
                            cellstyle = xssfworkbook.CreateCellStyle();
                            font = xssfworkbook.CreateFont();
                            contentstyle = xssfworkbook.CreateCellStyle();
                            break;
                        default:
                            break;
                    }
                    //创建样式  
                    font.Boldweight = short.MaxValue;
                    // Header cells are centered, bordered, wrapped and use the font set to bold
                    // above.
                    cellstyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                    cellstyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                    cellstyle.BorderBottom = BorderStyle.Thin;
                    cellstyle.BorderLeft = BorderStyle.Thin;
                    cellstyle.BorderRight = BorderStyle.Thin;
                    cellstyle.BorderTop = BorderStyle.Thin;
                    cellstyle.WrapText = true;
                    cellstyle.SetFont(font);

                    // Body cells get the same borders and wrapping as the header, with default
                    // horizontal alignment and font.
                    contentstyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
                    contentstyle.BorderBottom = BorderStyle.Thin;
                    contentstyle.BorderLeft = BorderStyle.Thin;
                    contentstyle.BorderRight = BorderStyle.Thin;
                    contentstyle.BorderTop = BorderStyle.Thin;
                    contentstyle.WrapText = true;

                    //列名  
                    sheet.CreateRow(0);
                    // All seven header cells must exist before the values and styles below are set
                    // on them.
                    sheet.GetRow(0).CreateCell(0);
                    sheet.GetRow(0).CreateCell(1);
                    sheet.GetRow(0).CreateCell(2);
                    sheet.GetRow(0).CreateCell(3);
                    sheet.GetRow(0).CreateCell(4);
                    sheet.GetRow(0).CreateCell(5);
                    sheet.GetRow(0).CreateCell(6);

                    // The column order here must match the order in which each data row's seven
                    // cells are filled below.
                    sheet.GetRow(0).GetCell(0).SetCellValue("序号");
                    sheet.GetRow(0).GetCell(1).SetCellValue("企业税号");
                    sheet.GetRow(0).GetCell(2).SetCellValue("企业名称");
                    sheet.GetRow(0).GetCell(3).SetCellValue("征收项目");
                    sheet.GetRow(0).GetCell(4).SetCellValue("所属时期起");
                    sheet.GetRow(0).GetCell(5).SetCellValue("所属时期止");
                    sheet.GetRow(0).GetCell(6).SetCellValue("申报状态");

                    sheet.GetRow(0).GetCell(0).CellStyle = cellstyle;
                    sheet.GetRow(0).GetCell(1).CellStyle = cellstyle;
                    sheet.GetRow(0).GetCell(2).CellStyle = cellstyle;
                    sheet.GetRow(0).GetCell(3).CellStyle = cellstyle;
                    sheet.GetRow(0).GetCell(4).CellStyle = cellstyle;
                    sheet.GetRow(0).GetCell(5).CellStyle = cellstyle;
                    sheet.GetRow(0).GetCell(6).CellStyle = cellstyle;

                    //调整列宽
                    sheet.SetColumnWidth(0, (int)(256 * 5));
                    // Widths are in 1/256 of a character, so 256 * 20 gives about 20 characters.
                    sheet.SetColumnWidth(1, (int)(256 * 20));
                    sheet.SetColumnWidth(2, (int)(256 * 35));
                    sheet.SetColumnWidth(3, (int)(256 * 20));
                    sheet.SetColumnWidth(4, (int)(256 * 20));
                    sheet.SetColumnWidth(5, (int)(256 * 20));
                    sheet.SetColumnWidth(6, (int)(256 * 10));
                    // Exports the bound ObservableCollection rather than the grid's visible items,
                    // so the values are whatever the rows hold now.
                    var ItemsSource = this.ReportDataGrid.ItemsSource as ObservableCollection<EnterpriseReportStatusEntity>;
                    // Data goes in rows i + 1, because row 0 is the header.
                    for (int i = 0; i < ItemsSource.Count; i++)
                    {
                        //列名  
                        sheet.CreateRow(i + 1);
                        // Each data row gets exactly seven cells, matching the header.
                        for (int j = 0; j < 7; j++)
                        {
                            sheet.GetRow(i + 1).CreateCell(j);
                        }
                        //内容样式  
                        for (int j = 0; j < 7; j++)
                        {
                            sheet.GetRow(i + 1).GetCell(j).CellStyle = contentstyle;
                        }

                        // ID is the 1-based sequence number assigned when the row was added to the
                        // grid.
                        sheet.GetRow(i + 1).GetCell(0).SetCellValue(ItemsSource[i].ID);
                        sheet.GetRow(i + 1).GetCell(1).SetCellValue(ItemsSource[i].QYSH);
                        sheet.GetRow(i + 1).GetCell(2).SetCellValue(ItemsSource[i].QYMC);
                        sheet.GetRow(i + 1).GetCell(3).SetCellValue(ItemsSource[i].PZZL_MC);
                        sheet.GetRow(i + 1).GetCell(4).SetCellValue(ItemsSource[i].SBSSQQ);
                        sheet.GetRow(i + 1).GetCell(5).SetCellValue(ItemsSource[i].SBSSQZ);
                        sheet.GetRow(i + 1).GetCell(6).SetCellValue(ItemsSource[i].SBZT_MC);
                    }
                    // Freezes the header row so it stays visible while scrolling.
                    sheet.CreateFreezePane(0, 1, 0, 1);
                    if (hssfworkbook != null)
                    {
                        // The cloned template sheet 0 is hidden, leaving the data sheet at index 1
                        // as the one shown.
                        hssfworkbook.SetSheetHidden(0, true);
                    }
                    else
                    {
                        xssfworkbook.SetSheetHidden(0, true);
                    }
                    // Only one of the two workbooks is non-null. It is passed together with the
                    // null one, and the data sheet becomes the selected sheet.
                    Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 1);
                    Common.ExcelSave(hssfworkbook, xssfworkbook, fileFullPath);
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, "导出Excel成功。", "温馨提示");
                    // Records the successful export, keyed by the currently selected enterprise.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>点击>导出EXCEL>成功", App.SelectedQYXX.QYSH, "true", this.Name);
                }
            }
            catch (Exception ex)
            {
                // Records the failed export before showing the exception text.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>点击>导出EXCEL>失败", App.SelectedQYXX.QYSH, "false", this.Name);
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ShowDialog, "导出Excel失败," + ex.Message, "错误");
            }
        }
    }
}
