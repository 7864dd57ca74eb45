/*
 * Submits tax report XML to remote services chosen by a function key (GNZJ), judges the replies,
 * and asks the user to confirm before submission, with the prompt chosen by a form code (PZZLDM).
 * ReportSumbitXML maps each key to a service ID passed to Common.doServiceForNew. The keys routed
 * to ReportSumbitXMLXFSCPY and ReportSumbitXMLZZSXGMSB first make a comparison or first-pass call
 * and may rebuild the XML and submit again. These two paths return the string "101" instead of a
 * reply when they stop on a failed check. ReportSubitedXML reads the returned text for the same
 * key: it treats "101" as failure without parsing, and otherwise checks taxML/business/returnCode,
 * where "100" means success. For one key the reply is JSON kept in the shared ResultYHSResult, so
 * ReportSubitedXML must run after ReportSumbitXML; failures are shown in a message box or, with
 * boxes off, stored in the shared ErrMessage under key 101.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSharpDevelopmentTool.XSBToXmlForTaxReport;
using System.Xml;
using CSharpDevelopmentTool.CncSbBllOR.Xml;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using DataGrid = System.Windows.Controls.DataGrid;
using ComboBox = System.Windows.Controls.ComboBox;
using Mibeto.KJPT.Client.Server.MibetoService;
using CheckBox = System.Windows.Controls.CheckBox;
using UserControl = System.Windows.Controls.UserControl;
using TextBox = System.Windows.Controls.TextBox;
using Grid = System.Windows.Controls.Grid;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons.UserControls;
using CSharpDevelopmentTool;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSubmitClass
    {
        /// <summary>
        /// 消费税成品油申报（先比对，比对通过后提交）
        /// </summary>
        /// <param name="strXML"></param>
        /// <param name="type"></param>
        /// <param name="PZZLDM"></param>
        /// <param name="dicReports"></param>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="isShowMessageBox"></param>
        /// <returns></returns>
        public static string ReportSumbitXMLXFSCPY(string strXML, int type, string PZZLDM, Dictionary<string, Dictionary<Object, Object>> dicReports,
            DateTime StartTime, DateTime EndTime,  bool isShowMessageBox)
        {
            try
            {
                // Runs a comparison call first. Only a reply with returnCode "100" and an fhbz
                // other than "N" leads to a real submission; otherwise the method returns "101" or
                // hands back the comparison reply itself.
                string returnXML = Common.doServiceForNew("HXZG.XFS.CPYXFSBD", strXML);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(returnXML);
                // The reply must be well-formed XML with a taxML/business/returnCode node. LoadXml
                // throws on anything else, a missing returnCode makes InnerText throw on null, and
                // the catch rethrows.
                string returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                // fhbz defaults to "N", so a reply without returnData/fhbz never leads to
                // submission, even when returnCode is "100".
                string fhbz = "N";
                if (doc.SelectSingleNode("taxML/business/returnData/fhbz") != null)
                {
                    fhbz = doc.SelectSingleNode("taxML/business/returnData/fhbz").InnerText;
                }
                if (returnCode.Equals("100") && !fhbz.Equals("N"))
                {
                    // The submission XML is rebuilt from dicReports with the "xfscpysb" tag and
                    // the period dates, replacing the caller's strXML. From here the returned text
                    // is the submission reply, not the comparison reply.
                    strXML = ReportJointSubmitXML("xfscpysb", dicReports, PZZLDM, StartTime, EndTime, type, "");
                    returnXML = Common.doServiceForNew("HXZG.XFS.CPYSB", strXML);
                }
                else
                {
                    // For these two return codes, the message box appears only when
                    // isShowMessageBox is true. Either way the method returns "101".
                    if (returnCode.Equals("101013") || returnCode.Equals("101024"))
                    {
                        // returnMessage is read only for these two codes; other failing codes fall
                        // through to the item list below.
                        string returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                        if (isShowMessageBox)
                            Common.ShowErrorMesssgeBoxMibeto(returnMessage);

                        //返回特殊码
                        return "101";
                    }
                    // Reached when the comparison did not clear; bdbxfList holds one element per
                    // compared item. If the list is absent or no item fails, the comparison reply
                    // is returned unchanged. A reply with "100" and fhbz "N" whose items all pass
                    // is therefore judged a success later by GetCommonXml.
                    XmlNode xnamelist = doc.SelectSingleNode("taxML/business/returnData/bdbxfList");
                    if (xnamelist != null)
                    {
                        List<XFSYBDEntity> list = new List<XFSYBDEntity>();
                        // Only element children count, so text or comment nodes between items are
                        // skipped. Each element yields one entity, even if none of its children
                        // match a known tag.
                        foreach (XmlNode node in xnamelist)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                XFSYBDEntity xfsybd = new XFSYBDEntity();
                                foreach (XmlNode temnode in node)
                                {
                                    if (temnode.NodeType == XmlNodeType.Element)
                                    {
                                        // Children are matched by tag name. Tags other than these
                                        // five are ignored, and the matching fields stay unset.
                                        switch (temnode.Name)
                                        {
                                            case "bdfh":
                                                xfsybd.bdfh = temnode.InnerText;
                                                break;
                                            case "bdxmmc":
                                                xfsybd.bdxmmc = temnode.InnerText;
                                                break;
                                            case "fplmc":
                                                xfsybd.fplmc = temnode.InnerText;
                                                break;
                                            case "sblmc":
                                                xfsybd.sblmc = temnode.InnerText;
                                                break;
                                            case "bdtgbz":
                                                xfsybd.bdtgbz = temnode.InnerText;
                                                break;
                                        }
                                    }
                                }
                                list.Add(xfsybd);
                            }
                        }
                        
                        if (list.Count > 0)
                        {
                            // Stops at the first item whose bdtgbz is exactly "N"; later failing
                            // items are not reported.
                            foreach (XFSYBDEntity xEntity in list)
                            {
                                if (xEntity.bdtgbz == "N")
                                {
                                    string bdfh = "";
                                    if (!string.IsNullOrEmpty(xEntity.bdfh))
                                    {
                                        // The comparison sign arrives with escaped angle brackets,
                                        // so "&lt;=" becomes "<=" before it is placed in the
                                        // message.
                                        bdfh = xEntity.bdfh.Replace("&lt;", "<").Replace("&gt;", ">");
                                    }
                                    string maesgae = "";
                                    // An item name containing "失败" is shown as it stands.
                                    // Otherwise the message joins both sides around the sign:
                                    // fplmc "A", bdfh ">" and sblmc "B" give "A>B".
                                    if (xEntity.bdxmmc.Contains("失败"))
                                    {
                                        maesgae = xEntity.bdxmmc;
                                    }
                                    else
                                    {
                                        maesgae = xEntity.fplmc + bdfh + xEntity.sblmc;
                                    }
                                    // With isShowMessageBox false, this path returns "101" without
                                    // showing or storing anything. ReportSubitedXML treats "101"
                                    // for this key as failure without parsing it.
                                    if (isShowMessageBox)
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, maesgae, "比对异常", MibetoMessageButtonType.OK);
                                    //返回特殊码
                                    return "101";
                                }
                            }
                        }
                    }
                }


                // This is the submission reply from the first branch, or the comparison reply when
                // no listed item failed.
                return returnXML;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表提交xml，根据功能主键调用对应的申报服务
        /// </summary>
        /// <param name="strXML"></param>
        /// <param name="GNZJ"></param>
        /// <param name="dicReports"></param>
        /// <param name="Url"></param>
        /// <returns></returns>
        public static string ReportSumbitXML(string strXML,string GNZJ,  int type, string PZZLDM, Dictionary<string, Dictionary<Object, Object>> dicReports,
            DateTime StartTime, DateTime EndTime,bool isShowMessageBox, string Url= null)
        {
            // When Url is null, the stamp-duty URL is looked up on every call, although only one
            // key posts to it.
            Url = Url ?? Common.StampTaxServiceUrl("YhsSubmit3");
            try
            {
                // Each function key maps to one remote service ID. Several cases check the shared
                // UC: when it exists and its ReportStaus is UpdateNormalReport, the XML goes to
                // the change-submission service instead of the normal one.
                switch (GNZJ)
                {
                    case "Se89bf4561f0d4566be7316ca0d08e7b":
                        if (UC != null && UC.ReportStaus == ReportOpenStaus.UpdateNormalReport)
                            return Common.doServiceForNew("hxzg.sds.sdssbgzsavexg", strXML);                //执行变更申报逻辑
                        else
                            return Common.doServiceForNew("HXZG.SDS.NDSDSAFZJG2018SB", strXML);              //执行正常申报逻辑
                    case "S51e78837f0f74ca5a8c5acdedc667d7":
                        return ReportSumbitXMLSDSANB(strXML, type, PZZLDM, dicReports, StartTime, EndTime, isShowMessageBox);
                    case "S107d15506bf54f47a24ba5621920650":
                        // Delegates to the comparison-then-submit path above, which returns "101"
                        // when a compared item fails.
                        return ReportSumbitXMLXFSCPY(strXML, type, PZZLDM, dicReports, StartTime, EndTime, isShowMessageBox);
                    case "S87669e7b8acf44a3a501e79c81a114c":
                        // There is no else here, but the early return gives the same choice
                        // between change and normal submission as the neighbouring cases.
                        if (UC != null && UC.ReportStaus == ReportOpenStaus.UpdateNormalReport)
                            return Common.doServiceForNew("hxzg.sds.sdssbgzsavexg", strXML);                //执行变更申报逻辑
                        return Common.doServiceForNew("HXZG.SDS.JDSDSA2018SB", strXML);                    //执行正常申报逻辑

                    case "Se9ac1ba00a204c07babf024a5c14252":
                        if (UC != null && UC.ReportStaus == ReportOpenStaus.UpdateNormalReport)
                            return Common.doServiceForNew("hxzg.sds.sdssbgzsavexg", strXML);                //执行变更申报逻辑
                        else
                            return Common.doServiceForNew("HXZG.SDS.JDSDSB2018SB", strXML);                    //执行正常申报逻辑
                    case "Sf0f294c323144f35b5377a8c9857d80":
                        if (UC != null && UC.ReportStaus == ReportOpenStaus.UpdateNormalReport)
                            return Common.doServiceForNew("hxzg.sds.sdssbgzsavexg", strXML);                 //执行变更申报逻辑
                        else
                            return Common.doServiceForNew("HXZG.SDS.JDSDSB2018SB", strXML);                  //执行正常申报逻辑
                    case "S63625f420ad940feae73db0476f8f2e":
                        return Common.doServiceForNew("DS.FJSSB.FJSSB", strXML);
                    case "S58619e36924a425b9eb88db54d2aaf7":
                        // Delegates to the two-pass small-scale path below, which can also return
                        // "101".
                        return ReportSumbitXMLZZSXGMSB(strXML, PZZLDM, dicReports, StartTime, EndTime, isShowMessageBox);
                    case "Sdd3f7f17674a4b4d80e8d739a58ed64":
                    // Both keys share one service.
                    case "Sdd3f7f17674a4b4d80e8d739a58ed65":
                        return Common.doServiceForNew("HXZG.FJMSDS.FJMHDZSSB", strXML);
                    case "Sbc73ca7b0899464b8e8776f942bc899":
                        return Common.doServiceForNew("HXZG.FJMSDS.FJMNDSDSJSSB", strXML);
                    case "S494eeb6158974ef9a25399b0edf5dda":
                        return Common.doServiceForNew("HXZG.FJMSDS.FJMJDSDSJSSB", strXML);
                    case "Sfe177555d61f43588c323876dffc1d5":
                        return Common.doServiceForNew("HXZG.FQDZ.FQDZCLJJSB", strXML);
                    case "Sd368afd428f847a89c6c4907057f490":
                        return Common.doServiceForNew("HXZG.SDS.QSQYSDSSB", strXML);
                    case "S66cd575fc018452188835adc6f4b3df":
                        return Common.doServiceForNew("HXZG.ZZS.YYTRQSB", strXML);
                    case "S51899a5144e040b484b8a0129b9b005":
                        return Common.doServiceForNew("HXZG.FJMSDS.FJMQY2015ZXSBSB", strXML);
                    case "S0a9d80e06c4c410eb204ebb80683a06":
                        // This key posts strXML as "application/json" to Url and parses the reply
                        // into a ResultEntity. The entity goes into the shared ResultYHSResult for
                        // ReportSubitedXML to check, and only its msg text is returned.
                        var result= CSharpDevelopmentTool.PostBase.PostUrlT<CSharpDevelopmentTool.ResultEntity>(strXML, Url, null, "application/json", true);
                        ResultYHSResult = result;
                        return result.msg;
                    default:
                        // Unlisted keys go to a common service and, unlike the other cases, also
                        // pass PZZLDM.
                        return Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", strXML, "", PZZLDM);           //执行正常申报逻辑
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增值税小规模纳税人申报
        /// </summary>
        /// <param name="strXML"></param>
        /// <param name="PZZLDM"></param>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static string ReportSumbitXMLZZSXGMSB(string strXML, string PZZLDM, Dictionary<string, Dictionary<Object, Object>> dicReports,
            DateTime StartTime, DateTime EndTime, bool isShowMessageBox)
        {

            try
            {
                // Builds a name-to-grid index of all report grids, keyed by each template's
                // ITEMNANE. When two templates share a name, the first grid seen is kept. Every
                // inner key must be an SB_BBMBEntity, and the index is used only to rebuild the
                // XML for the later passes.
                Dictionary<string, ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>> dicDataGrid = new Dictionary<string, ReportDataGrid<Server.MibetoService.SB_MBBEntity>>();
                foreach (KeyValuePair<string, Dictionary<object, object>> temReport in dicReports)
                {
                        
                    foreach (KeyValuePair<object, object> temdataGrid in temReport.Value)
                    {
                        Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity sbBBMB = temdataGrid.Key as Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity;
                        if (!dicDataGrid.ContainsKey(sbBBMB.ITEMNANE))
                        {
                            ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> rdg = temdataGrid.Value as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                            dicDataGrid.Add(sbBBMB.ITEMNANE, rdg);
                        }
                    }
                }

                string returnXML = "";
                // The first pass submits the caller's XML, to the change service when UC is in the
                // UpdateNormalReport state.
                if (UC != null && UC.ReportStaus == ReportOpenStaus.UpdateNormalReport)
                    returnXML = Common.doServiceForNew("HXZG.ZZS.XGMSBGZSB", strXML);                //执行变更申报逻辑
                else
                    returnXML = Common.doServiceForNew("HXZG.ZZS.XGMSB", strXML);                    //执行正常申报逻辑
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(returnXML);
                string returnCode = "";
                string returnMessage = "";
                returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                returnMessage = "";
                if (returnCode.Equals("100"))
                {
                    returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                }
                else
                {
                    returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                }
                // A first-pass code other than "100" skips the rest and returns that reply, which
                // GetZZSXGMEspecialXML later reports. On "100" the XML is rebuilt from the grids
                // with the "Y" argument and submitted a second time, using the same service
                // choice.
                if (returnCode.Equals("100"))
                {
                    string submitXMLOne = GetSubmitXML_ZZSXGMSB(PZZLDM, dicDataGrid, StartTime, EndTime, "Y");
                    if (UC != null && UC.ReportStaus == ReportOpenStaus.UpdateNormalReport)
                        returnXML = Common.doServiceForNew("HXZG.ZZS.XGMSBGZSB", submitXMLOne);                //执行变更申报逻辑
                    else
                        returnXML = Common.doServiceForNew("HXZG.ZZS.XGMSB", submitXMLOne);                    //执行正常申报逻辑
                    XmlDocument docTwo = new XmlDocument();
                    docTwo.LoadXml(returnXML);

                    string returnCodeTwo = docTwo.SelectSingleNode("taxML/business/returnCode").InnerText;
                    if (returnCodeTwo.Equals("100"))
                    {
                        string returnMessageTwo = docTwo.SelectSingleNode("taxML/business/returnMessage").InnerText;
                    }
                    else
                    {
                        string returnMessageTwo = docTwo.SelectSingleNode("taxML/business/returnMessage").InnerText;
                    }
                    // From here on, the code and message come from docTwo, the second reply.
                    returnCode = docTwo.SelectSingleNode("taxML/business/returnCode").InnerText;
                    returnMessage = "";
                    if (returnCode.Equals("100"))
                    {
                        returnMessage = docTwo.SelectSingleNode("taxML/business/returnMessage").InnerText;
                    }
                    else if (returnCode.Equals("101016"))
                    {
                        returnMessage = docTwo.SelectSingleNode("taxML/business/returnMessage").InnerText;
                        // Row references in the message are rewritten before display: "第16行"
                        // becomes "第18行" and "第21行" becomes "第23行". Both replacements apply if
                        // both appear.
                        if (returnMessage.Contains("第16行"))
                        {
                            returnMessage = returnMessage.Replace("第16行", "第18行");
                        }
                        if (returnMessage.Contains("第21行"))
                        {
                            returnMessage = returnMessage.Replace("第21行", "第23行");
                        }
                        returnMessage = "此次比对异常内容为：" + Environment.NewLine + "1、" + returnMessage;
                        // The prefixed text is passed with message code 11026140 to
                        // Common.NewMessageShow. The resulting entity's XXNR and XXBM then fill a
                        // Yes/No dialog labelled "确认" and "取消".
                        NewMessageEntity message = Common.NewMessageShow("11026140", returnMessage);
                        MibetoMessageResult result = Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, message.XXNR, "金三一窗式比对", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }, message.XXBM);
                        // On Yes, the action is logged, the XML is rebuilt once more and sent to
                        // the normal service, and that third reply is returned. On No, the second
                        // reply, still carrying 101016, is returned and later judged a failure.
                        if (result == MibetoMessageResult.YES)
                        {
                            ServerConfigManager.MibetoUserRecord("一窗式比对提交", "成功", null, null);
                            submitXMLOne = GetSubmitXML_ZZSXGMSB(PZZLDM, dicDataGrid, StartTime, EndTime, "Y");
                            returnXML = Common.doServiceForNew("HXZG.ZZS.XGMSB", submitXMLOne);
                        }
                    }
                    else
                    {
                        // Any other code builds a message from the exception and returnMessage
                        // nodes, and the exception node must exist or InnerText throws on null.
                        // Because the text starts from "", an empty exception with message "M"
                        // gives a newline followed by "M".
                        string returnCodeException = docTwo.SelectSingleNode("taxML/business/exception").InnerText;
                        if (!string.IsNullOrWhiteSpace(returnCodeException))
                        {
                            returnMessage += returnCodeException;
                        }
                        string returnCodeMessage = docTwo.SelectSingleNode("taxML/business/returnMessage").InnerText;
                        if (!string.IsNullOrWhiteSpace(returnCodeMessage))
                        {
                            returnMessage = returnMessage + Environment.NewLine + returnCodeMessage;
                        }
                        // Only a non-blank message stops with "101". If both parts are blank, the
                        // second reply is returned and judged by GetZZSXGMEspecialXML.
                        if (!string.IsNullOrWhiteSpace(returnMessage))
                        {
                            if (isShowMessageBox)
                                Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                            return "101";
                        }

                    }

                }
                // Returns the first reply when it failed, the second when no special code arose,
                // or the reply left by the 101016 branch.
                return returnXML;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据申报返回的xml判断申报是否成功
        /// </summary>
        /// <param name="returnXML"></param>
        /// <param name="GNZJ"></param>
        /// <param name="isShowMessageBox"></param>
        /// <returns></returns>
        public static bool ReportSubitedXML(string returnXML,  int type, string PZZLDM, Dictionary<string, Dictionary<Object, Object>> dicReports,
            DateTime StartTime, DateTime EndTime,string GNZJ, bool isShowMessageBox)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // Must get the same GNZJ that was passed to ReportSumbitXML, since the meaning of
                // returnXML depends on the key.
                switch (GNZJ)
                {
                    case "S51e78837f0f74ca5a8c5acdedc667d7":
                        // Loading here makes malformed XML throw before the helper runs; the
                        // helper loads the text again itself.
                        doc.LoadXml(returnXML);
                        return GetSDSANBEspecialXML(returnXML, isShowMessageBox);
                    case "S58619e36924a425b9eb88db54d2aaf7":
                        // The "101" check has to come before LoadXml, because "101" is not XML and
                        // means the submit path already stopped on a failed check.
                        if (returnXML != "101")
                        {
                            doc.LoadXml(returnXML);
                            return GetZZSXGMEspecialXML(returnXML, PZZLDM, dicReports, StartTime, EndTime, isShowMessageBox);
                        }
                        else
                        {
                            return false;
                        }
                    case "S107d15506bf54f47a24ba5621920650":
                        if (returnXML != "101")
                        {
                            doc.LoadXml(returnXML);
                            return GetCommonXml(returnXML, isShowMessageBox);
                        }
                        else
                        {
                            return false;
                        }
                    case "S0a9d80e06c4c410eb204ebb80683a06":
                        // Reads the reply stored by ReportSumbitXML instead of returnXML, and any
                        // code other than "0" is a failure. A null ResultYHSResult gives true.
                        if (ResultYHSResult != null&&!ResultYHSResult.code .Equals( "0") )
                        {
                            if(isShowMessageBox)
                              Common.ShowErrorMesssgeBoxMibeto(ResultYHSResult.msg);
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    default:
                        // All other keys, including those that only call a service, are judged by
                        // the common returnCode check.
                        doc.LoadXml(returnXML);
                        return GetCommonXml(returnXML, isShowMessageBox);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 企业所得税年度预缴申报返回结果解析
        /// </summary>
        /// <param name="returnXML"></param>
        /// <param name="isShowMessageBox"></param>
        /// <returns></returns>
        private static bool GetSDSANBEspecialXML(string returnXML, bool isShowMessageBox)
        {

            try
            {
                // Starts as success, and only a code other than "100" turns it false.
                bool reb = true;
                XmlDocument docLYEspecial = new XmlDocument();
                docLYEspecial.LoadXml(returnXML);
                string returnCodeLYEspecial = "";
                string returnMessageLYEspecial = "";
                returnCodeLYEspecial = docLYEspecial.SelectSingleNode("taxML/business/returnCode").InnerText;
                returnMessageLYEspecial = "";
                if (returnCodeLYEspecial.Equals("100"))
                {
                    returnMessageLYEspecial = docLYEspecial.SelectSingleNode("taxML/business").InnerText;
                }
                else
                {
                    // The failure text is the full inner text of taxML/business, which joins the
                    // text of all its descendants. Both reads take the same node, so non-blank
                    // text "X" becomes "X", a newline, then "X".
                    string returnCodeException = docLYEspecial.SelectSingleNode("taxML/business").InnerText;
                    if (!string.IsNullOrWhiteSpace(returnCodeException))
                    {
                        returnMessageLYEspecial += returnCodeException;
                    }
                    string returnCodeMessage = docLYEspecial.SelectSingleNode("taxML/business").InnerText;
                    if (!string.IsNullOrWhiteSpace(returnCodeMessage))
                    {
                        returnMessageLYEspecial = returnMessageLYEspecial + Environment.NewLine + returnCodeMessage;
                    }
                    // With boxes off, the message replaces whatever ErrMessage held, under key
                    // 101, so only the latest failure is kept.
                    if (isShowMessageBox)
                        Common.ShowErrorMesssgeBoxMibeto(returnMessageLYEspecial);
                    else
                    {
                        ErrMessage.Clear();
                        ErrMessage.Add(101, returnMessageLYEspecial);
                    }
                    reb = false;
                }
                return reb;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增值税小规模纳税人申报返回结果解析
        /// </summary>
        /// <param name="PZZLDM"></param>
        /// <returns></returns>
        private static bool GetZZSXGMEspecialXML(string returnXML, string PZZLDM, Dictionary<string, Dictionary<Object, Object>> dicReports,
            DateTime StartTime, DateTime EndTime, bool isShowMessageBox)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(returnXML);



                string returnCode = "";
                string returnMessage = "";
                returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                returnMessage = "";
                // Judges only returnCode: "100" is success. Any other code reports returnMessage
                // alone, without the exception text that GetCommonXml adds.
                if (returnCode.Equals("100"))
                {
                    returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                }
                else
                {
                    returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                    if (isShowMessageBox)
                        Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                    else
                    {
                        ErrMessage.Clear();
                        ErrMessage.Add(101, returnMessage);
                    }

                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取业务返回xml节点内容
        /// </summary>
        /// <param name="returnXML"></param>
        /// <param name="isShowMessageBox"></param>
        /// <returns></returns>
        public static Boolean GetCommonXml(string returnXML, bool isShowMessageBox)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(returnXML);

                string returnCode = "";
                string returnMessage = "";
                // Shared check for most keys: "100" is success, and any other code reports the
                // exception text followed by a newline and returnMessage.
                returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                returnMessage = "";
                if (returnCode.Equals("100"))
                {
                    returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                }
                else
                {
                    // Replies with a code other than "100" must carry taxML/business/exception, or
                    // InnerText throws on null and the catch rethrows.
                    string returnCodeException = doc.SelectSingleNode("taxML/business/exception").InnerText;
                    if (!string.IsNullOrWhiteSpace(returnCodeException))
                    {
                        returnMessage += returnCodeException;
                    }
                    string returnCodeMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                    if (!string.IsNullOrWhiteSpace(returnCodeMessage))
                    {
                        returnMessage = returnMessage + Environment.NewLine + returnCodeMessage;
                    }
                    // The message is either shown or stored in ErrMessage, never both; the caller
                    // only sees false.
                    if (isShowMessageBox)
                        Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                    else
                    {
                        ErrMessage.Clear();
                        ErrMessage.Add(101, returnMessage);
                    }
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表申报弹窗信息控制
        /// </summary>
        /// <param name="PZZLDM"></param>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static bool ReportSumbitInfo(string PZZLDM, Dictionary<string, Dictionary<Object, Object>> dicReports, bool isShowMessage, DateTime ssqq, DateTime ssqz )
        {
            try
            {
                // Chooses a pre-submission check by form code; each check returns false to cancel.
                // Codes with and without a leading "N" share a check, and unlisted codes pass
                // without a prompt. ssqq and ssqz reach only the BDA0611033 check, and
                // isShowMessage only BDA0610678.
                switch (PZZLDM)
                {
                    case "BDA0611039":
                        return ReportSumbitInfoKDQJYHZNSQYFZJG(dicReports);
                    case "BDA0610994":
                        return ReportSumbitInfoSDSANB(dicReports);
                    case "BDA0611033":
                        return ReportSumbitInfoSDSAJB(dicReports,ssqq,ssqz);
                    case "BDA0611038":
                    case "NBDA0611038":
                        return ReportSumbitInfoSDSBLJB(dicReports);
                    case "BDA0610678":
                        return ReportSumbitInfoFJSSB(dicReports, isShowMessage);
                    case "BDA0610611":
                        // Two checks run in order, and the second runs only if the first passes.
                        if (ReportSubmitInfoZZSXGMXZ(dicReports))
                        {
                            return ReportSumbitInfoZZSXGMSB(dicReports);
                        }
                        return false;
                    case "BDA0610606":
                        return ReportSumbitInfoZZSYBNSRSB(dicReports);
                    case "BDA0610766":
                        return ReportSumbitInfoFJMJSSBnd(dicReports);
                    case "BDA0610809":
                        return ReportSumbitInfoFQDQDZ(dicReports);
                    case "BDA0610081":
                        return ReportSumbitInfoYYTRQZZS(dicReports);
                    case "BDA0610058":
                        return ReportSumbitInfoQSQYSDS(dicReports);
                    case "BDA0610776":
                    case "NBDA0610776":
                        return ReportSumbitInfoFJMHDZS(dicReports);
                    case "BDA0610777":
                        return ReportSumbitInfoFJMJSSBJB(dicReports);
                    case "BDA0610780":
                        return ReportSumbitInfoFJMZXSB(dicReports);

                    default:
                        return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 申报前提示本期应缴税额并确认是否提交
        /// </summary>
        /// <param name="dicReports"></param>
        /// <returns></returns>
        public static bool ReportSumbitInfoSDSANB(Dictionary<string, Dictionary<Object, Object>> dicReports)
        {
            try
            {
                // Sums tax payable from column L4 of one grid, choosing the rows by whether a tab
                // is visible, then asks the user to confirm.
                double sjybtdsdse = 0;

                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdgZXzrhbzy = ReportInitClass.ReportDataGridByReportName(dicReports, "Sc354671cf0745828ca02277029f44bb");
                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdgJsratel4 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sfb5f548693a482d8fd640cac4e14ddc");
                // Walks up the visual tree from a second grid. Its parent must be a Grid inside a
                // ScrollViewer inside a TabItem, otherwise an as-cast yields null and this line
                // throws.
                TabItem tsrlabel = (((rdgJsratel4.Parent as Grid).Parent as ScrollViewer).Parent as TabItem);
                // A collapsed tab counts only row 32; a visible tab adds rows 33 to 35. Blank
                // cells are skipped and commas removed before parsing, so "1,000.00", blank and
                // "250.5" sum to 1250.5.
                if (tsrlabel.Visibility == Visibility.Collapsed)
                {
                    if (!string.IsNullOrWhiteSpace(rdgZXzrhbzy.DataSource[32].L4))
                    {
                        sjybtdsdse = sjybtdsdse + Double.Parse(rdgZXzrhbzy.DataSource[32].L4.Replace(",", ""));
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(rdgZXzrhbzy.DataSource[33].L4))
                    {
                        sjybtdsdse = sjybtdsdse + Double.Parse(rdgZXzrhbzy.DataSource[33].L4.Replace(",", ""));
                    }
                    if (!string.IsNullOrWhiteSpace(rdgZXzrhbzy.DataSource[34].L4))
                    {
                        sjybtdsdse = sjybtdsdse + Double.Parse(rdgZXzrhbzy.DataSource[34].L4.Replace(",", ""));
                    }

                    if (!string.IsNullOrWhiteSpace(rdgZXzrhbzy.DataSource[35].L4))
                    {
                        sjybtdsdse = sjybtdsdse + Double.Parse(rdgZXzrhbzy.DataSource[35].L4.Replace(",", ""));
                    }
                }

                // The value 1 is cast to MibetoMessageType to choose the dialog type.
                int type = 1;
                // "N2" shows two decimals with group separators, so 1250.5 appears as "1,250.50"
                // under a culture that groups with commas.
                string messageStr2 = "尊敬的纳税人：" + Environment.NewLine + " 贵公司本期应缴税额为："+ sjybtdsdse.ToString("N2") + "元，请确认本期申报表是否填写完整，点击“确定”，提交本次申报；点击“取消”，返回报表界面继续填写。";
                // Only NO cancels; any other dialog result lets submission go ahead.
                if (Common.ShowMesssgeBoxMibeto((MibetoMessageType)type, messageStr2, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) ==
                       MibetoMessageResult.NO)
                {

                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// Confirms tax payable before submission. For single-month periods that do not end a
        /// quarter, it first runs a chain of prompts that can stop submission.
        /// </summary>
        public static bool ReportSumbitInfoSDSAJB(Dictionary<string, Dictionary<Object, Object>> dicReports, DateTime ssqq, DateTime ssqz)
        {
            try
            {
                double sjybtdsdse = 0;
                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdgWhich = ReportInitClass.ReportDataGridByReportName(dicReports, "S32dd3aa6b5648618dd8bf75791756b8");
                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdgZXzrhbzy = ReportInitClass.ReportDataGridByReportName(dicReports, "Sc1618a25066437c9d3a2ab630d35e93");
                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdgLirb22 = ReportInitClass.ReportDataGridByReportName(dicReports, "S169045c3e604a9094279770c8621f96");
                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdgJsratel4 = ReportInitClass.ReportDataGridByReportName(dicReports, "Sca5f5d7aee34029b31f8f8810e9b5af");
                // Row 1 of the first grid holds flags in L2, L3 and L4. The first one reading
                // "True" picks which grid and cell supply the amount; with none set, the amount
                // stays 0.
                if (rdgWhich.DataSource[1].L2 == "True")//工业企业
                {
                    if (!string.IsNullOrEmpty(rdgZXzrhbzy.DataSource[14].L3))
                    {
                        sjybtdsdse = Convert.ToDouble(rdgZXzrhbzy.DataSource[14].L3);
                    }
                }
                else if (rdgWhich.DataSource[1].L3 == "True")
                {
                    if (!string.IsNullOrEmpty(rdgLirb22.DataSource[0].L10))
                    {
                        sjybtdsdse = Convert.ToDouble(rdgLirb22.DataSource[0].L10);
                    }
                }
                else if (rdgWhich.DataSource[1].L4 == "True")
                {
                    if (!string.IsNullOrEmpty(rdgJsratel4.DataSource[1].L4))
                    {
                        sjybtdsdse = Convert.ToDouble(rdgJsratel4.DataSource[1].L4);
                    }
                }
                // The prompt chain is skipped when the L4 flag is set, when the start and end
                // months differ, or when the end month is 3, 6, 9 or 12. For example, a period
                // starting and ending in May runs it, and one in June does not.
                if (rdgWhich.DataSource[1].L4 != "True")
                {
                    if (ssqz.Month - ssqq.Month == 0)
                    {
                        if (ssqz.Month != 3 && ssqz.Month != 6 && ssqz.Month != 9 && ssqz.Month != 12)
                        {
                            bool flag = false;
                            // The cell at row "3", column "8" is compared with 500000 to pick
                            // which messages are shown.
                            if (System.Convert.ToDouble(rdgZXzrhbzy.GetCellValue("3", "8", false)) <= 500000)
                            {
                                // At or under the limit, Yes on this message leads to a second
                                // message, and No on either sets flag. Above the limit, one
                                // message is asked and No sets flag. Common.ISdfxxts is called
                                // each time flag is set.
                                NewMessageEntity message = Common.NewMessageShow("111002334");
                                MibetoMessageResult messageResult = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, message.XXNR, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "继续申报", noMessage = "终止申报" }, true);

                                if (messageResult == MibetoMessageResult.YES)
                                {
                                    message = Common.NewMessageShow("111002335");
                                    messageResult = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, message.XXNR, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "继续申报", noMessage = "终止申报" }, true);
                                    if (messageResult == MibetoMessageResult.NO)
                                    {
                                        flag = true;
                                        Common.ISdfxxts();
                                    }

                                }
                                else
                                {
                                    flag = true;
                                    Common.ISdfxxts();
                                }
                            }
                            else
                            {
                                NewMessageEntity message = Common.NewMessageShow("111002336");
                                MibetoMessageResult messageResult = Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, message.XXNR, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "继续申报", noMessage = "终止申报" }, true);
                                if (messageResult == MibetoMessageResult.NO)
                                {
                                    flag = true;
                                    Common.ISdfxxts();
                                }
                            }
                            // A set flag ends with error message 111002337 and false, so the
                            // amount confirmation below is not shown.
                            if (flag)
                            {
                                NewMessageEntity result = Common.NewMessageShow("111002337");
                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, result.XXNR, "校验错误", MibetoMessageButtonType.OK, result.XXDM);
                                return false;

                            }
                        }

                    }
                }
                // Reached when no prompt stopped submission. This is the same confirm-or-cancel
                // dialog as in ReportSumbitInfoSDSANB, where only NO returns false.
                int type = 1;
                string messageStr2 = "尊敬的纳税人：" + Environment.NewLine + " 贵公司本期应缴税额为："+sjybtdsdse.ToString("N2")+ "元，请确认本期申报表是否填写完整，点击“确认”，提交本次申报；点击“取消”，返回报表界面继续填写。";
                if (Common.ShowMesssgeBoxMibeto((MibetoMessageType)type, messageStr2, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) ==
                         MibetoMessageResult.NO)
                {
                    return false;
                }



                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Takes tax payable from row 16, column L3 of one grid, or 0 when blank, and asks for the
        /// same confirmation; only NO cancels.
        /// </summary>
        public static bool ReportSumbitInfoSDSBLJB(Dictionary<string, Dictionary<Object, Object>> dicReports)
        {
            try
            {
                double sjybtdsdse = 0;
                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdgYJSRZE = ReportInitClass.ReportDataGridByReportName(dicReports, "S8035767ad154696a316d050b0ba1a57");
                if (!string.IsNullOrEmpty(rdgYJSRZE.DataSource[16].L3))
                {
                    sjybtdsdse = Convert.ToDouble(rdgYJSRZE.DataSource[16].L3);
                }
                int type = 1;
                string messageStr2 = "尊敬的纳税人：" + Environment.NewLine + " 贵公司本期应缴税额为："+sjybtdsdse.ToString("N2") + "元，请确认本期申报表是否填写完整，点击“确认”，提交本次申报；点击“取消”，返回报表界面继续填写。";
                if (Common.ShowMesssgeBoxMibeto((MibetoMessageType)type, messageStr2, "提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确认", noMessage = "取消" }) ==
                       MibetoMessageResult.NO)
                {
                    return false;
                }


                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
