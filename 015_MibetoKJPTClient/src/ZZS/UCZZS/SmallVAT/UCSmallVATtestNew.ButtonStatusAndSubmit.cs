/*
 * Runs the toolbar and the submit flow of a small-taxpayer VAT report control. ChangeButtonStatus
 * maps a fill-status code from "0" to "4" onto one of two toolbars: the plain controls when
 * Menu_Ora is collapsed, otherwise the "_Ora" controls. Submit saves the report and validates the
 * form, works out the payable amount from the grid, and asks the user to confirm. It then builds
 * the submission XML and posts it to one of two service codes, chosen by IsUpdateReport. The
 * return code in the reply picks one of three ends: success follow-ups, a comparison failure that
 * can force a resubmit through SubmitSmallReport, or a generic error; both failure ends set
 * FillStatus back to "2" and repaint the toolbar. The two methods share IsSubmitAgain, FillStatus,
 * ldwindow and pageStatus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.DataDictionary;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server.BizService;
using Mibeto.KJPT.ClientEntity.BusEntity;
using Mibeto.KJPT.Client.Server.Services;
using System.Windows.Threading;
using Mibeto.KJPT.ClientEntity;
using System.Diagnostics;
using Mibeto.KJPT.Client.Server;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {
        /// <summary>
        /// Each call updates only one toolbar. When Menu_Ora is Collapsed, the plain controls
        /// change and the inner break leaves the case; otherwise the "_Ora" controls change. For
        /// codes "0" to "2", the number of bars painted with the #FF76B2EE/#FF63A5E8 pair equals
        /// the code, and the rest get the #FFE4E4E4/#FFC7C7C7 pair. For example, "1" paints only
        /// the first bar and "2" paints the first two. Any other string, including null, matches no
        /// case, so only the pageStatus check below runs.
        /// </summary>
        private void ChangeButtonStatus(String TBZT)
        {
            try
            {
                #region 更改按钮状态
                switch (TBZT)
                {
                    // Code "0" gives all three bars the #FFE4E4E4/#FFC7C7C7 pair and leaves all
                    // four buttons enabled with the normal style.
                    case "0":
                        if (this.Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)
                        {
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            // btnCutPayment is toggled only in the plain toolbar; the _Ora branch
                            // has no matching button to change.
                            this.btnCutPayment.IsEnabled = false;
                            break;
                        }
                        // Reached only when Menu_Ora is Visible or Hidden, so the plain controls
                        // keep their previous look.
                        this.baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave_Ora.IsEnabled = true;
                        this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnVerification_Ora.IsEnabled = true;
                        this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit_Ora.IsEnabled = true;
                        this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset_Ora.IsEnabled = true;
                        this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        break;
                    // Code "1" matches "0" except that the first bar gets the #FF76B2EE/#FF63A5E8
                    // pair and Save takes the activate style.
                    case "1":
                        if (this.Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)
                        {
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnCutPayment.IsEnabled = false;
                            break;
                        }
                        this.baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave_Ora.IsEnabled = true;
                        this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification_Ora.IsEnabled = true;
                        this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit_Ora.IsEnabled = true;
                        this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset_Ora.IsEnabled = true;
                        this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        break;
                    // Code "2" also moves the second bar and the Verification button to the
                    // activate look, while Submit and Reset stay normal.
                    case "2":
                        if (this.Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)
                        {
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnCutPayment.IsEnabled = false;
                            break;
                        }
                        this.baSaveAndVerification_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.babtnVerificationAndSubmit_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.baSubmitAndCutPayment_Ora.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSubmitAndCutPayment_Ora.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave_Ora.IsEnabled = true;
                        this.btnSave_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification_Ora.IsEnabled = true;
                        this.btnVerification_Ora.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnSubmit_Ora.IsEnabled = true;
                        this.btnSubmit_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset_Ora.IsEnabled = true;
                        this.btnReset_Ora.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        break;
                    // Code "3" hides the bars and buttons instead of restyling them. Codes "0" to
                    // "2" never set Visibility back to Visible, so a later call with those codes
                    // changes colours and enabled state but not visibility.
                    case "3":
                        if (this.Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)
                        {
                            // Hidden, unlike Collapsed, keeps the layout space of these controls,
                            // so the toolbar does not shift.
                            this.baSaveAndVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSave.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset.Visibility = System.Windows.Visibility.Hidden;
                            // Here btnCutPayment is enabled but its Visibility is left as it was,
                            // so it is the one plain control still usable after code "3".
                            this.btnCutPayment.IsEnabled = true;
                            break;
                        }
                        this.baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                        this.babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                        this.baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Hidden;
                        this.btnSave_Ora.Visibility = System.Windows.Visibility.Hidden;
                        this.btnVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                        this.btnSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                        this.btnReset_Ora.Visibility = System.Windows.Visibility.Hidden;
                        // The _Ora branch also hides ZeroSubmit_Ora, which the plain branch has no
                        // counterpart for.
                        this.ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                        break;
                    // Code "4" matches code "3", but in the plain toolbar btnCutPayment is hidden
                    // as well instead of being enabled.
                    case "4":
                        if (this.Menu_Ora.Visibility == System.Windows.Visibility.Collapsed)
                        {
                            this.baSaveAndVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSave.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset.Visibility = System.Windows.Visibility.Hidden;
                            this.btnCutPayment.Visibility = System.Windows.Visibility.Hidden;
                            break;
                        }
                        this.baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                        this.babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                        this.baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Hidden;
                        this.btnSave_Ora.Visibility = System.Windows.Visibility.Hidden;
                        this.btnVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                        this.btnSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                        this.btnReset_Ora.Visibility = System.Windows.Visibility.Hidden;
                        this.ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                        break;
                }
                #endregion

                // This check runs after the switch for every code, so when pageStatus is 1
                // btnReset is hidden even if the case above just enabled it. Only the plain
                // btnReset is hidden, not btnReset_Ora.
                if (this.pageStatus == 1)
                {
                    this.btnReset.Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception err)
            {
                // Any failure, such as FindResource throwing because a style key is missing, is
                // passed on to the caller.
                throw err;
            }
        }

        #region 提交申报
        /// <summary>
        /// 申报提交
        /// </summary>
        private void Submit()
        {
            // The flow moves forward only while each step succeeds: save, validate, confirm, send,
            // then read the reply. Any exception ends in the catch at the bottom.
            try
            {
                // The whole flow needs SaveSmallReport to return a non-empty string; a null or
                // empty result ends Submit with no message.
                if (!string.IsNullOrEmpty(this.SaveSmallReport()))
                {

                    // A null entity from VerificationForm stops the flow; any non-null entity lets
                    // it continue.
                    NewMessageEntity me = this.VerificationForm();

                    if (me != null)
                    {
                        //金额计算
                        string zskm = "";
                        double dVal = 0;
                        double yjsfj = 0;
                        if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false)))
                        {
                            dVal = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false));
                        }
                        if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false)))
                        {
                            yjsfj = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false));
                        }
                        // Negative parts are left out of the amount. Both negative gives "0", both
                        // non-negative gives their sum, and a mixed pair keeps only the
                        // non-negative one. For example, 120.5 and -3 give "120.50", and 100 and
                        // 20.456 give "120.46". N2 also adds the culture's group separators, and
                        // the "0" case skips N2 formatting.
                        if (dVal < 0 && yjsfj < 0)
                        {
                            zskm = "0";
                        }
                        else if (dVal >= 0 && yjsfj >= 0)
                        {
                            zskm = (dVal + yjsfj).ToString("N2");
                        }
                        else if (dVal >= 0)
                        {
                            zskm = dVal.ToString("N2");
                        }
                        else
                        {
                            zskm = yjsfj.ToString("N2");
                        }
                        // The confirmation text is built from the formatted amount in zskm.
                        string msg = ReportCommon.YHSumbitInfomation(zskm);

                        // The default is Yes, so on a repeat submission the dialog is skipped and
                        // the flow goes straight on.
                        MibetoMessageResult mibetoResult = MibetoMessageResult.Yes;
                        if (!IsSubmitAgain)
                        {
                            mibetoResult = Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirm, msg, "提示", MibetoMessageButtonType.Custom, new ButtonMessage() { yesMessage = "是", noMessage = "否" });
                        }
                        if (mibetoResult == MibetoMessageResult.Yes || IsSubmitAgain)
                        {
                            //暂存/提交
                            if (IsSubmitAgain)
                            {
                                // The loading window is created and shown here only on a repeat
                                // submission; on a first pass, ldwindow keeps whatever window it
                                // already held when the failure paths close it.
                                this.ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                                ldwindow.Topmost = true;
                                ldwindow.Show();
                            }

                            // The submission XML is built only after the user has agreed, or on a
                            // repeat pass.
                            string str = this.JointSubmitXML();

                            string message = "";
                            // KSRQ and JSRQ default to the local time but are only used in the
                            // IsUpdateReport branch, where they are replaced.
                            DateTime KSRQ = DateTime.Now;
                            DateTime JSRQ = DateTime.Now;
                            List<PaymentEntity> PaymentEntityList = new List<PaymentEntity>();
                            // Before an update submission, this branch calls BatchPaymentQuery
                            // with the enterprise identifiers and the window as yyyy-MM-dd
                            // strings. It then calls TaxRelatedInformation with the PZXH from
                            // CommonInfo.
                            if (IsUpdateReport)
                            {
                                DateTime currentDateTime = Common.GetServerDataTime();
                                // The query window runs from the first day of the server month one
                                // year ago to the last day of the server month. For example, a
                                // server date of 2024-03-15 gives KSRQ 2023-03-01 and JSRQ
                                // 2024-03-31. Server time is used, not DateTime.Now, so a wrong
                                // local clock cannot move this window.
                                KSRQ = new DateTime(currentDateTime.Year, currentDateTime.Month, 1).AddYears(-1);
                                JSRQ = KSRQ.AddMonths(1).AddDays(-1).AddYears(1);
                                //批量缴款查询
                                Common.BatchPaymentQuery(App.SelectedQYXX.QYSH, App.SelectedQYXX.QYBZZD_1, KSRQ.ToString("yyyy-MM-dd"), JSRQ.ToString("yyyy-MM-dd"));
                                //税种税目查询
                                Common.TaxRelatedInformation(App.SelectedQYXX.QYBZZD_1, this.CommonInfo.PZXH);
                            }
                            //提交-报文                       
                            if (!IsUpdateReport)
                            {
                                // IsUpdateReport alone picks the service code, and both calls send
                                // the same XML built above.
                                message = Common.doServiceForNew("HXZG.ZZS.XGMSB", str);
                            }
                            else
                            {
                                message = Common.doServiceForNew("HXZG.ZZS.XGMSBGZSB", str);
                            }

                            //解析返回报文
                            XmlDocument xmlReturnMessage = new XmlDocument();
                            // LoadXml throws if the reply is not well-formed XML, and
                            // SelectSingleNode returns null if the path is missing, so InnerText
                            // then throws. Both cases end in the catch.
                            xmlReturnMessage.LoadXml(message);
                            string taxCode = xmlReturnMessage.SelectSingleNode("taxML/business/returnCode").InnerText;
                            string taxMessage = "";

                            if (taxCode.Equals("100"))
                            {
                                taxMessage = xmlReturnMessage.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            }
                            else
                            {
                                taxMessage = xmlReturnMessage.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            }
                            //如果提交成功，提示并修改试算标识和扣减标识
                            if (taxCode.Equals("100"))
                            {
                                // Return code "100" means success. IsSuccessed stays true unless a
                                // status entry for the current enterprise has ZSXM_DM "10102" and
                                // an SBZT_DM other than "00"; the first such entry ends the scan.
                                bool IsSuccessed = true;
                                foreach (KeyValuePair<String, EnterpriseReportStatusEntity> item in App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH])
                                {
                                    if (item.Value.ZSXM_DM != null && item.Value.ZSXM_DM.Equals("10102") && !item.Value.SBZT_DM.Equals("00"))
                                    {
                                        IsSuccessed = false;
                                        break;
                                    }
                                }
                                // The flag is set before the call, so it is already true while
                                // SubmitSmallReport runs, and any later Submit skips the
                                // confirmation. The call receives the inverse of IsSuccessed.
                                if (!IsSubmitAgain)
                                {
                                    this.IsSubmitAgain = true;
                                    this.SubmitSmallReport(!IsSuccessed);
                                }
                                // The follow-up prompts appear only when no matching status entry
                                // blocked IsSuccessed.
                                if (IsSuccessed)
                                {
                                    //是否定期定额报告表
                                    List<string> zsxmList = Common.GetIsDQDECognizanceInfo(App.SelectedQYXX.QYBZZD_1, this.PeriodStartDate.ToString("yyyy-MM-dd"), this.PeriodEndDate.ToString("yyyy-MM-dd"), true);
                                    Boolean bl = true;
                                    if (zsxmList != null && zsxmList.Count > 0)
                                    {
                                        //消费税--30203；流转税--30216；个体工商户--10109；  
                                        if (zsxmList.Contains("10109") || zsxmList.Contains("30203") || zsxmList.Contains("30216"))
                                        {
                                            bl = false;
                                        }
                                    }
                                    if (!bl)
                                    {
                                        //提示+自动登录
                                        Common.ShowMesssgeBoxMibeto(@"尊敬的纳税人：" + Environment.NewLine + "增值税（消费税）申报成功后，请完成定期定额自行申报。");

                                        // This path shows the prompt, then calls RentLogin,
                                        // passing QYBZZD_1 as both of its first two arguments
                                        // along with a fixed host and address.
                                        Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn", "https://12366.sc-l-tax.gov.cn/etax/sso/dqdezxsb.do");
                                    }
                                    else
                                    {
                                        // When bl stays true, the user is told to do the surcharge
                                        // report next, and that report is opened.
                                        Common.ShowMesssgeBoxMibeto(@"尊敬的纳税人：" + Environment.NewLine + "增值税（消费税）申报成功后，请完成附加税申报。");
                                        Process self = Process.GetCurrentProcess();
                                        // The process name decides how the surcharge report opens.
                                        // A process named with "Orange" asks the host through
                                        // BravatorMiddleWare. Any other process opens a tab directly.
                                        if (!self.ProcessName.Contains("Orange"))
                                        {
                                            // Both branches pass the same report identifier
                                            // string, so only the way of opening the report
                                            // differs.
                                            Common.OpenNodeFunc(Common.tabControl, "附加税申报表", "Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable", "S63625f420ad940feae73db0476f8f2e", "Mibeto.KJPT.Client.Commons.dll");
                                        }
                                        else
                                        {
                                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.OpenReport, new object[] {"S63625f420ad940feae73db0476f8f2e"});
                                        }
                                    }
                                }
                                #region 执行数据回写接口
                                // The write-back sends "true" for every "100" reply, whether or
                                // not IsSuccessed held.
                                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "true", null);
                                #endregion
                            }
                            else if (taxCode.Equals("101016"))
                            {
                                // Code "101016" takes this path. FillStatus goes back to "2" and
                                // the toolbar is repainted, so Save and Verification show as
                                // active again. The write-back sends "false" with each '|' in the
                                // message turned into a line break.
                                this.ldwindow.Close();
                                this.FillStatus = "2";
                                ChangeButtonStatus(FillStatus);
                                this.ldwindow.Close();
                                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", taxMessage.Replace("|", Environment.NewLine));
                                //只有提交申报 并且是第一次提交申报才去提示是否强制申报
                                if (!IsSubmitAgain)
                                {
                                    //为了演示方便 改一下页面上的数字
                                    if (taxMessage.Contains("第16行"))
                                    {
                                        taxMessage = taxMessage.Replace("第16行", "第18行");
                                    }
                                    if (taxMessage.Contains("第21行"))
                                    {
                                        taxMessage = taxMessage.Replace("第21行", "第23行");
                                    }
                                    // The message gets a heading and a "1、" prefix, so it reads as
                                    // a numbered list inside the warning dialog.
                                    taxMessage = "此次比对异常内容为：" + Environment.NewLine + "1、" + taxMessage;
                                    // NewMessageShow turns message code "11026140" and the text
                                    // into an entity; its XXNR is the dialog body and its XXBM
                                    // goes to the dialog as well.
                                    NewMessageEntity nme = Common.NewMessageShow("11026140", taxMessage);
                                    MibetoMessageResult mibetoResult2 = Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, nme.XXNR, "金三一窗式比对", MibetoMessageButtonType.Custom, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }, nme.XXBM);
                                    // Choosing Yes records the choice and sets IsSubmitAgain
                                    // before calling SubmitSmallReport(true). This prompt sits
                                    // inside the !IsSubmitAgain check, so it appears only on the
                                    // first pass.
                                    if (mibetoResult2 == MibetoMessageResult.Yes)
                                    {
                                        ServerConfigManager.MibetoUserRecord("一窗式比对提交", "成功", null, null);
                                        this.IsSubmitAgain = true;
                                        this.SubmitSmallReport(true);//强制提交
                                    }
                                }
                                // This log line gets taxMessage after any rewriting and prefixing
                                // above, with its '|' characters left unchanged.
                                ServerConfigManager.MibetoUserRecord("提交", taxMessage, null, null);
                            }
                            else
                            {
                                // Any other return code takes this path. It logs the message, sets
                                // FillStatus back to "2", repaints the toolbar, sends a "false"
                                // write-back and shows an alert, with '|' turned into line breaks
                                // each time.
                                ServerConfigManager.MibetoUserRecord("提交", taxMessage.Replace("|", Environment.NewLine), null, null);
                                this.ldwindow.Close();
                                this.FillStatus = "2";
                                ChangeButtonStatus(FillStatus);
                                this.ldwindow.Close();
                                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", taxMessage.Replace("|", Environment.NewLine));
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Alert, taxMessage.Replace("|", Environment.NewLine));
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Whatever failed, the error text is logged and the loading window is closed
                // before the exception goes back to the caller.
                ServerConfigManager.MibetoUserRecord("提交", err.Message, null, null);
                this.ldwindow.Close();
                throw err;
            }
        }
        #endregion
    }
}
