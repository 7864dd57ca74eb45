/*
 * Submits this control's consumption-tax return and fills the main report grid with base figures.
 * Submit builds the XML with JointSubmitXML, sends it to the tax service and reads returnCode and
 * returnMessage from the taxML/business reply. On code "100" it records success, sets fill status
 * "3", locks the report grids, updates the local declaration record and sends the user to a
 * follow-up filing; any other code sets status "2" and shows the returned message.
 * WriteReportBasicData writes three base values into row 2 of the QTZB grid and adds the formula
 * cell names that SetCellValue returns, without duplicates, to the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using System.Xml;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCOther.xaml 的交互逻辑
    /// </summary>
    public partial class UCOther : UserControl
    {
        /// <summary>
        /// 提交
        /// </summary>
        private void Submit()
        {
            try
            {
                // The loading window is shown before the service call and closed on each exit
                // (success, rejection and exception), so every path needs its own Close call.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string strXML = JointSubmitXML();
                // LoadXml below expects the reply to be well-formed XML; a parse error lands in
                // the catch, which logs it and closes the window.
                string result = Common.doServiceForNew("HXZG.XFS.QTSB", strXML, "Y");
                string returnCode = null;
                string returnMessage = null;
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(result);
                XmlNode businessNode = xmldoc.SelectSingleNode("taxML/business");
                // Only element children of taxML/business are read; if a tag repeats, the last
                // value wins, and a missing tag leaves its variable null.
                foreach (XmlNode node in businessNode.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        switch (node.Name)
                        {
                            case "returnCode":
                                returnCode = node.InnerText;
                                break;
                            case "returnMessage":
                                returnMessage = node.InnerText;
                                break;
                        }
                    }
                }
                // "100" is the only code handled as success; every other value goes to the
                // rejection branch.
                if (returnCode.Equals("100"))
                {
                    ServerConfigManager.MibetoUserRecord("提交", "成功", null, null);
                    ldwindow.Close();
                    // Status "3" makes ChangeButtonStatus set the buttons for a submitted return,
                    // while the rejection branch passes "2".
                    _TBZT = "3";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "true", null);
                    // ZJ and CZWDBH both take _CZWDBH, and F_SBZB_ZJ is built from the tax ID,
                    // PZZLDM and the period end date.
                    ServerConfigManager.UpdateSB_SBJLB(new Server.MibetoService.SB_SBJLBEntity
                    {
                        ZJ = this._CZWDBH,
                        CZWDBH = this._CZWDBH,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, this.PZZLDM, this.SSJSRQ),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = "293",
                        SBLBDM = "005",
                        SSSQQ = this.SSKSRQ,
                        SSSQZ = this.SSJSRQ,
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });

                    // Climbs three parents (TabItem, then TabControl, then Grid) to find the guide
                    // tree, so the casts throw if the control is hosted any other way.
                    System.Windows.Controls.TreeView tvl = ((System.Windows.Controls.Grid)((System.Windows.Controls.TabControl)((System.Windows.Controls.TabItem)this.Parent).Parent).Parent).FindName("GuideTreeView") as System.Windows.Controls.TreeView;
                    Common.SetTreeNodeTextByID(tvl, "EBCC12D8FFED401C90B5DCC8F79FAA66", "已申报", this.PZZLDM);

                    // All six report grids are disabled so the submitted figures can no longer be
                    // edited.
                    gQTZB.IsEnabled = false;
                    gQTFB1.IsEnabled = false;
                    gQTFB2.IsEnabled = false;
                    gQTFB3.IsEnabled = false;
                    gQTFB4.IsEnabled = false;
                    gOtherJMSBMX.IsEnabled = false;

                    
                    // The cut-payment button is offered only when the payment menu is shown and
                    // row 2, column 28 holds more than 1.
                    if (Menu_Ora.Visibility == System.Windows.Visibility.Visible && Convert.ToDouble(rdgQTZB.GetCellValue("2", "28", false)) > 1)
                    {
                        btnCutPayment_Ora.IsEnabled = true;
                    }
                    // shakefrequency stays true only when no entry in this enterprise's status
                    // list has ZSXM_DM "10101" with SBZT_DM other than "00"; only then is a
                    // follow-up filing offered.
                    bool shakefrequency = true;
                    foreach (var item in App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH])
                    {
                        if (item.Value.ZSXM_DM != null && item.Value.ZSXM_DM.Equals("10101") && !item.Value.SBZT_DM.Equals("00"))
                        {
                            shakefrequency = false;
                            break;
                        }
                    }
                    if (shakefrequency)
                    {
                        // If the returned codes include "10109", "30203" or "30216", fjsManage
                        // becomes false and the user goes to the self-filing page named in the
                        // message through RentLogin. For example, ["30203"] takes that path, while
                        // null, an empty list or ["10101"] keeps fjsManage true and leads to the
                        // surcharge report.
                        List<string> strRes = Common.GetIsDQDECognizanceInfo(App.SelectedQYXX.QYBZZD_1, SSKSRQ.ToString("yyyy-MM-dd"), SSJSRQ.ToString("yyyy-MM-dd"), true);
                        bool fjsManage = true;
                        if (strRes != null && strRes.Count > 0)
                        {
                            if (strRes.Contains("10109") || strRes.Contains("30203") || strRes.Contains("30216"))
                            {
                                fjsManage = false;
                            }
                        }
                        if (!fjsManage)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "增值税（消费税）申报成功后，请完成定期定额自行申报。");
                            Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn", "https://12366.sc-l-tax.gov.cn/etax/sso/dqdezxsb.do");
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "增值税（消费税）申报成功后，请完成附加税申报。");
                            // When the running process name contains "Orange", the surcharge form
                            // is requested by a middleware message; otherwise it opens as a new
                            // tab from the commons assembly, using the same form ID in both cases.
                            System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
                            if (currentProcess.ProcessName.Contains("Orange"))
                            {
                                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.ConsumptionTaxNewCorriedOut, new object[] { "S63625f420ad940feae73db0476f8f2e" });
                            }
                            else
                            {
                                Common.OpenNodeFunc(Common.tabControl, "附加税申报表", "Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable", "S63625f420ad940feae73db0476f8f2e", "Mibeto.KJPT.Client.Commons.dll");
                            }
                        }
                    }
                    // Runs on every successful submit, whichever branch came before. It passes the
                    // row 2, column 28 amount with two texts: the second is for a payable of 1 or
                    // less, the same threshold that decided the cut-payment button.
                    Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(rdgQTZB.GetCellValue("2", "28", false)), this, SSKSRQ, SSJSRQ, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
                }
                else
                {
                    // Pipe characters in the service message become line breaks for the log, the
                    // statistics write-back and the error box.
                    ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", Environment.NewLine), null, null);
                    ldwindow.Close();
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", returnMessage.Replace("|", Environment.NewLine));
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception e)
            {
                // The failure is logged and the loading window closed before the exception is
                // rethrown to the caller.
                ServerConfigManager.MibetoUserRecord("提交", e.Message, null, null);
                ldwindow.Close();
                throw e;
            }
        }
        /// <summary>
        /// 获得报表基础数据
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="consumptionTaxBaseDataEntity">报表数据</param>
        /// <param name="formulaCellNames">公式单元格名称列表</param>
        /// <returns></returns>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                string formula = null;
                // The QTZB key must be present; a missing key throws, and a value of another type
                // leaves rdgQTZB null.
                ReportDataGrid<QTZBEntity> rdgQTZB = reportDictionary["QTZB"] as ReportDataGrid<QTZBEntity>;
                // SetCellValue returns a formula cell name for some cells; only non-empty names
                // are added to the caller's list.
                formula = rdgQTZB.SetCellValue(consumptionTaxBaseDataEntity.QCWJSE, "2", "25", false, true);//期初未缴税额
                if (!string.IsNullOrEmpty(formula))
                {
                    formulaCellNames.Add(formula);
                }
                formula = rdgQTZB.SetCellValue(consumptionTaxBaseDataEntity.BQJNQQYNSE, "2", "26", false, true);//本期减免前应纳税额
                if (!string.IsNullOrEmpty(formula))
                {
                    formulaCellNames.Add(formula);
                }
                formula = rdgQTZB.SetCellValue(consumptionTaxBaseDataEntity.YJS, "2", "27", false, true);//预减税
                if (!string.IsNullOrEmpty(formula))
                {
                    formulaCellNames.Add(formula);
                }
                //去重
                formulaCellNames = new HashSet<string>(formulaCellNames).ToList();
                // Because formulaCellNames is passed by ref, the caller sees the deduplicated
                // list; the same dictionary instance is returned, with its grid's cells now set.
                return reportDictionary;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
