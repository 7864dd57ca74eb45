/*
 * This code is a WPF user control for finding enterprises whose filed tax declarations can be
 * corrected, listing them in a grid, and starting a correction for the selected row. Construction
 * fills a tax-type combo box and takes the enterprise list, either a caller's list or four sample
 * records. The query button filters that list by the text box and starts a background thread. That
 * thread copies matching entries from the shared dictionary Common.diclistGYXXSBGZ into an
 * observable collection through the dispatcher, updating the shared Load window's progress as it
 * goes. The correction button runs a chain of checks through Common, stopping at the first
 * failure, before messaging the host to open the correction screen.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls
{
    /// <summary>
    /// UCReport_DZSBGZ.xaml 的交互逻辑
    /// </summary>
    public partial class UCReport_DZSBGZ : UserControl
    {
        /// <summary>
        /// 待更正清单
        /// </summary>
        private ObservableCollection<EnterpriseReportStatusEntity> listEnterpriseReportStatusTemp = new ObservableCollection<EnterpriseReportStatusEntity>();
        /// <summary>
        /// 企业信息表
        /// </summary>
        private List<US_QYXXEntity> ListQyxx = new List<US_QYXXEntity>();
        /// <summary>
        /// 征收项目名称下拉列表
        /// </summary>
        private List<US_CSGLEntity> Listcs = new List<US_CSGLEntity>();
        /// <summary>
        /// 申报月份
        /// </summary>
        private string dtstarttime = "";
        private string dtendtime = "";

        /// <summary>
        /// Shared progress window. GetLoading and the parameterless worker replace it, and the
        /// worker threads call loading on whatever instance the field holds when each call runs.
        /// </summary>
        ReportLoadingWindow Load = new ReportLoadingWindow();

        public UCReport_DZSBGZ()
        {
            // Both constructors call the combo-box setup right after InitializeComponent, because
            // that setup writes to the ComboBoxZSXMMC element the XAML creates.
            InitializeComponent();
            UCReport_DZSBGZInit();
            // The default constructor uses four fixed sample enterprises; QYBZZD_1 is the field
            // that the correction path fills from a report row's djxh.
            ListQyxx.Add(new US_QYXXEntity { QYSH = "910000000000000001", QYMC = "示例科技有限公司", QYBZZD_1="10000000000000000001" });
            ListQyxx.Add(new US_QYXXEntity { QYSH = "91000000000000002X", QYMC = "示例房地产开发有限公司", QYBZZD_1 = "10000000000000000002" });
            ListQyxx.Add(new US_QYXXEntity { QYSH = "91000000000000003R", QYMC = "示例自动化设备有限公司", QYBZZD_1 = "10000000000000000003" });
            ListQyxx.Add(new US_QYXXEntity { QYSH = "91000000000000004A", QYMC = "示例医药研究所", QYBZZD_1 = "10000000000000000004" });
        }
        //被查询户
        public UCReport_DZSBGZ(List<US_QYXXEntity> _ListQyxxtemp)
        {
            InitializeComponent();
            UCReport_DZSBGZInit();

            // The caller's list reference is stored as is, and may be null or empty; Loaded and
            // GetLoading both check for that.
            ListQyxx = _ListQyxxtemp;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                //批量查询传过来的企业信息初始化界面
                if (ListQyxx != null && ListQyxx.Count > 0)
                {
                    // When enterprises are present, they go through Common.BatchInfoInit. Any
                    // status other than Initialize closes the tab that hosts this control.
                    BatchDataStaus status = Common.BatchInfoInit(ListQyxx);
                    if (status != BatchDataStaus.Initialize)
                    {
                        Common.CloseTabItemByUserControl(this);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrowing here passes the exception on to the WPF event caller.
                throw ex;
            }
        }

        /// <summary>
        /// 获取数据并显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GetLoading();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btSBGZ_Click(object sender, RoutedEventArgs e)
        {
            // The waiting window is opened before any checks. The finally block closes it on every
            // early return unless it was already closed and set to null.
            LoadlingWindow ldw = null;
            try
            {
                ldw = new LoadlingWindow("正在获取概要信息，请稍候……");
                ldw.Show();
                // With no selected row nothing happens, apart from the window being closed in
                // finally.
                if (ReportDataGrid.SelectedIndex == -1)
                {
                    return;
                }
                string pzlx = ComboBoxZSXMMC.SelectedValue.ToString();
                EnterpriseReportStatusEntity reportStatus = ReportDataGrid.SelectedItem as EnterpriseReportStatusEntity;
                string pzzl = reportStatus.PZZL_DM;
                // Only these four PZZL_DM codes continue; a row with any other code gets a "not
                // supported" message and stops.
                if (pzzl != "BDA0610756" && pzzl != "BDA0610040" && pzzl != "BDA0610606" && pzzl != "BDA0610611")
                {
                    Common.ShowMesssgeBoxMibeto("当前税种暂不支持申报更正");
                    return;
                }
                // These locals hide the string fields of the same names; Convert.ToDateTime throws
                // on a period string it cannot parse, and the catch rethrows that.
                DateTime dtstarttime = Convert.ToDateTime(reportStatus.SBSSQQ);
                DateTime dtendtime = Convert.ToDateTime(reportStatus.SBSSQZ);
                US_QYXXEntity QyInformation = Common.GetCompanyInformation(reportStatus.QYSH);
                if (QyInformation != null)
                {
                    // Filing continues only when NSRZT equals "03"; any other status is shown to
                    // the user using its NSRZTSM text.
                    if (!QyInformation.NSRZT.Equals("03"))
                    {
                        string msg = "尊敬的纳税人：" + Environment.NewLine + "　　贵公司目前在税务机关的状态为 " + QyInformation.NSRZTSM + " 户，不能使用网上申报，请与主管税务机关联系。";
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.none, msg, "温馨提示", MibetoMessageButtonType.none, new ButtonMessage() { okMessage = "知道了" });
                        return;
                    }
                }
                else
                {
                    string msg = "尊敬的纳税人：" + Environment.NewLine + "　　该户企业信息不存在，不能使用网上申报。";
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.none, msg, "温馨提示", MibetoMessageButtonType.none, new ButtonMessage() { okMessage = "知道了" });
                    return;
                }

                // The three real-name queries drive the warning text: code "01" adds 法定代表人, "03"
                // adds 财务负责人, and "02" adds 办税人, in that order, joined by "/". For example, if 01
                // and 02 fail, the text is "法定代表人/办税人".
                bool isLegalRegistered = Common.SmrzxxQuery(reportStatus.djxh, "01", false);
                bool isAdminRegistered = Common.SmrzxxQuery(reportStatus.djxh, "02", false);
                bool isFinancialRegistered = Common.SmrzxxQuery(reportStatus.djxh, "03", false);
                string smsg = "";
                if (!isLegalRegistered)
                {
                    smsg = "法定代表人";
                }
                if (!isFinancialRegistered)
                {
                    if (smsg != "")
                        smsg += "/财务负责人";
                    else
                        smsg += "财务负责人";
                }
                if (!isAdminRegistered)
                {
                    if (smsg != "")
                        smsg += "/办税人";
                    else
                        smsg += "办税人";
                }
                // This warning only informs the user; the flow goes on to the payment check either
                // way.
                if (smsg != "")
                {
                    Common.ShowErrorMesssgeBoxMibeto("您企业" + smsg + "未进行实名采集，请及时进行实名采集", "实名认证提示");
                }
                // The query receives both period dates formatted as yyyy-MM-dd; a false result
                // ends the click handler.
                if (!Common.OfficeCopyTaxPaymnetQuery(reportStatus.djxh, dtstarttime.ToString("yyyy-MM-dd"), dtendtime.ToString("yyyy-MM-dd")))
                {
                    return;
                }
                // The summary lookup always uses the fixed code "10101" and a one-item list built
                // from the selected row's tax ID, djxh and name.
                pzlx = "10101";
                Dictionary<US_QYXXEntity, List<UC_GYXXEntity>> zszmEntity = Common.GetSBgyxxStatusbyList(new List<US_QYXXEntity>() { new US_QYXXEntity { QYSH = reportStatus.QYSH, QYBZZD_1 = reportStatus.djxh, QYMC = reportStatus.QYMC } }, pzlx, reportStatus.SBSSQQ, reportStatus.SBSSQZ);
                if (zszmEntity == null || zszmEntity.Count == 0)
                {
                    string msg = "尊敬的纳税人：" + Environment.NewLine + "　　该企业当前所属期未申报，请申报后再进行更正。";
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.none, msg, "温馨提示", MibetoMessageButtonType.none, new ButtonMessage() { okMessage = "知道了" });
                    return;
                }

                UC_GYXXEntity tempUC_GYXXEntity = null;
                // If several entries have non-empty lists, the loop keeps the first element of the
                // last such list in dictionary order. If none do, the variable stays null and the
                // "not yet filed" message below is shown.
                foreach (var item in zszmEntity)
                {
                    if (item.Value != null && item.Value.Count != 0)
                    {
                        tempUC_GYXXEntity = item.Value[0];
                    }
                }
                if (tempUC_GYXXEntity == null)
                {
                    string msg = "尊敬的纳税人：" + Environment.NewLine + "　　该企业当前所属期未申报，请申报后再进行更正。";
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.none, msg, "温馨提示", MibetoMessageButtonType.none, new ButtonMessage() { okMessage = "知道了" });
                    return;
                }
                // ExportRebateMark and then OverTaxPaymnetQuery both receive the chosen summary's
                // PZXH. Either one returning false stops the flow before the correction screen
                // opens.
                if (!Common.ExportRebateMark(tempUC_GYXXEntity.PZXH))
                {
                    return;
                }

                //获取当前税种的一个滞纳金信息
                if (!Common.OverTaxPaymnetQuery(tempUC_GYXXEntity.DJXH, tempUC_GYXXEntity.PZXH))
                {
                    return;
                }
                // The window is closed and cleared before messaging the host, so the finally block
                // does not close it a second time.
                ldw.Close();
                ldw = null;
                // The host is asked to open its correction screen, with DJXH and a fixed
                // identifier string as arguments.
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.OpenUCNSSBZC, new object[] { tempUC_GYXXEntity.DJXH, "F71AFE80700F1D68E040007F01004020" });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (ldw != null)
                {
                    ldw.Close();
                }
            }
        }

        /// <summary>
        /// 获取更正清单数据
        /// </summary>
        private void GetLoading()
        {
            try
            {
                {
                    // Each query starts by emptying the bound collection and detaching the grid,
                    // so earlier results never mix with the new ones.
                    listEnterpriseReportStatusTemp.Clear();
                    ReportDataGrid.ItemsSource = null;
                    string qyshmc = tbqymc.Text;
                    if (string.IsNullOrEmpty(qyshmc) || qyshmc.Trim() == "")
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ToastMessage, new object[] { "企业税号或名称必须输入。", "温馨提示" });
                        return;
                    }
                    if (ListQyxx == null || ListQyxx.Count == 0)
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ToastMessage, new object[] { "查询失败，当前没有客户，请先添加客户！", "温馨提示" });
                        return;
                    }
                    List<US_QYXXEntity> ListQyxxtemp = new List<US_QYXXEntity>();
                    if (!string.IsNullOrWhiteSpace(tbqymc.Text))
                    {
                        // Matching is case-insensitive and trimmed, on either name or tax ID. For
                        // example, input " abc " matches a QYSH containing "ABC". No match shows a
                        // toast and stops.
                        ListQyxxtemp = ListQyxx.Where(p => p.QYMC != null && p.QYMC.ToLower().Contains(qyshmc.ToLower().Trim()) || p.QYSH != null && p.QYSH.ToLower().Contains(qyshmc.ToLower().Trim())).ToList();
                        if (ListQyxxtemp == null || ListQyxxtemp.Count == 0)
                        {
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ToastMessage, new object[] { "您当前输入的企业信息不存在，请核对后再试！", "温馨提示" });
                            return;
                        }
                    }
                    else
                    {
                        ListQyxxtemp = ListQyxx;
                    }

                    //将查询到的企业生成字典数据
                    if (Common.diclistGYXXSBGZ == null || Common.diclistGYXXSBGZ.Count == 0)
                    {
                        // Results come only from the shared dictionary that Common fills
                        // elsewhere. If it is empty, no thread is started.
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ToastMessage, new object[] { "亲爱的用户，未查询到数据!", "温馨提示" });
                        return;
                    }

                    // Loading runs on a background thread so the UI stays responsive. IsBackground
                    // lets the process exit even while this thread is still running.
                    Action action = () => { GetGYXXDataing(ListQyxxtemp); };
                    System.Threading.Thread newThread = new System.Threading.Thread(new System.Threading.ThreadStart(action))
                    {
                        IsBackground = true
                    };
                    newThread.Start();
                }
                // The progress window is created after the thread starts, so the worker's first
                // loading call may run on the previous instance or on this one.
                Load = new ReportLoadingWindow(true);
                Load.Show();
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 获取报数据
        /// </summary>
        private void GetGYXXDataing()
        {
            try
            {
                {
                    try
                    {
                        // Grid and button are disabled while rows load, and the grid is bound to
                        // the collection before any rows are added. This parameterless variant
                        // also creates and shows its own progress window.
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            ReportDataGrid.IsEnabled = false;
                            BtQuery.IsEnabled = false;
                            ReportDataGrid.ItemsSource = listEnterpriseReportStatusTemp;
                            Load = new ReportLoadingWindow(true);
                            Load.Show();
                        }));
                        Load.loading(1, 100);
                        System.Threading.Thread.Sleep(300);
                        //将主界面传过来的数据生成查询数据
                        var dicReportStatus = Common.diclistGYXXSBGZ;
                        if (dicReportStatus != null && dicReportStatus.Count > 0)
                        {
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                if (!string.IsNullOrWhiteSpace(tbqymc.Text))
                                {
                                    // This filter reads the text box on the UI thread and matches
                                    // with case-sensitive Contains, unlike the lower-casing filter
                                    // in the other overload.
                                    dicReportStatus = dicReportStatus.Where(p => p.Key.QYMC != null && p.Key.QYMC.Contains(tbqymc.Text.Trim()) || p.Key.QYSH != null && p.Key.QYSH.Contains(tbqymc.Text.Trim())).ToDictionary(p => p.Key, p => p.Value);
                                }
                            }));
                            int i = 0;
                            foreach (var item in dicReportStatus)
                            {
                                this.Dispatcher.Invoke(new Action(() =>
                                {
                                    if (item.Value != null)
                                    {
                                        var temp = new EnterpriseReportStatusEntity();
                                        temp = item.Value;
                                        // The entity from the shared dictionary is itself added
                                        // and given its ID. IDs therefore run 1, 2, 3 in the order
                                        // added; a grid already holding 2 rows gives the next one
                                        // ID 3.
                                        temp.ID = listEnterpriseReportStatusTemp.Count + 1;
                                        listEnterpriseReportStatusTemp.Add(temp);
                                        if (listEnterpriseReportStatusTemp != null && listEnterpriseReportStatusTemp.Count > 0)
                                        {
                                            ReportDataGrid.ScrollIntoView(listEnterpriseReportStatusTemp[listEnterpriseReportStatusTemp.Count - 1]);
                                        }
                                    }

                                }));

                                // Progress is reported after each synchronous Invoke returns, so
                                // each step reflects a row already added to the grid.
                                Load.loading((i + 1), dicReportStatus.Count, 10);
                                i++;
                            }
                        }
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            ReportDataGrid.IsEnabled = true;
                            BtQuery.IsEnabled = true;
                        }));
                    }
                    catch (Exception ex)
                    {
                        ////关闭等待框
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            // On failure the controls are enabled again, the window is closed, and
                            // the exception message is shown as a toast instead of being rethrown.
                            ReportDataGrid.IsEnabled = true;
                            BtQuery.IsEnabled = true;
                            Load.Close();
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ToastMessage, new object[] { ex.Message, "错误" });
                        }));
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// 获取报数据
        /// </summary>
        /// <param name="ListQyxxtemp">企业信息</param>
        private void GetGYXXDataing(List<US_QYXXEntity> ListQyxxtemp)
        {
            try
            {
                {
                    try
                    {
                        // Dispatcher.Invoke is needed because the ObservableCollection bound to
                        // the grid and the controls may only be changed on the UI thread.
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            ReportDataGrid.IsEnabled = false;
                            BtQuery.IsEnabled = false;
                            ReportDataGrid.ItemsSource = listEnterpriseReportStatusTemp;
                        }));
                        List<EnterpriseReportStatusEntity> ListGYXXTemp = new List<EnterpriseReportStatusEntity>();
                        if (Common.diclistGYXXSBGZ != null && Common.diclistGYXXSBGZ.Count > 0)
                        {
                            // The first progress step and the 300 ms pause come before filtering
                            // starts.
                            Load.loading(1, 100);
                            System.Threading.Thread.Sleep(300);
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                // The text box is read inside Invoke for the same thread reason.
                                // Values are matched case-insensitively on tax ID or name; the
                                // list parameter plays no part in this filter.
                                ListGYXXTemp = Common.diclistGYXXSBGZ.Values.Where(p => p.QYSH != null && p.QYSH.ToLower().Contains(tbqymc.Text.ToLower().Trim()) || p.QYMC != null && p.QYMC.ToLower().Contains(tbqymc.Text.ToLower().Trim())).ToList();
                            }));
                            int i = 0;
                            foreach (var item in ListGYXXTemp)
                            {
                                this.Dispatcher.Invoke(new Action(() =>
                                {
                                    var temp = new EnterpriseReportStatusEntity();
                                    temp = item;
                                    // As in the other worker, the shared entity itself is numbered
                                    // and added, and the grid scrolls to the newest row after each
                                    // addition.
                                    temp.ID = listEnterpriseReportStatusTemp.Count + 1;
                                    listEnterpriseReportStatusTemp.Add(temp);
                                    if (listEnterpriseReportStatusTemp != null && listEnterpriseReportStatusTemp.Count > 0)
                                    {
                                        ReportDataGrid.ScrollIntoView(listEnterpriseReportStatusTemp[listEnterpriseReportStatusTemp.Count - 1]);
                                    }

                                }));
                                Load.loading((i + 1), ListGYXXTemp.Count, 20);
                                i++;
                            }
                        }
                        // A final 1-of-1 call is made after the loop, and also when the dictionary
                        // was empty.
                        Load.loading(1, 1);
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            ReportDataGrid.IsEnabled = true;
                            BtQuery.IsEnabled = true;

                        }));
                    }
                    catch (Exception ex)
                    {
                        ////关闭等待框
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            // The window is closed first, then the controls are enabled again and
                            // the error is shown as a toast; the exception is not rethrown.
                            Load.Close();
                            ReportDataGrid.IsEnabled = true;
                            BtQuery.IsEnabled = true;
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ToastMessage, new object[] { ex.Message, "错误" });
                        }));
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        private void UCReport_DZSBGZInit()
        {
            // Setup also runs Common.FunctionInit and fetches the server time before filling the
            // tax-type list.
            Listcs = new List<US_CSGLEntity>();
            Common.FunctionInit();
            Common.GetServerDataTime();
            Dictionary<string, string> dicZSXMMCSelect = new Dictionary<string, string>();
            // The empty key is the "all tax types" entry, and it is selected by default.
            dicZSXMMCSelect.Add("", "全部征收项目名称");
            // Configuration rows are filtered by a fixed ZJ_CSLJGL key with QYBZ set to 1.
            Listcs = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "1212332E650C4BEF96864A6332A19191", QYBZ = 1 });
            if ((Listcs != null) && Listcs.Count > 0)
            {
                foreach (var item in Listcs)
                {
                    // Dictionary.Add throws on a duplicate key, so a repeated SCBM, or an empty
                    // SCBM clashing with the "all" entry, raises an ArgumentException here.
                    dicZSXMMCSelect.Add(item.SCBM, item.SCMC);
                }
            }
            ComboBoxZSXMMC.ItemsSource = dicZSXMMCSelect;
            ComboBoxZSXMMC.DisplayMemberPath = "Value";
            // Each combo item is a KeyValuePair: the grid user sees Value, and SelectedValue
            // returns Key, which is the SCBM code.
            ComboBoxZSXMMC.SelectedValuePath = "Key";
            ComboBoxZSXMMC.SelectedIndex = 0;
        }
    }
}
