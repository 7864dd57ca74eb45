/*
 * Three private handlers on the ReportSummaryInformation control each fetch the declared detail of
 * one income-tax report as XML and show it in a modal viewer. Each handler follows the same path.
 * It shows a loading window, gets and parses the response, and goes on only when returnCode is
 * "100". It then loads blank row templates from the stored report templates by category,
 * overwrites those rows with values read from the XML, and packs everything into a name-keyed
 * dictionary with a table header. The handlers read the tax-number text box, the grid's selected
 * row (cast to UC_GYXXEntity) and App.SelectedQYXX. Each closes the loading window before it shows
 * a dialog or message, returns, or rethrows.
 */
using Mibeto.KJPT.Client.Models;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows;
using System.Xml;
using NPOI.HSSF.UserModel;
using System.Security.AccessControl;
using Microsoft.Win32;
using Mibeto.KJPT.Client.YJSSHAndYHSManage;
namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// ReportSummaryInformation.xaml 的交互逻辑
    /// </summary>
    public partial class ReportSummaryInformation : UserControl
    {
    #region 纳税申报表B类
        /// <summary>
        /// 纳税申报表B类
        /// </summary>
        private void SDS_NB_B_Has_been_declared_detail(string strSBUUID,string strPZZLDM)
        {
            // The loading window is created outside the try so that the catch block can still
            // close it when any later step throws.
            LoadlingWindow ldWindow = new LoadlingWindow();
            try
            {
                ldWindow.Show();
                string consoleText = TextBoxCompanyTaxNumber.Text.Trim();

                string dzswjgzsxh = "1";//电子税务局组织关系，子公司总机构或者子公司其他关系人申报的必须为“1”，不然无法查询报表申报

                // Collects everything the viewer needs under fixed keys (here "InComTaxReportB"
                // and "TableHeader"). Dictionary.Add throws if a key is added twice.
                Dictionary<string, object> all = new Dictionary<string, object>();

                string head_text = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + "<taxML comment=\"2014企业所得税年度纳税申报表（B类）申报明细查询请求报文\">" + "  <business>" + "       <yzpzxh>" + strSBUUID + "</yzpzxh>" + "       <nsrsbh>" + consoleText + "</nsrsbh>" + "  </business>" + "</taxML>";
                // The service id and the declaration id go to ReportDetailXML, and its text must
                // be well-formed XML. Otherwise LoadXml throws an XmlException, which the catch
                // block passes on after closing the loading window.
                string returnText = ReportDetailXML("HXZG.SDS.NDSDSBSB", strSBUUID);
                XmlDocument returnXML = new XmlDocument();
                returnXML.LoadXml(returnText);

                // SelectSingleNode returns null when the path is absent, so a response without
                // returnMessage or returnCode fails here with a NullReferenceException rather than
                // reaching the code check.
                string returnMessage = System.Convert.ToString(returnXML.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = System.Convert.ToString(returnXML.SelectSingleNode("taxML/business/returnCode").InnerText);

                // Only the exact string "100" is treated as success. Any other code skips all
                // parsing and shows the service's returnMessage instead.
                if (returnCode.Equals("100"))
                {
                    // Stored templates of category "InComTaxReportB" are indexed by MBMC. A
                    // repeated MBMC makes Add throw, and a null result leaves Tempdic empty, so
                    // the lookup by name below then throws KeyNotFoundException.
                    List<UC_SB_BBMBEntity> getTemplate = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "InComTaxReportB" });
                    Dictionary<string, UC_SB_BBMBEntity> Tempdic = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (getTemplate != null)
                    {
                        foreach (UC_SB_BBMBEntity temp in getTemplate)
                        {
                            Tempdic.Add(temp.MBMC, temp);
                        }
                    }

                    // The template content MBNR supplies the pre-built row list. The response only
                    // overwrites fields of these existing rows and never adds rows.
                    List<InComTaxReportBEntity> reportBtable = ReportHelper.GetTemplate<InComTaxReportBEntity>("InComTaxReportB", Tempdic["InComTaxReportB"].MBNR);

                    // When zbxx is missing, the untouched template rows are still handed to the
                    // viewer.
                    XmlNode tempNode = returnXML.SelectSingleNode("taxML/business/returnData/zbxx");
                    if (tempNode != null)
                    {
                        // Rows are matched by position, not by the hc value: the first element
                        // child of zbxx fills reportBtable[0], the third fills reportBtable[2].
                        // More elements than template rows throws ArgumentOutOfRangeException.
                        int num = 0;
                        foreach (XmlNode node in tempNode.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode item in node.ChildNodes)
                                {
                                    if (item.NodeType == XmlNodeType.Element)
                                    {
                                        switch (item.Name)
                                        {
                                            case "hc":
                                                // HC on the row is overwritten with the response's
                                                // hc text, but that value does not choose which row
                                                // is written.
                                                reportBtable[num].HC = item.InnerText;//以行次标识
                                                break;

                                            case "ljje":
                                                // An empty ljje leaves the template's own LJJE value
                                                // in place.
                                                if (!string.IsNullOrEmpty(item.InnerText))
                                                {
                                                    reportBtable[num].LJJE = item.InnerText;
                                                }
                                                break;

                                            default:
                                                break;
                                        }
                                    }
                                }
                                // The counter moves only for element nodes, so whitespace or
                                // comment nodes between rows do not shift later rows onto the
                                // wrong index.
                                num = num + 1;
                            }
                        }
                    }
                    all.Add("InComTaxReportB", reportBtable);


                    // The header comes from the selected company and the selected grid row. A null
                    // or differently typed SelectedItem makes these lines throw.
                    UC_TableHeaderEntity tableHeader = new UC_TableHeaderEntity();
                    tableHeader.QYMC = App.SelectedQYXX.QYMC;
                    tableHeader.QYSH = App.SelectedQYXX.QYSH;
                    tableHeader.SSSQQ = ((UC_GYXXEntity)this.ReportDataGrid.SelectedItem).SSSQQ;
                    tableHeader.SSSQZ = ((UC_GYXXEntity)this.ReportDataGrid.SelectedItem).SSSQZ;
                    tableHeader.SBRQ = ((UC_GYXXEntity)this.ReportDataGrid.SelectedItem).SBRQ;
                    all.Add("TableHeader", tableHeader);

                    // The loading window is closed before ShowDialog because ShowDialog blocks
                    // until the viewer is closed.
                    ldWindow.Close();
                    // The viewer receives the assembled data, the document type code passed in,
                    // and the fixed organisation flag.
                    SDSSB_BShowWindow show = new SDSSB_BShowWindow(all, strPZZLDM, dzswjgzsxh);
                    show.ShowDialog();
                }
                else
                {
                    ldWindow.Close();
                    // On a non-"100" code the user sees the service's own message text.
                    Common.ShowMesssgeBoxMibeto(returnMessage);
                }
            }
            catch (Exception)
            {
                // Closes the loading window and rethrows, so the caller still sees the original
                // failure.
                ldWindow.Close();
                throw;
            }
        }
        #endregion
        #region 分支机构情况表*
        /// <summary>
        /// 分支机构情况表
        /// </summary>
        private void SDS_NB_FZJG_Has_been_declared_detail(string strSBUUID,string strPZZLDM)
        {
            // Created before the try for the same reason as in the B-class handler: the catch
            // block must be able to close it.
            LoadlingWindow ldWindow = new LoadlingWindow();
            try
            {
                ldWindow.Show();
                // Holds zjgMc from the response. It is used for both the header's ZJGMC and the
                // viewer title, and stays null if no zjgxx/zjgMc element arrives.
                string name = null;
                string consoleText = TextBoxCompanyTaxNumber.Text.Trim();

                Dictionary<string, object> all = new Dictionary<string, object>();

               
                // Same request path as the B-class handler, but with this report's service id.
                string returnText = ReportDetailXML("hxzg.sds.ndsdsafzjgsbmx", strSBUUID);

                XmlDocument returnXML = new XmlDocument();
                returnXML.LoadXml(returnText);

                // The message is read but not used. A non-"100" code in this handler only closes
                // the loading window.
                _ = System.Convert.ToString(returnXML.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = System.Convert.ToString(returnXML.SelectSingleNode("taxML/business/returnCode").InnerText);

                if (returnCode.Equals("100"))
                {
                    // This category must supply templates named QYSDSNB_FZJG_2014_ZB, _01 and _02.
                    // Each is looked up by name below and throws KeyNotFoundException if absent.
                    List<UC_SB_BBMBEntity> getTemplate = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "AnnualIncomeFZJGTax" }); //2015年对应更改 附报报表的模板
                    Dictionary<string, UC_SB_BBMBEntity> Tempdic = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (getTemplate != null)
                    {
                        foreach (UC_SB_BBMBEntity temp in getTemplate)
                        {
                            Tempdic.Add(temp.MBMC, temp);
                        }
                    }

                    List<QYSDSNB_FZJG_2014_ZBEntity> outReportList = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_ZBEntity>("QYSDSNB_FZJG_2014_ZB", Tempdic["QYSDSNB_FZJG_2014_ZB"].MBNR);
                    XmlNode tempNode = returnXML.SelectSingleNode("taxML/business/returnData/zbxx");
                    if (tempNode != null)
                    {
                        // Here the row index comes from each hc value, not from position: hc "3"
                        // sets num to 2. Fields that arrive before the first hc go to row 0.
                        int num = 0;
                        foreach (XmlNode node in tempNode.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode item in node.ChildNodes)
                                {
                                    if (item.NodeType == XmlNodeType.Element)
                                    {
                                        switch (item.Name)
                                        {
                                            case "hc":
                                                // Convert.ToInt16 throws FormatException on
                                                // non-numeric text. An hc of "0" gives -1, which
                                                // then fails as an out-of-range index.
                                                num = System.Convert.ToInt16((item.InnerText)) - 1;
                                                break;
                                            case "bqje":
                                                // The template row's current BNJE is passed to
                                                // isSetValue, and the response value is written only
                                                // when that returns true. The bqje element is stored
                                                // into the BNJE field.
                                                if (isSetValue(outReportList[num].BNJE))//2015年对应更改 api文档中说明为bnje
                                                {
                                                    outReportList[num].BNJE = item.InnerText;
                                                }
                                                break;
                                            case "ljje":
                                                // Same guard for LJJE: isSetValue on the existing
                                                // template value decides whether the response's ljje
                                                // replaces it.
                                                if (isSetValue(outReportList[num].LJJE))
                                                {
                                                    outReportList[num].LJJE = item.InnerText;
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        // Unlike the B-class handler, the main table is added only when zbxx is
                        // present, so the viewer may receive no "QYSDSNB_FZJG_2014_ZB" entry.
                        all.Add("QYSDSNB_FZJG_2014_ZB", outReportList);
                    }

                    //分支机构分配表
                    tempNode = returnXML.SelectSingleNode("taxML/business/returnData/fzjgFpb");
                    // The allocation section is optional. Without fzjgFpb, neither the head-office
                    // nor the branch list is added to the dictionary.
                    if (tempNode != null)
                    {
                        // Only index 0 of the head-office template is written, so that template
                        // must contain at least one row.
                        List<QYSDSNB_FZJG_2014_01Entity> headoffice = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_01Entity>("QYSDSNB_FZJG_2014_01", Tempdic["QYSDSNB_FZJG_2014_01"].MBNR);

                        List<QYSDSNB_FZJG_2014_02Entity> ListBranch = ReportHelper.GetTemplate<QYSDSNB_FZJG_2014_02Entity>("QYSDSNB_FZJG_2014_02", Tempdic["QYSDSNB_FZJG_2014_02"].MBNR);

                        if (tempNode != null)
                        {
                            // The branch template rows are discarded, and branches come only from
                            // the response. The template lookup above still has to succeed,
                            // though.
                            ListBranch.Clear();

                            foreach (XmlNode node in tempNode.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    switch (node.Name)
                                    {
                                        // All zjgxx fields write into the single head-office row.
                                        // Several zjgxx elements would overwrite one another, the
                                        // last value winning.
                                        case "zjgxx": //总机构
                                            foreach (XmlNode item in node.ChildNodes)
                                            {
                                                if (item.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (item.Name)
                                                    {
                                                        case "zjgNsrsbh":
                                                            headoffice[0].ZJGNSRSBH = item.InnerText;
                                                            break;
                                                        case "zjgMc":
                                                            // The head-office name is not stored on the row. It
                                                            // is kept in name for the header and the viewer.
                                                            name = item.InnerText;
                                                            break;
                                                        case "zjgYnsdse":
                                                            headoffice[0].YNSDSE = item.InnerText;
                                                            break;
                                                        case "zjgFtsdse":
                                                            headoffice[0].ZJGFTSDSE = item.InnerText;
                                                            break;
                                                        case "zyFpsdse":
                                                            headoffice[0].ZJGCZJZFPSDSE = item.InnerText;
                                                            break;
                                                        case "fzjgFtsdse":
                                                            headoffice[0].FZJGFTSDSE = item.InnerText;
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                            break;
                                        // Each fzjgxx element becomes one new branch row in
                                        // document order. Three fzjgxx elements give three rows.
                                        case "fzjgxx": //分支机构集合
                                            QYSDSNB_FZJG_2014_02Entity fzjg = new QYSDSNB_FZJG_2014_02Entity();

                                            foreach (XmlNode item in node.ChildNodes)
                                            {
                                                if (item.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (item.Name)
                                                    {
                                                        case "fzjgNsrsbh":
                                                            fzjg.FZJGNSRSBH = item.InnerText;
                                                            break;
                                                        case "fzjgMc":
                                                            fzjg.FZJGMC = item.InnerText;
                                                            break;
                                                        case "sxysSrze":
                                                            fzjg.YYSR = item.InnerText;
                                                            break;
                                                        case "sxysGzze":
                                                            fzjg.ZGXQ = item.InnerText;
                                                            break;
                                                        case "sxysZcze":
                                                            fzjg.ZCZE = item.InnerText;
                                                            break;
                                                        // sxysHj is matched explicitly and dropped, so the
                                                        // total is not kept on the branch row.
                                                        case "sxysHj":
                                                            break;
                                                        case "fpbl":
                                                            fzjg.FPBL = item.InnerText;
                                                            break;
                                                        case "fpse":
                                                            fzjg.FPSDSE = item.InnerText;
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                            ListBranch.Add(fzjg);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                            // Both lists are added together, so the viewer gets either both
                            // allocation tables or neither.
                            all.Add("QYSDSNB_FZJG_2014_01", headoffice);
                            all.Add("QYSDSNB_FZJG_2014_02", ListBranch);
                        }
                    }

                    // The header combines the parsed head-office name with the selected company
                    // and grid row, as in the B-class handler.
                    UC_TableHeaderEntity tableHeader = new UC_TableHeaderEntity();
                    tableHeader.ZJGMC = name;
                    tableHeader.QYMC = App.SelectedQYXX.QYMC;
                    tableHeader.QYSH = App.SelectedQYXX.QYSH;
                    tableHeader.SSSQQ = ((UC_GYXXEntity)this.ReportDataGrid.SelectedItem).SSSQQ;
                    tableHeader.SSSQZ = ((UC_GYXXEntity)this.ReportDataGrid.SelectedItem).SSSQZ;
                    tableHeader.SBRQ = ((UC_GYXXEntity)this.ReportDataGrid.SelectedItem).SBRQ;
                    all.Add("TableHeader", tableHeader);

                    // Built from the selected grid row's PZXH and PZZL plus the combo box key. The
                    // combo's SelectedItem must be a KeyValuePair<string, string>, and a null
                    // value throws when it is unboxed.
                    EWMXX ewm = new EWMXX();
                    ewm.YZPZXH = ((UC_GYXXEntity)this.ReportDataGrid.SelectedItem).PZXH;
                    ewm.PZZL_DM = ((UC_GYXXEntity)this.ReportDataGrid.SelectedItem).PZZL;
                    ewm.ZSXM_DM = ((KeyValuePair<string, string>)this.ComboBoxZSXMMC.SelectedItem).Key;
                    all.Add("Ewmxx", ewm);

                    ldWindow.Close();
                    // The head-office name is passed separately to the viewer as well as inside
                    // the header.
                    SDSNBFZJGReportShowWindow show = new SDSNBFZJGReportShowWindow(all, name);
                    show.ShowDialog();
                }
                else
                {
                    // No message is shown on this path; the loading window simply closes.
                    ldWindow.Close();
                }
            }
            catch (Exception ex)
            {
                // Closes the loading window before passing the exception up to the caller.
                ldWindow.Close();
                throw ex;
            }
        }
        #endregion
        #region 固定资产加速折旧（扣除）预缴情况统计表
        /// <summary>
        /// 固定资产加速折旧（扣除）预缴情况统计表数据返回
        /// </summary>
        private void GDZCJSZJ_Has_been_declared_detail(string strSBUUID, string strPZZLDM)
        {
            // Declared before the try so that every failure path below can close it.
            LoadlingWindow ldWindow = new LoadlingWindow();

            try
            {
                    ldWindow.Show();
                    string consoleText = TextBoxCompanyTaxNumber.Text.Trim();
                    Dictionary<string, object> all = new Dictionary<string, object>();

                    // This request is built here rather than through ReportDetailXML. The
                    // declaration id and the trimmed tax number are placed into yzpzxh and nsrsbh,
                    // under a GBK declaration and the sid the service expects.
                    string head_text = "<?xml version=\"1.0\" encoding=\"GBK\"?>" + "<taxML comment=\"固定资产申报明细请求报文\" sid=\"SDSGDZC_SBMXCX\">" + "  <business>" + "       <yzpzxh>" + strSBUUID + "</yzpzxh>" + "       <nsrsbh>" + consoleText + "</nsrsbh>" + "  </business>" + "</taxML>";

                    // The same service name goes to Common.doService as the sid inside the request
                    // text.
                    string returnText = Common.doService("SDSGDZC_SBMXCX", head_text);//固定资产加速折旧（扣除）优惠明细事列报文

                    XmlDocument returnXML = new XmlDocument();
                    returnXML.LoadXml(returnText);

                    _ = System.Convert.ToString(returnXML.SelectSingleNode("taxML/business/returnMessage").InnerText);
                    string returnCode = System.Convert.ToString(returnXML.SelectSingleNode("taxML/business/returnCode").InnerText);

                    // As in the other handlers, only "100" proceeds. Other codes just close the
                    // loading window.
                    if (returnCode.Equals("100"))
                    {
                        // Templates for this report are keyed by MBMC, and
                        // "DepreciationOfFixedAssets" must be among them for the body lookup
                        // below.
                        List<UC_SB_BBMBEntity> getTemplate = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "DepreciationOfFixedAssets" });

                        Dictionary<string, UC_SB_BBMBEntity> Tempdic = new Dictionary<string, UC_SB_BBMBEntity>();

                        if (getTemplate != null)
                        {
                            foreach (UC_SB_BBMBEntity temp in getTemplate)
                            {
                                Tempdic.Add(temp.MBMC, temp);
                            }
                        }


                        //组装表头
                        XmlNode tempNode = returnXML.SelectSingleNode("taxML/business/returnData/zbxx");
                        // Unlike the other handlers, a missing zbxx is an error: the user gets a
                        // message and nothing is shown.
                        if (tempNode == null)
                        {
                            ldWindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto("获取《固定资产加速折旧（扣除）预缴情况统计表》明细信息错误！");
                            return;
                        }
                        else
                        {
                            // The header is read from the response's head section, not from the
                            // selected company or grid row. Any missing head node throws a
                            // NullReferenceException.
                            UC_TableHeaderEntity tableHeader = new UC_TableHeaderEntity();
                            tableHeader.QYMC = returnXML.SelectSingleNode("taxML/business/returnData/head/nsrmc").InnerText;
                            tableHeader.QYSH = returnXML.SelectSingleNode("taxML/business/returnData/head/nsrsbh").InnerText;
                            // Dates are parsed with Convert.ToDateTime under the current culture
                            // and reformatted, e.g. "2015-12-31" becomes "2015年12月31日".
                            // Unparseable text throws FormatException.
                            tableHeader.SSSQQ = System.Convert.ToDateTime(returnXML.SelectSingleNode("taxML/business/returnData/head/sssq_q").InnerText).ToString("yyyy年MM月dd日");
                            tableHeader.SSSQZ = System.Convert.ToDateTime(returnXML.SelectSingleNode("taxML/business/returnData/head/sssq_z").InnerText).ToString("yyyy年MM月dd日");
                            tableHeader.SBRQ = System.Convert.ToDateTime(returnXML.SelectSingleNode("taxML/business/returnData/head/tbrq").InnerText).ToString("yyyy年MM月dd日");

                            // Maps SCBM to SCMC for the code rows returned by the UC_CSGL query
                            // with QYBZ "1". A repeated SCBM makes Add throw.
                            Dictionary<string, string> dic = new Dictionary<string, string>();
                            List<UC_CSGLEntity> hylist = new UC_CSGLBLL().ScreenUC_CSGL(new UC_CSGLEntity { ZJ_CSLJGL = "930DE91E041EASDRACC6C9EF19C6C433", QYBZ = "1" });
                            if (hylist != null)
                            {
                                foreach (UC_CSGLEntity temp in hylist)
                                {
                                    dic.Add(temp.SCBM, temp.SCMC);
                                }
                            }
                            // The hymxDm code is looked up in that map. An unknown code leaves
                            // SSHYMC unset rather than failing.
                            if(dic.ContainsKey( returnXML.SelectSingleNode("taxML/business/returnData/head/hymxDm").InnerText)) //2015年对应更改  行业明细代码
                            {
                                tableHeader.SSHYMC = dic[returnXML.SelectSingleNode("taxML/business/returnData/head/hymxDm").InnerText];
                            }
                            all.Add("TableHeader", tableHeader);

                            //组装表体

                            List<DepreciationOfFixedAssetsEntity> tableBody = ReportHelper.GetTemplate<DepreciationOfFixedAssetsEntity>("DepreciationOfFixedAssets", Tempdic["DepreciationOfFixedAssets"].MBNR);
                            // Rows are chosen by the xm value: xm "1" selects tableBody[0]. Fields
                            // that come before the first xm land in row 0.
                            int num1 = 0;

                            if (tempNode != null)
                            {
                                foreach (XmlNode node in tempNode.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        foreach (XmlNode item in node.ChildNodes)
                                        {
                                            if (item.NodeType == XmlNodeType.Element)
                                            {
                                                switch (item.Name)
                                                {
                                                    case "xm":
                                                        // Non-numeric xm throws FormatException. A value
                                                        // beyond the template's row count throws
                                                        // ArgumentOutOfRangeException on the next field
                                                        // write.
                                                        num1 = System.Convert.ToInt16((item.InnerText)) - 1; //判断行次
                                                        break;
                                                    case "fwjzwYz":
                                                        tableBody[num1].FWJZW_YZ = item.InnerText;
                                                        break;
                                                    case "fwjzwBqzj":
                                                        tableBody[num1].FWJZW_BQZJ = item.InnerText;
                                                        break;
                                                    case "fwjzwLjzj":
                                                        tableBody[num1].FWJZW_LJZJ = item.InnerText;
                                                        break;
                                                    case "jqsbYz":
                                                        tableBody[num1].JQSBHQTGDZC_YZ = item.InnerText;
                                                        break;
                                                    case "jqsbBqzj":
                                                        tableBody[num1].JQSBHQTGDZC_BQZJ = item.InnerText;
                                                        break;
                                                    case "jqsbLjzj":
                                                        tableBody[num1].JQSBHQTGDZC_LJZJ = item.InnerText;
                                                        break;
                                                    case "hjYz":
                                                        tableBody[num1].HJ_YZ = item.InnerText;
                                                        break;
                                                    case "hjBqzjZczj": //2015年对应更改  HJ_BQZJ_ZcZJ为HJ_BQZJ_ZCZJE
                                                        tableBody[num1].HJ_BQZJ_ZCZJE = item.InnerText;
                                                        break;
                                                    case "hjLjzjZczj": //2015年对应更改  HJ_LJZJ_ZcZJ为HJ_LJZJ_ZCZJE
                                                        tableBody[num1].HJ_LJZJ_ZCZJE = item.InnerText;
                                                        break;
                                                    case "hjLjzjJszj":
                                                        tableBody[num1].HJ_LJZJ_JSZJE = item.InnerText;
                                                        break;
                                                    case "hjBqzjJszj":
                                                        tableBody[num1].HJ_BQZJ_JSZJE = item.InnerText;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                                // The early return above means tempNode is non-null here, so this
                                // body is always added on this path.
                                all.Add("DepreciationOfFixedAssets", tableBody);
                            }

                            // Closed before the modal viewer opens, since ShowDialog does not
                            // return until the viewer closes.
                            ldWindow.Close();

                            // Only the dictionary is passed; the header and body travel inside it
                            // under "TableHeader" and "DepreciationOfFixedAssets".
                            DepreciationOfFixedAssetsShowWindows show = new DepreciationOfFixedAssetsShowWindows(all);
                            show.ShowDialog();
                        }
                    }
                    else
                    {
                        // A non-"100" code closes the loading window without showing any message.
                        ldWindow.Close();
                    }
                           
            }
            catch (Exception)
            {
                // Any failure in request, parsing or display closes the loading window and is
                // rethrown unchanged.
                ldWindow.Close();
                throw;
            }
        }
        #endregion
    }
}
