/*
 * Loads a financial report into this control. ReportLoading shows a loading window and fetches
 * base data through GetFinancialBaseData. It then branches on the service return code and on the
 * status field SBZTBM, and may draw the report with DrawReport, write the fetched figures in, and
 * set cell and button states. GetFinancialBaseData builds a taxML request and reads returnCode and
 * returnMessage; for code 100 it also fills four dictionaries keyed by line number from four grids
 * in the reply. UI work is marshalled through Dispatcher.Invoke, while the service call runs on
 * the calling thread. The methods share instance fields such as _TBZT, _CZWDBH, CWBBLBDM, SBZTBM,
 * dtSSKSRQ, dtSSJSRQ, dTemplate and ldwindow, and the _TBZT value set by DrawReport drives
 * ChangeButtonStatus.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Expression.Shapes;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml;
using System.Windows.Markup;
using System.Windows.Automation;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// DDQY_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCDDQY_CWBB : UserControl
    {
        /// <summary>
        /// 报表加载
        /// </summary>
        private void ReportLoading()
        {
            // Each Dispatcher.Invoke runs synchronously on the control's thread, so the loading
            // window is shown and the submission check has finished before the service is called.
            // GetFinancialBaseData itself runs on whatever thread called this method, so a caller
            // on a worker thread keeps the UI responsive during the request.
            try
            {

                // 加载对话框
                this.Dispatcher.Invoke(new Action(delegate
                {
                    // Errors from opening the window or from the submission check are shown here
                    // and swallowed, so loading still goes on to fetch the base data.
                    try
                    {
                        // Kept in a field so that later branches, each in a separate Invoke call,
                        // can close the same window.
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();

                        // The category name is looked up by the selected enterprise's QYSH and by
                        // CWBBLBDM, the same category code that is sent to GetFinancialBaseData
                        // below.
                        Common.ReportInitCheckLastIsSumbited(dtSSKSRQ, dtSSJSRQ, null, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].CWBBLB_MC, CWBBLBDM);
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));


                // Captured once here and then used by the drawing delegate further down.
                string QYSH = App.SelectedQYXX.QYSH;
                FinancialBaseDataEntity FBDE = new FinancialBaseDataEntity();
                // The selected enterprise's QYBZZD_1 is sent as the djxh element of the request,
                // together with the period fields and the category code.
                FBDE = GetFinancialBaseData(App.SelectedQYXX.QYBZZD_1, dtSSKSRQ, dtSSJSRQ, CWBBLBDM);
                // Code 103207 is tested before the other codes. The control is initialised, state
                // "3" collapses the save, verify, submit and reset controls, and output and print
                // are hidden as well, so no report is drawn and nothing can be edited.
                if (FBDE != null && FBDE.returnCode == "103207")
                {
                    this.Dispatcher.Invoke(new Action(delegate
                    {
                        // Initialization runs before the button changes, so the collapsed buttons
                        // set here are the final state for this branch.
                        Initialization();
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", FBDE.returnMessage);
                        ChangeButtonStatus("3");
                        btnOutPut.Visibility = Visibility.Collapsed;
                        btnPrint.Visibility = Visibility.Collapsed;
                    }));
                }
                else
                {
                    // FBDE == null is tested first, so the Equals calls never run on a null
                    // entity. A null result comes from GetFinancialBaseData when the
                    // qykjzzddqyZcfzbGrid node is missing and the category is not ZL1001021; it
                    // leads to the manual-entry warning below rather than to the error branch.
                    if (FBDE == null || FBDE.returnCode.Equals("100") || FBDE.returnCode.Equals("105"))
                    {
                        // SBZTBM "00" skips drawing and only sets button state "3"; every other
                        // status draws the report. Because of this test, DrawReport's own "00"
                        // case is never reached from this method.
                        if (!SBZTBM.Equals("00"))
                        {
                            this.Dispatcher.Invoke(new Action(delegate
                            {

                                // DrawReport updates _TBZT and _CZWDBH through its ref parameters.
                                // For example, with SBZTBM "01" and no stored report it resets
                                // _TBZT to "0", and the 105 check and ChangeButtonStatus below
                                // read that value.
                                Dictionary<string, object> ReportInfo = DrawReport(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                                // Filled by WriteReportBasicData and then handed on to ReportShow.
                                List<string> WarnMsg = new List<string>();
                                // With no base data the report is still drawn and shown, only
                                // without fetched values.
                                if (FBDE == null)
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.警示框,
                                        "   当期数据未获取到基础数据，请手工填写所有数据！",
                                        "温馨提示",
                                        MibetoMessageButtonType.确定按钮,
                                        new ButtonMessage() { okMessage = "知道了" });
                                else
                                {

                                    // Checked after DrawReport, so _TBZT already holds the state
                                    // of the drawn report. Example: code 105 with _TBZT "0" shows
                                    // the service message as a hint, while code 105 with _TBZT "1"
                                    // goes straight to writing the data.
                                    if (FBDE.returnCode.Equals("105") && _TBZT.Equals("0"))//第一次计算当期税额
                                    {
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示框, FBDE.returnMessage);
                                    }
                                    // For code 105 all four dictionaries are empty. For code 100,
                                    // a grid absent from the reply leaves its dictionary unset by
                                    // GetFinancialBaseData.
                                    WriteReportBasicData(ReportInfo, FBDE, ref WarnMsg);
                                }

                                // ReportShow is skipped when DrawReport yields null.
                                if (ReportInfo != null)
                                    ReportShow(ReportInfo, WarnMsg);

                                // Cell editability is applied after the report has been shown,
                                // within the same UI call.
                                SetReportAvailableRowOrColumn();

                                // _TBZT now reflects the drawn report, for example "0" for a
                                // report newly built from the template.
                                ChangeButtonStatus(_TBZT);
                                Initialization();
                                // Closes the loading window opened at the start of ReportLoading.
                                ldwindow.Close();
                            }));
                        }
                        else
                        {
                            // Status "00": the open action is recorded through
                            // ExecuteDataWriteBack, and state "3" hides the editing buttons
                            // without drawing the report.
                            this.Dispatcher.Invoke(new Action(delegate
                            {
                                // FBDE can be null on this branch, so returnMessage is read only
                                // when an entity exists.
                                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报申报更正>打开", App.SelectedQYXX.QYSH, "false", FBDE == null ? null : FBDE.returnMessage);
                                Initialization();
                                ChangeButtonStatus("3");
                            }));
                        }
                    }
                    else
                    {
                        // Any other return code records the open action, closes the loader and
                        // shows the service's own message in an error box before the tab is
                        // closed.
                        this.Dispatcher.Invoke(new Action(delegate
                        {
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", FBDE.returnMessage);
                            ldwindow.Close();
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.错误框, FBDE.returnMessage);

                            // For any return code other than 100, 105 or 103207, the error is shown and
                            // the tab closes, so no report is drawn from an unknown response.
                            Common.CloseTabItemByUserControl(this);
                        }));
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Name is read inside Dispatcher.Invoke because dependency properties such as Name can
        /// only be read on the control's own thread. A return inside the delegate ends only the
        /// delegate. For the first name, CWBBLBDM is set to "ZL1001021" and the method returns
        /// false. For the second name, it returns true only when CWBBLBDM already equals
        /// "ZL1001021". Any other name returns false.
        /// </summary>
        private bool IsUpdateMode()
        {
            bool IsUpdateReport = false;
            this.Dispatcher.Invoke(new Action(delegate
                {
                    switch (this.Name)
                    {
                        case "JID82HFK9C094FAIBFD427D02D15FYX2":
                            CWBBLBDM = "ZL1001021";
                            return;
                        case "JID82HFK9C094FAIBFD4RTY02D15FYX2":
                            break;
                        default:
                            return;
                    }


                    if (CWBBLBDM == "ZL1001021")
                    {
                        IsUpdateReport = true;
                    }
                    else
                    {
                        IsUpdateReport = false;
                    }
                }));
            // Invoke has completed by this point, so any assignment made in the delegate is
            // visible here.
            return IsUpdateReport;
        }

        /// <summary>
        /// 获取报表基础数据
        /// </summary>
        /// <param name="DJXH">登记序号</param>
        /// <param name="SSSQ">所属时期起</param>
        /// <param name="SSSZ">所属时期止</param>
        /// <param name="CWBBLB_DM">财务报表类别代码</param>
        /// <returns></returns>
        public static FinancialBaseDataEntity GetFinancialBaseData(string DJXH, DateTime SSSQ, DateTime SSSZ, string CWBBLB_DM)
        {
            // Returns an entity with returnCode and returnMessage copied from the reply. Code 100
            // fills up to four dictionaries keyed by ewbhxh, and code 105 gives four empty
            // dictionaries. Null is returned only for code 100 when the first grid is missing and
            // CWBBLB_DM is not ZL1001021. Cell values are stored as raw InnerText strings, with no
            // numeric parsing.
            try
            {
                FinancialBaseDataEntity FBDE = new FinancialBaseDataEntity();
                // DJXH and the two dates, formatted by Common.ConvertToStringForJS, are
                // concatenated directly into the taxML text; the comment attribute is sent as part
                // of the request.
                string sendXml = @"<?xml version=""1.0"" encoding=""UTF-8""?>" +
                "<taxML>" +
                    "<business comment=\"典当企业财务报表基础数据\">" +
                        "   <djxh>" + DJXH + "</djxh>" +
                        "   <sssq_q>" + Common.ConvertToStringForJS(SSSQ) + "</sssq_q>" +
                        "   <sssq_z>" + Common.ConvertToStringForJS(SSSZ) + "</sssq_z>" +
                    "</business>" +
                "</taxML>";
                // The first argument selects the remote operation; the reply comes back as a taxML
                // string that is parsed below.
                string WebServiceResponseXMLStr = Common.doServiceForNew("HXZG.CWBB.DDQYJCSJ", sendXml);///传输到Web服务器


                XmlDocument WebServiceResponseXML = new XmlDocument();
                // With XmlResolver set to null, LoadXml does not fetch external resources such as
                // DTDs referenced by the reply.
                WebServiceResponseXML.XmlResolver = null;
                WebServiceResponseXML.LoadXml(WebServiceResponseXMLStr);
                // The path is relative to the document node, so the reply's root element must be
                // taxML with a business child.
                XmlNode business = WebServiceResponseXML.SelectSingleNode("taxML/business");
                //解析Web服务返回的数据
                foreach (XmlNode node in business.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        switch (node.Name)
                        {
                            case "returnCode":
                                FBDE.returnCode = node.InnerText;
                                break;
                            case "returnMessage":
                                FBDE.returnMessage = node.InnerText;
                                break;
                            case "returnData":
                                break;
                            default:
                                break;
                        }
                    }
                }
                {
                    // Grids are read only for code 100. All four blocks follow one pattern: find
                    // the grid, create a fresh dictionary, then for each row element use ewbhxh as
                    // the key and copy the known child tags onto a new entity.
                    if (FBDE.returnCode.Equals("100"))
                    {
                        // If this grid is missing and the category is not ZL1001021, the method
                        // returns null before the other three grids are read.
                        XmlNode cwbbddqy_1 = WebServiceResponseXML.SelectSingleNode("taxML/business/returnData/cwbbDdqy/zcfzbVO/qykjzzddqyZcfzbGrid");
                        if (cwbbddqy_1 != null)
                        {
                            FBDE.dZCFZB_CWBB = new Dictionary<string, CWBBZCFZB>();
                            foreach (XmlNode node in cwbbddqy_1.ChildNodes)
                            {
                                // Only rows with this exact element name are read; other children
                                // of the grid are skipped.
                                if (node.NodeType == XmlNodeType.Element && node.Name.Equals("qykjzzddqyZcfzbGridlb"))
                                {
                                    CWBBZCFZB zcfzb = new CWBBZCFZB();
                                    // Reset for each row, so a row without ewbhxh never inherits
                                    // the previous row's number.
                                    string lineNumber = null;
                                    foreach (XmlNode node_1 in node.ChildNodes)
                                    {
                                        if (node_1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node_1.Name)
                                            {
                                                case "ewbhxh":
                                                    lineNumber = node_1.InnerText;
                                                    break;
                                                case "ncs":
                                                    // Only two columns are kept from this grid: ncs goes
                                                    // to ZCNCYE and qms to ZCNMYE.
                                                    zcfzb.ZCNCYE = node_1.InnerText;
                                                    break;
                                                case "qms":
                                                    zcfzb.ZCNMYE = node_1.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    //兼容YDK表里面有行为null的错误数据
                                    if (!FBDE.dZCFZB_CWBB.ContainsKey(lineNumber))
                                    {
                                        FBDE.dZCFZB_CWBB.Add(lineNumber, zcfzb);
                                    }
                                    else
                                    {
                                        // A repeated line number replaces the earlier row, so the
                                        // last row in document order wins. For example, two rows
                                        // with ewbhxh 5 leave only the second.
                                        FBDE.dZCFZB_CWBB[lineNumber] = zcfzb;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For ZL1001021, a missing grid is allowed: dZCFZB_CWBB stays unset
                            // and parsing continues with the remaining grids.
                            if (!CWBBLB_DM.Equals("ZL1001021"))
                                return null;
                        }
                        // Second grid: xmmc, bys and bnljs go to XM, BQJE and SNJE, and repeated
                        // line numbers overwrite in the same way.
                        XmlNode cwbbddqy_2 = WebServiceResponseXML.SelectSingleNode("taxML/business/returnData/cwbbDdqy/lrfpbVO/qykjzzddqyLrfpbGrid");
                        if (cwbbddqy_2 != null)
                        {
                            FBDE.dLRB = new Dictionary<string, LRB>();
                            foreach (XmlNode node in cwbbddqy_2.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element && node.Name.Equals("qykjzzddqyLrfpbGridlb"))
                                {
                                    LRB lrb = new LRB();
                                    string lineNumber = null;
                                    foreach (XmlNode node_1 in node.ChildNodes)
                                    {
                                        if (node.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node_1.Name)
                                            {
                                                case "ewbhxh":
                                                    lineNumber = node_1.InnerText;
                                                    break;
                                                case "xmmc":
                                                    lrb.XM = node_1.InnerText;
                                                    break;
                                                case "bys":
                                                    lrb.BQJE = node_1.InnerText;
                                                    break;
                                                case "bnljs":
                                                    lrb.SNJE = node_1.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    // A repeated line number keeps the last row read.
                                    if (!FBDE.dLRB.ContainsKey(lineNumber))
                                    {
                                        FBDE.dLRB.Add(lineNumber, lrb);
                                    }
                                    else
                                    {
                                        FBDE.dLRB[lineNumber] = lrb;
                                    }
                                }
                            }
                        }
                        // Third grid: bqje goes to BQJE and sqje to SNJE; unknown tags are
                        // ignored.
                        XmlNode cwbbddqy_3 = WebServiceResponseXML.SelectSingleNode("taxML/business/returnData/cwbbDdqy/xjllbVO/qykjzzddqyXjllbGrid");
                        if (cwbbddqy_3 != null)
                        {
                            FBDE.dXJLLB = new Dictionary<string, XJLLB>();
                            foreach (XmlNode node in cwbbddqy_3.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element && node.Name.Equals("qykjzzddqyXjllbGridlb"))
                                {
                                    XJLLB xjllb = new XJLLB();
                                    string lineNumber = null;
                                    foreach (XmlNode node_1 in node.ChildNodes)
                                    {
                                        if (node.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node_1.Name)
                                            {
                                                case "ewbhxh":
                                                    lineNumber = node_1.InnerText;
                                                    break;
                                                case "bqje":
                                                    xjllb.BQJE = node_1.InnerText;
                                                    break;
                                                case "sqje":
                                                    xjllb.SNJE = node_1.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    // A repeated line number keeps the last row read.
                                    if (!FBDE.dXJLLB.ContainsKey(lineNumber))
                                    {
                                        FBDE.dXJLLB.Add(lineNumber, xjllb);
                                    }
                                    else
                                    {
                                        FBDE.dXJLLB[lineNumber] = xjllb;
                                    }
                                }
                            }
                        }
                        // Fourth grid: twelve columns. The six tags with the bn prefix fill the
                        // BNJE_ fields and the six with the sn prefix fill the matching SNJE_
                        // fields.
                        XmlNode cwbbddqy_4 = WebServiceResponseXML.SelectSingleNode("taxML/business/returnData/cwbbDdqy/syzqybdbVO/qykjzzddqySyzqybdbGrid");
                        if (cwbbddqy_4 != null)
                        {
                            FBDE.dSYZQYBDB = new Dictionary<string, SYZQYBDB>();
                            foreach (XmlNode node in cwbbddqy_4.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element && node.Name.Equals("qykjzzddqySyzqybdbGridlb"))
                                {
                                    SYZQYBDB syzqybdb = new SYZQYBDB();
                                    string lineNumber = null;
                                    foreach (XmlNode node_1 in node.ChildNodes)
                                    {
                                        if (node.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node_1.Name)
                                            {
                                                case "ewbhxh":
                                                    lineNumber = node_1.InnerText;
                                                    break;
                                                case "bnsszbhgb":
                                                    syzqybdb.BNJE_MGS_SSZB = node_1.InnerText;
                                                    break;
                                                case "bnzbgj":
                                                    syzqybdb.BNJE_MGS_ZBGJ = node_1.InnerText;
                                                    break;
                                                case "bnjkcg":
                                                    syzqybdb.BNJE_MGS_JKCG = node_1.InnerText;
                                                    break;
                                                case "bnyygj":
                                                    syzqybdb.BNJE_MGS_YYGJ = node_1.InnerText;
                                                    break;
                                                case "bnwfplr":
                                                    syzqybdb.BNJE_MGS_WFPLR = node_1.InnerText;
                                                    break;

                                                case "bnsyzqyhj":
                                                    syzqybdb.BNJE_SYZQYHJ = node_1.InnerText;
                                                    break;
                                                case "snsszbhgb":
                                                    syzqybdb.SNJE_MGS_SSZB = node_1.InnerText;
                                                    break;
                                                case "snzbgj":
                                                    syzqybdb.SNJE_MGS_ZBGJ = node_1.InnerText;
                                                    break;
                                                case "snjkcg":
                                                    syzqybdb.SNJE_MGS_JKCG = node_1.InnerText;
                                                    break;
                                                case "snyygj":
                                                    syzqybdb.SNJE_MGS_YYGJ = node_1.InnerText;
                                                    break;
                                                case "snwfplr":
                                                    syzqybdb.SNJE_MGS_WFPLR = node_1.InnerText;
                                                    break;

                                                case "snsyzqyhj":
                                                    syzqybdb.SNJE_SYZQYHJ = node_1.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    // A repeated line number keeps the last row read.
                                    if (!FBDE.dSYZQYBDB.ContainsKey(lineNumber))
                                    {
                                        FBDE.dSYZQYBDB.Add(lineNumber, syzqybdb);
                                    }
                                    else
                                    {
                                        FBDE.dSYZQYBDB[lineNumber] = syzqybdb;
                                    }
                                }
                            }
                        }
                    }
                    // For code 105, the four dictionaries are created empty and no grids in the
                    // reply are read, so callers get non-null, empty collections.
                    if (FBDE.returnCode.Equals("105"))
                    {
                        FBDE.dZCFZB_CWBB = new Dictionary<string, CWBBZCFZB>();
                        FBDE.dLRB = new Dictionary<string, LRB>();
                        FBDE.dSYZQYBDB = new Dictionary<string, SYZQYBDB>();
                        FBDE.dXJLLB = new Dictionary<string, XJLLB>();
                    }
                }
                // For codes other than 100 and 105, the entity carries only returnCode and
                // returnMessage, with the dictionaries left unset here.
                return FBDE;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 配置报表允许编辑的单元格或者行列
        /// </summary>
        private void SetReportAvailableRowOrColumn()
        {
            // Called inside the drawing delegate after ReportShow. Calls SetCellValue on
            // rdgBXGS_CWBB_ZCFZB with an empty string and two false flags at fixed positions. The
            // second argument is "3" and then "4", paired with loop values 16 through 21 (the
            // loops stop before 22), giving twelve calls; then it is called for "7" and "8" with
            // "14". Finally, the cell addressed by "7" and "22" is made read-only.
            try
            {
                for (int rowNumber = 16; rowNumber < 22; rowNumber++)
                {
                    this.rdgBXGS_CWBB_ZCFZB.SetCellValue("", "3", rowNumber + "", false, false);
                }
                for (int rowNumber = 16; rowNumber < 22; rowNumber++)
                {
                    this.rdgBXGS_CWBB_ZCFZB.SetCellValue("", "4", rowNumber + "", false, false);
                }
                this.rdgBXGS_CWBB_ZCFZB.SetCellValue("", "7", "14", false, false);
                this.rdgBXGS_CWBB_ZCFZB.SetCellValue("", "8", "14", false, false);

                this.rdgBXGS_CWBB_ZCFZB.SetCellIsReadOnly("7", "22", true);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 改变按钮的状态
        /// </summary>
        /// <param name="TBZT">当前报表的状态标识</param>
        private void ChangeButtonStatus(string TBZT)
        {
            // Sets the two shapes' Fill and Stroke and the four buttons' IsEnabled, Style and
            // Visibility for one of five state codes. States "0", "1" and "2" show and enable all
            // six items and differ only in colours and styles. "3" and "4" collapse all six, and
            // any other code changes nothing.
            try
            {
                switch (TBZT)
                {
                    //报表未初始化
                    case "0":
                        // State "0" uses the grey pair #FFE4E4E4/#FFC7C7C7 on both shapes and the
                        // normal style on every button.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        this.btnSave.Visibility = Visibility.Visible;
                        this.btnVerification.Visibility = Visibility.Visible;
                        this.btnSubmit.Visibility = Visibility.Visible;
                        this.btnReset.Visibility = Visibility.Visible;
                        break;

                    //报表未审核，报表已保存
                    case "1":
                        // State "1" colours only baSaveAndVerification with #FF76B2EE/#FF63A5E8
                        // and gives btnSave the activate style.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;

                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        this.btnSave.Visibility = Visibility.Visible;
                        this.btnVerification.Visibility = Visibility.Visible;
                        this.btnSubmit.Visibility = Visibility.Visible;
                        this.btnReset.Visibility = Visibility.Visible;
                        break;

                    //报表审核失败
                    case "2":
                        // State "2" colours both shapes and gives both btnSave and btnVerification
                        // the activate style.
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;

                        // Every editable state also sets Visibility, so moving from "3" or "4"
                        // back to "0", "1" or "2" shows all six items again.
                        this.baSaveAndVerification.Visibility = Visibility.Visible;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        this.btnSave.Visibility = Visibility.Visible;
                        this.btnVerification.Visibility = Visibility.Visible;
                        this.btnSubmit.Visibility = Visibility.Visible;
                        this.btnReset.Visibility = Visibility.Visible;
                        break;

                    //申报成功
                    case "3":
                        // States "3" and "4" change only Visibility, so the last Fill, Stroke and
                        // Style stay in place until an editable state is applied again.
                        this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
                        this.btnSubmit.Visibility = Visibility.Collapsed;
                        this.btnReset.Visibility = Visibility.Collapsed;
                        break;

                    //报表已申报成功，WordFlow已审批完成
                    case "4":
                        this.baSaveAndVerification.Visibility = Visibility.Collapsed;
                        this.babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        this.btnSave.Visibility = Visibility.Collapsed;
                        this.btnVerification.Visibility = Visibility.Collapsed;
                        this.btnSubmit.Visibility = Visibility.Collapsed;
                        this.btnReset.Visibility = Visibility.Collapsed;
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置日期框是否可用
        /// </summary>
        /// <param name="IsEnabled">是否可用</param>
        private void SetDatePickerIsEnabled(bool IsEnabled)
        {
            try
            {
                // The same flag is applied to all four date pickers together.
                this.dpZCFZB_BBRQ.IsEnabled = IsEnabled;
                this.dpSRZC_YB_BBRQ.IsEnabled = IsEnabled;
                this.dpCZBZSRZCB_BBRQ.IsEnabled = IsEnabled;
                this.dpXJLLB_CWBB2005_BBRQ.IsEnabled = IsEnabled;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 绘制报表并返回标签
        /// </summary>
        /// <param name="TBZT">表示绘制之后，报表的状态</param>
        /// <param name="CZWDBH">报表的唯一标识</param>
        /// <param name="SSKSRQ">所属开始日期</param>
        /// <param name="SSJSRQ">所属结束日期</param>
        /// <param name="QYSH">企业税号</param>
        /// <param name="dTemplate">报表格子类</param>
        /// <param name="SBZTBM">申报状态</param>
        /// <returns>返回标签相对应的集合</returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            // Returns the dictionary later passed to WriteReportBasicData and ReportShow, and
            // updates TBZT and CZWDBH. Codes "02" and unknown values return an empty dictionary
            // and leave TBZT as passed, while "00" sets TBZT to "3" and also returns an empty
            // dictionary. Code "01" loads the report through DrawReportFromDataBase.
            try
            {
                Dictionary<string, object> ReportInfo = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    case "02":
                        break;
                    case "00":
                        TBZT = "3";
                        break;
                    case "01":
                        // Passes the fields _TBZT, _CZWDBH, dtSSKSRQ and dtSSJSRQ. ReportLoading
                        // passes those same fields in by ref, so for that caller TBZT and _TBZT
                        // name the same variable.
                        ReportInfo = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                        // An empty result is treated as a new report. Example: nothing returned
                        // gives Count 0, so TBZT becomes "0", CZWDBH becomes null, and
                        // ReportLoadingFromNull builds the report from dTemplate.
                        if (ReportInfo.Count == 0)
                        {
                            TBZT = "0";
                            CZWDBH = null;
                            ReportInfo = ReportLoadingFromNull(false, dTemplate);
                        }
                        break;
                    default:
                        break;
                }
                return ReportInfo;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
