/*
 * Fetches the base data for one VAT report from a remote service and maps the XML reply onto a
 * VATYBSBReportBaseDataEntity. GetVATYBSBReportBaseData first builds a request holding the
 * identifier and the two period dates. It picks one of two service ids from the BBSZ flag, sends
 * the request through Common.doServiceForNew and loads the reply into an XmlDocument. returnCode
 * and returnMessage are copied for every reply that has them, but the rest of the reply is read
 * only when the code is "100". In that case a first pass copies the yjgfpHz children into string
 * fields, writing empty or zero amounts as "0.00", and a second pass builds the taxpayer details,
 * the invoice summaries and the detail list. Every exception is rethrown, so a failed call never
 * returns an entity.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using System.Xml;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
   public static partial class GetReportBaseData
    {
        /// <summary>
        /// VAT YBSB报表基础数据获取
        /// </summary>
        /// <param name="dutyParagraph"></param>
        /// <param name="beginTaxReportingPeriod"></param>
        /// <param name="endTaxReportingPeriod"></param>
        /// <param name="vatBasicDataEntity"></param>
        /// <param name="BBSZ">Large or small</param>
        /// <returns></returns>
        public static Mibeto.KJPT.ClientEntity.VATYBSBReportBaseDataEntity GetVATYBSBReportBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod, Mibeto.KJPT.ClientEntity.VATBasicDataEntity vatBasicDataEntity,string BBSZ="")
        {
            // Everything runs inside the try, so a failure in the service call, in the XML load or
            // in any numeric conversion below goes to the catch, which rethrows it; the method
            // returns only after all parsing has finished.
            try
            {
                // The entity is created first so that, when returnCode is not "100", the caller
                // still gets an object carrying just the code and the message, with every other
                // field left at its default.
                Mibeto.KJPT.ClientEntity.VATYBSBReportBaseDataEntity vatYBSBReportBaseDataEntity = new Mibeto.KJPT.ClientEntity.VATYBSBReportBaseDataEntity();
                // The request body is built by plain string concatenation. dutyParagraph goes into
                // djxh exactly as given, and both dates are formatted by
                // Common.ConvertToStringForJS into sssq_q and sssq_z. The dates are sent as passed
                // in; the method does not compare them or check their order.
                string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                     "<taxML>" +
                                         "<business comment=\"一表集成请求报文\">" +
                                            "   <djxh>" + dutyParagraph + "</djxh>" +
                                            "   <sssq_q>" + Common.ConvertToStringForJS(beginTaxReportingPeriod) + "</sssq_q>" +
                                            "   <sssq_z>" + Common.ConvertToStringForJS(endTaxReportingPeriod) + "</sssq_z>" +
                                         "</business>" +
                                     "</taxML>";



                // Starts empty; one of the two branches below always replaces it with the service
                // reply before it is parsed.
                string returnDataXML = "";
                // The comparison is exact and case-sensitive: only the literal "small" selects
                // HXZG.ZZS.YBJCXGM. The default empty string, "large", "Small" and any other value
                // all go to HXZG.ZZS.YBJC. Both calls send the same body and the same third
                // argument "Y", so the branches differ only in the service id.
                if (BBSZ == "small")
                {
                    // The reply from this service is parsed with the same taxML/business paths as
                    // the other one, because nothing after this branch depends on BBSZ.
                    returnDataXML = Common.doServiceForNew("HXZG.ZZS.YBJCXGM", xml, "Y");
                }
                else
                {
                    // Used for every BBSZ value other than "small", including the empty default.
                    returnDataXML = Common.doServiceForNew("HXZG.ZZS.YBJC", xml, "Y");
                }
                
                // The reply is loaded into a DOM rather than read as a stream, because the code
                // below queries it by path and, in the first pass, rewrites node text in place.
                XmlDocument returnDataXMLDoc = new XmlDocument();
                // With XmlResolver set to null, LoadXml does not resolve external DTDs or entities
                // that the reply refers to, so loading the reply does not fetch anything further.
                returnDataXMLDoc.XmlResolver = null;
                // LoadXml throws XmlException on a reply that is not well-formed XML, including an
                // empty string, and that exception leaves the method through the catch.
                returnDataXMLDoc.LoadXml(returnDataXML);
                // SelectSingleNode returns null when the path is missing, so a reply without
                // taxML/business/returnCode raises NullReferenceException here instead of
                // producing an entity with an empty code. The path is relative to the document, so
                // the root element must be named taxML.
                vatYBSBReportBaseDataEntity.returnCode = returnDataXMLDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                // returnMessage is copied whatever the code is, so the caller can show the
                // service's reason on failure. A missing returnMessage node fails in the same way
                // as a missing returnCode.
                vatYBSBReportBaseDataEntity.returnMessage = returnDataXMLDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;

                // Only the exact string "100" counts as success. Equals is ordinal and
                // case-sensitive, so a code with surrounding whitespace, such as " 100", takes the
                // failure path. For any other code both passes are skipped and the entity carries
                // only returnCode and returnMessage.
                if (vatYBSBReportBaseDataEntity.returnCode.Equals("100"))//成功
                {


                    // First pass: the flat amount fields are the direct children of
                    // returnData/yjgfpHz. If that node is absent the whole pass is skipped, and
                    // every amount field keeps the default of the entity type.
                    XmlNode ybsbHzNode = returnDataXMLDoc.SelectSingleNode("taxML/business/returnData/yjgfpHz");
                    // A missing yjgfpHz is not an error; the second pass below still runs and can
                    // fill the other sections.
                    if (ybsbHzNode != null)
                    {
                        // Child order does not matter because each element is matched by its name.
                        // If a name appears twice, the later element overwrites the field set by
                        // the earlier one.
                        foreach (XmlNode item in ybsbHzNode.ChildNodes)
                        {
                            // Text, comment and whitespace nodes between the elements are skipped,
                            // so only element children are normalised and mapped.
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                // The key holds the last two characters of the element name and
                                // decides whether zero normalisation applies. It stays empty for
                                // names of four characters or fewer.
                                string ybsbHzItemKey = "";
                                // Example: for "bqrzxfzzszyfpfs" the key becomes "fs", and for
                                // "jxse_13" it becomes "13". A name of four characters or fewer
                                // keeps the empty key and is therefore normalised like any other
                                // non-"fs" name.
                                if (item.Name != null && item.Name.Length > 4)
                                {
                                    // Substring(Length - 2, 2) takes exactly the final two
                                    // characters; for "bdcxse" the result is "se".
                                    ybsbHzItemKey = item.Name.Substring(item.Name.Length - 2, 2);
                                }
                                // Elements whose names end in "fs" are left exactly as received,
                                // so an empty one stays empty and a "0" stays "0". All other
                                // elements, including those with an empty key, go through the
                                // rewrite below.
                                if (ybsbHzItemKey != "fs")
                                {
                                    // Only these spellings count as zero: null, the empty string,
                                    // "0" and "0.0". Values such as "0.00", "0.000" or " 0" do not
                                    // match and pass through unchanged, as does every non-zero
                                    // amount.
                                    if (String.IsNullOrEmpty(item.InnerText) || item.InnerText == "0" || item.InnerText == "0.0" || item.InnerText == "")
                                    {
                                        // The rewrite changes the node in the loaded document, so
                                        // the switch below reads "0.00". For example,
                                        // <jxse_3>0</jxse_3> yields jxse_3 = "0.00", while
                                        // <ncpsghxsfpfs>0</ncpsghxsfpfs> keeps "0" because its
                                        // name ends in "fs".
                                        item.InnerText = "0.00";
                                    }
                                }
                                // Each recognised element name is copied as a string into the
                                // entity field of the same name. Names that are not listed fall to
                                // default and are ignored, so extra elements in the reply cause no
                                // error. Every case except ybjsqtfpysfwxse_3 copies the text as it
                                // stands, without parsing or reformatting.
                                switch (item.Name)
                                {
                                    // bdcxse is matched on its full name; like every case here,
                                    // its value has already been through the zero rewrite above.
                                    case "bdcxse":
                                        vatYBSBReportBaseDataEntity.bdcxse = item.InnerText;
                                        break;
                                    // From here to jzjtbqrkcbsebnlj the names come in groups of
                                    // four: a ybxm stem and a jzjt stem, each ending in bys and in
                                    // bnlj. Each of the four maps to its own field, so a reply
                                    // that lacks one of them leaves only that field at its
                                    // default.
                                    case "ybxmasysljsyshwxsebys":
                                        vatYBSBReportBaseDataEntity.ybxmasysljsyshwxsebys = item.InnerText;
                                        break;
                                    case "ybxmasysljsyshwxsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmasysljsyshwxsebnlj = item.InnerText;
                                        break;
                                    case "jzjtasysljsyshwxsebys":
                                        vatYBSBReportBaseDataEntity.jzjtasysljsyshwxsebys = item.InnerText;
                                        break;
                                    case "jzjtasysljsyshwxsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtasysljsyshwxsebnlj = item.InnerText;
                                        break;
                                    case "ybxmasysljsyslwxsebys":
                                        vatYBSBReportBaseDataEntity.ybxmasysljsyslwxsebys = item.InnerText;
                                        break;
                                    case "ybxmasysljsyslwxsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmasysljsyslwxsebnlj = item.InnerText;
                                        break;
                                    case "jzjtasysljsyslwxsebys":
                                        vatYBSBReportBaseDataEntity.jzjtasysljsyslwxsebys = item.InnerText;
                                        break;
                                    case "jzjtasysljsyslwxsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtasysljsyslwxsebnlj = item.InnerText;
                                        break;
                                    case "ybxmasysljsnsjctzxsebys":
                                        vatYBSBReportBaseDataEntity.ybxmasysljsnsjctzxsebys = item.InnerText;
                                        break;
                                    case "ybxmasysljsnsjctzxsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmasysljsnsjctzxsebnlj = item.InnerText;
                                        break;
                                    case "jzjtasysljsnsjctzxsebys":
                                        vatYBSBReportBaseDataEntity.jzjtasysljsnsjctzxsebys = item.InnerText;
                                        break;
                                    case "jzjtasysljsnsjctzxsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtasysljsnsjctzxsebnlj = item.InnerText;
                                        break;
                                    // These long names are matched as whole strings; a reply
                                    // element whose name differs by even one character falls to
                                    // default and its value is dropped.
                                    case "ybxmajybfjsjsnsjctzdxsensjctzxsebys":
                                        vatYBSBReportBaseDataEntity.ybxmajybfjsjsnsjctzdxsensjctzxsebys = item.InnerText;
                                        break;
                                    case "ybxmajybfjsjsnsjctzdxsensjctzxsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmajybfjsjsnsjctzdxsensjctzxsebnlj = item.InnerText;
                                        break;
                                    case "jzjtajybfjsjsnsjctzdxsensjctzxsebys":
                                        vatYBSBReportBaseDataEntity.jzjtajybfjsjsnsjctzdxsensjctzxsebys = item.InnerText;
                                        break;
                                    case "jzjtajybfjsjsnsjctzdxsensjctzxsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtajybfjsjsnsjctzdxsensjctzxsebnlj = item.InnerText;
                                        break;
                                    // The zero rewrite only touches elements that are present in
                                    // the reply. A stem missing from yjgfpHz therefore leaves its
                                    // field at the type default, not at "0.00".
                                    case "ybxmmshwxsebys":
                                        vatYBSBReportBaseDataEntity.ybxmmshwxsebys = item.InnerText;
                                        break;
                                    case "ybxmmshwxsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmmshwxsebnlj = item.InnerText;
                                        break;
                                    case "jzjtmshwxsebys":
                                        vatYBSBReportBaseDataEntity.jzjtmshwxsebys = item.InnerText;
                                        break;
                                    case "jzjtmshwxsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtmshwxsebnlj = item.InnerText;
                                        break;
                                    case "ybxmmslwxsebys":
                                        vatYBSBReportBaseDataEntity.ybxmmslwxsebys = item.InnerText;
                                        break;
                                    case "ybxmmslwxsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmmslwxsebnlj = item.InnerText;
                                        break;
                                    case "jzjtmslwxsebys":
                                        vatYBSBReportBaseDataEntity.jzjtmslwxsebys = item.InnerText;
                                        break;
                                    case "jzjtmslwxsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtmslwxsebnlj = item.InnerText;
                                        break;
                                    // Same four-way layout; each value is copied verbatim after
                                    // the zero rewrite, so "1234.5" stays "1234.5" and is not
                                    // padded to two decimals.
                                    case "ybxmjxsebys":
                                        vatYBSBReportBaseDataEntity.ybxmjxsebys = item.InnerText;
                                        break;
                                    case "ybxmjxsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmjxsebnlj = item.InnerText;
                                        break;
                                    case "jzjtjxsebys":
                                        vatYBSBReportBaseDataEntity.jzjtjxsebys = item.InnerText;
                                        break;
                                    case "jzjtjxsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtjxsebnlj = item.InnerText;
                                        break;
                                    // Each of these four cases copies into its own distinct field;
                                    // no field in this switch receives values from two different
                                    // element names.
                                    case "ybxmsqldsebys":
                                        vatYBSBReportBaseDataEntity.ybxmsqldsebys = item.InnerText;
                                        break;
                                    case "ybxmsqldsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmsqldsebnlj = item.InnerText;
                                        break;
                                    case "jzjtsqldsebys":
                                        vatYBSBReportBaseDataEntity.jzjtsqldsebys = item.InnerText;
                                        break;
                                    case "jzjtsqldsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtsqldsebnlj = item.InnerText;
                                        break;
                                    case "ybxmjxsezcbys":
                                        vatYBSBReportBaseDataEntity.ybxmjxsezcbys = item.InnerText;
                                        break;
                                    case "ybxmjxsezcbnlj":
                                        vatYBSBReportBaseDataEntity.ybxmjxsezcbnlj = item.InnerText;
                                        break;
                                    case "jzjtjxsezcbys":
                                        vatYBSBReportBaseDataEntity.jzjtjxsezcbys = item.InnerText;
                                        break;
                                    case "jzjtjxsezcbnlj":
                                        vatYBSBReportBaseDataEntity.jzjtjxsezcbnlj = item.InnerText;
                                        break;
                                    // The field names match the element names letter for letter,
                                    // which is what keeps the switch a one-to-one copy.
                                    case "ybxmmdtytsebys":
                                        vatYBSBReportBaseDataEntity.ybxmmdtytsebys = item.InnerText;
                                        break;
                                    case "ybxmmdtytsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmmdtytsebnlj = item.InnerText;
                                        break;
                                    case "jzjtmdtytsebys":
                                        vatYBSBReportBaseDataEntity.jzjtmdtytsebys = item.InnerText;
                                        break;
                                    case "jzjtmdtytsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtmdtytsebnlj = item.InnerText;
                                        break;
                                    case "ybxmasysljsdnsjcybsebys":
                                        vatYBSBReportBaseDataEntity.ybxmasysljsdnsjcybsebys = item.InnerText;
                                        break;
                                    case "ybxmasysljsdnsjcybsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmasysljsdnsjcybsebnlj = item.InnerText;
                                        break;
                                    case "jzjtasysljsdnsjcybsebys":
                                        vatYBSBReportBaseDataEntity.jzjtasysljsdnsjcybsebys = item.InnerText;
                                        break;
                                    case "jzjtasysljsdnsjcybsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtasysljsdnsjcybsebnlj = item.InnerText;
                                        break;
                                    // Same layout again; a value such as "0.0" arrives here
                                    // already rewritten to "0.00".
                                    case "ybxmqmldsebys":
                                        vatYBSBReportBaseDataEntity.ybxmqmldsebys = item.InnerText;
                                        break;
                                    case "ybxmqmldsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmqmldsebnlj = item.InnerText;
                                        break;
                                    case "jzjtqmldsebys":
                                        vatYBSBReportBaseDataEntity.jzjtqmldsebys = item.InnerText;
                                        break;
                                    case "jzjtqmldsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtqmldsebnlj = item.InnerText;
                                        break;
                                    case "ybxmajyjsbfjsdnsjcybjnsebys":
                                        vatYBSBReportBaseDataEntity.ybxmajyjsbfjsdnsjcybjnsebys = item.InnerText;
                                        break;
                                    case "ybxmajyjsbfjsdnsjcybjnsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmajyjsbfjsdnsjcybjnsebnlj = item.InnerText;
                                        break;
                                    case "jzjtajyjsbfjsdnsjcybjnsebys":
                                        vatYBSBReportBaseDataEntity.jzjtajyjsbfjsdnsjcybjnsebys = item.InnerText;
                                        break;
                                    case "jzjtajyjsbfjsdnsjcybjnsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtajyjsbfjsdnsjcybjnsebnlj = item.InnerText;
                                        break;
                                    // Ordinary copies as above; nothing in this run is parsed as a
                                    // number.
                                    case "ybxmfcyjsebys":
                                        vatYBSBReportBaseDataEntity.ybxmfcyjsebys = item.InnerText;
                                        break;
                                    case "ybxmfcyjsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmfcyjsebnlj = item.InnerText;
                                        break;
                                    case "jzjtfcyjsebys":
                                        vatYBSBReportBaseDataEntity.jzjtfcyjsebys = item.InnerText;
                                        break;
                                    case "jzjtfcyjsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtfcyjsebnlj = item.InnerText;
                                        break;
                                    case "ybxmbqjnsqynsebys":
                                        vatYBSBReportBaseDataEntity.ybxmbqjnsqynsebys = item.InnerText;
                                        break;
                                    case "ybxmbqjnsqynsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmbqjnsqynsebnlj = item.InnerText;
                                        break;
                                    case "jzjtbqjnsqynsebys":
                                        vatYBSBReportBaseDataEntity.jzjtbqjnsqynsebys = item.InnerText;
                                        break;
                                    case "jzjtbqjnsqynsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtbqjnsqynsebnlj = item.InnerText;
                                        break;
                                    case "ybxmbqjnqjsebys":
                                        vatYBSBReportBaseDataEntity.ybxmbqjnqjsebys = item.InnerText;
                                        break;
                                    case "ybxmbqjnqjsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmbqjnqjsebnlj = item.InnerText;
                                        break;
                                    case "jzjtbqjnqjsebys":
                                        vatYBSBReportBaseDataEntity.jzjtbqjnqjsebys = item.InnerText;
                                        break;
                                    case "jzjtbqjnqjsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtbqjnqjsebnlj = item.InnerText;
                                        break;
                                    case "ybxmsjtsebys":
                                        vatYBSBReportBaseDataEntity.ybxmsjtsebys = item.InnerText;
                                        break;
                                    case "ybxmsjtsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmsjtsebnlj = item.InnerText;
                                        break;
                                    case "jzjtsjtsebys":
                                        vatYBSBReportBaseDataEntity.jzjtsjtsebys = item.InnerText;
                                        break;
                                    case "jzjtsjtsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtsjtsebnlj = item.InnerText;
                                        break;
                                    // jzjtbqrkcbsebnlj closes the four-way run. The cases after it
                                    // use an underscore-and-number suffix or other unsuffixed
                                    // names.
                                    case "ybxmbqrkcbsebys":
                                        vatYBSBReportBaseDataEntity.ybxmbqrkcbsebys = item.InnerText;
                                        break;
                                    case "ybxmbqrkcbsebnlj":
                                        vatYBSBReportBaseDataEntity.ybxmbqrkcbsebnlj = item.InnerText;
                                        break;
                                    case "jzjtbqrkcbsebys":
                                        vatYBSBReportBaseDataEntity.jzjtbqrkcbsebys = item.InnerText;
                                        break;
                                    case "jzjtbqrkcbsebnlj":
                                        vatYBSBReportBaseDataEntity.jzjtbqrkcbsebnlj = item.InnerText;
                                        break;
                                    // From here many names end in an underscore and a number, such
                                    // as _11 or _3. The whole string, suffix included, must match,
                                    // and each suffix maps to a separate field. These names end in
                                    // a digit, so the zero rewrite applies to them.
                                    case "bdczlfwjxje_11":
                                        vatYBSBReportBaseDataEntity.bdczlfwjxje_11 = item.InnerText;
                                        break;
                                    case "bdczlfwjxse_11":
                                        vatYBSBReportBaseDataEntity.bdczlfwjxse_11 = item.InnerText;
                                        break;
                                    // bqrzxfzzszyfpfs ends in "fs" and skips the zero rewrite, so
                                    // an empty element leaves this field empty. Its je and se
                                    // neighbours would read "0.00" in the same situation.
                                    case "bqrzxfzzszyfpfs":
                                        vatYBSBReportBaseDataEntity.bqrzxfzzszyfpfs = item.InnerText;
                                        break;
                                    case "bqrzxfzzszyfpje":
                                        vatYBSBReportBaseDataEntity.bqrzxfzzszyfpje = item.InnerText;
                                        break;
                                    case "bqrzxfzzszyfpse":
                                        vatYBSBReportBaseDataEntity.bqrzxfzzszyfpse = item.InnerText;
                                        break;
                                    case "dxfwjxje_11":
                                        vatYBSBReportBaseDataEntity.dxfwjxje_11 = item.InnerText;
                                        break;
                                    case "dxfwjxje_3":
                                        vatYBSBReportBaseDataEntity.dxfwjxje_3 = item.InnerText;
                                        break;
                                    case "dxfwjxse_11":
                                        vatYBSBReportBaseDataEntity.dxfwjxse_11 = item.InnerText;
                                        break;
                                    case "dxfwjxse_3":
                                        vatYBSBReportBaseDataEntity.dxfwjxse_3 = item.InnerText;
                                        break;
                                    // hgjkzzszyjksfs also ends in "fs", so its text is copied
                                    // without the zero rewrite, unlike the je and se values that
                                    // follow.
                                    case "hgjkzzszyjksfs":
                                        vatYBSBReportBaseDataEntity.hgjkzzszyjksfs = item.InnerText;
                                        break;
                                    case "hgjkzzszyjksje":
                                        vatYBSBReportBaseDataEntity.hgjkzzszyjksje = item.InnerText;
                                        break;
                                    case "hgjkzzszyjksse":
                                        vatYBSBReportBaseDataEntity.hgjkzzszyjksse = item.InnerText;
                                        break;
                                    case "jazsjxje1_5":
                                        vatYBSBReportBaseDataEntity.jazsjxje1_5 = item.InnerText;
                                        break;
                                    case "jazsjxse1_5":
                                        vatYBSBReportBaseDataEntity.jazsjxse1_5 = item.InnerText;
                                        break;
                                    case "jrbxfwjxje_3":
                                        vatYBSBReportBaseDataEntity.jrbxfwjxje_3 = item.InnerText;
                                        break;
                                    case "jrbxfwjxje_6":
                                        vatYBSBReportBaseDataEntity.jrbxfwjxje_6 = item.InnerText;
                                        break;
                                    case "jrbxfwjxse_3":
                                        vatYBSBReportBaseDataEntity.jrbxfwjxse_3 = item.InnerText;
                                        break;
                                    case "jrbxfwjxse_6":
                                        vatYBSBReportBaseDataEntity.jrbxfwjxse_6 = item.InnerText;
                                        break;
                                    // jxje_N and jxse_N come in pairs that share a suffix, for 11,
                                    // 13, 17, 3, 5 and 6. Each suffix is a separate field, so
                                    // jxje_3 never receives the jxje_13 value.
                                    case "jxje_11":
                                        vatYBSBReportBaseDataEntity.jxje_11 = item.InnerText;
                                        break;
                                    case "jxje_13":
                                        vatYBSBReportBaseDataEntity.jxje_13 = item.InnerText;
                                        break;
                                    case "jxje_17":
                                        vatYBSBReportBaseDataEntity.jxje_17 = item.InnerText;
                                        break;
                                    case "jxje_3":
                                        vatYBSBReportBaseDataEntity.jxje_3 = item.InnerText;
                                        break;
                                    case "jxje_5":
                                        vatYBSBReportBaseDataEntity.jxje_5 = item.InnerText;
                                        break;
                                    case "jxje_6":
                                        vatYBSBReportBaseDataEntity.jxje_6 = item.InnerText;
                                        break;
                                    case "jxse_11":
                                        vatYBSBReportBaseDataEntity.jxse_11 = item.InnerText;
                                        break;
                                    case "jxse_13":
                                        vatYBSBReportBaseDataEntity.jxse_13 = item.InnerText;
                                        break;
                                    case "jxse_17":
                                        vatYBSBReportBaseDataEntity.jxse_17 = item.InnerText;
                                        break;
                                    case "jxse_3":
                                        vatYBSBReportBaseDataEntity.jxse_3 = item.InnerText;
                                        break;
                                    case "jxse_5":
                                        vatYBSBReportBaseDataEntity.jxse_5 = item.InnerText;
                                        break;
                                    case "jxse_6":
                                        vatYBSBReportBaseDataEntity.jxse_6 = item.InnerText;
                                        break;
                                    // The jyzs names below use the suffixes _4 and _6, a different
                                    // set from the jx pairs above; all are plain copies.
                                    case "jyzsqtfpse_4":
                                        vatYBSBReportBaseDataEntity.jyzsqtfpse_4 = item.InnerText;
                                        break;
                                    case "jyzsqtfpse_6":
                                        vatYBSBReportBaseDataEntity.jyzsqtfpse_6 = item.InnerText;
                                        break;
                                    case "jyzsqtfpxse_4":
                                        vatYBSBReportBaseDataEntity.jyzsqtfpxse_4 = item.InnerText;
                                        break;
                                    case "jyzsqtfpxse_6":
                                        vatYBSBReportBaseDataEntity.jyzsqtfpxse_6 = item.InnerText;
                                        break;
                                    case "jyzszyfpse_4":
                                        vatYBSBReportBaseDataEntity.jyzszyfpse_4 = item.InnerText;
                                        break;
                                    case "jyzszyfpse_6":
                                        vatYBSBReportBaseDataEntity.jyzszyfpse_6 = item.InnerText;
                                        break;
                                    case "jyzszyfpxse_4":
                                        vatYBSBReportBaseDataEntity.jyzszyfpxse_4 = item.InnerText;
                                        break;
                                    case "jyzszyfpxse_6":
                                        vatYBSBReportBaseDataEntity.jyzszyfpxse_6 = item.InnerText;
                                        break;
                                    case "jzazfwjxje_11":
                                        vatYBSBReportBaseDataEntity.jzazfwjxje_11 = item.InnerText;
                                        break;
                                    case "jzazfwjxje_3":
                                        vatYBSBReportBaseDataEntity.jzazfwjxje_3 = item.InnerText;
                                        break;
                                    case "jzazfwjxse_11":
                                        vatYBSBReportBaseDataEntity.jzazfwjxse_11 = item.InnerText;
                                        break;
                                    case "jzazfwjxse_3":
                                        vatYBSBReportBaseDataEntity.jzazfwjxse_3 = item.InnerText;
                                        break;
                                    // These unsuffixed names are distinct from the bys and bnlj
                                    // variants earlier (for example jzjtasysljsyshwxse versus
                                    // jzjtasysljsyshwxsebys), and each is matched as a whole
                                    // string to its own field.
                                    case "jzjtasysljsyshwxse":
                                        vatYBSBReportBaseDataEntity.jzjtasysljsyshwxse = item.InnerText;
                                        break;
                                    case "jzjtasysljsyslwxse":
                                        vatYBSBReportBaseDataEntity.jzjtasysljsyslwxse = item.InnerText;
                                        break;
                                    // The three jzjtfwbdchwxzc names differ only in their endings
                                    // (bqkcje, se, xse) and fill three separate fields.
                                    case "jzjtfwbdchwxzcbqkcje":
                                        vatYBSBReportBaseDataEntity.jzjtfwbdchwxzcbqkcje = item.InnerText;
                                        break;
                                    case "jzjtfwbdchwxzcse":
                                        vatYBSBReportBaseDataEntity.jzjtfwbdchwxzcse = item.InnerText;
                                        break;
                                    case "jzjtfwbdchwxzcxse":
                                        vatYBSBReportBaseDataEntity.jzjtfwbdchwxzcxse = item.InnerText;
                                        break;
                                    case "jzjthwlwse":
                                        vatYBSBReportBaseDataEntity.jzjthwlwse = item.InnerText;
                                        break;
                                    case "jzjthwlwxse":
                                        vatYBSBReportBaseDataEntity.jzjthwlwxse = item.InnerText;
                                        break;
                                    case "jzjtjxse":
                                        vatYBSBReportBaseDataEntity.jzjtjxse = item.InnerText;
                                        break;
                                    case "msqtfphwlwxse":
                                        vatYBSBReportBaseDataEntity.msqtfphwlwxse = item.InnerText;
                                        break;
                                    case "msqtfpysfwse":
                                        vatYBSBReportBaseDataEntity.msqtfpysfwse = item.InnerText;
                                        break;
                                    // ncpsghxsfpfs ends in "fs" and is copied without the zero
                                    // rewrite, so a "0" in the reply stays "0" here.
                                    case "ncpsghxsfpfs":
                                        vatYBSBReportBaseDataEntity.ncpsghxsfpfs = item.InnerText;
                                        break;
                                    case "ncpsghxsfpje":
                                        vatYBSBReportBaseDataEntity.ncpsghxsfpje = item.InnerText;
                                        break;
                                    case "ncpsghxsfpse":
                                        vatYBSBReportBaseDataEntity.ncpsghxsfpse = item.InnerText;
                                        break;
                                    // qcrzwdkzzszyfpfs also ends in "fs" and keeps its raw text;
                                    // the je and se fields next to it are rewritten when zero.
                                    case "qcrzwdkzzszyfpfs":
                                        vatYBSBReportBaseDataEntity.qcrzwdkzzszyfpfs = item.InnerText;
                                        break;
                                    case "qcrzwdkzzszyfpje":
                                        vatYBSBReportBaseDataEntity.qcrzwdkzzszyfpje = item.InnerText;
                                        break;
                                    case "qcrzwdkzzszyfpse":
                                        vatYBSBReportBaseDataEntity.qcrzwdkzzszyfpse = item.InnerText;
                                        break;
                                    case "qdwxzcjxje_3":
                                        vatYBSBReportBaseDataEntity.qdwxzcjxje_3 = item.InnerText;
                                        break;
                                    case "qdwxzcjxje_6":
                                        vatYBSBReportBaseDataEntity.qdwxzcjxje_6 = item.InnerText;
                                        break;
                                    case "qdwxzcjxse_3":
                                        vatYBSBReportBaseDataEntity.qdwxzcjxse_3 = item.InnerText;
                                        break;
                                    case "qdwxzcjxse_6":
                                        vatYBSBReportBaseDataEntity.qdwxzcjxse_6 = item.InnerText;
                                        break;
                                    // qmrzwdkzzszyfpfs ends in "fs" and keeps its raw text, like
                                    // the other "fs" fields.
                                    case "qmrzwdkzzszyfpfs":
                                        vatYBSBReportBaseDataEntity.qmrzwdkzzszyfpfs = item.InnerText;
                                        break;
                                    case "qmrzwdkzzszyfpje":
                                        vatYBSBReportBaseDataEntity.qmrzwdkzzszyfpje = item.InnerText;
                                        break;
                                    case "qmrzwdkzzszyfpse":
                                        vatYBSBReportBaseDataEntity.qmrzwdkzzszyfpse = item.InnerText;
                                        break;
                                    // qqrzdkzzszyfpfs ends in "fs" and keeps its raw text,
                                    // including an empty string.
                                    case "qqrzdkzzszyfpfs":
                                        vatYBSBReportBaseDataEntity.qqrzdkzzszyfpfs = item.InnerText;
                                        break;
                                    case "qqrzdkzzszyfpje":
                                        vatYBSBReportBaseDataEntity.qqrzdkzzszyfpje = item.InnerText;
                                        break;
                                    case "qqrzdkzzszyfpse":
                                        vatYBSBReportBaseDataEntity.qqrzdkzzszyfpse = item.InnerText;
                                        break;
                                    case "qzbdczlfwjxje_5":
                                        vatYBSBReportBaseDataEntity.qzbdczlfwjxje_5 = item.InnerText;
                                        break;
                                    case "qzbdczlfwjxse_5":
                                        vatYBSBReportBaseDataEntity.qzbdczlfwjxse_5 = item.InnerText;
                                        break;
                                    case "qzdxfwjxje_6":
                                        vatYBSBReportBaseDataEntity.qzdxfwjxje_6 = item.InnerText;
                                        break;
                                    case "qzdxfwjxse_6":
                                        vatYBSBReportBaseDataEntity.qzdxfwjxse_6 = item.InnerText;
                                        break;
                                    case "qzhwjgxlxplwjxje_3":
                                        vatYBSBReportBaseDataEntity.qzhwjgxlxplwjxje_3 = item.InnerText;
                                        break;
                                    case "qzhwjgxlxplwjxse_3":
                                        vatYBSBReportBaseDataEntity.qzhwjgxlxplwjxse_3 = item.InnerText;
                                        break;
                                    case "qzysfwjxje_11":
                                        vatYBSBReportBaseDataEntity.qzysfwjxje_11 = item.InnerText;
                                        break;
                                    case "qzysfwjxse_11":
                                        vatYBSBReportBaseDataEntity.qzysfwjxse_11 = item.InnerText;
                                        break;
                                    case "qzyxdczljxje_17":
                                        vatYBSBReportBaseDataEntity.qzyxdczljxje_17 = item.InnerText;
                                        break;
                                    case "qzyxdczljxje_3":
                                        vatYBSBReportBaseDataEntity.qzyxdczljxje_3 = item.InnerText;
                                        break;
                                    case "qzyxdczljxse_17":
                                        vatYBSBReportBaseDataEntity.qzyxdczljxse_17 = item.InnerText;
                                        break;
                                    case "qzyxdczljxse_3":
                                        vatYBSBReportBaseDataEntity.qzyxdczljxse_3 = item.InnerText;
                                        break;
                                    case "shfwjxje_3":
                                        vatYBSBReportBaseDataEntity.shfwjxje_3 = item.InnerText;
                                        break;
                                    case "shfwjxje_6":
                                        vatYBSBReportBaseDataEntity.shfwjxje_6 = item.InnerText;
                                        break;
                                    case "shfwjxse_3":
                                        vatYBSBReportBaseDataEntity.shfwjxse_3 = item.InnerText;
                                        break;
                                    case "shfwjxse_6":
                                        vatYBSBReportBaseDataEntity.shfwjxse_6 = item.InnerText;
                                        break;
                                    case "srtdsyqjxje_11":
                                        vatYBSBReportBaseDataEntity.srtdsyqjxje_11 = item.InnerText;
                                        break;
                                    case "srtdsyqjxse_11":
                                        vatYBSBReportBaseDataEntity.srtdsyqjxse_11 = item.InnerText;
                                        break;
                                    // The ybjsqtfp names use the suffixes _3, _5, _11 and _17,
                                    // with separate se and xse fields for each, all copied
                                    // verbatim.
                                    case "ybjsqtfphwlwse_11":
                                        vatYBSBReportBaseDataEntity.ybjsqtfphwlwse_11 = item.InnerText;
                                        break;
                                    case "ybjsqtfphwlwse_17":
                                        vatYBSBReportBaseDataEntity.ybjsqtfphwlwse_17 = item.InnerText;
                                        break;
                                    case "ybjsqtfphwlwse_3":
                                        vatYBSBReportBaseDataEntity.ybjsqtfphwlwse_3 = item.InnerText;
                                        break;
                                    case "ybjsqtfphwlwse_5":
                                        vatYBSBReportBaseDataEntity.ybjsqtfphwlwse_5 = item.InnerText;
                                        break;
                                    case "ybjsqtfphwlwxse_11":
                                        vatYBSBReportBaseDataEntity.ybjsqtfphwlwxse_11 = item.InnerText;
                                        break;
                                    case "ybjsqtfphwlwxse_17":
                                        vatYBSBReportBaseDataEntity.ybjsqtfphwlwxse_17 = item.InnerText;
                                        break;
                                    case "ybjsqtfphwlwxse_3":
                                        vatYBSBReportBaseDataEntity.ybjsqtfphwlwxse_3 = item.InnerText;
                                        break;
                                    case "ybjsqtfphwlwxse_5":
                                        vatYBSBReportBaseDataEntity.ybjsqtfphwlwxse_5 = item.InnerText;
                                        break;
                                    // ybjsqtfpse_6, ybjsqtfpwse_13, ybjsqtfpxse_13 and
                                    // ybjsqtfpxse_6 are each matched by their exact spelling; a
                                    // reply that spells one of them differently lands in default.
                                    case "ybjsqtfpse_6":
                                        vatYBSBReportBaseDataEntity.ybjsqtfpse_6 = item.InnerText;
                                        break;
                                    case "ybjsqtfpwse_13":
                                        vatYBSBReportBaseDataEntity.ybjsqtfpwse_13 = item.InnerText;
                                        break;
                                    case "ybjsqtfpxse_13":
                                        vatYBSBReportBaseDataEntity.ybjsqtfpxse_13 = item.InnerText;
                                        break;
                                    case "ybjsqtfpxse_6":
                                        vatYBSBReportBaseDataEntity.ybjsqtfpxse_6 = item.InnerText;
                                        break;
                                    case "ybjsqtfpysfwse_11":
                                        vatYBSBReportBaseDataEntity.ybjsqtfpysfwse_11 = item.InnerText;
                                        break;
                                    case "ybjsqtfpysfwse_17":
                                        vatYBSBReportBaseDataEntity.ybjsqtfpysfwse_17 = item.InnerText;
                                        break;
                                    case "ybjsqtfpysfwse_3":
                                        vatYBSBReportBaseDataEntity.ybjsqtfpysfwse_3 = item.InnerText;
                                        break;
                                    case "ybjsqtfpysfwse_5":
                                        vatYBSBReportBaseDataEntity.ybjsqtfpysfwse_5 = item.InnerText;
                                        break;
                                    case "ybjsqtfpysfwxse_11":
                                        vatYBSBReportBaseDataEntity.ybjsqtfpysfwxse_11 = item.InnerText;
                                        break;
                                    case "ybjsqtfpysfwxse_17":
                                        vatYBSBReportBaseDataEntity.ybjsqtfpysfwxse_17 = item.InnerText;
                                        break;

                                    // This is the one element in the switch that is parsed and
                                    // reformatted instead of copied. It ends in "_3", so an empty
                                    // value has already been rewritten to "0.00" by the
                                    // normalisation above.
                                    case "ybjsqtfpysfwxse_3":
                                        // null and the empty string both satisfy IsNullOrEmpty;
                                        // either leads to a stored "0.00".
                                        if (String.IsNullOrEmpty(item.InnerText) || item.InnerText == "")
                                        {
                                            vatYBSBReportBaseDataEntity.ybjsqtfpysfwxse_3 = "0.00";
                                        }
                                        else
                                        {
                                            vatYBSBReportBaseDataEntity.ybjsqtfpysfwxse_3 = Convert.ToDouble(item.InnerText).ToString("N2");
                                        }

                                        break;
                                    case "ybjsqtfpysfwxse_5":
                                        vatYBSBReportBaseDataEntity.ybjsqtfpysfwxse_5 = item.InnerText;
                                        break;
                                    // The ybjszyfp cases repeat the ybjsqtfp suffix layout under
                                    // their own prefix, and each fills a separate field.
                                    case "ybjszyfphwlwse_11":
                                        vatYBSBReportBaseDataEntity.ybjszyfphwlwse_11 = item.InnerText;
                                        break;
                                    case "ybjszyfphwlwse_17":
                                        vatYBSBReportBaseDataEntity.ybjszyfphwlwse_17 = item.InnerText;
                                        break;
                                    case "ybjszyfphwlwse_3":
                                        vatYBSBReportBaseDataEntity.ybjszyfphwlwse_3 = item.InnerText;
                                        break;
                                    case "ybjszyfphwlwse_5":
                                        vatYBSBReportBaseDataEntity.ybjszyfphwlwse_5 = item.InnerText;
                                        break;
                                    case "ybjszyfphwlwxse_11":
                                        vatYBSBReportBaseDataEntity.ybjszyfphwlwxse_11 = item.InnerText;
                                        break;
                                    case "ybjszyfphwlwxse_17":
                                        vatYBSBReportBaseDataEntity.ybjszyfphwlwxse_17 = item.InnerText;
                                        break;
                                    case "ybjszyfphwlwxse_3":
                                        vatYBSBReportBaseDataEntity.ybjszyfphwlwxse_3 = item.InnerText;
                                        break;
                                    case "ybjszyfphwlwxse_5":
                                        vatYBSBReportBaseDataEntity.ybjszyfphwlwxse_5 = item.InnerText;
                                        break;
                                    case "ybjszyfpse_13":
                                        vatYBSBReportBaseDataEntity.ybjszyfpse_13 = item.InnerText;
                                        break;
                                    case "ybjszyfpse_6":
                                        vatYBSBReportBaseDataEntity.ybjszyfpse_6 = item.InnerText;
                                        break;
                                    case "ybjszyfpxse_13":
                                        vatYBSBReportBaseDataEntity.ybjszyfpxse_13 = item.InnerText;
                                        break;
                                    case "ybjszyfpxse_6":
                                        vatYBSBReportBaseDataEntity.ybjszyfpxse_6 = item.InnerText;
                                        break;
                                    case "ybjszyfpysfwse_11":
                                        vatYBSBReportBaseDataEntity.ybjszyfpysfwse_11 = item.InnerText;
                                        break;
                                    case "ybjszyfpysfwse_17":
                                        vatYBSBReportBaseDataEntity.ybjszyfpysfwse_17 = item.InnerText;
                                        break;
                                    case "ybjszyfpysfwse_3":
                                        vatYBSBReportBaseDataEntity.ybjszyfpysfwse_3 = item.InnerText;
                                        break;
                                    case "ybjszyfpysfwse_5":
                                        vatYBSBReportBaseDataEntity.ybjszyfpysfwse_5 = item.InnerText;
                                        break;
                                    case "ybjszyfpysfwxse_11":
                                        vatYBSBReportBaseDataEntity.ybjszyfpysfwxse_11 = item.InnerText;
                                        break;
                                    case "ybjszyfpysfwxse_17":
                                        vatYBSBReportBaseDataEntity.ybjszyfpysfwxse_17 = item.InnerText;
                                        break;
                                    case "ybjszyfpysfwxse_3":
                                        vatYBSBReportBaseDataEntity.ybjszyfpysfwxse_3 = item.InnerText;
                                        break;
                                    case "ybjszyfpysfwxse_5":
                                        vatYBSBReportBaseDataEntity.ybjszyfpysfwxse_5 = item.InnerText;
                                        break;
                                    // jyzsqtfpysfwxse_5, like jyzsqtfpysfwxse_3 further down, is
                                    // copied verbatim; only ybjsqtfpysfwxse_3 is reformatted.
                                    case "jyzsqtfpysfwxse_5":
                                        vatYBSBReportBaseDataEntity.jyzsqtfpysfwxse_5 = item.InnerText;
                                        break;
                                    // ybxmasysljsyshwxse, ybxmasysljsyslwxse and ybxmjxse are the
                                    // ybxm counterparts of the unsuffixed jzjt fields mapped
                                    // earlier.
                                    case "ybxmasysljsyshwxse":
                                        vatYBSBReportBaseDataEntity.ybxmasysljsyshwxse = item.InnerText;
                                        break;
                                    case "ybxmasysljsyslwxse":
                                        vatYBSBReportBaseDataEntity.ybxmasysljsyslwxse = item.InnerText;
                                        break;
                                    case "ybxmjxse":
                                        vatYBSBReportBaseDataEntity.ybxmjxse = item.InnerText;
                                        break;
                                    // ysfwjxje_3 and ysfwjxse_3 form a je/se pair with a shared
                                    // suffix, like the other pairs in this switch.
                                    case "ysfwjxje_3":
                                        vatYBSBReportBaseDataEntity.ysfwjxje_3 = item.InnerText;
                                        break;
                                    case "ysfwjxse_3":
                                        vatYBSBReportBaseDataEntity.ysfwjxse_3 = item.InnerText;
                                        break;
                                    // The bqrzdkzzszyfp names differ from the bqrzxfzzszyfp names
                                    // earlier, so each reply element lands in only one of the two
                                    // sets.
                                    case "bqrzdkzzszyfpje":
                                        vatYBSBReportBaseDataEntity.bqrzdkzzszyfpje = item.InnerText;
                                        break;
                                    case "bqrzdkzzszyfpse":
                                        vatYBSBReportBaseDataEntity.bqrzdkzzszyfpse = item.InnerText;
                                        break;
                                    // bqrzdkzzszyfpfs ends in "fs" and keeps its raw text.
                                    case "bqrzdkzzszyfpfs":
                                        vatYBSBReportBaseDataEntity.bqrzdkzzszyfpfs = item.InnerText;
                                        break;

                                    // This is a verbatim copy, unlike the similarly named
                                    // ybjsqtfpysfwxse_3 that is reformatted with N2; the two
                                    // prefixes name different fields.
                                    case "jyzsqtfpysfwxse_3":
                                        vatYBSBReportBaseDataEntity.jyzsqtfpysfwxse_3 = item.InnerText;
                                        break;

                                    // Unknown names are dropped without error. Their text may
                                    // already have been rewritten to "0.00" in the document, but
                                    // the document is local and is discarded once the method
                                    // returns.
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    // Second pass, over the direct children of returnData itself; the ybsbHzNode
                    // variable is reused for this node. yjgfpHz is also a child here, but it has
                    // no case below, so its data is not read a second time.
                    ybsbHzNode = returnDataXMLDoc.SelectSingleNode("taxML/business/returnData");
                    // When returnData is missing, the first pass was skipped as well and only
                    // returnCode and returnMessage end up set.
                    if (ybsbHzNode != null)
                    {
                        // Each recognised section builds a new object and assigns it to the
                        // entity. If a section name appears twice, the object from the later one
                        // replaces the earlier one.
                        foreach (XmlNode item in ybsbHzNode.ChildNodes)
                        {
                            // As in the first pass, only element nodes are examined; text and
                            // comments between the sections are ignored.
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    // The six recognised child elements of nsrxx are copied as
                                    // strings with no zero rewrite, so empty text stays empty.
                                    case "nsrxx":
                                        // A TaxpayerInfo is created even when nsrxx has no
                                        // recognised children, so an nsrxx element on its own is
                                        // enough to make the entity's nsrxx non-null.
                                        TaxpayerInfo nsrxx = new TaxpayerInfo();
                                        // Enumerating an XmlNode directly visits its child nodes,
                                        // the same nodes as ChildNodes in the outer loop.
                                        foreach (XmlNode item2 in item)
                                        {
                                            if (item2.NodeType == XmlNodeType.Element)
                                            {
                                                switch (item2.Name)
                                                {
                                                    case "zczb":
                                                        nsrxx.zczb = item2.InnerText;
                                                        break;
                                                    case "cyrs":
                                                        nsrxx.cyrs = item2.InnerText;
                                                        break;
                                                    case "scjydz":
                                                        nsrxx.scjydz = item2.InnerText;
                                                        break;
                                                    // sfygzybqy, sfjzjt and sfyjs are kept as the raw
                                                    // reply strings. They are not mapped to booleans, so
                                                    // callers compare the text themselves.
                                                    case "sfygzybqy":
                                                        nsrxx.sfygzybqy = item2.InnerText;
                                                        break;
                                                    case "sfjzjt":
                                                        nsrxx.sfjzjt = item2.InnerText;
                                                        break;
                                                    case "sfyjs":
                                                        nsrxx.sfyjs = item2.InnerText;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        // The object is attached only after all of its children
                                        // have been read.
                                        vatYBSBReportBaseDataEntity.nsrxx = nsrxx;

                                        break;

                                    // jxfpHz and xxfpHz use the same ten child names and the same
                                    // parsing rules but fill different types, InputInvoiceSummary
                                    // and OutputInvoiceSummary.
                                    case "jxfpHz":
                                        // Fields whose element is absent from the reply keep the
                                        // default that InputInvoiceSummary gives them; only
                                        // elements that are present are parsed.
                                        InputInvoiceSummary jxfpHzEntity = new InputInvoiceSummary();
                                        foreach (XmlNode item2 in item)
                                        {
                                            if (item2.NodeType == XmlNodeType.Element)
                                            {
                                                switch (item2.Name)
                                                {
                                                    case "fpzfs":
                                                        // Count fields go through Convert.ToInt32, with
                                                        // empty text treated as "0". Non-empty text must be
                                                        // a plain integer: "12" gives 12, while "12.0" or "
                                                        // " throws FormatException, and the whole call fails
                                                        // through the catch.
                                                        jxfpHzEntity.fpzfs = Convert.ToInt32((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "fpzje":
                                                        // fpzje is the only field here that passes through
                                                        // ScientificNotationToDecimalString before
                                                        // Convert.ToDecimal. Convert.ToDecimal parses with
                                                        // NumberStyles.Number, which does not accept an
                                                        // exponent such as "1.5E+7".
                                                        jxfpHzEntity.fpzje = Convert.ToDecimal((String.IsNullOrEmpty(item2.InnerText) ? "0" : ScientificNotationToDecimalString(item2.InnerText)));
                                                        break;
                                                    case "fpzse":
                                                        // The other amount fields are parsed directly by
                                                        // Convert.ToDecimal under the current culture, with
                                                        // empty text giving 0; "1234.56" becomes 1234.56m
                                                        // where '.' is the decimal separator.
                                                        jxfpHzEntity.fpzse = Convert.ToDecimal((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "wgjfpje":
                                                        jxfpHzEntity.wgjfpje = Convert.ToDecimal((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "wgjfpfs":
                                                        // wgjfpfs and ygjfpfs follow the same integer rule
                                                        // as fpzfs, with empty text read as 0.
                                                        jxfpHzEntity.wgjfpfs = Convert.ToInt32((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "wgjfpse":
                                                        jxfpHzEntity.wgjfpse = Convert.ToDecimal((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "ygjfpje":
                                                        jxfpHzEntity.ygjfpje = Convert.ToDecimal((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "ygjfpfs":
                                                        jxfpHzEntity.ygjfpfs = Convert.ToInt32((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "ygjfpse":
                                                        jxfpHzEntity.ygjfpse = Convert.ToDecimal((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    // fpfs is filled from its own element, separate from
                                                    // fpzfs; the code does not relate the two values.
                                                    case "fpfs":
                                                        jxfpHzEntity.fpfs = Convert.ToInt32((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        // The summary replaces whatever jxfpHz the entity held,
                                        // even if every child was missing and all of its fields
                                        // are defaults.
                                        vatYBSBReportBaseDataEntity.jxfpHz = jxfpHzEntity;
                                        break;

                                    // This case mirrors jxfpHz for OutputInvoiceSummary, with the
                                    // same rule that empty text means zero and the same exception
                                    // on text that does not parse.
                                    case "xxfpHz":
                                        OutputInvoiceSummary xxfpHzEntity = new OutputInvoiceSummary();
                                        foreach (XmlNode item2 in item)
                                        {
                                            if (item2.NodeType == XmlNodeType.Element)
                                            {
                                                switch (item2.Name)
                                                {
                                                    case "fpzfs":
                                                        // Counts here follow the same Convert.ToInt32 rule
                                                        // as in jxfpHz.
                                                        xxfpHzEntity.fpzfs = Convert.ToInt32((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "fpzje":
                                                        // As in jxfpHz, only fpzje goes through
                                                        // ScientificNotationToDecimalString before parsing.
                                                        xxfpHzEntity.fpzje = Convert.ToDecimal((String.IsNullOrEmpty(item2.InnerText) ? "0" : ScientificNotationToDecimalString(item2.InnerText)));
                                                        break;
                                                    case "fpzse":
                                                        xxfpHzEntity.fpzse = Convert.ToDecimal((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "wgjfpje":
                                                        xxfpHzEntity.wgjfpje = Convert.ToDecimal((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "wgjfpfs":
                                                        xxfpHzEntity.wgjfpfs = Convert.ToInt32((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "wgjfpse":
                                                        xxfpHzEntity.wgjfpse = Convert.ToDecimal((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "ygjfpje":
                                                        xxfpHzEntity.ygjfpje = Convert.ToDecimal((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "ygjfpfs":
                                                        xxfpHzEntity.ygjfpfs = Convert.ToInt32((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "ygjfpse":
                                                        xxfpHzEntity.ygjfpse = Convert.ToDecimal((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    case "fpfs":
                                                        xxfpHzEntity.fpfs = Convert.ToInt32((String.IsNullOrEmpty(item2.InnerText) ? "0" : item2.InnerText));
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        // Attached after the loop, in the same way as jxfpHz.
                                        vatYBSBReportBaseDataEntity.xxfpHz = xxfpHzEntity;
                                        break;

                                    // ygzcsb is a list section: each element child becomes one
                                    // GeneralDeductionDetailEntity, kept in the order of the
                                    // reply.
                                    case "ygzcsb":
                                        // A new list is built even for an empty ygzcsb, so the
                                        // entity then holds an empty list rather than its earlier
                                        // value.
                                        List<GeneralDeductionDetailEntity> YBJCYGZMXS = new List<GeneralDeductionDetailEntity>();
                                        foreach (XmlNode item2 in item)
                                        {
                                            if (item2.NodeType == XmlNodeType.Element)
                                            {
                                                // An entry is created for every element child,
                                                // whatever its name, so a child with no recognised
                                                // fields still adds an entry with all five values at
                                                // their defaults.
                                                GeneralDeductionDetailEntity YBJCYGZMXEntity = new GeneralDeductionDetailEntity();
                                                foreach (XmlNode item3 in item2)
                                                {
                                                    if (item3.NodeType == XmlNodeType.Element)
                                                    {
                                                        // The five fields are copied as raw strings, with no
                                                        // zero rewrite and no numeric parsing, so empty text
                                                        // stays empty.
                                                        switch (item3.Name)
                                                        {
                                                            // yysqmye and bhsxse stay as text here, unlike the
                                                            // parsed decimals in the invoice summaries, so
                                                            // callers that need numbers must parse them.
                                                            case "yysqmye":
                                                                YBJCYGZMXEntity.yysqmye = item3.InnerText;
                                                                break;
                                                            case "bhsxse":
                                                                YBJCYGZMXEntity.bhsxse = item3.InnerText;
                                                                break;
                                                            case "zzssl":
                                                                YBJCYGZMXEntity.zzssl = item3.InnerText;
                                                                break;
                                                            case "yyssl":
                                                                YBJCYGZMXEntity.yyssl = item3.InnerText;
                                                                break;
                                                            // ysxmdm is copied verbatim, like the other four
                                                            // fields.
                                                            case "ysxmdm":
                                                                YBJCYGZMXEntity.ysxmdm = item3.InnerText;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                                // The entry is added only after its inner loop has
                                                // finished, so each listed entry is complete.
                                                YBJCYGZMXS.Add(YBJCYGZMXEntity);
                                            }
                                        }
                                        // The property name differs from the XML section name:
                                        // entries read from ygzcsb are stored in YBJCYGZMXS.
                                        vatYBSBReportBaseDataEntity.YBJCYGZMXS = YBJCYGZMXS;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }

                // Both the success path and any code other than "100" arrive here; callers tell
                // them apart by returnCode.
                return vatYBSBReportBaseDataEntity;
            }
            catch (Exception ex)
            {
                // The caught exception is rethrown with the same object, so its type and message
                // are unchanged. No logging or wrapping happens, and callers see the original
                // XmlException, FormatException or NullReferenceException.
                throw ex;
            }
        }
    }
}
