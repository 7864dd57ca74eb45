/*
 * Drives the tax-return toolbar of this control and the return's submission to a remote service.
 * ChangeButtonStatus maps a status string ("0" to "4") onto one of two parallel sets of buttons
 * and connector shapes, picked by whether Menu_Ora is collapsed. Submit saves and validates the
 * form, totals two grid cells, asks the user to confirm, then sends the XML built by
 * JointSubmitXML and branches on the reply's return code. The IsSubmitAgain flag is shared by both
 * passes of a submission: it is false on the first pass, which shows the prompts, and set to true
 * before Submit_2 is called. After a failed or mismatched reply, Submit sets FilingStatus to "2"
 * and calls ChangeButtonStatus again to refresh the toolbar.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using System.Web;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Diagnostics;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Data.SqlClient;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        #region 改变各个按钮的状态
        /// <summary>
        /// 改变各个按钮的状态
        /// </summary>
        private void ChangeButtonStatus(string TBZT)
        {
            // Only styling, enablement and visibility are changed here; no data is read or
            // written. Any exception is logged nowhere and goes straight back to the caller.
            try
            {
                // Status strings other than "0" to "4", including null, fall through to default
                // and leave every control as it was.
                switch (TBZT)
                {
                    case "0"://未保存
                        // When Menu_Ora is collapsed, the plain controls are the live set.
                        // Otherwise the parallel "_Ora" controls are updated, and the plain ones
                        // are left untouched.
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // In this case all three connector shapes get the #FFE4E4E4 fill and
                            // #FFC7C7C7 stroke pair. Cases "1" and "2" switch the shapes, from
                            // left to right, to the #FF76B2EE/#FF63A5E8 pair instead.
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            this.baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                            this.baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                            // Every step button stays enabled in states "0" to "2". Only the Style
                            // marks progress: "DataGridTitleButtonActivate" for completed steps,
                            // "DataGridTitleButtonNormal" for the rest.
                            this.btnSave.IsEnabled = true;
                            this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnVerification.IsEnabled = true;
                            this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnSubmit.IsEnabled = true;
                            this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            this.btnReset.IsEnabled = true;
                            this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                            // Cut-payment stays disabled until status "3". The _Ora branch never
                            // touches a cut-payment button.
                            this.btnCutPayment.IsEnabled = false;
                        }
                        else 
                        {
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
                        }
                        break;
                    case "1"://已保存
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            // The first connector and Save switch to the highlighted look. For
                            // example, status "1" marks one completed step, and status "2" below
                            // marks two.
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
                        }
                        else
                        {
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
                        }
                        break;
                    // This is the state ChangeButtonStatus is refreshed to from Submit when a
                    // submission is rejected or needs a second confirmation.
                    case "2"://已校验
                        if (Menu_Ora.Visibility == Visibility.Collapsed) 
                        {
                            this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                            this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                            // The second connector now joins the first in the highlighted pair,
                            // and Verification also gets the Activate style.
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
                        }
                        else 
                        {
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
                        }
                        break;
                    case "3"://已申报
                        if (Menu_Ora.Visibility == Visibility.Collapsed) 
                        {
                            // Hidden is used rather than Collapsed, so the controls keep their
                            // layout space and the toolbar does not reflow. Cases "0" to "2" never
                            // set Visibility back, so controls hidden here stay hidden if a lower
                            // status is applied later.
                            this.baSaveAndVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSave.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset.Visibility = System.Windows.Visibility.Hidden;
                            // Only in the plain set does status "3" leave cut-payment usable, and
                            // it enables it here.
                            this.btnCutPayment.IsEnabled = true;
                        }
                        else 
                        {
                            this.baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSave_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset_Ora.Visibility = System.Windows.Visibility.Hidden;
                            // The _Ora set also hides ZeroSubmit_Ora, which the plain branch has
                            // no counterpart for.
                            this.ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                        }
                       
                        break;
                    // Status "4" hides everything, as status "3" does, and additionally hides
                    // btnCutPayment in the plain set.
                    case "4"://已扣缴
                        if (Menu_Ora.Visibility == Visibility.Collapsed)
                        {
                            this.baSaveAndVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSave.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset.Visibility = System.Windows.Visibility.Hidden;
                            this.btnCutPayment.Visibility = System.Windows.Visibility.Hidden;
                        }
                        else 
                        {
                            this.baSaveAndVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.babtnVerificationAndSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.baSubmitAndCutPayment_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSave_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnVerification_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.btnReset_Ora.Visibility = System.Windows.Visibility.Hidden;
                            this.ZeroSubmit_Ora.Visibility = System.Windows.Visibility.Hidden;
                        }
                        
                        break;
                    default:
                        break;
                }
                // Whatever the status, MonthStatus 1 hides btnReset. It affects only the plain
                // set, even when the _Ora controls are showing.
                if (MonthStatus == 1) {
                    this.btnReset.Visibility = System.Windows.Visibility.Hidden;
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// 税款申报
        /// </summary>
        private void Submit()
        {
            // Runs on two passes. The first, with IsSubmitAgain false, asks the user to confirm.
            // The second, with IsSubmitAgain true, skips that question and shows a loading window.
            // Any exception is logged under "提交" (submit), the loading window is closed, and the
            // exception is rethrown.
            try
            {
                // Nothing else happens unless SaveSmallReport returns a non-empty string and
                // VerificationForm returns a non-null entity.
                if (!string.IsNullOrEmpty(SaveSmallReport()))
                {


                    NewMessageEntity newMessageEntity = VerificationForm();
                    if (newMessageEntity != null)
                    {
                        string strHJ = "";
                        double bqdsfYBTS = 0;
                        double bqdsfRZJQT = 0;
                        if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false)))
                        {
                            bqdsfYBTS = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false));
                        }
                        if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false)))
                        {
                            bqdsfRZJQT = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false));
                        }
                        // Only non-negative values go into the total, and a negative value is
                        // treated as absent. For example, 120.5 and -3 give "120.50", 10 and 5
                        // give "15.00", and two negatives give "0". N2 uses the current culture,
                        // so group separators may appear, such as "1,234.50".
                        if (bqdsfYBTS < 0 && bqdsfRZJQT < 0)
                        {
                            strHJ = "0";
                        }
                        else if (bqdsfYBTS >= 0 && bqdsfRZJQT >= 0)
                        {
                            strHJ = (bqdsfYBTS + bqdsfRZJQT).ToString("N2");
                        }
                        else if (bqdsfYBTS >= 0)
                        {
                            strHJ = bqdsfYBTS.ToString("N2");
                        }
                        else
                        {
                            strHJ = bqdsfRZJQT.ToString("N2");
                        }
                        //点击申报之后有提示信息
                        MibetoMessageResult cmrResult = MibetoMessageResult.NO;
                        // cmrResult starts as NO. Declining the confirmation, or closing it
                        // without YES, on the first pass ends the method with nothing sent.
                        if (!this.IsSubmitAgain)
                        {
                           cmrResult = Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, ReportCommon.YHSumbitInfomation(strHJ), "提示", MibetoMessageButtonType.YesNoWithNames, new ButtonMessage() { yesMessage = "是", noMessage = "否" });
                        }

                        if (cmrResult == MibetoMessageResult.YES || this.IsSubmitAgain)
                        {
                            if (this.IsSubmitAgain)
                            {
                                // ldwindow is created only on a repeat pass. Later Close calls in
                                // the failure branches and the catch use whatever window the field
                                // holds at that moment.
                                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                                #region 如果窗口被挡住，设置窗口为最顶层窗口
                                ldwindow.Topmost = true;
                                #endregion
                                ldwindow.Show();
                            }
                            string strXml = JointSubmitXML();
                            string strReturn = "";
                            DateTime dtStart = DateTime.Now;
                            DateTime dtEnd = DateTime.Now;
                            List<PaymentEntity> lpEntity = new List<PaymentEntity>();
                            // An update submission first refreshes payment records and tax-related
                            // information on the server side, then sends the same XML to the
                            // update service id "HXZG.ZZS.XGMSBGZSB" instead of "HXZG.ZZS.XGMSB".
                            if (this.IsUpdateReport)
                            {
                                #region 更新已扣缴数据再重新提交数据
                                //提交前先更新扣缴数据再提交
                                DateTime dateTime = Common.GetServerDataTime();//获取服务器时间
                                // The query window runs from the first day of the server's current
                                // month one year back to the last day of the current month. For
                                // example, month M of year Y gives the first of M in Y-1 to the
                                // last day of M in Y.
                                dtStart = new DateTime(dateTime.Year, dateTime.Month, 1).AddYears(-1);// 取去年税款款所属月份第一天
                                // The steps run as AddMonths(1), then AddDays(-1), then
                                // AddYears(1). The month end is found in year Y-1 and then shifted
                                // forward a year.
                                dtEnd = dtStart.AddMonths(1).AddDays(-1).AddYears(1);

                                Common.BatchPaymentQuery(App.SelectedQYXX.QYSH, App.SelectedQYXX.QYBZZD_1, dtStart.ToString("yyyy-MM-dd"), dtEnd.ToString("yyyy-MM-dd"));
                                Common.TaxRelatedInformation(App.SelectedQYXX.QYBZZD_1, this.CommonInfo.PZXH);
                                #endregion
                            }
                            if (!this.IsUpdateReport)
                            {
                                strReturn = Common.doServiceForNew("HXZG.ZZS.XGMSB", strXml);
                            }
                            else
                            {
                                strReturn = Common.doServiceForNew("HXZG.ZZS.XGMSBGZSB", strXml);
                            }
                            XmlDocument resultXml = new XmlDocument();
                            resultXml.LoadXml(strReturn);
                            // The reply must carry taxML/business/returnCode. If that node is
                            // missing, SelectSingleNode yields null, the InnerText access throws,
                            // and the outer catch handles it.
                            string strResultDM = resultXml.SelectSingleNode("taxML/business/returnCode").InnerText;
                            string strResultMG = "";
                            // The message is read the same way for every code, because each branch
                            // below logs or displays it.
                            if (strResultDM.Equals("100"))
                            {
                                strResultMG = resultXml.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                //提交成功
                            }
                            else
                            {
                                //提交失败
                                strResultMG = resultXml.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            }

                            // Three outcomes follow. "100" is accepted, "101016" needs a second
                            // confirmation, and any other code is reported as an error.
                            if (strResultDM.Equals("100"))
                            {
                                #region 判断增值税是否申报成功 增值税成功才可以在定期定额自行申报
                                // isZZSOK stays true only if no status entry for the selected
                                // enterprise has ZSXM_DM "10102" with an SBZT_DM other than "00".
                                // The first matching entry stops the loop.
                                Boolean isZZSOK = true;
                                foreach (KeyValuePair<string, EnterpriseReportStatusEntity> entity in App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH])
                                {
                                    //00 - 未申报  01 - 已保存  02 - 已校验
                                    if (entity.Value.ZSXM_DM != null && entity.Value.ZSXM_DM.Equals("10102") && !entity.Value.SBZT_DM.Equals("00"))
                                    {
                                        isZZSOK = false;
                                        break;
                                    }
                                }
                                // On the first pass the flag is set before Submit_2 is called, so
                                // any nested call to Submit takes the repeat-pass path. Submit_2
                                // receives the inverse of isZZSOK.
                                if (!this.IsSubmitAgain)
                                {
                                    IsSubmitAgain = true;
                                    Submit_2(!isZZSOK);
                                }
                                if (isZZSOK)
                                {
                                    // The follow-up prompt depends on this lookup for the tax
                                    // period. Containing any of "10109", "30203" or "30216"
                                    // selects the periodic fixed-quota path, and anything else,
                                    // including null or an empty list, selects the surtax path.
                                    List<string> li = Common.GetIsDQDECognizanceInfo(App.SelectedQYXX.QYBZZD_1, this.TaxPeriodStart.ToString("yyyy-MM-dd"), this.TaxPeriodEnd.ToString("yyyy-MM-dd"), true);
                                    Boolean isNOdqde = true;
                                    if (li != null && li.Count > 0)
                                    {
                                        if (li.Contains("10109") || li.Contains("30203") || li.Contains("30216"))
                                        {
                                            isNOdqde = false;
                                        }
                                    }
                                    if (!isNOdqde)
                                    {
                                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "增值税（消费税）申报成功后，请完成定期定额自行申报。");
                                        // Opens an external sign-in through Common.RentLogin, with
                                        // the selected enterprise's QYBZZD_1 passed as both of its
                                        // first two arguments.
                                        Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn", "https://12366.sc-l-tax.gov.cn/etax/sso/dqdezxsb.do");
                                    } else {
                                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "增值税（消费税）申报成功后，请完成附加税申报。");
                                        Process bjProcess = Process.GetCurrentProcess();
                                        // Inside a host process whose name contains the given
                                        // substring, a message is sent to the host instead of
                                        // opening a tab in this client's own tab control.
                                        if (bjProcess.ProcessName.Contains("Orange"))
                                        {
                                            //发送消息 跳转至附加税主表界面
                                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.CloseTaxSystem, "S63625f420ad940feae73db0476f8f2e");
                                        }
                                        else
                                        {
                                            Common.OpenNodeFunc(Common.tabControl, "附加税申报表", "Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable", "S63625f420ad940feae73db0476f8f2e", "Mibeto.KJPT.Client.Commons.dll");
                                        }
                                    }
                                }
                                #endregion
                            }
                            else if (strResultDM.Equals("101016"))
                            {
                                #region 一窗式比对需要再次提交
                                // The toolbar drops back to status "2", so the user can act again.
                                // The write-back records the service message with "|" separators
                                // turned into line breaks.
                                ldwindow.Close();
                                FilingStatus = "2";
                                ChangeButtonStatus(FilingStatus);
                                ldwindow.Close();
                                string dataDicType = "数据统计";
                                Common.ExecuteDataWriteBack(dataDicType, strTZLR, App.SelectedQYXX.QYSH, "false", strResultMG.Replace("|", Environment.NewLine));
                                // The user is asked to confirm only on the first pass. On a repeat
                                // pass the mismatch is just logged below.
                                if (!this.IsSubmitAgain)
                                {
                               
                                    #region 数量结果调整
                                    // Row references in the service message are renumbered before
                                    // display, row 16 to row 18 and row 21 to row 23. Replace
                                    // changes every occurrence, not just the first.
                                    if (strResultMG.Contains("第16行"))
                                    {
                                        strResultMG = strResultMG.Replace("第16行","第18行");
                                    }
                                    if (strResultMG.Contains("第21行"))
                                    {
                                        strResultMG = strResultMG.Replace("第21行","第23行");
                                    }
                                    #endregion
                                    strResultMG = "此次比对异常内容为：" + Environment.NewLine + "1、" + strResultMG;
                                    // The adjusted text fills message template "11026140", and the
                                    // entity's XXNR and XXBM are passed to the dialog.
                                    NewMessageEntity nEntity = Common.NewMessageShow("11026140", new string[] { strResultMG });
                                    #region 如果窗口被挡住，设置窗口为最顶层窗口
                                    MibetoMessageResult bomResult = Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.YX, nEntity.XXNR, "金三一窗式比对", MibetoMessageButtonType.YesNoWithNames, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }, nEntity.XXBM);
                                    #endregion
                                    // Only an explicit confirmation leads to the second
                                    // submission, through Submit_2(true). Cancelling leaves the
                                    // toolbar at status "2".
                                    if (bomResult == MibetoMessageResult.YES)
                                    {
                                        ServerConfigManager.MibetoUserRecord("一窗式比对提交", "成功");
                                        IsSubmitAgain = true;
                                        Submit_2(true);
                                    }
                                }
                                 // The log entry gets the message as adjusted on the first pass,
                                 // or as returned on a repeat pass, with "|" separators kept.
                                 ServerConfigManager.MibetoUserRecord("提交", strResultMG);
                                #endregion
                            }
                            else
                            {
                                // For any other return code, the failure is logged, the toolbar is
                                // reset to "2", and the service message is written back and shown
                                // as an error, with "|" turned into line breaks.
                                ServerConfigManager.MibetoUserRecord("提交", strResultMG.Replace("|", Environment.NewLine));
                                ldwindow.Close();
                                FilingStatus = "2";
                                ChangeButtonStatus(FilingStatus);
                                ldwindow.Close();
                                string dataDicType = "数据统计";
                                Common.ExecuteDataWriteBack(dataDicType, strTZLR, App.SelectedQYXX.QYSH, "false", strResultMG.Replace("|", Environment.NewLine));
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, strResultMG.Replace("|", Environment.NewLine));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text is logged before the loading window is closed and the
                // exception is rethrown.
                Commons.ServerConfigManager.MibetoUserRecord("提交", ex.Message);
                ldwindow.Close();
                throw ex;
            }
        }
    }
}
