/*
 * Requests the base data for an annual return from a remote service and copies the reply into one
 * FJMQY_SDSndJSSBBaseDataEntity. The single method builds a small taxML request from its three
 * string arguments and sends it through Common.doServiceForNew. It parses the reply with
 * XmlDocument and first reads returnCode and returnMessage under taxML/business. Only when the
 * code is exactly "100" does it walk the four recognised groups under returnData/jcsj, copying
 * each recognised element's text into a property with the same name, either on the entity or on
 * its nested FJMJS_NBMX2 object. Every value stays a raw string: nothing is converted, checked or
 * computed here, and any exception reaches the caller unchanged.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Windows;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInitClass
    {
        /// <summary>
        /// 非居民企业年度所得税(据实)申报
        /// </summary>
        public static FJMQY_SDSndJSSBBaseDataEntity GetReportBaseData_FJMQYJSSBnd(string djxh, string ssqq, string ssqz)
        {
            // Every step, from building the request to the last assignment, runs inside this try.
            // The catch at the end rethrows whatever is raised, whether by the service call, by
            // XML parsing or by a missing node, so when a failure occurs the caller gets the
            // exception and never a half-filled entity.
            try
            {
                // A fresh entity is made for each call, and this method touches no static fields,
                // so results from repeated calls are never mixed. Properties that no reply element
                // matches keep whatever value the entity's own initialisation gives them. The
                // FJMJS_NBMX2 sub-object written in the second group must already exist on the
                // entity, because this method never assigns it.
                FJMQY_SDSndJSSBBaseDataEntity fjmqy_sdsndjssbBaseData = new FJMQY_SDSndJSSBBaseDataEntity();
                // The request is one string: a UTF-8 taxML header and a business element holding
                // djxh, sssq_q and sssq_z, filled from djxh, ssqq and ssqz in that order. The
                // arguments are concatenated as they are, without escaping, so they must not
                // contain XML markup characters such as < or &. A null argument yields an empty
                // element, because C# string concatenation treats null as an empty string.
                string content = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML> <business comment=\"非居民年度所得税据实基础数据\">         <djxh>" + djxh + "</djxh>         <sssq_q>" + ssqq + "</sssq_q>         <sssq_z>" + ssqz + "</sssq_z> </business></taxML>";
                // The service identifier string is passed unchanged together with the request.
                // Whatever doServiceForNew returns is treated as the whole reply document, so it
                // must be well-formed XML with a taxML root, or the parsing steps below throw.
                string returnDocument = Common.doServiceForNew("HXZG.FJMSDS.FJMNDSDSJSJCSJ", content);
                
                // One XmlDocument serves both passes: the status read just below and the detail
                // read inside the "100" branch query the same loaded tree, so the reply is parsed
                // only once.
                XmlDocument SBXMLDoc = new XmlDocument();
                // With XmlResolver cleared before LoadXml, a DTD or external entity referenced by
                // the reply is not fetched while the document loads, so the reply has to carry all
                // its content inline.
                SBXMLDoc.XmlResolver = null;
                // LoadXml throws XmlException when the reply is not well-formed XML, and that
                // exception leaves through the catch below like any other.
                SBXMLDoc.LoadXml(returnDocument);
                XmlNode SBNode;
                // The XPath is evaluated from the document node, so it matches only when taxML is
                // the root element and business is its direct child, with the exact same letter
                // case. If there are several business elements, only the first is used. If there
                // is none, SelectSingleNode returns null and the foreach below throws
                // NullReferenceException, so such a reply never reaches the return.
                SBNode = SBXMLDoc.SelectSingleNode("taxML/business");
                // This first pass looks only at the direct children of business and picks out the
                // status pair. Every other child, returnData included, is skipped here and is
                // reached later by a separate XPath query rather than through this loop.
                foreach (XmlNode BNode in SBNode.ChildNodes)
                {
                    // The children of business can include whitespace text, comments or CDATA
                    // nodes left by the reply's layout. The NodeType check keeps only elements, so
                    // a text node whose Name is "#text" is never handled as a field.
                    if (BNode.NodeType == XmlNodeType.Element)
                    {
                        // Matching is an exact, case-sensitive comparison on the element's
                        // qualified name. ReturnCode, or a prefixed name such as x:returnCode,
                        // would match no case and be ignored, and the same holds for every switch
                        // in this method.
                        switch (BNode.Name)
                        {
                            case "returnCode":
                                // InnerText is stored verbatim, including any spaces or line
                                // breaks inside the element, which affects the "100" check below.
                                // If returnCode appears more than once, each occurrence overwrites
                                // the property and the last one wins.
                                fjmqy_sdsndjssbBaseData.returnCode = BNode.InnerText;
                                break;
                            case "returnMessage":
                                // The message is never inspected by this method. It goes back to
                                // the caller on the entity in every outcome, including when the
                                // detail data is skipped.
                                fjmqy_sdsndjssbBaseData.returnMessage = BNode.InnerText;
                                break;
                        }
                    }
                }
                // Only the exact string "100" continues into the detail data. For example, "100"
                // passes, while "200", "" or " 100" with a leading space all skip the branch, and
                // the method then returns an entity holding only the status pair and initial
                // values. String.Equals here is ordinal and is called on the property, so if no
                // returnCode element arrived and the property is still null, this line throws
                // NullReferenceException instead. Callers therefore need to check returnCode
                // before trusting any other property.
                if (fjmqy_sdsndjssbBaseData.returnCode.Equals("100"))
                {
                    // A second query, again evaluated from the document node, fetches the jcsj
                    // element nested under returnData inside business, and only the first match is
                    // used. If a reply carries a success code but no returnData/jcsj, FJMJSNode is
                    // null and the following foreach throws NullReferenceException.
                    XmlNode FJMJSNode = SBXMLDoc.SelectSingleNode("taxML/business/returnData/jcsj");
                    // Each element child of jcsj is routed by name to one of four groups. The
                    // order of the groups in the reply does not matter. A child whose name matches
                    // no case is ignored without error, so extra groups do not stop parsing, but
                    // their data is not kept either.
                    foreach (XmlNode ChildNode in FJMJSNode.ChildNodes)
                    {
                        // As in the status pass, text and comment nodes among the children of jcsj
                        // are skipped, so only named elements reach the group switch.
                        if (ChildNode.NodeType == XmlNodeType.Element)
                        {
                            switch (ChildNode.Name)
                            {
                                // First group: a flat element whose children map one-to-one onto
                                // top-level entity properties that carry exactly the same names as
                                // the elements.
                                case "sbQysdsczzsndsbmbkstzxxVO":
                                    // Only the group's direct children are examined, because this
                                    // group has no row level, unlike the second and fourth groups.
                                    // A field element nested one level deeper would match no case.
                                    // A matched child that itself contains markup is still read
                                    // through InnerText, which joins the text of all its
                                    // descendants.
                                    foreach (XmlNode info in ChildNode.ChildNodes)
                                    {
                                        if (info.NodeType == XmlNodeType.Element)
                                        {
                                            switch (info.Name)
                                            {
                                                // The cases are in no particular order and each one
                                                // only copies text. Adding a field means adding both
                                                // a case with the exact element name and a matching
                                                // entity property, because an element name with no
                                                // case is dropped silently.
                                                case "nd1":
                                                    fjmqy_sdsndjssbBaseData.nd1 = info.InnerText;
                                                    break;
                                                // Names that differ only in a trailing digit, like
                                                // this one and its siblings ending in 1 to 4, are
                                                // separate properties, each with its own case. The
                                                // digit is part of the literal element name rather
                                                // than an index, so the code never loops over them
                                                // and none of them is derived from another.
                                                case "yqndksmbeqyind2":
                                                    fjmqy_sdsndjssbBaseData.yqndksmbeqyind2 = info.InnerText;
                                                    break;
                                                case "yqndksmbeqyind1":
                                                    fjmqy_sdsndjssbBaseData.yqndksmbeqyind1 = info.InnerText;
                                                    break;
                                                case "yqndksmbeqyind3":
                                                    fjmqy_sdsndjssbBaseData.yqndksmbeqyind3 = info.InnerText;
                                                    break;
                                                case "yqndksmbeqyind4":
                                                    fjmqy_sdsndjssbBaseData.yqndksmbeqyind4 = info.InnerText;
                                                    break;
                                                case "kjzyhndmbdkse5":
                                                    fjmqy_sdsndjssbBaseData.kjzyhndmbdkse5 = info.InnerText;
                                                    break;
                                                case "kjzyhndmbdkse4":
                                                    fjmqy_sdsndjssbBaseData.kjzyhndmbdkse4 = info.InnerText;
                                                    break;
                                                case "kjzyhndmbdkse3":
                                                    fjmqy_sdsndjssbBaseData.kjzyhndmbdkse3 = info.InnerText;
                                                    break;
                                                case "kjzyhndmbdkse2":
                                                    fjmqy_sdsndjssbBaseData.kjzyhndmbdkse2 = info.InnerText;
                                                    break;
                                                case "kjzyhndmbdksehj":
                                                    fjmqy_sdsndjssbBaseData.kjzyhndmbdksehj = info.InnerText;
                                                    break;
                                                case "kjzyhndmbdkse6":
                                                    fjmqy_sdsndjssbBaseData.kjzyhndmbdkse6 = info.InnerText;
                                                    break;
                                                case "bndsjmbdyqndkse3":
                                                    fjmqy_sdsndjssbBaseData.bndsjmbdyqndkse3 = info.InnerText;
                                                    break;
                                                case "bndsjmbdyqndkse4":
                                                    fjmqy_sdsndjssbBaseData.bndsjmbdyqndkse4 = info.InnerText;
                                                    break;
                                                case "bndsjmbdyqndkse5":
                                                    fjmqy_sdsndjssbBaseData.bndsjmbdyqndkse5 = info.InnerText;
                                                    break;
                                                case "bndsjmbdyqndkse6":
                                                    fjmqy_sdsndjssbBaseData.bndsjmbdyqndkse6 = info.InnerText;
                                                    break;
                                                // nd1 to nd6 are filled independently of one
                                                // another. If the reply omits some of them, the rest
                                                // are still set, so the entity can hold a partial
                                                // run of numbered values alongside initial values.
                                                case "nd6":
                                                    fjmqy_sdsndjssbBaseData.nd6 = info.InnerText;
                                                    break;
                                                case "bndsjmbdyqndkse1":
                                                    fjmqy_sdsndjssbBaseData.bndsjmbdyqndkse1 = info.InnerText;
                                                    break;
                                                case "bndsjmbdyqndkse2":
                                                    fjmqy_sdsndjssbBaseData.bndsjmbdyqndkse2 = info.InnerText;
                                                    break;
                                                // Each value is stored as the element's text even
                                                // when it looks numeric. An empty element yields an
                                                // empty string rather than null, so code that later
                                                // parses these values must handle "" as well as
                                                // properties that were never set.
                                                case "jwyqndksmbeqsnd":
                                                    fjmqy_sdsndjssbBaseData.jwyqndksmbeqsnd = info.InnerText;
                                                    break;
                                                case "ndStr":
                                                    fjmqy_sdsndjssbBaseData.ndStr = info.InnerText;
                                                    break;
                                                case "xnKjzyhndmbdkseNd3":
                                                    fjmqy_sdsndjssbBaseData.xnKjzyhndmbdkseNd3 = info.InnerText;
                                                    break;
                                                case "xnKjzyhndmbdkseNd2":
                                                    fjmqy_sdsndjssbBaseData.xnKjzyhndmbdkseNd2 = info.InnerText;
                                                    break;
                                                case "xnKjzyhndmbdkseNd5":
                                                    fjmqy_sdsndjssbBaseData.xnKjzyhndmbdkseNd5 = info.InnerText;
                                                    break;
                                                case "xnKjzyhndmbdkseNd4":
                                                    fjmqy_sdsndjssbBaseData.xnKjzyhndmbdkseNd4 = info.InnerText;
                                                    break;
                                                case "xnKjzyhndmbdkseNd1":
                                                    fjmqy_sdsndjssbBaseData.xnKjzyhndmbdkseNd1 = info.InnerText;
                                                    break;
                                                case "hbflqyzrkmbkse6":
                                                    fjmqy_sdsndjssbBaseData.hbflqyzrkmbkse6 = info.InnerText;
                                                    break;
                                                case "hbflqyzrkmbkse5":
                                                    fjmqy_sdsndjssbBaseData.hbflqyzrkmbkse5 = info.InnerText;
                                                    break;
                                                case "hbflqyzrkmbkse4":
                                                    fjmqy_sdsndjssbBaseData.hbflqyzrkmbkse4 = info.InnerText;
                                                    break;
                                                case "hbflqyzrkmbkse3":
                                                    fjmqy_sdsndjssbBaseData.hbflqyzrkmbkse3 = info.InnerText;
                                                    break;
                                                case "hbflqyzrkmbkse2":
                                                    fjmqy_sdsndjssbBaseData.hbflqyzrkmbkse2 = info.InnerText;
                                                    break;
                                                case "jwyqndksmbeqsannd2":
                                                    fjmqy_sdsndjssbBaseData.jwyqndksmbeqsannd2 = info.InnerText;
                                                    break;
                                                case "ylehkse5":
                                                    fjmqy_sdsndjssbBaseData.ylehkse5 = info.InnerText;
                                                    break;
                                                case "ylehkse6":
                                                    fjmqy_sdsndjssbBaseData.ylehkse6 = info.InnerText;
                                                    break;
                                                case "ylehkse3":
                                                    fjmqy_sdsndjssbBaseData.ylehkse3 = info.InnerText;
                                                    break;
                                                case "ylehkse4":
                                                    fjmqy_sdsndjssbBaseData.ylehkse4 = info.InnerText;
                                                    break;
                                                case "ylehkse2":
                                                    fjmqy_sdsndjssbBaseData.ylehkse2 = info.InnerText;
                                                    break;
                                                case "ylehkse1":
                                                    fjmqy_sdsndjssbBaseData.ylehkse1 = info.InnerText;
                                                    break;
                                                // initMbkstzLen is copied like every other field;
                                                // this method neither reads it nor uses it to size
                                                // or limit anything.
                                                case "initMbkstzLen":
                                                    fjmqy_sdsndjssbBaseData.initMbkstzLen = info.InnerText;
                                                    break;
                                                // A mixed-case element name like this one must match
                                                // exactly, capitals included. A reply that spells it
                                                // in a different case leaves the property at its
                                                // initial value without any error.
                                                case "kjzyhndmbdksehjSBDRHxzg":
                                                    fjmqy_sdsndjssbBaseData.kjzyhndmbdksehjSBDRHxzg = info.InnerText;
                                                    break;
                                                case "yqndksmbeqsannd2":
                                                    fjmqy_sdsndjssbBaseData.yqndksmbeqsannd2 = info.InnerText;
                                                    break;
                                                case "yqndksmbeqsannd1":
                                                    fjmqy_sdsndjssbBaseData.yqndksmbeqsannd1 = info.InnerText;
                                                    break;
                                                case "yqndksmbeqsnd":
                                                    fjmqy_sdsndjssbBaseData.yqndksmbeqsnd = info.InnerText;
                                                    break;
                                                case "yqndksmbeqernd2":
                                                    fjmqy_sdsndjssbBaseData.yqndksmbeqernd2 = info.InnerText;
                                                    break;
                                                case "yqndksmbeqernd1":
                                                    fjmqy_sdsndjssbBaseData.yqndksmbeqernd1 = info.InnerText;
                                                    break;
                                                case "nd4":
                                                    fjmqy_sdsndjssbBaseData.nd4 = info.InnerText;
                                                    break;
                                                case "nd5":
                                                    fjmqy_sdsndjssbBaseData.nd5 = info.InnerText;
                                                    break;
                                                case "yqndksmbeqernd3":
                                                    fjmqy_sdsndjssbBaseData.yqndksmbeqernd3 = info.InnerText;
                                                    break;
                                                case "nd2":
                                                    fjmqy_sdsndjssbBaseData.nd2 = info.InnerText;
                                                    break;
                                                case "dnkmbdsde6":
                                                    fjmqy_sdsndjssbBaseData.dnkmbdsde6 = info.InnerText;
                                                    break;
                                                case "nd3":
                                                    fjmqy_sdsndjssbBaseData.nd3 = info.InnerText;
                                                    break;
                                                case "jwyqndksmbeqyind1":
                                                    fjmqy_sdsndjssbBaseData.jwyqndksmbeqyind1 = info.InnerText;
                                                    break;
                                                case "dnkmbdsde5":
                                                    fjmqy_sdsndjssbBaseData.dnkmbdsde5 = info.InnerText;
                                                    break;
                                                case "hj3":
                                                    fjmqy_sdsndjssbBaseData.hj3 = info.InnerText;
                                                    break;
                                                case "dnkmbdsde4":
                                                    fjmqy_sdsndjssbBaseData.dnkmbdsde4 = info.InnerText;
                                                    break;
                                                case "hj2":
                                                    fjmqy_sdsndjssbBaseData.hj2 = info.InnerText;
                                                    break;
                                                case "jwyqndksmbeqyind4":
                                                    fjmqy_sdsndjssbBaseData.jwyqndksmbeqyind4 = info.InnerText;
                                                    break;
                                                case "jwyqndksmbeqernd1":
                                                    fjmqy_sdsndjssbBaseData.jwyqndksmbeqernd1 = info.InnerText;
                                                    break;
                                                case "jwyqndksmbeqyind3":
                                                    fjmqy_sdsndjssbBaseData.jwyqndksmbeqyind3 = info.InnerText;
                                                    break;
                                                case "dnkmbdsde3":
                                                    fjmqy_sdsndjssbBaseData.dnkmbdsde3 = info.InnerText;
                                                    break;
                                                case "jwyqndksmbeqernd2":
                                                    fjmqy_sdsndjssbBaseData.jwyqndksmbeqernd2 = info.InnerText;
                                                    break;
                                                case "jwyqndksmbeqyind2":
                                                    fjmqy_sdsndjssbBaseData.jwyqndksmbeqyind2 = info.InnerText;
                                                    break;
                                                case "dnkmbdsde2":
                                                    fjmqy_sdsndjssbBaseData.dnkmbdsde2 = info.InnerText;
                                                    break;
                                                case "hj4":
                                                    fjmqy_sdsndjssbBaseData.hj4 = info.InnerText;
                                                    break;
                                                case "jwyqndksmbeqernd3":
                                                    fjmqy_sdsndjssbBaseData.jwyqndksmbeqernd3 = info.InnerText;
                                                    break;
                                                case "jwyqndksmbeqsannd1":
                                                    fjmqy_sdsndjssbBaseData.jwyqndksmbeqsannd1 = info.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // This break ends the first group's case, and the loop over
                                    // jcsj moves on to the next child. If an element with this
                                    // group's name appears again later in jcsj, it is processed
                                    // the same way and overwrites only the fields it contains.
                                    break;
                                // Second group, whose fields go onto the nested FJMJS_NBMX2 object
                                // rather than the top-level entity. This group has an extra level:
                                // its element children are treated as rows, and the fields are
                                // read from inside each row.
                                case "fjmqysdsDwhzkcsyqyktkffyndmxb":  //FJMJS_NBMX2
                                    foreach (XmlNode ChildNode1 in ChildNode.ChildNodes)
                                    {
                                        // Rows are selected by node type only. Text and comment
                                        // nodes between rows are skipped, and every element child
                                        // is treated as a row whatever its name, since the row
                                        // element's own name is never checked.
                                        if (ChildNode1.NodeType == XmlNodeType.Element)
                                        {
                                            // All rows write into the same single FJMJS_NBMX2
                                            // object, so with several rows the values merge, and
                                            // each field ends up with the text from the last row
                                            // that contains it. For example, if row one has zjbqhj
                                            // "a" and zjddfs "b" and row two has only zjbqhj "c",
                                            // the result is zjbqhj "c" and zjddfs "b".
                                            foreach (XmlNode info in ChildNode1.ChildNodes)
                                            {
                                                if (info.NodeType == XmlNodeType.Element)
                                                {
                                                    // Only grandchildren of the group element are
                                                    // matched here. A field element placed directly
                                                    // under the group, outside any row, is taken as a
                                                    // row itself, and its own children are searched
                                                    // instead, so its value is never captured.
                                                    switch (info.Name)
                                                    {
                                                        case "asfgdktfyytxgsjtft":
                                                            // Every assignment in this switch goes through
                                                            // FJMJS_NBMX2. If the entity has not created that
                                                            // object, the first matching field throws
                                                            // NullReferenceException, and the whole call fails
                                                            // through the catch.
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfyytxgsjtft = info.InnerText;
                                                            break;
                                                        case "ktfyzcktjklxahtblftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktjklxahtblftfy3 = info.InnerText;
                                                            break;
                                                        case "ktfyzcktjklxahtblftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktjklxahtblftfy1 = info.InnerText;
                                                            break;
                                                        case "kffyzchjgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzchjgsjtft = info.InnerText;
                                                            break;
                                                        case "ktfyzcktjklxahtblftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktjklxahtblftfy2 = info.InnerText;
                                                            break;
                                                        case "asfgdktfydtxahtftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfydtxahtftfy3 = info.InnerText;
                                                            break;
                                                        case "asfgdkffyyzjlhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffyyzjlhzbljzs = info.InnerText;
                                                            break;
                                                        case "asfgdktfyytxlhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfyytxlhzbljzs = info.InnerText;
                                                            break;
                                                        case "asfgdktfyytxlhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfyytxlhzbbqshj = info.InnerText;
                                                            break;
                                                        case "ktfyzcsjglflhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcsjglflhzbljzs = info.InnerText;
                                                            break;
                                                        case "ktfyzcsjglflhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcsjglflhzbbqshj = info.InnerText;
                                                            break;
                                                        case "kffyzcsjglfahtftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcsjglfahtftfy3 = info.InnerText;
                                                            break;
                                                        case "kffyzcsjglfahtftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcsjglfahtftfy2 = info.InnerText;
                                                            break;
                                                        case "kffyzcsjglfahtftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcsjglfahtftfy1 = info.InnerText;
                                                            break;
                                                        case "kffyzckfzyfahtftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfzyfahtftfy1 = info.InnerText;
                                                            break;
                                                        case "kffyzckfzyfahtftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfzyfahtftfy2 = info.InnerText;
                                                            break;
                                                        case "kffyzckfzyfahtftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfzyfahtftfy3 = info.InnerText;
                                                            break;
                                                        case "asfgdktfyytxddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfyytxddfs = info.InnerText;
                                                            break;
                                                        case "ktfyzcktjklxgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktjklxgsjtft = info.InnerText;
                                                            break;
                                                        case "ktfyzcjyglfbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcjyglfbqhj = info.InnerText;
                                                            break;
                                                        case "kffyzchjbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzchjbqhj = info.InnerText;
                                                            break;
                                                        case "ktfyzchjbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzchjbqhj = info.InnerText;
                                                            break;
                                                        case "kffyzcjyglflhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcjyglflhzbljzs = info.InnerText;
                                                            break;
                                                        case "kffyzckfjklxbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfjklxbqhj = info.InnerText;
                                                            break;
                                                        // Fields without a prefix, such as this one and the
                                                        // other zj names further down, still land on the
                                                        // nested object. Where a value goes is decided by
                                                        // which group case is running, not by the field's
                                                        // name.
                                                        case "zjlhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.zjlhzbljzs = info.InnerText;
                                                            break;
                                                        case "ktfyzcjyglfahtftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcjyglfahtftfy1 = info.InnerText;
                                                            break;
                                                        case "ktfyzcjyglfahtftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcjyglfahtftfy2 = info.InnerText;
                                                            break;
                                                        case "ktfyzcjyglfahtftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcjyglfahtftfy3 = info.InnerText;
                                                            break;
                                                        case "asfgdktfydtxahtftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfydtxahtftfy2 = info.InnerText;
                                                            break;
                                                        case "asfgdktfydtxahtftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfydtxahtftfy1 = info.InnerText;
                                                            break;
                                                        case "ktfyzcktzyfddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktzyfddfs = info.InnerText;
                                                            break;
                                                        case "ktfyzcktjklxbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktjklxbqhj = info.InnerText;
                                                            break;
                                                        case "kffyzcsjglflhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcsjglflhzbljzs = info.InnerText;
                                                            break;
                                                        case "asfgdktfyytxahtftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfyytxahtftfy1 = info.InnerText;
                                                            break;
                                                        case "kffyzcsjglflhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcsjglflhzbbqshj = info.InnerText;
                                                            break;
                                                        case "asfgdktfyytxahtftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfyytxahtftfy3 = info.InnerText;
                                                            break;
                                                        case "ktfyzcjyglfddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcjyglfddfs = info.InnerText;
                                                            break;
                                                        case "asfgdktfyytxahtftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfyytxahtftfy2 = info.InnerText;
                                                            break;
                                                        case "ktfyzchjddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzchjddfs = info.InnerText;
                                                            break;
                                                        case "ktfyzcktjklxlhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktjklxlhzbbqshj = info.InnerText;
                                                            break;
                                                        case "kffyzcjyglfgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcjyglfgsjtft = info.InnerText;
                                                            break;
                                                        case "ktfyzcktzyflhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktzyflhzbljzs = info.InnerText;
                                                            break;
                                                        case "ktfyzcktzyfahtblftktzyf2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktzyfahtblftktzyf2 = info.InnerText;
                                                            break;
                                                        case "zjbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.zjbqhj = info.InnerText;
                                                            break;
                                                        case "ktfyzchjlhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzchjlhzbljzs = info.InnerText;
                                                            break;
                                                        case "ktfyzcktzyfahtblftktzyf3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktzyfahtblftktzyf3 = info.InnerText;
                                                            break;
                                                        case "ktfyzcjyglfljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcjyglfljzs = info.InnerText;
                                                            break;
                                                        case "asfgdkffydzjddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffydzjddfs = info.InnerText;
                                                            break;
                                                        case "asfgdkffydzjbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffydzjbqhj = info.InnerText;
                                                            break;
                                                        case "asfgdktfydtxddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfydtxddfs = info.InnerText;
                                                            break;
                                                        case "kffyzchjahtftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzchjahtftfy2 = info.InnerText;
                                                            break;
                                                        case "kffyzchjahtftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzchjahtftfy1 = info.InnerText;
                                                            break;
                                                        case "asfgdktfyytxbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfyytxbqhj = info.InnerText;
                                                            break;
                                                        case "kffyzchjahtftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzchjahtftfy3 = info.InnerText;
                                                            break;
                                                        case "ktfyzcktzyfahtblftktzyf1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktzyfahtblftktzyf1 = info.InnerText;
                                                            break;
                                                        case "kffyzckfzyflhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfzyflhzbljzs = info.InnerText;
                                                            break;
                                                        case "kffyzckfjklxgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfjklxgsjtft = info.InnerText;
                                                            break;
                                                        case "kffyzcjyglfljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcjyglfljzs = info.InnerText;
                                                            break;
                                                        case "kffyzchjlhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzchjlhzbbqshj = info.InnerText;
                                                            break;
                                                        case "asfgdkffyyzjlhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffyyzjlhzbbqshj = info.InnerText;
                                                            break;
                                                        case "kffyzckfjklxddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfjklxddfs = info.InnerText;
                                                            break;
                                                        case "kffyzchjddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzchjddfs = info.InnerText;
                                                            break;
                                                        case "ktfyzcktzyfljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktzyfljzs = info.InnerText;
                                                            break;
                                                        case "kffyzcsjglfgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcsjglfgsjtft = info.InnerText;
                                                            break;
                                                        case "kffyzckfzyfgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfzyfgsjtft = info.InnerText;
                                                            break;
                                                        case "ktfyzcktzyfgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktzyfgsjtft = info.InnerText;
                                                            break;
                                                        case "ktfyzcktjklxddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktjklxddfs = info.InnerText;
                                                            break;
                                                        case "asfgdkffyyzjljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffyyzjljzs = info.InnerText;
                                                            break;
                                                        case "ktfyzcjyglflhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcjyglflhzbljzs = info.InnerText;
                                                            break;
                                                        case "ktfyzchjljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzchjljzs = info.InnerText;
                                                            break;
                                                        case "kffyzckfzyfddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfzyfddfs = info.InnerText;
                                                            break;
                                                        case "kffyzckfzyflhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfzyflhzbbqshj = info.InnerText;
                                                            break;
                                                        case "kffyzcjyglfahtftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcjyglfahtftfy3 = info.InnerText;
                                                            break;
                                                        case "ktfyzcsjglfbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcsjglfbqhj = info.InnerText;
                                                            break;
                                                        case "asfgdkffyyzjbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffyyzjbqhj = info.InnerText;
                                                            break;
                                                        case "kffyzchjlhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzchjlhzbljzs = info.InnerText;
                                                            break;
                                                        case "kffyzckfzyfbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfzyfbqhj = info.InnerText;
                                                            break;
                                                        case "asfgdkffydzjljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffydzjljzs = info.InnerText;
                                                            break;
                                                        case "ktfyzcktzyflhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktzyflhzbbqshj = info.InnerText;
                                                            break;
                                                        case "ktfyzcsjglfahtftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcsjglfahtftfy2 = info.InnerText;
                                                            break;
                                                        case "asfgdkffydzjgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffydzjgsjtft = info.InnerText;
                                                            break;
                                                        case "ktfyzcsjglfahtftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcsjglfahtftfy1 = info.InnerText;
                                                            break;
                                                        case "zjgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.zjgsjtft = info.InnerText;
                                                            break;
                                                        case "zjlhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.zjlhzbbqshj = info.InnerText;
                                                            break;
                                                        case "ktfyzcsjglfahtftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcsjglfahtftfy3 = info.InnerText;
                                                            break;
                                                        case "kffyzcjyglfddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcjyglfddfs = info.InnerText;
                                                            break;
                                                        case "kffyzcsjglfljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcsjglfljzs = info.InnerText;
                                                            break;
                                                        case "ktfyzcktjklxlhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktjklxlhzbljzs = info.InnerText;
                                                            break;
                                                        case "kffyzchjljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzchjljzs = info.InnerText;
                                                            break;
                                                        case "kffyzckfjklxljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfjklxljzs = info.InnerText;
                                                            break;
                                                        case "ktfyzcjyglfgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcjyglfgsjtft = info.InnerText;
                                                            break;
                                                        case "ktfyzcsjglfgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcsjglfgsjtft = info.InnerText;
                                                            break;
                                                        case "kffyzckfjklxahtftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfjklxahtftfy1 = info.InnerText;
                                                            break;
                                                        case "kffyzckfjklxahtftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfjklxahtftfy2 = info.InnerText;
                                                            break;
                                                        case "kffyzckfjklxahtftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfjklxahtftfy3 = info.InnerText;
                                                            break;
                                                        case "asfgdktfyytxljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfyytxljzs = info.InnerText;
                                                            break;
                                                        case "kffyzcsjglfbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcsjglfbqhj = info.InnerText;
                                                            break;
                                                        case "asfgdkffyyzjahtftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffyyzjahtftfy1 = info.InnerText;
                                                            break;
                                                        case "kffyzckfjklxlhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfjklxlhzbbqshj = info.InnerText;
                                                            break;
                                                        case "asfgdkffydzjlhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffydzjlhzbljzs = info.InnerText;
                                                            break;
                                                        case "asfgdkffyyzjahtftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffyyzjahtftfy3 = info.InnerText;
                                                            break;
                                                        case "kffyzcjyglfahtftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcjyglfahtftfy2 = info.InnerText;
                                                            break;
                                                        case "asfgdkffyyzjahtftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffyyzjahtftfy2 = info.InnerText;
                                                            break;
                                                        case "kffyzcjyglfahtftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcjyglfahtftfy1 = info.InnerText;
                                                            break;
                                                        case "ktfyzchjahtftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzchjahtftfy2 = info.InnerText;
                                                            break;
                                                        case "ktfyzchjahtftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzchjahtftfy1 = info.InnerText;
                                                            break;
                                                        case "ktfyzcktjklxljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktjklxljzs = info.InnerText;
                                                            break;
                                                        case "ktfyzchjahtftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzchjahtftfy3 = info.InnerText;
                                                            break;
                                                        case "asfgdktfydtxbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfydtxbqhj = info.InnerText;
                                                            break;
                                                        case "asfgdktfydtxlhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfydtxlhzbljzs = info.InnerText;
                                                            break;
                                                        case "ktfyzcsjglfddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcsjglfddfs = info.InnerText;
                                                            break;
                                                        case "asfgdktfydtxlhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfydtxlhzbbqshj = info.InnerText;
                                                            break;
                                                        case "ktfyzcktzyfbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcktzyfbqhj = info.InnerText;
                                                            break;
                                                        case "kffyzckfzyfljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfzyfljzs = info.InnerText;
                                                            break;
                                                        case "ktfyzchjlhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzchjlhzbbqshj = info.InnerText;
                                                            break;
                                                        case "zjahtftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.zjahtftfy3 = info.InnerText;
                                                            break;
                                                        case "asfgdkffyyzjgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffyyzjgsjtft = info.InnerText;
                                                            break;
                                                        case "zjahtftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.zjahtftfy2 = info.InnerText;
                                                            break;
                                                        case "zjahtftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.zjahtftfy1 = info.InnerText;
                                                            break;
                                                        case "asfgdktfydtxljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfydtxljzs = info.InnerText;
                                                            break;
                                                        case "zjljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.zjljzs = info.InnerText;
                                                            break;
                                                        case "ktfyzchjgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzchjgsjtft = info.InnerText;
                                                            break;
                                                        case "asfgdkffydzjlhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffydzjlhzbbqshj = info.InnerText;
                                                            break;
                                                        case "ktfyzcjyglflhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcjyglflhzbbqshj = info.InnerText;
                                                            break;
                                                        case "asfgdkffyyzjddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffyyzjddfs = info.InnerText;
                                                            break;
                                                        case "kffyzcjyglflhzbbqshj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcjyglflhzbbqshj = info.InnerText;
                                                            break;
                                                        case "ktfyzcsjglfljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.ktfyzcsjglfljzs = info.InnerText;
                                                            break;
                                                        case "asfgdkffydzjahtftfy3":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffydzjahtftfy3 = info.InnerText;
                                                            break;
                                                        case "asfgdkffydzjahtftfy1":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffydzjahtftfy1 = info.InnerText;
                                                            break;
                                                        case "asfgdkffydzjahtftfy2":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdkffydzjahtftfy2 = info.InnerText;
                                                            break;
                                                        case "kffyzckfjklxlhzbljzs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzckfjklxlhzbljzs = info.InnerText;
                                                            break;
                                                        case "kffyzcsjglfddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcsjglfddfs = info.InnerText;
                                                            break;
                                                        case "kffyzcjyglfbqhj":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.kffyzcjyglfbqhj = info.InnerText;
                                                            break;
                                                        case "asfgdktfydtxgsjtft":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.asfgdktfydtxgsjtft = info.InnerText;
                                                            break;
                                                        // This is the last case of the group; names not
                                                        // listed are dropped. No field here is derived from
                                                        // the others: each is copied from the reply as is,
                                                        // and nothing checks that related values agree with
                                                        // one another.
                                                        case "zjddfs":
                                                            fjmqy_sdsndjssbBaseData.FJMJS_NBMX2.zjddfs = info.InnerText;
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Leaving this case returns to the jcsj loop. A second element
                                    // with this group's name would be processed the same way and
                                    // would merge into the same nested object.
                                    break;
                                // Third group: flat like the first, with three recognised children
                                // that go onto top-level properties. The braces around the case
                                // body only scope the loop variable and change nothing at run
                                // time.
                                case "sbFjmQysdsjssbqtxxVO":
                                    {
                                        foreach (XmlNode info in ChildNode.ChildNodes)
                                        {
                                            if (info.NodeType == XmlNodeType.Element)
                                            {
                                                switch (info.Name)
                                                {
                                                    // If this group has none of these children, or is
                                                    // missing from jcsj, all three properties keep their
                                                    // initial values, and nothing in the returned entity
                                                    // marks that they were absent.
                                                    case "yyyjje":
                                                        fjmqy_sdsndjssbBaseData.yyyjje = info.InnerText;
                                                        break;
                                                    case "kyyjye":
                                                        fjmqy_sdsndjssbBaseData.kyyjye = info.InnerText;
                                                        break;
                                                    case "sqyjje":
                                                        fjmqy_sdsndjssbBaseData.sqyjje = info.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                // Fourth group: it has two levels like the second, but its row
                                // fields go onto top-level entity properties. When the grid holds
                                // several rows, they collapse into one set of properties in which
                                // each field holds the value from the last row that contained it,
                                // so per-row data from earlier rows is not kept.
                                case "sbxxGrid":
                                    {
                                        // Any element child of the grid counts as a row, and its
                                        // name is not checked, as in the second group.
                                        foreach (XmlNode ChildNode1 in ChildNode.ChildNodes)
                                        {
                                            if (ChildNode1.NodeType == XmlNodeType.Element)
                                            {
                                                foreach (XmlNode info in ChildNode1.ChildNodes)
                                                {
                                                    if (info.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (info.Name)
                                                        {
                                                            // Several fields in this grid share names with
                                                            // request tags, but nothing links them. The values
                                                            // come only from the reply, and no code compares
                                                            // them with the arguments that were sent.
                                                            case "zsxmDm":
                                                                fjmqy_sdsndjssbBaseData.zsxmDm = info.InnerText;
                                                                break;
                                                            case "ysbje":
                                                                fjmqy_sdsndjssbBaseData.ysbje = info.InnerText;
                                                                break;
                                                            case "rdyxqz":
                                                                fjmqy_sdsndjssbBaseData.rdyxqz = info.InnerText;
                                                                break;
                                                            case "rdyxqq":
                                                                fjmqy_sdsndjssbBaseData.rdyxqq = info.InnerText;
                                                                break;
                                                            case "rdpzuuid":
                                                                fjmqy_sdsndjssbBaseData.rdpzuuid = info.InnerText;
                                                                break;
                                                            case "rdzsuuid":
                                                                fjmqy_sdsndjssbBaseData.rdzsuuid = info.InnerText;
                                                                break;
                                                            case "zsdlfsDm":
                                                                fjmqy_sdsndjssbBaseData.zsdlfsDm = info.InnerText;
                                                                break;
                                                            // This is the only place where the entity's djxh is
                                                            // set by this method. The djxh argument is used only
                                                            // inside the request string and is never copied onto
                                                            // the entity, so the property holds the reply's
                                                            // value, or its initial value if no grid row
                                                            // contains this element.
                                                            case "djxh":
                                                                fjmqy_sdsndjssbBaseData.djxh = info.InnerText;
                                                                break;
                                                            case "sl1":
                                                                fjmqy_sdsndjssbBaseData.sl1 = info.InnerText;
                                                                break;
                                                            case "sbqx":
                                                                fjmqy_sdsndjssbBaseData.sbqx = info.InnerText;
                                                                break;
                                                            case "sbqxDm":
                                                                fjmqy_sdsndjssbBaseData.sbqxDm = info.InnerText;
                                                                break;
                                                            case "jkqxDm":
                                                                fjmqy_sdsndjssbBaseData.jkqxDm = info.InnerText;
                                                                break;
                                                            // skssqz and skssqq are kept as the raw text
                                                            // received. They are neither parsed nor compared
                                                            // with the ssqq and ssqz arguments, so their format
                                                            // is whatever the service sends.
                                                            case "skssqz":
                                                                fjmqy_sdsndjssbBaseData.skssqz = info.InnerText;
                                                                break;
                                                            case "zsfsDm":
                                                                fjmqy_sdsndjssbBaseData.zsfsDm = info.InnerText;
                                                                break;
                                                            case "zspmDm":
                                                                fjmqy_sdsndjssbBaseData.zspmDm = info.InnerText;
                                                                break;
                                                            case "skssqq":
                                                                fjmqy_sdsndjssbBaseData.skssqq = info.InnerText;
                                                                break;
                                                            case "hyDm":
                                                                fjmqy_sdsndjssbBaseData.hyDm = info.InnerText;
                                                                break;
                                                            case "nsqxDm":
                                                                fjmqy_sdsndjssbBaseData.nsqxDm = info.InnerText;
                                                                break;
                                                            case "jkqx":
                                                                fjmqy_sdsndjssbBaseData.jkqx = info.InnerText;
                                                                break;
                                                            case "swjgDm":
                                                                fjmqy_sdsndjssbBaseData.swjgDm = info.InnerText;
                                                                break;
                                                            case "sfysb":
                                                                fjmqy_sdsndjssbBaseData.sfysb = info.InnerText;
                                                                break;
                                                            case "zgswskfjDm":
                                                                fjmqy_sdsndjssbBaseData.zgswskfjDm = info.InnerText;
                                                                break;
                                                            case "zfsbz":
                                                                fjmqy_sdsndjssbBaseData.zfsbz = info.InnerText;
                                                                break;
                                                            case "zsl":
                                                                fjmqy_sdsndjssbBaseData.zsl = info.InnerText;
                                                                break;
                                                            // This ends the fourth group's field list. As with
                                                            // the other groups, the method only fills the entity
                                                            // and leaves all calculation and validation of these
                                                            // strings to its callers.
                                                            case "yjse":
                                                                fjmqy_sdsndjssbBaseData.yjse = info.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // This break sits inside the braced block but still ends
                                        // the switch case, because it is the last statement
                                        // reached for this group.
                                        break;
                                    }
                            }
                        }
                    }

                }
                // This line is reached both after the detail pass and, by skipping the branch, for
                // any return code other than "100". The entity returned on this path is never
                // null, so callers can tell the outcomes apart only by reading returnCode.
                return fjmqy_sdsndjssbBaseData;
            }
            catch (Exception ex)
            {
                // Every exception from any step is caught here and thrown again to the caller,
                // whether it came from the service call, LoadXml, a missing node or a null
                // property. Nothing is logged, wrapped or swallowed, and no fallback entity is
                // returned.
                throw ex;
            }
        }
    }
}
