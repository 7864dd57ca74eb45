/*
 * Sends the general-taxpayer VAT return to the remote tax service once the user confirms the tax
 * due, then acts on the service's return code. SubToCatis reads the tax due from the master
 * schedule grid and builds the request with JointSubmitXML. It sends the request through
 * Common.doServiceForNew and parses the reply as taxML. Code "100" saves a filing record, marks
 * the guide tree, locks every input grid and starts payment. Code "101016" lists comparison
 * mismatches, and any other code shows the service's error text. The loading window is held in a
 * field so that every path, including the catch block, can close it.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs {
    
    
    /// <summary>
    /// VATReportForGeneralTaxpayer_201604_
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_ : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        /// <summary>
        /// Identifier of this filing; success writes it to both ZJ and CZWDBH of the saved record.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// Filing status passed to ChangeButtonStatus: "3" after success, "2" after a general
        /// failure, and left unchanged by a comparison failure.
        /// </summary>
        private string _TBZT;
        /// <summary>
        /// Kept as a field rather than a local so the catch block can close it.
        /// </summary>
        private LoadlingWindow ldwindow;
        /// <summary>
        /// Master schedule grid: read for the tax due before sending and, after success, at
        /// DataSource[33] for the payment amount.
        /// </summary>
        private ReportDataGrid<Mibeto.KJPT.ClientEntity.VATScheduleMasterEntity> rdgVATScheduleMaster;
        internal System.Windows.Controls.Grid gVATScheduleMaster;
        internal System.Windows.Controls.TextBox tbSSKSSJ;
        internal System.Windows.Controls.TextBox tbSSJSSJ;
        internal System.Windows.Controls.TextBox tbTBSJ;
        internal System.Windows.Controls.Grid gAttachedTable1;
        internal System.Windows.Controls.Grid gAttachedTable2;
        internal System.Windows.Controls.Grid gAttachedTable3;
        internal System.Windows.Controls.Grid gAttachedTable4;
        internal System.Windows.Controls.Grid gVATFixedAssets;
        internal System.Windows.Controls.Grid gdVATDerateItem;
        internal System.Windows.Controls.Grid gVATHZNSQYFPB;
        internal System.Windows.Controls.Grid gVATDXQYFZJGHZNSXX;
        internal System.Windows.Controls.Grid gVATTaxableDeduction;
        internal System.Windows.Controls.Grid gVATTransportInvoiceDeduction;
        internal System.Windows.Controls.Grid gVATTheCustomsDutyOn;
        internal System.Windows.Controls.Grid gVATRefinedOilSalesToSave;
        internal System.Windows.Controls.Grid gVATProductSalesStatistics;
        /// <summary>
        /// Return type code. It is written to PZZLDM and SBLBDM, used as the key into
        /// EnterpriseReportStatusList and passed to the tree update and the record key.
        /// </summary>
        private string str_ZZS_PZZLDM;
        /// <summary>
        /// 使用时间接口提交
        /// </summary>
        private void SubToCatis() {
            try
            {
                #region
                // Tax due is the sum of two cells, keyed "4"/"33" and "6"/"33", formatted with
                // "N2". For example, 1234.5 plus 100 gives "1,334.50" under a culture that groups
                // with commas. A non-numeric cell throws here, before any window is shown.
                string taxHere = (Convert.ToDecimal(rdgVATScheduleMaster.GetCellValue("4", "33", false)) + Convert.ToDecimal(rdgVATScheduleMaster.GetCellValue("6", "33", false))).ToString("N2");            
                #endregion
                // Any answer other than YES ends the method without contacting the service.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage,
                            ReportCommon.YHSumbitInfomation(taxHere),
                            "提示",
                            MibetoMessageButtonType.YesAndNO, new ButtonMessage()
                            {
                                yesMessage = "是",
                                noMessage = "否"
                            }) == MibetoMessageResult.YES)
                {

                    // Shown before the blocking service call and kept on top so the user sees that
                    // work is in progress.
                    ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至国税系统……");
                    ldwindow.Topmost = true;
                    ldwindow.Show();
                    // The request XML is built from the current report contents, then sent under
                    // the business code "HXZG.ZZS.YBNSRSB".
                    string apply_data = JointSubmitXML();
                    string xmlReslut = Common.doServiceForNew("HXZG.ZZS.YBNSRSB", apply_data, "Y");
                    #region "返回逻辑"
                    XmlDocument doc = new XmlDocument();

                    // A malformed reply throws here, and the catch block closes the loading
                    // window.
                    doc.LoadXml(xmlReslut);
                    // If either node is missing, SelectSingleNode returns null and .InnerText
                    // throws, which ends in the catch block.
                    string re = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                    string rm = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                    // "100" is the only code treated as an accepted filing.
                    if (re.Equals("100"))
                    {

                        // Status moves to "3" first so the buttons reflect the accepted filing
                        // before the record is saved.
                        this._TBZT = "3";
                        this.ChangeButtonStatus(this._TBZT);
                        #region
                        // The filing record is assembled from the selected enterprise, the period
                        // text boxes and the return type code.
                        Mibeto.KJPT.Client.MibetoService.SB_SBJLBEntity ss = new Mibeto.KJPT.Client.MibetoService.SB_SBJLBEntity();
                        ss.ZJ = this._CZWDBH;
                        ss.CZWDBH = this._CZWDBH;
                        // Record key built from the enterprise tax id, the return type code and
                        // the period end date.
                        ss.F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_ZZS_PZZLDM, Convert.ToDateTime(this.tbSSJSSJ.Text));
                        ss.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                        ss.NSRSBH = App.SelectedQYXX.QYSH;
                        ss.NSRMC = App.SelectedQYXX.QYMC;
                        ss.PZZLDM = str_ZZS_PZZLDM;
                        ss.SBLBDM = str_ZZS_PZZLDM;
                        if (!string.IsNullOrEmpty(this.tbSSKSSJ.Text))
                        {
                            ss.SSSQQ = Convert.ToDateTime(this.tbSSKSSJ.Text);
                        }
                        if (!string.IsNullOrEmpty(this.tbSSJSSJ.Text))
                        {
                            ss.SSSQZ = Convert.ToDateTime(this.tbSSJSSJ.Text);

                        }
                        ss.SBZT = 2;
                        ss.BCR = App.loginResultEntity.YHGLGUID;
                        // Save time is set only when the fill-date box has text, and its value
                        // comes from server time rather than from that box.
                        if (!string.IsNullOrEmpty(this.tbTBSJ.Text))
                        {
                            ss.BCSJ = Common.GetServerDataTime();
                        }
                        // Persists the record before the UI is changed.
                        ServerConfigManager.UpdateSB_SBJLB(ss);
                        // Walks up TabItem, TabControl and Grid to find GuideTreeView. If any
                        // parent is of another type, `as` yields null and the chain throws.
                        TreeView treeview = (((((this.Parent as TabItem).Parent as TabControl).Parent as Grid)).FindName("GuideTreeView") as TreeView);
                        // Marks the guide tree entry for this return as filed.
                        Common.SetTreeNodeTextByID(treeview, "F71AFE80700F1D68E040007F01003010", "已申报", str_ZZS_PZZLDM);

                        // Window closed once the service and record work are done; the remaining
                        // steps are local UI and payment.
                        ldwindow.Close();
                        // Every input grid is disabled so the submitted figures cannot be edited
                        // after acceptance.
                        this.gVATScheduleMaster.IsEnabled = false;
                        this.gAttachedTable1.IsEnabled = false;
                        this.gAttachedTable2.IsEnabled = false;
                        this.gAttachedTable3.IsEnabled = false;
                        this.gAttachedTable4.IsEnabled = false;
                        this.gVATFixedAssets.IsEnabled = false;


                        this.gVATTaxableDeduction.IsEnabled = false;
                        this.gVATTransportInvoiceDeduction.IsEnabled = false;
                        this.gVATTheCustomsDutyOn.IsEnabled = false;
                        this.gVATRefinedOilSalesToSave.IsEnabled = false;
                        this.gVATProductSalesStatistics.IsEnabled = false;
                        this.gdVATDerateItem.IsEnabled = false;
                        this.gVATHZNSQYFPB.IsEnabled = false;
                        this.gVATDXQYFZJGHZNSXX.IsEnabled = false;
                        // Blank cells count as "0". For example, "500.25" plus an empty value
                        // gives a payment amount of 500.25.
                        Double ordinaryDee = Convert.ToDouble(string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[33].OrdinaryMTD) ? "0" : this.rdgVATScheduleMaster.DataSource[33].OrdinaryMTD);
                        Double back = Convert.ToDouble(string.IsNullOrEmpty(this.rdgVATScheduleMaster.DataSource[33].IsTheBackMTD) ? "0" : this.rdgVATScheduleMaster.DataSource[33].IsTheBackMTD);
                        Double money = ordinaryDee + back;
                        DateTime nowDate = Common.GetServerDataTime();
                        // Payment window covers the whole server month, from day 1 to day 1 of the
                        // next month minus one day, which gives the last day even in short months.
                        DateTime strBDate = new DateTime(nowDate.Year, nowDate.Month, 1);
                        DateTime strEDate = strBDate.AddMonths(1).AddDays(-1);

                       // Starts the payment with the amount, this control, the month range and the
                       // levy item code looked up by tax id and return type code. A missing key in
                       // either dictionary throws.
                       Common.DeclarationZZSForJS(money, this, strBDate, strEDate, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].ZSXM_DM);//调用发起汇缴（参数 汇缴金额,窗口，开始时间,结束时间，项目代码）
                        #endregion
                    }
                    else if (re.Equals("101016"))
                    {
                        //关闭转圈
                        ldwindow.Close();
                        //解析XML并输出比对错误
                        XmlNode node = doc.SelectSingleNode("taxML/business/returnData");
                        // One entry per mismatch element in returnData.
                        var comparisons = new List<VATComparisonEntity>();
                        if (node != null)
                        {
                            // Only element children become entries; text or comment nodes between
                            // them are skipped.
                            foreach (XmlNode item in node)
                            {
                                if (item.NodeType == XmlNodeType.Element)
                                {
                                    VATComparisonEntity compar = new VATComparisonEntity();
                                    foreach (XmlNode cnode in item)
                                    {
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            // Child names map to the external text and amount
                                            // (wbnr, wbje) and the declared text and amount (sbnr,
                                            // sbje). Unknown names are ignored and leave their
                                            // fields null.
                                            switch (cnode.Name)
                                            {
                                                case "wbnr":
                                                    compar.WBNR = cnode.InnerText;
                                                    break;
                                                case "wbje":
                                                    compar.WBJE = cnode.InnerText;
                                                    break;
                                                case "sbnr":
                                                    compar.SBNR = cnode.InnerText;
                                                    break;
                                                case "sbje":
                                                    compar.SBJE = cnode.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    comparisons.Add(compar);
                                }
                            }
                            if (comparisons.Count > 0)
                            {
                                foreach (VATComparisonEntity copmarEnt in comparisons)
                                {
                                    string pospositional = "";
                                    // The declared-item text is matched by substring against known
                                    // rule texts, and each match gets a detailed message comparing
                                    // the declared amount SBJE with the external amount WBJE.
                                    if (copmarEnt.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具增值税发票销售额（第1列）") >= 0)
                                    {
                                        pospositional = "不符合规则：" + Environment.NewLine + "    《附表一》【开具税控增值税专用发票】第1—5行第1列、第8—13行第1列、第18行第1列“销售额”之和（" + copmarEnt.SBJE + "元）应等于《税控发票开票系统》开具的【增值税专用发票】“销售额”之和(" + copmarEnt.WBJE + ")，请检查报表重新填写。";
                                    }
                                    else if (copmarEnt.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具增值税发票销项(应纳)税额（第2列）") >= 0)
                                    {
                                        pospositional = "不符合规则：" + Environment.NewLine + "    《附表一》【开具税控增值税专用发票】第1-5行第2列、第8-13行第2列、第18行第2列“销项税额”之和（" + copmarEnt.SBJE + "元）应等于《税控发票开票系统》开具的【增值税专用发票】“销项税额”之和(" + copmarEnt.WBJE + ")，请检查报表重新填写。";
                                    }
                                    else if (copmarEnt.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具其他发票销售额（第3列）") >= 0)
                                    {
                                        pospositional = "不符合规则：" + Environment.NewLine + "    《附表一》【开具其他发票】第1-5行第3列、第8-13行第3列、第16-19行第3列“销售额”之和（" + copmarEnt.SBJE + "元）应大于等于《税控发票开票系统》开具的【普通发票】“销售额”之和(" + copmarEnt.WBJE + ")，请检查报表重新填写。";
                                    }
                                    else if (copmarEnt.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具其他发票销项(应纳)税额（第4列）") >= 0)
                                    {
                                        pospositional = "不符合规则：" + Environment.NewLine + "    《附表一》【开具其他发票】第1-5行第4列、第8-13行第4列、第16-19行第4列“销项税额”之和（" + copmarEnt.SBJE + "元）应大于等于《税控发票开票系统》开具的【普通发票】“销项税额”之和(" + copmarEnt.WBJE + ")，请检查报表重新填写。";
                                    }
                                    else if (copmarEnt.SBNR.IndexOf("《增值税纳税申报表附列资料（表二）》中第8行“运输费用结算单据”的“金额”项数据") >= 0)
                                    {
                                        pospositional = "不符合规则：" + Environment.NewLine + "    《附表二》第8行2列“金额”（" + copmarEnt.SBJE + "元）应小于等于《增值税运输发票抵扣清单》中“合计”行“允许计算抵扣的运费金额”+“公路、内河货物运输业发票税控系统认证允许计算抵扣的运费金额”合计数（" + copmarEnt.WBJE + ")，请检查报表重新填写。";
                                    }
                                    else if (copmarEnt.SBNR.IndexOf("《增值税纳税申报表附列资料（表二）》第20栏“税额”") >= 0)
                                    {
                                        pospositional = "不符合规则：" + Environment.NewLine + "    《附表二》第20行2列“金额”（" + copmarEnt.SBJE + "元）) 应等于红字增值税专用发票通知单管理系统“开具红字增值税专用发票通知单”和“红字货物运输业增值税专用发票通知单”中“需要作进项税额转出”的税额（" + copmarEnt.WBJE + ")，请检查报表重新填写。";
                                    }
                                    else
                                    {
                                        // For unrecognised rules the message shows the raw
                                        // external and declared texts with their amounts.
                                        pospositional = copmarEnt.WBNR + "（" + copmarEnt.WBJE + "）" + Environment.NewLine + copmarEnt.SBNR + "为（" + copmarEnt.SBJE + "）";
                                    }
                                    
                                    // One blocking message box per mismatch, shown in the order
                                    // the service returned them.
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, pospositional, "金税三期一窗式比对", MibetoMessageButtonType.OK);
                                }
                            }
                        }
                    }
                    else
                    {
                        //关闭转圈
                       ldwindow.Close();
                        // Any other code is a general failure, and status "2" re-enables the
                        // buttons for resubmission.
                        this._TBZT = "2";
                        this.ChangeButtonStatus(this._TBZT);
                        // When the returned text contains this constraint name after its first
                        // character, a predefined message is shown before the general error box.
                        if (rm.IndexOf("FK_SB_ZSXX_JDXX_DM") > 0)
                        {
                            Common.NewMessageShow("11019999");
                        }
                        // The service separates message parts with "|", and each becomes its own
                        // line.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, rm.Replace("|", Environment.NewLine));
                    }
                    #endregion

                }
            }
            catch (Exception ex)
            {
                // The window is null if the exception came before it was created, for example from
                // the tax-due calculation.
                if (ldwindow != null)
                {
                    ldwindow.Close();
                }
                // Passes the exception to the caller after cleanup; `throw ex` restarts its stack
                // trace at this line.
                throw ex;
            }
        }
    }
}

#pragma warning restore 1591
