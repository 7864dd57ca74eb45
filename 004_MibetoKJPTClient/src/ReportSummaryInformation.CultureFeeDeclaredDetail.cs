/*
 * Fetches the detail of an already declared culture construction fee return by its SBUUID and
 * shows it in a modal report window. A loading window stays open while the detail XML is requested
 * through ReportDetailXML and checked for a success code. The report templates are then loaded,
 * and the main table rows are filled from the zb section. The item list is rebuilt from the fb1
 * section, and header and QR data are taken from the selected grid row and the tax-item combo box.
 * Everything is handed to CulturalShowWindow in two dictionaries, and the whsy flags mark which
 * sections came back.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Utilitys;
using Mibeto.KJPT.Utilitys.XmlHelper;
using Mibeto.KJPT.Entity;
using Microsoft.Practices.Prism.Logging;
using System.Windows;
using System.Windows.Controls;
using Xceed.Wpf.Toolkit;
using System.Xml;
using Microsoft.Reporting.WinForms;
using System.Xml.XPath;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// ReportSummaryInformation.xaml 的交互逻辑
    /// </summary>
    public partial class ReportSummaryInformation : UserControl
    {
        #region 文化事业建设费申报
        /// <summary>
        /// 文化事业建设费已申报
        /// </summary>
        /// <param name="strSBUUID">SBUUID</param>
        /// <param name="strPZZLDM">票证</param>
        private void WHSYJSS_Has_been_declared_detail(string strSBUUID, string strPZZLDM)
        {
            // Created outside the try block so that both the failure path and the catch block can
            // close it.
            LoadlingWindow loadingWin = new LoadlingWindow();
            try
            {
                //打开窗口等待
                loadingWin.Show();
                //存放取得的数据实体
                Dictionary<string, object> dpAll = new Dictionary<string, object>();

                //获取企业税号
                string strQYSH = this.TextBoxCompanyTaxNumber.Text.Trim();
                // Collects "1" flags for the sections found in the response (SBB for zb, YSFW for
                // fb1) and is passed to the show window under the key "whsy".
                WHSYJSF whsy = new WHSYJSF();
                //获取汇总信息
                Dictionary<string, object> dpReportInfo = new Dictionary<string, object>();    //存取回来的状态信息
                //获取详细请求信息
                string strReturn = ReportDetailXML("HXZG.WHSYJSF.YGZSBMX", strSBUUID);
                //返回报文进行XML解析
                XmlDocument _XML = new XmlDocument();
                // With a null resolver, external resources such as DTDs referenced by the response
                // are not fetched while it is parsed.
                _XML.XmlResolver = null;
                _XML.LoadXml(strReturn);
                // SelectSingleNode returns null when the path is absent, so a response without
                // returnCode or returnMessage throws here and goes to the catch block.
                string return_Code = Convert.ToString(_XML.SelectSingleNode("taxML/business/returnCode").InnerText);             //返回对象本身包含的信息
                string return_Message = Convert.ToString(_XML.SelectSingleNode("taxML/business/returnMessage").InnerText);      //包含要发送给客户端的状态信息
                // Only code "100" leads to the report; any other code just closes the loading
                // window and returns, with nothing shown to the user.
                if (return_Code.Equals("100"))
                {
                    //查询报表模板
                    UC_SB_BBMBBLL BL = new UC_SB_BBMBBLL();
                    // Loads every template stored under the category "CulturalUndertaking"; each
                    // is then keyed by its MBMC name.
                    List<UC_SB_BBMBEntity> retlist = BL.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "CulturalUndertaking" });
                    //保存报表模板至列表
                    Dictionary<string, UC_SB_BBMBEntity> mHelper = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (retlist != null)
                    {
                        foreach (UC_SB_BBMBEntity item in retlist)
                        {
                            // Dictionary.Add throws if two templates share the same MBMC.
                            mHelper.Add(item.MBMC, item);
                        }
                    }
                    //文化事业建设费申报表信息
                    List<WHSYJSFSBBEntity> pLCXX = ReportHelper.GetTemplate<WHSYJSFSBBEntity>("WHSYJSFSBB", mHelper["WHSYJSFSBB"].MBNR);
                    //文化事业建设费税费税目名称明细表
                    List<YSFWJCXMQDEntity> pYSFWJCXMQD = ReportHelper.GetTemplate<YSFWJCXMQDEntity>("YSFWJCXMQD", mHelper["YSFWJCXMQD"].MBNR);
                    // The template rows for the item list are discarded, so the list holds only
                    // the items read from fb1.
                    pYSFWJCXMQD.Clear();

                    //存储明细数据

                    int lcIndex = 1;
                    // Each element under zb is one table row, and its lc child gives the 1-based
                    // row number. For example, lc = 3 selects pLCXX[2]. Until an lc is read,
                    // lcIndex is 1 (the second row), so lc must come before byjs and bnlj within a
                    // row.
                    XmlNode node = _XML.SelectSingleNode("taxML/business/returnData/zb");
                    if (node != null)
                    {
                        whsy.SBB = "1";
                    }
                    if (node != null)
                    foreach (XmlNode nodeJK in node.ChildNodes)
                    {
                        if (nodeJK.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode nodeXX in nodeJK.ChildNodes)
                            {
                                if (nodeXX.NodeType == XmlNodeType.Element)
                                {
                                    switch (nodeXX.Name)
                                    {
                                        case "lc"://流程
                                            // A non-numeric lc throws FormatException. An lc of 0
                                            // or one past the row count throws when the next
                                            // amount is written.
                                            lcIndex = Convert.ToInt32(nodeXX.InnerText) - 1;
                                            break;
                                        case "byjs"://本月金额  
                                            // The amount is copied only when isSetValue accepts
                                            // the template's current cell value, so some template
                                            // cells keep their own content.
                                            if (isSetValue(pLCXX[lcIndex].BYJE))
                                            {
                                                pLCXX[lcIndex].BYJE = nodeXX.InnerText;
                                            }
                                            break;
                                        case "bnlj":  //本年累计
                                            if (isSetValue(pLCXX[lcIndex].BNLJ))
                                            {
                                                pLCXX[lcIndex].BNLJ = nodeXX.InnerText;
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // Stored under the same name as the template it was built from.
                    dpAll.Add("WHSYJSFSBB", pLCXX);

                    // Each element under fb1 becomes one new item, and child names not listed in
                    // the switch are ignored.
                    node = _XML.SelectSingleNode("taxML/business/returnData/fb1");

                    if (node != null)
                    {
                        whsy.YSFW = "1";
                        foreach (XmlNode nodeJK in node.ChildNodes)
                        {
                            if (nodeJK.NodeType == XmlNodeType.Element)
                            {
                                YSFWJCXMQDEntity ysfw = new YSFWJCXMQDEntity();
                                foreach (XmlNode nodeXX in nodeJK.ChildNodes)
                                {
                                    if (nodeXX.NodeType == XmlNodeType.Element)
                                    {
                                        switch (nodeXX.Name)
                                        {
                                            case "kfpNsrsbh":           //开票方纳税人识别号
                                                ysfw.KPFNSRSBH = nodeXX.InnerText;
                                                break;
                                            case "kpfDwmc":             //开票方单位名称
                                                ysfw.KPFDWMC = nodeXX.InnerText;
                                                break;
                                            case "whsyPzzlDm":            //票证字段
                                                ysfw.PZZLValue = nodeXX.InnerText;
                                                break;
                                            case "fphm":                //发票号码
                                                ysfw.PZHM = nodeXX.InnerText;
                                                break;
                                            case "fwxmMc":              //服务项目名称
                                                ysfw.WFXMMC = nodeXX.InnerText;
                                                break;
                                            case "je":                 //金额
                                                ysfw.JE = nodeXX.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Added even when none of its children matched, in which case its
                                // fields keep their defaults.
                                pYSFWJCXMQD.Add(ysfw);
                            }
                        }
                    }

                    dpAll.Add("YSFWJCXMQD", pYSFWJCXMQD);
                    //表头数据
                    UC_TableHeaderEntity TableHeader = new UC_TableHeaderEntity();
                    TableHeader.QYMC = App.SelectedQYXX.QYMC;
                    TableHeader.QYSH = App.SelectedQYXX.QYSH;
                    // The "as" cast gives null when no row is selected or the row is of another
                    // type, and then the property access throws. The same applies to the following
                    // lines.
                    TableHeader.SSSQQ = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQQ;
                    TableHeader.SSSQZ = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SSSQZ;
                    TableHeader.SBRQ = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).SBRQ;
                    dpAll.Add("TableHeader", TableHeader);

                    //二维码放入de对象里
                    EWMXX de = new EWMXX();
                    de.YZPZXH = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).PZXH;
                    de.PZZL_DM = (this.ReportDataGrid.SelectedItem as UC_GYXXEntity).PZZL;
                    // Casting SelectedItem straight to KeyValuePair throws when the combo box has
                    // no selection. The Key is taken as ZSXM_DM.
                    de.ZSXM_DM = ((KeyValuePair<string, string>)this.ComboBoxZSXMMC.SelectedItem).Key;
                    dpReportInfo.Add("Ewmxx", de);

                    dpReportInfo.Add("whsy", whsy);
                    // Closed before ShowDialog, because ShowDialog blocks until the report window
                    // is closed and the loading window would otherwise stay up behind it.
                    loadingWin.Close();

                    GeneralWindow.ReportShowWindows.CulturalShowWindow rsw = new GeneralWindow.ReportShowWindows.CulturalShowWindow(dpAll, dpReportInfo, 0);
                    rsw.Topmost = true;
                    rsw.ShowDialog();
                }
                else
                {
                    loadingWin.Close();
                }
            }
            catch (Exception ex)
            {
                loadingWin.Close();
                // Rethrows to the caller once the loading window has been closed.
                throw ex;
            }
        }
        #endregion
    }
}
