/*
 * Fetches base data for annual report forms by calling remote services and mapping their XML
 * replies into entity objects. Each public method builds a small XML request from
 * App.SelectedQYXX.QYBZZD_1 and the period dates, and passes it with a service id to
 * Common.doServiceForNew. It loads the returned string into an XmlDocument and copies returnCode
 * and returnMessage from taxML/business. Only when returnCode equals "100" are the elements under
 * returnData copied, by element name, into string fields or lists of the entity. GetGLYWWLBaseData
 * then calls GetGLYWWLBaseData_GDXX, which fills more fields of the same entity from a second
 * service; any exception reaches the caller.
 */
using System;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 获取各报表基础信息类
    /// </summary>
    public static partial class GetReportBaseData
    {
        /// <summary>
        /// 获取A000000MX报表基础数据
        /// </summary>
        /// <param name="dutyParagraph"></param>
        /// <param name="beginTaxReportingPeriod"></param>
        /// <param name="endTaxReportingPeriod"></param>
        /// <returns></returns>
        public static AnnualIncomeTaxBaseDataEntity GetAnnualIncomeTaxBaseData_A000000(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod)
        {
            // Fields and list entries whose elements are absent from the reply keep whatever the
            // constructor gave them; the method never clears or checks them afterwards.
            AnnualIncomeTaxBaseDataEntity A000000BaseData = new AnnualIncomeTaxBaseDataEntity();
            // The try block spans building the request, the service call and all parsing, so a
            // failure at any of these stages leaves through the same catch and no partly filled
            // entity is returned.
            try
            {
                #region 生成Xml请求报文
                // The request is assembled by string concatenation: QYBZZD_1 of the selected
                // App.SelectedQYXX goes into djxh, and both dates are written as a four-digit
                // year, two-digit month and two-digit day joined by hyphens.
                string strXmlUser = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<taxML comment=""年度所得税A初始化纳税人信息请求报文"">
<business>
<djxh>" + App.SelectedQYXX.QYBZZD_1 + @"</djxh>
<sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + @"</sssq_q>
<sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + @"</sssq_z>
</business>
</taxML>";
                #endregion

                #region 调用WS接口
                // The service id, the request text and the flag "Y" are handed to
                // Common.doServiceForNew. Its return string is treated as the complete reply
                // document, so a return that is not well-formed XML makes LoadXml below throw
                // XmlException.
                string returnMessageXml = Mibeto.KJPT.Client.Commons.Common.doServiceForNew("WSSB.NSRXX.NDSDSAINITNSRXX", strXmlUser, "Y");
                #endregion

                #region  生成请求返回值- Xml类
                // A new XmlDocument is built for every call, so nothing parsed here carries over
                // between calls.
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With XmlResolver cleared, LoadXml does not fetch external DTDs or entities
                // referenced by the reply, so parsing depends only on the returned text.
                doc.XmlResolver = null;
                doc.LoadXml(returnMessageXml);
                // The reply must have a taxML root with a business child. If SelectSingleNode
                // finds none it returns null, and the foreach below then throws
                // NullReferenceException, which the catch passes on.
                System.Xml.XmlNode xnResponse = doc.SelectSingleNode("taxML/business");

                #region 获取请求头信息
                // Only direct element children of business are examined; whitespace, text and
                // comment nodes fail the NodeType test. If returnCode appears more than once, the
                // last occurrence wins.
                foreach (System.Xml.XmlNode xn in xnResponse.ChildNodes)
                {
                    if (xn.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        switch (xn.Name)
                        {
                            case "returnCode":
                                A000000BaseData.returnCode = xn.InnerText;
                                break;
                            case "returnMessage":
                                A000000BaseData.returnMessage = xn.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }
                #endregion

                // The comparison is exact and ordinal, so values such as " 100" or "0100" fail it,
                // and the entity comes back holding only returnCode and returnMessage. If the
                // reply had no returnCode element, returnCode keeps its initial value, and if that
                // is null this call throws.
                if (A000000BaseData.returnCode.Equals("100"))//获取报表数据成功
                {
                    // When the code is "100", returnData must be present: otherwise xnBusiness is
                    // null and the loop throws. Each element child is dispatched by its name, and
                    // names not listed fall to default and are ignored.
                    System.Xml.XmlNode xnBusiness = doc.SelectSingleNode("taxML/business/returnData");
                    // Each element child of returnData is one section named by the switch;
                    // sections may appear in any order because each case writes to its own part of
                    // the entity.
                    foreach (System.Xml.XmlNode xnFormData in xnBusiness.ChildNodes)
                    {
                        if (xnFormData.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            switch (xnFormData.Name)
                            {
                                #region yqsbBz
                                case "yqsbBz":

                                    break;
                                #endregion

                                #region sbQysdsczzsndsb2014FormVO
                                case "sbQysdsczzsndsb2014NsrjbxxVO":
                                    #region nsrjbxx
                                    // One NSRJBXX is filled per sbQysdsczzsndsb2014NsrjbxxVO
                                    // element. Every recognised child name maps to the field of
                                    // the same name as raw InnerText, with no trimming or type
                                    // conversion, so numeric and date values stay strings.
                                    NSRJBXX nsrjbxx = new NSRJBXX();
                                    // Child order does not matter. A repeated child name
                                    // overwrites the earlier value, and a missing one leaves that
                                    // field at its default.
                                    foreach (System.Xml.XmlNode xn1 in xnFormData.ChildNodes)
                                    {
                                        if (xn1.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (xn1.Name)
                                            {
                                                case "nsrsbh":
                                                    nsrjbxx.nsrsbh = xn1.InnerText;
                                                    break;
                                                case "nsrmc":
                                                    nsrjbxx.nsrmc = xn1.InnerText;
                                                    break;
                                                case "skssqq":
                                                    nsrjbxx.skssqq = xn1.InnerText;
                                                    break;
                                                case "skssqz":
                                                    nsrjbxx.skssqz = xn1.InnerText;
                                                    break;
                                                case "fddbr":
                                                    nsrjbxx.fddbr = xn1.InnerText;
                                                    break;
                                                case "kjzgmc":
                                                    nsrjbxx.kjzgmc = xn1.InnerText;
                                                    break;
                                                case "sbrq1":
                                                    nsrjbxx.sbrq1 = xn1.InnerText;
                                                    break;
                                                case "tbrq":
                                                    nsrjbxx.tbrq = xn1.InnerText;
                                                    break;
                                                case "hznsqy":
                                                    nsrjbxx.hznsqy = xn1.InnerText;
                                                    break;
                                                case "sykjzdzeDm":
                                                    nsrjbxx.sykjzdzeDm = xn1.InnerText;
                                                    break;
                                                case "zczb":
                                                    nsrjbxx.zczb = xn1.InnerText;
                                                    break;
                                                case "jwzzkgjmqy":
                                                    nsrjbxx.jwzzkgjmqy = xn1.InnerText;
                                                    break;
                                                case "sshyDm":
                                                    nsrjbxx.sshyDm = xn1.InnerText;
                                                    break;
                                                case "csgjfxzhjzhy":
                                                    nsrjbxx.csgjfxzhjzhy = xn1.InnerText;
                                                    break;
                                                case "cyrs":
                                                    nsrjbxx.cyrs = xn1.InnerText;
                                                    break;
                                                case "czjwgljy":
                                                    nsrjbxx.czjwgljy = xn1.InnerText;
                                                    break;
                                                case "zcze":
                                                    nsrjbxx.zcze = xn1.InnerText;
                                                    break;
                                                case "ssgs":
                                                    nsrjbxx.ssgs = xn1.InnerText;
                                                    break;
                                                case "qykjzd":
                                                    nsrjbxx.qykjzd = xn1.InnerText;
                                                    break;
                                                case "kjdacfd":
                                                    nsrjbxx.kjdacfd = xn1.InnerText;
                                                    break;
                                                case "kjhsrjmc":
                                                    nsrjbxx.kjhsrjmc = xn1.InnerText;
                                                    break;
                                                case "kjjzbb":
                                                    nsrjbxx.kjjzbb = xn1.InnerText;
                                                    break;
                                                case "kjzchgjsffsbh":
                                                    nsrjbxx.kjzchgjsffsbh = xn1.InnerText;
                                                    break;
                                                case "gdzczjff":
                                                    nsrjbxx.gdzczjff = xn1.InnerText;
                                                    break;
                                                case "chcbjjff":
                                                    nsrjbxx.chcbjjff = xn1.InnerText;
                                                    break;
                                                case "hzsshsff":
                                                    nsrjbxx.hzsshsff = xn1.InnerText;
                                                    break;
                                                case "sdsjsff":
                                                    nsrjbxx.sdsjsff = xn1.InnerText;
                                                    break;
                                                case "yxbz":
                                                    nsrjbxx.yxbz = xn1.InnerText;
                                                    break;
                                                case "qysdsndsbtbb":
                                                    nsrjbxx.qysdsndsbtbb = xn1.InnerText;
                                                    break;
                                                case "dlsbrq":
                                                    nsrjbxx.dlsbrq = xn1.InnerText;
                                                    break;
                                                case "slrxm":
                                                    nsrjbxx.slrxm = xn1.InnerText;
                                                    break;
                                                case "slrq":
                                                    nsrjbxx.slrq = xn1.InnerText;
                                                    break;
                                                case "slswjgDm":
                                                    nsrjbxx.slswjgDm = xn1.InnerText;
                                                    break;
                                                case "sbsxDm1":
                                                    nsrjbxx.sbsxDm1 = xn1.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    // NSRJBXX is keyed by the element name, so only the first
                                    // sbQysdsczzsndsb2014NsrjbxxVO in the reply is stored. A later
                                    // one is parsed but dropped instead of making Add throw on the
                                    // duplicate key.
                                    if (!A000000BaseData.NSRJBXX.ContainsKey("sbQysdsczzsndsb2014NsrjbxxVO"))
                                    {
                                        A000000BaseData.NSRJBXX.Add("sbQysdsczzsndsb2014NsrjbxxVO", nsrjbxx);
                                    }
                                    #endregion
                                    break;
                                #endregion

                                #region qyzygdGrid
                                case "qyzygdGrid":
                                    {
                                        #region 企业主要股东
                                        // Each element child of qyzygdGrid, whatever its own name,
                                        // becomes one A000000MX1 appended to ListA000000MX1 in
                                        // document order. A grid with three row elements adds
                                        // three entries, and an empty grid adds none.
                                        foreach (System.Xml.XmlNode xnIncomeCalc in xnFormData.ChildNodes)
                                        {
                                            // Whitespace text between row elements fails this
                                            // test, so it never produces an empty row.
                                            if (xnIncomeCalc.NodeType == System.Xml.XmlNodeType.Element)
                                            {
                                                // A fresh row object for each row element keeps
                                                // values from one row out of the next.
                                                A000000MX1 incomeCalcMX = new A000000MX1();
                                                // Inside a row, each recognised child name sets one
                                                // field from its InnerText; a repeated name
                                                // overwrites the earlier value and an unknown name
                                                // is ignored.
                                                foreach (System.Xml.XmlNode xn2 in xnIncomeCalc.ChildNodes)
                                                {
                                                    if (xn2.NodeType == System.Xml.XmlNodeType.Element)
                                                    {
                                                        switch (xn2.Name)
                                                        {
                                                            case "mxuuid":
                                                                incomeCalcMX.mxuuid = xn2.InnerText;
                                                                break;
                                                            case "gdmc":
                                                                incomeCalcMX.gdmc = xn2.InnerText;
                                                                break;
                                                            case "sfzjzlDm":
                                                                incomeCalcMX.sfzjzlDm = xn2.InnerText;
                                                                break;
                                                            case "zjhm":
                                                                incomeCalcMX.zjhm = xn2.InnerText;
                                                                break;

                                                            case "jjxz":
                                                                incomeCalcMX.jjxz = xn2.InnerText;
                                                                break;
                                                            case "tzbl":
                                                                incomeCalcMX.tzbl = xn2.InnerText;
                                                                break;
                                                            case "gjdqDm":
                                                                incomeCalcMX.gjdqDm = xn2.InnerText;
                                                                break;

                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                                // Rows are appended without any duplicate check, so
                                                // two rows with the same mxuuid both end up in the
                                                // list. A row whose children matched no known name
                                                // is still added, with default fields.
                                                A000000BaseData.ListA000000MX1.Add(incomeCalcMX);
                                            }
                                        }
                                        #endregion
                                    }
                                    break;
                                #endregion


                                #region dwtzGrid
                                case "dwtzGrid":
                                    {
                                        #region 被投资企业
                                        // dwtzGrid is walked the same way as qyzygdGrid: every
                                        // element child becomes one row, kept in document order,
                                        // but here the rows are A000000MX2 objects collected in
                                        // ListA000000MX2.
                                        foreach (System.Xml.XmlNode xnIncomeCalc in xnFormData.ChildNodes)
                                        {
                                            if (xnIncomeCalc.NodeType == System.Xml.XmlNodeType.Element)
                                            {
                                                A000000MX2 incomeCalcMX = new A000000MX2();
                                                // The recognised names here include djxh, btznsrmc,
                                                // zcdz and tzze, which are not read from qyzygdGrid
                                                // rows. Each sets the matching field from InnerText,
                                                // and unknown names are skipped.
                                                foreach (System.Xml.XmlNode xn2 in xnIncomeCalc.ChildNodes)
                                                {
                                                    if (xn2.NodeType == System.Xml.XmlNodeType.Element)
                                                    {
                                                        switch (xn2.Name)
                                                        {
                                                            case "mxuuid":
                                                                incomeCalcMX.mxuuid = xn2.InnerText;
                                                                break;
                                                            case "djxh":
                                                                incomeCalcMX.djxh = xn2.InnerText;
                                                                break;
                                                            case "btznsrmc":
                                                                incomeCalcMX.btznsrmc = xn2.InnerText;
                                                                break;
                                                            case "nsrsbh":
                                                                incomeCalcMX.nsrsbh = xn2.InnerText;
                                                                break;
                                                            case "jjxz":
                                                                incomeCalcMX.jjxz = xn2.InnerText;
                                                                break;
                                                            case "tzbl":
                                                                incomeCalcMX.tzbl = xn2.InnerText;
                                                                break;
                                                            case "zcdz":
                                                                incomeCalcMX.zcdz = xn2.InnerText;
                                                                break;
                                                            case "tzze":
                                                                incomeCalcMX.tzze = xn2.InnerText;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                                // Appended even when none of the row's children
                                                // matched, which gives a row with default fields.
                                                A000000BaseData.ListA000000MX2.Add(incomeCalcMX);
                                            }
                                        }
                                        #endregion
                                    }
                                    break;
                                #endregion
                                default:
                                    break;
                            }
                        }
                    }
                }
                #endregion
                // Reached only after the whole reply has been walked; an exception anywhere
                // earlier means this entity is never returned.
                return A000000BaseData;
            }
            catch (Exception e)
            {
                // Any exception, whether from the service call, from XML parsing or from a null
                // node, goes to the caller instead of being turned into a return code.
                throw e;
            }

        }

        /// <summary>
        /// 获取关联义务往来报告表基础数据
        /// </summary>
        /// <param name="dutyParagraph"></param>
        /// <param name="beginTaxReportingPeriod"></param>
        /// <param name="endTaxReportingPeriod"></param>
        /// <returns></returns>
        public static GLYWWLBaseDataEntity GetGLYWWLBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod)
        {
            // This entity is filled from two replies: the one parsed in this method and,
            // afterwards, the one read by GetGLYWWLBaseData_GDXX, which writes its status into
            // separate fields.
            GLYWWLBaseDataEntity Data = new GLYWWLBaseDataEntity();
            try
            {
                #region 生成下载汇算清缴报文的请求xml

                // Besides djxh and the two period dates, this request carries qysdsndsbtbb with a
                // fixed value of 0, which the other requests in this class do not send.
                string strXmlUserWSTS = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<taxML><business comment=""年度所得税关联义务往来报告表"">
   <djxh>" + App.SelectedQYXX.QYBZZD_1 + @"</djxh>
   <sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + @"</sssq_q>
   <sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + @"</sssq_z>
   <qysdsndsbtbb>0</qysdsndsbtbb>
</business></taxML>";
                #endregion
                #region 调用WS接口
                // Follows the same call pattern as GetAnnualIncomeTaxBaseData_A000000, but with
                // service id HXZG.SDS.NDSDSGLYWWLBGBJCSJ; the reply string is parsed as XML below.
                string returnMessageXmlWSTS = Mibeto.KJPT.Client.Commons.Common.doServiceForNew("HXZG.SDS.NDSDSGLYWWLBGBJCSJ", strXmlUserWSTS, "Y");
                #endregion

                #region  生成请求返回值- Xml类
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(returnMessageXmlWSTS);
                // As in the first method, a reply without taxML/business leaves xnResponse null
                // and makes the header loop throw.
                System.Xml.XmlNode xnResponse = doc.SelectSingleNode("taxML/business");

                #region 获取请求头信息
                // returnCode and returnMessage are copied from direct element children of
                // business, and the last occurrence wins when a name repeats.
                foreach (System.Xml.XmlNode xn in xnResponse.ChildNodes)
                {
                    if (xn.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        switch (xn.Name)
                        {
                            case "returnCode":
                                Data.returnCode = xn.InnerText;
                                break;
                            case "returnMessage":
                                Data.returnMessage = xn.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }
                #endregion

                // On success only the three sections below are read. Each is located by an
                // absolute XPath and each is optional. When the code is not "100" none of them is
                // read, yet the GDXX call after this block still runs.
                if (Data.returnCode.Equals("100"))//获取关联义务往来报告表数据接口成功
                {

                    #region sbxxGridlb
                    // SelectSingleNode returns only the first matching sbxxGridlb, so if the grid
                    // holds several entries the rest are ignored and the scalar fields reflect
                    // just the first.
                    System.Xml.XmlNode xnGridlb = doc.SelectSingleNode("taxML/business/returnData/jcxx/sbxxGrid/sbxxGridlb");
                    if (xnGridlb != null)
                    {
                        // Each recognised child sets one scalar field directly on Data. sbxxGridlb
                        // and jbxxForm both write into the same flat entity rather than into
                        // nested objects.
                        foreach (System.Xml.XmlNode xn1 in xnGridlb.ChildNodes)
                        {
                            if (xn1.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (xn1.Name)
                                {
                                    case "zsxmDm":
                                        Data.zsxmDm = xn1.InnerText.ToString();
                                        break;
                                    case "zspmDm":
                                        Data.zspmDm = xn1.InnerText;
                                        break;
                                    case "hyDm":
                                        Data.hyDm = xn1.InnerText;
                                        break;
                                    case "nsqxDm":
                                        Data.nsqxDm = xn1.InnerText;
                                        break;
                                    case "zsdlfsDm":
                                        Data.zsdlfsDm = xn1.InnerText;
                                        break;
                                    case "jkqxDm":
                                        Data.jkqxDm = xn1.InnerText;
                                        break;
                                    case "sbqxDm":
                                        Data.sbqxDm = xn1.InnerText;
                                        break;
                                    case "jkqx":
                                        Data.jkqx = xn1.InnerText;
                                        break;
                                    case "skssqq":
                                        Data.skssqq = xn1.InnerText;
                                        break;
                                    case "skssqz":
                                        Data.skssqz = xn1.InnerText;
                                        break;
                                    case "sbqx":
                                        Data.sbqx = xn1.InnerText;
                                        break;
                                    case "sl1":
                                        Data.sl1 = xn1.InnerText;
                                        break;
                                    case "zsl":
                                        Data.zsl = xn1.InnerText;
                                        break;
                                    case "zgswskfjDm":
                                        Data.zgswskfjDm = xn1.InnerText;
                                        break;
                                    case "swjgDm":
                                        Data.swjgDm = xn1.InnerText;
                                        break;
                                    case "yjse":
                                        Data.yjse = xn1.InnerText;
                                        break;
                                    case "rdzsuuid":
                                        Data.rdzsuuid = xn1.InnerText;
                                        break;
                                    case "rdpzuuid":
                                        Data.rdpzuuid = xn1.InnerText;
                                        break;
                                    case "zfsbz":
                                        Data.zfsbz = xn1.InnerText;
                                        break;
                                    case "ysbje":
                                        Data.ysbje = xn1.InnerText;
                                        break;
                                    case "sfysb":
                                        Data.sfysb = xn1.InnerText;
                                        break;
                                    case "rdyxqq":
                                        Data.rdyxqq = xn1.InnerText;
                                        break;
                                    case "rdyxqz":
                                        Data.rdyxqz = xn1.InnerText;
                                        break;
                                    case "wzsyhdjsyj":
                                        Data.wzsyhdjsyj = xn1.InnerText;
                                        break;
                                    case "qzd":
                                        Data.qzd = xn1.InnerText;
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    #region jbxx_form
                    // jbxxForm is read after sbxxGridlb, so when both contain hyDm the jbxxForm
                    // value overwrites the earlier one; when only sbxxGridlb has it, that value
                    // stays.
                    System.Xml.XmlNode xnjbxx_form = doc.SelectSingleNode("taxML/business/returnData/jcxx/jbxxForm");
                    if (xnjbxx_form != null)
                    {
                        foreach (System.Xml.XmlNode xn1 in xnjbxx_form.ChildNodes)
                        {
                            if (xn1.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (xn1.Name)
                                {
                                    case "hyDm":
                                        Data.hyDm = xn1.InnerText;
                                        break;
                                    case "djzclxDm":
                                        Data.djzclxDm = xn1.InnerText;
                                        break;
                                    case "sfdlhs":
                                        Data.sfdlhs = xn1.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                    #region czjwgljy
                    // czjwgljy is taken from InnerText, which joins the text of all descendants if
                    // the element is not a simple leaf; a missing element leaves Data.czjwgljy
                    // untouched.
                    System.Xml.XmlNode zjgSbzt = doc.SelectSingleNode("taxML/business/returnData/czjwgljy");
                    if (zjgSbzt != null)
                    {
                        Data.czjwgljy = zjgSbzt.InnerText;
                    }
                    #endregion
                }
                #endregion
                // Runs whatever the first service's returnCode was. It writes its own status into
                // returnCode_GDXX and returnMessage_GDXX, so returnCode and returnMessage still
                // hold the first reply's values. If it throws, the catch below passes the
                // exception on and Data is not returned.
                GetGLYWWLBaseData_GDXX(dutyParagraph, beginTaxReportingPeriod, endTaxReportingPeriod, ref Data);
                return Data;
            }
            catch (Exception ex)
            {
                // Exceptions from either service call or from parsing are passed on to the caller
                // unchanged in type.
                throw ex;
            }
        }
        /// <summary>
        /// 获取企业信息企业主要股东信息
        /// </summary>
        /// <param name="dutyParagraph">纳税人税号</param>
        /// <param name="beginTaxReportingPeriod">申报开始日期</param>
        /// <param name="endTaxReportingPeriod">申报终止日期</param>
        public static GLYWWLBaseDataEntity GetGLYWWLBaseData_GDXX(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod, ref GLYWWLBaseDataEntity GLYWWLBaseData)
        {
            // The caller's entity is written step by step while the reply is parsed, so an
            // exception midway leaves it partly updated; on success the same entity is returned.
            try
            {
                #region 生成Xml请求报文
                // The business element repeats the service id in its sid attribute, matching the
                // id passed to doServiceForNew below. Only djxh is sent as data.
                string strXmlUser = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<taxML><business comment=""获取企业主要股东信息请求报文"" sid =""WSSB.NSRXX.QYZYGDXXCX"">
<djxh>" + App.SelectedQYXX.QYBZZD_1 + @"</djxh>
</business></taxML>";
                #endregion

                #region 调用WS接口
                string returnMessageXml = Mibeto.KJPT.Client.Commons.Common.doServiceForNew("WSSB.NSRXX.QYZYGDXXCX", strXmlUser, "Y");
                #endregion

                #region  生成请求返回值- Xml类
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(returnMessageXml);
                System.Xml.XmlNode xnResponse = doc.SelectSingleNode("taxML/business");

                #region 获取请求头信息
                foreach (System.Xml.XmlNode xn in xnResponse.ChildNodes)
                {
                    if (xn.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        switch (xn.Name)
                        {
                            case "returnCode":
                                // Status goes into the _GDXX fields so that the returnCode and
                                // returnMessage already set by GetGLYWWLBaseData are not
                                // overwritten.
                                GLYWWLBaseData.returnCode_GDXX = xn.InnerText;
                                break;
                            case "returnMessage":
                                GLYWWLBaseData.returnMessage_GDXX = xn.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }
                #endregion

                // If this reply lacks returnCode, returnCode_GDXX keeps the value the entity
                // already had, so when the same entity is reused a value left by an earlier call
                // decides this check; a null value makes the call throw.
                if (GLYWWLBaseData.returnCode_GDXX.Equals("100"))
                {
                    #region qyzygd
                    // The list is cleared only on success, so calling again with the same entity
                    // replaces the entries instead of appending to them; on any other code the
                    // previous entries stay.
                    GLYWWLBaseData.ListGDXX.Clear();
                    // A missing gdxx leaves the list empty after the Clear above.
                    System.Xml.XmlNode xnBusiness = doc.SelectSingleNode("taxML/business/returnData/gdxx");
                    if (xnBusiness != null)
                    {
                        // Iterates the children of gdxx; nodes that are not elements fail the
                        // NodeType check and are skipped.
                        foreach (System.Xml.XmlNode xnFormData in xnBusiness.ChildNodes)
                        {
                            if (xnFormData.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (xnFormData.Name)
                                {
                                    // Only children named gdxxlb become GDXX entries; other
                                    // element names under gdxx are ignored. Each gdxxlb yields one
                                    // entry, kept in document order.
                                    case "gdxxlb":
                                        Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData.GDXX qyzygd = new Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData.GDXX();
                                        // Within one gdxxlb, each recognised name fills one field
                                        // of the new GDXX from InnerText, stored as received with
                                        // no lookup or conversion between fields.
                                        foreach (System.Xml.XmlNode xn1 in xnFormData.ChildNodes)
                                        {
                                            if (xn1.NodeType == System.Xml.XmlNodeType.Element)
                                            {
                                                switch (xn1.Name)
                                                {
                                                    case "gdmc":
                                                        qyzygd.gdmc = xn1.InnerText;
                                                        break;
                                                    case "sfzjzlDm":
                                                        qyzygd.sfzjzlDm = xn1.InnerText;
                                                        break;
                                                    case "sfzjzlmc":
                                                        qyzygd.sfzjzlmc = xn1.InnerText;
                                                        break;
                                                    case "zjhm":
                                                        qyzygd.zjhm = xn1.InnerText;
                                                        break;
                                                    case "tzbl":
                                                        qyzygd.tzbl = xn1.InnerText;
                                                        break;
                                                    case "gjdqDm":
                                                        qyzygd.gjdqDm = xn1.InnerText;
                                                        break;
                                                    case "gjdqmc":
                                                        qyzygd.gjdqmc = xn1.InnerText;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        // Added even when none of the children matched, which
                                        // gives an entry with default fields.
                                        GLYWWLBaseData.ListGDXX.Add(qyzygd);
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    #endregion
                }
                #endregion

                // Returns the entity that was passed by ref, after filling it.
                return GLYWWLBaseData;
            }
            catch (Exception e)
            {

                throw e;
            }

        }
        /// <summary>
        /// Maps sykjzdzedm to a qylx code by exact string match. Null or empty gives an empty
        /// string, "51" gives "0", "52" to "55", "20" or "10" give "1", and any other non-empty
        /// value gives "2". For example "53" returns "1", while "051" or " 51" matches none of the
        /// listed codes and returns "2".
        /// </summary>
        private static string GetQYLX(string sykjzdzedm)
        {
            try
            {
                // 根据“所有控制形式”联动填报企业类型(sykjzdzedm)
                string qylx = "";
                // Empty input skips all branches, so the result is "" rather than "2".
                if (!string.IsNullOrEmpty(sykjzdzedm))
                {
                    if (sykjzdzedm == "51")
                    {
                        qylx = "0";
                    }
                    else if (sykjzdzedm == "52" || sykjzdzedm == "53" || sykjzdzedm == "54" || sykjzdzedm == "55" ||
                             sykjzdzedm == "20" || sykjzdzedm == "10")
                    {
                        qylx = "1";
                    }
                    else
                    {
                        qylx = "2";

                    }
                }
                return qylx;
            }
            catch (Exception)
            {
                // throw; rethrows with the original stack trace; the string comparisons above
                // throw nothing themselves.
                throw;
            }
        }

        /// <summary>
        /// 获取总分机构企业信息基础数据
        /// </summary>
        /// <param name="dutyParagraph"></param>
        /// <param name="beginTaxReportingPeriod"></param>
        /// <param name="endTaxReportingPeriod"></param>
        /// <returns></returns>
        public static AnnualIncomeTaxFZJGBaseDataEntity GetAnnualIncomeTaxFZJGBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod)
        {
            // Unlike the other entities in this class, this one receives only scalar string fields
            // and no lists; the last value parsed for a name is the one kept.
            AnnualIncomeTaxFZJGBaseDataEntity A000000BaseData = new AnnualIncomeTaxFZJGBaseDataEntity();
            try
            {
                #region 生成Xml请求报文
                // This is the only request in this class that also sends dutyParagraph, as nsrsbh,
                // along with djxh and the two period dates.
                string strXmlUser = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<taxML><business comment=""获取企业所得税A年报请求报文"">
   <nsrsbh>" + dutyParagraph + @"</nsrsbh>
   <djxh>" + App.SelectedQYXX.QYBZZD_1 + @"</djxh>
   <sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + @"</sssq_q>
   <sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + @"</sssq_z>
</business></taxML>";
                #endregion

                #region 调用WS接口
                // The service id is passed exactly as written; the reply string is parsed as XML
                // below.
                string returnMessageXml = Mibeto.KJPT.Client.Commons.Common.doServiceForNew("hxzg.sds.ndsdsafzjgjcsj", strXmlUser, "Y");
                #endregion

                #region  生成请求返回值- Xml类
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(returnMessageXml);
                System.Xml.XmlNode xnResponse = doc.SelectSingleNode("taxML/business");

                #region 获取请求头信息
                // Same header walk as the other methods: returnCode and returnMessage come from
                // direct element children of business, and the last occurrence wins.
                foreach (System.Xml.XmlNode xn in xnResponse.ChildNodes)
                {
                    if (xn.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        switch (xn.Name)
                        {
                            case "returnCode":
                                A000000BaseData.returnCode = xn.InnerText;
                                break;
                            case "returnMessage":
                                A000000BaseData.returnMessage = xn.InnerText;
                                break;
                            default:
                                break;
                        }
                    }
                }
                #endregion

                // Same exact ordinal check against "100"; any other code returns the entity with
                // only its status fields set.
                if (A000000BaseData.returnCode.Equals("100"))//获取报表数据成功
                {
                    // All seven nodes are looked up first by absolute XPath. Each is optional and
                    // is written only when found, so absent ones leave their fields at the
                    // entity's defaults.
                    System.Xml.XmlNode zjgxx = doc.SelectSingleNode("taxML/business/returnData/fzjgfpb/zjgxx");
                    System.Xml.XmlNode fzjgxx = doc.SelectSingleNode("taxML/business/returnData/fzjgfpb/fzjgxx");
                    System.Xml.XmlNode znszfzjg = doc.SelectSingleNode("taxML/business/returnData/isHznsqyFzjg");
                    System.Xml.XmlNode fzjgftsdse = doc.SelectSingleNode("taxML/business/returnData/fzjgftsdse");
                    System.Xml.XmlNode fpsdse = doc.SelectSingleNode("taxML/business/returnData/fpsdse");
                    System.Xml.XmlNode zjgSbzt = doc.SelectSingleNode("taxML/business/returnData/zjgSbzt");
                    System.Xml.XmlNode isSnzjg = doc.SelectSingleNode("taxML/business/returnData/isSnzjg");
                    if (znszfzjg != null)
                    {
                        A000000BaseData.isHznsqyFzjg = znszfzjg.InnerText;
                    }
                    if (fzjgftsdse != null)
                    {
                        A000000BaseData.fzjgftsdse = fzjgftsdse.InnerText;
                    }
                    if (fpsdse != null)
                    {
                        A000000BaseData.fpsdse = fpsdse.InnerText;
                    }
                    // This zjgSbzt node is read from returnData/zjgSbzt, which is a different
                    // element from the one held in the variable of the same name in
                    // GetGLYWWLBaseData.
                    if (zjgSbzt != null)
                    {
                        A000000BaseData.zjgSbzt = zjgSbzt.InnerText;
                    }
                    if (isSnzjg != null)
                    {
                        A000000BaseData.isSnzjg = isSnzjg.InnerText;
                    }
                    // zjgxx children fill the entity's scalar fields directly; if the reply holds
                    // several zjgxx elements, only the first is read.
                    if (zjgxx != null)
                    {
                        foreach (System.Xml.XmlNode xn1 in zjgxx.ChildNodes)
                        {
                            if (xn1.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (xn1.Name)
                                {
                                    case "sbuuid":
                                        A000000BaseData.sbuuid = xn1.InnerText;
                                        break;
                                    case "zjgdjxh":
                                        A000000BaseData.zjgdjxh = xn1.InnerText;
                                        break;
                                    case "zjgnsrsbh":
                                        A000000BaseData.zjgnsrsbh = xn1.InnerText;
                                        break;
                                    case "zjgnsrsmc":
                                        A000000BaseData.zjgnsrsmc = xn1.InnerText;
                                        break;
                                    case "ynsdse":
                                        A000000BaseData.ynsdse = xn1.InnerText;
                                        break;
                                    case "zjgftsdse":
                                        A000000BaseData.zjgftsdse = xn1.InnerText;
                                        break;
                                    case "zjgczjzfpsdse":
                                        A000000BaseData.zjgczjzfpsdse = xn1.InnerText;
                                        break;
                                    case "fzjgftdsdse":
                                        A000000BaseData.fzjgftdsdse = xn1.InnerText;
                                        break;
                                    case "sfxsdfjm":
                                        A000000BaseData.sfxsdfjm = xn1.InnerText;
                                        break;
                                    case "xsdfjmfd":
                                        A000000BaseData.xsdfjmfd = xn1.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // fzjgxx is read after zjgxx, so when both supply xsdfjmfd the fzjgxx value
                    // overwrites the one from zjgxx. Only the first fzjgxx is read, so the entity
                    // carries a single fzjgxx's values even if the reply lists more.
                    if (fzjgxx != null)
                    {
                        foreach (System.Xml.XmlNode xn1 in fzjgxx.ChildNodes)
                        {
                            if (xn1.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                switch (xn1.Name)
                                {
                                    case "fzjgnsrsbh":
                                        A000000BaseData.fzjgnsrsbh = xn1.InnerText;
                                        break;
                                    case "fzjgmc":
                                        A000000BaseData.fzjgmc = xn1.InnerText;
                                        break;
                                    case "fzjgsrze":
                                        A000000BaseData.fzjgsrze = xn1.InnerText;
                                        break;
                                    case "fzjggzze":
                                        A000000BaseData.fzjggzze = xn1.InnerText;
                                        break;
                                    case "fzjgzcze":
                                        A000000BaseData.fzjgzcze = xn1.InnerText;
                                        break;
                                    case "fpbl":
                                        A000000BaseData.fpbl = xn1.InnerText;
                                        break;
                                    case "fpse":
                                        A000000BaseData.fpse = xn1.InnerText;
                                        break;
                                    case "xsdfjmje":
                                        A000000BaseData.xsdfjmje = xn1.InnerText;
                                        break;
                                    case "xsdfjmfd":
                                        A000000BaseData.xsdfjmfd = xn1.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
                #endregion
                // Returned only after every optional section has been checked; sections that were
                // absent leave their fields at their defaults.
                return A000000BaseData;
            }
            catch (Exception e)
            {
                // Parse and service failures go to the caller; no partly filled entity is
                // returned.
                throw e;
            }

        }
    }
}
