/*
 * Submits the general VAT return to the tax service and handles the reply. SubToCatis computes the
 * tax shown in the confirmation prompt, builds the payload with JointSubmitXML and calls the
 * service. It then handles three kinds of reply: success, a "101016" comparison failure, or any
 * other error. On a first success, and on a confirmed forced submission after a comparison
 * failure, it sets IsSubmitAgain and calls SubToCatis_2, which repeats the service call without
 * prompting and then records the result, locks the grids and starts payment handling. The ldwindow
 * field is created again on each call, and IsSubmitAgain is the shared flag that suppresses the
 * prompt.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// 增值税申报管理页面
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        #region 申报表提交

        /// <summary>
        /// 申报表提交税局
        /// </summary>
        private void SubToCatis()
        {
            // Any exception in this block, including a missing returnCode or returnMessage node,
            // is logged and the loading window is closed before the exception is rethrown.
            try
            {
                // The window is created before the prompt but is only shown when IsSubmitAgain is
                // set, so a first submission shows no loading window.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                string m_str_HJSE = ""; //应纳税额
                // The payable amount is only text for the confirmation prompt; SubToCatis_2 works
                // it out the same way and also parses it.
                if (tiVATHZNSQYFPB.Visibility == Visibility.Visible)//汇总纳税企业分配表
                {
                    var dTotalje4 = 0.0;
                    // Rows 2 to 5 of the allocation grid are summed by their JE3 column; blank
                    // cells are skipped, and a non-numeric cell throws from double.Parse.
                    for (int i = 2; i <= 5; i++)
                    {
                        if (!string.IsNullOrEmpty(generalTaxInfoGrid.DataSource[i].JE3))
                        {
                            dTotalje4 += double.Parse(generalTaxInfoGrid.DataSource[i].JE3);
                        }
                    }                   
                    m_str_HJSE = dTotalje4.ToString("N2");
                }
                else
                {                   
                    double dHJSE1 = 0;//销售额1
                    double dHJSE2 = 0;//销售额2
                    if (!string.IsNullOrEmpty(rdgVATScheduleMaster.GetCellValue("4", "33")))
                    {
                        dHJSE1 = Convert.ToDouble(rdgVATScheduleMaster.GetCellValue("4", "33"));
                    }
                    if (!string.IsNullOrEmpty(rdgVATScheduleMaster.GetCellValue("6", "33")))
                    {
                        dHJSE2 = Convert.ToDouble(rdgVATScheduleMaster.GetCellValue("6", "33"));
                    }
                    // Cell (4,33) and cell (6,33) are combined as follows. If both are negative
                    // the result is "0". If both are positive they are added, so 1200.5 and 300
                    // give "1,500.50" under a culture that groups with commas. Otherwise the first
                    // value is taken if it is positive, else the second, so 0 and -20 give
                    // "-20.00".
                    if (dHJSE1 < 0 && dHJSE2 < 0)
                    {
                        m_str_HJSE = "0";
                    }
                    else if (dHJSE1 > 0 && dHJSE2 > 0)
                    {
                        m_str_HJSE = (dHJSE1 + dHJSE2).ToString("N2");
                    }
                    else if (dHJSE1 > 0)
                    {
                        m_str_HJSE = dHJSE1.ToString("N2");
                    }
                    else
                    {
                        m_str_HJSE = dHJSE2.ToString("N2");
                    }
                }
                //提交提示
                var cm = MibetoMessageResult.NO;
                //已经再次提交报表，不在显示提示
                if (!IsSubmitAgain)
                {
                    // Only answering "是" (YES) continues; any other result falls through to the
                    // early return.
                    cm = Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, ReportCommon.YHSumbitInfomation(m_str_HJSE), "提示", MibetoMessageButtonType.YESNO, new ButtonMessage { yesMessage = "是", noMessage = "否" });
                }
                //提交表报
                if (cm == MibetoMessageResult.YES || IsSubmitAgain)
                {                    
                    // On a repeat submission there is no prompt, so the loading window is brought
                    // to the front here instead.
                    if (IsSubmitAgain)
                    {
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    // The same payload is sent whether this is a new filing or a correction; only
                    // the service code chosen below differs.
                    string xml = JointSubmitXML();
                    string OutputValue = "";
                    DateTime dtAdd = DateTime.Now;
                    DateTime dtNoAdd = DateTime.Now;
                    List<PaymentEntity> losePaymentList = new List<PaymentEntity>();
                    // For a corrected return, a payment query runs over a window of about one year
                    // that ends in the current server month. For a server date in month M of year
                    // Y, dtAdd is the first day of month M in year Y-1 and dtNoAdd is that month's
                    // last day moved forward one year. The result of the payment query is not kept
                    // in this method.
                    if (IsUpdateReport)
                    {
                        var date = Common.GetServerDataTime();
                        var firstdate = new DateTime(date.Year, date.Month, 1);
                        dtAdd = firstdate.AddYears(-1);
                        var lastdate = dtAdd.AddMonths(1).AddDays(-1);
                        dtNoAdd = lastdate.AddYears(1);
                        Common.BatchPaymentQuery(App.SelectedQYXX.QYSH, App.SelectedQYXX.QYBZZD_1, dtAdd.ToString("yyyy-MM-dd"), dtNoAdd.ToString("yyyy-MM-dd"));
                        // TaxRelatedInformation is called with the filing period's PZXH before the
                        // correction is submitted.
                        Common.TaxRelatedInformation(App.SelectedQYXX.QYBZZD_1, taxPeriodInfo.PZXH);
                    }
                    // A corrected return uses the service code ending in "GZSB", and a normal
                    // filing uses "YBNSRSB".
                    if (IsUpdateReport)
                    {
                        OutputValue = Common.doServiceForNew("HXZG.ZZS.YBNSRSBGZSB", xml, "N");
                    }else
                    {
                        OutputValue = Common.doServiceForNew("HXZG.ZZS.YBNSRSB", xml, "N");
                    }
                    // The reply is parsed as XML, and returnCode and returnMessage are read from
                    // taxML/business; SelectSingleNode returns null if either node is absent.
                    XmlDocument xmlMessage = new XmlDocument();
                    xmlMessage.LoadXml(OutputValue);
                    var returnCode = xmlMessage.SelectSingleNode(@"taxML/business/returnCode").InnerText;
                    var returnMessage = xmlMessage.SelectSingleNode(@"taxML/business/returnMessage").InnerText;
                    // "100" means the return was accepted.
                    if (returnCode.Equals("100"))
                    {
                        //申报成功
                        bool flag = true;
                        // Every status entry of the selected company whose ZSXM_DM is "10102" is
                        // checked; if any has SBZT_DM other than "00", flag becomes false and the
                        // loop stops at the first one.
                        foreach (var item in App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH])
                        {
                            if (item.Value.ZSXM_DM != null && item.Value.ZSXM_DM.Equals("10102"))
                            {
                                if (!item.Value.SBZT_DM.Equals("00"))
                                {
                                    //存在未申报的报表
                                    flag = false;
                                    break;
                                }
                            }
                        }

                        // The first success sets IsSubmitAgain before calling SubToCatis_2, so
                        // that call skips its prompt, shows the loading window and submits again.
                        // Its message box is requested only when flag is false, and flag survives
                        // only if that second call also returns "100".
                        if (!IsSubmitAgain)
                        {
                            //提交成功提交相关数据到catis
                            IsSubmitAgain = true;
                            flag = (SubToCatis_2(!flag) == "100") ? flag : false;
                        }
                        if (flag)
                        {
                            //判断是否是定期定额户
                            List<string> DQDElist = Common.GetIsDQDECognizanceInfo(App.SelectedQYXX.QYBZZD_1, taxPeriodStart.ToString("yyyy-MM-dd"), taxPeriodEnd.ToString("yyyy-MM-dd"), true);
                            //完税证明是否需要打印：
                            bool bPrint = true;
                            // A null or empty list leaves bPrint true, which leads to the
                            // surcharge prompt.
                            if (DQDElist != null && DQDElist.Count > 0)
                            {
                                // If any of these three codes is present, the user is sent to the
                                // self-filing login below instead of the surcharge form.
                                if (DQDElist.Contains("10109") || DQDElist.Contains("30203") || DQDElist.Contains("30216"))
                                {
                                    bPrint = false;
                                }
                            }
                            if (bPrint == false)
                            {
                                Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "增值税（消费税）申报成功后，请完成定期定额自行申报。");
                                // The same QYBZZD_1 value is passed as both of the first two
                                // arguments to RentLogin.
                                Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn", "https://12366.sc-l-tax.gov.cn/etax/sso/dqdezxsb.do");
                                
                            }
                            else
                            {
                                //弹出窗口:增值税（消费税）申报成功后，请完成附加税申报。
                                Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "增值税（消费税）申报成功后，请完成附加税申报。");
                                // The surcharge form is opened through BravatorMiddleWare when the
                                // process name contains "Orange", and as a new tab otherwise; both
                                // routes use the same function key.
                                Process cp = Process.GetCurrentProcess();
                                if (cp.ProcessName.Contains("Orange"))
                                {
                                    BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.Open, "S63625f420ad940feae73db0476f8f2e");
                                }
                                else
                                {
                                    //进入附加税申报页面：
                                    Common.OpenNodeFunc(Common.tabControl, "附加税申报表", "Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable", "S63625f420ad940feae73db0476f8f2e", "Mibeto.KJPT.Client.Commons.dll");
                                }
                            }
                        }
                        // The function entry with this key gets its display name changed to the
                        // filed label; SingleOrDefault expects at most one entry with this key.
                        if (App.loginResultEntity.functionList.Count() > 0)
                        {
                            App.loginResultEntity.functionList.SingleOrDefault(p => p.ZJ == "F71AFE80700F1D68E040007F01003010").JDMC = "增值税申报表(适用于一般纳税人)(已申报)";
                        }
                        // This call runs on every "100" reply, whether or not flag held.
                        Common.GovernmentPushAuthentication("002");
                    }
                    //增值税比对失败
                    else if (returnCode.Equals("101016"))
                    {
                        // "101016" is the comparison failure. The reply's "|" separators become
                        // line breaks in the log, and the loading window is closed before any
                        // message boxes appear.
                        ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", Environment.NewLine), null, null);
                        ldwindow.Close();
                        var message = "";
                        var i = 1;
                        // The counter i is shared by both message loops below, so numbering
                        // continues across them. For example, two comparison notes and one
                        // sales-data entry give the items 1., 2. and 3.
                        var returnData = xmlMessage.SelectSingleNode(@"taxML/business/returnData");
                        if (returnData != null)
                        {
                            List<VATComparisonEntity> VATComparisonEntityList = new List<VATComparisonEntity>();
                            Dictionary<int, string[]> ComparisonErrorList = new Dictionary<int, string[]>();
                            int IndexList = 0;
                            // Only element children of returnData are read. Each one yields one
                            // VATComparisonEntity from wbnr/wbje/sbnr/sbje, and one pair made of
                            // bdmc (index 0) and bdbfjgbcnr (index 1), both stored under the same
                            // IndexList position.
                            foreach (XmlNode item in returnData)
                            {
                                if (item.NodeType == XmlNodeType.Element)
                                {
                                    var vATComparisonEntity = new VATComparisonEntity();
                                    // A pair slot stays null when its tag is absent, and the
                                    // IsNullOrWhiteSpace check later skips such entries.
                                    var ErrorInfoList = new string[2];
                                    foreach (XmlNode childItem in item)
                                    {
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            switch (childItem.Name)
                                            {
                                                case "wbnr":
                                                    vATComparisonEntity.WBNR = childItem.InnerText;
                                                    break;
                                                case "wbje":
                                                    vATComparisonEntity.WBJE = childItem.InnerText;
                                                    break;
                                                case "sbnr":
                                                    vATComparisonEntity.SBNR = childItem.InnerText;
                                                    break;
                                                case "sbje":
                                                    vATComparisonEntity.SBJE = childItem.InnerText;
                                                    break;
                                                case "bdbfjgbcnr":
                                                    ErrorInfoList[1] = childItem.InnerText;
                                                    break;
                                                case "bdmc":
                                                    ErrorInfoList[0] = childItem.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // IndexList counts only element nodes, so each key is unique
                                    // and Add never throws for a duplicate.
                                    ComparisonErrorList.Add(IndexList, ErrorInfoList);
                                    VATComparisonEntityList.Add(vATComparisonEntity);
                                    IndexList++;
                                }
                            }
                            //一窗式比对报错信息
                            if (ComparisonErrorList.Count > 0)
                            {
                                // Only the bdbfjgbcnr text is listed and logged here; bdmc is
                                // collected but not used in the message.
                                foreach (var errorList in ComparisonErrorList)
                                {
                                    if (!string.IsNullOrWhiteSpace(errorList.Value[1]))
                                    {
                                        message += i + "." + errorList.Value[1] + Environment.NewLine;
                                        i++;
                                        ServerConfigManager.MibetoUserRecord("一窗式比对", errorList.Value[1], null, null);
                                    }
                                }
                            }
                            //数据比对错误信息
                            if (VATComparisonEntityList.Count > 0)
                            {
                                // An entry is shown only when SBNR is not blank. Each one is
                                // written back as a failed statistic, shown in its own notice box,
                                // and appended to the combined message.
                                foreach (var VATComparisonEntity in VATComparisonEntityList)
                                {
                                    if (!string.IsNullOrWhiteSpace(VATComparisonEntity.SBNR))
                                    {
                                        var errorMessage = "";
                                        // Known SBNR texts are matched by substring and replaced
                                        // with a fixed rule text. SBJE is placed as the declared
                                        // amount and WBJE as the invoicing-system amount.
                                        if (VATComparisonEntity.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具增值税发票销售额（第1列）") >= 0)
                                        {
                                            errorMessage = "不符合规则：" + Environment.NewLine + "    《附表一》【开具税控增值税专用发票】第1—5行第1列、第8—13行第1列、第18行第1列“销售额”之和（" + VATComparisonEntity.SBJE + "元）应等于《税控发票开票系统》开具的【增值税专用发票】“销售额”之和(" + VATComparisonEntity.WBJE + ")，请检查报表重新填写。";
                                        }
                                        else if (VATComparisonEntity.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具增值税发票销项(应纳)税额（第2列）") >= 0)
                                        {
                                            errorMessage = "不符合规则：" + Environment.NewLine + "    《附表一》【开具税控增值税专用发票】第1-5行第2列、第8-13行第2列、第18行第2列“销项税额”之和（" + VATComparisonEntity.SBJE + "元）应等于《税控发票开票系统》开具的【增值税专用发票】“销项税额”之和(" + VATComparisonEntity.WBJE + ")，请检查报表重新填写。";
                                        }
                                        else if (VATComparisonEntity.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具其他发票销售额（第3列）") >= 0)
                                        {
                                            errorMessage = "不符合规则：" + Environment.NewLine + "    《附表一》【开具其他发票】第1-5行第3列、第8-13行第3列、第16-19行第3列“销售额”之和（" + VATComparisonEntity.SBJE + "元）应大于等于《税控发票开票系统》开具的【普通发票】“销售额”之和(" + VATComparisonEntity.WBJE + ")，请检查报表重新填写。";
                                        }
                                        else if (VATComparisonEntity.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具其他发票销项(应纳)税额（第4列）") >= 0)
                                        {
                                            errorMessage = "不符合规则：" + Environment.NewLine + "    《附表一》【开具其他发票】第1-5行第4列、第8-13行第4列、第16-19行第4列“销项税额”之和（" + VATComparisonEntity.SBJE + "元）应大于等于《税控发票开票系统》开具的【普通发票】“销项税额”之和(" + VATComparisonEntity.WBJE + ")，请检查报表重新填写。";
                                        }
                                        else if (VATComparisonEntity.SBNR.IndexOf("《增值税纳税申报表附列资料（表二）》中第8行“运输费用结算单据”的“金额”项数据") >= 0)
                                        {
                                            errorMessage = "不符合规则：" + Environment.NewLine + "    《附表二》第8行2列“金额”（" + VATComparisonEntity.SBJE + "元）应小于等于《增值税运输发票抵扣清单》中“合计”行“允许计算抵扣的运费金额”+“公路、内河货物运输业发票税控系统认证允许计算抵扣的运费金额”合计数（" + VATComparisonEntity.WBJE + ")，请检查报表重新填写。";
                                        }
                                        else if (VATComparisonEntity.SBNR.IndexOf("《增值税纳税申报表附列资料（表二）》第20栏“税额”") >= 0)
                                        {
                                            errorMessage = "不符合规则：" + Environment.NewLine + "    《附表二》第20行2列“金额”（" + VATComparisonEntity.SBJE + "元）) 应等于红字增值税专用发票通知单管理系统“开具红字增值税专用发票通知单”和“红字货物运输业增值税专用发票通知单”中“需要作进项税额转出”的税额（" + VATComparisonEntity.WBJE + ")，请检查报表重新填写。";
                                        }
                                        else
                                        {
                                            // Any SBNR text that is not recognised is shown as the
                                            // raw WBNR and SBNR labels, each with its amount.
                                            errorMessage = VATComparisonEntity.WBNR + "（" + VATComparisonEntity.WBJE + "）" + Environment.NewLine + VATComparisonEntity.SBNR + "为（" + VATComparisonEntity.SBJE + "）";
                                        }
                                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-提交", App.SelectedQYXX.QYSH, "false", errorMessage);
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Notice, errorMessage, "金税三期一窗式比对", MibetoMessageButtonType.OK);
                                        message += i + "." + errorMessage + Environment.NewLine;
                                        i++;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Without returnData, the combined message is just returnMessage
                            // numbered as item one.
                            message = "1、" + returnMessage;
                        }
                        // The forced-submission dialog is offered only on a first attempt; during
                        // a repeat submission the comparison failure ends here.
                        if (!IsSubmitAgain)
                        {
                            if (!string.IsNullOrEmpty(message))
                            {
                                message = "此次比对异常内容为：" + Environment.NewLine + message;
                            }
                            // NewMessageShow("11026140", message) supplies the dialog text (XXNR)
                            // and its code (XXBM), so the dialog wording comes from that message
                            // entry rather than from message directly.
                            var newMessageEntity = Common.NewMessageShow("11026140", message);
                            var goOnWrite = Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Notice, newMessageEntity.XXNR, "金三一窗式比对", MibetoMessageButtonType.YESNO, new ButtonMessage { yesMessage = "确认", noMessage = "取消" }, newMessageEntity.XXBM);
                            // Confirming sets IsSubmitAgain so that SubToCatis_2 submits without
                            // its own prompt, and the forced submission is then logged as "成功".
                            if (goOnWrite == MibetoMessageResult.YES)
                            {
                                //强制提交
                                IsSubmitAgain = true;
                                SubToCatis_2();
                                ServerConfigManager.MibetoUserRecord("一窗式比对强制提交", "成功", null, null);
                            }
                        }
                    }
                    else
                    {
                        // On any other code, the error is logged, the window is closed and
                        // FillStatus "2" is applied to the buttons before the error box is shown.
                        ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", Environment.NewLine), null, null);
                        ldwindow.Close();
                        FillStatus = "2";
                        ChangeButtonStatus(FillStatus);

                        // IndexOf must be greater than zero, so the extra message "11019999"
                        // appears only when this text occurs after the first character.
                        if (returnMessage.IndexOf("FK_SB_ZSXX_JDXX_DM") > 0)
                        {
                            Common.NewMessageShow("11019999");
                        }
                        //提交失败
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                        return;
                    }
                }
                else
                {
                    // Declining the prompt returns without any service call; the loading window
                    // was never shown.
                    return;
                }
            }
            catch (Exception ex)
            {
                // The exception message is logged and the window closed before rethrowing, so the
                // caller still receives the failure.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message, null, null);
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 申报表提交主库数据
        /// </summary>
        /// <param name="isShowMessage">是否显示信息框</param>
        private string SubToCatis_2(bool isShowMessage = true)
        {
            // Returns the service returnCode, or "" when the prompt is declined. SubToCatis relies
            // on this: anything other than "100" clears its flag. The amount, prompt, payment
            // window and service call repeat SubToCatis, but here the payment query result is kept
            // for the correction branch.
            try
            {
                // The ldwindow field is replaced here, so the instance created by SubToCatis is no
                // longer the one that is closed.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                string m_str_HJSE = ""; //应纳税额
                if (tiVATHZNSQYFPB.Visibility == Visibility.Visible)//汇总纳税企业分配表
                {
                    var dTotalje4 = 0.0;
                    for (int i = 2; i <= 5; i++)
                    {
                        if (!string.IsNullOrEmpty(generalTaxInfoGrid.DataSource[i].JE3))
                        {
                            dTotalje4 += double.Parse(generalTaxInfoGrid.DataSource[i].JE3);
                        }
                    }
                    m_str_HJSE = dTotalje4.ToString("N2");
                }
                else
                {
                    double dHJSE1 = 0;//销售额1
                    double dHJSE2 = 0;//销售额2
                    if (!string.IsNullOrEmpty(rdgVATScheduleMaster.GetCellValue("4", "33")))
                    {
                        dHJSE1 = Convert.ToDouble(rdgVATScheduleMaster.GetCellValue("4", "33"));
                    }
                    if (!string.IsNullOrEmpty(rdgVATScheduleMaster.GetCellValue("6", "33")))
                    {
                        dHJSE2 = Convert.ToDouble(rdgVATScheduleMaster.GetCellValue("6", "33"));
                    }
                    if (dHJSE1 < 0 && dHJSE2 < 0)
                    {
                        m_str_HJSE = "0";
                    }
                    else if (dHJSE1 > 0 && dHJSE2 > 0)
                    {
                        m_str_HJSE = (dHJSE1 + dHJSE2).ToString("N2");
                    }
                    else if (dHJSE1 > 0)
                    {
                        m_str_HJSE = dHJSE1.ToString("N2");
                    }
                    else
                    {
                        m_str_HJSE = dHJSE2.ToString("N2");
                    }
                }
                //提交提示
                var cm = MibetoMessageResult.NO;
                //已经再次提交报表，不在显示提示
                if (!IsSubmitAgain)
                {
                    cm = Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, ReportCommon.YHSumbitInfomation(m_str_HJSE), "提示", MibetoMessageButtonType.YESNO, new ButtonMessage { yesMessage = "是", noMessage = "否" });
                }
                //提交表报
                if (cm == MibetoMessageResult.YES || IsSubmitAgain)
                {
                    if (IsSubmitAgain)
                    {
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    // With IsSubmitAgain set by the caller, the prompt is skipped and the payload
                    // is built and sent again.
                    string xml = JointSubmitXML();
                    string OutputValue = "";
                    DateTime dtAdd = DateTime.Now;
                    DateTime dtNoAdd = DateTime.Now;
                    List<PaymentEntity> losePaymentList = new List<PaymentEntity>();
                    if (IsUpdateReport)
                    {
                        var date = Common.GetServerDataTime();
                        var firstdate = new DateTime(date.Year, date.Month, 1);
                        dtAdd = firstdate.AddYears(-1);
                        var lastdate = dtAdd.AddMonths(1).AddDays(-1);
                        dtNoAdd = lastdate.AddYears(1);
                        // losePaymentList and the dtAdd/dtNoAdd window are passed to
                        // ReportUpdatePaymentInfo after a successful correction.
                        losePaymentList = Common.BatchPaymentQuery(App.SelectedQYXX.QYSH, App.SelectedQYXX.QYBZZD_1, dtAdd.ToString("yyyy-MM-dd"), dtNoAdd.ToString("yyyy-MM-dd"));
                        Common.TaxRelatedInformation(App.SelectedQYXX.QYBZZD_1, taxPeriodInfo.PZXH);
                    }
                    if (IsUpdateReport)
                    {
                        OutputValue = Common.doServiceForNew("HXZG.ZZS.YBNSRSBGZSB", xml, "N");
                    }else
                    {
                        OutputValue = Common.doServiceForNew("HXZG.ZZS.YBNSRSB", xml, "N");
                    }
                    XmlDocument xmlMessage = new XmlDocument();
                    xmlMessage.LoadXml(OutputValue);
                    var returnCode = xmlMessage.SelectSingleNode(@"taxML/business/returnCode").InnerText;
                    var returnMessage = xmlMessage.SelectSingleNode(@"taxML/business/returnMessage").InnerText;
                    // A "100" reply clears IsSubmitAgain, so the next submission shows the prompt
                    // again.
                    if (returnCode.Equals("100"))
                    {
                        IsSubmitAgain = false;
                        //申报成功
                        ServerConfigManager.MibetoUserRecord("提交", "成功", null, null);
                        // Two write-backs record the filing status and a successful statistic for
                        // the selected company before the local record is updated.
                        Common.ExecuteDataWriteBack("ZZSSBZTWriteBack", App.SelectedQYXX.QYSH, "BDA0610606", null, null);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-提交", App.SelectedQYXX.QYSH, "true", null);
                        FillStatus = "3";
                        ChangeButtonStatus(FillStatus);
                        SB_SBJLBEntity sb_sbjl = new SB_SBJLBEntity();
                        // ReportKey is used as both ZJ and CZWDBH. F_SBZB_ZJ comes from the period
                        // text boxes, which Convert.ToDateTime must be able to parse at this line
                        // even before the emptiness checks below.
                        sb_sbjl.ZJ = ReportKey;
                        sb_sbjl.CZWDBH = ReportKey;
                        sb_sbjl.F_SBZB_ZJ = Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(PeriodStartTextBox.Text), Convert.ToDateTime(PeriodEndTextBox.Text));
                        sb_sbjl.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                        sb_sbjl.NSRSBH = App.SelectedQYXX.QYSH;
                        sb_sbjl.NSRMC = App.SelectedQYXX.QYMC;
                        sb_sbjl.PZZLDM = str_ZZS_PZZLDM;
                        sb_sbjl.SBLBDM = str_ZZS_PZZLDM;
                        if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                        {
                            sb_sbjl.SSSQQ = Convert.ToDateTime(PeriodStartTextBox.Text);
                        }
                        if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                        {
                            sb_sbjl.SSSQZ = Convert.ToDateTime(PeriodEndTextBox.Text);
                        }
                        // SBZT is set to 2, and BCSJ is set only when the filing-date box has
                        // text; it then takes the server time, not the box's value.
                        sb_sbjl.SBZT = 2;
                        sb_sbjl.BCR = App.loginResultEntity.YHGLGUID;
                        if (!string.IsNullOrEmpty(FilingDateTextBox.Text))
                        {
                            sb_sbjl.BCSJ = Common.GetServerDataTime();
                        }
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjl);
                        // This assumes the control sits in a TabItem inside a TabControl inside a
                        // Grid that registers "GuideTreeView". If any parent differs, an as-cast
                        // yields null and the next .Parent access throws.
                        var GuideTreeView = ((((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView);
                        Common.SetTreeNodeTextByID(GuideTreeView, "F71AFE80700F1D68E040007F01003010", "已申报", str_ZZS_PZZLDM);
                        Common.SetTreeNodeTextByID(GuideTreeView, "F71AFE80700F1D68E040007F01003114", "已申报", "BDA0610606X");
                        ldwindow.Close();
                        //报表控件操作
                        gVATScheduleMaster.IsEnabled = false;
                        // After acceptance, the main sheet and every schedule grid are disabled so
                        // the filed return cannot be edited.
                        gAttachedTable1.IsEnabled = false;
                        gAttachedTable2.IsEnabled = false;
                        gAttachedTable3.IsEnabled = false;
                        gAttachedTable4.IsEnabled = false;
                        gAttachedTable5.IsEnabled = false;
                        gVATFixedAssets.IsEnabled = false;
                        gVATTaxableDeduction.IsEnabled = false;
                        gVATTransportInvoiceDeduction.IsEnabled = false;
                        gVATTheCustomsDutyOn.IsEnabled = false;
                        gVATRefinedOilSalesToSave.IsEnabled = false;
                        gVATProductSalesStatistics.IsEnabled = false;
                        gdVATDerateItem.IsEnabled = false;
                        gVATHZNSQYFPB.IsEnabled = false;
                        gVATDXQYFZJGHZNSXX.IsEnabled = false;
                        gVATBQDKJXSEJGMXB.IsEnabled = false;
                        gVATTLJSJJNSSBB.IsEnabled = false;
                        gVATYGZSFFXCSMXB.IsEnabled = false;
                        gdVATYZQYFZJGZZSHZNSXXCDD.IsEnabled = false;
                        gdVATTLYSQYFZJGZZSHZNXXCDD.IsEnabled = false;
                        gdVATHZNQYTYCDD.IsEnabled = false;
                        gdVATHKYSQYFZJGCDD.IsEnabled = false;
                        gdVATDLQYZZSXXSEHJXSECDD.IsEnabled = false;
                        gdVATNCPFB1Item.IsEnabled = false;
                        gdVATNCPFB2Item.IsEnabled = false;
                        gdVATNCPFB3Item.IsEnabled = false;
                        gdVATNCPFB4Item.IsEnabled = false;
                        gdVATNCPFB5Item.IsEnabled = false;

                        // m_str_HJSE is parsed back from its formatted text, so "1,200.50" becomes
                        // 1200.5 under a culture that groups with commas.
                        double dPayTax = 0.0;
                        //提交成功并且存在未交税金额时调用退付接口操作
                        if (!string.IsNullOrEmpty(m_str_HJSE))
                        {
                            dPayTax = double.Parse(m_str_HJSE);
                        }
                        // The payment button is enabled only when its menu is visible and the
                        // amount due is at least 1; an amount of "0.50" leaves it disabled.
                        if (Menu_Ora.Visibility == Visibility.Visible && dPayTax >= 1)
                        {
                            btnCutPayment_Ora.IsEnabled = true;
                        }

                        // Row 19 of columns 4 and 6 is summed after stripping separators. An empty
                        // cell reads as zero ("0.00" or "0") from GetCellValue.
                        double YingjiaodeTaxNums = double.Parse(rdgVATScheduleMaster.GetCellValue("4", "19").Replace(",", "")) + double.Parse(rdgVATScheduleMaster.GetCellValue("6", "19").Replace(",", ""));
                        // For a correction, the fields dbybhw and dbjzjt are overwritten with the
                        // change between the current (4,33) and (6,33) values and what they held
                        // before. For example, a stored 500 against a current 800 leaves dbybhw at
                        // 300.
                        if (IsUpdateReport)
                        {
                            dbybhw = double.Parse(rdgVATScheduleMaster.GetCellValue("4", "33").Replace(",", "")) - dbybhw;//一般货物
                            dbjzjt = double.Parse(rdgVATScheduleMaster.GetCellValue("6", "33").Replace(",", "")) - dbjzjt;//即征即退
                            
                            // The payment follow-up for a correction always runs; the
                            // isShowMessage argument affects only the normal-filing branch below.
                            Common.ReportUpdatePaymentInfo(dPayTax, YingjiaodeTaxNums, dbybhw, dbjzjt, losePaymentList, dtAdd, dtNoAdd, this, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].ZSXM_DM, str_ZZS_PZZLDM);
                        }
                        else if (isShowMessage)
                        {
                            // When SubToCatis passes false, because every status entry with
                            // ZSXM_DM "10102" was "00", this payment step is skipped.
                            Common.DeclarationZZSForJS(dPayTax, this, dtAdd, dtNoAdd, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].ZSXM_DM);
                        }
                    }
                    else
                    {
                        // A rejection also clears IsSubmitAgain and puts the buttons back to
                        // FillStatus "2"; the code is still returned so the caller can see it was
                        // not "100".
                        IsSubmitAgain = false;
                        ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", Environment.NewLine), null, null);
                        ldwindow.Close();
                        FillStatus = "2";
                        ChangeButtonStatus(FillStatus);

                        if (returnMessage.IndexOf("FK_SB_ZSXX_JDXX_DM") > 0)
                        {
                            Common.NewMessageShow("11019999");
                        }
                        //提交失败
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                    }
                    return returnCode;
                }
                else
                {
                    // An empty string tells the caller that the user declined and nothing was
                    // sent.
                    return "";
                }
            }
            catch (Exception ex)
            {
                // Logs the exception and closes the loading window before rethrowing, as
                // SubToCatis does.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message, null, null);
                ldwindow.Close();
                throw ex;
            }
        }

        #endregion
    }
}
