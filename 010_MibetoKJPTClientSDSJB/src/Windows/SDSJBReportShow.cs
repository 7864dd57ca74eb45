/*
 * Fetches the detail of an income tax return that has already been filed and shows it in a
 * read-only window. For the A form, the public entry method requests the reply XML through
 * Common.ReportDetailXML and checks that returnCode is "100". SDS_A_2015_MX then loads the stored
 * row templates, writes the reply's values into them by row number, and collects every table under
 * a string key in one dictionary for SDSA2015ShowWindow. The B method follows the same path in a
 * single body and ends in IncomeTaxBShowWindow. SummaryInformationsXml only fetches the reply and
 * returns it raw, without opening any window.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml;

namespace Mibeto.KJPT.Client.SDSJB.Windows
{
    /// <summary>
    /// The class has no fields, so every call builds its own XML document, template lists and data
    /// dictionary. The display methods block until the user closes the result window, because each
    /// one ends in ShowDialog.
    /// </summary>
    public class SDSJBReportShow
    {

        /// <summary>
        /// 判断输出值，不符合条件不予赋值
        /// </summary>
        /// <param name="ReportValue">输出值</param>
        /// <returns>返回布尔值，满足条件则为真，否则为假</returns>
        private bool isSetValue(string ReportValue)
        {
            // Template cells whose text is "— —" or "*" keep that text. For example, when a
            // template row's LJJE is "*", this returns false and the reply's ljje for that row is
            // ignored. A null ReportValue throws NullReferenceException here, so every template
            // cell checked through this method needs some text.
            if (ReportValue.Equals("— —") || ReportValue.Equals("*"))
                return false;
            // Any other text lets the reply value overwrite the template value, and that includes
            // an empty string.
            return true;
        }

        /// <summary>
        /// 已报_A类_明细_2015版本
        /// </summary>
        /// <param name="strSBUUID">申报UUID</param>
        /// <param name="curEntity">收入信息实体</param>
        /// <param name="ZSXM_DM">征收项目代码</param>
        public void SDS_JB_A_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string QYSH, UC_GYXXEntity curEntity, string strZSXMMC, string ZSXM_DM, bool isNew = false)
        {
            // Nothing is swallowed here: every exception from date conversion, loading the XML or
            // the display path goes to the caller through the catch below.
            try
            {
                // default(DateTime) is DateTime.MinValue. An empty SSSQZ therefore gives a period
                // end earlier than any server time, and control goes to the message branch at the
                // bottom.
                DateTime eDate = default(DateTime);
                if (!string.IsNullOrEmpty(curEntity.SSSQZ))
                {
                    // Convert.ToDateTime throws FormatException when SSSQZ is not a date, and that
                    // exception is rethrown to the caller.
                    eDate = Convert.ToDateTime(curEntity.SSSQZ);
                }

                // The detail is requested only when the period end is on or after
                // Common.dtSeverTime. A period that ended before the server time shows message
                // 11120005 instead, and nothing is fetched or parsed.
                if (Convert.ToDateTime(eDate) >= Common.dtSeverTime)
                {
                    // "HXZG.SDS.JDSDSASBMX" is the request code sent with the UUID and the project
                    // name; SummaryInformationsXml sends the same code. The reply comes back as
                    // XML text.
                    string strXML = Common.ReportDetailXML("HXZG.SDS.JDSDSASBMX", strSBUUID, strZSXMMC);
                    XmlDocument xd = new XmlDocument();
                    // LoadXml throws XmlException when the reply text is not well-formed XML.
                    xd.LoadXml(strXML);
                    // SelectSingleNode returns null when a path is missing, and reading InnerText
                    // then throws. Every reply must therefore carry both business/returnMessage
                    // and business/returnCode.
                    string message = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                    string returnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);
                    // Only the code "100" leads to parsing and the detail window. With any other
                    // code, the reply's own message text is shown and nothing else is built.
                    if (returnCode.Equals("100"))
                    {
                        // isNew is passed through unchanged to the display window's constructor.
                        SDS_A_2015_MX(xd, curEntity, ZSXM_DM, isNew);
                    }
                    else
                    {
                        // The message shown is the server's returnMessage text, not a local
                        // message.
                        Common.ShowMesssgeBoxMibeto(message);
                    }
                }
                else
                {
                    // The text shown is the XXNR of the local message entry 11120005, taken from
                    // Common.NewMessageShow.
                    Common.ShowMesssgeBoxMibeto(Common.NewMessageShow("11120005").XXNR);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 已报_A类_明细_2015版本
        /// </summary>
        /// <param name="xd">Xml报文</param>
        /// <param name="curEntity">收入信息对象</param>
        /// <param name="ZSXM_DM">征收项目代码</param>

        private void SDS_A_2015_MX(XmlDocument xd, UC_GYXXEntity curEntity, string ZSXM_DM, bool isNew = false)
        {
            //显示loading窗体
            LoadlingWindow lw = new LoadlingWindow();
            // The try starts right after the loading window is created, so the catch can close
            // that window before rethrowing. The success path closes it just before the result
            // dialog opens, so it never stays open behind the modal window.
            try
            {
                // Show is non-modal, so parsing goes on while the loading window is visible.
                lw.Show();
                // gslxmc holds the most recent jmxzDm code. The fb1 and fb3 loops share it, and
                // each of them assigns it before reading it.
                string gslxmc = "";
                //查询字典项目
                Dictionary<string, Dictionary<string, string>> dicFLSJ = new Dictionary<string, Dictionary<string, string>>();
                // dic_CsglAll maps jmxzDm codes to display names, for the "code:name" text built
                // in the fb1 and fb3 sections.
                Dictionary<string, string> dic_CsglAll = new Dictionary<string, string>();
                // The indexer on the next line throws KeyNotFoundException when InitCSFLSJ returns
                // no "dic_CsglAll" group.
                dicFLSJ = Common.InitCSFLSJ();

                dic_CsglAll = dicFLSJ["dic_CsglAll"];
                // Each section adds its table under its own key. Dictionary.Add throws
                // ArgumentException on a repeated key, so each key must be added at most once per
                // call.
                Dictionary<string, object> dicSummaryInformations = new Dictionary<string, object>();//传给窗体的数据集

                // The template set is every stored row whose MBLB is "IncomeTaxAFor2015". Each row
                // gives a template name (MBMC) and its content (MBNR), which
                // ReportHelper.GetTemplate turns into entity lists.
                List<UC_SB_BBMBEntity> UC_SB_BBMB_List = new UC_SB_SDSNJBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "IncomeTaxAFor2015" });

                Dictionary<string, UC_SB_BBMBEntity> dict = new Dictionary<string, UC_SB_BBMBEntity>();
                if (UC_SB_BBMB_List != null)
                {
                    foreach (UC_SB_BBMBEntity item in UC_SB_BBMB_List)
                    {
                        // Add throws on a duplicate MBMC, so template names in this set must be
                        // unique. A null list leaves dict empty, and the first template lookup
                        // below then throws KeyNotFoundException.
                        dict.Add(item.MBMC, item);
                    }
                }

                //获取的模板集合
                List<QuarterlyReportA2014Entity> QuarterlyReportA_List = ReportHelper.GetTemplate<QuarterlyReportA2014Entity>("IncomeTaxA_ZB", dict["IncomeTaxA_ZB"].MBNR);
                // FZJGFPB_LIST is indexed by position. Only its first row is written, from the
                // zjgxx block, so the template must hold at least one row.
                List<IncomeTaxAllocationTable2014MX1Entity> FZJGFPB_LIST = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX1Entity>("IncomeTaxA_FZJGFPBMX1", dict["IncomeTaxA_FZJGFPBMX1"].MBNR);
                // FZJGMX_LIST is read from the same FZJGFPBMX1 template text but as the MX2 entity
                // type, then emptied on the next line. In the end it holds only the rows built
                // from fzjgxx elements.
                List<IncomeTaxAllocationTable2014MX2Entity> FZJGMX_LIST = ReportHelper.GetTemplate<IncomeTaxAllocationTable2014MX2Entity>("IncomeTaxA_FZJGFPBMX1", dict["IncomeTaxA_FZJGFPBMX1"].MBNR);
                // With the template rows cleared, the branch table shows exactly the branches the
                // reply lists and no placeholder rows.
                FZJGMX_LIST.Clear();
                // The FB lists are positional: reply row number n writes index n-1. Each template
                // must therefore hold at least as many rows as the highest row number the reply
                // sends, or the indexer throws ArgumentOutOfRangeException.
                List<QuarterlyReportA2015FB1Entity> FB1_LIST = ReportHelper.GetTemplate<QuarterlyReportA2015FB1Entity>("IncomeTaxA_FB1", dict["IncomeTaxA_FB1"].MBNR);
                List<QuarterlyReportA2015FB2Entity> FB2_LIST = ReportHelper.GetTemplate<QuarterlyReportA2015FB2Entity>("IncomeTaxA_FB2", dict["IncomeTaxA_FB2"].MBNR);
                List<QuarterlyReportA2015FB3Entity> FB3_LIST = ReportHelper.GetTemplate<QuarterlyReportA2015FB3Entity>("IncomeTaxA_FB3", dict["IncomeTaxA_FB3"].MBNR);
                // The four JMQYCGWGQYXXBGB lists are loaded only for their list objects. All of
                // them are cleared before the cgwgqyBgb section and then refilled from reply rows
                // alone.
                List<JMQYCGWGQYXXBGB_MX1Entity> JMQYCGWGQYXXBGB_MX1_LIST = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX1Entity>("JMQYCGWGQYXXBGB_MX1", dict["JMQYCGWGQYXXBGB_MX1"].MBNR);
                List<JMQYCGWGQYXXBGB_MX2Entity> JMQYCGWGQYXXBGB_MX2_List = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX2Entity>("JMQYCGWGQYXXBGB_MX2", dict["JMQYCGWGQYXXBGB_MX2"].MBNR);
                List<JMQYCGWGQYXXBGB_MX3Entity> JMQYCGWGQYXXBGB_MX3_List = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX3Entity>("JMQYCGWGQYXXBGB_MX3", dict["JMQYCGWGQYXXBGB_MX3"].MBNR);
                List<JMQYCGWGQYXXBGB_MX4Entity> JMQYCGWGQYXXBGB_MX4_List = ReportHelper.GetTemplate<JMQYCGWGQYXXBGB_MX4Entity>("JMQYCGWGQYXXBGB_MX4", dict["JMQYCGWGQYXXBGB_MX4"].MBNR);

                //行业代码的字典表
                Dictionary<string, string> dicXYDM = Common.QueryHXDMMX();
                //获取小型微利企业标志节点
                XmlNode fzjgNode = xd.SelectSingleNode("taxML/business/returnData/head/xxwlqyBz");
                // The xxwlqyBz flag is stored under "XWBZ" only when the node exists and has text.
                // Otherwise the key is absent from the dictionary passed to the window.
                if (fzjgNode != null && !string.IsNullOrEmpty(fzjgNode.InnerText))
                {
                    // The dictionary is still empty at this point, so the flag is always added
                    // when it has text.
                    if (!dicSummaryInformations.ContainsKey("XWBZ"))
                    {
                        dicSummaryInformations.Add("XWBZ", fzjgNode.InnerText);
                    }
                }

                // zbKeys is required. If it is missing, xmlNode is null and the foreach below
                // throws NullReferenceException. The fzjgFpb, fb1, fb2, fb3 and cgwgqyBgb sections
                // are all optional.
                XmlNode xmlNode = xd.SelectSingleNode("taxML/business/returnData/zbKeys");
                // zjgmc takes the zjgMc text from the fzjgFpb section and ends up in the header's
                // ZJGMC. It stays an empty string when the reply has no such field.
                string zjgmc = "";

                // j is the index of the template row that receives values. It starts at 1, so any
                // amount read before the first zblc lands on index 1 until a zblc resets it.
                int j = 1;
                // Each child of zbKeys is one row, and its fields are read in document order. zblc
                // must therefore come before bqje and ljje, or those amounts go to the previous
                // row's index.
                foreach (var xml in xmlNode.ChildNodes)
                {
                    if (xml is XmlElement)
                    {
                        foreach (var item in (xml as XmlElement).ChildNodes)
                        {
                            if (item is XmlElement)
                            {
                                XmlElement xml1 = (XmlElement)item;
                                switch (xml1.Name)
                                {
                                    // zblc is a 1-based row number, so "3" sets j to 2.
                                    // Convert.ToInt32 throws FormatException when the text is not
                                    // a number.
                                    case "zblc":
                                        //页面赋值
                                        j = Convert.ToInt32(xml1.InnerText) - 1;
                                        break;
                                    case "bqje":
                                        // bqje is stored in the template row's BNJE field, unless
                                        // that cell holds one of the fixed markers checked by
                                        // isSetValue.
                                        if (!isSetValue(QuarterlyReportA_List[j].BNJE))
                                            break;
                                        QuarterlyReportA_List[j].BNJE = xml1.InnerText;
                                        break;
                                    case "ljje":
                                        // The same rule applies to ljje: LJJE is overwritten only
                                        // when its template text is not a fixed marker.
                                        if (isSetValue(QuarterlyReportA_List[j].LJJE))
                                            QuarterlyReportA_List[j].LJJE = xml1.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                }
                // The main table is added even when zbKeys has no rows; in that case it holds the
                // template values unchanged.
                dicSummaryInformations.Add("QuarterlyReportA2014", QuarterlyReportA_List);

                // When fzjgFpb is absent, neither branch allocation key is added, and zjgmc stays
                // empty.
                xmlNode = xd.SelectSingleNode("taxML/business/returnData/fzjgFpb");
                // The zjgxx block carries no row number. With j at 0, all of its values go into
                // the first template row.
                j = 0;
                if (xmlNode != null)
                {
                    foreach (var xml in xmlNode.ChildNodes)
                    {
                        if (xml is XmlElement)
                        {
                            XmlElement element = xml as XmlElement;
                            // Only zjgxx children are handled in this loop. The fzjgxx elements
                            // under the same parent are read separately through the XPath query
                            // below.
                            if (element.Name == "zjgxx")
                            {
                                foreach (var item in element.ChildNodes)
                                {
                                    XmlElement xml1;
                                    if (item is XmlElement)
                                    {
                                        xml1 = (XmlElement)item;
                                        switch (xml1.Name)
                                        {
                                            case "zjgNsrsbh":
                                                // The head office fields are written into
                                                // FZJGFPB_LIST[0], overwriting whatever the template
                                                // row held.
                                                FZJGFPB_LIST[j].ZJGNSRSBH = xml1.InnerText;
                                                break;
                                            case "zjgYnsdse":
                                                FZJGFPB_LIST[j].YNSDSE = xml1.InnerText;
                                                break;
                                            case "zjgFtsdse":
                                                FZJGFPB_LIST[j].ZJGFTSDSE = xml1.InnerText;
                                                break;
                                            case "zjgMc":
                                                // zjgMc is not stored in the list. It goes into the
                                                // dictionary under "zjgMc" and, through zjgmc, into
                                                // the table header.
                                                zjgmc = xml1.InnerText;
                                                // The check stops Dictionary.Add from throwing when
                                                // a zjgMc field appears more than once.
                                                if (!dicSummaryInformations.ContainsKey("zjgMc"))
                                                {
                                                    dicSummaryInformations.Add("zjgMc", zjgmc);
                                                }
                                                break;
                                            case "zyFpsdse":
                                                FZJGFPB_LIST[j].ZJGCZJZFPSDSE = xml1.InnerText;
                                                break;
                                            case "fzjgFtsdse":
                                                FZJGFPB_LIST[j].FZJGFTSDSE = xml1.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // This Add sits inside the zjgxx branch, so it runs once per zjgxx
                                // element. A second zjgxx would hit the existing key and throw
                                // ArgumentException. With no zjgxx at all, the key is never added.
                                dicSummaryInformations.Add("IncomeTaxAllocationTable2014MX1", FZJGFPB_LIST);
                            }
                        }
                    }
                    j = 0;
                    // The absolute path picks up every fzjgxx element under fzjgFpb. Each one
                    // becomes one new branch row, appended in document order instead of written by
                    // index.
                    XmlNodeList xmlXclist = xd.SelectNodes("taxML/business/returnData/fzjgFpb/fzjgxx");
                    IncomeTaxAllocationTable2014MX2Entity curDateEntity;
                    if (xmlXclist != null)
                    {
                        j = 0;//初始化
                        foreach (XmlElement xml in xmlXclist)
                        {
                            if (xml is XmlElement)
                            {
                                // A fresh entity for each branch keeps fields from one branch from
                                // leaking into the next.
                                curDateEntity = new IncomeTaxAllocationTable2014MX2Entity();
                                foreach (var item in xml.ChildNodes)
                                {
                                    if (item is XmlElement)
                                    {
                                        XmlElement z = (XmlElement)item;
                                        // This break leaves the child loop, not a switch. Once any
                                        // child's text is 合计, the rest of that fzjgxx is skipped.
                                        // If that child comes first, FZJGNSRSBH stays null and the
                                        // whole row is dropped below; if it comes later, the
                                        // fields read before it are kept.
                                        if (z.InnerText == "合计")
                                            break;
                                        switch (z.Name)
                                        {
                                            case "fzjgNsrsbh":
                                                curDateEntity.FZJGNSRSBH = z.InnerText;
                                                break;
                                            case "fzjgMc":
                                                curDateEntity.FZJGMC = z.InnerText;
                                                break;
                                            case "sxysSrze":
                                                // The reply field names differ from the entity
                                                // names: sxysSrze goes to YYSR, and the next case
                                                // sends sxysGzze to ZGXQ.
                                                curDateEntity.YYSR = z.InnerText;
                                                break;
                                            case "sxysGzze":
                                                curDateEntity.ZGXQ = z.InnerText;
                                                break;
                                            case "sxysZcze":
                                                curDateEntity.ZCZE = z.InnerText;
                                                break;
                                            case "fpbl":
                                                curDateEntity.FPBL = z.InnerText;
                                                break;
                                            case "fpse":
                                                curDateEntity.FPSDSE = z.InnerText;
                                                break;
                                            case "xsdfjmje":
                                                curDateEntity.XSDFJMJE = z.InnerText;
                                                break;
                                            case "xsdfjmfd":
                                                curDateEntity.XSDFJMFD = z.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Only branches with a taxpayer number are kept. This drops rows
                                // cut off by the 合计 check and elements that carried none of the
                                // mapped fields.
                                if (curDateEntity.FZJGNSRSBH != null)
                                {
                                    FZJGMX_LIST.Add(curDateEntity);//add to list
                                }
                            }
                        }
                        // The branch detail key is added once, after all fzjgxx elements are read,
                        // and only when fzjgFpb exists.
                        dicSummaryInformations.Add("IncomeTaxAllocationTable2014MX2", FZJGMX_LIST);
                    }
                }
                xmlNode = xd.SelectSingleNode("taxML/business/returnData/fb1");
                // fb1 is optional. When the node is absent or has no children, the FB1 key is
                // never added to the dictionary.
                if (xmlNode != null && xmlNode.ChildNodes.Count > 0)
                {
                    foreach (var xml in xmlNode.ChildNodes)
                    {
                        if (xml is XmlElement)
                        {
                            foreach (var item in (xml as XmlElement).ChildNodes)
                            {
                                if (item is XmlElement)
                                {
                                    XmlElement xml1 = (XmlElement)item;
                                    switch (xml1.Name)
                                    {
                                        case "fblc":
                                            // j is not reset before this section, so any value
                                            // read before the first fblc lands on the index left
                                            // by the earlier sections. Row "5" sets j to 4.
                                            j = Convert.ToInt32(xml1.InnerText) - 1;
                                            break;
                                        case "bqje":
                                            // bqje and ljje overwrite the FB1 template cells
                                            // without the marker check used on the main table.
                                            FB1_LIST[j].BQJE = xml1.InnerText;
                                            break;
                                        case "ljje":
                                            FB1_LIST[j].LJJE = xml1.InnerText;
                                            break;
                                        case "jmxzDm":
                                            // An empty jmxzDm leaves the template's JMXZDM as it
                                            // was.
                                            if (string.IsNullOrEmpty(xml1.InnerText))
                                                break;
                                            gslxmc = xml1.InnerText;
                                            if (dic_CsglAll.ContainsKey(gslxmc))
                                            {
                                                // A code found in dic_CsglAll is shown as
                                                // "code:name": code K with name N gives "K:N". A
                                                // code not in the dictionary is shown on its own.
                                                FB1_LIST[j].JMXZDM = gslxmc + ":" + dic_CsglAll[gslxmc];
                                            }
                                            else
                                            {
                                                FB1_LIST[j].JMXZDM = gslxmc;
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // The FB1 key is added only when fb1 has children, even if none of them
                    // matched a case.
                    dicSummaryInformations.Add("QuarterlyReportA2015FB1", FB1_LIST);
                }

                xmlNode = xd.SelectSingleNode("taxML/business/returnData/fb2");
                // fb2 follows the same pattern: row number first, then fields written into
                // FB2_LIST[j].
                if (xmlNode != null && xmlNode.ChildNodes.Count > 0)
                {
                    foreach (var xml in xmlNode.ChildNodes)
                    {
                        if (xml is XmlElement)
                        {
                            foreach (var item in (xml as XmlElement).ChildNodes)
                            {
                                if (item is XmlElement)
                                {
                                    XmlElement xml1 = (XmlElement)item;
                                    switch (xml1.Name)
                                    {
                                        case "fblc":
                                            j = Convert.ToInt32(xml1.InnerText) - 1;
                                            break;
                                        case "fwjzwYz":
                                            // Here only "*" protects a template cell; "— —" does
                                            // not stop the write, unlike isSetValue. A null
                                            // template value throws NullReferenceException on
                                            // Equals.
                                            if (FB2_LIST[j].FWJZWYZ.Equals("*"))
                                                break;
                                            FB2_LIST[j].FWJZWYZ = xml1.InnerText;
                                            break;
                                        case "fwjzwBqzj":
                                            if (FB2_LIST[j].FWJZWBQZJE.Equals("*"))
                                                break;
                                            FB2_LIST[j].FWJZWBQZJE = xml1.InnerText;
                                            break;
                                        case "fwjzwLjzj":
                                            if (FB2_LIST[j].FWJZWLJZJE.Equals("*"))
                                                break;
                                            FB2_LIST[j].FWJZWLJZJE = xml1.InnerText;
                                            break;
                                        case "jqsbYz":
                                            if (FB2_LIST[j].JQSBHQTGDZCYZ.Equals("*"))
                                                break;
                                            FB2_LIST[j].JQSBHQTGDZCYZ = xml1.InnerText;
                                            break;
                                        case "jqsbBqzj":
                                            // jqsbBqzj, jqsbLjzj, hjYz, hjBqzjJszj and hjLjzjJszj
                                            // are written without the "*" check, so they overwrite
                                            // any template marker.
                                            FB2_LIST[j].JQSBHQTGDZCBQZJE = xml1.InnerText;
                                            break;
                                        case "jqsbLjzj":
                                            FB2_LIST[j].JQSBHQTGDZCLJZJE = xml1.InnerText;
                                            break;
                                        case "hjYz":
                                            FB2_LIST[j].HJYZ = xml1.InnerText;
                                            break;
                                        case "hjBqzjKjzj":
                                            if (FB2_LIST[j].HJBQZJEKJZJE.Equals("*"))
                                                break;
                                            FB2_LIST[j].HJBQZJEKJZJE = xml1.InnerText;
                                            break;
                                        case "hjBqzjZczj":
                                            if (FB2_LIST[j].HJBQZJEZCZJE.Equals("*"))
                                                break;
                                            FB2_LIST[j].HJBQZJEZCZJE = xml1.InnerText;
                                            break;
                                        case "hjBqzjJszj":
                                            FB2_LIST[j].HJBQZJESSJSZJE = xml1.InnerText;
                                            break;
                                        case "hjBqzjNstze":
                                            if (FB2_LIST[j].HJBQZJENSTZE.Equals("*"))
                                                break;
                                            FB2_LIST[j].HJBQZJENSTZE = xml1.InnerText;
                                            break;
                                        case "hjBqzjJszjyhtje":
                                            if (FB2_LIST[j].HJBQZJEJSZJYHTJE.Equals("*"))
                                                break;
                                            FB2_LIST[j].HJBQZJEJSZJYHTJE = xml1.InnerText;
                                            break;
                                        case "hjLjzjKjzj":
                                            if (FB2_LIST[j].HJLJZJEKJZJE.Equals("*"))
                                                break;
                                            FB2_LIST[j].HJLJZJEKJZJE = xml1.InnerText;
                                            break;
                                        case "hjLjzjZczj":
                                            if (FB2_LIST[j].HJLJZJEZCZJE.Equals("*"))
                                                break;
                                            FB2_LIST[j].HJLJZJEZCZJE = xml1.InnerText;
                                            break;
                                        case "hjLjzjJszj":
                                            FB2_LIST[j].HJLJZJESSJSZJE = xml1.InnerText;
                                            break;
                                        case "hjLjzjNstze":
                                            if (FB2_LIST[j].HJLJZJENSTZE.Equals("*"))
                                                break;
                                            FB2_LIST[j].HJLJZJENSTZE = xml1.InnerText;
                                            break;
                                        case "hjLjzjJszjyhtje":
                                            if (FB2_LIST[j].HJLJZJEJSZJTJE.Equals("*"))
                                                break;
                                            FB2_LIST[j].HJLJZJEJSZJTJE = xml1.InnerText;
                                            break;
                                        case "hyDm":
                                            // An empty hyDm leaves XM unchanged.
                                            if (string.IsNullOrEmpty(xml1.InnerText))
                                                break;
                                            // The industry code is shown as "code|name" through
                                            // dicXYDM. The indexer throws KeyNotFoundException for
                                            // a code that Common.QueryHXDMMX does not return.
                                            FB2_LIST[j].XM = xml1.InnerText + "|" + dicXYDM[xml1.InnerText];
                                            break;
                                        case "qyLx":
                                            if (!string.IsNullOrEmpty(xml1.InnerText))
                                            {
                                                // qyLx also writes XM, through Common.dicSDSQYLX. If
                                                // a row carries both hyDm and qyLx, the one that
                                                // comes later in the element wins.
                                                FB2_LIST[j].XM = xml1.InnerText + "|" + Common.dicSDSQYLX[xml1.InnerText];
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // The FB2 key is added only when fb2 exists and has children.
                    dicSummaryInformations.Add("QuarterlyReportA2015FB2", FB2_LIST);
                }

                xmlNode = xd.SelectSingleNode("taxML/business/returnData/fb3");
                // fb3 has the same row-number pattern as fb1, plus a limit on the row index.
                if (xmlNode != null && xmlNode.ChildNodes.Count > 0)
                {
                    foreach (var xml in xmlNode.ChildNodes)
                    {
                        if (xml is XmlElement)
                        {
                            foreach (var item in (xml as XmlElement).ChildNodes)
                            {
                                if (item is XmlElement)
                                {
                                    XmlElement xml1 = (XmlElement)item;
                                    switch (xml1.Name)
                                    {
                                        case "fblc":
                                            j = Convert.ToInt32(xml1.InnerText) - 1;
                                            break;
                                        case "bqje":
                                            // The limit skips rows numbered 31 and up: fblc "31"
                                            // gives j = 30 and is ignored. Only indices 0 to 29
                                            // are ever written, however long FB3_LIST is.
                                            if (j >= 30)
                                                break;
                                            FB3_LIST[j].BQJE = xml1.InnerText;
                                            break;
                                        case "ljje":
                                            if (j >= 30)
                                                break;
                                            FB3_LIST[j].LJJE = xml1.InnerText;
                                            break;
                                        case "jmxzDm":
                                            if (j >= 30)
                                                break;
                                            // The empty-code and "code:name" rules match the fb1
                                            // section, and gslxmc is reused as scratch.
                                            if (string.IsNullOrEmpty(xml1.InnerText))
                                                break;
                                            gslxmc = xml1.InnerText;
                                            if (dic_CsglAll.ContainsKey(gslxmc))
                                            {
                                                FB3_LIST[j].JMXZDM = gslxmc + ":" + dic_CsglAll[gslxmc];
                                            }
                                            else
                                            {
                                                FB3_LIST[j].JMXZDM = gslxmc;
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // The FB3 key is added only when fb3 exists and has children.
                    dicSummaryInformations.Add("QuarterlyReportA2015FB3", FB3_LIST);
                }

                // cgwgqyBgb holds the header fields directly. Its list containers qtgdxx,
                // drggdsxx, sgwggfxx and czwggfxx are read through the four paths below; each is
                // optional.
                XmlNode nodeKnxxb = xd.SelectSingleNode("taxML/business/returnData/cgwgqyBgbxx/cgwgqyBgb");

                XmlNode nodeSbxx = xd.SelectSingleNode("taxML/business/returnData/cgwgqyBgbxx/cgwgqyBgb/qtgdxx");
                XmlNode nodeDrggdxx = xd.SelectSingleNode("taxML/business/returnData/cgwgqyBgbxx/cgwgqyBgb/drggdsxx");
                XmlNode nodeSgwggf = xd.SelectSingleNode("taxML/business/returnData/cgwgqyBgbxx/cgwgqyBgb/sgwggfxx");
                XmlNode nodeCzwggf = xd.SelectSingleNode("taxML/business/returnData/cgwgqyBgbxx/cgwgqyBgb/czwggfxx");
                // dicShareType turns the cglx, gflxBsg and gflxBcz codes into names. Its indexer
                // throws KeyNotFoundException for a code missing from the "ShareType" binding.
                Dictionary<string, string> dicShareType = Common.BindingDictionary("ShareType");
                // With the template rows cleared, each of the four lists ends up holding only rows
                // built from the reply.
                JMQYCGWGQYXXBGB_MX1_LIST.Clear();
                JMQYCGWGQYXXBGB_MX2_List.Clear();
                JMQYCGWGQYXXBGB_MX3_List.Clear();
                JMQYCGWGQYXXBGB_MX4_List.Clear();
                //添加外国企业基本信息
                if (nodeKnxxb != null)
                {
                    // The taxpayer number and name come from App.SelectedQYXX, not from the reply,
                    // so an enterprise must be selected before this runs.
                    UC_SB_JMQYCGWGQYXXBGB_BTEntity JMQYCGWGQYXXBGB_BTEntity = new UC_SB_JMQYCGWGQYXXBGB_BTEntity();
                    JMQYCGWGQYXXBGB_BTEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    JMQYCGWGQYXXBGB_BTEntity.QYMC = App.SelectedQYXX.QYMC;

                    // The container children such as qtgdxx also appear here. Their names match no
                    // case, so they are skipped.
                    foreach (var item in nodeKnxxb.ChildNodes)
                    {
                        if (item is XmlElement)
                        {
                            XmlElement xml1 = (XmlElement)item;
                            switch (xml1.Name)
                            {
                                case "wgqyzwmc":
                                    JMQYCGWGQYXXBGB_BTEntity.WGQYMC = xml1.InnerText;
                                    break;
                                case "wgqywwmc":
                                    JMQYCGWGQYXXBGB_BTEntity.WGQYMC_WW = xml1.InnerText;
                                    break;
                                case "szgnssbh":
                                    JMQYCGWGQYXXBGB_BTEntity.SZGNSRSBH = xml1.InnerText;
                                    break;
                                case "wgqyzwcld":
                                    JMQYCGWGQYXXBGB_BTEntity.CLD = xml1.InnerText;
                                    break;
                                case "wgqywwcld":
                                    JMQYCGWGQYXXBGB_BTEntity.CLD_WW = xml1.InnerText;
                                    break;
                                case "zyywlx":
                                    JMQYCGWGQYXXBGB_BTEntity.ZYYWLX = xml1.InnerText;
                                    break;
                                case "bgrcgbl":
                                    JMQYCGWGQYXXBGB_BTEntity.BGRCGBL = xml1.InnerText;
                                    break;
                            }
                        }
                    }
                    // The header entity is added only when cgwgqyBgb exists. The four list keys
                    // below are added in every case, even when their lists are empty.
                    dicSummaryInformations.Add("JMQYCGWGQYXXBGB_BT", JMQYCGWGQYXXBGB_BTEntity);
                }
                //添加其他股东信息
                if (nodeSbxx != null)
                {
                    // Each element child of qtgdxx is one shareholder row.
                    foreach (var item in nodeSbxx.ChildNodes)
                    {
                        if (item is XmlElement)
                        {
                            JMQYCGWGQYXXBGB_MX1Entity JMQYCGWGQYXXBGB_MX1Entity = new JMQYCGWGQYXXBGB_MX1Entity();
                            foreach (var z in (item as XmlElement).ChildNodes)
                            {
                                if (z is XmlElement)
                                {
                                    XmlElement xml1 = (XmlElement)z;
                                    switch (xml1.Name)
                                    {
                                        case "cggdzwmc":
                                            JMQYCGWGQYXXBGB_MX1Entity.CGGDMC = xml1.InnerText;
                                            break;
                                        case "cggdwwmc":
                                            JMQYCGWGQYXXBGB_MX1Entity.CGGDMC_WW = xml1.InnerText;
                                            break;
                                        case "jzdhcldzw":
                                            JMQYCGWGQYXXBGB_MX1Entity.JZDHCLD = xml1.InnerText;
                                            break;
                                        case "jzdhcldww":
                                            JMQYCGWGQYXXBGB_MX1Entity.JZDHCLD_WW = xml1.InnerText;
                                            break;
                                        case "cglx":
                                            // An empty cglx leaves CGLXKey and CGLXValue unset
                                            // instead of failing the dictionary lookup.
                                            if (string.IsNullOrEmpty(xml1.InnerText))
                                                break;
                                            
                                            JMQYCGWGQYXXBGB_MX1Entity.CGLXKey = xml1.InnerText;                                            
                                            // The raw code is kept in CGLXKey and its display name
                                            // in CGLXValue.
                                            JMQYCGWGQYXXBGB_MX1Entity.CGLXValue = dicShareType[xml1.InnerText];
                                            break;
                                        case "cgbl":
                                            JMQYCGWGQYXXBGB_MX1Entity.CGBL = xml1.InnerText;
                                            break;
                                        case "qyfeqsrq":
                                            JMQYCGWGQYXXBGB_MX1Entity.QSRQ = xml1.InnerText;
                                            break;
                                    }
                                }
                            }
                            // Every row is added first; incomplete rows are removed in one pass
                            // after the loop.
                            JMQYCGWGQYXXBGB_MX1_LIST.Add(JMQYCGWGQYXXBGB_MX1Entity);
                        }
                    }
                    // Shareholder rows without a name in CGGDMC, whether null or empty, are
                    // removed.
                    JMQYCGWGQYXXBGB_MX1_LIST.RemoveAll(q =>string.IsNullOrEmpty(q.CGGDMC) || q.CGGDMC == "");
                }
                // The MX1 key is always added, and the list is empty when qtgdxx is absent.
                dicSummaryInformations.Add("JMQYCGWGQYXXBGB_MX1", JMQYCGWGQYXXBGB_MX1_LIST);

                //添加居民企业（纳税人）中国境内常住的主要投资方基本信息
                if (nodeDrggdxx != null)
                {
                    // Each element child of drggdsxx becomes one investor row.
                    foreach (var item in nodeDrggdxx.ChildNodes)
                    {
                        if (item is XmlElement)
                        {
                            JMQYCGWGQYXXBGB_MX2Entity JMQYCGWGQYXXBGB_MX2Entity = new JMQYCGWGQYXXBGB_MX2Entity();
                            foreach (var z in (item as XmlElement).ChildNodes)
                            {
                                if (z is XmlElement)
                                {
                                    XmlElement xml1 = (XmlElement)z;
                                    switch (xml1.Name)
                                    {
                                        case "zgjmXm":
                                            JMQYCGWGQYXXBGB_MX2Entity.ZGJMGRXM = xml1.InnerText;
                                            break;
                                        case "zgjnCzd":
                                            JMQYCGWGQYXXBGB_MX2Entity.ZGJNCZD = xml1.InnerText;
                                            break;
                                        case "sfsbh":
                                            JMQYCGWGQYXXBGB_MX2Entity.SFSBH = xml1.InnerText;
                                            break;
                                        case "zw":
                                            JMQYCGWGQYXXBGB_MX2Entity.ZW = xml1.InnerText;
                                            break;
                                        case "rzrqQ":
                                            JMQYCGWGQYXXBGB_MX2Entity.RZRQ_Q = xml1.InnerText;
                                            break;
                                        case "sfzjlx":
                                            // sfzjlx is stored as the raw code in ZJZLValue, with
                                            // no dictionary lookup.
                                            JMQYCGWGQYXXBGB_MX2Entity.ZJZLValue = xml1.InnerText;
                                            break;
                                        case "rzrqZ":
                                            JMQYCGWGQYXXBGB_MX2Entity.RZRQ_Z = xml1.InnerText;
                                            break;
                                    }
                                }
                            }
                            JMQYCGWGQYXXBGB_MX2_List.Add(JMQYCGWGQYXXBGB_MX2Entity);
                        }
                    }
                    // Investor rows without a name in ZGJMGRXM are removed.
                    JMQYCGWGQYXXBGB_MX2_List.RemoveAll(q => q.ZGJMGRXM == null || q.ZGJMGRXM == "");
                }
                // The MX2 key is always added, with an empty list when drggdsxx is absent.
                dicSummaryInformations.Add("JMQYCGWGQYXXBGB_MX2", JMQYCGWGQYXXBGB_MX2_List);

                //接收的股权投资基本信息
                if (nodeSgwggf != null)
                {
                    // Each element child of sgwggfxx becomes one row of acquired shares.
                    foreach (var item in nodeSgwggf.ChildNodes)
                    {
                        if (item is XmlElement)
                        {
                            JMQYCGWGQYXXBGB_MX3Entity JMQYCGWGQYXXBGB_MX3Entity = new JMQYCGWGQYXXBGB_MX3Entity();
                            foreach (var z in (item as XmlElement).ChildNodes)
                            {
                                if (z is XmlElement)
                                {
                                    XmlElement xml1 = (XmlElement)z;
                                    switch (xml1.Name)
                                    {
                                        case "gflxBsg":
                                            if (string.IsNullOrEmpty(xml1.InnerText))
                                                break;
                                            // The code goes into BSGGFLXKey, and the looked-up
                                            // name goes into both BSGGFLXValue and BSGGFLX.
                                            JMQYCGWGQYXXBGB_MX3Entity.BSGGFLXKey = xml1.InnerText;                                            
                                            JMQYCGWGQYXXBGB_MX3Entity.BSGGFLXValue = dicShareType[xml1.InnerText];
                                            JMQYCGWGQYXXBGB_MX3Entity.BSGGFLX = dicShareType[xml1.InnerText];
                                            break;
                                        case "jyrq":
                                            JMQYCGWGQYXXBGB_MX3Entity.JYRQ = xml1.InnerText;
                                            break;
                                        case "sgfs":
                                            JMQYCGWGQYXXBGB_MX3Entity.SGFS = xml1.InnerText;
                                            break;
                                        case "cgfeSgq":
                                            JMQYCGWGQYXXBGB_MX3Entity.SGQCGFE = xml1.InnerText;
                                            break;
                                        case "cgfeSgh":
                                            JMQYCGWGQYXXBGB_MX3Entity.SGHCGFE = xml1.InnerText;
                                            break;
                                    }
                                }
                            }
                            JMQYCGWGQYXXBGB_MX3_List.Add(JMQYCGWGQYXXBGB_MX3Entity);
                        }
                    }
                    // A row is dropped only when all five fields are empty. One filled field, such
                    // as a date, keeps the row.
                    JMQYCGWGQYXXBGB_MX3_List.RemoveAll(q => (string.IsNullOrEmpty(q.BSGGFLXKey) && string.IsNullOrEmpty(q.JYRQ) && string.IsNullOrEmpty(q.SGFS) && string.IsNullOrEmpty(q.SGQCGFE) && string.IsNullOrEmpty(q.SGHCGFE)));
                }
                // The MX3 key is always added, with an empty list when sgwggfxx is absent.
                dicSummaryInformations.Add("JMQYCGWGQYXXBGB_MX3", JMQYCGWGQYXXBGB_MX3_List);

                //处置的股权投资基本信息
                if (nodeCzwggf != null)
                {
                    // Each element child of czwggfxx becomes one row of disposed shares.
                    foreach (var item in nodeCzwggf.ChildNodes)
                    {
                        if (item is XmlElement)
                        {
                            JMQYCGWGQYXXBGB_MX4Entity JMQYCGWGQYXXBGB_MX4Entity = new JMQYCGWGQYXXBGB_MX4Entity();
                            foreach (var z in (item as XmlElement).ChildNodes)
                            {
                                if (z is XmlElement)
                                {
                                    XmlElement xml1 = (XmlElement)z;
                                    switch (xml1.Name)
                                    {
                                        case "gflxBcz":
                                            if (string.IsNullOrEmpty(xml1.InnerText))
                                                break;
                                            // This mirrors the acquired-shares section: the code
                                            // goes into the Key field, and the name goes into both
                                            // the Value field and BCZGFLX.
                                            JMQYCGWGQYXXBGB_MX4Entity.BCZGFLXKey = xml1.InnerText;                                            
                                            JMQYCGWGQYXXBGB_MX4Entity.BCZGFLXValue = dicShareType[xml1.InnerText];
                                            JMQYCGWGQYXXBGB_MX4Entity.BCZGFLX = dicShareType[xml1.InnerText];
                                            break;
                                        case "czrq":
                                            JMQYCGWGQYXXBGB_MX4Entity.CZRQ = xml1.InnerText;
                                            break;
                                        case "czfs":
                                            JMQYCGWGQYXXBGB_MX4Entity.CZFS = xml1.InnerText;
                                            break;
                                        case "cgfeCzq":
                                            JMQYCGWGQYXXBGB_MX4Entity.CZQCGFE = xml1.InnerText;
                                            break;
                                        case "cgfeCzh":
                                            JMQYCGWGQYXXBGB_MX4Entity.CZHCGFE = xml1.InnerText;
                                            break;
                                    }
                                }
                            }
                            JMQYCGWGQYXXBGB_MX4_List.Add(JMQYCGWGQYXXBGB_MX4Entity);
                        }
                    }
                    // As with MX3, a row is removed only when its type code, date, method and both
                    // share amounts are all empty.
                    JMQYCGWGQYXXBGB_MX4_List.RemoveAll(q => (string.IsNullOrEmpty(q.BCZGFLXKey) && string.IsNullOrEmpty(q.CZRQ) && string.IsNullOrEmpty(q.CZFS) && string.IsNullOrEmpty(q.CZQCGFE) && string.IsNullOrEmpty(q.CZHCGFE)));
                }
                // The MX4 key is always added, with an empty list when czwggfxx is absent.
                dicSummaryInformations.Add("JMQYCGWGQYXXBGB_MX4", JMQYCGWGQYXXBGB_MX4_List);

                // The header combines the selected enterprise, the head office name read from
                // fzjgFpb, and the period and filing date from curEntity.
                UC_TableHeaderEntity curUcTableHeaderEntity = new UC_TableHeaderEntity();
                curUcTableHeaderEntity.ZJGMC = zjgmc;
                curUcTableHeaderEntity.QYMC = App.SelectedQYXX.QYMC;
                curUcTableHeaderEntity.QYSH = App.SelectedQYXX.QYSH;
                curUcTableHeaderEntity.SSSQQ = curEntity.SSSQQ;
                curUcTableHeaderEntity.SSSQZ = curEntity.SSSQZ;
                curUcTableHeaderEntity.SBRQ = curEntity.SBRQ;
                dicSummaryInformations.Add("TableHeader", curUcTableHeaderEntity);

                //添加二维码
                EWMXX entity = new EWMXX();
                // The EWMXX entry carries the voucher number, the voucher type and the project
                // code under "Ewmxx".
                entity.YZPZXH = curEntity.PZXH;
                entity.PZZL_DM = curEntity.PZZL;
                entity.ZSXM_DM = ZSXM_DM;
                dicSummaryInformations.Add("Ewmxx", entity);

                //显示数据
                lw.Close();
                // The window receives the whole dictionary. Keys for absent optional sections,
                // such as XWBZ or FB1, may be missing from it.
                SDSA2015ShowWindow window = new SDSA2015ShowWindow(dicSummaryInformations, isNew);
                // ShowDialog blocks until the user closes the window, so the public entry method
                // returns only after that.
                window.ShowDialog();
            }
            catch 
            {
                // Closing here stops the loading window from staying open when any step fails.
                // throw then passes the same exception on to the entry method.
                lw.Close();                
                throw;
            }
        }

        /// <summary>
        /// 已报_B类_明细_2015版本
        /// </summary>
        /// <param name="strSBUUID">申报UUID</param>
        /// <param name="curEntity">收入信息实体</param>
        /// <param name="ZSXM_DM">征收项目代码</param>
        public void SDS_JB_2015_B_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string QYSH, string strZSXMMC, UC_GYXXEntity curEntity, string ZSXM_DM, bool isNew = false)
        {
            //显示loading窗体
            LoadlingWindow lw = new LoadlingWindow();

            // The try covers the date parsing, the request and the display, so the catch can close
            // the loading window on any failure.
            try
            {
                lw.Show();

                // DateTime.Parse throws FormatException when SSSQQ or SSSQZ is empty or not a
                // date; the catch below handles it.
                DateTime sssqq = DateTime.Parse(curEntity.SSSQQ);
                DateTime sssqz = DateTime.Parse(curEntity.SSSQZ);

                string strXML = "";

                //结束月与开始月差值大于10 说明为年度申报 走 年申报明细
                //否则 走 季度 申报明细
                if (sssqz.Month - sssqq.Month > 10)
                {
                    // Only the month numbers are compared. A January to December period gives 12 -
                    // 1 = 11, which is over 10, so the annual code NDSDSBSBMX is used.
                    strXML = Common.ReportDetailXML("HXZG.SDS.NDSDSBSBMX", strSBUUID, strZSXMMC);
                }
                else
                {
                    // A January to March period gives 3 - 1 = 2, so the quarterly code JDSDSBSBMX
                    // is sent.
                    strXML = Common.ReportDetailXML("HXZG.SDS.JDSDSBSBMX", strSBUUID, strZSXMMC);
                }

                XmlDocument xd = new XmlDocument();
                xd.LoadXml(strXML);
                // As in the A path, both returnMessage and returnCode must be present, or
                // InnerText throws on a null node.
                string message = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);

                // Only "100" leads to parsing. Any other code closes the loading window and shows
                // the reply text through the error box variant.
                if (returnCode.Equals("100"))
                {
                    Dictionary<string, object> dicSummaryInformations = new Dictionary<string, object>();//传给窗体的数据集
                    if (returnCode.Equals("100"))
                    {
                        // The B templates are the stored rows whose MBLB is "IncomTaxB2015". The
                        // named template "IncomTaxB2015" must be among them, or the lookup below
                        // throws KeyNotFoundException.
                        List<UC_SB_BBMBEntity> UC_SB_BBMB_List = new UC_SB_SDSNJBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "IncomTaxB2015" });

                        Dictionary<string, UC_SB_BBMBEntity> dict = new Dictionary<string, UC_SB_BBMBEntity>();
                        if (UC_SB_BBMB_List != null)
                        {
                            foreach (UC_SB_BBMBEntity item in UC_SB_BBMB_List)
                            {
                                // Duplicate MBMC values make Add throw ArgumentException, as in
                                // the A path.
                                dict.Add(item.MBMC, item);
                            }
                        }

                        //获取的模板集合

                        //2015 B类申报主表
                        List<InComTaxReportBEntity> TaxReport_List = ReportHelper.GetTemplate<InComTaxReportBEntity>("IncomTaxB2015", dict["IncomTaxB2015"].MBNR);

                        //获取主表节点
                        XmlNode xmlNodeJbxx = xd.SelectSingleNode("taxML/business/returnData/zb");

                        //取出行次 和金额放到字典中
                        Dictionary<string, string> rcJE_Dic = new Dictionary<string, string>();

                        // zb is required. Each child row yields one pair: its zblc row number and
                        // its cumulative ljje amount. bqje is not read in this path.
                        foreach (var xmlNodeJbxx_Element in xmlNodeJbxx.ChildNodes)
                        {
                            if (xmlNodeJbxx_Element is XmlElement)
                            {
                                // The IncomTaxB2015 instance only holds the row number and amount
                                // until they go into rcJE_Dic.
                                IncomTaxB2015 mDateEntity2 = new IncomTaxB2015();
                                foreach (var xmlNodeJbxx_Element_So in (xmlNodeJbxx_Element as XmlElement).ChildNodes)
                                {
                                    if (xmlNodeJbxx_Element_So is XmlElement)
                                    {
                                        XmlElement xml1 = (XmlElement)xmlNodeJbxx_Element_So;
                                        switch (xml1.Name)
                                        {
                                            case "zblc":
                                                mDateEntity2.HC = xml1.InnerText;
                                                break;
                                            case "ljje":
                                                //页面赋值
                                                mDateEntity2.LJJE = xml1.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // Add throws ArgumentException on a repeated row number and
                                // ArgumentNullException when a row has no zblc, because HC is then
                                // null.
                                rcJE_Dic.Add(mDateEntity2.HC, mDateEntity2.LJJE);
                            }
                        }

                        //行次 不为空 对照字典 给相关实体附上值
                        foreach (InComTaxReportBEntity item in TaxReport_List)
                        {
                            // Template rows without a row number keep their template LJJE. Every
                            // numbered template row must appear in the reply, or the lookup below
                            // throws KeyNotFoundException.
                            if (!string.IsNullOrEmpty(item.HC) && item.HC != "")
                            {
                                item.LJJE = rcJE_Dic[item.HC];
                            }
                        }

                        //加入字典
                        dicSummaryInformations.Add("IncomTaxB2015", TaxReport_List);

                        //获取基本信息表的节点
                        xmlNodeJbxx = xd.SelectSingleNode("taxML/business/returnData/jbxx");
                        // jbxx is optional. When it is present, all four children cyrs, zcze,
                        // hy_dm and gjxzhjzhy are required, since each SelectSingleNode result is
                        // dereferenced directly.
                        if (xmlNodeJbxx != null)
                        {
                            IncomTaxB2015 mDateEntity3 = new IncomTaxB2015();
                            mDateEntity3.CYRS = xd.SelectSingleNode("taxML/business/returnData/jbxx/cyrs").InnerText;
                            mDateEntity3.ZCZE = xd.SelectSingleNode("taxML/business/returnData/jbxx/zcze").InnerText;
                            mDateEntity3.HYDM = xd.SelectSingleNode("taxML/business/returnData/jbxx/hy_dm").InnerText;
                            mDateEntity3.GJXZHJZHY = xd.SelectSingleNode("taxML/business/returnData/jbxx/gjxzhjzhy").InnerText;
                            // The basic information entity is stored under the key BDA0610779.
                            dicSummaryInformations.Add("BDA0610779", mDateEntity3);
                        }

                        //小型微利企业标志

                        string strXWZT = xd.SelectSingleNode("taxML/business/returnData/head/xxwlqyBz").InnerText;


                        // Unlike the A path, head/xxwlqyBz is required here: a missing node throws
                        // when its InnerText is read. The flag reaches the window as a constructor
                        // argument, not as a dictionary entry.
                        UC_TableHeaderEntity curUcTableHeaderEntity = new UC_TableHeaderEntity();
                        curUcTableHeaderEntity.QYMC = App.SelectedQYXX.QYMC;
                        curUcTableHeaderEntity.QYSH = App.SelectedQYXX.QYSH;
                        curUcTableHeaderEntity.SSSQQ = curEntity.SSSQQ;
                        curUcTableHeaderEntity.SSSQZ = curEntity.SSSQZ;
                        curUcTableHeaderEntity.SBRQ = curEntity.SBRQ;
                        dicSummaryInformations.Add("TableHeader", curUcTableHeaderEntity);

                        //添加二维码
                        EWMXX entity = new EWMXX();
                        // The EWMXX entry is built the same way as in the A path.
                        entity.YZPZXH = curEntity.PZXH;
                        entity.PZZL_DM = curEntity.PZZL;
                        entity.ZSXM_DM = ZSXM_DM;
                        dicSummaryInformations.Add("Ewmxx", entity);

                        //显示数据
                        lw.Close();
                        // Both period dates are formatted as "yyyy年MM月dd日" with zero padding, so
                        // day 5 of month 3 prints as "…年03月05日".
                        IncomeTaxBShowWindow window = new IncomeTaxBShowWindow(dicSummaryInformations, sssqq.ToString("yyyy年MM月dd日"), sssqz.ToString("yyyy年MM月dd日"), strXWZT, isNew);
                        // Closing the loading window before ShowDialog keeps it from staying on
                        // screen while the modal result window is open.
                        window.ShowDialog();
                    }
                }
                else
                {
                    lw.Close();
                    // The loading window is closed before the error box, so the box is not hidden
                    // behind it.
                    Common.ShowErrorMesssgeBoxMibeto(message);
                }
            }
            catch (Exception ex)
            {
                // This closes the loading window whichever step failed; the caught exception is
                // then rethrown to the caller.
                lw.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 公用方法根据PZXH 获取数据 to SummaryInformations
        /// </summary>
        /// <param name="curEntity"></param>
        /// <param name="SID"></param>
        /// <returns></returns>
        public static Dictionary<string, object> SummaryInformationsXml(UC_GYXXEntity curEntity, string SID)
        {
            // This static helper opens no window. It sends the A form detail request keyed by
            // curEntity.PZXH and PZZLMC and returns the raw result for the caller to check.
            try
            {
                Dictionary<string, object> dicSummaryInformations = new Dictionary<string, object>();//传给窗体的数据集

                XmlDocument xd = new XmlDocument();
                // PZXH goes where the instance methods pass strSBUUID, and PZZLMC goes where they
                // pass the project name.
                string xmlStr = Common.ReportDetailXML("HXZG.SDS.JDSDSASBMX", curEntity.PZXH, curEntity.PZZLMC);
                xd.LoadXml(xmlStr);
                string message = Convert.ToString(xd.SelectSingleNode("taxML/business/returnMessage").InnerText);

                string returnCode = Convert.ToString(xd.SelectSingleNode("taxML/business/returnCode").InnerText);

                // returnCode and returnMessage are stored as plain strings. The caller must check
                // the code itself, because no "100" test is made here.
                dicSummaryInformations.Add("returnCode", returnCode);
                dicSummaryInformations.Add("returnMessage", message);

                // The whole loaded document is returned under "XmlDocument", so the caller can run
                // its own XPath queries on the sections.
                dicSummaryInformations.Add("XmlDocument", xd);

                return dicSummaryInformations;

            }
            catch (Exception)
            {
                // throw rethrows the original exception unchanged. A malformed reply or a missing
                // node surfaces to the caller as it was raised.
                throw;
            }
        }
    }
}
