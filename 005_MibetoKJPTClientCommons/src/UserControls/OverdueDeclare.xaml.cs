/*
 * Lets the user look up overdue tax declarations for the currently selected enterprise and jump to
 * the matching declaration form. The query button builds a taxML request from the enterprise's
 * QYBZZD_1 value and sends it through Common.doServiceForNew. It parses the reply into
 * OverdueDeclareEntity rows and binds them to ReportDataGrid. The overdue button takes the
 * selected row, writes its tax period into the shared App.EnterpriseReportStatusList entry for
 * that enterprise and form code, and checks the period with Common.OnlineDeclarationAndControl. It
 * then opens the form by its PZZL_DM code, either by messaging BravatorMiddleWare or by opening a
 * tab, so a query must fill the grid before this button can act.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using System.Xml;
using Mibeto.KJPT.Client.Commons;


namespace Mibeto.KJPT.Client.Commons.UserControls
{
    /// <summary>
    /// OverdueDeclare.xaml 的交互逻辑
    /// </summary>
    public partial class OverdueDeclare : UserControl
    {
        /// <summary>
        /// Reads App.SelectedQYXX while the control is being built, so an enterprise must already
        /// be selected at that point. The tax number box is filled only here and is not refreshed
        /// if the selection changes later.
        /// </summary>
        public OverdueDeclare()
		{
			this.InitializeComponent();
            TextBoxCompanyTaxNumber.Text = App.SelectedQYXX.QYSH;
		} 
        
        #region 事件

        /// <summary>
        /// 查询并更新逾期申报情况状态列表
        /// </summary>
        private void ButtonQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The grid is cleared before the request is sent. An empty reply, an error code or
                // an exception then leaves it empty, and rows from an earlier query are not left
                // on screen.
                ReportDataGrid.ItemsSource = null;
                //获取逾期反馈
                string result = GetFeedbackXML();

                // A null or blank reply ends the handler with no message and an empty grid.
                if (!string.IsNullOrWhiteSpace(result))
                {
                    XmlDocument xmldoc = new XmlDocument();
                    // A null resolver stops LoadXml from fetching external DTDs or entities that
                    // the reply text might reference.
                    xmldoc.XmlResolver = null;

                    xmldoc.LoadXml(result);
                    // Only the first returnCode element is checked, and the rows are read only
                    // when its text is exactly "100". If the reply has no returnCode element, the
                    // indexer returns null, the InnerText access throws, and the catch below shows
                    // that exception's message.
                    if (xmldoc.GetElementsByTagName("returnCode")[0].InnerText.Equals("100"))
                    {
                        List<OverdueDeclareEntity> list = new List<OverdueDeclareEntity>();
                        // Each child of the first yqsbVO element becomes one row, and that child's
                        // own children are matched to properties by tag name. Unknown tags are
                        // ignored and missing tags leave the property null. The tags sssqq and
                        // sssqz fill SSQQ and SSQZ.
                        foreach (XmlNode node in xmldoc.GetElementsByTagName("yqsbVO")[0].ChildNodes)
                        {
                            OverdueDeclareEntity overdueDeclare = new OverdueDeclareEntity();
                            foreach (XmlNode item in node.ChildNodes)
                            {
                                switch (item.Name)
                                {
                                    case "pzxh":
                                        overdueDeclare.PZXH = item.InnerText;
                                        break;
                                    case "zsxm_dm":
                                        overdueDeclare.ZSXM_DM = item.InnerText;
                                        break;
                                    case "zsxm_mc":
                                        overdueDeclare.ZSXM_MC = item.InnerText;
                                        break;
                                    case "pzzl_dm":
                                        overdueDeclare.PZZL_DM = item.InnerText;
                                        break;
                                    case "pzzl_mc":
                                        overdueDeclare.PZZL_MC = item.InnerText;
                                        break;
                                    case "sssqq":
                                        overdueDeclare.SSQQ = item.InnerText;
                                        break;
                                    case "sssqz":
                                        overdueDeclare.SSQZ = item.InnerText;
                                        break;
                                    case "sbzt_dm":
                                        overdueDeclare.SBZT_DM = item.InnerText;
                                        break;
                                    case "sbzt_mc":
                                        overdueDeclare.SBZT_MC = item.InnerText;
                                        break;
                                    case "nsqx_dm":
                                        overdueDeclare.NSQX_DM = item.InnerText;
                                        break;
                                    case "sbrq":
                                        overdueDeclare.SBRQ = item.InnerText;
                                        break;
                                    case "sbjzrq":
                                        overdueDeclare.SBJZRQ = item.InnerText;
                                        break;
                                }

                            }
                            // Every parsed row starts with SFQY set to false, and only SetSFQY
                            // ever sets it to true.
                            overdueDeclare.SFQY = false;
                            list.Add(overdueDeclare);
                        }
                        // A yqsbVO element with no children gives an empty list, so the "no data"
                        // message is shown and the grid stays null.
                        if (list.Count > 0)
                        {
                            ReportDataGrid.ItemsSource = list;
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto("没有数据！");
                        }
                    }
                    else
                    {
                        // Any return code other than "100" shows the first returnMessage element's
                        // text, and no rows are built.
                        Common.ShowMesssgeBoxMibeto(xmldoc.GetElementsByTagName("returnMessage")[0].InnerText);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from the service call, LoadXml or a missing element all end here: the
                // exception message is shown and the grid stays cleared.
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 跳转到对应报表
        /// </summary>
        private void OverdueButton_Click(object sender, RoutedEventArgs e)
        {
            // Any exception, including a missing enterprise or form entry in
            // App.EnterpriseReportStatusList, is shown as a message box and nothing is opened.
            try
            {
                //判断是否选中
                if (ReportDataGrid.SelectedIndex == -1)
                {
                    return;
                }
                // The "as" cast yields null when the selected item is not an OverdueDeclareEntity,
                // and the block below is then skipped without a message.
                OverdueDeclareEntity overdueDeclare = ReportDataGrid.SelectedItem as OverdueDeclareEntity;

                if (overdueDeclare != null)
                {
                    //判断是否存在企业的报表列表信息
                    if (!App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].ContainsKey(overdueDeclare.PZZL_DM))
                    {
                        // Adds a fresh status entry for this form code when none exists yet, so
                        // the writes that follow always find an object under that key.
                        App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH].Add(overdueDeclare.PZZL_DM,new EnterpriseReportStatusEntity());
                    }
                    // The period is stored before the online-period check runs. When the check
                    // fails, the shared entry still keeps this row's SSQQ and SSQZ; only the
                    // status change and the opening of the form are skipped.
                    App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][overdueDeclare.PZZL_DM].SBSSQQ = overdueDeclare.SSQQ;
                    App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][overdueDeclare.PZZL_DM].SBSSQZ = overdueDeclare.SSQZ;
                    //判断申报表是否在在线申报期内时间，不允许跳转到申报页面
                    if (!Common.OnlineDeclarationAndControl(overdueDeclare.SSQQ, overdueDeclare.SSQZ)) return;
                    // The status code "01" is written only after the check passes, just before the
                    // form is opened.
                    App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][overdueDeclare.PZZL_DM].SBZT_DM = "01";
                    // PZZL_DM decides which form is opened, and a code with no case in
                    // OpenPageByPZZLDM does nothing.
                    OpenPageByPZZLDM(overdueDeclare.PZZL_DM);
                }
                
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        #region 属性及方法
        /// <summary>
        /// 获取到报文信息
        /// </summary>
        /// <returns>返回值：报文消息</returns>
        internal static string GetFeedbackXML()
        {
            // Builds the request line by line, joined with Environment.NewLine. The sid attribute
            // carries the same service name that is passed as the first argument to
            // doServiceForNew.
            string strReturn = "";
            strReturn +="<?xml version=\"1.0\" encoding=\"UTF-8\"?>"+ System.Environment.NewLine;
            strReturn += "<taxML>" + System.Environment.NewLine;
            strReturn += "<business comment=\"纳税人逾期申报查询\"  sid=\"WSSB.NSRXX.NSRYQSBCX\"> " + System.Environment.NewLine;
            // The enterprise's QYBZZD_1 value goes into the djxh element as it stands, so this
            // method relies on an enterprise being selected.
            strReturn += "<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + System.Environment.NewLine; 
            strReturn += "</business>" + System.Environment.NewLine;
            strReturn += "</taxML>";

            // Returns the raw reply string unchanged. ButtonQuery_Click treats a null or blank
            // reply as having nothing to show.
            return Common.doServiceForNew("WSSB.NSRXX.NSRYQSBCX", strReturn);
        }

	   /// <summary>
        /// 根据申报种类打开对应报表
        /// </summary>
        /// <param name="PZZLDM">申报凭证</param>
        private void OpenPageByPZZLDM(string PZZLDM)
        {
            // Each case follows one pattern. When the BravatorMiddleWare.TaxDeclare handle is
            // non-zero, a RefreshFCtrl message with the node id and "NRefreshTreeNode" is sent.
            // Otherwise Common.OpenNodeFunc opens a tab with a title, a control type name, the
            // same node id and the assembly that holds the type.
            switch (PZZLDM)
            {
                #region 正常报表类1
                // Small-scale VAT has no tab fallback. Without the handle the user gets a "not
                // supported" message instead of a form.
                case "BDA0610611":
                    //增值税小规模纳税人申报表
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "F71AFE80700F1D68E040007Fsmall010", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto("不支持逾期申报增值税小规模！");
                    }
                    break;
                // The node id sent through the middleware is the same id passed to OpenNodeFunc in
                // the fallback branch, so both paths point at the same form.
                case "BDA0610606":
                    //增值税申报表
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "F71AFE80700F1D68E040007F01003010", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "增值税申报表", "Mibeto.KJPT.Client.ZZS.UCZZS.UcZZS", "F71AFE80700F1D68E040007F01003010", "Mibeto.KJPT.Client.ZZS.dll");
                    }
                    break;
                // The VAT prepayment form uses a nested control type inside the ZZS assembly,
                // unlike the main VAT form above.
                case "BDA0610865":
                    //增值税预缴纳税申报表
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "F71AFE80700F1D68E040007FYJSKl010", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "增值税预缴纳税申报表", "Mibeto.KJPT.Client.ZZS.UCZZS.UcZZSYJ.UcZZSYJQKB", "F71AFE80700F1D68E040007FYJSKl010", "Mibeto.KJPT.Client.ZZS.dll");
                    }
                    break;
                // The two culture construction fee forms (codes 0334 and 0333) come from the same
                // WHSYJSF assembly and differ only in control type and node id.
                case "BDA0610334":
                    //文化事业建设费申报表
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "F71AFE80700F1D68E040007F01003041", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "文化事业建设费申报表", "Mibeto.KJPT.Client.WHSYJSF.CulturalUndertakingUCs.UCTheCultureConstructionFee1", "F71AFE80700F1D68E040007F01003041", "Mibeto.KJPT.Client.WHSYJSF.dll");
                    }
                    break;
                case "BDA0610333":
                    //文化事业建设费代扣代缴报告表
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "F71AFE80700F1D68E040007F01003042", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "文化事业建设费代扣代缴报告表", "Mibeto.KJPT.Client.WHSYJSF.CulturalUndertakingUCs.UCTheCultureConstructionFee2", "F71AFE80700F1D68E040007F01003042", "Mibeto.KJPT.Client.WHSYJSF.dll");
                    }
                    break;
                // The consumption tax cases from here on all load control types from
                // Mibeto.KJPT.Client.XFS.dll, one type per product category.
                case "BDA0610109":
                    //消费税其他（月季申报表）
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "EBCC12D8FFED401C90B5DCC8F79FAA66", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "其他应税消费品消费税纳税申报表", "Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCOther", "EBCC12D8FFED401C90B5DCC8F79FAA66", "Mibeto.KJPT.Client.XFS.dll");
                    }
                    break;
                case "BDA0610090":
                    //消费税烟类（月季申报表）
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "EBCC12D8FFED401C90B5DCC8F7SFSF56", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "烟类应税消费品消费税纳税申报表", "Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCSmokeApply", "EBCC12D8FFED401C90B5DCC8F7SFSF56", "Mibeto.KJPT.Client.XFS.dll");
                    }
                    break;
                case "BDA0610738":
                    //消费税成品油（月季申报表）
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "AD78DB025AF54CDC93B6C3D36602CDCA", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "成品油应税消费品消费税纳税申报表", "Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCProductOil", "AD78DB025AF54CDC93B6C3D36602CDCA", "Mibeto.KJPT.Client.XFS.dll");
                    }
                    break;
                case "BDA0610017":
                    //消费税卷烟（月季申报表）
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "EBCC12D8FFED401C90B5DCC8F7SFSF55", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "卷烟应税消费品消费税纳税申报表", "Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCCigarette", "EBCC12D8FFED401C90B5DCC8F7SFSF55", "Mibeto.KJPT.Client.XFS.dll");
                    }
                    break;
                case "BDA0610744":
                    //消费税酒类（月季申报表）
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "DD3C3C8FE06D46D8897DD2A187DE8A0C", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "酒类应税消费品消费税纳税申报表", "Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCLiquor", "DD3C3C8FE06D46D8897DD2A187DE8A0C", "Mibeto.KJPT.Client.XFS.dll");
                    }
                    break;
                case "BDA0610735":
                    //消费税涂料（月季申报表）
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "EBCC12D8FFED401C12B5DCC8F7SFSF87", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "涂料应税消费品消费税纳税申报表", "Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCTL", "EBCC12D8FFED401C12B5DCC8F7SFSF87", "Mibeto.KJPT.Client.XFS.dll");
                    }
                    break;
                case "BDA0610091":
                    //消费税小汽车（月季申报表）
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "EBCC12D8FFED401C90B5DCC8F79FDA60", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "小汽车应税消费品消费税纳税申报表", "Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCXQC", "EBCC12D8FFED401C90B5DCC8F79FDA60", "Mibeto.KJPT.Client.XFS.dll");
                    }
                    break;
                case "BDA0610732":
                    //消费税电池（月季申报表）
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "A9D4C3DD5CA848C7AB1A6B9F9A96FE5B", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "电池应税消费品消费税纳税申报表", "Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCBattery", "A9D4C3DD5CA848C7AB1A6B9F9A96FE5B", "Mibeto.KJPT.Client.XFS.dll");
                    }
                    break;
                // The 2018 monthly/quarterly A and B income tax forms both open
                // UCCommonFinancialTable from the Commons assembly. Only the node id tells them
                // apart, so changing one id changes which form that shared control shows.
                case "BDA0611033":
                    //企业所得税A(月季报，2018版)
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "S87669e7b8acf44a3a501e79c81a114c", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "企业所得税A类（月季报，2018版）", "Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable", "S87669e7b8acf44a3a501e79c81a114c", "Mibeto.KJPT.Client.Commons.dll");
                    }
                    break;
                // This code and BDA0610068 both open GLYWWLSB and differ in node id and tab title.
                // Each pair's id must stay paired with its own code.
                case "BDA0610922":
                    //关联业务往来报告表
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "EBCC12D8FFED402C90B5DCC87775HJwH", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "企业年度关联业务往来报告表", "Mibeto.KJPT.Client.GLYWWL.UCGLYWWL.GLYWWLSB", "EBCC12D8FFED402C90B5DCC87775HJwH", "Mibeto.KJPT.Client.GLYWWL.dll");
                    }
                    break;
                // The annual income tax branch form and the annual A form both come from the SDSNB
                // assembly, each with its own control type and node id.
                case "BDA0610570":
                    //企业所得税年报分支机构
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "EBCC12D8FFED402C90B5DCC12543HJwH", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "企业所得税年报分支机构", "Mibeto.KJPT.Client.SDSNB.UserControls.UCAnnualIncomeTaxFZJG", "EBCC12D8FFED402C90B5DCC12543HJwH", "Mibeto.KJPT.Client.SDSNB.dll");
                    }
                    break;
                case "BDA0610994":
                    //企业所得税年报A
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "EBCC12D8FFED401C90B5DCC87775HJKH", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "企业所得税A类（年报）", "Mibeto.KJPT.Client.SDSNB.UserControls.UCAnnualIncomeTaxs", "EBCC12D8FFED401C90B5DCC87775HJKH", "Mibeto.KJPT.Client.SDSNB.dll");
                    }
                    break;
                // The annual B form is loaded from the SDSJB assembly rather than SDSNB, which the
                // other annual forms here use.
                case "BDA0610779":
                    //企业所得税B类（年报）
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "F71AFE80700F1D68E040007F02005039", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "企业所得税B类（年报）", "Mibeto.KJPT.Client.SDSJB.UserControls.UCIncomeTaxB", "F71AFE80700F1D68E040007F02005039", "Mibeto.KJPT.Client.SDSJB.dll");
                    }
                    break;
                case "BDA0611038":
                    //企业所得税B(月季报，2018版)
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "Se9ac1ba00a204c07babf024a5c14252", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "企业所得税B类（月季报）", "Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable", "Se9ac1ba00a204c07babf024a5c14252", "Mibeto.KJPT.Client.Commons.dll");
                    }
                    break;
                case "BDA0610068":
                    //关联业务往来报告表
                    if (BravatorMiddleWare.TaxDeclare != IntPtr.Zero)//判断是否是在浏览器中运行
                    {
                        BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.RefreshFCtrl, "F71AFE80700F1D68E040007M01004396", "NRefreshTreeNode");
                    }
                    else
                    {
                        Common.OpenNodeFunc(Common.tabControl, "关联业务往来报告表", "Mibeto.KJPT.Client.GLYWWL.UCGLYWWL.GLYWWLSB", "F71AFE80700F1D68E040007M01004396", "Mibeto.KJPT.Client.GLYWWL.dll");
                    }
                    break;
                #endregion
                // Form codes not listed above fall through silently: no message is shown and
                // nothing opens.
                default:
                    break;
            }


        }

        /// <summary>
        /// 按凭证种类标记所属期匹配的逾期申报条目
        /// </summary>
        /// <param name="list">逾期申报集合</param>
        private void SetSFQY(List<OverdueDeclareEntity> list)
        {
            // The first pass keeps one entry per PZZL_DM. An incoming row replaces the kept one
            // whenever JudgeDateTime says it is not later, so the kept entry is the earliest SSQQ,
            // and among equal starts it is the last one in the list. For example, starts in months
            // 6, 3 and 9 of one year leave the month-3 row kept.
            Dictionary<string, OverdueDeclareEntity> dictionary = new Dictionary<string, OverdueDeclareEntity>();
            foreach (OverdueDeclareEntity time in list)
            {
                // PZZL_DM is used as a dictionary key, so a row with a null code makes ContainsKey
                // throw ArgumentNullException.
                if (dictionary.ContainsKey(time.PZZL_DM))
                {
                    if (!JudgeDateTime(dictionary[time.PZZL_DM], time))
                    {
                        // The old entry is removed before the new one is added, because Add throws
                        // on a key that already exists.
                        dictionary.Remove(time.PZZL_DM);
                        dictionary.Add(time.PZZL_DM, time);
                    }
                }
                else
                {
                    dictionary.Add(time.PZZL_DM, time);
                }
            }
            // The second pass sets SFQY on every row whose code, SSQQ and SSQZ all match the kept
            // entry, so duplicate rows for that period are all marked. The flag is never cleared
            // here, so rows already set to true stay true.
            foreach (KeyValuePair<string, OverdueDeclareEntity> keyValue in dictionary)
            {
                foreach (OverdueDeclareEntity item in list)
                {
                    if (keyValue.Key.Equals(item.PZZL_DM) && keyValue.Value.SSQQ.Equals(item.SSQQ) && keyValue.Value.SSQZ.Equals(item.SSQZ))
                    {
                        item.SFQY = true;
                    }
                }
            }
        }

        /// <summary>
        /// 判断时间大小
        /// </summary>
        /// <param name="oldTime">老数据</param>
        /// <param name="newTime">新数据</param>
        /// <returns>返回值:true新时间大于旧时间，false新时间不大于旧时间</returns>
        private bool JudgeDateTime(OverdueDeclareEntity oldTime, OverdueDeclareEntity newTime)
        {
            // Rows with different years are decided by year alone; rows in the same year are
            // decided by the full DateTime. Either way the result equals oldDateTime <
            // newDateTime. For example, old December of year Y against new January of Y+1 gives
            // true through the year test, and equal values give false.
            bool isBoolean = false;
            // DateTime.Parse uses the current culture. It throws FormatException for text it
            // cannot read and ArgumentNullException for a null SSQQ, and that exception reaches
            // the caller.
            DateTime oldDateTime = DateTime.Parse(oldTime.SSQQ);
            DateTime newDateTime = DateTime.Parse(newTime.SSQQ);
            if (oldDateTime.Year != newDateTime.Year)
            {
                if (oldDateTime.Year < newDateTime.Year)
                {
                    isBoolean = true;
                }
            }
            else
            {
                // The same-year branch returns at once. The different-year branch returns through
                // isBoolean, which stays false when the old year is later.
                if (oldDateTime < newDateTime)
                {
                    return true;
                }
            }
            return isBoolean;
        }
        #endregion
    }
    /// <summary>
    /// 逾期申报条目实体
    /// </summary>
    public class OverdueDeclareEntity
    {
        /// <summary>
        /// 凭证序号
        /// </summary>
        public string PZXH { get; set; }

        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string ZSXM_DM { get; set; }

        /// <summary>
        /// 征收项目名称
        /// </summary>
        public string ZSXM_MC { get; set; }

        /// <summary>
        /// 凭证种类代码
        /// </summary>
        public string PZZL_DM { get; set; }

        /// <summary>
        /// 凭证种类名称
        /// </summary>
        public string PZZL_MC { get; set; }

        /// <summary>
        /// 税款所属日期起
        /// </summary>
        public string SSQQ { get; set; }

        /// <summary>
        /// 税款所属日期止
        /// </summary>
        public string SSQZ { get; set; }

        /// <summary>
        /// 申报状态代码
        /// </summary>
        public string SBZT_DM { get; set; }

        /// <summary>
        /// 申报状态名称
        /// </summary>
        public string SBZT_MC { get; set; }

        /// <summary>
        /// 纳税期限代码
        /// </summary>
        public string NSQX_DM { get; set; }

        /// <summary>
        /// 申报日期
        /// </summary>
        public string SBRQ { get; set; }

        /// <summary>
        /// 申报截至日期
        /// </summary>
        public string SBJZRQ { get; set; }

        /// <summary>
        /// 是否强约束申报
        /// </summary>
        public bool SFQY { get; set; }
    }
}
