/*
 * Sends the annual related-party business report declaration to the tax service and updates this
 * control to match the reply. Submit shows a topmost loading window, builds the request XML with
 * JointSubmitXML and posts it through Common.doServiceForNew. It then reads returnCode and
 * returnMessage from the taxML/business node of the reply. On code "100" it logs success, sets
 * reportStatus to "3", saves a declaration record, relabels a guide tree node and disables the
 * entry grids and two buttons. Any other code logs the message, sets reportStatus to "2" and shows
 * it as an error.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.AssetReport
{
    public partial class DeclarationReportControl
    {
        /// <summary>
        /// 提交关联业务往来报告表申报数据
        /// </summary>
        private void Submit()
        {
            try
            {
                #region 提交
                // The window is opened before the blocking service call so it stays visible while
                // the call runs. It is kept in a field so the catch block can also close it.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string xmlDocument = JointSubmitXML();
                string returnStr = Common.doServiceForNew("hxzg.sds.ndsdsglywwlbgbsb", xmlDocument);
                string errorCode = null;
                string errorMessage = null;
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(returnStr);
                XmlNode root = xmldoc.SelectSingleNode("taxML/business");
                // Only element children are matched, so whitespace or comment nodes are skipped.
                // If a tag appears twice, the later value overwrites the earlier one.
                foreach (XmlNode xn in root.ChildNodes)
                {
                    if (xn.NodeType == XmlNodeType.Element)
                    {
                        switch (xn.Name)
                        {
                            case "returnCode":
                                errorCode = xn.InnerText;
                                break;
                            case "returnMessage":
                                errorMessage = xn.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }
                // Only the exact text "100" leads to the success branch. Every other value goes to
                // the failure branch.
                if (errorCode.Equals("100"))
                {
                    ServerConfigManager.MibetoUserRecord("提交", "成功");
                    // ChangeButtonStatus is called right after the status changes so the buttons
                    // reflect the submitted state.
                    reportStatus = "3";
                    ChangeButtonStatus(reportStatus);

                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "true", null);
                    // documentNumber fills both ZJ and CZWDBH. F_SBZB_ZJ is derived from the
                    // taxpayer number, voucher type and period end. The save time comes from the
                    // server, not the local clock.
                    ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                    {
                        ZJ = documentNumber,
                        CZWDBH = documentNumber,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, voucherTypeCode, periodEndDate),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = voucherTypeCode,
                        SBLBDM = "",
                        SSSQQ = periodStartDate,
                        SSSQZ = periodEndDate,
                        SBZT = (Int16)2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });
                    // Finds GuideTreeView by walking up through TabItem, TabControl and Grid. The
                    // control must sit in exactly that nesting, or a cast yields null.
                    TreeView trvMain = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                    Common.SetTreeNodeTextByID(trvMain, "EBCC12D8FFED402C90B5DCC87775HJwH", "已申报", voucherTypeCode);
                    // Every table grid is locked so that data already accepted by the service can
                    // no longer be edited.
                    gQyndglywwlMaster.IsEnabled = false;
                    gG000000Master.IsEnabled = false;
                    gG100000Master.IsEnabled = false;
                    gG101000Master.IsEnabled = false;
                    gG102000Master.IsEnabled = false;
                    gG103000Master.IsEnabled = false;
                    gG104000Master.IsEnabled = false;
                    gG105000Master.IsEnabled = false;
                    gG106000Master.IsEnabled = false;
                    gG107000Master.IsEnabled = false;
                    gG108000Master.IsEnabled = false;
                    gG109000Master.IsEnabled = false;
                    gG110000Master.IsEnabled = false;
                    gG111000Master.IsEnabled = false;
                    gG112000Master.IsEnabled = false;
                    gG113010Master.IsEnabled = false;
                    gG113020Master.IsEnabled = false;
                    gG114010Master.IsEnabled = false;
                    gG114011Master.IsEnabled = false;
                    gG114020Master.IsEnabled = false;
                    gG114021Master.IsEnabled = false;
                    gG114030Master.IsEnabled = false;
                    gG114031Master.IsEnabled = false;

                    btnCutPayment.IsEnabled = false;
                    btnChoose.IsEnabled = false;
                    Common.ShowMesssgeBoxMibeto("申报成功！");
                }
                else
                {
                    // Each "|" in the message becomes a line break, the same way for the log, the
                    // write-back and the message box.
                    ServerConfigManager.MibetoUserRecord("提交", errorMessage.Replace("|", Environment.NewLine));
                    reportStatus = "2";
                    ChangeButtonStatus(reportStatus);

                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "false", errorMessage.Replace("|", Environment.NewLine));
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.错误, errorMessage.Replace("|", Environment.NewLine));
                }
                // Closed after either branch, once the user has been told the result.
                ldwindow.Close();
                #endregion
            }
            catch (Exception ec)
            {
                ServerConfigManager.MibetoUserRecord("提交", ec.Message);
                ldwindow.Close();
                // The error is logged and the window is closed before the exception is passed on
                // to the caller.
                throw ec;
            }
        }
    }
}
