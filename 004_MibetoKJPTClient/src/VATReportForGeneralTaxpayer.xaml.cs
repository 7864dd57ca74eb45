/*
 * Sends the general-taxpayer VAT return to the remote tax service and applies the reply to this
 * control. SubToCatis first asks for confirmation, builds the request body with JointSubmitXML,
 * posts it through Common.doServiceForNew and reads returnCode and returnMessage from the XML
 * reply. Code "100" saves a filing record, relabels a guide tree node, disables the sheet grids
 * and calls Common.DeclarationZZSForJS. Code "101016" shows one message per returned comparison
 * record, and any other code sets _TBZT to "2" and shows the returned message. The loading window
 * kept in ldwindow is closed in each branch and in the catch block.
 */
using Mibeto.KJPT.Client.HXZGService;
using Mibeto.KJPT.Client.Properties;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.VATInvoice;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml;
using GARMELIO.ClientUtil;
using System.Windows.Threading;
using GARMELIO.ClientUtil.Data;
using Mibeto.KJPT.Client.MibetoService;
using FabTab;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// VATReportForGeneralTaxpayer.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer : UserControl
    {

        private void SubToCatis()
        {
            // Any exception closes the loading window and is rethrown, so nothing is handled here
            // and the caller sees the failure.
            try
            {
                //增加提示信息

                string tipMessage = (Convert.ToDecimal(rdgVATScheduleMaster.GetCellValue("4", "33", false)) + Convert.ToDecimal(rdgVATScheduleMaster.GetCellValue("6", "33", false))).ToString("N2");


                // The prompt shows the sum of the master-grid cells ("4","33") and ("6","33")
                // formatted with N2. For example, 1200.5 and 300 give 1,500.50 under a culture
                // that groups digits with commas. Any answer other than Yes ends the method
                // without sending anything.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, ReportCommon.YHSumbitInfomation(tipMessage), "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.YES)
                {

                    // The window is held in a field rather than a local so that the catch block
                    // can still close it when a later step throws.
                    ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至国税系统……");
                    ldwindow.Topmost = true;
                    ldwindow.Show();


                    // The XML assembled by JointSubmitXML is passed unchanged to the service under
                    // the code HXZG.ZZS.YBNSRSB.
                    String msg = this.JointSubmitXML();

                    string szResult = Common.doServiceForNew("HXZG.ZZS.YBNSRSB", msg, "Y");

                    XmlDocument outsb = new XmlDocument();

                    // LoadXml throws on a malformed reply. SelectSingleNode returns null when
                    // returnCode or returnMessage is absent, so InnerText then throws. Both cases
                    // end in the catch block.
                    outsb.LoadXml(szResult);

                    string returnCode = outsb.SelectSingleNode("taxML/business/returnCode").InnerText;
                    string returnMessage = outsb.SelectSingleNode("taxML/business/returnMessage").InnerText;

                    // Only the exact string "100" takes this path.
                    if (returnCode.Equals("100"))
                    {
                        // ChangeButtonStatus receives the new _TBZT at once, before the record is
                        // saved.
                        _TBZT = "3";

                        ChangeButtonStatus(_TBZT);

                        //申报记录实体赋值
                        Mibeto.KJPT.Client.MibetoService.SB_SBJLBEntity sBJLBEntity = new Mibeto.KJPT.Client.MibetoService.SB_SBJLBEntity();

                        sBJLBEntity.ZJ = _CZWDBH;
                        sBJLBEntity.CZWDBH = _CZWDBH;

                        // The key comes from the taxpayer number, str_ZZS_PZZLDM and the date in
                        // tbSSJSSJ. Convert.ToDateTime throws here if that box is empty or
                        // unparsable, unlike the guarded assignment of SSSQZ below.
                        sBJLBEntity.F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_ZZS_PZZLDM, Convert.ToDateTime(tbSSJSSJ.Text));

                        sBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                        sBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                        sBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;

                        // str_ZZS_PZZLDM fills both PZZLDM and SBLBDM.
                        sBJLBEntity.PZZLDM = str_ZZS_PZZLDM;
                        sBJLBEntity.SBLBDM = str_ZZS_PZZLDM;
                        // An empty period box leaves SSSQQ or SSSQZ at its default instead of
                        // failing the conversion.
                        if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        {
                            sBJLBEntity.SSSQQ = Convert.ToDateTime(tbSSKSSJ.Text);
                        }
                        if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        {
                            sBJLBEntity.SSSQZ = Convert.ToDateTime(tbSSJSSJ.Text);
                        }
                        sBJLBEntity.SBZT = 2;
                        sBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                        // BCSJ takes server time, not local time, and is set only when tbTBSJ has
                        // text. Otherwise it stays unset.
                        if (!string.IsNullOrEmpty(tbTBSJ.Text))
                        {
                            sBJLBEntity.BCSJ = Common.GetServerDataTime();
                        }
                        // The record is saved before the tree and grids change, so a failure here
                        // reaches the catch block with the page still editable.
                        ServerConfigManager.UpdateSB_SBJLB(sBJLBEntity);


                        // Walks up from this control, which must sit in a TabItem inside a
                        // TabControl inside a Grid that holds a TreeView named GuideTreeView. If
                        // any cast yields null, the chain throws.
                        TreeView treeView = (((Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                        // The node with this fixed ID is relabelled 已申报 for the current
                        // str_ZZS_PZZLDM.
                        Common.SetTreeNodeTextByID(treeView, "F71AFE80700F1D68E040007F01003010", "已申报", str_ZZS_PZZLDM);

                        ldwindow.Close();

                        //申报成功时将申报页面设置为不可编辑
                        gVATScheduleMaster.IsEnabled = false;
                        // Disabling each containing grid blocks edits to all the listed sheets
                        // once the filing has succeeded.
                        gAttachedTable1.IsEnabled = false;
                        gAttachedTable2.IsEnabled = false;
                        gAttachedTable3.IsEnabled = false;
                        gAttachedTable4.IsEnabled = false;
                        gVATFixedAssets.IsEnabled = false;
                        gVATTaxableDeduction.IsEnabled = false;
                        gVATTransportInvoiceDeduction.IsEnabled = false;
                        gVATTheCustomsDutyOn.IsEnabled = false;
                        gVATRefinedOilSalesToSave.IsEnabled = false;
                        gVATProductSalesStatistics.IsEnabled = false;
                        gdVATDerateItem.IsEnabled = false;
                        gVATHZNSQYFPB.IsEnabled = false;
                        gVATDXQYFZJGHZNSXX.IsEnabled = false;

                        // Row 33 of the master data source supplies both amounts, and empty
                        // strings count as 0. For example, "1500.5" and "" give a temp3 of 1500.5.
                        double temp1 = Convert.ToDouble((String.IsNullOrEmpty(rdgVATScheduleMaster.DataSource[33].OrdinaryMTD)) ? "0" : rdgVATScheduleMaster.DataSource[33].OrdinaryMTD);
                        double temp2 = Convert.ToDouble((String.IsNullOrEmpty(rdgVATScheduleMaster.DataSource[33].IsTheBackMTD)) ? "0" : rdgVATScheduleMaster.DataSource[33].IsTheBackMTD);
                        double temp3 = temp1 + temp2;
                        DateTime BDate = Common.GetServerDataTime();
                        // The range is the month that contains the server time. Adding a month to
                        // the 1st and then subtracting a day gives the last day, so the 15th of a
                        // 30-day month yields the 1st through the 30th.
                        DateTime myBeginDate = new DateTime(BDate.Year, BDate.Month, 1);
                        DateTime myEndDate = myBeginDate.AddMonths(1).AddDays(-1);

                        // ZSXM_DM comes from the status entry keyed first by taxpayer number and
                        // then by str_ZZS_PZZLDM.
                        Common.DeclarationZZSForJS(temp3, this, myBeginDate, myEndDate, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].ZSXM_DM);

                        

                    }
                    else if (returnCode.Equals("101016"))
                    {
                        // This branch leaves _TBZT, the buttons and the grids unchanged, so the
                        // return can be corrected and sent again.
                        ldwindow.Close();
                        XmlNode xldata = outsb.SelectSingleNode("taxML/business/returnData");
                        // When there is no returnData node, nothing is shown to the user.
                        if (xldata != null)
                        {
                            List<VATComparisonEntity> xlListVATComparison = new List<VATComparisonEntity>();
                            // Each element child of returnData becomes one VATComparisonEntity,
                            // and text or comment nodes are skipped.
                            foreach (XmlNode xldataChild in xldata)
                            {
                                //得到根元素的所有子节点
                                if (xldataChild.NodeType == XmlNodeType.Element)
                                {
                                    VATComparisonEntity xlVATComparison = new VATComparisonEntity();
                                    foreach (XmlNode xlSbCheckResultChild in xldataChild)
                                    {
                                        if (xldataChild.NodeType == XmlNodeType.Element)
                                        {
                                            // Only children named wbnr, wbje, sbnr and sbje are
                                            // copied. Other names are ignored, and a missing one
                                            // leaves its property unset.
                                            switch (xlSbCheckResultChild.Name)
                                            {
                                                case "wbnr":
                                                    xlVATComparison.WBNR = xlSbCheckResultChild.InnerText; break;
                                                case "wbje":
                                                    xlVATComparison.WBJE = xlSbCheckResultChild.InnerText; break;
                                                case "sbnr":
                                                    xlVATComparison.SBNR = xlSbCheckResultChild.InnerText; break;
                                                case "sbje":
                                                    xlVATComparison.SBJE = xlSbCheckResultChild.InnerText; break;
                                            }
                                        }
                                    }
                                    xlListVATComparison.Add(xlVATComparison);
                                }
                            }

                            if (xlListVATComparison.Count > 0)
                            {
                                foreach (VATComparisonEntity xlItemVATComparison in xlListVATComparison)
                                {
                                    string xlYzString = "";
                                    // Known checks are recognised by a substring search in SBNR
                                    // and replaced with a fuller rule text that quotes SBJE as the
                                    // declared amount and WBJE as the comparison amount. SBNR must
                                    // be non-null, or IndexOf throws.
                                    if (xlItemVATComparison.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具增值税发票销售额（第1列）") >= 0)
                                    {
                                        xlYzString = "不符合规则：" + System.Environment.NewLine + "    《附表一》【开具税控增值税专用发票】第1—5行第1列、第8—13行第1列、第18行第1列“销售额”之和（" + xlItemVATComparison.SBJE + "元）应等于《税控发票开票系统》开具的【增值税专用发票】“销售额”之和(" + xlItemVATComparison.WBJE + ")，请检查报表重新填写。";

                                    }
                                    else if (xlItemVATComparison.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具增值税发票销项(应纳)税额（第2列）") >= 0)
                                    {
                                        xlYzString = "不符合规则：" + System.Environment.NewLine + "    《附表一》【开具税控增值税专用发票】第1-5行第2列、第8-13行第2列、第18行第2列“销项税额”之和（" + xlItemVATComparison.SBJE + "元）应等于《税控发票开票系统》开具的【增值税专用发票】“销项税额”之和(" + xlItemVATComparison.WBJE + ")，请检查报表重新填写。";

                                    }
                                    else if (xlItemVATComparison.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具其他发票销售额（第3列）") >= 0)
                                    {
                                        xlYzString = "不符合规则：" + System.Environment.NewLine + "    《附表一》【开具其他发票】第1-5行第3列、第8-13行第3列、第16-19行第3列“销售额”之和（" + xlItemVATComparison.SBJE + "元）应大于等于《税控发票开票系统》开具的【普通发票】“销售额”之和(" + xlItemVATComparison.WBJE + ")，请检查报表重新填写。";
                                    }
                                    else if (xlItemVATComparison.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具其他发票销项(应纳)税额（第4列）") >= 0)
                                    {
                                        xlYzString = "不符合规则：" + System.Environment.NewLine + "    《附表一》【开具其他发票】第1-5行第4列、第8-13行第4列、第16-19行第4列“销项税额”之和（" + xlItemVATComparison.SBJE + "元）应大于等于《税控发票开票系统》开具的【普通发票】“销项税额”之和(" + xlItemVATComparison.WBJE + ")，请检查报表重新填写。";

                                    }
                                    else if (xlItemVATComparison.SBNR.IndexOf("《增值税纳税申报表附列资料（表二）》中第8行“运输费用结算单据”的“金额”项数据") >= 0)
                                    {
                                        xlYzString = "不符合规则：" + System.Environment.NewLine + "    《附表二》第8行2列“金额”（" + xlItemVATComparison.SBJE + "元）应小于等于《增值税运输发票抵扣清单》中“合计”行“允许计算抵扣的运费金额”+“公路、内河货物运输业发票税控系统认证允许计算抵扣的运费金额”合计数（" + xlItemVATComparison.WBJE + ")，请检查报表重新填写。";
                                    }
                                    else if (xlItemVATComparison.SBNR.IndexOf("《增值税纳税申报表附列资料（表二）》第20栏“税额”") >= 0)
                                    {
                                        xlYzString = "不符合规则：" + System.Environment.NewLine + "    《附表二》第20行2列“金额”（" + xlItemVATComparison.SBJE + "元）) 应等于红字增值税专用发票通知单管理系统“开具红字增值税专用发票通知单”和“红字货物运输业增值税专用发票通知单”中“需要作进项税额转出”的税额（" + xlItemVATComparison.WBJE + ")，请检查报表重新填写。";
                                    }
                                    else
                                    {
                                        // Unrecognised checks fall back to WBNR and SBNR, each
                                        // followed by its amount in full-width brackets.
                                        xlYzString = xlItemVATComparison.WBNR + "（" + xlItemVATComparison.WBJE + "）" + System.Environment.NewLine +
                                                     xlItemVATComparison.SBNR + "为（" + xlItemVATComparison.SBJE + "）";
                                    }
                                    // One message box is shown per record, in list order.
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, xlYzString, "金税三期一窗式比对", MibetoMessageButtonType.OK);
                                }
                            }
                        }

                    }
                    else
                    {

                        ldwindow.Close();

                        _TBZT = "2";

                        ChangeButtonStatus(_TBZT);

                        //判断人行账户是否未设置
                        if (returnMessage.IndexOf("FK_SB_ZSXX_JDXX_DM") > 0)
                        {
                            // Message 11019999 is shown only when FK_SB_ZSXX_JDXX_DM occurs after
                            // the first character of returnMessage. The general error is still
                            // shown after it.
                            Common.NewMessageShow("11019999");
                        }

                        // Pipe characters in returnMessage become line breaks, so a multi-part
                        // error shows one part per line.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, returnMessage.Replace("|", Environment.NewLine));


                    }

                }
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }
    }
}
