/*
 * Builds a request for one of three sets of report base data, sends it through
 * Common.doServiceForNew, and turns the returned taxML text into the entity objects that a report
 * starts from. All three methods follow the same path: concatenate a request holding djxh and the
 * period bounds, load the response into an XmlDocument with its resolver switched off, read
 * returnCode and returnMessage from taxML/business, and walk returnData only when returnCode is
 * exactly "100". GetReportBaseData_SDS_B also writes into static members of IsXSXWCalculation, so
 * any code that reads HYDM or LastYearIsXWQY sees what the latest call of this method stored
 * there. GetReportBaseData_SFTYSBB unwraps a second XML document nested inside returnData and
 * parses it separately.
 */
using Mibeto.KJPT.ClientEntity;
using CSharpDevelopmentTool.XmlProcess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml;

using Xceed.Wpf.Toolkit;
using System.IO.Compression;
using System.Web.Script.Serialization;
using System.ServiceModel;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表初始化类
    /// </summary>
    public static partial class ReportInitClass
    {
        /// <summary>
        /// 非居民企业季度所得税报表初始化方法
        /// </summary>
        public static FJMQYJSSBBBaseData2015Entity GetReportBaseData_JSSBJB(string djxh, string ssqq, string ssqz)
        {
            // Any exception from the service call, XML loading or value conversion is caught here
            // and thrown again, so callers get the same exception type they would get without this
            // block.
            try
            {
                // This entity is returned even when returnCode is not "100". In that case only
                // returnCode and returnMessage are set, so callers have to check returnCode before
                // they read FJMQYJSSB_2015_F200 or FJMQYJSSB_2015_F210.
                FJMQYJSSBBBaseData2015Entity fj = new FJMQYJSSBBBaseData2015Entity();

                // djxh, ssqq and ssqz are concatenated into the element text exactly as passed.
                // The sid attribute carries the same service id as the first argument of the call
                // below, so the two have to be changed together. This request declares GBK
                // encoding, while the other two methods declare UTF-8.
                string requestXml = "<?xml version=\"1.0\" encoding=\"GBK\"?><taxML><business comment=\"非居民季度所得税据实基础数据\" sid=\"HXZG.FJMSDS.FJMJDSDSJSJCSJ\">" +
                "<djxh>" + djxh + "</djxh>" +
                "<sssq_q>" + ssqq + "</sssq_q>" +
                "<sssq_z>" + ssqz + "</sssq_z>" +
                "</business></taxML>";
                //调用报表WebService服务
                string result0 = Common.doServiceForNew("HXZG.FJMSDS.FJMJDSDSJSJCSJ", requestXml);
                // LoadXml throws XmlException when the response text is not well-formed; the catch
                // below rethrows it to the caller.
                XmlDocument doc = new XmlDocument();
                // With no resolver, the document does not fetch external DTDs or entities
                // referenced in the response, so parsing works only on the returned string.
                doc.XmlResolver = null;
                XmlNode nbusiness;
                doc.LoadXml(result0);
                // SelectSingleNode returns null when the response has no taxML/business element,
                // and the loop below then throws NullReferenceException.
                nbusiness = doc.SelectSingleNode("taxML/business");
                // Only the direct children of business are scanned for status fields. If
                // returnCode occurs twice, the later element wins because each match overwrites
                // the field.
                foreach (XmlNode nel in nbusiness.ChildNodes)
                {
                    // The NodeType test drops whitespace, text and comment nodes, so only element
                    // names reach the switch.
                    if (nel.NodeType == XmlNodeType.Element)
                    {
                        switch (nel.Name)
                        {
                            case "returnCode":
                                fj.returnCode = nel.InnerText;
                                break;
                            case "returnMessage":
                                fj.returnMessage = nel.InnerText;
                                break;
                        }
                    }
                }

                // string.Equals is ordinal and case-sensitive, so only the exact text "100" leads
                // into returnData. A value such as " 100" with padding does not match, and the
                // method then returns only the two status fields.
                if (fj.returnCode.Equals("100"))
                {
                    // The path starts at the document root rather than at nbusiness. When several
                    // nodes match, SelectSingleNode takes the first one in document order.
                    XmlNode returnData = doc.SelectSingleNode("taxML/business/returnData");
                    foreach (XmlNode tple in returnData.ChildNodes)
                    {
                        if (tple.NodeType == XmlNodeType.Element)
                        {
                            switch (tple.Name)
                            {
                                // Only the jcsj child of returnData is read. Any other child falls
                                // through the switch without effect.
                                case "jcsj":
                                    foreach (XmlNode tpl in tple.ChildNodes)
                                    {
                                        if (tpl.NodeType == XmlNodeType.Element)
                                        {
                                            switch (tpl.Name)
                                            {
                                                case "sbxxGrid":
                                                    break;
                                                case "sbFjmQysdsjssbJd2015QtxxVO":
                                                    break;
                                                case "jmxxGrid":
                                                    break;
                                                case "sbFjmQysdsjssbJdzb2015QcsVO":
                                                    // A new F200 entity is built for each
                                                    // sbFjmQysdsjssbJdzb2015QcsVO element. If the
                                                    // element appears twice, the second entity replaces
                                                    // the first when it is assigned after the loop.
                                                    FJMQYJSSB_2015_F200Entity f200 = new FJMQYJSSB_2015_F200Entity();
                                                    foreach (XmlNode n in tpl.ChildNodes)
                                                    {
                                                        if (n.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (n.Name)
                                                            {
                                                                case "yysrljje":
                                                                    // Each numeric field in this block goes through
                                                                    // StrToDoubleTableValue and then ToString("N2"),
                                                                    // which uses the current culture. For example, a
                                                                    // value of 1234.5 becomes "1,234.50" under a culture
                                                                    // with comma grouping and a dot decimal separator.
                                                                    // The entity therefore holds display text with two
                                                                    // decimals, not numbers.
                                                                    f200.yysrljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "yycbljje":
                                                                    f200.yycbljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "lrzeljje":
                                                                    f200.lrzeljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "msjjsrjjjkcljje":
                                                                    f200.msjjsrjjjkcljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "gdzcjszjkctjeljje":
                                                                    f200.gdzcjszjkctjeljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "agdkmbdyqndkseljje":
                                                                    f200.agdkmbdyqndkseljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "sjlreljje":
                                                                    f200.sjlreljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "jmsdseljje":
                                                                    // The element jmsdseljje fills the property jmsdse.
                                                                    // Every other case in this block writes to a
                                                                    // property with the same name as its element.
                                                                    f200.jmsdse = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "ynqysdseljje":
                                                                    f200.ynqysdseljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "yqnddjzbqdjsdseljje":
                                                                    f200.yqnddjzbqdjsdseljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // Assigning after the loop leaves
                                                    // FJMQYJSSB_2015_F200 untouched when the response
                                                    // has no sbFjmQysdsjssbJdzb2015QcsVO element.
                                                    fj.FJMQYJSSB_2015_F200 = f200;
                                                    break;
                                                case "sbFjmQysdsjssbJdSsyhmxb2015QcsVO":
                                                    // The F210 entity is filled the same way as F200,
                                                    // but not every field is formatted. Amount elements
                                                    // pass through StrToDoubleTableValue and N2, while
                                                    // the numbered qtjmxmmcjjmxzdmljje elements are
                                                    // copied as raw text.
                                                    FJMQYJSSB_2015_F210Entity f210 = new FJMQYJSSB_2015_F210Entity();
                                                    foreach (XmlNode n in tpl.ChildNodes)
                                                    {

                                                        if (n.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (n.Name)
                                                            {
                                                                case "gzlxsrljje":
                                                                    f210.gzlxsrljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "gxhlljje":
                                                                    f210.gxhlljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "fhtjdfylzzsrljje":
                                                                    f210.fhtjdfylzzsrljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "dfzfzqlxsdhsrljje":
                                                                    f210.dfzfzqlxsdhsrljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "qtjmxmmcjjmxzdmljje1":
                                                                    // All ten qtjmxmmcjjmxzdmljje elements, numbers 1 to
                                                                    // 10, are copied as raw InnerText without conversion
                                                                    // or N2 formatting, so their text reaches the entity
                                                                    // unchanged.
                                                                    f210.qtjmxmmcjjmxzdmljje1 = n.InnerText;
                                                                    break;
                                                                case "qtjmxmmcjjmxzdmljje2":
                                                                    f210.qtjmxmmcjjmxzdmljje2 = n.InnerText;
                                                                    break;
                                                                case "zhlyzysccpqddsrljje":
                                                                    f210.zhlyzysccpqddsrljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "jrbxdjgqddsnlxbfsrljje":
                                                                    f210.jrbxdjgqddsnlxbfsrljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "qddzgtljszqlxsrljje":
                                                                    f210.qddzgtljszqlxsrljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "qtjmxmmcjjmxzdmljje3":
                                                                    f210.qtjmxmmcjjmxzdmljje3 = n.InnerText;
                                                                    break;
                                                                case "qtjmxmmcjjmxzdmljje4":
                                                                    f210.qtjmxmmcjjmxzdmljje4 = n.InnerText;
                                                                    break;
                                                                case "qtjmxmmcjjmxzdmljje5":
                                                                    f210.qtjmxmmcjjmxzdmljje5 = n.InnerText;
                                                                    break;
                                                                case "qtjmxmmcjjmxzdmljje6":
                                                                    f210.qtjmxmmcjjmxzdmljje6 = n.InnerText;
                                                                    break;
                                                                case "xbdqgllcyqyljje":
                                                                    f210.xbdqgllcyqyljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "xdfwyhzqqyljje":
                                                                    f210.xdfwyhzqqyljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "gjysjmsdsljje":
                                                                    f210.gjysjmsdsljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "qtjmxmmcjjmxzdmljje7":
                                                                    f210.qtjmxmmcjjmxzdmljje7 = n.InnerText;
                                                                    break;
                                                                case "qtjmxmmcjjmxzdmljje8":
                                                                    f210.qtjmxmmcjjmxzdmljje8 = n.InnerText;
                                                                    break;
                                                                case "gdzcjszjkcljje":
                                                                    f210.gdzcjszjkcljje = StrToDoubleTableValue(n.InnerText).ToString("N2");
                                                                    break;
                                                                case "qtjmxmmcjjmxzdmljje9":
                                                                    f210.qtjmxmmcjjmxzdmljje9 = n.InnerText;
                                                                    break;
                                                                case "qtjmxmmcjjmxzdmljje10":
                                                                    f210.qtjmxmmcjjmxzdmljje10 = n.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // As with F200, FJMQYJSSB_2015_F210 is set only when
                                                    // a sbFjmQysdsjssbJdSsyhmxb2015QcsVO element is
                                                    // present, and a repeated element replaces the
                                                    // earlier entity.
                                                    fj.FJMQYJSSB_2015_F210 = f210;
                                                    break;
                                            }
                                        }
                                    }

                                    break;
                            }
                        }
                    }
                }
                // When parsing succeeds, the result carries the status fields plus whichever of
                // F200 and F210 the response contained.
                return fj;
            }
            catch (Exception ex)
            {
                // Every exception from the block above passes through here to the caller; none is
                // handled or turned into a return code.
                throw ex;
            }
        }

        /// <summary>
        /// 企业所得税B类2018基础数据
        /// </summary>
        /// <param name="djxh"></param>
        /// <param name="ssqq"></param>
        /// <param name="ssqz"></param>
        /// <returns></returns>
        public static SDSJBBBaseData2018Entity GetReportBaseData_SDS_B(string djxh, string ssqq, string ssqz)
        {
            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // text it cannot read. This method has no try block, so such exceptions go straight to
            // the caller.
            DateTime nowTime = Convert.ToDateTime(ssqq);
            DateTime endTime = Convert.ToDateTime(ssqz);
            // Only the month fields are subtracted, and the years play no part. A period running
            // from month 1 to month 12 gives 12 - 1 = 11 and switches the flag below to "1". A
            // period from month 4 to month 6 gives 3, so the flag stays "0".
            int monthNum = endTime.Month - nowTime.Month;
            SDSJBBBaseData2018Entity fj = new SDSJBBBaseData2018Entity();
            // The flag defaults to "0" and changes only when the month difference is exactly 11.
            // Its text goes unchanged into the sfyjdndsbDm element of the request.
            string sfyjdndsbDm = "0";
            string requestXml = "";
            if (monthNum == 11)
            {
                sfyjdndsbDm = "1";
            }

            // Unlike the other two requests, this one has no sid attribute on business; the
            // service id is passed only as the first argument of doServiceForNew. The spaces
            // between tags are inter-element whitespace and do not change element values.
            requestXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
            "<taxML> <business comment=\"月季度企业所得税B类2018版基础数据请求报文\">" +
                        "         <djxh>" + djxh + "</djxh>" +
                        "         <sssq_q>" + ssqq + "</sssq_q>" +
                        "         <sssq_z>" + ssqz + "</sssq_z>" +
                        "         <sfyjdndsbDm>" + sfyjdndsbDm + "</sfyjdndsbDm>" +
                " </business></taxML>";

            // Any failure in the call or in LoadXml below reaches the caller directly, because
            // nothing in this method catches exceptions.
            string result0 = Common.doServiceForNew("HXZG.SDS.JDSDSB2018JCSJ", requestXml);
            XmlDocument doc = new XmlDocument();
            // With no resolver, the response's DTD and external entity references are not fetched
            // while loading.
            doc.XmlResolver = null;
            doc.LoadXml(result0);
            // When taxML/business is missing, nbusiness is null and the loop throws
            // NullReferenceException.
            XmlNode nbusiness = doc.SelectSingleNode("taxML/business");
            foreach (XmlNode nel in nbusiness.ChildNodes)
            {
                if (nel.NodeType == XmlNodeType.Element)
                {
                    switch (nel.Name)
                    {
                        case "returnCode":
                            fj.returnCode = nel.InnerText;
                            break;
                        case "returnMessage":
                            fj.returnMessage = nel.InnerText;
                            break;
                    }
                }
            }
            // returnData is parsed only for the exact ordinal match "100". For any other code, the
            // returned entity carries just returnCode and returnMessage, and the IsXSXWCalculation
            // members are not updated.
            if (fj.returnCode.Equals("100"))
            {
                XmlNode returnData = doc.SelectSingleNode("taxML/business/returnData");
                // Three children of returnData are handled: jcsj, isXwqy and syjdsbmx. Their order
                // matters, because syjdsbmx writes into the object that jcsj creates.
                foreach (XmlNode i in returnData.ChildNodes)
                {
                    if (i.NodeType == XmlNodeType.Element)
                    {
                        switch (i.Name)
                        {
                            case "jcsj":
                                foreach (XmlNode j in i.ChildNodes)
                                {
                                    if (j.NodeType == XmlNodeType.Element)
                                    {
                                        switch (j.Name)
                                        {
                                            case "sbxxGrid":
                                                // Each element row of sbxxGrid is scanned for hyDm,
                                                // and each match overwrites IsXSXWCalculation.HYDM.
                                                // With several rows, the last hyDm in document order
                                                // is the one that stays. The value lives outside the
                                                // returned entity and keeps its value after this
                                                // method returns.
                                                foreach (XmlNode tj in j.ChildNodes)
                                                {
                                                    if (tj.NodeType == XmlNodeType.Element)
                                                    {
                                                        foreach (XmlNode item in tj.ChildNodes)
                                                        {
                                                            if (item.NodeType == XmlNodeType.Element)
                                                            {
                                                                switch (item.Name)
                                                                {
                                                                    case "hyDm":
                                                                        IsXSXWCalculation.HYDM = item.InnerText;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                break;
                                            case "sbQysdshdzsyjdndsbqtxxVO":
                                                // A new entity is built for this element, and every
                                                // field is copied as raw InnerText. No numeric
                                                // conversion or N2 formatting is applied here,
                                                // unlike GetReportBaseData_JSSBJB.
                                                QYSDSB_2018_JCSEntity qzsb = new QYSDSB_2018_JCSEntity();
                                                foreach (XmlNode item in j.ChildNodes)
                                                {
                                                    if (item.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (item.Name)
                                                        {
                                                            case "yyyjje":
                                                                qzsb.yyyjje = item.InnerText;
                                                                break;
                                                            case "nhdsdse":
                                                                qzsb.nhdsdse = item.InnerText;
                                                                break;
                                                            case "yqsbMes":
                                                                qzsb.yqsbMes = item.InnerText;
                                                                break;
                                                            case "kyyjye":
                                                                qzsb.kyyjye = item.InnerText;
                                                                break;
                                                            case "sqyjje":
                                                                qzsb.sqyjje = item.InnerText;
                                                                break;
                                                            case "xxwlqysl":
                                                                qzsb.xxwlqysl = item.InnerText;
                                                                break;
                                                            case "yqsbBz":
                                                                qzsb.yqsbBz = item.InnerText;
                                                                break;
                                                            case "sfxwqybz":
                                                                qzsb.sfxwqybz = item.InnerText;
                                                                break;
                                                            case "zsfsDm":
                                                                qzsb.zsfsDm = item.InnerText;
                                                                break;
                                                            case "yssdl":
                                                                qzsb.yssdl = item.InnerText;
                                                                break;
                                                            case "nhdynssde":
                                                                qzsb.nhdynssde = item.InnerText;
                                                                break;
                                                            case "cyrsPjsLjs":
                                                                qzsb.cyrsPjsLjs = item.InnerText;
                                                                break;
                                                            case "zczePjsLjs":
                                                                qzsb.zczePjsLjs = item.InnerText;
                                                                break;
                                                            case "ysbJds":
                                                                qzsb.ysbJds = item.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }
                                                // This assignment replaces any object set earlier.
                                                // The qmcyrs and qmzcze values read under syjdsbmx
                                                // are written into whatever object this property
                                                // holds at that moment.
                                                fj.QYSDSB_2018_JCSJ = qzsb;
                                                break;
                                        }
                                    }
                                }
                                break;
                            // InnerText joins the text of all descendants. If isXwqy ever held
                            // child elements, their texts would be concatenated into one string in
                            // the static member.
                            case "isXwqy":
                                //上年是否小型微利企业
                                IsXSXWCalculation.LastYearIsXWQY = i.InnerText;
                                break;
                            case "syjdsbmx":
                                // Only the zb and jdsdsb2018sbmx children of syjdsbmx are read;
                                // any other child is ignored.
                                foreach (XmlNode j in i.ChildNodes)
                                {
                                    if (j.NodeType == XmlNodeType.Element)
                                    {
                                        switch (j.Name)
                                        {

                                            case "zb":
                                                // A new list is built for each zb element, so a
                                                // second zb replaces the first list. Each element
                                                // row adds one entity, even when the row lacks zblc
                                                // or ljje; those fields then stay unset.
                                                List<QYSDSB_2018_ZBEntity> dataGrid = new List<QYSDSB_2018_ZBEntity>();
                                                foreach (XmlNode tj in j.ChildNodes)
                                                {
                                                    if (tj.NodeType == XmlNodeType.Element)
                                                    {
                                                        QYSDSB_2018_ZBEntity q = new QYSDSB_2018_ZBEntity();
                                                        foreach (XmlNode item in tj.ChildNodes)
                                                        {
                                                            if (item.NodeType == XmlNodeType.Element)
                                                            {
                                                                switch (item.Name)
                                                                {
                                                                    case "zblc":
                                                                        q.zblc = item.InnerText;
                                                                        break;
                                                                    case "ljje":
                                                                        q.ljje = item.InnerText;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                        dataGrid.Add(q);
                                                    }
                                                }
                                                // Rows keep their document order in the list, and
                                                // zblc and ljje stay as raw text.
                                                fj.listQYSDSB_2018_ZB = dataGrid;
                                                break;
                                            case "jdsdsb2018sbmx":
                                                // The path starts at the document root and ignores
                                                // j. It always selects the first matching
                                                // qysdsyddhndnssbbblFrom node in the document. When
                                                // the path is absent, SelectSingleNode returns null
                                                // and the loop below throws NullReferenceException.
                                                XmlNode qysdshdzsblb2018To = doc.SelectSingleNode("taxML/business/returnData/syjdsbmx/jdsdsb2018sbmx/qysdshdzsSbbdxxVO/qysdshdzsyjdndsb/qysdsyddhndnssbbblFrom");
                                                // The values are written into fj.QYSDSB_2018_JCSJ,
                                                // the object assigned at the end of the jcsj branch.
                                                // If jcsj comes after syjdsbmx in returnData, the
                                                // later assignment replaces that object, and qmcyrs
                                                // and qmzcze are lost from the result.
                                                foreach (XmlNode item in qysdshdzsblb2018To.ChildNodes)
                                                {
                                                    if (item.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (item.Name)
                                                        {
                                                            case "qmcyrs":
                                                                fj.QYSDSB_2018_JCSJ.qmcyrs = item.InnerText;
                                                                break;
                                                            case "qmzcze":
                                                                fj.QYSDSB_2018_JCSJ.qmzcze = item.InnerText;
                                                                break;

                                                        }
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            // Status fields are always set from the response. The list, the JCSJ entity and the
            // static IsXSXWCalculation members are changed only for parts present when returnCode
            // is "100".
            return fj;
        }

        /// <summary>
        /// 附加税申报期初数据
        /// </summary>
        public static DStysbBaseDataEntity GetReportBaseData_SFTYSBB(string djxh, string ssqq, string ssqz)
        {
            // Exceptions from building the request, calling the service or parsing are caught and
            // thrown again unchanged to the caller.
            try
            {
                // As in the other methods, the entity is returned with only status fields set when
                // returnCode is not "100" or when returnData has no text.
                DStysbBaseDataEntity ds = new DStysbBaseDataEntity();
                // string.Concat joins pieces that are partly pre-joined with +. djxh, ssqq, ssqz
                // and the value from Common.GetServerDataTime are inserted as given. sbsxDm1 is
                // fixed at 11. The sid attribute and the service id passed below are the same
                // string and have to stay in step.
                string RequestFlowId = string.Concat("<?xml version=\"1.0\" encoding=\"utf-8\"?><taxML>" + "\t<business comment=\"附加税申报事前监控及获取期初数据\" sid=\"DS.FJSSB.FJSSBJCSJ\">" + "\t\t<djxh>", djxh, "</djxh>" + "\t\t<skssqq>", ssqq, "</skssqq>" + "\t\t<skssqz>", ssqz, "</skssqz>" + "\t\t<sbsxDm1>11</sbsxDm1>" + "\t\t<sbrq1>", Common.GetServerDataTime(), "</sbrq1>" + "\t</business></taxML>");
                string wsResult = Common.doServiceForNew("DS.FJSSB.FJSSBJCSJ", RequestFlowId);
                // Removing the CDATA start and end markers turns the nested document inside
                // returnData into real child markup, so it can be read later through InnerXml. The
                // replacement runs over the whole response. Any CDATA section elsewhere is
                // unwrapped too, and unwrapped text containing a bare "<" or "&" would make
                // LoadXml throw.
                wsResult = wsResult.Replace("<![CDATA[", "");
                wsResult = wsResult.Replace("]]>", "");

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // LoadXml runs only after the markers are removed, so the nested taxML is parsed
                // as part of this document's tree.
                doc.LoadXml(wsResult);
                // A missing taxML/business element makes sbb null, and the loop below then throws
                // NullReferenceException.
                XmlNode sbb = doc.SelectSingleNode("taxML/business");
                foreach (XmlNode nel in sbb.ChildNodes)
                {
                    if (nel.NodeType == XmlNodeType.Element)
                    {
                        switch (nel.Name)
                        {
                            case "returnCode":
                                ds.returnCode = nel.InnerText;
                                break;
                            case "returnMessage":
                                ds.returnMessage = nel.InnerText;
                                break;
                        }
                    }
                }

                // Only the exact ordinal text "100" leads into returnData. Any other code returns
                // ds with just returnCode and returnMessage.
                if (ds.returnCode.Equals("100"))
                {
                    XmlNode sbxxGrid = doc.SelectSingleNode("taxML/business/returnData");
                    // IsNullOrEmpty tests InnerText, so a returnData whose elements all have empty
                    // text is skipped, just like a missing one. When returnData itself is missing,
                    // the InnerText access throws NullReferenceException.
                    if (!string.IsNullOrEmpty(sbxxGrid.InnerText))
                    {
                        XmlDocument doc2 = new XmlDocument();
                        doc2.XmlResolver = null;
                        // The nested markup is loaded as a separate document. XmlDocument requires
                        // a single root element, so a returnData holding two sibling elements
                        // makes LoadXml throw XmlException.
                        doc2.LoadXml(sbxxGrid.InnerXml);
                        // doc2.ChildNodes can include an XML declaration besides the root element.
                        // The element and name checks keep only the taxML root.
                        foreach (XmlNode nel in doc2.ChildNodes)
                        {
                            if (nel.NodeType == XmlNodeType.Element)
                            {
                                if (nel.Name == "taxML")
                                {
                                    foreach (XmlNode element in nel.ChildNodes)
                                    {
                                        if (element.NodeType == XmlNodeType.Element)
                                        {
                                            // sbxxGrid and zspmdzGrid are tested by two separate
                                            // ifs on the same element. Each name fills its own
                                            // list, and other names are ignored.
                                            if (element.Name == "sbxxGrid")
                                            {
                                                // The list is created only when an sbxxGrid element
                                                // exists, so without one ListZbJcxx stays unset. A
                                                // second sbxxGrid replaces the first list, together
                                                // with its rows.
                                                ds.ListZbJcxx = new List<TYSBZBEntity>();
                                                foreach (XmlNode item in element.ChildNodes)
                                                {
                                                    // A row entity is created for every child node, but
                                                    // it is added only in the element branch. Whitespace
                                                    // or comment nodes between rows therefore add
                                                    // nothing to the list.
                                                    TYSBZBEntity zb = new TYSBZBEntity();
                                                    if (item.NodeType == XmlNodeType.Element)
                                                    {
                                                        // Each field is copied as raw InnerText without
                                                        // conversion. Element names not listed in the switch
                                                        // are ignored, and a repeated name keeps its last
                                                        // value.
                                                        foreach (XmlNode subitem in item.ChildNodes)
                                                        {
                                                            if (subitem.NodeType == XmlNodeType.Element)
                                                            {
                                                                switch (subitem.Name)
                                                                {
                                                                    case "zsxmDm":
                                                                        zb.zsxmDm = subitem.InnerText;
                                                                        break;
                                                                    case "zsxmMc":
                                                                        zb.zsxmMc = subitem.InnerText;
                                                                        break;
                                                                    case "zspmDm":
                                                                        zb.zspmDm = subitem.InnerText;
                                                                        break;
                                                                    case "zspmMc":
                                                                        zb.zspmMc = subitem.InnerText;
                                                                        break;
                                                                    case "zszmDm":
                                                                        zb.zszmDm = subitem.InnerText;
                                                                        break;
                                                                    case "skssqq":
                                                                        zb.skssqq = subitem.InnerText;
                                                                        break;
                                                                    case "skssqz":
                                                                        zb.skssqz = subitem.InnerText;
                                                                        break;
                                                                    case "yssdl":
                                                                        zb.yssdl = subitem.InnerText;
                                                                        break;
                                                                    case "sl":
                                                                        zb.sl = subitem.InnerText;
                                                                        break;
                                                                    case "sskks":
                                                                        zb.sskks = subitem.InnerText;
                                                                        break;
                                                                    case "yjse":
                                                                        zb.yjse = subitem.InnerText;
                                                                        break;
                                                                    case "hyDm":
                                                                        zb.hyDm = subitem.InnerText;
                                                                        break;
                                                                    case "nsqxDm":
                                                                        zb.nsqxDm = subitem.InnerText;
                                                                        break;
                                                                    case "zsdlfsDm":
                                                                        zb.zsdlfsDm = subitem.InnerText;
                                                                        break;
                                                                    case "jkqxDm":
                                                                        zb.jkqxDm = subitem.InnerText;
                                                                        break;
                                                                    case "sbqxDm":
                                                                        zb.sbqxDm = subitem.InnerText;
                                                                        break;
                                                                    case "jkqx":
                                                                        zb.jkqx = subitem.InnerText;
                                                                        break;
                                                                    case "xssr":
                                                                        zb.xssr = subitem.InnerText;
                                                                        break;
                                                                    case "jsyj":
                                                                        zb.jsyj = subitem.InnerText;
                                                                        break;
                                                                    case "sbqx":
                                                                        zb.sbqx = subitem.InnerText;
                                                                        break;
                                                                    case "zsl":
                                                                        zb.zsl = subitem.InnerText;
                                                                        break;
                                                                    case "zgswskfjDm":
                                                                        zb.zgswskfjDm = subitem.InnerText;
                                                                        break;
                                                                    case "yjse1":
                                                                        zb.yjse1 = subitem.InnerText;
                                                                        break;
                                                                    case "jmse":
                                                                        zb.jmse = subitem.InnerText;
                                                                        break;
                                                                    case "ynse":
                                                                        zb.ynse = subitem.InnerText;
                                                                        break;
                                                                    case "rdzsuuid":
                                                                        zb.rdzsuuid = subitem.InnerText;
                                                                        break;
                                                                    case "rdpzuuid":
                                                                        zb.rdpzuuid = subitem.InnerText;
                                                                        break;
                                                                    case "zfsbz":
                                                                        zb.zfsbz = subitem.InnerText;
                                                                        break;
                                                                    case "ysbje":
                                                                        zb.ysbje = subitem.InnerText;
                                                                        break;
                                                                    case "sfysb":
                                                                        zb.sfysb = subitem.InnerText;
                                                                        break;
                                                                    case "rdyxqq":
                                                                        zb.rdyxqq = subitem.InnerText;
                                                                        break;
                                                                    case "rdyxqz":
                                                                        zb.rdyxqz = subitem.InnerText;
                                                                        break;
                                                                    case "wzsyhdjsyj":
                                                                        zb.wzsyhdjsyj = subitem.InnerText;
                                                                        break;
                                                                    case "qzd":
                                                                        zb.qzd = subitem.InnerText;
                                                                        break;
                                                                    case "lsbbz":
                                                                        zb.lsbbz = subitem.InnerText;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                        // Rows are appended in document order, including
                                                        // rows that matched none of the listed element names
                                                        // and so have all fields unset.
                                                        ds.ListZbJcxx.Add(zb);
                                                    }
                                                }
                                            }
                                            if (element.Name == "zspmdzGrid")
                                            {
                                                // zspmdzGrid follows the same rules as sbxxGrid: the
                                                // list is created only when the element exists, is
                                                // replaced by a repeated grid, and holds one entity
                                                // per element row.
                                                ds.ListzspmdzJcxx = new List<zspmdzEntity>();
                                                foreach (XmlNode item in element.ChildNodes)
                                                {
                                                    // The entity is created before the NodeType check,
                                                    // but only element rows reach the Add call below.
                                                    zspmdzEntity zb = new zspmdzEntity();
                                                    if (item.NodeType == XmlNodeType.Element)
                                                    {
                                                        foreach (XmlNode subitem in item.ChildNodes)
                                                        {
                                                            if (subitem.NodeType == XmlNodeType.Element)
                                                            {
                                                                switch (subitem.Name)
                                                                {
                                                                    case "zsxmDm":
                                                                        zb.zsxmDm = subitem.InnerText;
                                                                        break;
                                                                    case "zspmDm":
                                                                        zb.zspmDm = subitem.InnerText;
                                                                        break;
                                                                    case "hyDm":
                                                                        zb.hyDm = subitem.InnerText;
                                                                        break;
                                                                    case "zspmmc":
                                                                        zb.zspmmc = subitem.InnerText;
                                                                        break;
                                                                    case "sl":
                                                                        zb.sl = subitem.InnerText;
                                                                        break;
                                                                    case "zsdlfsDmx":
                                                                        zb.zsdlfsDmx = subitem.InnerText;
                                                                        break;
                                                                    case "zfsbz":
                                                                        zb.zfsbz = subitem.InnerText;
                                                                        break;
                                                                    case "rdpzuuid":
                                                                        zb.rdpzuuid = subitem.InnerText;
                                                                        break;
                                                                    case "nsqxDm":
                                                                        zb.nsqxDm = subitem.InnerText;
                                                                        break;
                                                                    case "ysfpblDm":
                                                                        zb.ysfpblDm = subitem.InnerText;
                                                                        break;
                                                                    case "yskmDm":
                                                                        zb.yskmDm = subitem.InnerText;
                                                                        break;
                                                                    case "skgkDm":
                                                                        zb.skgkDm = subitem.InnerText;
                                                                        break;
                                                                    case "skssqq":
                                                                        zb.skssqq = subitem.InnerText;
                                                                        break;
                                                                    case "skssqz":
                                                                        zb.skssqz = subitem.InnerText;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                        // Each element row adds one entry, whether or not
                                                        // any of its children matched a case.
                                                        ds.ListzspmdzJcxx.Add(zb);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // ListZbJcxx and ListzspmdzJcxx are set only for grids present in the nested
                // document. Callers should allow for either list being unset.
                return ds;
            }
            catch (Exception ex)
            {
                // Every exception caught above is thrown again unchanged; this method never turns
                // a failure into a returnCode.
                throw ex;
            }
        }
    }
}
