/*
 * Submits the liquor consumption-tax return to the tax service, prepares the liquor report grids
 * for entry, and builds the Excel and print output for those grids. Submit sends the XML built by
 * JointSubmitXML and reads returnCode and returnMessage from the reply. On "100" it marks the form
 * declared (state "3"), records the filing, locks the grids and prompts the follow-up filing; any
 * other code marks the form returned (state "2") and shows the message. Printing goes through
 * PrintLoading, which asks the FillJL_* methods for one PrintPreviewEntity per report and passes
 * them, with the RDLC templates cached in dReportStream, to ReportPrintWindow. Submit also shares
 * the class fields _TBZT and ldwindow, which it sets and closes on every path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using System.Data;
using Mibeto.KJPT.Client.XFS.PrintWindow;
using static Mibeto.KJPT.Client.XFS.PrintWindow.dsConsumption;

using System.Diagnostics;
using System.Xml;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// Interaction logic for UCLiquor.xaml
    /// </summary>
    public partial class UCLiquor : UserControl
    {
        /// <summary>
        /// 提交数据
        /// </summary>
        private void Submit()
        {
            try
            {
                //显示正在提交的窗口
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……"); ldwindow.Topmost = true; ldwindow.Show();
                #region 提交
                // The request body comes from JointSubmitXML. It is sent under the service code
                // "HXZG.XFS.JLSB", and the reply is parsed as XML below.
                string strXML = JointSubmitXML();
                string strResult = Commons.Common.doServiceForNew("HXZG.XFS.JLSB", strXML, "Y");
                string strReturnCode = null; string remark = null;
                XmlDocument xmlDocAQ = new XmlDocument();
                xmlDocAQ.LoadXml(strResult);
                // The reply is read as an XML document whose result fields sit directly under
                // taxML/business.
                XmlNode RootNodeAQ = xmlDocAQ.SelectSingleNode("taxML/business");
                // Only element children named returnCode or returnMessage are kept, and other
                // nodes are skipped. If a name repeats, the last occurrence wins.
                foreach (XmlNode bxNode in RootNodeAQ.ChildNodes)
                {
                    if (bxNode.NodeType == XmlNodeType.Element)
                    {
                        switch (bxNode.Name)
                        {
                            case "returnCode":
                                strReturnCode = bxNode.InnerText;
                                break;
                            case "returnMessage":
                                remark = bxNode.InnerText;
                                break;
                        }
                    }
                }
                #endregion
                // "100" is the only code treated as success. Every other code goes to the returned
                // branch below.
                if (strReturnCode.Equals("100"))
                {
                    ServerConfigManager.MibetoUserRecord("提交", "成功");
                    // The loading window was made Topmost, so it is closed here before any message
                    // box or form is opened on this path.
                    ldwindow.Close();
                    //状态改为已申报
                    _TBZT = "3";
                    // State "3" is passed so ChangeButtonStatus switches the toolbar to its
                    // declared layout.
                    ChangeButtonStatus(_TBZT);

                    // Logs the submit statistic with "true". The returned branch logs the same
                    // path with "false" and the message text.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "true");
                    //申报记录
                    ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                    {
                        ZJ = _CZWDBH,
                        CZWDBH = _CZWDBH,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ),     //关联报表主键
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,               //纳税人名称
                        PZZLDM = "293",               //凭证种类代码
                        SBLBDM = "002",               //申报类别代码
                        SSSQQ = SSKSRQ,              //税款所属日期起
                        SSSQZ = SSJSRQ,                 //税款所属日期止
                        SBZT = 2,          //申报状态
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });
                    //修改树节点“已申报”
                    TreeView tv = (((this.Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                    // The tree is found by walking up TabItem, TabControl and Grid from this
                    // control. The node with the given ID is then relabelled as declared for this
                    // PZZLDM.
                    Common.SetTreeNodeTextByID(tv, "DD3C3C8FE06D46D8897DD2A187DE8A0C", "已申报", PZZLDM);
                    //申报后，表内控件不可用
                    gLiquorFB1.IsEnabled = false;
                    // With gLiquorFB1 above, all six entry grids are disabled here, so the
                    // declared figures can no longer be edited.
                    gLiquorFB2.IsEnabled = false;
                    gLiquorFB3.IsEnabled = false;
                    gLiquorFB4.IsEnabled = false;
                    gLiquorJMSBMX.IsEnabled = false;
                    gLiquorZB.IsEnabled = false;

                    //当前产品是橙子报税 且应纳税额大于1元
                    if (Menu_Ora.Visibility.Equals(Visibility.Visible) && Convert.ToDouble(rdgLiquorZB.GetCellValue("2", "15")) > 1)
                    {
                        // Cell (2,15) of the main grid is read as the amount due. The cut-payment
                        // button is enabled only when Menu_Ora is visible and that amount is above
                        // 1. For example, 0.80 leaves it disabled, while 1.50 enables it.
                        btnCutPayment_Ora.IsEnabled = true;
                    }

                    //是否定额户弹出提醒框
                    bool flagDQBeforeSB = true;
                    // Scans this company's report status entries. One entry with ZSXM_DM "10101"
                    // and an SBZT_DM other than "00" is enough to skip the reminder prompts below.
                    foreach (var item in App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH])
                    {
                        // The null check on ZSXM_DM runs before Equals, so entries without that
                        // code are simply passed over.
                        if (null != item.Value.ZSXM_DM && item.Value.ZSXM_DM.Equals("10101") && !item.Value.SBZT_DM.Equals("00"))
                        {
                            flagDQBeforeSB = false;
                            break;
                        }
                    }
                    // The follow-up prompt is shown only when the scan above found no matching
                    // entry.
                    if (flagDQBeforeSB)
                    {

                        // The period start and end dates are sent as yyyy-MM-dd strings. The reply
                        // is a list of ZSXM codes, and it may be null or empty.
                        List<string> lstZSXMDM = Common.GetIsDQDECognizanceInfo(App.SelectedQYXX.QYBZZD_1, SSKSRQ.ToString("yyyy-MM-dd"), SSJSRQ.ToString("yyyy-MM-dd"), true);
                        // Stays true, leading to the surcharge-form path, unless one of the three
                        // codes checked below is present.
                        bool flagBQSB = true;
                        if (null != lstZSXMDM && lstZSXMDM.Count > 0)
                        {
                            // Any one of these three codes is enough to choose the fixed-quota
                            // prompt instead of the surcharge prompt.
                            if (lstZSXMDM.Contains("10109") || lstZSXMDM.Contains("30203") || lstZSXMDM.Contains("30216"))
                            {
                                flagBQSB = false;
                            }
                        }

                        if (!flagBQSB)
                        {
                            // Tells the taxpayer to finish the fixed-quota filing, then calls
                            // RentLogin with the company's QYBZZD_1 value to open that filing.
                            Common.ShowMesssgeBoxMibeto(@"尊敬的纳税人：" + Environment.NewLine + "增值税（消费税）申报成功后，请完成定期定额自行申报。");
                            Common.RentLogin(App.SelectedQYXX.QYBZZD_1, App.SelectedQYXX.QYBZZD_1, "12366.sc-l-tax.gov.cn", "https://12366.sc-l-tax.gov.cn/etax/sso/dqdezxsb.do");
                        }
                        else
                        {
                            // Tells the taxpayer to finish the surcharge filing, then opens the
                            // surcharge form in the host application.
                            Common.ShowMesssgeBoxMibeto(@"尊敬的纳税人：" + Environment.NewLine + "增值税（消费税）申报成功后，请完成附加税申报。");
                            Process process = Process.GetCurrentProcess();
                            // The running process name decides how the surcharge form is opened.
                            // When it contains the checked text, a message is sent through
                            // BravatorMiddleWare; otherwise the form is opened as a new tab.
                            if (process.ProcessName.Contains("Orange"))
                            {
                                BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.OpenTaxForm, "S63625f420ad940feae73db0476f8f2e");
                            }
                            else
                            {
                                // The tab is created from the named user control type in
                                // Mibeto.KJPT.Client.Commons.dll. It uses the same form ID as the
                                // message path above.
                                Common.OpenNodeFunc(Common.tabControl, "附加税申报表", "Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable", "S63625f420ad940feae73db0476f8f2e", "Mibeto.KJPT.Client.Commons.dll");
                            }
                        }
                    }
                    //获取弹窗内容  
                    Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(rdgLiquorZB.GetCellValue("2", "15")), this, SSKSRQ, SSJSRQ, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");

                }
                else
                {
                    // The service separates message lines with "|". Each use of remark in this
                    // branch turns them into line breaks before logging or display.
                    ServerConfigManager.MibetoUserRecord("提交", remark.Replace("|", System.Environment.NewLine));
                    ldwindow.Close();

                    //状态改为被退回
                    _TBZT = "2";
                    // State "2" is passed so ChangeButtonStatus switches the toolbar to its
                    // returned layout.
                    ChangeButtonStatus(_TBZT);

                    // Logs the failed submit with "false" and the formatted service message. The
                    // message box below then shows the same text.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", remark.Replace("|", System.Environment.NewLine));
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, remark.Replace("|", System.Environment.NewLine));
                }
            }
            catch (System.Exception e)
            {
                // Logs the exception text and closes the loading window before rethrowing. The
                // caller is left to report the error.
                ServerConfigManager.MibetoUserRecord("提交", e.Message);
                ldwindow.Close();
                throw e;
            }
        }

        /// <summary>
        /// 填充单个表
        /// </summary>
        /// <param name="consumptionTaxBaseDataEntity"></param>
        /// <param name="reportDictionary"></param>
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                // Receives the result of each SetCellValue call. Every non-empty result is added
                // to formulaCellNames.
                string sFlag = null;
                // Base figures are written into the grids only when _CZWDBH is empty. Otherwise
                // the dictionary is returned unchanged apart from the list de-duplication.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // This local rdgLiquorZB hides the field of the same name. It refers to the
                    // grid stored under the "LiquorZB" key of reportDictionary.
                    ReportDataGrid<LiquorZBEntity> rdgLiquorZB = reportDictionary["LiquorZB"] as ReportDataGrid<LiquorZBEntity>;
                    // Fills columns 11, 12 and 13 of row "2" in the main grid from QCWJSE,
                    // BQJNQQYNSE and YJS.
                    sFlag = rdgLiquorZB.SetCellValue(consumptionTaxBaseDataEntity.QCWJSE, "2", "11", false, true);
                    if (!string.IsNullOrEmpty(sFlag))
                    {
                        formulaCellNames.Add(sFlag);
                    }
                    sFlag = rdgLiquorZB.SetCellValue(consumptionTaxBaseDataEntity.BQJNQQYNSE, "2", "12", false, true);
                    if (!string.IsNullOrEmpty(sFlag))
                    {
                        formulaCellNames.Add(sFlag);
                    }
                    sFlag = rdgLiquorZB.SetCellValue(consumptionTaxBaseDataEntity.YJS, "2", "13", false, true);
                    if (!string.IsNullOrEmpty(sFlag))
                    {
                        formulaCellNames.Add(sFlag);
                    }

                    // WGPJSL goes into cell ("2","0") of the grid stored under the "LiquorFB1MX1"
                    // key.
                    ReportDataGrid<LiquorFB1MX1Entity> rdgLiquorFB1MX1 = reportDictionary["LiquorFB1MX1"] as ReportDataGrid<LiquorFB1MX1Entity>;
                    sFlag = rdgLiquorFB1MX1.SetCellValue(consumptionTaxBaseDataEntity.WGPJSL, "2", "0", false, true);
                    if (!string.IsNullOrEmpty(sFlag))
                    {
                        formulaCellNames.Add(sFlag);
                    }
                }
                // Passing the list through a HashSet drops repeated names. For example,
                // ["A","B","A"] becomes two entries. The list is reassigned through the ref
                // parameter, so the caller sees the result.
                formulaCellNames = ((new HashSet<string>(formulaCellNames)).ToList());
                return reportDictionary;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 设置可填写的单元格
        /// </summary>
        /// <param name="consumptionTaxBaseDataEntity"></param>
        private void SetReportAvailableRowOrColumn(ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity)
        {
            // Each item code found in dZSPMXX maps to a fixed DataSource index, 0 to 7, of the
            // main grid. The matching block sets BBXMBM and unlocks cells in the main grid, FB2
            // and FB3; codes that are absent leave their cells as they are.
            try
            {
                //白酒粮食类白酒
                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020201"))
                {
                    rdgLiquorZB.DataSource[0].BBXMBM = "101020201";
                    // Cell specs are colon-separated "a,b" pairs. Here the pairs "4,0" and "5,0"
                    // of the main grid are made writable for this code's DataSource index 0.
                    rdgLiquorZB.SetCellIsReadOnly("4,0:5,0", false);
                    rdgLiquorFB2.SetCellIsReadOnly("3,0:3,1:3,2:3,3:3,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("2,0:2,1:2,2:2,3:2,4:2,5", false);
                    tiLiquorFB4.Visibility = Visibility.Visible;
                }
                //白酒薯类白酒
                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020202"))
                {
                    rdgLiquorZB.DataSource[1].BBXMBM = "101020202";
                    rdgLiquorZB.SetCellIsReadOnly("4,1:5,1", false);
                    // Uses the same FB2 and FB3 cells as code 101020201, so either code alone
                    // unlocks them.
                    rdgLiquorFB2.SetCellIsReadOnly("3,0:3,1:3,2:3,3:3,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("2,0:2,1:2,2:2,3:2,4:2,5", false);
                    // Only the four codes 101020201 to 101020204 make tiLiquorFB4 visible. The
                    // other codes leave its visibility unchanged.
                    tiLiquorFB4.Visibility = Visibility.Visible;
                }
                //白酒其他酒
                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020204"))
                {
                    rdgLiquorZB.DataSource[2].BBXMBM = "101020204";
                    rdgLiquorZB.SetCellIsReadOnly("4,2:5,2", false);
                    // Codes 101020204 and 101020203 share FB2 row-set "4,x" and FB3 row-set "3,x".
                    rdgLiquorFB2.SetCellIsReadOnly("4,0:4,1:4,2:4,3:4,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("3,0:3,1:3,2:3,3:3,4:3,5", false);
                    tiLiquorFB4.Visibility = Visibility.Visible;
                }
                //白酒白酒
                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020203"))
                {
                    rdgLiquorZB.DataSource[3].BBXMBM = "101020203";
                    rdgLiquorZB.SetCellIsReadOnly("4,3:5,3", false);
                    rdgLiquorFB2.SetCellIsReadOnly("4,0:4,1:4,2:4,3:4,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("3,0:3,1:3,2:3,3:3,4:3,5", false);
                    tiLiquorFB4.Visibility = Visibility.Visible;
                }
                //黄酒
                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020206"))
                {
                    rdgLiquorZB.DataSource[4].BBXMBM = "101020206";
                    rdgLiquorZB.SetCellIsReadOnly("4,4:5,4", false);
                    rdgLiquorFB2.SetCellIsReadOnly("6,0:6,1:6,2:6,3:6,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("5,0:5,1:5,2:5,3:5,4:5,5", false);
                }
                //啤酒
                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020207"))
                {
                    rdgLiquorZB.DataSource[5].BBXMBM = "101020207";
                    rdgLiquorZB.SetCellIsReadOnly("4,5:5,5", false);
                    rdgLiquorFB2.SetCellIsReadOnly("5,0:5,1:5,2:5,3:5,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("4,0:4,1:4,2:4,3:4,4:4,5", false);
                }
                //果啤
                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020205"))
                {
                    rdgLiquorZB.DataSource[6].BBXMBM = "101020205";
                    rdgLiquorZB.SetCellIsReadOnly("4,6:5,6", false);
                    // Code 101020205 unlocks only the single cell "7,0" in FB2, where the other
                    // codes unlock five.
                    rdgLiquorFB2.SetCellIsReadOnly("7,0", false);
                    rdgLiquorFB3.SetCellIsReadOnly("6,0:6,1:6,2:6,3:6,4:6,5", false);
                }
                //其他酒
                if (consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey("101020299"))
                {
                    rdgLiquorZB.DataSource[7].BBXMBM = "101020299";
                    rdgLiquorZB.SetCellIsReadOnly("4,7:5,7", false);
                    rdgLiquorFB2.SetCellIsReadOnly("8,0:8,1:8,2:8,3:8,4", false);
                    rdgLiquorFB3.SetCellIsReadOnly("7,0:7,1:7,2:7,3:7,4:7,5", false);
                }
                // Whenever tiLiquorFB1 is visible, cell (2,1) of the FB1MX1 grid gets a tooltip
                // and is locked. This runs after the per-code unlocking above.
                if (tiLiquorFB1.Visibility.Equals(Visibility.Visible))
                {
                    rdgLiquorFB1MX1.SetCellTooltip("2", "1", "当期准予抵减的当期外购啤酒液数量 = 《准予抵减消费税凭证明细》中“啤酒（增值税专用发票）数量合计”的值 ");
                    rdgLiquorFB1MX1.SetCellIsReadOnly("2,1", true);
                }
                // Passes the reduction-detail grid and the entity that Common.GetPublicXFSEntity
                // builds from it to Common.SetJMMXBCJORCL.
                Common.SetJMMXBCJORCL(rdgLiquorJMSBMX, Common.GetPublicXFSEntity(rdgLiquorJMSBMX));
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name contains the period start and end dates in
                // year-month-day form. An empty path from the dialog means nothing is exported and
                // no message is shown.
                string strExcelName = Common.ExcelGetSavePath("消费税酒类纳税申报表（" + SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");
                if (!string.IsNullOrEmpty(strExcelName))
                {
                    ExportExcelIncomeTaxJL(strExcelName);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so the click handler ends
                // normally.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                // Exceptions rethrown from PrintLoading and the fill methods end up here and are
                // shown to the user.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void PrintLoading()
        {
            try
            {
                // Keys are report titles. Dictionary.Add throws on a repeated key, so each fill
                // method must use its own title.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                listReport = FillJL_ZB(listReport);
                listReport = FillJL_FB1(listReport);
                listReport = FillJL_FB2(listReport);

                // The FB3 and FB4 reports are printed only when their tabs are visible. This keeps
                // them in step with what SetReportAvailableRowOrColumn exposed.
                if (tiLiquorFB3.Visibility.Equals(Visibility.Visible)) { listReport = FillJL_FB3(listReport); }
                if (tiLiquorFB4.Visibility.Equals(Visibility.Visible)) { listReport = FillJL_FB4(listReport); }
                listReport = FillJL_BQJMMXB(listReport);
                #region 添加申报状态信息
                // Adds the declaration status name to the print data. The name is looked up by the
                // company's tax ID and this form's PZZLDM.
                listReport = Common.PrintAddSBZT(listReport, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_MC);
                #endregion
                //打开打印窗体
                ReportPrintWindow printWindow = new ReportPrintWindow(listReport, dReportStream);
                // ShowDialog is modal, so PrintLoading returns only after the print window closes.
                printWindow.ShowDialog();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        private Dictionary<string, PrintPreviewEntity> FillJL_BQJMMXB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The header values are read from the reduction-detail tab's labels. Each Content
                // must be non-null for ToString.
                string skssqq = lbLiquor_JMSBMX_SKSSQ.Content.ToString();
                string tbrq = lbLiquor_JMSBMX_TBRQ.Content.ToString();
                string nsrsbh = lbLiquor_JMSBMX_NSRSBH.Content.ToString();
                string nsrmc = lbLiquor_JMSBMX_NSRMC.Content.ToString();
                // XFSCommon.GetXFSDY builds this report's entry from the grid and header values,
                // with dReportStream, and returns the dictionary.
                return XFSCommon.GetXFSDY(listReport, rdgLiquorJMSBMX, skssqq, nsrmc, nsrsbh, tbrq, dReportStream);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void AddRdlcToMemoryStream(String ReportPath)
        {
            try
            {
                // Loads the template through PrintCommon.GetRdlc. It is added when the path is new
                // and replaced when the path is already a key, so each print reloads it.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads a manifest resource of this assembly by name and parses it as XML. The document's
        /// InnerXml is then returned as UTF-8 bytes in a new MemoryStream.
        /// </summary>
        System.IO.MemoryStream GetRdlc(String reportName)
        {
            try
            {
                System.Reflection.Assembly _Assembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream stream = _Assembly.GetManifestResourceStream(reportName);
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(stream);
                return new System.IO.MemoryStream(Encoding.UTF8.GetBytes(xmldoc.InnerXml));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        private Dictionary<string, PrintPreviewEntity> FillJL_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Holds the report parameters: four header values, the X_1 to X_7 cells, and the
                // data table.
                List<CellEntity> paramList = new List<CellEntity>();
                CellEntity param1 = new CellEntity()
                {
                    ParameterName = "NSRSBH",
                    CellDataType = DataType.String,
                    CellValue = lbLiquor_ZB_NSRSBH.Content.ToString()
                };
                CellEntity param2 = new CellEntity()
                {
                    ParameterName = "NSRMC",
                    CellDataType = DataType.String,
                    CellValue = lbLiquor_ZB_NSRMC.Content.ToString()
                };
                // SKSSQ and TBRQ pass the label Content object itself, while NSRSBH and NSRMC pass
                // its ToString result.
                CellEntity param3 = new CellEntity()
                {
                    ParameterName = "SKSSQ",
                    CellDataType = DataType.String,
                    CellValue = lbLiquor_ZB_SKSSQ.Content
                };
                CellEntity param4 = new CellEntity()
                {
                    ParameterName = "TBRQ",
                    CellDataType = DataType.String,
                    CellValue = lbLiquor_ZB_TBRQ.Content
                };
                paramList.Add(param1);
                paramList.Add(param2);
                paramList.Add(param3);
                paramList.Add(param4);
                List<LiquorZBEntity> liquorZBList = rdgLiquorZB.DataSource;
                DrinkDataTableZBDataTable dsLiquorZB = new DrinkDataTableZBDataTable();
                // Rows 0 to 8 of the grid's DataSource become rows of the detail table. Each row
                // after index 8 instead adds parameters X_1 to X_7.
                for (int i = 0; i < liquorZBList.Count; i++)
                {
                    if (i <= 8)
                    {
                        DataRow dtLiquorZB = dsLiquorZB.NewRow();
                        dtLiquorZB["Program"] = liquorZBList[i].Project;
                        dtLiquorZB["DESL"] = liquorZBList[i].DZSL;
                        dtLiquorZB["BLSL"] = liquorZBList[i].BLSLS;
                        dtLiquorZB["XSSL"] = liquorZBList[i].XSSL;
                        dtLiquorZB["XSE"] = liquorZBList[i].XSE;
                        dtLiquorZB["YNSE"] = liquorZBList[i].YNSE;
                        dsLiquorZB.Rows.Add(dtLiquorZB);
                    }
                    else
                    {
                        // X_j is read from row "2" at column 8+j. For example, j=1 reads column
                        // "9" and j=7 reads column "15", the same cell that Submit treats as the
                        // amount due.
                        for (int j = 1; j <= 7; j++)
                        {
                            CellEntity param5 = new CellEntity()
                            {
                                ParameterName = "X_" + j.ToString(),
                                CellDataType = DataType.String,
                                CellValue = rdgLiquorZB.GetCellValue("2", (8 + j).ToString(), true).ToString()
                            };
                            // Empty or null cell text is replaced by a single space before the
                            // parameter is added.
                            if (param5.CellValue == null || param5.CellValue == "")
                            {
                                param5.CellValue = " ";
                            }
                            paramList.Add(param5);
                        }
                    }
                }
                DataSet dsLiquorZBValue = new DataSet();
                dsLiquorZBValue.Tables.Add(dsLiquorZB);
                // The detail table is passed to the report as the DataTable parameter
                // "DrinkDataTableZB".
                paramList.Add(new CellEntity() { CellValue = dsLiquorZBValue.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableZB" });
                // The template path is built from the application base directory. The same string
                // serves as the key in dReportStream and as ReportPath.
                string rdlcPathLiquorZB = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\XFS_JL\PR_JL_ZB.rdlc";
                AddRdlcToMemoryStream(rdlcPathLiquorZB);
                listReport.Add("酒类应税消费品消费税纳税申报表", new PrintPreviewEntity() { ReportPath = rdlcPathLiquorZB, CellEntities = paramList, ReportName = "酒类应税消费品消费税纳税申报表" });
                return listReport;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        private Dictionary<string, PrintPreviewEntity> FillJL_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                #region ParamListB1
                List<CellEntity> paramList = new List<CellEntity>();
                CellEntity param1 = new CellEntity()
                {
                    ParameterName = "NSRSBH",
                    CellDataType = DataType.String,
                    CellValue = lbLiquor_ZB_NSRSBH.Content.ToString()
                };
                CellEntity param2 = new CellEntity()
                {
                    ParameterName = "NSRMC",
                    CellDataType = DataType.String,
                    CellValue = lbLiquor_ZB_NSRMC.Content.ToString()
                };
                CellEntity param3 = new CellEntity()
                {
                    ParameterName = "SKSSQ",
                    CellDataType = DataType.String,
                    CellValue = lbLiquor_ZB_SKSSQ.Content
                };
                CellEntity param4 = new CellEntity()
                {
                    ParameterName = "TBRQ",
                    CellDataType = DataType.String,
                    CellValue = lbLiquor_ZB_TBRQ.Content
                };
                paramList.Add(param1);
                paramList.Add(param2);
                paramList.Add(param3);
                paramList.Add(param4);
                #endregion
                List<LiquorFB1MX1Entity> liquorFB1MX1ERList = rdgLiquorFB1MX1.DataSource;
                // Rows whose BES state is DEL are left out of the invoice-detail table.
                List<LiquorFB1MX2Entity> liquorFB1MX2ERList = rdgLiquorFB1MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DEL).ToList();
                _DrinkDataTableB1_1DataTable dsDrinkListMX1 = new _DrinkDataTableB1_1DataTable();
                _DrinkDataTableB1_2DataTable dsDrinkListMX2 = new _DrinkDataTableB1_2DataTable();
                int hjCountFB1 = 0;
                // Every FB1MX1 row is copied, with its Project and NR values, into the first
                // table.
                foreach (var item in liquorFB1MX1ERList)
                {
                    DataRow drMX1 = dsDrinkListMX1.NewRow();
                    drMX1["Program"] = item.Project;
                    drMX1["SLOrSK"] = item.NR;
                    dsDrinkListMX1.Rows.Add(drMX1);
                }
                // With no remaining invoice rows, the table gets one row holding the label and the
                // total from footer cell ("3","0").
                if (liquorFB1MX2ERList.Count == 0)
                {
                    DataRow drMX2_1 = dsDrinkListMX2.NewRow();
                    drMX2_1["PJ"] = "啤酒（增值税专用发票）";
                    drMX2_1["HM"] = "合  计";
                    drMX2_1["KPRQ"] = "——";
                    drMX2_1["SL"] = rdgLiquorFB1MX2.GetFooterCellValue("3", "0");
                    drMX2_1["DJ"] = "——";
                    drMX2_1["DESL"] = "——";
                    dsDrinkListMX2.Rows.Add(drMX2_1);
                }
                for (int i = 0; i < liquorFB1MX2ERList.Count; i++)
                {
                    hjCountFB1 += 1;
                    DataRow drMX2_1 = dsDrinkListMX2.NewRow();
                    // The label is split across two rows or placed in one, depending on the row
                    // count. With 1 row, that row carries the full label. With 2 rows, the first
                    // gets "啤酒" and the second the rest. With more, the rows at Count/2 and
                    // Count/2+1 carry them: for 5 rows, indexes 2 and 3.
                    switch (liquorFB1MX2ERList.Count)
                    {
                        case 1:
                            drMX2_1["PJ"] = "啤酒（增值税专用发票）";
                            break;
                        case 2:
                            if (i == 0)
                            {
                                drMX2_1["PJ"] = "啤酒";
                            }
                            if (i == 1)
                            {
                                drMX2_1["PJ"] = "（增值税专用发票）";
                            }
                            break;
                        default:
                            if (i == liquorFB1MX2ERList.Count / 2)
                            {
                                drMX2_1["PJ"] = "啤酒";
                            }
                            if (i == liquorFB1MX2ERList.Count / 2 + 1)
                            {
                                drMX2_1["PJ"] = "（增值税专用发票）";
                            }
                            break;
                    }
                    drMX2_1["HM"] = liquorFB1MX2ERList[i].HM;
                    if (!string.IsNullOrEmpty(liquorFB1MX2ERList[i].KPRQ))
                    {
                        // A non-empty KPRQ is parsed as a date and printed in year-month-day form.
                        // An empty one prints as an empty string.
                        drMX2_1["KPRQ"] = Convert.ToDateTime(liquorFB1MX2ERList[i].KPRQ).ToString("yyyy年MM月dd日");
                    }
                    else
                    {
                        drMX2_1["KPRQ"] = "";
                    }
                    drMX2_1["SL"] = liquorFB1MX2ERList[i].SL;
                    drMX2_1["DJ"] = liquorFB1MX2ERList[i].DJ;
                    drMX2_1["DESL"] = liquorFB1MX2ERList[i].DESLValue;
                    dsDrinkListMX2.Rows.Add(drMX2_1);
                    // hjCountFB1 reaches Count on the last detail row, so the total row from
                    // footer cell ("3","0") is appended once, after all details.
                    if (hjCountFB1 == liquorFB1MX2ERList.Count)
                    {
                        DataRow drMXHJ_1 = dsDrinkListMX2.NewRow();
                        drMXHJ_1["HM"] = "合  计";
                        drMXHJ_1["KPRQ"] = "——";
                        drMXHJ_1["SL"] = rdgLiquorFB1MX2.GetFooterCellValue("3", "0");
                        drMXHJ_1["DJ"] = "——";
                        drMXHJ_1["DESL"] = "——";
                        dsDrinkListMX2.Rows.Add(drMXHJ_1);
                    }
                }
                DataSet dsListMX1Value = new DataSet();
                dsListMX1Value.Tables.Add(dsDrinkListMX1);
                DataSet dsListMX2Value = new DataSet();
                dsListMX2Value.Tables.Add(dsDrinkListMX2);

                // The two tables are passed as the report's DataTable parameters
                // "DrinkDataTableB1_1" and "DrinkDataTableB1_2".
                paramList.Add(new CellEntity() { CellValue = dsListMX1Value.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB1_1" });
                paramList.Add(new CellEntity() { CellValue = dsListMX2Value.Tables[0], CellDataType = DataType.DataTable, ParameterName = "DrinkDataTableB1_2" });
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\XFS_JL\PR_JL_B1.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                listReport.Add("酒类附表1:本期准予抵减税额计算表", new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = paramList, ReportName = "酒类附表1:本期准予抵减税额计算表" });
                return listReport;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
    }
}
