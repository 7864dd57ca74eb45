/*
 * Builds and runs a WPF user control for a liquor consumption-tax declaration: a main form and
 * several schedules, each a ReportDataGrid placed in its own Grid panel. DrawReport decides where
 * saved data comes from (local store, server, or a blank form) and returns the filling status and
 * outlet number through ref parameters. ReportShow then places the grids with SetReportPanel,
 * which wires their events and registers each grid's name in the control's name scope. Reset
 * undoes that placement and registration before starting a BackgroundWorker to generate the report
 * again, so the two must stay paired. Other handlers zero and submit the report, toggle submit
 * buttons by tab, and query and pay outstanding tax through XML service calls; they share the
 * status fields, the grid fields and the loading window.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.Data.OleDb;
using System.Xml;
using E = Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCLiquor.xaml 的交互逻辑
    /// </summary>
    public partial class UCLiquor : UserControl
    {

        #region 按钮事件

        /// <summary>
        /// Resets the declaration after confirmation: deletes the saved report on the server and
        /// locally, tears down every displayed grid, clears the status fields and regenerates the
        /// report in the background.
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only a Yes answer resets; any other answer leaves the report and the grids
                // untouched.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    // The service client is created per call and disposed by the using block once
                    // the server delete returns.
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        // The key combines the selected taxpayer's QYSH, PZZLDM and SSJSRQ, so the
                        // server delete and the local delete below target the same declaration.
                        string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                        // Server and local deletes receive the same key and the same "002"
                        // argument; the server call runs first, so a failure there throws before
                        // anything local is deleted or any grid is removed.
                        client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, applyKey, "002");
                        UC_XFSDeleteReportBLL deleteReport = new UC_XFSDeleteReportBLL();
                        deleteReport.DeleteConsumptionTaxReport(applyKey, "002");
                    }
                    // SetReportPanel registered this name with RegisterName, and WPF's name scope
                    // throws ArgumentException when a name already registered is registered again,
                    // so each grid is unregistered before the regenerated one is added.
                    this.UnregisterName(rdgLiquorZB.Name);
                    // RemoveAt(Count - 1) removes the panel's last child, which is the grid
                    // ReportShow added after the XAML content.
                    gLiquorZB.Children.RemoveAt(gLiquorZB.Children.Count - 1);

                    // gLiquorFB1 holds two grids: ReportShow adds MX1 first and MX2 second, so MX2
                    // is the last child and is removed first, then MX1 becomes the last child and
                    // is removed next.
                    this.UnregisterName(rdgLiquorFB1MX2.Name);
                    gLiquorFB1.Children.RemoveAt(gLiquorFB1.Children.Count - 1);

                    this.UnregisterName(rdgLiquorFB1MX1.Name);
                    gLiquorFB1.Children.RemoveAt(gLiquorFB1.Children.Count - 1);

                    this.UnregisterName(rdgLiquorFB2.Name);
                    gLiquorFB2.Children.RemoveAt(gLiquorFB2.Children.Count - 1);

                    this.UnregisterName(rdgLiquorFB3.Name);
                    gLiquorFB3.Children.RemoveAt(gLiquorFB3.Children.Count - 1);

                    this.UnregisterName(rdgLiquorFB4.Name);
                    gLiquorFB4.Children.RemoveAt(gLiquorFB4.Children.Count - 1);

                    this.UnregisterName(rdgLiquorJMSBMX.Name);
                    gLiquorJMSBMX.Children.RemoveAt(gLiquorJMSBMX.Children.Count - 1);

                    // Status "0" is the value DrawReport assigns when no saved report exists, and
                    // the outlet number is cleared in step with it.
                    _TBZT = "0";
                    _CZWDBH = null;//置空当前操作网点编号

                    //生成报表
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
                    ReportLoadingWorker.RunWorkerCompleted +=
                        ReportLoadingWorker_RunWorkerCompleted;
                    // RunWorkerAsync returns at once; an exception raised inside the worker's
                    // DoWork is not caught by this try block and reaches RunWorkerCompleted
                    // instead.
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 一键0申报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only an explicit No cancels; any other result of the question box carries on
                // with zeroing the report.
                var result = Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "一键0申报是将您本期《消费税纳税申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。");
                if (result == MibetoMessageResult.No)
                {
                    return;
                }
                //受理阶段正在提示
                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                ldwindow.Topmost = true;
                ldwindow.Show();
                RestReport();
                ldwindow.Close();
                // Read after RestReport has cleared the data, from the DZSL property of row index
                // 14 of the main grid's data source, and passed into the confirmation text built
                // by ReportCommon.YHSumbitInfomation.
                var ze = rdgLiquorZB.DataSource[14].DZSL;                
                // VerificationForm returns the check result: XXDM "0" means the zeroed report
                // passed, otherwise XXNR holds the message text and XXBM is passed to the detail
                // box.
                var submitInfo = VerificationForm();
                if (submitInfo.XXDM.Equals("0"))
                {
                    // Submission happens only when the user answers Yes to the confirmation built
                    // from ze; No leaves the zeroed report unsubmitted.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, ReportCommon.YHSumbitInfomation(ze), "提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                    {
                        Submit();
                    }
                }
                else
                {
                    // On a failed check the status becomes "1" and ChangeButtonStatus refreshes
                    // the buttons for that status before the failure is written back and reported.
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    // The write-back records the failed submit with "false" and the check message;
                    // the catch block below records exceptions the same way with ex.Message.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", submitInfo.XXNR);
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "尊敬的纳税人：\n    您的本期增值税无法通过申报系统表内表间校验规则，申报系统无法0申报。点击“详细信息”查看具体信息。", "提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage { yesMessage = "详细信息", noMessage = "返回修改" }) == MibetoMessageResult.Yes)
                    {
                        // The detailed errors are shown only if the user picks the first button;
                        // the other button just returns to the form.
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, submitInfo.XXNR, "校验错误", MibetoMessageButtonType.NULL, submitInfo.XXBM);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Pays the outstanding consumption tax: checks the amount on the main form, queries the
        /// payable items from the service, then sends one payment request per collected item.
        /// </summary>
        private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Collects the yzpzxh values of the items to pay, filled from the query response
                // below.
                List<string> qsnList = new List<string>();
                if (Convert.ToDouble(rdgLiquorZB.GetCellValue("2", "15", false)) >= 1)
                {
                    // The prompt repeats the same cell value; only the first button, 立即缴款,
                    // proceeds to payment.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "尊敬的纳税人：\n    您本期消费税应缴纳税款" + Convert.ToDouble(rdgLiquorZB.GetCellValue("2", "15", false)) + "元，请确认缴款账户余额足够支付本期应缴纳税款。“立即缴款”和“稍后缴款”\n    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面，不执行缴款操作。", "提示", MibetoMessageButtonType.YesOrNo, new ButtonMessage { yesMessage = "立即缴款", noMessage = "稍后缴款" }) == MibetoMessageResult.Yes)
                    {
                        ldwindow = new LoadlingWindow("请稍候，正在缴款...");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        // The query request is built by string concatenation: taxpayer QYSH as
                        // nsrsbh, QYBZZD_1 as djxh, and the period start and end formatted as
                        // yyyy-MM-dd.
                        string InputXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                               "<taxML comment=\"查询应开票信息请求报文\">" +
                                                 "  <business>" +
                                                     "       <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" +
                                                     "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                                     "       <jsrqq>" + SSKSRQ.ToString("yyyy-MM-dd") + "</jsrqq>" +
                                                     "       <jsrqz>" + SSJSRQ.ToString("yyyy-MM-dd") + "</jsrqz>" +
                                                 "  </business>" +
                                          "</taxML>";
                        // Common.doServiceForNew sends the request under the given service name
                        // and returns the response XML as a string, which is then parsed into
                        // OutputDoc.
                        string Outputxml = Common.doServiceForNew("HXZG.ZS.KKXXCX", InputXml);
                        XmlDocument OutputDoc = new XmlDocument();
                        OutputDoc.LoadXml(Outputxml);
                        // SelectSingleNode returns null for a missing node, so a response without
                        // returnMessage or returnCode throws a NullReferenceException here, which
                        // the catch block handles.
                        string Message = Convert.ToString(OutputDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        string Code = Convert.ToString(OutputDoc.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // Only return code "100" is taken as success; on any other code the item
                        // list stays empty and the returned message is shown instead of paying.
                        if (Code.Equals("100"))
                        {
                            // Filled from each item's child elements in the loop below.
                            string Zsxm_dm = null;
                            string yzpzxh = null;
                            string iskk = null;
                            XmlNode exceList = OutputDoc.SelectSingleNode("taxML/business/returnData/kkxx");
                            // A success with no item list closes the loading window, is reported to
                            // the user and ends here.
                            if (exceList != null && exceList.ChildNodes.Count > 0)
                            {
                                // Each element child of kkxx is one item; its own element children
                                // are matched by name, and other child elements are ignored.
                                foreach (XmlNode node in exceList.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode node1 in node.ChildNodes)
                                        {
                                            if (node1.NodeType == XmlNodeType.Element)
                                            {
                                                switch (node1.Name)
                                                {
                                                    case "zsxm_dm":
                                                        Zsxm_dm = node1.InnerText;
                                                        break;
                                                    case "yzpzxh":
                                                        yzpzxh = node1.InnerText;
                                                        break;
                                                    case "iskk":
                                                        iskk = node1.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        // Only items with code "10102" that are not yet marked "Y"
                                        // are collected for payment.
                                        if (Zsxm_dm == "10102" && iskk != "Y")
                                        {
                                            qsnList.Add(yzpzxh);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                                return;
                            }
                        }
                        // Also reached when the query code was not "100", because the list is
                        // still empty in that case.
                        if (qsnList.Count == 0)
                        {
                            ldwindow.Close();
                            // For a success whose items were all filtered out the fixed text is
                            // shown; for any other code, the service's own returnMessage is shown.
                            Common.ShowErrorMesssgeBoxMibeto(Code.Equals("100") ? "暂未查询到缴款信息，请稍候重试。" : Message);
                            return;
                        }
                        // One payment request per collected item.
                        foreach (string item in qsnList)
                        {
                            // InputXml, Outputxml, OutputDoc, Message and Code are reused for each
                            // payment request; each request carries the item's yzpzxh, QYBZZD_1 as
                            // djxh and BYZD_3 as sfxyh.
                            InputXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                               "<taxML comment=\"纳税人申报缴款请求报文\">" +
                                                 "  <business>" +
                                                     "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                                     "       <yzpzxh>" + item + "</yzpzxh>" +
                                                     "       <sfxyh>" + App.SelectedQYXX.BYZD_3 + "</sfxyh>" +
                                                     "       <zsuuid>10102</zsuuid>" +
                                                 "  </business>" +
                                          "</taxML>";
                            // Requests are sent one after another, so items earlier in the list
                            // are already paid when a later one fails.
                            Outputxml = Common.doServiceForNew("HXZG.ZS.NSRSBKK", InputXml);
                            OutputDoc = new XmlDocument();
                            OutputDoc.LoadXml(Outputxml);
                            Message = OutputDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            Code = OutputDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                            // A failed item shows its message and stops the payment, so the
                            // success message is not shown and the button stays enabled.
                            if (!Code.Equals("100"))
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto(Message);
                                return;
                            }
                        }
                        // Reached only after every item returned "100"; disabling the button then
                        // keeps the same items from being paid again from this view.
                        Common.ShowMesssgeBoxMibeto("繳款成功！");
                        btnCutPayment_Ora.IsEnabled = false;
                        ldwindow.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The loading window is closed before the error is shown so it does not stay on
                // top after a failure.
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// Fills the pull-down menu with four entries and writes the period, taxpayer number,
        /// taxpayer name and fill date into the header labels of every form, then hooks the
        /// tab-change handler.
        /// </summary>
        private void Initialization()
        {
            try
            {
                // The list is cleared before the four entries are added, so a repeated call does
                // not duplicate them.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iDataInput.png", menuName = "数据导入" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "模板下载" });
                //下拉菜单赋值
                lbPullDownMenu.ItemsSource = menuList;



                // The fill date is taken from the server clock rather than the local machine, and
                // every form's fill date label shows that one value.
                DateTime tbrq = Common.GetServerDataTime();
                TBRQ = tbrq;

                // Each form shows the same period text: SSKSRQ and SSJSRQ in yyyy年MM月dd日 form
                // joined by 至.
                lbLiquor_ZB_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                lbLiquor_FB1_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                lbLiquor_FB2_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                lbLiquor_FB3_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                lbLiquor_FB4_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");

                lbLiquor_ZB_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbLiquor_FB1_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbLiquor_FB2_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbLiquor_FB3_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbLiquor_FB4_NSRSBH.Content = App.SelectedQYXX.QYSH;

                lbLiquor_ZB_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbLiquor_FB1_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbLiquor_FB2_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbLiquor_FB3_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbLiquor_FB4_NSRMC.Content = App.SelectedQYXX.QYMC;

                lbLiquor_ZB_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                lbLiquor_FB1_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                lbLiquor_FB2_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                lbLiquor_FB3_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                lbLiquor_FB4_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");


                lbLiquor_JMSBMX_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                lbLiquor_JMSBMX_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbLiquor_JMSBMX_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbLiquor_JMSBMX_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
                // The handler is attached here rather than in XAML, so tab switching changes
                // button visibility only after Initialization has run.
                tcConsumptionTaxLiquor.SelectionChanged += tcConsumptionTaxLiquor_SelectionChange;
            }
            catch (Exception ex)
            {
                // Errors are passed on to the caller, which decides how to report them.
                throw ex;
            }
        }

        /// <summary>
        /// Shows the four submit buttons only while the main form's tab is selected and hides them
        /// on every schedule tab.
        /// </summary>
        private void tcConsumptionTaxLiquor_SelectionChange(object sender, SelectionChangedEventArgs e)
        {
            // While the status is "3" the buttons keep whatever visibility they already have,
            // whichever tab is chosen.
            if (!_TBZT.Equals("3"))
            {
                var tab = sender as TabControl;
                // The tab is recognised by its header text; a header that is not exactly this
                // string counts as a schedule tab.
                if (((TabItem)tab.SelectedItem).Header.Equals("酒类消费税纳税申报表"))
                {
                    babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                    btnSubmit.Visibility = Visibility.Visible;
                    babtnVerificationAndSubmit_Ora.Visibility = Visibility.Visible;
                    btnSubmit_Ora.Visibility = Visibility.Visible;
                }
                else
                {
                    babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                    btnSubmit.Visibility = Visibility.Collapsed;
                    babtnVerificationAndSubmit_Ora.Visibility = Visibility.Collapsed;
                    btnSubmit_Ora.Visibility = Visibility.Collapsed;
                }
            }
        }


        /// <summary>
        /// 数据初始化(生成报表)
        /// </summary>
        /// <param name="TBZT">申报状态</param>
        /// <param name="CZWDBH">操作网点编号</param>
        /// <param name="QYSH">企业识别</param>
        /// <param name="SSKSRQ">涉税开始时间（前一期申报时间）</param>
        /// <param name="SSJSRQ">涉税结束时间（申报报表时间）</param>
        /// <param name="dTemplate">模板列表</param>
        /// <param name="SBZTBM">申报状态编码</param>
        /// <returns>数据集合</returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ,
            string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            // Only SBZTBM "01" loads anything; "00", "02" and any other code return an empty
            // dictionary and leave TBZT and CZWDBH unchanged. ReportShow reads seven keys
            // directly, so only a filled dictionary can be shown.
            try
            {
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    case "00":
                    case "02":
                        break;
                    case "01":
                        {

                            // The key uses the PZZL_DM stored for this taxpayer and PZZLDM in
                            // App.EnterpriseReportStatusList, and this.SSJSRQ, the field rather
                            // than the parameter of the same name.
                            string appKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, this.SSJSRQ);
                            UC_SB_SBZBEntity sbzbEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(appKey);
                            // The local store is checked first; the server is asked only when no
                            // local main record exists.
                            if (sbzbEntity != null)
                            {
                                // If the local main record exists but has no matching record keyed
                                // by its ZJ, the break below returns an empty dictionary with the
                                // status unchanged.
                                UC_SB_XFS_BTEntity xFSBTEntity = new UC_SB_XFS_BTBLL().QueryUC_SB_XFS_BTByGUID(sbzbEntity.ZJ);
                                if (xFSBTEntity != null)
                                {
                                    // A stored status of "0" is loaded as "1", so a report that
                                    // has saved data is never treated as unfilled; any other
                                    // stored status is kept as it is.
                                    if (xFSBTEntity.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                    }
                                    else
                                    {
                                        TBZT = xFSBTEntity.TBZT;
                                    }
                                    // The outlet number comes from the saved record's F_SQZB_ZJ
                                    // and is returned to the caller through the ref parameter.
                                    CZWDBH = xFSBTEntity.F_SQZB_ZJ;
                                    dReports = ReportLoadingFromAccess(false, dTemplate);
                                }
                                break;
                            }
                            else
                            {
                                // Server lookup with the same key; as in the local branch, a main
                                // record without a matching record keyed by its ZJ leaves the
                                // dictionary empty.
                                SB_SBZBEntity sbzbEntityOra = ServerConfigManager.QuerySB_SBZBByGUID(appKey);
                                if (sbzbEntityOra != null)
                                {
                                    SB_XFS_BTEntity btEntityOra = ServerConfigManager.QuerySB_XFS_BTByGUID(sbzbEntityOra.ZJ);
                                    if (btEntityOra != null)
                                    {
                                        if (btEntityOra.TBZT.Equals("0"))
                                        {
                                            TBZT = "1";
                                        }
                                        else
                                        {
                                            TBZT = btEntityOra.TBZT;
                                        }
                                        CZWDBH = btEntityOra.F_SQZB_ZJ;
                                        dReports = ReportLoadingFromOracle(false, dTemplate);
                                    }
                                }
                                else
                                {
                                    //00未填报
                                    TBZT = "0";
                                    // Neither store has the declaration, so the outlet number is
                                    // cleared and a blank, editable set of forms is generated.
                                    CZWDBH = null;
                                    dReports = ReportLoadingFromNull(false, dTemplate);
                                }
                            }  
                        }
                        break;
                    default:
                        break;
                }
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表展示
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="formulaCellNames"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            // Takes the grids from the dictionary by key, stores them in the grid fields and
            // places each in its panel; the `as` casts yield null for a missing or differently
            // typed entry.
            try
            {
                rdgLiquorZB = reportDictionary["LiquorZB"] as ReportDataGrid<LiquorZBEntity>;
                // Row 1 is used for every panel except the second FB1 grid, which goes to row 2 of
                // the same panel gLiquorFB1.
                SetReportPanel<LiquorZBEntity>(gLiquorZB, 1, rdgLiquorZB);

                rdgLiquorFB1MX1 = reportDictionary["LiquorFB1MX1"] as ReportDataGrid<LiquorFB1MX1Entity>;
                // MX1 is added to gLiquorFB1 before MX2; the reset handler relies on this order
                // when it removes the last child twice.
                SetReportPanel<LiquorFB1MX1Entity>(gLiquorFB1, 1, rdgLiquorFB1MX1);

                rdgLiquorFB1MX2 = reportDictionary["LiquorFB1MX2"] as ReportDataGrid<LiquorFB1MX2Entity>;
                SetReportPanel<LiquorFB1MX2Entity>(gLiquorFB1, 2, rdgLiquorFB1MX2);

                rdgLiquorFB2 = reportDictionary["LiquorFB2"] as ReportDataGrid<LiquorFB2Entity>;
                SetReportPanel<LiquorFB2Entity>(gLiquorFB2, 1, rdgLiquorFB2);

                rdgLiquorFB3 = reportDictionary["LiquorFB3"] as ReportDataGrid<LiquorFB3Entity>;
                SetReportPanel<LiquorFB3Entity>(gLiquorFB3, 1, rdgLiquorFB3);

                rdgLiquorFB4 = reportDictionary["LiquorFB4"] as ReportDataGrid<LiquorFB4Entity>;
                SetReportPanel<LiquorFB4Entity>(gLiquorFB4, 1, rdgLiquorFB4);

                // The reduction schedule is looked up by JMSBMXModelName, the same name
                // SetReportPanel checks to attach its extra events.
                rdgLiquorJMSBMX = reportDictionary[JMSBMXModelName] as ReportDataGrid<LiquorJMSBMXEntity>;
                SetReportPanel<LiquorJMSBMXEntity>(gLiquorJMSBMX, 1, rdgLiquorJMSBMX);
                XFSCommon.SetTooltipForFXSJMBBBefApply(rdgLiquorJMSBMX);
                //公式单元格
                rdgLiquorZB.PerformFormula(formulaCellNames);

                // The whole dictionary is kept, including entries such as LiquorFB1MX3 that are
                // not placed on any panel here.
                this.dicReport = reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 界面展示
        /// </summary>
        /// <typeparam name="T">报表实体类</typeparam>
        /// <param name="panel">界面展示使用的panel：gc</param>
        /// <param name="rowNumber">模板行数:le</param>
        /// <param name="reportDataGrid">报表对象</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid) where T : new()
        {
            // Places one grid in a panel row, subscribes its events and registers its name so the
            // reset handler can find and unregister it.
            try
            {
                // The row is set through the Grid.Row attached property before the grid joins the
                // panel's children.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellValueChange +=
                    CellValueChange;
                // Only the grid named JMSBMXModelName gets double-click and row add/delete
                // handling; every grid gets CellValueChange.
                if (reportDataGrid.Name == this.JMSBMXModelName)
                {
                    reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
                    reportDataGrid.DeleteOrAddRow += reportDataGrid_DeleteOrAddRow;
                }
                //表格初始化完成
                reportDataGrid.FormTheInitialization = false;
                // Registration comes last, so a failure earlier in this method leaves the name
                // unregistered; a name already registered makes RegisterName throw.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表生成（未申报）
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Generates every form as a blank report from its template content, keyed by the names
            // ReportShow expects; a template missing from dTemplate throws KeyNotFoundException.
            try
            {
                // ReportHelper.dLoadingReports is emptied before any form in this set is
                // generated.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dReport = new Dictionary<string, object>();

                //LiquorZB
                ReportDataGrid<LiquorZBEntity> LiquorZB = ReportHelper.GenerateForm<LiquorZBEntity>("LiquorZB", "LiquorZB", dTemplate["LiquorZB"].MBNR, IsReadOnly);
                dReport.Add("LiquorZB", LiquorZB);

                //LiquorFB1MX1
                ReportDataGrid<LiquorFB1MX1Entity> LiquorFB1MX1 = ReportHelper.GenerateForm<LiquorFB1MX1Entity>("LiquorFB1MX1", "LiquorFB1MX1", dTemplate["LiquorFB1MX1"].MBNR, IsReadOnly);
                // Merges the title cells in columns 1 and 2 of row 0 into one and left-aligns that
                // title.
                LiquorFB1MX1.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, false);
                LiquorFB1MX1.SetTitleCellAlignment("1", "0", TextAlignment.Left);
                dReport.Add("LiquorFB1MX1", LiquorFB1MX1);

                //LiquorFB1MX2
                ReportDataGrid<LiquorFB1MX2Entity> LiquorFB1MX2 = ReportHelper.GenerateForm<LiquorFB1MX2Entity>("LiquorFB1MX2", "LiquorFB1MX2", dTemplate["LiquorFB1MX2"].MBNR, IsReadOnly);
                dReport.Add("LiquorFB1MX2", LiquorFB1MX2);
                // Clearing the data source and binding it again leaves the schedule with no data
                // rows; FB1MX3 and FB4 are emptied the same way, while the other forms keep the
                // rows generated from their templates.
                LiquorFB1MX2.DataSource.Clear();//表格初始化为空白
                LiquorFB1MX2.DataBinding(LiquorFB1MX2.DataSource);
                // FB1MX3 is generated and stored in the dictionary but is not placed on a panel by
                // ReportShow.
                ReportDataGrid<LiquorFB1MX3Entity> LiquorFB1MX3 = ReportHelper.GenerateForm<LiquorFB1MX3Entity>("LiquorFB1MX3", "LiquorFB1MX3", dTemplate["LiquorFB1MX3"].MBNR, IsReadOnly);
                dReport.Add("LiquorFB1MX3", LiquorFB1MX3);
                LiquorFB1MX3.DataSource.Clear();//表格初始化为空白
                LiquorFB1MX3.DataBinding(LiquorFB1MX3.DataSource);
                //LiquorFB2
                ReportDataGrid<LiquorFB2Entity> LiquorFB2 = ReportHelper.GenerateForm<LiquorFB2Entity>("LiquorFB2", "LiquorFB2", dTemplate["LiquorFB2"].MBNR, IsReadOnly);
                // Cell ("9", "5") of FB2 is set to right alignment.
                LiquorFB2.SetCellAlignment("9", "5", TextAlignment.Right);
                dReport.Add("LiquorFB2", LiquorFB2);

                //LiquorFB3
                ReportDataGrid<LiquorFB3Entity> LiquorFB3 = ReportHelper.GenerateForm<LiquorFB3Entity>("LiquorFB3", "LiquorFB3", dTemplate["LiquorFB3"].MBNR, IsReadOnly);
                dReport.Add("LiquorFB3", LiquorFB3);

                //LiquorFB4
                ReportDataGrid<LiquorFB4Entity> LiquorFB4 = ReportHelper.GenerateForm<LiquorFB4Entity>("LiquorFB4", "LiquorFB4", dTemplate["LiquorFB4"].MBNR, IsReadOnly);
                dReport.Add("LiquorFB4", LiquorFB4);
                LiquorFB4.DataSource.Clear();//表格初始化为空白
                LiquorFB4.DataBinding(LiquorFB4.DataSource);

                // The reduction schedule's rows are built from dZSPMXX and passed into the
                // GenerateForm overload that takes a data list, so this schedule starts pre-filled
                // rather than empty.
                List<LiquorJMSBMXEntity> list = XFSCommon.InitXFSJMSBMXDataGrid(dZSPMXX);
                //LiquorJMSBMX
                ReportDataGrid<LiquorJMSBMXEntity> LiquorJMSBMX = ReportHelper.GenerateForm<LiquorJMSBMXEntity>(JMSBMXModelName, JMSBMXModelName, dTemplate[JMSBMXModelName].MBNR, list, IsReadOnly);
                dReport.Add(JMSBMXModelName, LiquorJMSBMX);

                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
