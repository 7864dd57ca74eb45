/*
 * Fetches base data for consumption-tax and annual income-tax returns from a remote service and
 * turns each XML reply into an entity object. Every method builds a request by string
 * concatenation from App.SelectedQYXX.QYBZZD_1 and the period dates in yyyy-MM-dd form, sends it
 * through Common.doServiceForNew with a service code, and loads the reply into an XmlDocument. The
 * returnCode and returnMessage under taxML/business are read first, and the returnData children
 * are copied into the entity only when returnCode is exactly "100". The methods share no state
 * apart from the static App.SelectedQYXX they read, so they can be called in any order, but that
 * selection must be set before any call.
 */
namespace Mibeto.KJPT.Client.Commons
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Mibeto.KJPT.ClientEntity;

    public static partial class GetReportBaseData
    {
        /// <summary>
        /// Picks a service code from the tax type and requests base data for the period. On return
        /// code "100" it fills the header amounts and builds a dictionary of items keyed by zspmdm.
        /// The item values sl and desl are reformatted here as numbers, unlike in the
        /// three-argument overload, which keeps them as received.
        /// </summary>
        public static ConsumptionTaxBaseDataEntity GetConsumptionTaxBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod, MibetoConstumptionTaxType iApplytType)
        {
            try
            {
                ConsumptionTaxBaseDataEntity entity = new ConsumptionTaxBaseDataEntity();
                string serviceCode = "";
                // Each supported type maps to exactly one service code, and the request body is
                // the same for all of them, so the code is the only thing that differs between
                // types.
                switch (iApplytType)
                {
                    case MibetoConstumptionTaxType.Battery:
                        serviceCode = "HXZG.XFS.DCJCSJ";
                        break;

                    case MibetoConstumptionTaxType.UCCigarette:
                        serviceCode = "HXZG.XFS.YLPFJCSJ";
                        break;

                    case MibetoConstumptionTaxType.UCLiquor:
                        serviceCode = "HXZG.XFS.JLJCSJ";
                        break;

                    case MibetoConstumptionTaxType.UCOther:
                        serviceCode = "HXZG.XFS.QTJCSJ";
                        break;

                    case MibetoConstumptionTaxType.UCProductOil:
                        serviceCode = "HXZG.XFS.CPYJCSJ";
                        break;

                    case MibetoConstumptionTaxType.UCSmokeApply:
                        serviceCode = "HXZG.XFS.YLJCSJ";
                        break;

                    case MibetoConstumptionTaxType.UCTL:
                        serviceCode = "HXZG.XFS.TLJCSJ";
                        break;

                    case MibetoConstumptionTaxType.UCXQC:
                        serviceCode = "HXZG.XFS.CLJCSJ";
                        break;

                    // A type without a case here returns null before any request is sent, so
                    // callers must handle a null result as well as a code other than "100".
                    default:
                        entity.returnCode = "99999";
                        entity.returnMessage = "申报税种不存在！";
                        return null;
                }
                // Values are concatenated without escaping, so dutyParagraph and QYBZZD_1 must not
                // contain XML markup characters, or the request will not be well formed. Both
                // dates are written as a four-digit year, month and day joined by hyphens.
                string requestXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business comment=\"消费税基础数据请求报文\">   <nsrsbh>" + dutyParagraph + "</nsrsbh>   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>   <sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q>   <sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z></business></taxML>";
                // The reply string goes straight to LoadXml, so a reply that is not well-formed
                // XML throws XmlException there.
                string formXml = Common.doServiceForNew(serviceCode, requestXml);
                XmlDocument document = new XmlDocument();
                document.LoadXml(formXml);
                // The path is relative to the document node, so the reply's root must be taxML
                // with a business child; otherwise SelectSingleNode returns null and reading
                // ChildNodes throws. Only direct children are scanned, and text or comment
                // children are skipped by the element test.
                foreach (XmlNode node in document.SelectSingleNode("taxML/business").ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        string nodeName;
                        if ((nodeName = node.Name) != null)
                        {
                            // Names are matched exactly and case-sensitively, and if either
                            // element appears more than once, the last occurrence wins.
                            if (nodeName == "returnCode")
                            {
                                entity.returnCode = node.InnerText;
                            }
                            else if (nodeName == "returnMessage")
                            {
                                entity.returnMessage = node.InnerText;
                            }
                        }
                    }
                }
                // String.Equals compares ordinally here, so the code must be exactly "100". Any
                // other code skips all data reading and returns an entity that holds only
                // returnCode and returnMessage.
                if (entity.returnCode.Equals("100"))
                {
                    // Each optional value is looked up once to test for presence and again to read
                    // it, so an absent element leaves the entity's field unchanged. A present but
                    // empty element sets an empty string.
                    if (document.SelectSingleNode("taxML/business/returnData/FB1JCXX/dqzykcqckcwgbjj") != null)
                    {
                        entity.WGPJSL = document.SelectSingleNode("taxML/business/returnData/FB1JCXX/dqzykcqckcwgbjj").InnerText;
                    }
                    if (document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcWjse") != null)
                    {
                        entity.QCWJSE = document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcWjse").InnerText;
                    }
                    if (document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/bqjnQqYnse") != null)
                    {
                        entity.BQJNQQYNSE = document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/bqjnQqYnse").InnerText;
                    }
                    if (document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/yjs") != null)
                    {
                        entity.YJS = document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/yjs").InnerText;
                    }
                    if (document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcldse") != null)
                    {
                        entity.QCLDSE = document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcldse").InnerText;
                    }
                    if (document.SelectSingleNode("taxML/business/returnData/ylfb1/dqzykcqckcwtjgysynsk") != null)
                    {
                        entity.ylfb1_dqzykcqckcwtjgysynsk = document.SelectSingleNode("taxML/business/returnData/ylfb1/dqzykcqckcwtjgysynsk").InnerText;
                    }
                    if (document.SelectSingleNode("taxML/business/returnData/ylfb1/dqzykcqckcwgysj") != null)
                    {
                        entity.ylfb1_dqzykcqckcwgysj = document.SelectSingleNode("taxML/business/returnData/ylfb1/dqzykcqckcwgysj").InnerText;
                    }
                    // A new dictionary is created only on a "100" reply, so a successful reply
                    // with no zspmxx children still yields an empty dictionary.
                    entity.dZSPMXX = new Dictionary<string, ZSPMXX>();
                    XmlNode node2 = document.SelectSingleNode("taxML/business/returnData");
                    // Only direct children of returnData named zspmxx are read, and each becomes
                    // one ZSPMXX. Sibling sections such as XFSJCSJ fall through this test.
                    foreach (XmlNode node3 in node2.ChildNodes)
                    {
                        if (node3.Name.Equals("zspmxx"))
                        {
                            ZSPMXX zspmxx = new ZSPMXX();
                            // Every branch except the zspmdm one ends in continue, so the
                            // assignment after this block runs only for the zspmdm child. Text or
                            // whitespace children have names such as "#text" that match no case,
                            // so they are skipped.
                            foreach (XmlNode node4 in node3.ChildNodes)
                            {
                                string childName;
                                if ((childName = node4.Name) != null)
                                {
                                    if (!(childName == "zspmdm"))
                                    {
                                        if (childName == "zspmmc")
                                        {
                                            zspmxx.ZSPMMC = node4.InnerText;
                                            continue;
                                        }
                                        if (childName == "desl_jldw")
                                        {
                                            zspmxx.JLDWDM = node4.InnerText;
                                            continue;
                                        }
                                        if (childName == "sl")
                                        {
                                            // A number is shown with two decimals and group
                                            // separators in the current culture, for example
                                            // "1234.5" becomes "1,234.50" and "0.0567" becomes
                                            // "0.06". double.Parse also uses the current culture
                                            // and throws FormatException on text that is not a
                                            // number.
                                            zspmxx.BLSL = node4.InnerText;
                                            if (!string.IsNullOrEmpty(zspmxx.BLSL))
                                            {
                                                zspmxx.BLSL = double.Parse(zspmxx.BLSL).ToString("N2");
                                            }
                                            else
                                            {
                                                // An empty sl element is stored as "0.00". An item
                                                // with no sl element at all keeps BLSL at its
                                                // default.
                                                zspmxx.BLSL = "0.00";
                                            }
                                            continue;
                                        }
                                        if (childName == "desl")
                                        {
                                            zspmxx.DESL = node4.InnerText;
                                            if (!string.IsNullOrEmpty(zspmxx.DESL))
                                            {
                                                // At least two decimals with group separators; small
                                                // rates keep their places, e.g. "240" becomes "240.00"
                                                // and "0.003" stays "0.003". An empty value becomes "0.00".
                                                zspmxx.DESL = double.Parse(zspmxx.DESL).ToString("#,##0.00####");
                                            }
                                            else
                                            {
                                                zspmxx.DESL = "0.00";
                                            }
                                        }
                                        continue;
                                    }
                                    zspmxx.ZSPMDM = node4.InnerText;
                                }
                            }
                            // Items are keyed by zspmdm, so when the reply lists the same code
                            // twice the first entry is kept and the later ones are dropped. If
                            // ZSPMDM is still null because the item had no zspmdm child,
                            // ContainsKey throws ArgumentNullException.
                            if (!entity.dZSPMXX.ContainsKey(zspmxx.ZSPMDM))
                            {
                                entity.dZSPMXX.Add(zspmxx.ZSPMDM, zspmxx);
                            }
                        }
                    }
                }
                // The same return path serves both success and service-error codes, and callers
                // tell them apart by returnCode.
                return entity;
            }
            catch (Exception exception)
            {
                // Exceptions from the service call, XML loading, XPath lookups and number parsing
                // all reach the caller, and no partial entity is returned.
                throw exception;
            }
        }

        /// <summary>
        /// Follows the same flow as the four-argument overload, with the service code fixed to the
        /// one used there for UCProductOil. It reads only three header values and stores each
        /// item's sl and desl exactly as received, with no number formatting and no "0.00" default.
        /// </summary>
        public static ConsumptionTaxBaseDataEntity GetConsumptionTaxBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod)
        {
            try
            {
                ConsumptionTaxBaseDataEntity entity = new ConsumptionTaxBaseDataEntity();
                string requestXml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business comment=\"消费税基础数据请求报文\">   <nsrsbh>" + dutyParagraph + "</nsrsbh>   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>   <sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q>   <sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z></business></taxML>";
                string formXml = Common.doServiceForNew("HXZG.XFS.CPYJCSJ", requestXml);
                XmlDocument document = new XmlDocument();
                document.LoadXml(formXml);
                foreach (XmlNode node in document.SelectSingleNode("taxML/business").ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        string nodeName;
                        if ((nodeName = node.Name) != null)
                        {
                            if (nodeName == "returnCode")
                            {
                                entity.returnCode = node.InnerText;
                            }
                            else if (nodeName == "returnMessage")
                            {
                                entity.returnMessage = node.InnerText;
                            }
                        }
                    }
                }
                if (entity.returnCode.Equals("100"))
                {
                    // Only qcWjse, bqjnQqYnse and yjs are read here, so the FB1JCXX, qcldse and
                    // ylfb1 values taken by the other overload stay at the entity's defaults.
                    if (document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcWjse") != null)
                    {
                        entity.QCWJSE = document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcWjse").InnerText;
                    }
                    if (document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/bqjnQqYnse") != null)
                    {
                        entity.BQJNQQYNSE = document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/bqjnQqYnse").InnerText;
                    }
                    if (document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/yjs") != null)
                    {
                        entity.YJS = document.SelectSingleNode("taxML/business/returnData/XFSJCSJ/yjs").InnerText;
                    }
                    // The dictionary is created only on a "100" reply. An error reply leaves
                    // dZSPMXX as the new entity holds it, while a successful reply with no items
                    // gives an empty dictionary.
                    entity.dZSPMXX = new Dictionary<string, ZSPMXX>();
                    XmlNode node2 = document.SelectSingleNode("taxML/business/returnData");
                    foreach (XmlNode node3 in node2.ChildNodes)
                    {
                        if (node3.Name.Equals("zspmxx"))
                        {
                            ZSPMXX zspmxx = new ZSPMXX();
                            foreach (XmlNode node4 in node3.ChildNodes)
                            {
                                string childName;
                                if ((childName = node4.Name) != null)
                                {
                                    if (!(childName == "zspmdm"))
                                    {
                                        if (childName == "zspmmc")
                                        {
                                            zspmxx.ZSPMMC = node4.InnerText;
                                            continue;
                                        }
                                        if (childName == "desl_jldw")
                                        {
                                            zspmxx.JLDWDM = node4.InnerText;
                                            continue;
                                        }
                                        if (childName == "sl")
                                        {
                                            // sl is kept as raw text here, so an empty element
                                            // gives an empty string and a value such as "0.0567"
                                            // is not rounded.
                                            zspmxx.BLSL = node4.InnerText;
                                            continue;
                                        }
                                        if (childName == "desl")
                                        {
                                            zspmxx.DESL = node4.InnerText;
                                        }
                                        continue;
                                    }
                                    zspmxx.ZSPMDM = node4.InnerText;
                                }
                            }
                            // Duplicate codes are handled as in the other overload: the first
                            // entry wins.
                            if (!entity.dZSPMXX.ContainsKey(zspmxx.ZSPMDM))
                            {
                                entity.dZSPMXX.Add(zspmxx.ZSPMDM, zspmxx);
                            }
                        }
                    }
                }
                return entity;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Requests annual income-tax base data for the period under a fixed service code, passing
        /// an extra "Y" argument. On return code "100" it walks each returnData section by element
        /// name and copies fields into the entity, into its nested A105050, A107030 and A109000
        /// objects, and into three lists. Sections it does not name are ignored, and where two
        /// sections write the same field, the section that comes later in the reply wins.
        /// </summary>
        public static AnnualIncomeTaxBaseDataEntity GetNEWAnnualIncomeTaxBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod)
        {
            try
            {
                AnnualIncomeTaxBaseDataEntity entity = new AnnualIncomeTaxBaseDataEntity();
                // The request declares GBK encoding and sends QYBZZD_1 with the two period dates
                // in yyyy-MM-dd form. As in the other methods, the values are concatenated without
                // escaping.
                string requestXml = "<?xml version=\"1.0\" encoding=\"GBK\"?><taxML comment=\"年度所得税A总机构金三初始化申报表信息\"><business><djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh><sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q><sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z></business></taxML>";
                string formXml = Common.doServiceForNew("HXZG.SDS.NDSDSAZJGINITSBBSJGETGT3", requestXml, "Y");
                XmlDocument document = new XmlDocument();
                // LoadXml reads a string that is already decoded, so the encoding named in the
                // reply's declaration does not change how it is parsed.
                document.LoadXml(formXml);
                // As in the consumption-tax methods, returnCode and returnMessage must be direct
                // children of taxML/business, and the last occurrence of each wins.
                foreach (XmlNode node in document.SelectSingleNode("taxML/business").ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        string nodeName;
                        if ((nodeName = node.Name) != null)
                        {
                            if (nodeName == "returnCode")
                            {
                                entity.returnCode = node.InnerText;
                            }
                            else if (nodeName == "returnMessage")
                            {
                                entity.returnMessage = node.InnerText;
                            }
                        }
                    }
                }
                // When the code is "100", returnData must exist, or reading its ChildNodes throws
                // NullReferenceException.
                if (entity.returnCode.Equals("100"))
                {
                    // Sections are handled in document order, one branch per element name. A name
                    // that matches no branch falls through all of them and is skipped.
                    foreach (XmlNode node2 in document.SelectSingleNode("taxML/business/returnData").ChildNodes)
                    {
                        if (node2.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }
                        string sectionName;
                        if ((sectionName = node2.Name) == null)
                        {
                            continue;
                        }
                        // sbxxGrid holds rows of fields. Every element row is scanned and its
                        // fields are copied onto the single entity, so when several rows carry the
                        // same field, the value from the last row is kept.
                        if (sectionName == "sbxxGrid")
                        {
                            foreach (XmlNode node10 in node2.ChildNodes)
                            {
                                if (node10.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }
                                // Non-element children such as whitespace are skipped at both the
                                // row level and the field level.
                                foreach (XmlNode fieldNode in node10.ChildNodes)
                                {
                                    if (fieldNode.NodeType != XmlNodeType.Element)
                                    {
                                        continue;
                                    }
                                    switch (fieldNode.Name)
                                    {
                                        case "yjse":
                                            entity.YJS = fieldNode.InnerText;
                                            break;

                                        case "isYsbndcwbb":
                                            entity.isYsbndcwbb = fieldNode.InnerText;
                                            break;

                                        case "isQhqy":
                                            entity.isQhqy = fieldNode.InnerText;
                                            break;

                                        case "isYsbhbcwbb":
                                            entity.isYsbhbcwbb = fieldNode.InnerText;
                                            break;

                                        case "btsldqbs":
                                            entity.btsldqbs = fieldNode.InnerText;
                                            break;

                                        // This field is also written from zfjglb in the
                                        // sbQysdsczzsndsb2014NsrqtxxVO section, so whichever of
                                        // the two sections comes later in the reply sets the final
                                        // value.
                                        case "isHznsqyFzjg":
                                            entity.ISHZNSQYFZJG = fieldNode.InnerText;
                                            break;

                                        case "hzhbqylb":
                                            entity.HZHBQYLB = fieldNode.InnerText;
                                            break;

                                        case "kdqzyQylx":
                                            entity.KDQZYQYLX = fieldNode.InnerText;
                                            break;

                                        case "qylx":
                                            entity.QYLX = fieldNode.InnerText;
                                            break;

                                        case "hjqylx":
                                            entity.HJQYLX = fieldNode.InnerText;
                                            break;

                                        case "hjbl":
                                            entity.HJLB = fieldNode.InnerText;
                                            break;

                                        case "hjyskm":
                                            entity.HJYSKM = fieldNode.InnerText;
                                            break;

                                        case "hjysfpbl":
                                            entity.HJYSFPBL = fieldNode.InnerText;
                                            break;

                                        case "yxscyqy":
                                            entity.YXSCYQY = fieldNode.InnerText;
                                            break;

                                        case "zgjyjfLjjzyhndkce":
                                            entity.ZGJYJFLJJZYHNDKCE = fieldNode.InnerText;
                                            break;

                                        case "ggywxcLjjzyhndkce":
                                            entity.GGYWXCLJJZYHNDKCE = fieldNode.InnerText;
                                            break;

                                        // A105050 and A107030 are written into but not created
                                        // here, so the entity must already hold them, or these
                                        // assignments throw NullReferenceException.
                                        case "dyndbz":
                                            entity.A105050.A105050_FirstTimeFillPulchritude = fieldNode.InnerText;
                                            break;

                                        case "blkcjyjfjzkce":
                                            entity.A105050.A105050_5H3L = fieldNode.InnerText;
                                            break;

                                        case "ljjzyhndkce":
                                            entity.A105050.A105050_12H3L = fieldNode.InnerText;
                                            break;

                                        case "a107030_bz":
                                            entity.A107030.A107030_FirstTimeFillPulchritude = fieldNode.InnerText;
                                            break;

                                        case "a107030_8_je":
                                            entity.A107030.A107030_4H = fieldNode.InnerText;
                                            break;

                                        case "a107030_11_je":
                                            entity.A107030.A107030_11H = fieldNode.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        else if (sectionName == "sbQysdsczzsndsbmbkstzxxVO")
                        {
                            // Six empty rows are appended first, so that fields can be written by
                            // row index in any order. Indexes 0 to 5 refer to these rows only if
                            // the list was empty before; a second section with this name would
                            // append six more rows but still write into the first six.
                            for (int rowCount = 0; rowCount < 6; rowCount++)
                            {
                                entity.ListA106000JCSJ.Add(new A106000JCSJ());
                            }
                            foreach (XmlNode node11 in node2.ChildNodes)
                            {
                                // Elements with empty text are skipped, so the matching row fields
                                // keep their A106000JCSJ defaults.
                                if ((node11.NodeType == XmlNodeType.Element) && !string.IsNullOrEmpty(node11.InnerText))
                                {
                                    // Each element name is a field name followed by a
                                    // one-character row number. For example, "ylehkse3" splits
                                    // into "ylehkse" and "3" and writes row index 2. A suffix of
                                    // "0" gives index -1 and throws ArgumentOutOfRangeException,
                                    // and a suffix that is not a digit makes int.Parse throw
                                    // FormatException.
                                    string fieldName = node11.Name.Substring(0, node11.Name.Length - 1);
                                    string rowNumber = node11.Name.Substring(node11.Name.Length - 1, 1);
                                    switch (fieldName)
                                    {
                                        case "nd":
                                            // Only the nd field sets ID, so a row whose nd element
                                            // is empty or absent keeps its default ID.
                                            entity.ListA106000JCSJ[int.Parse(rowNumber) - 1].nd = node11.InnerText;
                                            entity.ListA106000JCSJ[int.Parse(rowNumber) - 1].ID = int.Parse(rowNumber) - 1;
                                            break;

                                        case "ylehkse":
                                            entity.ListA106000JCSJ[int.Parse(rowNumber) - 1].ylehkse = node11.InnerText;
                                            break;

                                        case "hbflqyzrkmbkse":
                                            entity.ListA106000JCSJ[int.Parse(rowNumber) - 1].hbflqyzrkmbkse = node11.InnerText;
                                            break;

                                        case "dnkmbdsde":
                                            entity.ListA106000JCSJ[int.Parse(rowNumber) - 1].dnkmbdsde = node11.InnerText;
                                            break;

                                        // The value always goes to row 0, so the last character of
                                        // this element's name is not read as a row number. For
                                        // example, an element whose stripped name is yqndksmbeqsn
                                        // still lands in the first row whatever its final
                                        // character is.
                                        case "yqndksmbeqsn":
                                            entity.ListA106000JCSJ[0].yqndksmbeqsnd = node11.InnerText;
                                            break;

                                        case "yqndksmbeqsannd":
                                            entity.ListA106000JCSJ[int.Parse(rowNumber) - 1].yqndksmbeqsannd = node11.InnerText;
                                            break;

                                        case "yqndksmbeqernd":
                                            entity.ListA106000JCSJ[int.Parse(rowNumber) - 1].yqndksmbeqernd = node11.InnerText;
                                            break;

                                        case "yqndksmbeqyind":
                                            entity.ListA106000JCSJ[int.Parse(rowNumber) - 1].yqndksmbeqyind = node11.InnerText;
                                            break;

                                        case "hj":
                                            entity.ListA106000JCSJ[int.Parse(rowNumber) - 1].hj = node11.InnerText;
                                            break;

                                        case "bndsjmbdyqndkse":
                                            entity.ListA106000JCSJ[int.Parse(rowNumber) - 1].bndsjmbdyqndkse = node11.InnerText;
                                            break;

                                        case "kjzyhndmbdkse":
                                            entity.ListA106000JCSJ[int.Parse(rowNumber) - 1].kjzyhndmbdkse = node11.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        else if (sectionName == "sbQysdsczzsndsbsedmyhmxxxVO")
                        {
                            // Five totals start as the string "0.0" and are copied into every row.
                            // Nothing in the loop changes them, so every row carries "0.0" in
                            // those five fields.
                            string bndsjdmsehj = "0.0";
                            string kjzyhnddmdsehj = "0.0";
                            string bnyxdmdhjbhzysbtze = "0.0";
                            string bnyxdmjejsdzysbtze = "0.0";
                            string bnyxdmdaqsczysbtze = "0.0";
                            // rowIndex counts the nd elements seen, not the rows kept, and it
                            // supplies each row's hc.
                            int rowIndex = 0;
                            foreach (XmlNode node8 in node2.ChildNodes)
                            {
                                if (node8.NodeType == XmlNodeType.Element)
                                {
                                    A107050JCSJ row = new A107050JCSJ {
                                        bndsjdmsehj = bndsjdmsehj,
                                        kjzyhnddmdsehj = kjzyhnddmdsehj,
                                        bnyxdmdhjbhzysbtze = bnyxdmdhjbhzysbtze,
                                        bnyxdmjejsdzysbtze = bnyxdmjejsdzysbtze,
                                        bnyxdmdaqsczysbtze = bnyxdmdaqsczysbtze
                                    };
                                    foreach (XmlNode node9 in node8.ChildNodes)
                                    {
                                        if (node9.NodeType == XmlNodeType.Element)
                                        {
                                            // Only the last character is dropped here and no row
                                            // number is parsed, so a row's position comes from its
                                            // order and from hc. For example, "bnkdmse2" matches
                                            // "bnkdmse".
                                            string fieldName = node9.Name.Substring(0, node9.Name.Length - 1);
                                            switch (fieldName)
                                            {
                                                case "nd":
                                                    row.nd = node9.InnerText;
                                                    // hc takes the count before the increment. For three
                                                    // rows whose nd texts are non-empty, empty and
                                                    // non-empty, hc becomes 0, 1 and 2; the middle row
                                                    // is dropped, so the list holds rows with hc 0 and
                                                    // 2.
                                                    row.hc = rowIndex;
                                                    rowIndex++;
                                                    break;

                                                case "bndmqynse":
                                                    row.bndmqynse = node9.InnerText;
                                                    break;

                                                case "bnyxdmdzysbtze":
                                                    row.bnyxdmdzysbtze = node9.InnerText;
                                                    break;

                                                case "bnkdmse":
                                                    row.bnkdmse = node9.InnerText;
                                                    break;

                                                case "bnsjdmdgndse":
                                                    row.bnsjdmdgndse = node9.InnerText;
                                                    break;

                                                case "yqndydmexj":
                                                    row.yqndydmexj = node9.InnerText;
                                                    break;

                                                case "kjzyhnddmdse":
                                                    row.kjzyhnddmdse = node9.InnerText;
                                                    break;

                                                case "yqndydmeqwund":
                                                    row.yqndydmeqwund = node9.InnerText;
                                                    break;

                                                case "yqndydmeqsind":
                                                    row.yqndydmeqsind = node9.InnerText;
                                                    break;

                                                case "yqndydmeqsannd":
                                                    row.yqndydmeqsannd = node9.InnerText;
                                                    break;

                                                case "yqndydmeqernd":
                                                    row.yqndydmeqernd = node9.InnerText;
                                                    break;

                                                case "yqndydmeqyind":
                                                    row.yqndydmeqyind = node9.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // Rows with an empty or absent nd are discarded, although an
                                    // empty nd element still advanced rowIndex.
                                    if (!string.IsNullOrEmpty(row.nd))
                                    {
                                        entity.ListA107050JCSJ.Add(row);
                                    }
                                }
                            }
                        }
                        else if (sectionName == "sbQysdsczzsndsb2014NsrqtxxVO")
                        {
                            // These fields feed the A109000 lines and ISHZNSQYFZJG. A109000 must
                            // already exist on the entity, and a repeated element overwrites the
                            // earlier value.
                            foreach (XmlNode node7 in node2.ChildNodes)
                            {
                                if (node7.NodeType == XmlNodeType.Element)
                                {
                                    string fieldName;
                                    if ((fieldName = node7.Name) != null)
                                    {
                                        if (fieldName == "zfjglb")
                                        {
                                            entity.ISHZNSQYFZJG = node7.InnerText;
                                        }
                                        else if (fieldName == "zjgglwdjase")
                                        {
                                            entity.A109000.A109000_6H = node7.InnerText;
                                        }
                                        else if (fieldName == "zjgftse")
                                        {
                                            entity.A109000.A109000_7H = node7.InnerText;
                                        }
                                        else if (fieldName == "zjgczjzftse")
                                        {
                                            entity.A109000.A109000_8H = node7.InnerText;
                                        }
                                        else if (fieldName == "fzjgftse")
                                        {
                                            entity.A109000.A109000_9H = node7.InnerText;
                                        }
                                        else if (fieldName == "scjydlbmse")
                                        {
                                            entity.A109000.A109000_10H = node7.InnerText;
                                        }
                                    }
                                }
                            }
                        }
                        else if (sectionName == "fzjgxxGrid")
                        {
                            // Branches get IDs 0, 1, 2 and so on in the order of their element
                            // rows. Every element row is added, even one that has none of the five
                            // known fields.
                            int branchIndex = 0;
                            foreach (XmlNode node5 in node2.ChildNodes)
                            {
                                if (node5.NodeType == XmlNodeType.Element)
                                {
                                    A109010FZJGFPB branch = new A109010FZJGFPB();
                                    foreach (XmlNode node6 in node5.ChildNodes)
                                    {
                                        if (node6.NodeType == XmlNodeType.Element)
                                        {
                                            string fieldName;
                                            if ((fieldName = node6.Name) != null)
                                            {
                                                if (fieldName == "fzjgnsrsbh")
                                                {
                                                    branch.fzjgnsrsbh = node6.InnerText;
                                                }
                                                else if (fieldName == "fzjgdjxh")
                                                {
                                                    branch.fzjgdjxh = node6.InnerText;
                                                }
                                                else if (fieldName == "fzjgmc")
                                                {
                                                    branch.fzjgmc = node6.InnerText;
                                                }
                                                else if (fieldName == "fzjgzgswjDm")
                                                {
                                                    branch.fzjgzgswjDm = node6.InnerText;
                                                }
                                                else if (fieldName == "fzjglxlb")
                                                {
                                                    branch.fzjglxlb = node6.InnerText;
                                                }
                                            }
                                        }
                                    }
                                    // ID is assigned after the fields are read and counts only
                                    // element children, so comments or whitespace between rows
                                    // leave no gaps in the numbering.
                                    branch.ID = branchIndex;
                                    entity.ListA109010FZJGFPB.Add(branch);
                                    branchIndex++;
                                }
                            }
                        }
                    }
                }
                // On any code other than "100", the lists and nested objects stay as the entity
                // held them when it was created, and only returnCode and returnMessage are set.
                return entity;
            }
            catch (Exception exception)
            {
                // Exceptions from the service call, XML loading, section lookups and row-number
                // parsing all reach the caller, and no partial entity is returned.
                throw exception;
            }
        }
    }
}
