/*
 * Submits the income tax return held by this control to the tax service and handles the reply.
 * Submit builds the request XML, picks one of two service codes depending on IsUpdateReport, and
 * reads returnCode from the reply, where "100" counts as success. On success it records the
 * filing, sets the form state to "3", locks the entry grids and guides the user towards payment.
 * Otherwise it sets the state to "2" and shows the returned exception text. The loading window
 * opened at the start is closed on each exit path before any dialog appears.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSJB.Windows;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using System.Xml.XPath;
namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        private void Submit() // 提交
        {
            try
            {
                ldwindow = new Mibeto.KJPT.Client.Commons.LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string strXML = JointSubmitXML();
                string str = "";

                // Both dates start at the local time and are passed on only in the correction
                // branch.
                var dateMonthDay = DateTime.Now;
                var beginDateMonthDay = DateTime.Now;
                List<PaymentEntity> payments = new List<PaymentEntity>();
                #region 更正据计算更新之后的数据
                if (IsUpdateReport)
                {
                    // For a correction the window spans about a year: the server date is cut to
                    // the first of its month and moved back one year, and the end is one month
                    // later, minus a day, plus a year. A mid-month server date thus gives the
                    // first of that month last year through the last day of that month this year.
                    dateMonthDay = Convert.ToDateTime(Commons.Common.GetServerDataTime().ToString("yyyy-MM-01")).AddYears(-1);
                    beginDateMonthDay = dateMonthDay.AddMonths(1).AddDays(-1).AddYears(1);
                    // These earlier payments are later handed to ReportUpdatePaymentInfo together
                    // with the same window.
                    payments = Commons.Common.BatchPaymentQuery(Commons.App.SelectedQYXX.QYSH, Commons.App.SelectedQYXX.QYBZZD_1, dateMonthDay.ToString("yyyy-MM-dd"), beginDateMonthDay.ToString("yyyy-MM-dd"));
                     Commons.Common.TaxRelatedInformation(Commons.App.SelectedQYXX.QYBZZD_1, UC_GYXXS.PZXH);
                }
      
                #endregion
                if (IsUpdateReport)
                {
                    // Correction and first filing send the same XML but use different service
                    // codes.
                    str = Commons.Common.doServiceForNew("HXZG.SDS.JDQYSDSASBGZSB", strXML);
                }
                else
                {
                    str = Commons.Common.doServiceForNew("HXZG.SDS.JDSDSASB", strXML);
                }

                XmlDocument doc = new XmlDocument();
                // Clearing the resolver keeps LoadXml from fetching external DTDs or entities
                // referenced in the reply.
                doc.XmlResolver = null;
                doc.LoadXml(str);
                // SelectSingleNode returns null when the path is missing, so a reply without
                // returnCode throws here and ends in the catch block.
                string XmlResult = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                var TXR_Msg = "";//返回消息说明
                // The message comes from returnMessage on success and from exception otherwise.
                if (XmlResult.Equals("100"))
                {
                    TXR_Msg = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                }
                else
                {
                    TXR_Msg = doc.SelectSingleNode("taxML/business/exception").InnerText;
                }

                if (XmlResult.Equals("100"))
                {
                    #region "保存申报记录到申报记录表"
                    // "3" marks the form as submitted for ChangeButtonStatus, and the failure
                    // branch uses "2".
                    _TBZT = "3";
                    ChangeButtonStatus(_TBZT);//改变按钮状态
                    // Both the record key and the window id are _CZWDBH. F_SBZB_ZJ is derived from
                    // the taxpayer number, form type code and period end.
                    Commons.ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                    {
                        ZJ = _CZWDBH,
                        CZWDBH = _CZWDBH,
                        F_SBZB_ZJ = Commons.Common.GetApplyKey(Commons.App.SelectedQYXX.QYSH, str_SDSA_PZZLDM, SSJSRQ),
                        NSRDZDAH = Commons.App.SelectedQYXX.QYBZZD_1,//登记号
                        NSRSBH = Commons.App.SelectedQYXX.QYSH,//纳税人识别号
                        NSRMC = Commons.App.SelectedQYXX.QYMC,//企业的名称
                        PZZLDM = str_SDSA_PZZLDM,
                        SBLBDM = str_SDSA_PZZLDM,
                        SSSQQ = SSKSRQ,
                        SSSQZ = SSJSRQ,
                        SBZT = 2,
                        BCR = Commons.App.loginResultEntity.YHGLGUID,
                        BCSJ = Commons.Common.GetServerDataTime(),//当前时间
                    }); ;
                    #endregion
                    // The tree is found by walking up through TabItem, TabControl and Grid, so
                    // this needs the control to sit in that layout.
                    if (!IsUpdateReport)
                    {
                        ////改变菜单颜色
                        TreeView mytree =
               ((((Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView")) as TreeView;

                        Mibeto.KJPT.Client.Commons.Common.SetTreeNodeTextByID(mytree, "F71AFE80701F1D68E040007F01003038", "已申报", str_SDSA_PZZLDM);
                    }
                    #region "禁用申报界面"
                    gIncomeTaxA_ZB.IsEnabled = false;
                    gIncomeTaxA_FB1.IsEnabled = false;
                    gIncomeTaxA_FB2.IsEnabled = false;
                    gIncomeTaxA_FB3.IsEnabled = false;
                    gIncomeTaxA_FZJGFPBMX.IsEnabled = false;
                    gdJMQYCGWGQYBGB.IsEnabled = false;
                    #endregion

                    // With YJFSDM "10", a non-empty row 15 amount other than "0.00" triggers a
                    // yes/no prompt. Answering No returns before the payment guidance and push,
                    // although the filing is already recorded.
                    if (YJFSDM.Equals("10"))
                    {
                        var value = this.rdgIncomeTaxA_ZB.DataSource[15].LJJE;
                        if (!string.IsNullOrEmpty(value) && !value.Equals("0.00"))
                        {
                            ldwindow.Close();
                            var mes = Common.NewMessageShow("11024051", new object[] { value });
                            if (Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Information, mes.XXNR, "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, mes.XXBM) == MibetoMessageResult.No)
                            {
                                ldwindow.Close();
                                return;
                            }
                        }
                    }

                    ldwindow.Close();

                    #region "选择缴款"
                    // An amount above 1 enables the payment button. The helper receives one text
                    // for tax due and one for amounts of 1 or less.
                    if (Menu_Ora.Visibility == Visibility.Visible)
                    {
                        if (ykkse > 1)
                        {
                            btnCutPayment_Ora.IsEnabled = true;
                        }

                        Commons.Common.DeclarationAndCutPaymentMessage(ykkse, this, SSKSRQ, SSJSRQ, "04", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");


                    }
                    else
                    {
                        // Corrections pass the earlier payments and date window. The statistic
                        // write-back below runs only in this outer branch.
                        if (IsUpdateReport)
                        {
                            Commons.Common.ReportUpdatePaymentInfo(ykkse, 0.0, 0.0, 0.0, payments, dateMonthDay, beginDateMonthDay, this, Commons.App.EnterpriseReportStatusList[Commons.App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].ZSXM_DM, str_SDSA_PZZLDM);
                        }
                        else
                        {
                            Commons.Common.DeclarationAndCutPaymentMessage(ykkse, this, SSKSRQ, SSJSRQ, "04", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");//临时缴款引导

                        }
                        Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>提交", Commons.App.SelectedQYXX.QYSH, "true", null);
                    }
                    #endregion

                    #region "主动协议落地推送认定"
                    // Reached by every successful filing unless the prompt above returned early.
                    Commons.Common.GovernmentPushAuthentication("006");
                    #endregion
                }
                else
                {
                    // The reply uses "|" as a line separator, which is replaced with newlines for
                    // both the statistic and the warning.
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    ldwindow.Close();
                    Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>所得税月季报>提交", Commons.App.SelectedQYXX.QYSH, "false", TXR_Msg.Replace("|", Environment.NewLine));
                    Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, TXR_Msg.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // Closes the loading window before passing the exception on to the caller.
                ldwindow.Close();
                throw ex;
            }
        }
    }
}
