/*
 * Submits the annual income tax filing to the tax service and runs a risk check on the same data
 * before it is sent. Submit posts the XML built by JointSBBWXML and reads returnCode and
 * returnMessage from the reply. On code 100 it records the filing, marks the guide tree node,
 * locks the form and offers payment; on any other code it reports the error. RetRiskCheck wraps
 * the XML from JointSubmitXML in a risk request and sends it through RiskCheck. RiskCheckMessage
 * turns the reply into rule tips plus a success flag passed by reference, and RetRiskCheck asks
 * the user to confirm each tip. Both flows share the ldwindow loading window and close it before
 * they return or rethrow.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// Sends the filing and updates the record, the tree, the form and the payment prompt from
        /// the reply. On a failed reply it reports the error instead.
        /// </summary>
        private void Submit()
        {
            try
            {
                // ldwindow is a shared field that RetRiskCheck also uses. Each flow creates a
                // fresh loading window rather than reusing the previous one.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string SubmitXML = "";
                SubmitXML = JointSBBWXML();
                // The reply is parsed as XML under taxML/business. If the business element is
                // missing, node is null, the loop below throws, and the catch closes the loading
                // window before passing the exception up.
                string returnMessage = Common.doServiceForNew("HXZG.SDS.NDSDSAZJGSB", SubmitXML, "Y");
                // There is no default code. A response with no returnCode element is therefore
                // handled as a failed filing.
                string returnCode = null;
                string errormessage = null;

                XmlDocument xmlDoc = new XmlDocument();
                // A reply that is not well-formed XML makes LoadXml throw an XmlException, which
                // goes to the same catch.
                xmlDoc.LoadXml(returnMessage);
                XmlNode node = xmlDoc.SelectSingleNode("taxML/business");
                foreach (XmlNode xns in node.ChildNodes)
                {

                    if (xns.NodeType == XmlNodeType.Element)
                    {
                        switch (xns.Name)
                        {
                            case "returnCode":
                                returnCode = xns.InnerText;
                                break;
                            case "returnMessage":
                                errormessage = xns.InnerText;
                                break;
                        }
                    }
                }
                if ("100".Equals(returnCode))
                {
                    // Status "3" marks a successful submission, and ChangeButtonStatus updates the
                    // buttons to match. The failure branch uses "2".
                    reportStatus = "3";
                    ChangeButtonStatus(reportStatus);
                    // The loading window is closed before the record update and the later dialogs,
                    // so it is not left showing while the user reads the payment message.
                    ldwindow.Close();
                    //更新数据库中上传纪录表，报送成功
                    ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                    {
                        ZJ = declarationNo,
                        CZWDBH = declarationNo,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, voucherTypeCode, taxPeriodEnd),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,

                        NSRMC = App.SelectedQYXX.QYMC,

                        PZZLDM = voucherTypeCode,
                        SBLBDM = null,
                        SSSQQ = taxPeriodStart,
                        SSSQZ = taxPeriodEnd,
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()

                    });
                    // The tree is found by walking up the hosting chain TabItem → TabControl →
                    // Grid. If the control is hosted any other way, a cast throws, and by then the
                    // upload record has already been updated.
                    TreeView tr = (TreeView)(((Grid)((TabControl)((TabItem)this.Parent).Parent).Parent).FindName("GuideTreeView"));
                    // Sets the text of the node with this ID to "已申报" (declared) for this voucher
                    // type.
                    Common.SetTreeNodeTextByID(tr, "EBCC12D8FFED401C90B5DCC87775HJKH", "已申报", voucherTypeCode);

                    //提交后置灰控件
                    headerInfoGrid.IsEnabled = false;
                    // Every form grid and the choose button are disabled so that data already
                    // submitted cannot be edited in this view.
                    gM_SB_SDSNBA100000.IsEnabled = false;           //申报主表
                    gM_SB_SDSNBA101010.IsEnabled = false;
                    gM_SB_SDSNBA101020.IsEnabled = false;
                    gM_SB_SDSNBA102010.IsEnabled = false;
                    gM_SB_SDSNBA102020.IsEnabled = false;
                    gM_SB_SDSNBA103000.IsEnabled = false;
                    gM_SB_SDSNBA104000.IsEnabled = false;
                    gM_SB_SDSNBA105000.IsEnabled = false;
                    gM_SB_SDSNBA105010.IsEnabled = false;
                    gM_SB_SDSNBA105020.IsEnabled = false;
                    gM_SB_SDSNBA105030.IsEnabled = false;
                    gM_SB_SDSNBA105040.IsEnabled = false;
                    gM_SB_SDSNBA105050.IsEnabled = false;
                    gM_SB_SDSNBA105060.IsEnabled = false;
                    gM_SB_SDSNBA105070.IsEnabled = false;
                    gM_SB_SDSNBA105080.IsEnabled = false;
                    gM_SB_2016SDSNBA105081.IsEnabled = false;
                    gM_SB_SDSNBA105090.IsEnabled = false;
                    gM_SB_SDSNBA105091.IsEnabled = false;
                    gM_SB_SDSNBA105100.IsEnabled = false;
                    gM_SB_SDSNBA105110.IsEnabled = false;
                    gM_SB_SDSNBA105120.IsEnabled = false;
                    gM_SB_SDSNBA106000.IsEnabled = false;
                    gM_SB_SDSNBA107010.IsEnabled = false;
                    gM_SB_SDSNBA107011.IsEnabled = false;
                    gM_SB_SDSNBA107012.IsEnabled = false;
                    gM_SB_SDSNBA107013.IsEnabled = false;
                    gM_SB_SDSNBA107014.IsEnabled = false;
                    gM_SB_SDSNBA107020.IsEnabled = false;
                    gM_SB_2016SDSNBA107030.IsEnabled = false;
                    gM_SB_2016SDSNBA107040.IsEnabled = false;
                    gM_SB_SDSNBA107041.IsEnabled = false;
                    gM_SB_SDSNBA107042.IsEnabled = false;
                    gM_SB_SDSNBA107050.IsEnabled = false;
                    gM_SB_SDSNBA108000.IsEnabled = false;
                    gM_SB_SDSNBA108010.IsEnabled = false;
                    gM_SB_SDSNBA108020.IsEnabled = false;
                    gM_SB_SDSNBA108030.IsEnabled = false;
                    gM_SB_SDSNBA109000.IsEnabled = false;
                    gM_SB_SDSNBA109010.IsEnabled = false;

                    gM_SB_SDSNB_FHBTZDYNSTZB.IsEnabled = false;

                    gM_SB_SDSNB_JMQYZCHZTSXSWCLB.IsEnabled = false;

                    gM_SB_SDSNB_QYCZ_ZB.IsEnabled = false;

                    btnChoose.IsEnabled = false;

                    gM_SB_SDSNB_YFXMKJKCYJKFFYQKGJB.IsEnabled = false;

                    gM_SB_SDSNBAHZNSYBAYHXXQD.IsEnabled = false;

                    gSKWGQYXXBGB.IsEnabled = false;

                    double money = string.IsNullOrEmpty(ReportGrid.DataSource[32].JE)
                        ? 0 : Convert.ToDouble(ReportGrid.DataSource[32].JE);
                    // When branch allocation or consolidated taxpayer is selected, dbMoney
                    // replaces the grid amount. IsChecked is a nullable bool, so a null state
                    // counts as not checked.
                    if (BranchAllocationRadio.IsChecked == true || ConsolidatedTaxpayerYesRadio.IsChecked == true) money = dbMoney;
                    // Records the successful submission in the statistics write-back with no
                    // message.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "true", null);
                    // The payment button is enabled only when that menu is visible and
                    // prepaidAmount is greater than 1.
                    if (Menu_Ora.Visibility == System.Windows.Visibility.Visible && prepaidAmount > 1)
                    {
                        btnCutPayment_Ora.IsEnabled = true;
                    }
                    // Passes the amount, the tax period and both notice texts to the shared
                    // declaration and payment prompt. One text asks the user to pay; the other
                    // says an amount of 1 yuan or less creates no payment.
                    Common.DeclarationAndCutPaymentMessage(money, this, taxPeriodStart, taxPeriodEnd, "04"
                        , "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。",
                        "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款",
                        "暂不缴款");

                }
                else
                {
                    // The loading window is closed before the error dialog is shown.
                    ldwindow.Close();
                    reportStatus = "2";
                    ChangeButtonStatus(reportStatus);

                    //申报失败的，发送错误
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "false", (errormessage ?? string.Empty).Replace("|", Environment.NewLine));

                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, (errormessage ?? string.Empty).Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // Closes the loading window so that an exception does not leave it open, then
                // passes the exception up.
                ldwindow.Close();
                throw ex;
            }
        }
        #region 风险校验

        /// <summary>
        /// 风险校验请求报文
        /// </summary>
        /// <param name="strSubmitXML"></param>
        /// <returns></returns>
        public string JointRiskXML(string strSubmitXML)
        {
            try
            {
                // Builds the risk request envelope with the taxpayer number, the period bounds as
                // yyyy-MM-dd strings and a fixed voucher type code.
                StringBuilder strXml = new StringBuilder();
                strXml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                strXml.Append("<taxML>");
                strXml.Append("<business comment=\"所得税事中监控风险提示请求报文\" sid=\"HXZG.SDS.SDSSZJKFXTS\">");
                strXml.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>");
                strXml.Append("<sssqQ>" + taxPeriodStart.ToString("yyyy-MM-dd") + "</sssqQ>");
                strXml.Append("<sssqZ>" + taxPeriodEnd.ToString("yyyy-MM-dd") + "</sssqZ>");
                strXml.Append("<pzzlDm>BDA0610994</pzzlDm>");
                // The submission XML is embedded verbatim in a CDATA section, so its markup is
                // carried as text and is not parsed as part of the request.
                strXml.Append("<bw><![CDATA[" + strSubmitXML + "]]></bw>");
                strXml.Append("</business>");
                strXml.Append("</taxML>");
                return strXml.ToString();
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// 提交数据
        /// </summary>
        /// <param name="strSubmitXML"></param>
        /// <returns></returns>
        public bodyEntity RiskCheck(string strSubmitXML, ref bool IsRiskSUCCESS)
        {
            try
            {
                // Wraps the submission XML, sends it to the risk service and hands the raw reply
                // to RiskCheckMessage. The flag comes back through the ref parameter.
                string SubmitXML = JointRiskXML(strSubmitXML);
                string returnMessage = Common.doServiceForNew("HXZG.SDS.SDSSZJKFXTS", SubmitXML, "Y");
                return RiskCheckMessage(returnMessage, ref IsRiskSUCCESS);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 风险校验
        /// </summary>
        /// <returns></returns>
        private bool RetRiskCheck()
        {
            try
            {
                // Each exit path below closes this loading window before returning or rethrowing.
                ldwindow = new LoadlingWindow("正在进行决策二包校验...");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string SubmitXML = JointSubmitXML();

                // The flag starts as true and only RiskCheckMessage can clear it.
                bool IsRiskSUCCESS = true;
                bodyEntity body = RiskCheck(SubmitXML,ref IsRiskSUCCESS);
                // Every path in RiskCheckMessage that clears the flag has already shown a dialog,
                // so the method only closes the loading window and stops here.
                if (!IsRiskSUCCESS)
                {
                    ldwindow.Close();
                    return IsRiskSUCCESS;
                }
                // An error message in the body blocks submission outright, and the user is given
                // no choice to continue.
                if (body != null&& !string.IsNullOrEmpty(body.errorMsg))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, body.errorMsg, "风险提示");
                    ldwindow.Close();
                    return false;
                }
                else
                {
                    // A null or empty list of rule results skips the confirmation dialogs.
                    if (body != null && body.ruleResults != null && body.ruleResults.Count > 0)
                    {
                        foreach (ruleResultsEntity r in body.ruleResults)
                        {
                            // Each warning gets its own dialog. The first result other than OK stops
                            // the submission at once, and the remaining warnings are never shown.
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question,"\u3000\u3000" + r.ruleTip + "请确认是否继续？", "风险提示", MibetoMessageButtonType.yesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) != MibetoMessageResult.OK)
                            {
                                ldwindow.Close();
                                return false;
                            }
                        }
                    }
                }
                // Also reached when RiskCheckMessage returned null without clearing the flag, for
                // example when the reply deserialized to null or had code "200" and no rule node.
                // Submission then goes ahead with no warnings.
                ldwindow.Close();
                return true;
            }
            catch (Exception)
            {
                ldwindow.Close();
                throw;
            }
        }

        /// <summary>
        /// 解析响应数据
        /// </summary>
        /// <param name="ret">响应串</param>
        /// <returns></returns>
        public bodyEntity RiskCheckMessage(string ret, ref bool IsRiskSUCCESS)
        {
            try
            {
                // The reply is deserialized into a RiskEntity whose body, code and message fields
                // drive the cases below.
                RiskEntity riskEntity = Common.Deserialize<RiskEntity>(ret);
                if (riskEntity != null && !string.IsNullOrEmpty(riskEntity.body))
                {
                    bodyEntity body = new bodyEntity();
                    body.ruleResults = new List<ruleResultsEntity>();
                    XmlDocument xmlDoc = new XmlDocument();
                    // Removes whatever sits between "<taxML" and the first ">" after it, which are
                    // the root element's attributes. For example, "<taxML
                    // xmlns=\"a\"><dsAnalyseResult>" gives ss = " xmlns=\"a\"" and the body
                    // becomes "<taxML><dsAnalyseResult>". Replace removes every occurrence of that
                    // text anywhere in the body.
                    int xmlBegIndex = riskEntity.body.IndexOf("<taxML");
                    if (xmlBegIndex >= 0)
                    {
                        string xmlform = riskEntity.body.Substring(xmlBegIndex);
                        // 6 is the length of "<taxML". A bare "<taxML>" gives an empty ss, so
                        // nothing is replaced.
                        string ss = xmlform.Substring(6, xmlform.IndexOf(">") - 6);
                        if (ss.Length > 0)
                            riskEntity.body = riskEntity.body.Replace(ss, "");
                    }
                    xmlDoc.LoadXml(riskEntity.body);
                    // This path has no namespace prefix. It matches only because any default
                    // namespace declaration on the root was stripped above.
                    XmlNode node = xmlDoc.SelectSingleNode("taxML/dsAnalyseResult/ruleResults");
                    if (node != null)
                    {
                        foreach (XmlNode xns in node.ChildNodes)
                        {
                            if (xns.NodeType == XmlNodeType.Element)
                            {
                                switch (xns.Name)
                                {
                                    case "dsRuleResult":
                                        // Only the first ruleTip child of each dsRuleResult is
                                        // kept, and a dsRuleResult with no ruleTip adds nothing.
                                        foreach (XmlNode x in xns.ChildNodes)
                                        {
                                            if (x.Name == "ruleTip")
                                            {
                                                body.ruleResults.Add(new ruleResultsEntity() { ruleTip = x.InnerText });
                                                break;
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                        // The body is returned even when no tips were found. On this path the flag
                        // is not touched and the reply code is never checked.
                        return body;
                    }
                    else
                    {
                        // Index 1 is taken as the root element, which is true when the body starts
                        // with an XML declaration. With fewer than two child nodes the index
                        // throws, and the catch shows the raw reply.
                        if (xmlDoc.ChildNodes[1].Name == "validateBDA0610688Response")
                        {
                            // Only the root's first child is searched for errorMsg. A match sets
                            // code "201", so the check below shows that error text.
                            foreach (XmlNode xns in xmlDoc.ChildNodes[1].ChildNodes[0].ChildNodes)
                            {
                                if (xns.Name == "errorMsg")
                                {
                                    riskEntity.message = xns.InnerText;
                                    riskEntity.code = "201";
                                    IsRiskSUCCESS = false;
                                }
                            }
                        }
                    }
                }
                // When riskEntity is null this check is skipped, so the method returns null with
                // the flag unchanged.
                if (riskEntity != null && riskEntity.code != "200")
                {
                    Common.ShowMesssgeBoxMibeto(riskEntity.message, "风险监控调用失败");
                    IsRiskSUCCESS = false;
                }
                return null;

            }
            catch (Exception)
            {
                // Any parsing failure shows the raw reply text to the user and reports failure
                // through the flag.
                Common.ShowMesssgeBoxMibeto(ret, "风险监控调用异常");
                IsRiskSUCCESS = false;
                return null;
            }
        }

        public string GetRiskCheckMessage(List<ruleResultsEntity> ruleResults)
        {
            try
            {
                string ret = null;
                if (ruleResults != null && ruleResults.Count > 0)
                {
                    ret = "\u3000\u3000";
                    foreach (ruleResultsEntity r in ruleResults)
                    {
                        ret = ret + r.ruleTip;
                    }
                    ret = ret + "请确认是否继续？";
                }
                return ret;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// 解析响应数据
        /// </summary>
        /// <param name="ret">响应串</param>
        /// <returns></returns>
        public string GetRiskCheckMessage(string ret)
        {
            try
            {
                // Stays null when there is nothing to report. In C#, concatenating onto null
                // treats it as an empty string.
                string msg = null;
                bool IsRiskSUCCESS = true;
                bodyEntity body = RiskCheckMessage(ret,ref IsRiskSUCCESS);
                if (body != null)
                {
                    // A non-null body only comes from the rule-results path, which never clears
                    // the flag, so this branch runs whenever a body is returned.
                    if (IsRiskSUCCESS)
                    {
                        if (!string.IsNullOrEmpty(body.errorMsg))
                            msg += body.errorMsg;
                        foreach (ruleResultsEntity r in body.ruleResults)
                        {
                            // Each tip is followed by a line break. errorMsg, when present, is put
                            // directly in front of the first tip.
                            msg += r.ruleTip + Environment.NewLine;
                        }
                    }
                }

                return msg;
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion
    }
}
