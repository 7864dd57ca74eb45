/*
 * Checks the required fields of the small low-profit enterprise annual return, then sends the
 * return to the tax service and applies the reply to the screen. VerificationForm tests the fields
 * in a fixed order and returns a message entity for the first one that fails. Submit shows a
 * loading window and builds the request XML with JointSubmitXML. It then chooses one of three
 * service codes, reads returnCode and returnMessage from the reply, and takes either the success
 * or the failure branch. Both methods share form state with the rest of the partial class, such as
 * _TBZT, ldwindow, ykkse and str_SDSB_PZZLDM.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// 小型微利企业的年度纳税申报
    /// </summary>
    public partial class UCIncomeTaxB : UserControl
    {
        //从业人数、资产总额等字段校验
        private NewMessageEntity VerificationForm()
        {
            NewMessageEntity entity = new NewMessageEntity();
            try
            {
                entity = new NewMessageEntity();

                //从业人数
                if (string.IsNullOrEmpty(txtCYRS.Text.Trim()))
                {
                    // Only an empty or whitespace-only entry is caught here. XXBM and XXDM carry
                    // the same code, and the first failing field ends the checks.
                    return new NewMessageEntity
                        {
                            XXBM = "11026001",
                            XXDM = "11026001",
                            XXNR = ("不符合规则：" + Environment.NewLine) + "“从业人数”不能为空，且必须为大于等于0小于10000000000的整数。"
                        };
                }

                //资产总额
                if (string.IsNullOrEmpty(txtZCZE.Text.Trim()))
                {
                    return new NewMessageEntity
                        {
                            XXBM = "11026002",
                            XXDM = "11026002",
                            XXNR =
                                ("不符合规则：" + Environment.NewLine) +
                                "“资产总额”不能为空，且只能填写数字，并且整数部分不能超过10位且小数部分不能超过2位。"
                        };
                }

                //是否属于国家限制禁止行业
                if (rbIs_JZHY.IsChecked == false && rbNo_JZHY.IsChecked == false)
                {
                    // IsChecked is a nullable bool, and comparing it to false is true only when it
                    // is explicitly false. So an unset (null) button state does not trigger this
                    // message.
                    return new NewMessageEntity
                        {
                            XXBM = "11026003",
                            XXDM = "11026003",
                            XXNR = ("不符合规则：" + Environment.NewLine) + "未选择“国家限制和禁止行业”！"
                        };
                }

                // Every failure returns early with its own code, so XXDM "0" marks a form that
                // passed all three checks.
                entity.XXDM = "0";
                return entity;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //提交税审
        private void Submit()
        {
            try
            {
                // ldwindow is a field, so it can be closed on the success path, the failure path
                // and in the catch block.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();

                //提交数审，保存回执xml
                string xml = JointSubmitXML();

                string xmlSuccess = null;

                //查询该纳税人当前所属期的缴款信息
                DateTime dtLastYearStartDate = DateTime.Now;
                // These dates and the empty list stay as defaults unless this is a correction
                // report, and are only read on that path.
                DateTime dtLastYearEndDate = DateTime.Now;

                List<PaymentEntity> outList = new List<PaymentEntity>();

                //判断当前模块是否为更正申报
                if (IsUpdateReport)
                {
                    DateTime dtNow = Common.GetServerDataTime();
                    // For a server date in month M of year Y, the start is the first day of M in
                    // year Y-1. The end is the last day of M in Y-1 moved forward one year, so the
                    // window spans one year plus one month. Because AddYears runs after AddDays, a
                    // February end of 28 stays 28 even if year Y is a leap year.
                    dtLastYearStartDate = new DateTime(dtNow.Year, dtNow.Month, 1).AddYears(-1);
                    dtLastYearEndDate = dtLastYearStartDate.AddMonths(1).AddDays(-1.0).AddYears(1);

                    // Fetches this taxpayer's payment records inside that window; the list is
                    // later passed to the correction payment prompt.
                    outList = Common.BatchPaymentQuery(App.SelectedQYXX.QYSH, App.SelectedQYXX.QYBZZD_1, dtLastYearStartDate.ToString("yyyy-MM-dd"), dtLastYearEndDate.ToString("yyyy-MM-dd"));

                    Common.TaxRelatedInformation(App.SelectedQYXX.QYBZZD_1, ysbGyxx.PZXH);
                }


                // A correction report takes precedence over the year flag; only when neither is
                // set is the quarterly code used.
                if (IsUpdateReport)
                {
                    xmlSuccess = Common.doServiceForNew("HXZG.SDS.JDSDSBSBGZSB", xml, "Y");
                }
                else if (isYearReport)  //判断是否年报
                {
                    xmlSuccess = Common.doServiceForNew("HXZG.SDS.NDSDSBSB", xml, "Y");
                }
                else
                {
                    xmlSuccess = Common.doServiceForNew("HXZG.SDS.JDSDSBSB", xml, "Y");
                }

                #region 解析 返回结果（成功、失败说明）

                string successType = null;
                string returnMessage = null;
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // With no resolver, the reply is parsed without fetching any external resources it
                // references.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xmlSuccess);

                // If the reply has no taxML/business node, business is null and the loop throws.
                // The catch block then closes the loading window and rethrows.
                System.Xml.XmlNode business = xmlDoc.SelectSingleNode("taxML/business");
                foreach (System.Xml.XmlNode businessNode in business.ChildNodes)
                {
                    // Whitespace and comment nodes are skipped. If an element name repeats, the
                    // last one read wins.
                    if (businessNode.NodeType != System.Xml.XmlNodeType.Element)
                        continue;
                    switch (businessNode.Name)
                    {
                        case "returnCode":
                            successType = businessNode.InnerText;
                            break;
                        case "returnMessage":
                            returnMessage = businessNode.InnerText;
                            break;
                    }

                }
                #endregion

                // Code "100" means success. If returnCode was missing, successType is null and
                // this call throws.
                if (successType.Equals("100"))
                {
                    //声明已成功

                    #region 申报成功后页面按钮设置
                    _TBZT = "3";

                    // Status "3" is applied to the buttons before the submission record is
                    // written.
                    ChangeButtonStatus(_TBZT);

                    // Stores the submission with SBZT 2. The key passed in F_SBZB_ZJ is derived
                    // from the taxpayer number, the form code and the period end. Both period text
                    // boxes must parse as dates or Convert.ToDateTime throws.
                    ServerConfigManager.UpdateSB_SBJLB(new Server.MibetoService.SB_SBJLBEntity
                    {
                        ZJ = _CZWDBH,
                        CZWDBH = _CZWDBH,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSB_PZZLDM,
                                                       Convert.ToDateTime(tbSSJSSJ.Text)),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = str_SDSB_PZZLDM,
                        SBLBDM = str_SDSB_PZZLDM,
                        SSSQQ = Convert.ToDateTime(tbSSKSSJ.Text),
                        SSSQZ = Convert.ToDateTime(tbSSJSSJ.Text),
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });

                    //改变申报列表中的状态
                    TreeView ti =
                                  (((Parent as TabItem).Parent as TabControl).Parent as Grid).FindName(
                                      "GuideTreeView") as TreeView;
                    // The tree is found by climbing Parent from TabItem to TabControl to Grid. If
                    // the control is hosted any other way, a cast yields null and this chain
                    // throws.
                    Common.SetTreeNodeTextByID(ti, strTreeNodeID,
                                               "已申报", str_SDSB_PZZLDM);
                    varReportStatus.SBZT_MC = "已申报";

                    //窗体所有控件不可用
                    gInComTaxReportB.IsEnabled = false;

                    //2.3.23　企业申报类事项填表次数数据回写接口
                    Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "true", null);

                    #endregion


                    #region 缴款

                    // The payment button is enabled only when the menu is visible and the amount
                    // due is above 1.
                    if (Menu_Ora.Visibility == Visibility.Visible && ykkse > 1)
                    {
                        //缴款按钮可用
                        btnCutPayment_Ora.IsEnabled = true;
                    }
                    //弹出提示框
                    if (IsUpdateReport)
                    {
                        // A correction report hands the payment list and its one-year window to
                        // this prompt, together with the tax item code from the report status
                        // list.
                        Common.ReportUpdatePaymentInfo(ykkse, 0.0, 0.0, 0.0,
                                                       outList, dtLastYearStartDate, dtLastYearEndDate, this,
                                                       App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][
                                                           str_SDSB_PZZLDM].ZSXM_DM, str_SDSB_PZZLDM);
                    }
                    else
                    {
                        // Other reports pass the period dates, "04", two prepared notices and the
                        // two button captions to this prompt.
                        Common.DeclarationAndCutPaymentMessage(ykkse, this, Convert.ToDateTime(tbSSKSSJ.Text),
                                                               Convert.ToDateTime(tbSSJSSJ.Text), "04",
                                                               "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。",
                                                               "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。",
                                                               "我要缴款", "暂不缴款");
                    }

                    #endregion

                    //进行政府推送认证
                    Common.GovernmentPushAuthentication("007");
                }
                else
                {

                    // Status "2" is set for a rejected submission, so the buttons reflect the
                    // failure.
                    _TBZT = "2";

                    ChangeButtonStatus(_TBZT);
                    DateTime ksrq =
                        Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSB_PZZLDM]
                                               .SBSSQQ);
                    DateTime jsrq =
                        Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSB_PZZLDM]
                                               .SBSSQZ);

                    //执行2.3.23　企业申报类事项填表次数数据回写接口
                    Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "false",
                                                returnMessage.Replace("|", Environment.NewLine));

                    //窗口弹出提示申报失败的消息
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information,
                                              returnMessage.Replace("|", Environment.NewLine));
                }

                // The loading window is closed after either branch; the catch block below closes
                // it on any exception.
                ldwindow.Close();


            }
            catch (Exception ex)
            {
                ldwindow.Close();

                throw ex;
            }

        }
    }
}
