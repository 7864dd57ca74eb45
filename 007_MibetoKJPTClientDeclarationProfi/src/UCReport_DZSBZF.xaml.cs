/*
 * Lists the filed tax declarations of enterprises found by name or tax number, and lets the user
 * void one. Each constructor fills the levy-item combo box and the default date range, and
 * supplies the customer list that searches filter. A query clears the grid, checks the input and
 * the shared status dictionary in Common, then starts a background thread. That thread selects
 * matching status rows on the UI dispatcher and adds them one by one to the bound collection while
 * updating the loading window. Voiding asks for confirmation and a phone code, posts an XML
 * request, and marks the row disabled when the reply's return code is 100.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.MultiLanguage;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml;

namespace Mibeto.KJPT.Client.DeclarationProfile.UserControls
{
    /// <summary>
    /// UCReport_DZSBZF.xaml 的交互逻辑
    /// </summary>
    public partial class UCReport_DZSBZF : UserControl
    {
        #region 全局变量

        private LoadlingWindow ldwindow;

        /// <summary>
        /// Start of the default date range: January 1 of the previous year, set in
        /// UCReport_DZSBZFInit.
        /// </summary>
        private DateTime dtstarttime = default(DateTime);

        /// <summary>
        /// End of the default range: the start plus one year minus one day, which is December 31 of
        /// the same previous year.
        /// </summary>
        private DateTime dtendtime = default(DateTime);

        /// <summary>
        /// 公用报表Load界面
        /// </summary>
        private ReportLoadingWindow Load = new ReportLoadingWindow();

        /// <summary>
        /// 功能的激活状态绑定
        /// </summary>
        ObservableCollection<EnterpriseReportStatusEntity> listGYXXZFShowTemp = new ObservableCollection<EnterpriseReportStatusEntity>();

        /// <summary>
        /// Customer list that queries search. The second constructor replaces it, and it is passed
        /// to Common.BatchInfoInit when the control loads.
        /// </summary>
        List<US_QYXXEntity> ListQyxx = new List<US_QYXXEntity>() { };

        /// <summary>
        /// Levy items read from server config; their SCBM codes and SCMC names fill the levy combo
        /// box.
        /// </summary>
        List<US_CSGLEntity> Listcs = new List<US_CSGLEntity>() { };

        /// <summary>
        /// Customers that match the current search text; the worker thread reads this field when it
        /// starts.
        /// </summary>
        List<US_QYXXEntity> ListQyxxtemp = new List<US_QYXXEntity>() { };

        /// <summary>
        /// 公用共享信息的集合
        /// </summary>
        ObservableCollection<UC_GYXXEntity> listGYXXShowTemp = new ObservableCollection<UC_GYXXEntity>();
        /// <summary>
        /// 申报类别
        /// </summary>
        ObservableCollection<EnterpriseReportStatusEntity> ListDeclaration = new ObservableCollection<EnterpriseReportStatusEntity>();


        #endregion
        /// <summary>
        /// After the shared init, appends six fixed enterprise entries to the customer list, so
        /// searches work without a caller-supplied list.
        /// </summary>
        public UCReport_DZSBZF()
        {
            InitializeComponent();
            UCReport_DZSBZFInit();
            ListQyxx.Add(new US_QYXXEntity { QYSH = "91000000000000001A", QYMC = "示例企业一有限公司", QYBZZD_1 = "10100000000000000001" });
            ListQyxx.Add(new US_QYXXEntity { QYSH = "91000000000000002B", QYMC = "示例企业二有限公司", QYBZZD_1 = "10100000000000000002" });
            ListQyxx.Add(new US_QYXXEntity { QYSH = "91000000000000003C", QYMC = "示例企业三有限公司", QYBZZD_1 = "10100000000000000003" });
            ListQyxx.Add(new US_QYXXEntity { QYSH = "91000000000000004D", QYMC = "示例企业四有限公司", QYBZZD_1 = "10100000000000000004" });
            ListQyxx.Add(new US_QYXXEntity { QYSH = "91000000000000005E", QYMC = "示例企业五有限公司", QYBZZD_1 = "10100000000000000005" });
            ListQyxx.Add(new US_QYXXEntity { QYSH = "91000000000000006F", QYMC = "示例企业六有限公司", QYBZZD_1 = "10100000000000000006" });
        }

        /// <summary>
        /// 初始化UCReport_SBZF界面初始
        /// </summary>
        public UCReport_DZSBZF(List<US_QYXXEntity> _ListQyxxtemp)
        {
            InitializeComponent();
            UCReport_DZSBZFInit();
            // The caller's list replaces the default list by reference, so later changes the
            // caller makes to it are seen by queries. A null list makes queries stop with the
            // no-customer warning and skips batch init on load.
            ListQyxx = _ListQyxxtemp;
        }
        //和征收信息初始化
        private void UCReport_DZSBZFInit()
        {
            try
            {
                Common.FunctionInit(); //功能点初始化
                Dictionary<string, string> dicCShou = new Dictionary<string, string>();
                // The first entry, selected by index 0 below, is labelled as all levy items.
                dicCShou.Add("", "全部征收项目名称");

                Listcs = new List<US_CSGLEntity>();
                // Reads levy items under a fixed config key with QYBZ set to 1. A null or empty
                // result leaves only the first combo entry.
                Listcs = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity()
                {
                    ZJ_CSLJGL = "6DE7332E650C4BEF96864A6332A19190",
                    QYBZ = 1
                });
                if (Listcs != null && Listcs.Count > 0)
                {
                    foreach (US_CSGLEntity item in Listcs)
                    {
                        // Dictionary.Add throws on a repeated SCBM code. That jumps to the catch,
                        // which skips the combo binding and the date setup below.
                        dicCShou.Add(item.SCBM, item.SCMC);
                    }
                }

                // The combo shows each pair's Value and uses its Key as the selected value.
                this.ComboBoxZSXMMC.ItemsSource = dicCShou;
                this.ComboBoxZSXMMC.DisplayMemberPath = "Value";
                this.ComboBoxZSXMMC.SelectedValuePath = "Key";
                ComboBoxZSXMMC.SelectedIndex = 0;




                //默认上一年的第一天到最后一天
                DateTime now = DateTime.Now;
                // If the current year is Y, the start becomes January 1 of Y−1 and the end becomes
                // December 31 of Y−1.
                dtstarttime = new DateTime(now.AddYears(-1).Year, 1, 1);
                dtendtime = dtstarttime.AddYears(1).AddDays(-1);
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.show_warningMessage, ex.Message, "错误");
            }
        }

        #region 本地方法
        /// <summary>
        /// 调用Load方法(创建Load线程)
        /// </summary>
        private void GetLoading()
        {
            try
            {
                // Both collections are cleared and the grid is unbound before validation, so a
                // rejected query leaves an empty grid.
                listGYXXShowTemp.Clear();
                listGYXXZFShowTemp.Clear();
                ReportDataGrid.ItemsSource = null;

                string qyshmc = tbqymc.Text;
                // Text made only of whitespace also counts as missing.
                if (string.IsNullOrEmpty(qyshmc) || qyshmc.Trim() == "")
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.show_warningMessage, "企业税号或名称必须输入。", "温馨提示");
                    return;
                }
                ReportDataGrid.ItemsSource = null;
                if (ListQyxx == null || ListQyxx.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.show_warningMessage, "查询失败，当前没有客户，请先添加客户！", "温馨提示");
                    return;
                }
                if (!string.IsNullOrWhiteSpace(qyshmc))
                {
                    // Case-insensitive substring match of the trimmed input against the name or
                    // tax number, skipping null fields. For example, the input "abc" matches the
                    // name "xABCy".
                    ListQyxxtemp = ListQyxx.Where(p => (p.QYMC != null && p.QYMC.ToLower().Contains(qyshmc.ToLower().Trim()))
                                        ||
                                        (p.QYSH != null && p.QYSH.ToLower().Contains(qyshmc.ToLower().Trim()))).ToList();

                    if (ListQyxxtemp == null || ListQyxxtemp.Count == 0)
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.show_warningMessage, "您当前输入的企业信息不存在，请核对后再试！", "温馨提示");
                        return;
                    }
                }
                else
                {
                    ListQyxxtemp = ListQyxx;

                }


                //判断是否存在未申报的情况
                if (Common.diclistStatusSBZF == null || Common.diclistStatusSBZF.Count == 0)
                {
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.show_warningMessage, "亲爱的用户，未查询到数据!", "温馨提示");
                    return;
                }


                //启动线程来显示数据
                Thread thGFQYXXQuery = new Thread(() => GetGYXXDataings(ListQyxxtemp))
                {
                    IsBackground = true
                };
                thGFQYXXQuery.Start();
                //弹出loading
                Load = new ReportLoadingWindow(true);
                Load.Show();
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.show_warningMessage, ex.Message, "错误");
            }
        }
        /// <summary>
        /// 显示任务执行
        /// </summary>
        private void GetGYXXDataings(List<US_QYXXEntity> ListQyxxtemp)
        {
            try
            {
                // This runs on the worker thread, so grid and button access goes through
                // Dispatcher.Invoke. The grid and query button stay disabled until loading ends,
                // and the grid is bound to the collection that is filled below.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ReportDataGrid.IsEnabled = false;
                    BtQuery.IsEnabled = false;
                    ReportDataGrid.ItemsSource = listGYXXZFShowTemp;
                }));

                List<EnterpriseReportStatusEntity> ListGYXXTemp = new List<EnterpriseReportStatusEntity>() { };
                if (Common.diclistStatusSBZF != null && Common.diclistStatusSBZF.Count > 0)
                {
                    // Shows initial progress and pauses briefly before rows are selected.
                    Load.loading(1, 100);//加载条
                    Thread.Sleep(300); //数据加载中.....

                    // Row selection, including the server time lookup, runs in one call on the UI
                    // thread. The resulting list is then added row by row below.
                    this.Dispatcher.Invoke(
                     new Action(() =>
                     {
                         DateTime dt = Common.GetServerDataTime(); //可以设置公共属性，获取一次则会使用多次。
                         foreach (var gyxx in ListQyxxtemp)
                         {
                             // Collects the dictionary entries whose key has the same QYBZZD_1 as
                             // the customer. Only the first match's status list is used.
                             var dickey = Common.diclistStatusSBZF.Where(p => p.Key.QYBZZD_1 == gyxx.QYBZZD_1).ToDictionary(p => p.Key, p => p.Value);

                             if (dickey != null && dickey.Count() > 0)
                             {
                                 List<EnterpriseReportStatusEntity> listStatus = dickey.ElementAt(0).Value;
                                 if (listStatus != null && listStatus.Count > 0)
                                 {
                                     foreach (EnterpriseReportStatusEntity item in listStatus)
                                     {
                                         int month = 0;
                                         // month is the month-number difference between the period
                                         // end and the period start, and stays 0 when either date
                                         // is missing. DateTime.Parse throws on a malformed date,
                                         // which ends loading through the catch.
                                         if ((item.SBSSQZ != null && item.SBSSQQ != null) && (item.SBSSQZ != "" && item.SBSSQQ != ""))
                                         {
                                             DateTime SSQZ = DateTime.Parse(item.SBSSQZ);

                                             month = SSQZ.Month - DateTime.Parse(item.SBSSQQ).Month;
                                         }
                                         // A difference of 2, such as January to March (3 − 1),
                                         // adds the row only when the server month is 1, 4, 7 or
                                         // 10. Any other difference is added, including 0 and a
                                         // November-to-January span (1 − 11 = −10).
                                         if (month == 2)
                                         {
                                             if (dt.Month == 1 || dt.Month == 4 || dt.Month == 7 || dt.Month == 10)
                                             {
                                                 ListGYXXTemp.Add(item);//将数据增加列表显示中
                                             }
                                         }
                                         else
                                         {
                                             ListGYXXTemp.Add(item);
                                         }
                                     }
                                 }
                             }
                         }
                     }));

                    // Counts the rows added so far, for the progress bar.
                    int jd = 0;//界面加载进没走次加载
                    foreach (var item in ListGYXXTemp)
                    {
                        this.Dispatcher.Invoke(
                            new Action(() =>
                            {
                                // ID is the 1-based position in the bound collection, set just
                                // before the add; the third row gets ID 3. Numbering restarts with
                                // each query because the collection is cleared.
                                item.ID = listGYXXZFShowTemp.Count + 1;
                                listGYXXZFShowTemp.Add(item);
                                if (listGYXXZFShowTemp != null && listGYXXZFShowTemp.Count > 0)
                                {
                                    // Scrolls to the newest row so the user sees rows arrive.
                                    ReportDataGrid.ScrollIntoView(listGYXXZFShowTemp[listGYXXZFShowTemp.Count - 1]);
                                }
                            }));

                        // Reports jd + 1 of the total row count, passing 20 as the third argument.
                        Load.loading(jd + 1, ListGYXXTemp.Count, 20);
                        jd++;
                    }
                }


                // Sets progress to 1 of 1 at the end. This is also reached when the dictionary
                // emptied after the query started.
                Load.loading(1, 1);
                this.Dispatcher.Invoke(new Action(() =>
                {
                    //打开菜单
                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;
                }
                ));
            }
            catch (Exception ex)
            {
                // On failure, closes the loading window and re-enables the controls on the UI
                // thread, then shows the message.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Load.Close();
                    ReportDataGrid.IsEnabled = true;
                    BtQuery.IsEnabled = true;
                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.show_warningMessage, ex.Message, "错误");

                }));
            }
        }
        /// <summary>
        /// 根据表格选中移除的行信息
        /// </summary>
        private void RemoveDataing()
        {
            try
            {
                List<EnterpriseReportStatusEntity> listxjh = new List<EnterpriseReportStatusEntity>() { };
                ObservableCollection<EnterpriseReportStatusEntity> listSBZF = new ObservableCollection<EnterpriseReportStatusEntity>();
                // The grid's bound collection; the item that matches the selected row is disabled
                // in it below.
                listSBZF = ReportDataGrid.ItemsSource as ObservableCollection<EnterpriseReportStatusEntity>;
                EnterpriseReportStatusEntity GYXX = ReportDataGrid.SelectedItem as EnterpriseReportStatusEntity;
                if (GYXX != null && Common.diclistStatusSBZF != null && Common.diclistStatusSBZF.Count > 0)
                {
                    // Dictionary keys whose QYBZZD_1 equals the row's djxh. The first key is the
                    // entry that gets updated or removed.
                    var dicreta = Common.diclistStatusSBZF.Keys.Where(p => p.QYBZZD_1 == GYXX.djxh).ToList();

                    var dickey = Common.diclistStatusSBZF.ToDictionary(p => p.Key, p => p.Value).Where(p => p.Key.QYBZZD_1 == GYXX.djxh);
                    if (dickey != null && dickey.Count() > 0)
                    {
                        listxjh = dickey.ElementAt(0).Value;
                        if (listxjh != null && listxjh.Count > 0)
                        {
                            // The enterprise's status rows whose PZZL_DM differs from the selected
                            // row's.
                            List<EnterpriseReportStatusEntity> ListTemp2 = listxjh.Where(p => p.PZZL_DM != GYXX.PZZL_DM).ToList();

                            if (listxjh != null && listxjh.Count > 0)
                            {
                                // With one status left, the whole enterprise entry is removed.
                                // Otherwise it is replaced by the list without the selected
                                // document type; for example, three statuses with one match leave
                                // two.
                                if (listxjh.Count == 1)
                                {
                                    Common.diclistStatusSBZF.Remove(dicreta[0]);
                                }
                                else if (dicreta != null && dicreta.Count > 0)
                                {
                                    Common.diclistStatusSBZF[dicreta[0]] = ListTemp2; //公共企业只取第一个企业
                                }
                            }
                            else
                            {
                                Common.diclistStatusSBZF.Remove(dicreta[0]);
                            }
                        }
                    }

                    // Called with the row's djxh after the shared dictionary has been updated.
                    Common.CompanylistStatusChange(GYXX.djxh);

                    if (listSBZF.Where(p => p.djxh == GYXX.djxh && p.PZZL_DM == GYXX.PZZL_DM) != null)
                    {
                        // Marks the first grid item with the same djxh and PZZL_DM as disabled.
                        listSBZF.Where(p => p.djxh == GYXX.djxh && p.PZZL_DM == GYXX.PZZL_DM).First().IsEnable = false;
                    }
                    // Setting ItemsSource to null and then back to the same collection makes the
                    // grid rebuild its rows, so the IsEnable change appears.
                    ReportDataGrid.ItemsSource = null;
                    ReportDataGrid.ItemsSource = listSBZF;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 事件
        private void BtQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                GetLoading();
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.show_warningMessage, ex.Message, "错误");
            }
        }

        /// <summary>
        /// 图形页面加载后触发方法
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Batch init runs only for a non-empty customer list. Any state other than init
                // closes this control's tab.
                if (ListQyxx != null && ListQyxx.Count > 0)
                {
                    BatchDataStaus batchstate = Common.BatchInfoInit(ListQyxx);
                    if (batchstate != BatchDataStaus.init)
                    {
                        Common.CloseTabItemByUserControl(this);
                    }
                }
            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.show_warningMessage, ex.Message, "错误");
            }
        }
        #endregion

        private void btSBZF_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // This local loading window hides the Load field. It is shown only after
                // confirmation and the phone check, and every exit after that closes it.
                var Load = new LoadlingWindow("正在受理中，请稍后...");
                try
                {
                    try
                    {
                        // Nothing happens when no row is selected.
                        if (ReportDataGrid.SelectedIndex == -1)
                        {
                            return;
                        }
                        EnterpriseReportStatusEntity item = ReportDataGrid.SelectedItem as EnterpriseReportStatusEntity;

                        string strMessageWZF = "";

                        // Names that already contain the opening title bracket are shown as they
                        // are; other names are wrapped in 《》.
                        if (item.PZZL_MC.Contains("《"))
                        {
                            strMessageWZF = "尊敬的用户：" + Environment.NewLine + "你即将作废所属期为" + item.SBSSQQ + "至" + item.SBSSQZ + "的" + item.PZZL_MC + Environment.NewLine + "请确认是否作废？";
                        }
                        else
                        {
                            strMessageWZF = "尊敬的用户：" + Environment.NewLine + "你即将作废所属期为" + item.SBSSQQ + "至" + item.SBSSQZ + "的《" + item.PZZL_MC + "》" + Environment.NewLine + "请确认是否作废？";

                        }
                        // Choosing No cancels before any server call.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.warnning, strMessageWZF, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.No)
                        {
                            return;
                        }

                        // Looks up the enterprise's phone number by tax number. An empty result
                        // stops the void with a message.
                        var res = Common.ExecuteDataWriteBack("GetPhoneNumByQYSH", item.QYSH, null, null, null);
                        if (!string.IsNullOrEmpty(res))
                        {
                            // Opens the code check with 60 and 6; any result other than OK stops
                            // the void.
                            if (Common.MibetoRandomWindow(res, "手机验证", 60, 6) != MibetoRandomVerResult.OK)
                            {
                                Common.ShowMesssgeBoxMibeto("手机验证失败");
                                return;
                            }
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto("当前没有获取到电话号码.");
                            return;
                        }

                        Load.Show();
                        #region 使用新接口

                        // Fixed levy code sent in the request. It does not depend on the levy
                        // combo box selection.
                        string strZSXM = "10104";//征收项目
                                                 //组织xml报文***
                        StringBuilder strRequest = new StringBuilder();
                        string strResult = "";
                        // The request body is built by string concatenation. The djxh element is
                        // left out when djxh is empty, and the period dates and document code come
                        // from the selected row.
                        strRequest.Append("<?xml version=\"1.0\" encoding=\"GBK\"?>");
                        strRequest.Append("<taxML>");
                        strRequest.Append("\t<business comment=\"申报作废请求报文\" sid=\"WSSB.NSRXX.NSRSBZF\">");
                        #region 节点信息
                        if (!string.IsNullOrEmpty(item.djxh))
                        { strRequest.Append("<djxh>" + item.djxh + "</djxh>"); }
                        strRequest.Append("<sssq_q>" + item.SBSSQQ + "</sssq_q>");
                        strRequest.Append("<sssq_z>" + item.SBSSQZ + "</sssq_z>");
                        strRequest.Append("<yzpzzl_dm>" + item.PZZL_DM + "</yzpzzl_dm>");
                        strRequest.Append("<zsxm_dm>" + strZSXM + "</zsxm_dm>");
                        #endregion
                        strRequest.Append("</business>");
                        strRequest.Append("</taxML>");
                        //调用服务接口获取返回报文
                        strResult = Common.doServiceForNew("WSSB.NSRXX.NSRSBZF", strRequest.ToString());

                        if (!string.IsNullOrEmpty(strResult) && strResult != "")
                        {
                            XmlDocument xmlDocument = new XmlDocument();
                            // With a null resolver, external resources referenced by the reply are
                            // not fetched.
                            xmlDocument.XmlResolver = null;
                            xmlDocument.LoadXml(strResult);
                            // SelectSingleNode returns null for a missing path, so InnerText
                            // throws. The inner catch then closes the window and logs "false".
                            string returnCode = Convert.ToString(xmlDocument.SelectSingleNode("taxML/business/returnCode").InnerText);
                            string returnMessage = Convert.ToString(xmlDocument.SelectSingleNode("taxML/business/returnMessage").InnerText);

                            // Only return code 100 disables the row and refreshes the company
                            // status. Any other code shows the server's returnMessage.
                            if (returnCode == "100")
                            {
                                item.IsEnable = false;
                                Common.CompanylistStatusChange(item.djxh);
                                Load.Close();
                                Common.ShowMesssgeBoxMibeto("作废成功！");
                            }
                            else
                            {
                                Load.Close();
                                Common.ShowMesssgeBoxMibeto(returnMessage);
                            }
                        }
                        else
                        {
                            // An empty reply only closes the window and shows no message.
                            Load.Close();
                        }

                        #endregion

                        // Logs a usage record with "true" whenever the request path finishes
                        // without an exception, whatever the return code. It uses the app's
                        // selected enterprise, not the row's QYSH.
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报状态管理>撤销申报>撤销", App.SelectedQYXX.QYSH, "true", this.Name);
                    }
                    catch (Exception)
                    {
                        // Failures here are logged with "false" and not shown to the user. An
                        // exception thrown while logging reaches the middle catch, which closes
                        // the window and shows the error.
                        Load.Close();
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>申报状态管理>撤销申报>撤销", App.SelectedQYXX.QYSH, "false", this.Name);
                    }
                }
                catch (Exception ex)
                {
                    Load.Close();
                    Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                }

            }
            catch (Exception ex)
            {
                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.show_warningMessage, ex.Message, "错误");
            }
        }
    }
}
