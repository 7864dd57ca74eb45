/*
 * Handles the toolbar buttons, the hover menu and the report loading for an income tax B report
 * user control. The verify, submit and one-click zero buttons all start with SaveApplyReport. Its
 * result sets the shared _TBZT status, which ChangeButtonStatus turns into button states, and the
 * submit paths call Submit only after the user confirms. Reset deletes the stored report, removes
 * the grid and reloads it on a BackgroundWorker. reportLoading and upDateReportLoading read
 * templates and base data and then do all control work inside Dispatcher.Invoke, so they can run
 * off the UI thread. The one-click payment button queries payment items from a remote service and
 * sends one payment request for each unpaid item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Controls.Primitives;
using System.Windows;
using System.Xml;
using System.ComponentModel;
using System.Windows.Media.Animation;
using System.Windows.Input;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxB.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxB : UserControl
    {
        /// <summary>
        /// 单击“申报校验”命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // SaveApplyReport returns a string that decides the branch. A null or empty result
                // is a save failure. "SuccessNoSave" ends the handler with no status change and no
                // message. Any other text counts as a saved and verified report.
                string strResult = SaveApplyReport();
                if (string.IsNullOrEmpty(strResult) == false)
                {
                    if (strResult == "SuccessNoSave")
                    {
                        return;
                    }
                    // Status "2" is the same value the submit paths set before their confirmation
                    // prompt, so a verified report gets the same buttons as a report about to be
                    // submitted.
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "校验通过，请单击提交按钮将报表提交到税务局。");
                }
                else
                {
                    // On a failed save the status drops back to "1", and ChangeButtonStatus is
                    // rerun so the buttons match that state.
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 单击“报表提交”命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //埋点数据赋值
                strTZNR = "网上申报>纳税申报>所得税月季报>提交";
                // strTZNR is filled before the save because both failure branches and the catch
                // below pass it to ExecuteDataWriteBack. The month/quarter path is the default,
                // and isYearReport switches it to the annual path.
                if (isYearReport)
                    strTZNR = "网上申报>纳税申报>所得税年报>提交";

                //保存报表数据
                string strResult = SaveApplyReport();
                // The save result is read the same way as in the verify handler. Here a failed
                // save is also recorded through ExecuteDataWriteBack, and _TBZT is left as it was.
                if (string.IsNullOrEmpty(strResult) == false)
                {
                    if (strResult == "SuccessNoSave")
                    {
                        return;
                    }
                    //增加一键缴款2016-9-30
                    string SfBzxfskDmMsg = "\u3000\u3000贵公司本期应缴纳税款为：" + Math.Round(Convert.ToDouble(this.row_20_YBTSE), 2) + "元。" + Environment.NewLine + "\u3000\u3000请确认本期申报表是否已填写完整，点击“是”，提交本次申报；点击“否”，返回报表填写界面继续填写。";

                    // The prompt shows row_20_YBTSE converted to double and rounded to two
                    // decimals; for example 1234.567 is shown as 1234.57. The status is set to "2"
                    // and the buttons are refreshed before the user answers, so choosing No keeps
                    // the verified state without submitting.
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    MibetoMessageResult so = Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, SfBzxfskDmMsg, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "是", noMessage = "否" });
                    // Submit runs only on an explicit Yes. Any other answer returns with the
                    // report saved but not submitted.
                    if (so == MibetoMessageResult.Yes)
                        Submit();
                    else
                        return;
                }
                else
                {
                    // The statistics record sends "false" with the path in strTZNR, the selected
                    // company's QYSH and the failure text.
                    Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are recorded with the exception message before the generic error box
                // is shown.
                Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "false", ex.Message);

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The period dates are parsed from the text of tbSSKSSJ and tbSSJSSJ. Text that is
                // not a date makes Convert.ToDateTime throw, and the catch shows the error. ykkse,
                // the code "04" and the four texts are passed through unchanged.
                Common.DeclarationAndCutPaymentMessage(this.ykkse, this, Convert.ToDateTime(tbSSKSSJ.Text), Convert.ToDateTime(tbSSJSSJ.Text), "04", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user answers Yes to the reset warning.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    string strQYSBBH = string.Empty;
                    using (Common.GenerateMibetoServiceClient())
                    {
                        // The report key is built from the company QYSH, str_SDSB_PZZLDM and the
                        // period end date dtSSJSSJ. The same key is then deleted through
                        // ServerConfigManager and through the local delete BLL. The service client
                        // from GenerateMibetoServiceClient is disposed when the using block ends.
                        strQYSBBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSB_PZZLDM, dtSSJSSJ);

                        ServerConfigManager.DeleteCorporateIncomeTaxBReport(strQYSBBH);
                        UC_SDSJBDeleteReportBLL csdsBLL = new UC_SDSJBDeleteReportBLL();
                        csdsBLL.DeleteCorporateIncomeTaxBReport(strQYSBBH);
                    }
                    // The grid's registered name is freed first so that a rebuilt grid can
                    // register under it again; WPF's RegisterName throws on a name that is already
                    // in use.
                    this.UnregisterName(rdgInComTaxReportB.Name);
                    // The report grid is taken to be the last child of gInComTaxReportB. With no
                    // children, RemoveAt(-1) throws and the catch shows the error.
                    this.gInComTaxReportB.Children.RemoveAt(this.gInComTaxReportB.Children.Count - 1);

                    // Status "0" and a null _CZWDBH are passed to the next load; DrawReport
                    // receives both by ref. Both small-enterprise radio buttons are also cleared.
                    _TBZT = "0";
                    _CZWDBH = null;
                    rbIs_XWLQY.IsChecked = false;
                    rbNo_XWLQY.IsChecked = false;
                    // The reload runs on a new BackgroundWorker, so this handler returns as soon
                    // as the worker starts. ReportLoadingWorker_DoWork and
                    // ReportLoadingWorker_RunWorkerCompleted handle the rest.
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
                    ReportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only btnMenu_Ora changes the popup's PlacementTarget; any other Button opens
                // ppMenu at its current target. A sender that is not a Button throws a
                // NullReferenceException, which is caught below.
                if ((sender as Button).Name == btnMenu_Ora.Name)
                    ppMenu.PlacementTarget = btnMenu_Ora;
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel sp = sender as StackPanel;

                // ReportHelper.ToColor receives an ARGB hex string for the hover background.
                sp.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                // The menu row that InitializeComponent builds holds the image (imgPath) at index 0
                // and the label (menuName) at index 1.
                Label lb = (sp.Children[1] as Label);
                Image im = (sp.Children[0] as Image);
                // Only the three listed labels get an inverted icon; other labels change only
                // their text colour.
                if (im != null && lb != null)
                {
                    switch (lb.Content.ToString())
                    {

                        case "填写说明":
                            im.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            im.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            im.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                        default:
                            break;
                    }
                }
                // The label turns white even when the row has no Image at index 0.
                if (lb != null)
                {
                    lb.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel sp = sender as StackPanel;
                // Mirrors MouseMove: the background goes back to white and the label text to
                // black.
                sp.Background = new SolidColorBrush(Colors.White);
                Label lb = (sp.Children[1] as Label);
                Image im = (sp.Children[0] as Image);
                // On leave, an icon is restored only for the "填写说明" label, which is the single
                // case in this switch.
                if (im != null && lb != null)
                {
                    switch (lb.Content.ToString())
                    {
                        case "填写说明":
                            im.Source = new BitmapImage(new Uri(@"/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        default:
                            break;
                    }
                }
                if (lb != null)
                {
                    lb.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 下拉菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed first, so it is gone even if opening the document throws.
                ppMenu.IsOpen = false;
                StackPanel sp = sender as StackPanel;
                Label lb = (sp.Children[1] as Label);
                // Only "填写说明" has an action. The other labels close the menu and do nothing else.
                switch (lb.Content.ToString())
                {
                    case "报税向导":
                        break;
                    case "填写说明":
                        // The .doc path is relative to the application base directory.
                        // Process.Start with a file path opens it with the program registered for
                        // that file type. A missing file throws, and the catch shows the error.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"FillingExplanation\AnnualIncomeTax\《中华人民共和国企业所得税月（季）度和年度纳税申报表（B类）》填报说明.doc");
                        break;
                    case "数据导入":
                        break;
                    case "手工申报":
                        break;
                    default:
                        break;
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
                // Only a No answer cancels; any other result goes on to clear and submit.
                MibetoMessageResult qr = Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "一键0申报是将您本期《企业所得税月（季）度预缴纳税申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。");
                if (qr == MibetoMessageResult.No) return;
                // The topmost loading window is shown while RestReport clears the report data and
                // is closed right after it returns.
                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                ldwindow.Topmost = true;
                ldwindow.Show();
                //执行报表重置
                RestReport();
                //关闭窗口
                ldwindow.Close();


                //埋点数据赋值
                strTZNR = "网上申报>纳税申报>所得税月季报>提交";
                // Same statistics path choice as the submit button; strTZNR must be set before the
                // save because the failure branch and the catch both use it.
                if (isYearReport)
                    strTZNR = "网上申报>纳税申报>所得税年报>提交";

                //保存报表数据
                string strResult = SaveApplyReport();
                // As with the submit button, a null or empty save result is treated as a
                // failure here and the flow stops before the confirmation prompt.
                if (string.IsNullOrEmpty(strResult))
                {
                    Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                    return;
                }
                // "SuccessNoSave" ends the flow silently, the same way as in the other save paths.
                if (strResult == "SuccessNoSave")
                {
                    return;
                }
                //增加一键缴款2016-9-30
                string SfBzxfskDmMsg = "\u3000\u3000贵公司本期应缴纳税款为：" + Math.Round(Convert.ToDouble(this.row_20_YBTSE), 2) + "元。" + Environment.NewLine + "\u3000\u3000请确认本期申报表是否已填写完整，点击“是”，提交本次申报；点击“否”，返回报表填写界面继续填写。";

                // From here the flow matches the submit button. The status is set to "2" before
                // the tax-due prompt, and Submit runs only on Yes.
                _TBZT = "2";
                ChangeButtonStatus(_TBZT);
                MibetoMessageResult so = Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, SfBzxfskDmMsg, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "是", noMessage = "否" });
                if (so == MibetoMessageResult.Yes)
                    Submit();
                else
                    return;

            }
            catch (Exception ex)
            {
                // The exception message is recorded with strTZNR before the error box is shown.
                Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 一键缴款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Collects the yzpzxh values of the items that still need payment; each one is
                // sent in its own payment request further down.
                List<string> konkuanyzpzxhdm = new List<string>();
                // Payment is offered only when ykkse is at least 1. Smaller amounts, including
                // zero, leave the handler with no message.
                if (ykkse >= 1)
                {
                    // Only the "立即缴款" (Yes) answer starts payment. "稍后缴款" leaves the page
                    // unchanged.
                    MibetoMessageResult so = Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "尊敬的纳税人：\n    您本期消费税应缴纳税款" + ykkse + "元，请确认缴款账户余额足够支付本期应缴纳税款。“立即缴款”和“稍后缴款”\n    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面，不执行缴款操作。", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "立即缴款", noMessage = "稍后缴款" });
                    if (so == MibetoMessageResult.Yes)
                    {
                        ldwindow = new LoadlingWindow("请稍候，正在缴款...");

                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        // The query request carries the company QYSH as nsrsbh, QYBZZD_1 as djxh,
                        // and the period start and end dates formatted as yyyy-MM-dd.
                        string strsendxml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                            "<taxML comment=\"查询应开票信息请求报文\">" +
                                            "  <business> " +
                                            "      <nsrsbh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH + "</nsrsbh> " +
                                            "      <djxh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                            "      <jsrqq>" + dtSSKSSJ.ToString("yyyy-MM-dd") + "</jsrqq>" +
                                            "      <jsrqz>" + dtSSJSSJ.ToString("yyyy-MM-dd") + "</jsrqz>" +
                                            "  </business></taxML>";

                        // doServiceForNew sends the XML under the given service name and returns
                        // the response as an XML string, which is parsed below.
                        string result_sendxml = Common.doServiceForNew("HXZG.ZS.KKXXCX", strsendxml);


                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.LoadXml(result_sendxml);
                        // If the response lacks returnMessage or returnCode, SelectSingleNode
                        // returns null and reading InnerText throws. The catch then closes the
                        // loading window and rethrows.
                        string foudrn = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        string foud = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText);
                        // Only returnCode "100" is treated as success. Any other code closes the
                        // loading window, shows the returned message and stops.
                        if (!foud.Equals("100"))
                        {
                            ldwindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto(foudrn);
                            return;
                        }
                        // Code only reaches this check after a returnCode of "100", so it always
                        // passes here.
                        if (foud.Equals("100"))
                        {
                            string zsxm_dm = null;
                            string yzpzxh = null;
                            string izkk = null;

                            // Each element child of kkxx is one payment item. The item's own child
                            // elements are matched by name to read zsxm_dm, yzpzxh and iskk.
                            XmlNode returnData = xmlDoc.SelectSingleNode("taxML/business/returnData/kkxx");
                            if (returnData != null && returnData.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode item in returnData.ChildNodes)
                                {
                                    // Non-element nodes, such as whitespace or comments, are
                                    // skipped at both levels.
                                    if (item.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode items in item.ChildNodes)
                                        {
                                            if (items.NodeType == XmlNodeType.Element)
                                            {
                                                switch (items.Name)
                                                {
                                                    case "zsxm_dm":
                                                        zsxm_dm = items.InnerText;
                                                        break;
                                                    case "yzpzxh":
                                                        yzpzxh = items.InnerText;
                                                        break;
                                                    case "iskk":
                                                        izkk = items.InnerText;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        if (zsxm_dm == "10104" && izkk != "Y")
                                        {
                                            // Only items whose zsxm_dm is "10104" and whose iskk
                                            // is not "Y" are collected for payment; any iskk value
                                            // other than "Y", or none at all, counts as unpaid.
                                            konkuanyzpzxhdm.Add(yzpzxh);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A missing or empty kkxx node is reported as no payment
                                // information found, and the handler stops without sending any
                                // payment.
                                ldwindow.Close();
                                Mibeto.KJPT.Client.Commons.Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                                return;
                            }
                        }
                        // Each payment request sends djxh, the collected yzpzxh, BYZD_3 as sfxyh
                        // and a fixed zsuuid of 10104. If no item was collected, the loop does not
                        // run and the success path below follows at once.
                        foreach (var item in konkuanyzpzxhdm)
                        {
                            strsendxml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                                  "<taxML comment=\"纳税人申报缴款请求报文\">" +
                                                  "  <business> " +
                                                  "      <djxh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                                  "      <yzpzxh>" + item + "</yzpzxh>" +
                                                  "      <sfxyh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.BYZD_3 + "</sfxyh>" +
                                                   "      <zsuuid>10104</zsuuid>" +
                                                  "  </business></taxML>";
                            result_sendxml = Mibeto.KJPT.Client.Commons.Common.doServiceForNew("HXZG.ZS.NSRSBKK", strsendxml);


                            xmlDoc = new XmlDocument();
                            xmlDoc.LoadXml(result_sendxml);
                            foudrn = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            foud = xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                            // A failed payment closes the loading window, shows the returned
                            // message and stops, leaving the pay button enabled.
                            if (!foud.Equals("100"))
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto(foudrn);
                                return;
                            }
                        }
                        // The success message is shown and the button is disabled only after every
                        // request has returned "100".
                        Common.ShowMesssgeBoxMibeto("繳款成功！");
                        btnCutPayment_Ora.IsEnabled = false;
                        ldwindow.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // The loading window is closed before the exception is rethrown to the WPF event
                // caller.
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 报表加载
        /// </summary>
        private void reportLoading()
        {
            try
            {
                //加载模板
                List<UC_SB_BBMBEntity> list = new UC_SB_SDSNJBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "IncomTaxB2015" });//所得税 表名：IncomTaxB2015
                // Templates are indexed by MBMC for DrawReport. Two templates with the same MBMC
                // make Dictionary.Add throw, and the load fails.
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                foreach (UC_SB_BBMBEntity item in list)
                {
                    dTemplate.Add(item.MBMC, item);
                }

                //记录需要设置公式的单元格名称
                List<string> formulaCellNames = new List<string>();
                //获取期间起止日期和申报状态
                dtSSKSSJ = Convert.ToDateTime(varReportStatus.SBSSQQ);
                // The period start and end come from varReportStatus. These fields are shared
                // state: reset builds its delete key from dtSSJSSJ, and the payment query sends
                // both dates.
                dtSSJSSJ = Convert.ToDateTime(varReportStatus.SBSSQZ);
                string SBZTBM = varReportStatus.SBZT_DM;
                //基础数据包初始化
                incomeTaxBBaseDate = new ClientEntity.ReportFormsEntity.ReportBaseData.IncomeTaxBBaseDate();
                //获取基础数据
                Dictionary<string, string> listBaseDate = GetReportBaseData.GetInComeTaxBReportBaseData(dtSSKSSJ, dtSSJSSJ, ref incomeTaxBBaseDate, isYearReport, IsUpdateReport, null);
                // A "999" key in the base data dictionary carries an error message. Without it,
                // the dictionary holds the base values the report needs.
                if (listBaseDate.ContainsKey("999") == false)
                {
                    // Dispatcher.Invoke runs the block on the UI thread and waits for it to
                    // finish, so all control updates happen there.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            GetJCSJ(incomeTaxBBaseDate);
                            //数据初始化
                            Initialization();
                            // DrawReport fills _TBZT and _CZWDBH through ref and returns the
                            // report data. Only ReportShow is skipped when that data is null;
                            // BackgroundasicData and WriteReportBasicData still receive it.
                            Dictionary<string, object> returnData = DrawReport(ref _TBZT, ref _CZWDBH, dtSSJSSJ, dTemplate, SBZTBM);
                            BackgroundasicData(returnData, listBaseDate);
                            if (returnData != null)
                            {
                                ReportShow(returnData, formulaCellNames);
                            }
                            WriteReportBasicData(returnData, listBaseDate, ref formulaCellNames);

                            // The title cell of row 1 is merged across columns 1 to 5 and aligned
                            // left.
                            rdgInComTaxReportB.MergeCells(new GridPointEntity { RowPoint = 1, ColumnPoint = 1 }, new GridPointEntity { RowPoint = 1, ColumnPoint = 5 }, false);
                            rdgInComTaxReportB.SetTitleCellAlignment("1", "1", TextAlignment.Left);
                            //根据报表状态,设置按钮状态
                            ChangeButtonStatus(_TBZT);
                            // ChangeButtonStatus uses the status that DrawReport just set, and
                            // then both bdJB and bdNB are shown.
                            bdJB.Visibility = System.Windows.Visibility.Visible;
                            bdNB.Visibility = System.Windows.Visibility.Visible;
                            //埋点数据写入
                            Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "true", null);
                        }
                        catch (Exception ex)
                        {
                            // Any failure while drawing closes the loading window, records a
                            // "false" statistic, shows the error and closes the tab that holds
                            // this control.
                            ldwindow.Close();
                            //报错埋点
                            Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "false", ex.Message);
                            Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                            Common.CloseTabItemByUserControl(this);
                        }

                    }));
                }
                else//执行报错，弹出错误信息提示框
                {
                    //报错埋点
                    Dispatcher.Invoke(new Action(() =>
                    {
                        // The message under key "999" is both recorded and shown to the user, and
                        // then the tab is closed.
                        ldwindow.Close();
                        Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "false", listBaseDate["999"]);
                        Common.ShowMesssgeBoxMibeto(listBaseDate["999"]);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised before the Dispatcher block propagate to the thread that
                // called this method.
                throw ex;
            }
        }

        /// <summary>
        /// 上次纳税申报的报表加载
        /// </summary>
        private void upDateReportLoading()
        {
            try
            {
                //加载模板
                List<UC_SB_BBMBEntity> list = new UC_SB_SDSNJBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "IncomTaxB2015" });//所得税 表名：IncomTaxB2015
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                foreach (UC_SB_BBMBEntity item in list)
                {
                    dTemplate.Add(item.MBMC, item);
                }

                //记录需要设置公式的单元格名称
                List<string> formulaCellNames = new List<string>();
                //获取期间起止日期和申报状态
                dtSSKSSJ = Convert.ToDateTime(ysbGyxx.SSSQQ);
                // This path takes its period from ysbGyxx rather than varReportStatus, still reads
                // the status code from varReportStatus, and passes ysbGyxx to the base data call.
                dtSSJSSJ = Convert.ToDateTime(ysbGyxx.SSSQZ);
                string SBZTBM = varReportStatus.SBZT_DM;
                //基础数据包初始化
                incomeTaxBBaseDate = new ClientEntity.ReportFormsEntity.ReportBaseData.IncomeTaxBBaseDate();
                //获取基础数据
                Dictionary<string, string> listBaseDate = GetReportBaseData.GetInComeTaxBReportBaseData(dtSSKSSJ, dtSSJSSJ, ref incomeTaxBBaseDate, isYearReport, IsUpdateReport, ysbGyxx);
                if (listBaseDate.ContainsKey("999") == false)
                {
                    Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            //数据初始化
                            Initialization();
                            // In this path Initialization runs before GetJCSJ; reportLoading calls
                            // them in the opposite order.
                            GetJCSJ(incomeTaxBBaseDate);
                            // The default of No is overridden only in the annual branch, and only
                            // when CSGJXZHJZHYBZ is "Y".
                            rbNo_JZHY.IsChecked = true;
                            // For an annual report, the total assets and employee count fields are
                            // unlocked and filled from listBaseDate. If the key "qycyrsQnpjrs" or
                            // "zczeQnpjs" is missing, a KeyNotFoundException is thrown and the
                            // catch closes the tab.
                            if (isYearReport == true)
                            {
                                bdZCZE.Background = null;
                                txtZCZE.IsReadOnly = false;
                                txtZCZE.Text = "";
                                bdCYRS.Background = null;
                                txtCYRS.IsReadOnly = false;
                                txtCYRS.Text = "";
                                bdIsYes.Background = null;
                                bdIsNo.Background = null;
                                rbIs_JZHY.IsEnabled = true;
                                rbNo_JZHY.IsEnabled = true;

                                txtCYRS.Text = listBaseDate["qycyrsQnpjrs"];
                                txtZCZE.Text = listBaseDate["zczeQnpjs"];

                                // HYDM "1" or "01" shows 工业企业 and "9" or "09" shows 其他企业. Any
                                // other code leaves txtSSHY unchanged.
                                if (incomeTaxBBaseDate.HYDM == "1" || incomeTaxBBaseDate.HYDM == "01")//工业
                                {
                                    txtSSHY.Text = "工业企业";
                                }
                                if (incomeTaxBBaseDate.HYDM == "9" || incomeTaxBBaseDate.HYDM == "09")//其他
                                {
                                    txtSSHY.Text = "其他企业";
                                }
                                // Only "N" and "Y" are matched. Any other value keeps the No
                                // selection set above.
                                if (incomeTaxBBaseDate.CSGJXZHJZHYBZ == "N")
                                {
                                    rbIs_JZHY.IsChecked = false;
                                    rbNo_JZHY.IsChecked = true;
                                }
                                else if (incomeTaxBBaseDate.CSGJXZHJZHYBZ == "Y")
                                {
                                    rbIs_JZHY.IsChecked = true;
                                    rbNo_JZHY.IsChecked = false;
                                }
                                rbIs_XWLQY.IsChecked = false;
                                rbNo_XWLQY.IsChecked = false;
                            }

                            // Only "Y" selects the small-enterprise Yes option; any other value
                            // selects No. A null IsXWQY throws at Equals, and the catch closes the
                            // tab.
                            if (IsXWQY.Equals("Y"))//小微企业
                                rbIs_XWLQY.IsChecked = true;
                            else
                                rbNo_XWLQY.IsChecked = true;

                            // The report data is rebuilt by ReportLoadingFromNull and kept in
                            // sbgzDic instead of coming from DrawReport. ReportShow is called here
                            // without a null check.
                            sbgzDic = ReportLoadingFromNull(false, dTemplate);
                            BackgroundasicData(sbgzDic, listBaseDate);
                            ReportShow(sbgzDic, formulaCellNames);
                            WriteReportBasicData(sbgzDic, listBaseDate, ref formulaCellNames);
                            rdgInComTaxReportB.MergeCells(new GridPointEntity { RowPoint = 1, ColumnPoint = 1 }, new GridPointEntity { RowPoint = 1, ColumnPoint = 5 }, false);
                            rdgInComTaxReportB.SetTitleCellAlignment("1", "1", TextAlignment.Left);
                            // The status is fixed at "2" here instead of being read from stored
                            // report data, so the buttons always open in that state.
                            _TBZT = "2";
                            ChangeButtonStatus(_TBZT);
                            bdJB.Visibility = System.Windows.Visibility.Visible;
                            bdNB.Visibility = System.Windows.Visibility.Visible;
                            //埋点数据写入
                            Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "true", null);
                        }
                        catch (Exception ex)
                        {
                            ldwindow.Close();
                            //报错埋点
                            Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "false", ex.Message);
                            Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                            Common.CloseTabItemByUserControl(this);
                        }
                        // This return only leaves the lambda passed to Dispatcher.Invoke.
                        return;
                    }));
                }
                else
                {
                    Dispatcher.Invoke(new Action(() =>
                    {
                        // Same error path as in reportLoading: close the loading window, record
                        // the "999" message, show it and close the tab.
                        ldwindow.Close();
                        Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "false", listBaseDate["999"]);
                        Common.ShowMesssgeBoxMibeto(listBaseDate["999"]);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch (Exception ex)
            {
                // As in reportLoading, errors raised outside the Dispatcher block go back to the
                // caller.
                throw ex;
            }

        }
    }
}
