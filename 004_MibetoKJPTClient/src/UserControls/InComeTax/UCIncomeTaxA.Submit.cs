/*
 * Submits the tax form to the remote service and applies the reply to the screen and local
 * records. A loading window is shown during the call and closed on every path. The request XML
 * from JointSubmitXML is sent synchronously, and the returnCode in the response picks the path.
 * Code "100" sets the status to "3", saves a filing record, marks the guide tree, locks the input
 * grids and shows the payment and declaration notices. Any other code sets the status to "2" and
 * shows the returned error text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Xml;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.BLL;
using Mibeto.KJPT.Client.Common;
using Mibeto.KJPT.Client.Windows;
using Microsoft.Win32;

namespace Mibeto.KJPT.Client.UserControls.InComeTax
{
    /// <summary>
    /// UCIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        #region 事件方法

        /// <summary>
        /// 提交
        /// </summary>
        void Submit()
        {
            try
            {
                // The window is set topmost before the blocking call. Each branch closes it before
                // showing a dialog or returning, and the catch closes it before rethrowing.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至国税系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string xml = JointSubmitXML();
                // This call blocks, and its returned string is parsed as XML.
                string responseXML = Mibeto.KJPT.Client.BLL.Common.doServiceForNew("HXZG.SDS.JDSDSASB", xml);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(responseXML);
                // If a node is missing, SelectSingleNode gives null and InnerText throws; the
                // catch then closes the window and rethrows.
                string returnCode = xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                String msg = "";
                // On "100" the text comes from returnMessage; otherwise it comes from the
                // exception node.
                if (returnCode.Equals("100"))
                {
                    msg = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                }
                else
                {
                    msg = xmlDoc.SelectSingleNode("taxML/business/exception").InnerText;
                }
                if (returnCode.Equals("100"))
                {
                    // ChangeButtonStatus updates the buttons to match the new status value.
                    _TBZT = "3";
                    ChangeButtonStatus(_TBZT);

                    // Saves the filing with SBZT 2. Its F_SBZB_ZJ key is built from the company
                    // tax ID, the form code and the period end date.
                    ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity
                    {
                        ZJ = _CZWDBH,
                        CZWDBH = _CZWDBH,
                        F_SBZB_ZJ = Common.Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSA_PZZLDM, SSJSRQ),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = str_SDSA_PZZLDM,
                        SBLBDM = str_SDSA_PZZLDM,
                        SSSQQ = SSKSRQ,
                        SSSQZ = SSJSRQ,
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.Common.GetServerDataTime()
                    });
                    // If the control is not hosted as TabItem, then TabControl, then Grid, an "as"
                    // cast yields null and the chain throws into the catch.
                    TreeView treeView = (((Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                    Common.Common.SetTreeNodeTextByID(treeView, "F71AFE80701F1D68E040007F01003038", "已申报", str_SDSA_PZZLDM);
                   
                    // Disabling these grids stops the submitted data from being edited.
                    gIncomeTaxA_ZB.IsEnabled = false;
                    gIncomeTaxA_FZJGFPBMX.IsEnabled = false;
                    gIncomeTaxA_FB1.IsEnabled = false;
                    gIncomeTaxA_FB2.IsEnabled = false;
                    gIncomeTaxA_FB3.IsEnabled = false;
                    gdJMQYCGWGQYBGB.IsEnabled = false;
                    // Only when YJFSDM is "10", the LJJE of row 15 is checked. An empty value or
                    // "0.00" skips the prompt. For example, "1234.50" shows message 11024051 with
                    // that amount, and answering No returns before the notice at the end.
                    if (YJFSDM.Equals("10"))
                    {
                        string SJJE = rdgIncomeTaxA_ZB.DataSource[15].LJJE;
                        if (!string.IsNullOrEmpty(SJJE) && !SJJE.Equals("0.00"))
                        {
                            ldwindow.Close();
                            NewMessageEntity messageShow = Common.Common.NewMessageShow("11024051", new object[] { SJJE });//提示缴纳所得税款
                            if (Common.Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, messageShow.XXNR, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }, messageShow.XXBM) == MibetoMessageResult.NO)
                            {
                                ldwindow.Close();
                                return;//选择取消
                            }
                        }
                    }
                    ldwindow.Close();
                    Common.Common.DeclarationAndCutPaymentMessage(ykkse, this, SSKSRQ, SSJSRQ, "04"); //申报提示信息
                }
                else
                {
                    // On failure, each "|" in the message becomes a line break, so "A|B" shows on
                    // two lines.
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    ldwindow.Close();
                    Common.Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, msg.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion
    }

}
