/*
 * Requests VAT base data for a general taxpayer from a remote service and maps the taxML XML reply
 * onto report entities. The request is built as a string and sent through Common.doServiceForNew,
 * under one of two service names chosen by IsUpdateReport. The reply is loaded into an XmlDocument
 * and read with fixed XPath paths. Results go to three places: the returned
 * VATReportBaseDataEntity, the caller's vatBasicDataEntity, and the by-ref ReturnDictionary.
 * Mapping happens only when returnCode is 100, and only the IsUpdateReport path also turns the
 * zzsSbb schedules into ReportDataGrid objects built from templates returned by Common.GetZZSBBMB.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 为获取一张报表而创造的静态工具类。
    /// </summary>
    public static partial class GetReportBaseData
    {
        /// <summary>
        /// 获取增值税一般纳税人申报基础数据。
        /// </summary>
        /// <param name="dutyParagraph">纳税人识别号</param>
        /// <param name="beginTaxReportingPeriod">税款所属期开始时间</param>
        /// <param name="endTaxReportingPeriod">税款所属期结束时间</param>
        /// <param name="vatBasicDataEntity">存储接口返回相关数据的实体</param>
        /// <returns>增值税一般纳税申报实体</returns>
        public static VATReportBaseDataEntity GetVATReportBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod,
            DateTime endTaxReportingPeriod, VATBasicDataEntity vatBasicDataEntity, bool IsUpdateReport, ClientEntity.GeneralEntity.MyClasses.UC_GYXXEntity UC_GYXX, ref Dictionary<string, object> ReturnDictionary)
        {
            // ReturnDictionary is replaced by a new empty dictionary, so anything the caller
            // passed in by ref is dropped before work starts. Every later key goes into this new
            // instance: the report grids, and QYLXMC, Slsdljt and KHYH. All keys are added with
            // Add, so each key can appear only once per call, and a second Add of the same key
            // throws ArgumentException. The dictionary stays empty unless the reply has returnCode
            // 100 and IsUpdateReport is true, because every Add is inside that branch.
            ReturnDictionary = new Dictionary<string, object>();
            // The result entity is created before the try block. When the reply carries a
            // returnCode other than 100, it comes back with only returnCode and returnMessage set.
            // Callers can tell whether the other fields were filled by checking returnCode.
            // vatBasicDataEntity is not replaced anywhere; it is changed in place, so the caller's
            // object gains the parsed values as a side effect.
            VATReportBaseDataEntity vatReportBaseDataEntity = new VATReportBaseDataEntity();
            // Every step runs inside this try: building the request, calling the service, parsing,
            // mapping and generating the grids. Any exception leaves through the catch block below
            // rather than returning a partly filled entity. Such exceptions include an XPath
            // lookup whose result is dereferenced with InnerText when the node is absent, a
            // Convert or int.Parse on text that is not numeric, a list index outside a template's
            // rows, and a template name missing from dic.
            try
            {
                //报文
                string mystr = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                        + "<taxML>"
                        + "<business comment=\"增值税（适用于一般纳税人）申报基础数据请求报文\">"
                        + "   <djxh>" + dutyParagraph + "</djxh>"
                        + "   <sssq_q>" + Common.ConvertToStringForJS(beginTaxReportingPeriod) + "</sssq_q>"
                        + "   <sssq_z>" + Common.ConvertToStringForJS(endTaxReportingPeriod) + "</sssq_z>"
                        + "</business>"
                   + "</taxML>";

                // Holds the raw reply text. Exactly one of the two doServiceForNew calls below
                // assigns it, depending on IsUpdateReport, and the text is parsed right after. The
                // empty initial value is therefore always overwritten before LoadXml reads it.
                string mystr2 = "";
                // IsUpdateReport chooses between the ordinary request, already built in mystr
                // above, and a correction request. In the correction case mystr is overwritten
                // before sending, so the first message is built but never sent on that path. The
                // same flag is tested again much further down, where it decides whether the zzsSbb
                // schedule grids are built at all.
                if (IsUpdateReport)
                {
                    // The correction message differs from the ordinary one in three ways. First,
                    // djxh is taken from App.SelectedQYXX.QYBZZD_1, not from the dutyParagraph
                    // argument, so on this path dutyParagraph is not sent. Second, pzxh is copied
                    // from UC_GYXX. Third, sbuuid is copied from UC_GYXX. Both period bounds still
                    // come from the method arguments, formatted by Common.ConvertToStringForJS in
                    // the same way as the ordinary request.
                    mystr = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                        + "<taxML>"
                        + "<business comment=\"增值税（一般纳税人）申报更正基础数据\">"
                        + "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                        + "   <sssq_q>" + Common.ConvertToStringForJS(beginTaxReportingPeriod) + "</sssq_q>"
                        + "   <sssq_z>" + Common.ConvertToStringForJS(endTaxReportingPeriod) + "</sssq_z>"
                        + "   <pzxh>" + UC_GYXX.PZXH + "</pzxh>"
                        + "   <sbuuid>" + UC_GYXX.SBUUID + "</sbuuid>"
                        + "</business>"
                   + "</taxML>";
                    // Service name HXZG.ZZS.YBNSRSBGZJCSJ receives the correction message. The
                    // IsUpdateReport branch further down reads the zzsSbb subtree of this reply
                    // (zbGrid, bqxsqkmxbGrid and the other grids), so the ordinary reply only
                    // needs the flat returnData elements.
                    mystr2 = Common.doServiceForNew("HXZG.ZZS.YBNSRSBGZJCSJ", mystr);
                }
                else
                {
                    // On the ordinary path, service name HXZG.ZZS.YBNSRJCSJ receives the message
                    // built at the top. With IsUpdateReport false, none of the zzsSbb schedule
                    // mapping runs later. Only the flat base data, the bank, branch, exemption and
                    // product lists, and vatBasicDataEntity are filled, and ReturnDictionary comes
                    // back empty.
                    mystr2 = Common.doServiceForNew("HXZG.ZZS.YBNSRJCSJ", mystr);
                }

                // A new DOM holds the reply. Later steps read it, and several loops also write
                // into it: empty ZbJcxx values are replaced with 0.0, whole grids are rewritten
                // through ScientificNotationToDecimalString, and some hmc texts are blanked. Any
                // code that reads those nodes after such a loop sees the rewritten text, not the
                // service's original text.
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                // LoadXml throws XmlException when the reply is not well-formed XML. That
                // exception passes through the catch block, so the caller gets no entity at all
                // for such a reply, not even one carrying a returnCode.
                xmlDocument.LoadXml(mystr2);

                // returnCode and returnMessage are required in every reply. If
                // taxML/business/returnCode or returnMessage is missing, SelectSingleNode returns
                // null, reading InnerText on it throws NullReferenceException, and the method ends
                // through the catch block.
                vatReportBaseDataEntity.returnCode = xmlDocument.SelectSingleNode("taxML/business/returnCode").InnerText;
                vatReportBaseDataEntity.returnMessage = xmlDocument.SelectSingleNode("taxML/business/returnMessage").InnerText;

                // Only the exact string 100 counts as success. Equals compares ordinally, so 100
                // with surrounding spaces, or any other code, skips all mapping below. In that
                // case the method returns an entity holding just the code and message, and
                // vatBasicDataEntity is left unchanged.
                if (vatReportBaseDataEntity.returnCode.Equals("100"))
                {
                    // node is reused by almost every single-value lookup below. Each block assigns
                    // it again with a fresh SelectSingleNode before testing it, so a value found
                    // by one block is not picked up by the next. node1 to node7 and the numbered
                    // nodes further down are separate variables for the same purpose.
                    System.Xml.XmlNode node;

                    #region 处理基础数据
                    // Most lookups below follow one pattern: query one XPath under returnData, and
                    // copy the value only when the element exists. When the element is absent, the
                    // target keeps its previous value. For vatBasicDataEntity that previous value
                    // is whatever the caller already had, so a reused entity can carry values from
                    // an earlier call.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/hylxDm");
                    if (node != null)
                    {
                        vatBasicDataEntity.HYLXDM = node.InnerText;
                    }

                    // dxqybz is used twice here. Its text is trimmed and stored in
                    // vatReportBaseDataEntity.dxqybz, and it also sets IsDXQYBZ. The flag test
                    // uses the untrimmed text, so an element holding " Y" stores Y but leaves
                    // IsDXQYBZ unchanged. A second lookup of the same element further down
                    // replaces the stored text again.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/dxqybz");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.dxqybz = node.InnerText.Trim();
                        if (node.InnerText.Equals("Y"))
                        {
                            vatBasicDataEntity.IsDXQYBZ = true;
                        }
                    }

                    // The boolean flags on vatBasicDataEntity are only ever set to true here. An
                    // element holding N, an empty element, or no element at all leaves the
                    // existing value as it is. A flag that was already true on the passed entity
                    // therefore stays true even when this reply says otherwise.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/hznsqybz");
                    if (node != null && node.InnerText.Equals("Y"))
                    {
                        vatBasicDataEntity.IsHZNSQYBZ = true;
                    }

                    // zfjgBz sets IsHZNSQYCDDBZ. The XML element name and the property name share
                    // no stem, so a search by either name alone will not find this pairing. Like
                    // the other flags, only an exact Y sets it.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/zfjgBz");
                    if (node != null && node.InnerText.Equals("Y"))
                    {
                        vatBasicDataEntity.IsHZNSQYCDDBZ = true;
                    }

                    // isCktsQy sets IsCKTSQY. The comparison is exact and case-sensitive, so a
                    // lower-case y counts as not Y and leaves the flag as it was.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/isCktsQy");
                    if (node != null && node.InnerText.Equals("Y"))
                    {
                        vatBasicDataEntity.IsCKTSQY = true;
                    }

                    // hasJmsWs and the next block, hasJyzsWs, are checked independently. One reply
                    // can set IsJMSWS and IsJYZSWS together; neither check affects the other.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/hasJmsWs");
                    if (node != null && node.InnerText.Equals("Y"))
                    {
                        vatBasicDataEntity.IsJMSWS = true;
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/hasJyzsWs");
                    if (node != null && node.InnerText.Equals("Y"))
                    {
                        vatBasicDataEntity.IsJYZSWS = true;
                    }

                    // ncpbaxxbz sets IsNcpbaxxbz under the same exact-Y rule as the flags above.
                    // This flag sits beside the product list that the ncpxx block further down
                    // adds to vatReportBaseDataEntity.Ncpxx, but neither block reads the other's
                    // result.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/ncpbaxxbz");
                    if (node != null && node.InnerText.Equals("Y"))
                    {
                        vatBasicDataEntity.IsNcpbaxxbz = true;
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/zyfpRzxx/zzszyfp/je");
                    if (node != null)
                    {
                        vatBasicDataEntity.ZZSZYFP_JE = Convert.ToDouble(node.InnerText);
                    }

                    // The se under zzszyfp is stored apart from the je read just above. One amount
                    // can be updated while the other keeps its previous value on
                    // vatBasicDataEntity if the reply sends only one of the two elements.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/zyfpRzxx/zzszyfp/se");
                    if (node != null)
                    {
                        vatBasicDataEntity.ZZSZYFP_SE = Convert.ToDouble(node.InnerText);
                    }

                    // The jdczyfp je amount follows the same parse rule and goes into JDCZYFP_JE.
                    // The se amount below goes into JDCZYFP_SE.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/zyfpRzxx/jdczyfp/je");
                    if (node != null)
                    {
                        vatBasicDataEntity.JDCZYFP_JE = Convert.ToDouble(node.InnerText);
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/zyfpRzxx/jdczyfp/se");
                    if (node != null)
                    {
                        vatBasicDataEntity.JDCZYFP_SE = Convert.ToDouble(node.InnerText);
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hyzyfp/je");
                    if (node != null)
                    {
                        vatBasicDataEntity.HYZYFP_JE = Convert.ToDouble(node.InnerText);
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hyzyfp/se");
                    if (node != null)
                    {
                        vatBasicDataEntity.HYZYFP_SE = Convert.ToDouble(node.InnerText);
                    }

                    // The glnhrz je and se amounts go into properties named FB2_Row8_Je and
                    // FB2_Row8_Se. For hzfptrz only se is read, and it goes into FB2_Row20_Se. The
                    // FB2_Row6 pair is filled later, from the Fb2Jcxx loop, not here.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/zyfpRzxx/glnhrz/je");
                    if (node != null)
                    {
                        vatBasicDataEntity.FB2_Row8_Je = Convert.ToDouble(node.InnerText);
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/zyfpRzxx/glnhrz/se");
                    if (node != null)
                    {
                        vatBasicDataEntity.FB2_Row8_Se = Convert.ToDouble(node.InnerText);
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hzfptrz/se");
                    if (node != null)
                    {
                        vatBasicDataEntity.FB2_Row20_Se = Convert.ToDouble(node.InnerText);
                    }

                    // From here on, values go into vatReportBaseDataEntity as raw strings with no
                    // parsing. Any text, including an empty one, is accepted, and no format error
                    // can come from these blocks.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/zjggdfpbz");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.ZJGNSRFPBLZ = node.InnerText;
                    }

                    // jzjtbz is stored in IsJzjtbz. Despite the Is prefix, this property receives
                    // the element text as a string, so callers compare the text rather than a
                    // bool.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/jzjtbz");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.IsJzjtbz = node.InnerText;
                    }

                    // bstljsjj goes into TljsjjBz as raw text. The tljsjjnssbb block further down
                    // fills the TLJSJJHC1BNLJ and TLJSJJHC2BNLJ values separately.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/bstljsjj");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.TljsjjBz = node.InnerText;
                    }

                    // dxqybz is read a second time, now without Trim. This block runs after the
                    // earlier one, so whenever the element exists the stored dxqybz is its
                    // untrimmed text. The earlier block's only lasting effect is on IsDXQYBZ.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/dxqybz");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.dxqybz = node.InnerText;
                    }

                    // hkysqybz, yzqybz, fgdqybz and tlysqybz below are copied verbatim into
                    // properties of the same names. None of them changes a flag on
                    // vatBasicDataEntity.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/hkysqybz");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.hkysqybz = node.InnerText;
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/yzqybz");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.yzqybz = node.InnerText;
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/fgdqybz");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.fgdqybz = node.InnerText;
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/tlysqybz");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.tlysqybz = node.InnerText;
                    }

                    // ygzsfqybz and the next element, ygzsfqybbbz, are separate elements with
                    // separate properties. They differ only in the bb infix, so check which one a
                    // caller reads.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/ygzsfqybz");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.ygzsfqybz = node.InnerText;
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/ygzsfqybbbz");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.ygzsfqybbbz = node.InnerText;
                    }

                    // jybfzsbz goes into JYBFZSBZ, szlbDm into SZLBDM, and isfwskqy into ISFWSKQY,
                    // each copied as text under an upper-cased name.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/jybfzsbz");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.JYBFZSBZ = node.InnerText;
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/szlbDm");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.SZLBDM = node.InnerText;
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/isfwskqy");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.ISFWSKQY = node.InnerText;
                    }

                    // The element is named ybnsrHzjnzg, but it is stored in HZJNZG with its prefix
                    // dropped.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/ybnsrHzjnzg");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.HZJNZG = node.InnerText;
                    }

                    // The three Fb1Jcxx values here are single nested elements read by their full
                    // path. The generic Fb1Jcxx loop further down looks only for ybnsrFzjgyzl, so
                    // these three are read only here.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrYzskdfpbz");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.YZSKDFPBZ = node.InnerText;
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrFzjgDfpyzl");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.FZFGDFPYZL = node.InnerText;
                    }

                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrZcdtlzg");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.ZCDTLZG = node.InnerText;
                    }

                    //循环（列次，本月数，本年累计，累计减除,月初数,月末数）
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/ZbJcxx");
                    // ZbJcxx holds one child element per row of the main table. Each row should
                    // carry its lcxx element before its value elements, because the property name
                    // is built from the lcxx seen so far in that row.
                    if (node != null)
                    {
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                // lcxx is reset to empty for every row. If a value element comes
                                // before lcxx, the name is built with an empty row number. For
                                // example, ybhwlw_bys would target ZBLCYBBYS, and GetProperty
                                // returns null for a name that does not exist.
                                string lcxx = "";
                                foreach (XmlNode item1 in item.ChildNodes)
                                {
                                    if (item1.NodeType == XmlNodeType.Element)
                                    {
                                        // Empty values are written back into the DOM as 0.0 before
                                        // use, so the entity receives 0.0 instead of an empty
                                        // string. The lcxx element passes through this step too.
                                        // An empty row number therefore becomes 0.0, and the name
                                        // built is ZBLC0.0YBBYS, which matches no property name.
                                        if (string.IsNullOrEmpty(item1.InnerText))
                                            item1.InnerText = "0.0";
                                        switch (item1.Name)
                                        {
                                            case "lcxx":
                                                lcxx = item1.InnerText;
                                                break;
                                            case "ybhwlw_bys":
                                                // Reflection builds the property name from the row
                                                // and the column. lcxx 1 with ybhwlw_bys gives
                                                // ZBLC1YBBYS. GetProperty returns null when there is
                                                // no public property of that name, and calling
                                                // SetValue on that null throws. Every row number the
                                                // service sends must therefore have matching string
                                                // properties for all four columns.
                                                vatReportBaseDataEntity.GetType().GetProperty("ZBLC" + lcxx + "YBBYS").SetValue(vatReportBaseDataEntity, item1.InnerText, null);
                                                break;
                                            case "ybhwlw_bnlj":
                                                // ybhwlw_bnlj uses the suffix YBBNLJ. With lcxx 19
                                                // the property is ZBLC19YBBNLJ.
                                                vatReportBaseDataEntity.GetType().GetProperty("ZBLC" + lcxx + "YBBNLJ").SetValue(vatReportBaseDataEntity, item1.InnerText, null);
                                                break;
                                            case "jzjthwlw_bnlj":
                                                // jzjthwlw_bnlj uses the suffix JZJTBNLJ, so lcxx 5
                                                // gives ZBLC5JZJTBNLJ. The suffix order is BNLJ then
                                                // JZJT in the element name, but JZJT then BNLJ in
                                                // the property name.
                                                vatReportBaseDataEntity.GetType().GetProperty("ZBLC" + lcxx + "JZJTBNLJ").SetValue(vatReportBaseDataEntity, item1.InnerText, null);
                                                break;
                                            case "jzjthwlw_bys":
                                                // jzjthwlw_bys gives the suffix JZJTBYS. This is the
                                                // fourth and last column of the main-table base
                                                // rows, and any other element name in a row is
                                                // ignored.
                                                vatReportBaseDataEntity.GetType().GetProperty("ZBLC" + lcxx + "JZJTBYS").SetValue(vatReportBaseDataEntity, item1.InnerText, null);
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //FB1
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/Fb1Jcxx");
                    if (node != null)
                    {
                        // The loop visits each element child of Fb1Jcxx, but only ybnsrFzjgyzl is
                        // handled. The three nested values read earlier by full path are not
                        // touched here.
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "ybnsrFzjgyzl":
                                        // An ybnsrFzjgyzl text of exactly 0 is stored in
                                        // FB1LC13YZL as 0.00. Any other text is copied unchanged,
                                        // so 0.0, 0.00 or an empty value pass through as they are.
                                        if (item.InnerText == "0" || item.InnerText == null)
                                            vatReportBaseDataEntity.FB1LC13YZL = "0.00";
                                        else
                                            vatReportBaseDataEntity.FB1LC13YZL = item.InnerText;
                                        break;
                                }
                            }
                        }
                    }

                    //FB2
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/Fb2Jcxx");
                    if (node != null)
                    {
                        // Fb2Jcxx children are matched by name. Unknown names are ignored, and a
                        // repeated name overwrites the earlier value.
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    case "sqldseTs":
                                        // sqldseTs goes into FB2LC22SQLDSETS. The next two hgjkzzs
                                        // elements go into FB2LC5 properties for the amount and
                                        // the tax.
                                        vatReportBaseDataEntity.FB2LC22SQLDSETS = item.InnerText;
                                        break;
                                    case "hgjkzzsjks":
                                        vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS = item.InnerText;
                                        break;
                                    case "hgjkzzsse":
                                        vatReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE = item.InnerText;
                                        break;
                                    case "sqldsedjqs":
                                        // sqldsedjqs is stored in sqldqjse, a property name that
                                        // does not follow the FB2LC pattern used by the other
                                        // Fb2Jcxx fields.
                                        vatReportBaseDataEntity.sqldqjse = item.InnerText;
                                        break;
                                    case "ybdsj":
                                        // The ybdsj case queries lc_6 by absolute path instead of
                                        // walking this child. The je and se texts are parsed only
                                        // when non-empty, so empty values keep the previous
                                        // FB2_Row6 amounts on vatBasicDataEntity. If the lc_6/je
                                        // or lc_6/se element is missing altogether, xn is null and
                                        // reading its text throws.
                                        XmlNode xn = xmlDocument.SelectSingleNode("taxML/business/returnData/Fb2Jcxx/ybdsj/lc_6/je");
                                        if (xn.InnerText != null && xn.InnerText != "")
                                        {
                                            vatBasicDataEntity.FB2_Row6_Je = Convert.ToDouble(xn.InnerText);
                                        }
                                        xn = xmlDocument.SelectSingleNode("taxML/business/returnData/Fb2Jcxx/ybdsj/lc_6/se");
                                        if (xn.InnerText != null && xn.InnerText != "")
                                        {
                                            vatBasicDataEntity.FB2_Row6_Se = Convert.ToDouble(xn.InnerText);
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    //FB3
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/Fb3Jcxx");
                    if (node != null)
                    {
                        // Each Fb3Jcxx row pairs an lc element with a je element, and the property
                        // name is FB3D{lc}HQCYE, so lc 2 gives FB3D2HQCYE. Unlike ZbJcxx, empty
                        // values are not replaced with 0.0 here, and the row-number element is
                        // named lc rather than lcxx.
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                string lcxx = "";
                                foreach (XmlNode item1 in item.ChildNodes)
                                {
                                    if (item1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (item1.Name)
                                        {
                                            case "lc":
                                                lcxx = item1.InnerText;
                                                break;
                                            case "je":
                                                vatReportBaseDataEntity.GetType().GetProperty("FB3D" + lcxx + "HQCYE").SetValue(vatReportBaseDataEntity, item1.InnerText, null);
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //FB4
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/Fb4Jcxx");
                    if (node != null)
                    {
                        // Fb4Jcxx rows pair lcxx with qcye, so lcxx 3 targets FB4D3HQCYE. The lcxx
                        // element must come before qcye within a row, for the same reason as in
                        // the main-table loop.
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                string lcxx = "";
                                foreach (XmlNode item1 in item.ChildNodes)
                                {
                                    if (item1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (item1.Name)
                                        {
                                            case "lcxx":
                                                lcxx = item1.InnerText;
                                                break;
                                            case "qcye":
                                                vatReportBaseDataEntity.GetType().GetProperty("FB4D" + lcxx + "HQCYE").SetValue(vatReportBaseDataEntity, item1.InnerText, null);
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //FB5
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/Fb5jcxx/JcMx/qcye");
                    // If Fb5jcxx holds several JcMx children, only the first one's qcye is taken
                    // into FB5JCSJ, because SelectSingleNode returns the first match in document
                    // order.
                    if (node != null)
                    {
                        vatReportBaseDataEntity.FB5JCSJ = node.InnerText;
                    }
                    #endregion 处理基础数据

                    #region 处理一般纳税人申报中需要用到的数据

                    #region //产品有关成本明细表初始数据
                    // A CPYGXCMXBEntity is always created when the reply succeeds. Its four fields
                    // are read without null checks, so qckczgsl, qckcdcsl, qckcdcje and qckczgje
                    // must all be present directly under returnData, or the dereference throws and
                    // ends the method.
                    vatReportBaseDataEntity.zzscpgxcmxb = new CPYGXCMXBEntity();
                    XmlNode node1;
                    node1 = xmlDocument.SelectSingleNode("taxML/business/returnData/qckczgsl");
                    vatReportBaseDataEntity.zzscpgxcmxb.qckczgsl = node1.InnerText;

                    XmlNode node2;
                    node2 = xmlDocument.SelectSingleNode("taxML/business/returnData/qckcdcsl");
                    vatReportBaseDataEntity.zzscpgxcmxb.qckcdcsl = node2.InnerText;

                    XmlNode node3;
                    node3 = xmlDocument.SelectSingleNode("taxML/business/returnData/qckcdcje");
                    vatReportBaseDataEntity.zzscpgxcmxb.qckcdcje = node3.InnerText;

                    XmlNode node4;
                    node4 = xmlDocument.SelectSingleNode("taxML/business/returnData/qckczgje");
                    vatReportBaseDataEntity.zzscpgxcmxb.qckczgje = node4.InnerText;
                    #endregion

                    #region //银行账户信息
                    // listYHXX is always replaced by a new list. A reply without yhzhxx therefore
                    // yields an empty list, not null and not the previous contents.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/yhzhxx");
                    vatReportBaseDataEntity.listYHXX = new List<KHYHXXEntity>();
                    if (node != null)
                    {
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                // One KHYHXXEntity is created for every element child of yhzhxx,
                                // even when none of its children match the four names. Such a row
                                // is still added, with its properties left at their defaults.
                                KHYHXXEntity tempEntity = new KHYHXXEntity();
                                foreach (XmlNode item1 in item.ChildNodes)
                                {
                                    if (item1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (item1.Name)
                                        {
                                            case "yhwdDm":
                                                tempEntity.KHYHDM = item1.InnerText;
                                                break;
                                            case "yhwdMc":
                                                tempEntity.KHYHMC = item1.InnerText;
                                                break;
                                            case "yhzh":
                                                tempEntity.KHYHZH = item1.InnerText;
                                                break;
                                            case "zhmc":
                                                tempEntity.KHYHZHMC = item1.InnerText;
                                                break;
                                        }
                                    }
                                }
                                vatReportBaseDataEntity.listYHXX.Add(tempEntity);
                            }
                        }
                    }
                    #endregion

                    #region //总分机构信息
                    // listhznsfzjg follows the same pattern as the bank list: always a new list,
                    // and one entry per element child of fzjgxx. Unknown child names leave the
                    // entry's fields at their defaults.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/fzjgxx");
                    vatReportBaseDataEntity.listhznsfzjg = new List<SummaryTaxBranchEntity>();
                    if (node != null)
                    {
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                SummaryTaxBranchEntity tempEntity = new SummaryTaxBranchEntity();
                                foreach (XmlNode item1 in item.ChildNodes)
                                {
                                    if (item1.NodeType == XmlNodeType.Element)
                                    {
                                        switch (item1.Name)
                                        {
                                            case "fzjgNsrsbh":
                                                tempEntity.fzjgNsrsbh = item1.InnerText;
                                                break;
                                            case "fzjgMc":
                                                tempEntity.fzjgMc = item1.InnerText;
                                                break;
                                            case "fzjgDjxh":
                                                tempEntity.fzjgDjxh = item1.InnerText;
                                                break;
                                        }
                                    }
                                }
                                vatReportBaseDataEntity.listhznsfzjg.Add(tempEntity);
                            }
                        }
                    }
                    #endregion

                    #region //固定资产进项税额抵扣情况表
                    // Gdzcjxsedkqkb rows set two report-wide values. If several rows carry the
                    // same element, the last one read wins. An empty element is stored as an empty
                    // string. This block fills vatReportBaseDataEntity, while the fixed-assets
                    // grid further down fills its own template rows from a different path.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/Gdzcjxsedkqkb");
                    if (node != null)
                    {
                        foreach (System.Xml.XmlNode item in node.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {
                                foreach (System.Xml.XmlNode item1 in item.ChildNodes)
                                {
                                    switch (item1.Name)
                                    {
                                        case "zzszyfpJxselj":
                                            if (string.IsNullOrEmpty(item1.InnerText))
                                            {
                                                vatReportBaseDataEntity.ZZSZYFJXSELJ = "";
                                            }
                                            else
                                            {
                                                vatReportBaseDataEntity.ZZSZYFJXSELJ = item1.InnerText;
                                            }
                                            break;
                                        case "hgjkzzszyjksJxselj":
                                            if (string.IsNullOrEmpty(item1.InnerText))
                                            {
                                                vatReportBaseDataEntity.HGJKZZSZYJKSJXSELJ = "";
                                            }
                                            else
                                            {
                                                vatReportBaseDataEntity.HGJKZZSZYJKSJXSELJ = item1.InnerText;
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region //减免税
                    // listYGJMXB is created only when zspmxxs exists. Without that element the
                    // property keeps whatever it held before, unlike listYHXX and listhznsfzjg,
                    // which are always replaced.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/zspmxxs");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.listYGJMXB = new List<VATYGJMXB>();
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                // One VATYGJMXB is created per element child of zspmxxs. zspmmc is
                                // stored in zspm_mc, so the XML and property names differ by an
                                // underscore.
                                VATYGJMXB entity = new VATYGJMXB();
                                foreach (XmlNode item1 in item.ChildNodes)
                                {
                                    switch (item1.Name)
                                    {
                                        case "zspm_dm":
                                            entity.zspm_dm = item1.InnerText;
                                            break;
                                        case "zspmmc":
                                            entity.zspm_mc = item1.InnerText;
                                            break;
                                        case "sl1":
                                            entity.sl1 = item1.InnerText;
                                            break;
                                        case "zsl":
                                            entity.zsl = item1.InnerText;
                                            break;
                                        case "sfygzzspmbz":
                                            entity.sfygzzspmbz = item1.InnerText;
                                            break;
                                        case "sf2016ygzbz":
                                            entity.sf2016ygzbz = item1.InnerText;
                                            break;
                                    }
                                }
                                vatReportBaseDataEntity.listYGJMXB.Add(entity);
                            }
                        }
                    }
                    #endregion

                    #region //退办理即征即退
                    // ewbhxh persists across rows because it is declared outside the row loop. A
                    // row's bnlj is filed under the last ewbhxh seen, so within a row ewbhxh must
                    // come before bnlj. Only the values 1 and 2 are used: ewbhxh 1 gives
                    // TLJSJJHC1BNLJ, 2 gives TLJSJJHC2BNLJ, and any other number, or an empty
                    // ewbhxh, drops that bnlj.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/tljsjjnssbb");
                    if (node != null)
                    {
                        String ewbhxh = null;
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode item1 in item.ChildNodes)
                                {
                                    switch (item1.Name)
                                    {
                                        case "ewbhxh":
                                            ewbhxh = item1.InnerText;
                                            break;
                                        case "bnlj":
                                            if (!String.IsNullOrEmpty(ewbhxh))
                                            {
                                                if (ewbhxh == "1")
                                                {
                                                    vatReportBaseDataEntity.TLJSJJHC1BNLJ = item1.InnerText;
                                                }
                                                else if (ewbhxh == "2")
                                                {
                                                    vatReportBaseDataEntity.TLJSJJHC2BNLJ = item1.InnerText;
                                                }
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region //疑征企业的原征免
                    // Only yzl under YzqyJcxx is read here, into YZQYYZL. The wider Yzqy tables
                    // are mapped later in the IsUpdateReport branch from a different path.
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/YzqyJcxx/yzl");
                    if (node != null)
                    {
                        vatReportBaseDataEntity.YZQYYZL = node.InnerText;
                    }
                    #endregion

                    #region //增值税减免明细
                    XmlNode node5 = xmlDocument.SelectSingleNode("taxML/business/returnData/ZzsJmsMx");
                    XmlNode node6 = xmlDocument.SelectSingleNode("taxML/business/returnData/ZzsJmsMx");
                    // listVATZZSJMMXB is filled only when ZzsJmsMx exists and its whole
                    // concatenated text is not exactly Y. Only element children named JmsMx
                    // produce entries; any other child element is created as an entity and then
                    // discarded without being added.
                    if (node5 != null && node6 != null && node6.InnerText != "Y")
                    {
                        vatReportBaseDataEntity.listVATZZSJMMXB = new List<VATZZSJMMXB>();
                        foreach (XmlNode item in node5.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                VATZZSJMMXB entity = new VATZZSJMMXB();
                                if (item.Name == "JmsMx")
                                {
                                    foreach (XmlNode item1 in item.ChildNodes)
                                    {
                                        if (item1.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item1.Name)
                                            {
                                                case "jsxzdm":
                                                    entity.jsxzdm = item1.InnerText;
                                                    break;
                                                case "jsxzmc":
                                                    entity.jsxzmc = item1.InnerText;
                                                    break;
                                                case "qcye":
                                                    entity.qcye = item1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    vatReportBaseDataEntity.listVATZZSJMMXB.Add(entity);
                                }
                            }
                        }
                    }
                    #endregion

                    #region //营改增抵减情况表
                    node = xmlDocument.SelectSingleNode("taxML/business/returnData/Yysxx");
                    if (node != null)
                    {
                        // listVATYGZSFMXB is replaced only when Yysxx exists. The XML and property
                        // names differ: ysxmdmjmc goes into zspm_dm, and zzsslhzsl into zzssl.
                        vatReportBaseDataEntity.listVATYGZSFMXB = new List<VATYGZSFMXB>();
                        foreach (XmlNode item in node.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                VATYGZSFMXB entity = new VATYGZSFMXB();
                                foreach (XmlNode item1 in item.ChildNodes)
                                {
                                    switch (item1.Name)
                                    {
                                        case "ysxmdmjmc":
                                            entity.zspm_dm = item1.InnerText;
                                            break;
                                        case "qcye":
                                            entity.qcye = item1.InnerText;
                                            break;
                                        case "zzsslhzsl":
                                            entity.zzssl = item1.InnerText;
                                            break;
                                        case "yyssl":
                                            entity.yyssl = item1.InnerText;
                                            break;
                                    }
                                }
                                vatReportBaseDataEntity.listVATYGZSFMXB.Add(entity);
                            }
                        }
                    }
                    #endregion

                    #region //2.购买农产品情况
                    XmlNode node7 = xmlDocument.SelectSingleNode("taxML/business/returnData/ncpxx");
                    // ncpdm and ncpmc are declared outside the row loop, so a row that lacks one
                    // of them reuses the value from the previous row.
                    string ncpdm = null;
                    string ncpmc = null;
                    if (node7 != null)
                    {

                        foreach (System.Xml.XmlNode item in node7.ChildNodes)
                        {
                            if (item.NodeType == System.Xml.XmlNodeType.Element)
                            {

                                foreach (System.Xml.XmlNode item1 in item.ChildNodes)
                                {
                                    if (item1.NodeType == System.Xml.XmlNodeType.Element)
                                    {

                                        switch (item1.Name)
                                        {
                                            case "ncpdm":
                                                ncpdm = item1.InnerText;
                                                break;
                                            case "ncpmc":
                                                ncpmc = item1.InnerText;
                                                break;

                                        }
                                    }
                                }
                                // Ncpxx keeps the first name seen for each code; a later row with
                                // the same ncpdm is ignored. ContainsKey and Add both reject a
                                // null key, so a first row without ncpdm throws.
                                if (!vatReportBaseDataEntity.Ncpxx.ContainsKey(ncpdm))
                                {
                                    vatReportBaseDataEntity.Ncpxx.Add(ncpdm, ncpmc);
                                }
                            }
                        }
                    }
                    #endregion

                    #endregion
                    #region 处理一般纳税人所需的花式表格数据
                    //纳税申报更正状态时xml与申报时不同
                    if (IsUpdateReport)
                    {
                        #region 一、增值税减免税申报明细表
                        // Isancestor stays false for the whole branch. It is passed to every
                        // GenerateForm call except the five NCPFB grids, which pass a literal
                        // false.
                        bool Isancestor = false;
                        Dictionary<string, UC_SB_BBMBEntity> dic = new Dictionary<string, UC_SB_BBMBEntity>();
                        // GetZZSBBMB returns an object that is cast to a dictionary keyed by
                        // template name. The cast throws InvalidCastException if another type
                        // comes back. Each dic[...] lookup below throws KeyNotFoundException when
                        // that name is absent, which ends the whole method.
                        dic = (Dictionary<string, UC_SB_BBMBEntity>)Common.GetZZSBBMB("VATGeneralTaxpayer");
                        // The main-table rows are created from the VATScheduleMaster_201604
                        // template before parsing. A template cell that already holds the
                        // placeholder — — is treated as fixed and never overwritten by the switch
                        // below.
                        List<VATScheduleMasterEntity> vatScheduleMasterEntityList = ReportHelper.GetTemplate<VATScheduleMasterEntity>("VATScheduleMaster_201604", dic["VATScheduleMaster_201604"].MBNR);

                        // Each zbGrid child is one column set of the main table, identified by
                        // ewblxh: 1 is OrdinaryMTD, 2 is OrdinaryYTD, 3 is IsTheBackMTD and 4 is
                        // IsTheBackYTD. Within that child, each element name selects a row.
                        node = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsrZb/zbGrid");
                        if (node != null)
                        {
                            foreach (System.Xml.XmlNode item in node.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    //填充值
                                    int ewblxh = (int)(int.Parse(item.SelectSingleNode("ewblxh").InnerText)) - 1;   //项目编号行次
                                    foreach (System.Xml.XmlNode item6 in item.ChildNodes)
                                    {
                                        // rowNum is reset to 0 for each element and then set to
                                        // that row number minus 1. It indexes
                                        // vatScheduleMasterEntityList, which must hold at least 38
                                        // rows, or an index above its count throws
                                        // ArgumentOutOfRangeException.
                                        int rowNum = 0;
                                        // XML values equal to the placeholder — — are skipped
                                        // before the switch, as are non-element children such as
                                        // whitespace text. Each accepted value is checked a second
                                        // time against the template cell it would replace.
                                        if (item6.NodeType == System.Xml.XmlNodeType.Element && item6.InnerText != "— —")
                                        {
                                            switch (item6.Name)
                                            {
                                                // asysljsxse fills row 1 (index 0). Rows 1–14 pass
                                                // the text through ScientificNotationToDecimalString
                                                // before storing it; from row 15 on, the raw text is
                                                // stored.
                                                case "asysljsxse":
                                                    rowNum = 1 - 1;
                                                    // The inner switch turns the column number back into
                                                    // a property. Case 1 is OrdinaryMTD, case 2
                                                    // OrdinaryYTD, case 3 IsTheBackMTD and case 4
                                                    // IsTheBackYTD, and each write is skipped when the
                                                    // template cell is — —.
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // yshwxse fills row 2 (index 1). It uses the same
                                                // four-column switch, with conversion, as row 1.
                                                case "yshwxse":
                                                    rowNum = 2 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // yslwxse fills row 3 (index 2). If a zbGrid child
                                                // carries this element twice, the second value
                                                // overwrites the first in the same cell.
                                                case "yslwxse":
                                                    rowNum = 3 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // syslNsjctzxse fills row 4 (index 3). As for every
                                                // row, it is written only when the template cell for
                                                // the selected column is not — —.
                                                case "syslNsjctzxse":
                                                    rowNum = 4 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // ajybfjsxse fills row 5 (index 4), converted
                                                // through ScientificNotationToDecimalString before
                                                // storage.
                                                case "ajybfjsxse":
                                                    rowNum = 5 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // jybfNsjctzxse fills row 6 (index 5). The column
                                                // comes from the enclosing child's ewblxh, not from
                                                // this element.
                                                case "jybfNsjctzxse":
                                                    rowNum = 6 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // mdtbfckxse fills row 7 (index 6). A zbGrid child
                                                // with ewblxh 2 writes OrdinaryYTD here.
                                                case "mdtbfckxse":
                                                    rowNum = 7 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // msxse fills row 8 (index 7). The same element name
                                                // appears in the Schedule3 and JSMSSBB mappings
                                                // further down, where it targets different entities.
                                                case "msxse":
                                                    rowNum = 8 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // mshwxse fills row 9 (index 8), with conversion.
                                                case "mshwxse":
                                                    rowNum = 9 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // mslwxse fills row 10 (index 9). It is the last of
                                                // the msx group of rows, and all three of those rows
                                                // use the same switch.
                                                case "mslwxse":
                                                    rowNum = 10 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // xxse fills row 11 (index 10). Rows 11 to 14 are
                                                // the last that go through
                                                // ScientificNotationToDecimalString.
                                                case "xxse":
                                                    rowNum = 11 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // jxse fills row 12 (index 11). The name jxse is
                                                // also used in the DL, HKQY, YZQY, TLQY and DXQY
                                                // mappings, each under its own grid path.
                                                case "jxse":
                                                    rowNum = 12 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // sqldse fills row 13 (index 12), still with
                                                // conversion.
                                                case "sqldse":
                                                    rowNum = 13 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // jxsezc fills row 14 (index 13). This is the last
                                                // main-table row whose text is converted; the rows
                                                // after it are copied as they arrive.
                                                case "jxsezc":
                                                    rowNum = 14 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = ScientificNotationToDecimalString(item6.InnerText); }
                                                            break;
                                                    }
                                                    break;
                                                // mdtytse fills row 15 (index 14). From this row on
                                                // the text is stored raw, with no
                                                // ScientificNotationToDecimalString call, so a reply
                                                // value such as 1.2E+3 stays in that literal form in
                                                // the cell.
                                                case "mdtytse":
                                                    rowNum = 15 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // syslNsjcybjse fills row 16 (index 15), stored raw.
                                                case "syslNsjcybjse":
                                                    rowNum = 16 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // ydksehj fills row 17 (index 16), stored raw and
                                                // only when the template cell is not — —.
                                                case "ydksehj":
                                                    rowNum = 17 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // sjdkse fills row 18 (index 17).
                                                case "sjdkse":
                                                    rowNum = 18 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // ynse fills row 19 (index 18). The element name
                                                // ynse is also read in the HZTYCDD grid, into a
                                                // different entity.
                                                case "ynse":
                                                    rowNum = 19 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // qmldse fills row 20 (index 19).
                                                case "qmldse":
                                                    rowNum = 20 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // jybfYnse fills row 21 (index 20), stored raw.
                                                case "jybfYnse":
                                                    rowNum = 21 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // jybfNsjcybjse fills row 22 (index 21).
                                                case "jybfNsjcybjse":
                                                    rowNum = 22 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // ynsejze fills row 23 (index 22).
                                                case "ynsejze":
                                                    rowNum = 23 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // ynsehj fills row 24 (index 23).
                                                case "ynsehj":
                                                    rowNum = 24 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // qcwjse fills row 25 (index 24). It starts the
                                                // block of rows 25–35 that are all stored raw.
                                                case "qcwjse":
                                                    rowNum = 25 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // ssckkjzyjkstse fills row 26 (index 25).
                                                case "ssckkjzyjkstse":
                                                    rowNum = 26 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // bqyjse fills row 27 (index 26).
                                                case "bqyjse":
                                                    rowNum = 27 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // fcyjse fills row 28 (index 27). Its OrdinaryMTD
                                                // value, from the child with ewblxh 1, is the one
                                                // copied into ZBLC28YBBYS at the end of the branch.
                                                case "fcyjse":
                                                    rowNum = 28 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // ckkjzyjksyjse fills row 29 (index 28).
                                                case "ckkjzyjksyjse":
                                                    rowNum = 29 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // bqjnsqynse fills row 30 (index 29).
                                                case "bqjnsqynse":
                                                    rowNum = 30 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // bqjnqjse fills row 31 (index 30).
                                                case "bqjnqjse":
                                                    rowNum = 31 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // qmwjse fills row 32 (index 31).
                                                case "qmwjse":
                                                    rowNum = 32 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // qmwjseQjse fills row 33 (index 32). Its name
                                                // extends qmwjse, the row 32 element, and the two
                                                // map to different rows.
                                                case "qmwjseQjse":
                                                    rowNum = 33 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // bqybtse fills row 34 (index 33).
                                                case "bqybtse":
                                                    rowNum = 34 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // jzjtsjtse fills row 35 (index 34).
                                                case "jzjtsjtse":
                                                    rowNum = 35 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // qcwjcbse fills row 36 (index 35). It starts the
                                                // last three rows, 36–38, whose element names end in
                                                // cbse.
                                                case "qcwjcbse":
                                                    rowNum = 36 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // bqrkcbse fills row 37 (index 36).
                                                case "bqrkcbse":
                                                    rowNum = 37 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // qmwjcbse fills row 38 (index 37), the highest row
                                                // this switch writes. The template must hold at
                                                // least 38 rows for this index to exist.
                                                case "qmwjcbse":
                                                    rowNum = 38 - 1;
                                                    switch (ewblxh + 1)
                                                    {
                                                        case 1:     //
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryMTD = item6.InnerText; }
                                                            break;
                                                        case 2:
                                                            if (vatScheduleMasterEntityList[rowNum].OrdinaryYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].OrdinaryYTD = item6.InnerText; }
                                                            break;
                                                        case 3:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackMTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackMTD = item6.InnerText; }
                                                            break;
                                                        case 4:
                                                            if (vatScheduleMasterEntityList[rowNum].IsTheBackYTD != "— —")
                                                            { vatScheduleMasterEntityList[rowNum].IsTheBackYTD = item6.InnerText; }
                                                            break;
                                                    }
                                                    break;
                                                // sqr, smrxm and slr are not copied to the table.
                                                // continue inside the switch moves the foreach to
                                                // the next element, which has the same effect as
                                                // break here because nothing follows the switch in
                                                // the loop.
                                                case "sqr":
                                                    continue;
                                                case "smrxm":
                                                    continue;
                                                case "slr":
                                                    continue;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 二、附列资料（一）
                        // The Schedule1 rows come from the VATSchedule1_201805 template. The grid
                        // built at the end, however, reads its MBNR from the VATSchedule1_201707
                        // entry while using these rows.
                        List<VATSchedule1Entity> vat1Entity2s = ReportHelper.GetTemplate<VATSchedule1Entity>("VATSchedule1_201805", dic["VATSchedule1_201805"].MBNR);
                        node = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsr01Bqxsqkmxb/bqxsqkmxbGrid");
                        if (node != null)
                        {
                            // rownum lives outside the row loop. An ewbhxh that matches none of
                            // the ranges below, such as 0 or a number above 23, reuses the index
                            // of the previous row.
                            int rownum = 0;
                            foreach (System.Xml.XmlNode item in node.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    int ewbhxh = 0;   //项目编号行次
                                    if (item.SelectSingleNode("ewbhxh").InnerText != null)
                                    {
                                        ewbhxh = Convert.ToInt32(item.SelectSingleNode("ewbhxh").InnerText);
                                    }
                                    // ewbhxh 1–3 map to indexes 0–2, so 1 goes to 0 and 3 goes to
                                    // 2. Index 3 is not used by this range; ewbhxh 23 claims it
                                    // below.
                                    if (ewbhxh > 0 && ewbhxh < 4)
                                    {
                                        rownum = ewbhxh - 1;
                                    }
                                    // ewbhxh 4–9 keep their number as the index, so 4 goes to 4
                                    // and 9 goes to 9.
                                    if (ewbhxh == 4 || ewbhxh == 9 || ewbhxh > 4 && ewbhxh < 9)
                                    {
                                        rownum = ewbhxh;
                                    }
                                    // ewbhxh 10–12 shift by one: 10 goes to 11 and 12 goes to 13.
                                    // Index 10 is left for ewbhxh 22.
                                    if (ewbhxh > 9 && ewbhxh < 13)
                                    {
                                        rownum = ewbhxh + 1;
                                    }
                                    // ewbhxh 13 follows the same +1 shift and goes to index 14.
                                    if (ewbhxh == 13)
                                    {
                                        rownum = ewbhxh + 1;
                                    }
                                    // ewbhxh 14–19 shift by three: 14 goes to 17 and 19 goes to
                                    // 22. Indexes 15 and 16 are left for ewbhxh 20 and 21.
                                    if (ewbhxh > 13 && ewbhxh < 20)
                                    {
                                        rownum = ewbhxh + 3;
                                    }
                                    if (ewbhxh == 20)
                                    {
                                        // ewbhxh 20 goes to 15, 21 to 16, 22 to 10 and 23 to 3.
                                        // With these, ewbhxh 1–23 cover indexes 0–22 exactly once.
                                        rownum = 15;
                                    }
                                    if (ewbhxh == 21)
                                    {
                                        rownum = 16;
                                    }
                                    if (ewbhxh == 22)
                                    {
                                        rownum = 10;
                                    }
                                    if (ewbhxh == 23)
                                    {
                                        rownum = 3;
                                    }

                                    // Within a row, ewbhxh and hmc are skipped. Each value element
                                    // writes one column, and only when neither the XML text nor
                                    // the template cell is — —. Every value passes through
                                    // ScientificNotationToDecimalString before it is stored.
                                    foreach (System.Xml.XmlNode item6 in item.ChildNodes)
                                    {
                                        if (item6.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item6.Name)
                                            {
                                                case "ewbhxh":
                                                    continue;
                                                case "hmc":
                                                    continue;
                                                // The kjskzzszyfp pair fills VATSaleroom and
                                                // VATSalesTax, and the kjqtfp pair below fills
                                                // OtherSaleroom and OtherSalesTax.
                                                case "kjskzzszyfpXse":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].VATSaleroom != "— —")
                                                    {
                                                        vat1Entity2s[rownum].VATSaleroom = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                                case "kjskzzszyfpXxynse":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].VATSalesTax != "— —")
                                                    {
                                                        vat1Entity2s[rownum].VATSalesTax = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                                case "kjqtfpXse":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].OtherSaleroom != "— —")
                                                    {
                                                        vat1Entity2s[rownum].OtherSaleroom = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                                case "kjqtfpXxynse":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].OtherSalesTax != "— —")
                                                    {
                                                        vat1Entity2s[rownum].OtherSalesTax = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                                // The wkjfp pair fills NoSaleroom and NoSalesTax;
                                                // nsjctzdxse and nsjctzXxynse below fill
                                                // CheckSaleroom and CheckSalesTax.
                                                case "wkjfpXse":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].NoSaleroom != "— —")
                                                    {
                                                        vat1Entity2s[rownum].NoSaleroom = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                                case "wkjfpXxynse":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].NoSalesTax != "— —")
                                                    {
                                                        vat1Entity2s[rownum].NoSalesTax = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                                case "nsjctzdxse":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].CheckSaleroom != "— —")
                                                    {
                                                        vat1Entity2s[rownum].CheckSaleroom = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                                case "nsjctzXxynse":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].CheckSalesTax != "— —")
                                                    {
                                                        vat1Entity2s[rownum].CheckSalesTax = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                                // xse and hjXxynse fill TotalSaleroom and
                                                // TotalSalesTax, and jshj fills TotalLeviedInTotal.
                                                case "xse":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].TotalSaleroom != "— —")
                                                    {
                                                        vat1Entity2s[rownum].TotalSaleroom = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                                case "hjXxynse":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].TotalSalesTax != "— —")
                                                    {
                                                        vat1Entity2s[rownum].TotalSalesTax = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                                case "jshj":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].TotalLeviedInTotal != "— —")
                                                    {
                                                        vat1Entity2s[rownum].TotalLeviedInTotal = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                                // ysfwkcxmbqsjkcje fills ActualAmount, and the kch
                                                // pair fills AfterSaleroom and AfterSalesTax,
                                                // completing the columns of this schedule.
                                                case "ysfwkcxmbqsjkcje":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].ActualAmount != "— —")
                                                    {
                                                        vat1Entity2s[rownum].ActualAmount = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                                case "kchHsmsxse":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].AfterSaleroom != "— —")
                                                    {
                                                        vat1Entity2s[rownum].AfterSaleroom = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                                case "kchXxynse":
                                                    if (item6.InnerText != "— —" && vat1Entity2s[rownum].AfterSalesTax != "— —")
                                                    {
                                                        vat1Entity2s[rownum].AfterSalesTax = ScientificNotationToDecimalString(item6.InnerText);
                                                    }
                                                    break;
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        #endregion

                        #region 三、附列资料（二）
                        // Schedule2 spreads one XML grid over four templates. MX1 comes from the
                        // 201707 template, and MX2–MX4 from the 201604 templates. All four keep
                        // their template rows, and are written by position rather than appended.
                        List<VATSchedule2_MX1Entity> vat2_MX1Entity2s = ReportHelper.GetTemplate<VATSchedule2_MX1Entity>("VATSchedule2_MX1_201707", dic["VATSchedule2_MX1_201707"].MBNR);
                        List<VATSchedule2_MX2Entity> vat2_MX2Entity2s = ReportHelper.GetTemplate<VATSchedule2_MX2Entity>("VATSchedule2_MX2_201604", dic["VATSchedule2_MX2_201604"].MBNR);
                        List<VATSchedule2_MX3Entity> vat2_MX3Entity2s = ReportHelper.GetTemplate<VATSchedule2_MX3Entity>("VATSchedule2_MX3_201604", dic["VATSchedule2_MX3_201604"].MBNR);
                        List<VATSchedule2_MX4Entity> vat2_MX4Entity2s = ReportHelper.GetTemplate<VATSchedule2_MX4Entity>("VATSchedule2_MX4_201604", dic["VATSchedule2_MX4_201604"].MBNR);
                        node = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsr02Bqjxsemxb/bqjxsemxbGrid");

                        // rownum2, rownum2b, rownum2c and rownum2d are assigned again before every
                        // use. Unlike Schedule1, their previous values never affect which row is
                        // written.
                        int rownum2 = 0, rownum2b = 0, rownum2c = 0, rownum2d = 0;
                        if (node != null)
                        {
                            foreach (System.Xml.XmlNode item in node.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    int ewbhxh = 0;   //项目编号行次
                                    if (item.SelectSingleNode("ewbhxh").InnerText != null)
                                    {
                                        ewbhxh = Convert.ToInt32(item.SelectSingleNode("ewbhxh").InnerText);
                                    }
                                    foreach (System.Xml.XmlNode item6 in item.ChildNodes)
                                    {
                                        if (item6.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            // Every element, including ewbhxh and hmc, is
                                            // rewritten in place through
                                            // ScientificNotationToDecimalString before the switch.
                                            // The DOM holds the converted text afterwards, and
                                            // ewbhxh was already parsed above from the original
                                            // text.
                                            item6.InnerText = ScientificNotationToDecimalString(item6.InnerText);
                                            switch (item6.Name)
                                            {
                                                case "ewbhxh":
                                                    continue;
                                                case "hmc":
                                                    continue;
                                                case "xmmc":
                                                    continue;
                                                case "lc":
                                                    continue;
                                                // Copies routing: ewbhxh 1–7 go to MX1 indexes 0–6,
                                                // 8–12 go to MX1 indexes 8–12, and 37 goes to MX1
                                                // index 7. 24–34 go to MX3 indexes 0–10, and 35–36
                                                // go to MX4 indexes 0–1. For example, ewbhxh 10
                                                // writes vat2_MX1Entity2s[10].Copies. ewbhxh 13–23
                                                // write no Copies.
                                                case "fs":
                                                    {
                                                        //4-12
                                                        if (ewbhxh < 13)
                                                        {
                                                            if (ewbhxh < 8)
                                                            {
                                                                rownum2 = ewbhxh - 1;
                                                                if (vat2_MX1Entity2s[rownum2].Copies != "— —")
                                                                {
                                                                    vat2_MX1Entity2s[rownum2].Copies = item6.InnerText;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (vat2_MX1Entity2s[ewbhxh].Copies != "— —")
                                                                {
                                                                    vat2_MX1Entity2s[ewbhxh].Copies = item6.InnerText;
                                                                }
                                                            }
                                                        }
                                                        if (ewbhxh == 37)
                                                        {
                                                            if (vat2_MX1Entity2s[7].Copies != "— —")
                                                            {
                                                                vat2_MX1Entity2s[7].Copies = item6.InnerText;
                                                            }
                                                        }
                                                        if (ewbhxh > 23 && ewbhxh < 35)
                                                        {
                                                            rownum2c = ewbhxh - 24;
                                                            if (vat2_MX3Entity2s[rownum2c].Copies != "— —")
                                                            {
                                                                vat2_MX3Entity2s[rownum2c].Copies = item6.InnerText;
                                                            }
                                                        }
                                                        if (ewbhxh > 34 && ewbhxh < 37)
                                                        {
                                                            rownum2d = ewbhxh - 35;
                                                            if (vat2_MX4Entity2s[rownum2d].Copies != "— —")
                                                            {
                                                                vat2_MX4Entity2s[rownum2d].Copies = item6.InnerText;
                                                            }
                                                        }
                                                        break;
                                                    }
                                                // je uses the same routing as fs, writing Money
                                                // instead of Copies. For example, ewbhxh 30 writes
                                                // vat2_MX3Entity2s[6].Money. ewbhxh 13–23 write no
                                                // Money either.
                                                case "je":
                                                    {
                                                        //4-12
                                                        if (ewbhxh < 13)
                                                        {
                                                            if (ewbhxh < 8)
                                                            {
                                                                rownum2 = ewbhxh - 1;
                                                                if (vat2_MX1Entity2s[rownum2].Money != "— —")
                                                                {
                                                                    vat2_MX1Entity2s[rownum2].Money = item6.InnerText;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (vat2_MX1Entity2s[ewbhxh].Money != "— —")
                                                                {
                                                                    vat2_MX1Entity2s[ewbhxh].Money = item6.InnerText;
                                                                }
                                                            }
                                                        }
                                                        if (ewbhxh == 37)
                                                        {
                                                            if (vat2_MX1Entity2s[7].Money != "— —")
                                                            {
                                                                vat2_MX1Entity2s[7].Money = item6.InnerText;
                                                            }
                                                        }

                                                        if (ewbhxh > 23 && ewbhxh < 35)
                                                        {
                                                            rownum2c = ewbhxh - 24;
                                                            if (vat2_MX3Entity2s[rownum2c].Money != "— —")
                                                            {
                                                                vat2_MX3Entity2s[rownum2c].Money = item6.InnerText;
                                                            }
                                                        }
                                                        if (ewbhxh > 34 && ewbhxh < 37)
                                                        {
                                                            rownum2d = ewbhxh - 35;
                                                            if (vat2_MX4Entity2s[rownum2d].Money != "— —")
                                                            {
                                                                vat2_MX4Entity2s[rownum2d].Money = item6.InnerText;
                                                            }
                                                        }
                                                        break;
                                                    }
                                                // se follows the same routing into TaxAmount and
                                                // additionally covers ewbhxh 13–23. Those rows go to
                                                // MX2 at index ewbhxh minus 13, so 15 writes
                                                // vat2_MX2Entity2s[2].TaxAmount.
                                                case "se":
                                                    {
                                                        //4-12
                                                        if (ewbhxh < 13)
                                                        {
                                                            if (ewbhxh < 8)
                                                            {
                                                                rownum2 = ewbhxh - 1;
                                                                if (vat2_MX1Entity2s[rownum2].TaxAmount != "— —")
                                                                {
                                                                    vat2_MX1Entity2s[rownum2].TaxAmount = item6.InnerText;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (vat2_MX1Entity2s[ewbhxh].TaxAmount != "— —")
                                                                {
                                                                    vat2_MX1Entity2s[ewbhxh].TaxAmount = item6.InnerText;
                                                                }
                                                            }
                                                        }
                                                        if (ewbhxh == 37)
                                                        {
                                                            if (vat2_MX1Entity2s[7].TaxAmount != "— —")
                                                            {
                                                                vat2_MX1Entity2s[7].TaxAmount = item6.InnerText;
                                                            }
                                                        }

                                                        if (ewbhxh > 12 && ewbhxh < 24)
                                                        {
                                                            rownum2b = ewbhxh - 13;
                                                            // The MX2 tax cells are written even when the
                                                            // template holds — —. Every other write in this
                                                            // section checks for the placeholder first.
                                                            vat2_MX2Entity2s[rownum2b].TaxAmount = item6.InnerText;
                                                        }
                                                        if (ewbhxh > 23 && ewbhxh < 35)
                                                        {
                                                            rownum2c = ewbhxh - 24;
                                                            if (vat2_MX3Entity2s[rownum2c].TaxAmount != "— —")
                                                            {
                                                                vat2_MX3Entity2s[rownum2c].TaxAmount = item6.InnerText;
                                                            }
                                                        }
                                                        if (ewbhxh > 34 && ewbhxh < 37)
                                                        {
                                                            rownum2d = ewbhxh - 35;
                                                            if (vat2_MX4Entity2s[rownum2d].TaxAmount != "— —")
                                                            {
                                                                vat2_MX4Entity2s[rownum2d].TaxAmount = item6.InnerText;
                                                            }
                                                        }
                                                        break;
                                                    }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 四、附列资料（三）
                        // In Schedule3, ewbhxh becomes a zero-based index, so 1 goes to
                        // vat3Entity2s[0]. int.Parse throws on an empty ewbhxh. All six value
                        // columns are overwritten without checking for the placeholder.
                        List<VATSchedule3Entity> vat3Entity2s = ReportHelper.GetTemplate<VATSchedule3Entity>("VATSchedule3_201805", dic["VATSchedule3_201805"].MBNR);
                        node = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsr03Ysfwkcxmmx/ysfwkcxmmxGrid");
                        if (node != null)
                        {
                            foreach (System.Xml.XmlNode item in node.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    int ewbhxh = 0;   //项目编号行次
                                    if (item.SelectSingleNode("ewbhxh").InnerText != null)
                                    {
                                        ewbhxh = (int)(int.Parse(item.SelectSingleNode("ewbhxh").InnerText)) - 1;
                                    }
                                    foreach (System.Xml.XmlNode item6 in item.ChildNodes)
                                    {
                                        if (item6.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            item6.InnerText = ScientificNotationToDecimalString(item6.InnerText);
                                            switch (item6.Name)
                                            {
                                                case "ewbhxh":
                                                    continue;
                                                case "hmc":
                                                    continue;
                                                case "qcye":
                                                    // The qcye, qmye and msxse elements fill
                                                    // InitialBalance, EndingBalance and DutyFreeSales.
                                                    // Note that msxse here targets Schedule3, not the
                                                    // main table.
                                                    vat3Entity2s[ewbhxh].InitialBalance = item6.InnerText;
                                                    break;
                                                case "qmye":
                                                    vat3Entity2s[ewbhxh].EndingBalance = item6.InnerText;
                                                    break;
                                                case "msxse":
                                                    vat3Entity2s[ewbhxh].DutyFreeSales = item6.InnerText;
                                                    break;
                                                // bqykcje, bqsjkcje and bqfse fill
                                                // ThisAmountShallBeDeducted, TheActualAmountDeducted
                                                // and CurrentPeriod.
                                                case "bqykcje":
                                                    vat3Entity2s[ewbhxh].ThisAmountShallBeDeducted = item6.InnerText;
                                                    break;
                                                case "bqsjkcje":
                                                    vat3Entity2s[ewbhxh].TheActualAmountDeducted = item6.InnerText;
                                                    break;
                                                case "bqfse":
                                                    vat3Entity2s[ewbhxh].CurrentPeriod = item6.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 五、附列资料（四）
                        // Schedule4 uses the same zero-based row rule as Schedule3, with ewbhxh 2
                        // going to vat4Entity2s[1]. Its elements are named bqydjse and bqsjdjse
                        // instead of bqykcje and bqsjkcje.
                        List<VATSchedule4Entity> vat4Entity2s = ReportHelper.GetTemplate<VATSchedule4Entity>("VATSchedule4_201604", dic["VATSchedule4_201604"].MBNR);
                        node = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsr04Bqjxsemxb/bqjxsemxbGrid");
                        if (node != null)
                        {
                            foreach (System.Xml.XmlNode item in node.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    int ewbhxh = 0;   //项目编号行次
                                    if (item.SelectSingleNode("ewbhxh").InnerText != null)
                                    {
                                        ewbhxh = (int)(int.Parse(item.SelectSingleNode("ewbhxh").InnerText)) - 1;
                                    }
                                    foreach (System.Xml.XmlNode item6 in item.ChildNodes)
                                    {
                                        if (item6.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            item6.InnerText = ScientificNotationToDecimalString(item6.InnerText);
                                            switch (item6.Name)
                                            {
                                                case "ewbhxh":
                                                    continue;
                                                case "hmc":
                                                    continue;
                                                case "qcye":
                                                    vat4Entity2s[ewbhxh].InitialBalance = item6.InnerText;
                                                    break;
                                                case "bqydjse":
                                                    vat4Entity2s[ewbhxh].ThisAmountShallBeDeducted = item6.InnerText;
                                                    break;
                                                case "bqsjdjse":
                                                    vat4Entity2s[ewbhxh].TheActualAmountDeducted = item6.InnerText;
                                                    break;
                                                case "bqfse":
                                                    vat4Entity2s[ewbhxh].CurrentPeriod = item6.InnerText;
                                                    break;
                                                case "qmye":
                                                    vat4Entity2s[ewbhxh].EndingBalance = item6.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 六、附列资料（五）
                        // FB5 also uses ewbhxh minus 1 as the index. It reads bqsjdjse1 as a
                        // separate column, BQZCDDDKBDCJXSE, beside bqsjdjse. The XML names and the
                        // property names have no shared stems, so the case list is the only record
                        // of the pairing.
                        List<VATFB5Entity> vatfb5Entitys = ReportHelper.GetTemplate<VATFB5Entity>("VATFB5", dic["VATFB5"].MBNR);
                        node = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsr05Bdcfqdkjsb/bdcfqdkjsbGrid");
                        if (node != null)
                        {
                            foreach (System.Xml.XmlNode item in node.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    int ewbhxh = 0;   //项目编号行次
                                    if (item.SelectSingleNode("ewbhxh").InnerText != null)
                                    {
                                        ewbhxh = (int)(int.Parse(item.SelectSingleNode("ewbhxh").InnerText)) - 1;
                                    }
                                    foreach (System.Xml.XmlNode item6 in item.ChildNodes)
                                    {
                                        if (item6.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            item6.InnerText = ScientificNotationToDecimalString(item6.InnerText);
                                            switch (item6.Name)
                                            {
                                                case "ewbhxh":
                                                    continue;
                                                case "hmc":
                                                    continue;
                                                case "qcye":
                                                    vatfb5Entitys[ewbhxh].QCDDKBDCJXSE = item6.InnerText;
                                                    break;
                                                case "bqydjse":
                                                    vatfb5Entitys[ewbhxh].BQKDKBDCJXSE = item6.InnerText;
                                                    break;
                                                case "bqsjdjse":
                                                    vatfb5Entitys[ewbhxh].BQYYBDDKJXSE = item6.InnerText;
                                                    break;
                                                case "bqsjdjse1":
                                                    vatfb5Entitys[ewbhxh].BQZCDDDKBDCJXSE = item6.InnerText;
                                                    break;
                                                case "bqfse":
                                                    vatfb5Entitys[ewbhxh].BQBDCJXSEZJE = item6.InnerText;
                                                    break;
                                                case "qmye":
                                                    vatfb5Entitys[ewbhxh].QMDDKBDCJXSE = item6.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 七、固定资产（在建工程）进项税额抵扣情况表
                        // The fixed-assets form has no row level. Each element child of
                        // gdzcjxsedkqkbformVO is a field: the zzszyfp fields write template row 0,
                        // and the hgjkzzszyjks fields write row 1. The template must therefore
                        // have at least two rows.
                        List<VATFixedAssetsEntity> fixedAssetsEntitys = ReportHelper.GetTemplate<VATFixedAssetsEntity>("VATFixedAssets", dic["VATFixedAssets"].MBNR);
                        node = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzsybnsrsbGdzcjxsedkqkb/gdzcjxsedkqkbformVO");
                        if (node != null)
                        {
                            foreach (XmlNode item in node.ChildNodes)
                            {
                                if (item.NodeType == XmlNodeType.Element)
                                {
                                    switch (item.Name)
                                    {
                                        case "hgjkzzszyjksJxselj":
                                            fixedAssetsEntitys[1].InputTaxTotal = item.InnerText;
                                            break;
                                        case "zzszyfpJxselj":
                                            fixedAssetsEntitys[0].InputTaxTotal = item.InnerText;
                                            break;
                                        case "hgjkzzszyjksJxse":
                                            fixedAssetsEntitys[1].InputTax = item.InnerText;
                                            break;
                                        case "zzszyfpJxse":
                                            fixedAssetsEntitys[0].InputTax = item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 八、《增值税减免税申报明细表》的附表一《增值税下户抵减情况表》/附表一 下期抵减税额抵减情况表
                        // The HKQY MX1 list keeps its template rows and is written by position.
                        // The MX2 list is cleared right after, so only rows from qdjxseqkGrid
                        // remain in it.
                        List<VATHKQY_XXCDD_MX1Entity> vathkqy_xxcdd_mx1Entitys = ReportHelper.GetTemplate<VATHKQY_XXCDD_MX1Entity>("VATHKQY_XXCDD_MX1", dic["VATHKQY_XXCDD_MX1"].MBNR);
                        List<VATHKQY_XXCDD_MX2Entity> vathkqy_xxcdd_mx2Entitys = ReportHelper.GetTemplate<VATHKQY_XXCDD_MX2Entity>("VATHKQY_XXCDD_MX2", dic["VATHKQY_XXCDD_MX2"].MBNR);
                        vathkqy_xxcdd_mx2Entitys.Clear();

                        XmlNode node20 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/hqysqyfzjgcdd/yjnzzsqkGrid");
                        XmlNode node21 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/hqysqyfzjgcdd/qdjxseqkGrid");

                        if (node20 != null)
                        {
                            int rownum20 = 0;
                            // Fields found directly under yjnzzsqkGrid are written into template
                            // row rownum20, which is 0 while the loop runs. zsxm is skipped, and
                            // each other field is written only when the template cell is not — —.
                            foreach (System.Xml.XmlNode item in node20.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    switch (item.Name)
                                    {
                                        //上期深市/沪市下户抵减税额(元)抵减情况表
                                        case "zsxm":
                                            continue;
                                        case "xse":
                                            if (vathkqy_xxcdd_mx1Entitys[rownum20].XSE != "— —")
                                                vathkqy_xxcdd_mx1Entitys[rownum20].XSE = item.InnerText;
                                            break;
                                        case "yzl":
                                            if (vathkqy_xxcdd_mx1Entitys[rownum20].YZL != "— —")
                                                vathkqy_xxcdd_mx1Entitys[rownum20].YZL = item.InnerText;
                                            break;
                                        case "yjse1":
                                            if (vathkqy_xxcdd_mx1Entitys[rownum20].YJSK != "— —")
                                                vathkqy_xxcdd_mx1Entitys[rownum20].YJSK = item.InnerText;
                                            break;
                                        case "bjse":
                                            if (vathkqy_xxcdd_mx1Entitys[rownum20].BJSE != "— —")
                                                vathkqy_xxcdd_mx1Entitys[rownum20].BJSE = item.InnerText;
                                            break;
                                        case "bz":
                                            if (vathkqy_xxcdd_mx1Entitys[rownum20].BZ != "— —")
                                                vathkqy_xxcdd_mx1Entitys[rownum20].BZ = item.InnerText;
                                            break;
                                    }
                                }
                            }
                            rownum20++;
                        }

                        if (node21 != null)
                        {
                            // Each qdjxseqkGrid element child becomes a new
                            // VATHKQY_XXCDD_MX2Entity that is appended to the list. fzjgmc is
                            // ignored, and fpdmjhmhjkshm is stored in FPDM.
                            foreach (System.Xml.XmlNode item in node21.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    VATHKQY_XXCDD_MX2Entity entity = new VATHKQY_XXCDD_MX2Entity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                //附表一下期抵减税额抵减情况表
                                                case "fzjgmc":
                                                    continue;
                                                case "fpdmjhmhjkshm":
                                                    entity.FPDM = item2.InnerText;
                                                    break;
                                                case "je":
                                                    entity.JE = item2.InnerText;
                                                    break;
                                                case "jxse":
                                                    entity.JXSE = item2.InnerText;
                                                    break;
                                                case "rzhjhyf":
                                                    entity.RZJHYF = item2.InnerText;
                                                    break;
                                                case "bz":
                                                    entity.BZ = item2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    vathkqy_xxcdd_mx2Entitys.Add(entity);
                                }
                            }
                        }
                        #endregion

                        #region 九、根据《增值税减免税申报明细表》的附表二《成品油生产企业成品油销售数量及货物和劳务销售额情况表》填写
                        // The refined-oil list is cleared right after the template is loaded, so
                        // the table is exactly the rows of cpygxcqkmxbGrid, one entity per element
                        // child, in reply order.
                        List<VATRefinedOilSalesToSaveEntity> vatRefinedOilSalesToSaveEntitys = ReportHelper.GetTemplate<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", dic["VATRefinedOilSalesToSave"].MBNR);
                        vatRefinedOilSalesToSaveEntitys.Clear();
                        XmlNode node24 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsrCpygxcqkmxb/cpygxcqkmxbGrid");
                        if (node24 != null)
                        {
                            foreach (System.Xml.XmlNode item in node24.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    VATRefinedOilSalesToSaveEntity tempEntity = new VATRefinedOilSalesToSaveEntity();
                                    foreach (XmlNode item6 in item.ChildNodes)
                                    {
                                        if (item6.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item6.Name)
                                            {
                                                case "ewbhxh":
                                                    // ewbhxh becomes the entity ID through
                                                    // Convert.ToInt32, which throws FormatException on
                                                    // empty or non-numeric text.
                                                    tempEntity.ID = Convert.ToInt32(item6.InnerText);
                                                    break;
                                                case "qmkcDcje":
                                                    tempEntity.QMKCDCJE = item6.InnerText;
                                                    break;
                                                case "qmkcZgje":
                                                    tempEntity.QMKCZGJE = item6.InnerText;
                                                    break;
                                                case "qmkcDcsl":
                                                    tempEntity.QMKCDCSL = item6.InnerText;
                                                    break;
                                                case "qmkcZgsl":
                                                    tempEntity.QMKCZGSL = item6.InnerText;
                                                    break;
                                                case "bqckFysbfDcje":
                                                    // The bqckFysbf Zy elements are stored in properties
                                                    // ending in ZG, so bqckFysbfZyje goes to
                                                    // BQCKFYSBFZGJE. The qckc elements below are stored
                                                    // under names starting with CQKC, not QCKC.
                                                    tempEntity.BQCKFYSBFDCJE = item6.InnerText;
                                                    break;
                                                case "bqckFysbfZyje":
                                                    tempEntity.BQCKFYSBFZGJE = item6.InnerText;
                                                    break;
                                                case "bqckFysbfDcsl":
                                                    tempEntity.BQCKFYSBFDCSL = item6.InnerText;
                                                    break;
                                                case "bqckFysbfZysl":
                                                    tempEntity.BQCKFYSBFZGSL = item6.InnerText;
                                                    break;
                                                case "bqckYsbfje":
                                                    tempEntity.BQCKYSBFLE = item6.InnerText;
                                                    break;
                                                case "bqckYsbfsl":
                                                    tempEntity.BQCKYSBFSL = item6.InnerText;
                                                    break;
                                                case "bqrkDcje":
                                                    tempEntity.BQRKDCJE = item6.InnerText;
                                                    break;
                                                case "bqrkZgje":
                                                    tempEntity.BQRKZGJE = item6.InnerText;
                                                    break;
                                                case "bqrkDcsl":
                                                    tempEntity.BQRKDCSL = item6.InnerText;
                                                    break;
                                                case "bqrkZgsl":
                                                    tempEntity.BQRKZGSL = item6.InnerText;
                                                    break;
                                                case "qckcDcje":
                                                    tempEntity.CQKCDCJE = item6.InnerText;
                                                    break;
                                                case "qckcZgje":
                                                    tempEntity.CQKCZGJE = item6.InnerText;
                                                    break;
                                                case "qckcDcsl":
                                                    tempEntity.CQKCDCSL = item6.InnerText;
                                                    break;
                                                case "qckcZgsl":
                                                    tempEntity.CQKCZGSL = item6.InnerText;
                                                    break;
                                                case "ypxh":
                                                    if (item6.InnerText != null)
                                                    {
                                                        // A new entity's ProductTypeList maps ypxh codes to
                                                        // display values. A known code stores the mapped
                                                        // value in ProductTypeValue, and an unknown code
                                                        // stores the code itself, so the cell is never left
                                                        // empty when ypxh is present.
                                                        if (tempEntity.ProductTypeList.ContainsKey(item6.InnerText))
                                                        {
                                                            tempEntity.ProductTypeValue = tempEntity.ProductTypeList[item6.InnerText];
                                                        }
                                                        else
                                                        {
                                                            tempEntity.ProductTypeValue = item6.InnerText;
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    vatRefinedOilSalesToSaveEntitys.Add(tempEntity);

                                }
                            }
                        }
                        #endregion

                        #region 十、《增值税减免税申报明细表》的附表三《符合条件的动漫、电影动画企业增值税即征即退申请表》
                        // The DL MX1 and MX2 lists are cleared and rebuilt from xxGrid and jxGrid.
                        // MX3 keeps its template rows because skzsForm writes only into row 0.
                        List<VATDLQY_CDD_MX1Entity> vat_dlqy_cdd_mx1Entitys = ReportHelper.GetTemplate<VATDLQY_CDD_MX1Entity>("VATDLQY_CDD_MX1", dic["VATDLQY_CDD_MX1"].MBNR);
                        vat_dlqy_cdd_mx1Entitys.Clear();
                        List<VATDLQY_CDD_MX2Entity> vat_dlqy_cdd_mx2Entitys = ReportHelper.GetTemplate<VATDLQY_CDD_MX2Entity>("VATDLQY_CDD_MX2", dic["VATDLQY_CDD_MX2"].MBNR);
                        vat_dlqy_cdd_mx2Entitys.Clear();
                        List<VATDLQY_CDD_MX3Entity> vat_dlqy_cdd_mx3Entitys = ReportHelper.GetTemplate<VATDLQY_CDD_MX3Entity>("VATDLQY_CDD_MX3", dic["VATDLQY_CDD_MX3"].MBNR);

                        XmlNode node26 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/dlqyzzsxxsehjxsecdd/xxGrid");
                        XmlNode node27 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/dlqyzzsxxsehjxsecdd/jxGrid");
                        XmlNode node28 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/dlqyzzsxxsehjxsecdd/skzsForm");
                        if (node26 != null)
                        {
                            foreach (System.Xml.XmlNode item in node26.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    VATDLQY_CDD_MX1Entity entity = new VATDLQY_CDD_MX1Entity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "ewbhxh":
                                                    if (item2.InnerText == null)
                                                        continue;
                                                    // ID comes from ewbhxh through Convert.ToInt32. An
                                                    // empty ewbhxh throws FormatException rather than
                                                    // reaching continue, because InnerText of an element
                                                    // is an empty string, not null.
                                                    entity.ID = Convert.ToInt32(item2.InnerText);
                                                    break;
                                                case "xsdl":
                                                    entity.XSDL = item2.InnerText;
                                                    break;
                                                case "dj2":
                                                    entity.DJ = item2.InnerText;
                                                    break;
                                                case "sdsr":
                                                    entity.SDSR = item2.InnerText;
                                                    break;
                                                case "bzsdjwfy":
                                                    entity.BZSDJWFY = item2.InnerText;
                                                    break;
                                                case "ysjwfy":
                                                    entity.YSJWFY = item2.InnerText;
                                                    break;
                                                case "deslhyzl":
                                                    // deslhyzl is stored in DESLFYZL, and dj2 in DJ.
                                                    // These are the two MX1 fields whose property names
                                                    // differ from their element names.
                                                    entity.DESLFYZL = item2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    vat_dlqy_cdd_mx1Entitys.Add(entity);
                                }
                            }
                        }
                        if (node27 != null)
                        {
                            foreach (System.Xml.XmlNode item in node27.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    VATDLQY_CDD_MX2Entity entity = new VATDLQY_CDD_MX2Entity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "ewbhxh":
                                                    if (item2.InnerText == null)
                                                        continue;
                                                    entity.ID = Convert.ToInt32(item2.InnerText);
                                                    break;
                                                case "bqfsjx":
                                                    entity.BQFSJX = item2.InnerText;
                                                    break;
                                                case "mshwyjxse":
                                                    // mshwyjxse goes to MSHWY, fzcssjxse to FZCSS and
                                                    // zrjxse to ZR; the jxse suffix is dropped in each
                                                    // property name.
                                                    entity.MSHWY = item2.InnerText;
                                                    break;
                                                case "fzcssjxse":
                                                    entity.FZCSS = item2.InnerText;
                                                    break;
                                                case "zrjxse":
                                                    entity.ZR = item2.InnerText;
                                                    break;
                                                case "bqsjdkjxse":
                                                    entity.BQSJDKJX = item2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    vat_dlqy_cdd_mx2Entitys.Add(entity);
                                }
                            }
                        }
                        if (node28 != null)
                        {
                            foreach (System.Xml.XmlNode item in node28.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    switch (item.Name)
                                    {
                                        case "qylxDm":
                                            string QYLX = "";
                                            // qylxDm 1 becomes 供电企业, and 2 becomes 发电企业. Any other
                                            // code, or an empty one, stores an empty string under
                                            // QYLXMC. A second qylxDm in the same form would make
                                            // Add throw.
                                            if (item.InnerText == "1")
                                            {
                                                QYLX = "供电企业";
                                            }
                                            if (item.InnerText == "2")
                                            {
                                                QYLX = "发电企业";
                                            }
                                            ReturnDictionary.Add("QYLXMC", QYLX);
                                            break;
                                        case "slsdljt":
                                            // slsdljt is passed to the caller only through
                                            // ReturnDictionary under Slsdljt, not through an
                                            // entity.
                                            ReturnDictionary.Add("Slsdljt", item.InnerText);
                                            break;
                                        case "bqyjzzs1":
                                            // bqyjzzs1 and bqyjzzs are different elements:
                                            // bqyjzzs1 fills BQYJZZSHBCSK, and bqyjzzs fills
                                            // BQYJZZS. Both write row 0 of MX3, as do bqqjzzs and
                                            // bnljjnzzs.
                                            vat_dlqy_cdd_mx3Entitys[0].BQYJZZSHBCSK = item.InnerText;
                                            break;
                                        case "bqyjzzs":
                                            vat_dlqy_cdd_mx3Entitys[0].BQYJZZS = item.InnerText;
                                            break;
                                        case "bqqjzzs":
                                            vat_dlqy_cdd_mx3Entitys[0].BQQJZZS = item.InnerText;
                                            break;
                                        case "bnljjnzzs":
                                            vat_dlqy_cdd_mx3Entitys[0].BNLJJNZZS = item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 十一、增值税一般纳税人进项税额抵扣情况表（适用海关进口增值税抵扣管理的企业填写）
                        // The transport-invoice list is cleared and rebuilt from dkqdGrid. Each
                        // element child is one invoice row, appended in reply order.
                        List<VATTransportInvoiceDeductionEntity> vatTransportInvoiceDeductionEntitys = ReportHelper.GetTemplate<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", dic["VATTransportInvoiceDeduction"].MBNR);
                        vatTransportInvoiceDeductionEntitys.Clear();
                        XmlNode node29 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsrZzsysfpdkqd/dkqdGrid");
                        if (node29 != null)
                        {
                            foreach (System.Xml.XmlNode item in node29.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    VATTransportInvoiceDeductionEntity entity = new VATTransportInvoiceDeductionEntity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "fpzlDm":
                                                    if (item2.InnerText == null)
                                                        continue;
                                                    // fpzlDm is looked up in the new entity's
                                                    // InvoicesList. A known code stores its mapped value
                                                    // in InvoicesValue, and an unknown code stores the
                                                    // raw code.
                                                    if (entity.InvoicesList.ContainsKey(item2.InnerText))
                                                    {
                                                        entity.InvoicesValue = entity.InvoicesList[item2.InnerText];
                                                    }
                                                    else
                                                    {
                                                        entity.InvoicesValue = item2.InnerText;
                                                    }
                                                    break;
                                                case "fphm":
                                                    entity.InvoiceNumber = item2.InnerText;
                                                    break;
                                                case "kprq":
                                                    entity.InvoiceDate = item2.InnerText;
                                                    break;
                                                case "ysdwMc":
                                                    entity.TransportUnitName = item2.InnerText;
                                                    break;
                                                case "ysdwNsrsbh":
                                                    entity.TaxpayerNumberTransportUnits = item2.InnerText;
                                                    break;
                                                case "ysdwZgdfswjmc":
                                                    entity.NameOfLocalTaxationBureau = item2.InnerText;
                                                    break;
                                                case "ysdwZgdfswjDm":
                                                    entity.LocalTaxationBureau = item2.InnerText;
                                                    break;
                                                case "yfje":
                                                    entity.FreightAmount = item2.InnerText;
                                                    break;
                                                case "jsdkYfje":
                                                    entity.OffsetTheFreightAmount = item2.InnerText;
                                                    break;
                                                case "jsdkdjxse":
                                                    entity.InputTax = item2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    vatTransportInvoiceDeductionEntitys.Add(entity);
                                }
                            }
                        }
                        #endregion

                        #region 十二、根据《增值税减免税申报明细表》的附表四《农产品增值税进项税额核定扣除试点实施办法》填写
                        // NCPFB1 keeps its four template rows. Every row of the XML grid writes
                        // into the same four, by field prefix: schwTrccf goes to row 0, schwCbf to
                        // row 1, zjxs to row 2 and scjy to row 3. If the grid has several rows,
                        // the last one read wins for each field.
                        List<M_SB_YBNSR_ZZS_NCPFB1Entity> mybnsrNcpfb1Entitys = ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB1Entity>("M_YBNSR_ZZS_NCPFB1", dic["M_YBNSR_ZZS_NCPFB1"].MBNR);
                        XmlNode node30 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzsybnsrsbNcphdkczzsjxsejsb/ncphdkczzsjxsejsbGrid");
                        if (node30 != null)
                        {
                            foreach (System.Xml.XmlNode item in node30.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    foreach (System.Xml.XmlNode item1 in item.ChildNodes)
                                    {
                                        if (item1.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item1.Name)
                                            {
                                                case "scjyBz":
                                                    mybnsrNcpfb1Entitys[3].BZ = item1.InnerText;
                                                    break;
                                                case "scjyJxse":
                                                    mybnsrNcpfb1Entitys[3].JXSE = item1.InnerText;
                                                    break;
                                                case "zjxsBz":
                                                    mybnsrNcpfb1Entitys[2].BZ = item1.InnerText;
                                                    break;
                                                case "zjxsJxse":
                                                    mybnsrNcpfb1Entitys[2].JXSE = item1.InnerText;
                                                    break;
                                                case "schwCbfBz":
                                                    mybnsrNcpfb1Entitys[1].BZ = item1.InnerText;
                                                    break;
                                                case "schwCbfJxse":
                                                    mybnsrNcpfb1Entitys[1].JXSE = item1.InnerText;
                                                    break;
                                                case "schwTrccfBz":
                                                    mybnsrNcpfb1Entitys[0].BZ = item1.InnerText;
                                                    break;
                                                case "schwTrccfJxse":
                                                    mybnsrNcpfb1Entitys[0].JXSE = item1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // NCPFB2 is cleared and rebuilt with one entity per trccfhdncpzzsjxseGrid
                        // row. Its ID comes from ewbhxh and throws on empty text.
                        List<M_SB_YBNSR_ZZS_NCPFB2Entity> m_sb_ybnsr_zzs_ncpfb2Entitys = ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB2Entity>("M_YBNSR_ZZS_NCPFB2", dic["M_YBNSR_ZZS_NCPFB2"].MBNR);
                        m_sb_ybnsr_zzs_ncpfb2Entitys.Clear();
                        XmlNode node31 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsrHqysqyfzjgcdd/trccfhdncpzzsjxseGrid");
                        if (node31 != null)
                        {
                            foreach (System.Xml.XmlNode item in node31.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    M_SB_YBNSR_ZZS_NCPFB2Entity entity = new M_SB_YBNSR_ZZS_NCPFB2Entity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "ewbhxh":
                                                    entity.ID = Convert.ToInt32(item2.InnerText);
                                                    break;
                                                case "cpmc1":
                                                    if (string.IsNullOrEmpty(item2.InnerText))
                                                        continue;
                                                    // A cpmc1 that is empty is skipped. Otherwise it is
                                                    // translated through CPMCList when the code is
                                                    // known, and stored raw when it is not.
                                                    if (entity.CPMCList.ContainsKey(item2.InnerText))
                                                    {
                                                        entity.CPMCValue = entity.CPMCList[item2.InnerText];
                                                    }
                                                    else
                                                    {
                                                        entity.CPMCValue = item2.InnerText;
                                                    }
                                                    break;
                                                case "hyncpmc":
                                                    entity.HYNCPMC = item2.InnerText;
                                                    break;
                                                case "hdddhsl":
                                                    // hdddhsl to dqxshwsl fill the numbered columns L1
                                                    // to L7 in order, and kcl and dqyxdkncpjxse then
                                                    // fill L8 and L9.
                                                    entity.L1 = item2.InnerText;
                                                    break;
                                                case "qckcncpsl":
                                                    entity.L2 = item2.InnerText;
                                                    break;
                                                case "qcpjmj":
                                                    entity.L3 = item2.InnerText;
                                                    break;
                                                case "dqgjncpsl":
                                                    entity.L4 = item2.InnerText;
                                                    break;
                                                case "dqmj":
                                                    entity.L5 = item2.InnerText;
                                                    break;
                                                case "pjgmdj":
                                                    entity.L6 = item2.InnerText;
                                                    break;
                                                case "dqxshwsl":
                                                    entity.L7 = item2.InnerText;
                                                    break;
                                                case "kcl":
                                                    if (string.IsNullOrEmpty(item2.InnerText))
                                                        continue;
                                                    {
                                                        // The kcl text is normalised with ToString("N4")
                                                        // before the lookup. Under a culture with a dot as
                                                        // decimal separator, 0.13 becomes 0.1300 and must
                                                        // match an L8List key exactly. When no key matches,
                                                        // the original text 0.13 is stored in L8Value. An
                                                        // empty kcl is skipped, and a non-numeric one
                                                        // throws.
                                                        if (entity.L8List.ContainsKey(Convert.ToDouble(item2.InnerText).ToString("N4")))
                                                        {
                                                            entity.L8Value = entity.L8List[Convert.ToDouble(item2.InnerText).ToString("N4")];
                                                        }
                                                        else
                                                        {
                                                            entity.L8Value = item2.InnerText;
                                                        }
                                                        break;
                                                    }
                                                    case "dqyxdkncpjxse":
                                                        entity.L9 = item2.InnerText;
                                                        break;
                                            }
                                        }
                                    }
                                    m_sb_ybnsr_zzs_ncpfb2Entitys.Add(entity);
                                }
                            }
                        }
                        // NCPFB3 is cleared and rebuilt from zzsybnsrsbCbfhdccpzzsjxsejsbbwGrid.
                        // Here the ID comes from xh, not ewbhxh, and the columns are filled from
                        // L4 down to L1.
                        List<M_SB_YBNSR_ZZS_NCPFB3Entity> m_sb_ybnsr_zzs_ncpfb3Entitys = ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB3Entity>("M_YBNSR_ZZS_NCPFB3", dic["M_YBNSR_ZZS_NCPFB3"].MBNR);
                        m_sb_ybnsr_zzs_ncpfb3Entitys.Clear();

                        XmlNode node33 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzsybnsrsbCbfhdccpzzsjxsejsb/zzsybnsrsbCbfhdccpzzsjxsejsbbwGrid");
                        if (node33 != null)
                        {
                            foreach (System.Xml.XmlNode item in node33.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    M_SB_YBNSR_ZZS_NCPFB3Entity entity = new M_SB_YBNSR_ZZS_NCPFB3Entity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "dqyxdkncpjxse":
                                                    entity.L4 = item2.InnerText;
                                                    break;
                                                case "ncphyl":
                                                    entity.L3 = item2.InnerText;
                                                    break;
                                                case "dqzyywcb":
                                                    entity.L2 = item2.InnerText;
                                                    break;
                                                case "kcl":
                                                    if (string.IsNullOrEmpty(item2.InnerText))
                                                        continue;
                                                    {
                                                        // The same N4 key rule as NCPFB2 applies, here
                                                        // through L1List and L1Value. For example, kcl 1
                                                        // becomes the key 1.0000 before the lookup.
                                                        if (entity.L1List.ContainsKey(Convert.ToDouble(item2.InnerText).ToString("N4")))
                                                        {
                                                            entity.L1Value = entity.L1List[Convert.ToDouble(item2.InnerText).ToString("N4")];
                                                        }
                                                        else
                                                        {
                                                            entity.L1Value = item2.InnerText;
                                                        }
                                                    }
                                                    break;
                                                case "cpmc1":
                                                    if (string.IsNullOrEmpty(item2.InnerText))
                                                        continue;
                                                    if (entity.CPMCList.ContainsKey(item2.InnerText))
                                                    {
                                                        entity.CPMCValue = entity.CPMCList[item2.InnerText];
                                                    }
                                                    else
                                                    {
                                                        entity.CPMCValue = item2.InnerText;
                                                    }
                                                    break;
                                                case "xh":
                                                    entity.ID = Convert.ToInt32(item2.InnerText);
                                                    break;
                                            }
                                        }
                                    }
                                    m_sb_ybnsr_zzs_ncpfb3Entitys.Add(entity);
                                }
                            }
                        }


                        // NCPFB4 is cleared and rebuilt. xh is skipped, so these entities never
                        // get an ID from the reply.
                        List<M_SB_YBNSR_ZZS_NCPFB4Entity> m_sb_ybnsr_zzs_ncpfb4Entitys = ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB4Entity>("M_YBNSR_ZZS_NCPFB4", dic["M_YBNSR_ZZS_NCPFB4"].MBNR);
                        m_sb_ybnsr_zzs_ncpfb4Entitys.Clear();

                        XmlNode node35 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsrGjncpzjxshdncpzzsjxsejsb/gjncpzjxshdncpzzsjxseGrid");
                        if (node35 != null)
                        {
                            foreach (System.Xml.XmlNode item in node35.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    M_SB_YBNSR_ZZS_NCPFB4Entity entity = new M_SB_YBNSR_ZZS_NCPFB4Entity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "xh":
                                                    continue;
                                                case "cpmc1":
                                                    if (string.IsNullOrEmpty(item2.InnerText))
                                                        continue;
                                                    if (entity.CPMCList.ContainsKey(item2.InnerText))
                                                    {
                                                        entity.CPMCValue = entity.CPMCList[item2.InnerText];
                                                    }
                                                    else
                                                    {
                                                        entity.CPMCValue = item2.InnerText;
                                                    }
                                                    break;
                                                case "dqxsncpsl":
                                                    // The NCPFB4 columns run from dqxsncpsl into L1 up
                                                    // to ncppjgmdj into L9. kcl goes through L10List,
                                                    // and dqyxdkncpjxse fills L11.
                                                    entity.L1 = item2.InnerText;
                                                    break;
                                                case "shsl1":
                                                    entity.L2 = item2.InnerText;
                                                    break;
                                                case "ncpgjsl":
                                                    entity.L3 = item2.InnerText;
                                                    break;
                                                case "shl":
                                                    entity.L4 = item2.InnerText;
                                                    break;
                                                case "qckcncpsl":
                                                    entity.L5 = item2.InnerText;
                                                    break;
                                                case "qcpjmj":
                                                    entity.L6 = item2.InnerText;
                                                    break;
                                                case "dqgjncpsl":
                                                    entity.L7 = item2.InnerText;
                                                    break;
                                                case "dqmj":
                                                    entity.L8 = item2.InnerText;
                                                    break;
                                                case "ncppjgmdj":
                                                    entity.L9 = item2.InnerText;
                                                    break;
                                                case "kcl":
                                                    if (string.IsNullOrEmpty(item2.InnerText))
                                                        continue;
                                                    {
                                                        // The kcl lookup here uses L10List and L10Value
                                                        // under the same N4 rule. An unmatched value keeps
                                                        // its original text.
                                                        if (entity.L10List.ContainsKey(Convert.ToDouble(item2.InnerText).ToString("N4")))
                                                        {
                                                            entity.L10Value = entity.L10List[Convert.ToDouble(item2.InnerText).ToString("N4")];
                                                        }
                                                        else
                                                        {
                                                            entity.L10Value = item2.InnerText;
                                                        }
                                                        break;
                                                    }

                                                case "dqyxdkncpjxse":
                                                    entity.L11 = item2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    m_sb_ybnsr_zzs_ncpfb4Entitys.Add(entity);
                                }
                            }
                        }

                        // NCPFB5 is cleared and rebuilt with one entity per row of the grid.
                        // ewbhxh is skipped, so these rows also get no ID from the reply.
                        List<M_SB_YBNSR_ZZS_NCPFB5Entity> m_sb_ybnsr_zzs_ncpfb5Entitys = ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB5Entity>("M_YBNSR_ZZS_NCPFB5", dic["M_YBNSR_ZZS_NCPFB5"].MBNR);
                        m_sb_ybnsr_zzs_ncpfb5Entitys.Clear();
                        XmlNode node37 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsrGjncpyyscjyqbgchwsthdncpzzsjxsejsb/gjncpyyscjyqbgchwsthdncpzzsjxsejsbGrid");
                        if (node37 != null)
                        {
                            foreach (System.Xml.XmlNode item in node37.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    M_SB_YBNSR_ZZS_NCPFB5Entity entity = new M_SB_YBNSR_ZZS_NCPFB5Entity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "ewbhxh":
                                                    continue;
                                                case "cpmc1":
                                                    if (string.IsNullOrEmpty(item2.InnerText))
                                                        continue;
                                                    if (entity.CPMCList.ContainsKey(item2.InnerText))
                                                    {
                                                        entity.CPMCValue = entity.CPMCList[item2.InnerText];
                                                    }
                                                    else
                                                    {
                                                        entity.CPMCValue = item2.InnerText;
                                                    }
                                                    break;
                                                case "hyncpmc":
                                                    entity.HYNCPMC = item2.InnerText;
                                                    break;
                                                case "dqhyncpsl":
                                                    entity.L1 = item2.InnerText;
                                                    break;
                                                case "qckcncpsl":
                                                    entity.L2 = item2.InnerText;
                                                    break;
                                                case "qcpjmj":
                                                    entity.L3 = item2.InnerText;
                                                    break;
                                                case "dqgjncpsl":
                                                    entity.L4 = item2.InnerText;
                                                    break;
                                                case "dqmj":
                                                    entity.L5 = item2.InnerText;
                                                    break;
                                                case "ncppjgmdj":
                                                    entity.L6 = item2.InnerText;
                                                    break;
                                                case "kcl":
                                                    if (string.IsNullOrEmpty(item2.InnerText))
                                                        continue;
                                                    {
                                                        // NCPFB5's kcl goes through L7List and L7Value.
                                                        // dqyxdkncpjxse, the last column, fills L8.
                                                        if (entity.L7List.ContainsKey(Convert.ToDouble(item2.InnerText).ToString("N4")))
                                                        {
                                                            entity.L7Value = entity.L7List[Convert.ToDouble(item2.InnerText).ToString("N4")];
                                                        }
                                                        else
                                                        {
                                                            entity.L7Value = item2.InnerText;
                                                        }
                                                        break;
                                                    }
                                                case "dqyxdkncpjxse":
                                                    entity.L8 = item2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    m_sb_ybnsr_zzs_ncpfb5Entitys.Add(entity);
                                }
                            }
                        }
                        #endregion

                        #region  十三、根据《增值税减免税申报明细表》的附表五《销售服务、无形资产扣除项目清单》填写
                        // Both HZTYCDD lists are cleared, so the two tables hold exactly the rows
                        // of hznsqytycddxxGrid and hznsqytycddjxGrid, in reply order.
                        List<VATHZTYCDD_MX1Entity> vathztycdd_mx1Entitys = ReportHelper.GetTemplate<VATHZTYCDD_MX1Entity>("VATHZTYCDD_MX1", dic["VATHZTYCDD_MX1"].MBNR);
                        vathztycdd_mx1Entitys.Clear();
                        List<VATHZTYCDD_MX2Entity> vathztycdd_mx2Entitys = ReportHelper.GetTemplate<VATHZTYCDD_MX2Entity>("VATHZTYCDD_MX2", dic["VATHZTYCDD_MX2"].MBNR);
                        vathztycdd_mx2Entitys.Clear();
                        XmlNode node36 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsrHznsqytycdd/hznsqytycddxxGrid");
                        XmlNode node37b = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsrHznsqytycdd/hznsqytycddjxGrid");
                        if (node36 != null)
                        {
                            foreach (System.Xml.XmlNode item in node36.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    VATHZTYCDD_MX1Entity entity = new VATHZTYCDD_MX1Entity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "ewbhxh":
                                                    continue;
                                                case "yjsk":
                                                    entity.YJSK = item2.InnerText;
                                                    break;
                                                case "fpsk":
                                                    entity.FPSK = item2.InnerText;
                                                    break;
                                                case "ynse":
                                                    entity.YNSE = item2.InnerText;
                                                    break;
                                                case "yzl":
                                                    entity.YZL = item2.InnerText;
                                                    break;
                                                case "ysxssr":
                                                    entity.YSXSSR = item2.InnerText;
                                                    break;
                                                case "ysxmmc":
                                                    // ysxmmc is stored in YSXM, while ysxmDm is skipped,
                                                    // so only the name of the item reaches the grid.
                                                    entity.YSXM = item2.InnerText;
                                                    break;
                                                case "ysxmDm":
                                                    continue;
                                            }
                                        }
                                    }
                                    vathztycdd_mx1Entitys.Add(entity);
                                }
                            }
                        }
                        if (node37b != null)
                        {
                            foreach (System.Xml.XmlNode item in node37b.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    VATHZTYCDD_MX2Entity entity = new VATHZTYCDD_MX2Entity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "ewbhxh":
                                                    continue;
                                                case "bqfsjx":
                                                    entity.BQFSJX = item2.InnerText;
                                                    break;
                                                case "mshwyJxsezc":
                                                    // The Jxsezc suffix is dropped in these property
                                                    // names: mshwyJxsezc goes to MSHWY, fzcssJxsezc to
                                                    // FZCSS, qtJxsezc to QT and xjJxsezc to XJ. bqsjkce
                                                    // goes to BQSJDKE.
                                                    entity.MSHWY = item2.InnerText;
                                                    break;
                                                case "fzcssJxsezc":
                                                    entity.FZCSS = item2.InnerText;
                                                    break;
                                                case "qtJxsezc":
                                                    entity.QT = item2.InnerText;
                                                    break;
                                                case "xjJxsezc":
                                                    entity.XJ = item2.InnerText;
                                                    break;
                                                case "bqsjkce":
                                                    entity.BQSJDKE = item2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    vathztycdd_mx2Entitys.Add(entity);
                                }
                            }
                        }
                        #endregion

                        #region 十四、根据《增值税减免税申报明细表》的附表六《海南省增值税总分机构企业财产转移合并缴纳增值税分配表》填写
                        // The zjgxx list keeps its template rows because hznsqyzzsfpbForm writes
                        // into rows 0–5 by position. The fzjgxx list is cleared below and rebuilt,
                        // one entity per grid row.
                        List<VATYBNSRZZSHZNSZJGXXEntity> vat_ybnsr_zzs_hzn_szjgxx_Entitys = ReportHelper.GetTemplate<VATYBNSRZZSHZNSZJGXXEntity>("VATYBNSRZZSHZNSZJGXX", dic["VATYBNSRZZSHZNSZJGXX"].MBNR);


                        List<VATHZNSQY_FZJGXXEntity> vathzn_fzjgxx_Entitys = ReportHelper.GetTemplate<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", dic["VATHZNSQY_FZJGXX"].MBNR);
                        vathzn_fzjgxx_Entitys.Clear();

                        XmlNode node38 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsrHznsqyzzsfpb/hznsqyzzsfpbGrid");
                        XmlNode node39 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsrHznsqyzzsfpb/hznsqyzzsfpbForm");
                        if (node38 != null)
                        {

                            //实体类
                            foreach (System.Xml.XmlNode item in node38.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    VATHZNSQY_FZJGXXEntity entity = new VATHZNSQY_FZJGXXEntity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "fzjgnsrsbh":        //分支机构纳税人识别号
                                                    entity.NSRSBH = item2.InnerText;
                                                    break;
                                                case "fzjgmc":        //分支机构名称
                                                    entity.NSRMC = item2.InnerText;
                                                    break;
                                                // fzjgxssr, fzjgFpbl and fzjgfpse are recognised but
                                                // not stored; only their split sub-fields reach the
                                                // entity.
                                                case "fzjgxssr":        //销售收入
                                                    break;
                                                case "fzjgybhwjlwxssr": //一般货物及劳务销售收入
                                                    entity.YBHWLW_XSSR = item2.InnerText;
                                                    break;
                                                case "fzjgybhwjlwjzjtxssr": //一般货物及劳务中的即征即退销售收入
                                                    entity.YBHWLW_JZJTXSSR = item2.InnerText;
                                                    break;
                                                case "fzjgysfwxssr":   //应税服务销售收入
                                                    entity.YSFW_XSSR = item2.InnerText;
                                                    break;
                                                case "fzjgysfwjzjtxssr":   //应税服务销售收入中的即征即退销售收入
                                                    entity.YSFW_JXJTXSSR = item2.InnerText;
                                                    break;
                                                case "fzjgFpbl":    //分配比例
                                                    break;
                                                // Each share has four variants, stored under
                                                // matching suffixes: ybhwjlw, ybhwjlwjzjt, ysfw and
                                                // ysfwjzjt. The ysfw jzjt values go into properties
                                                // spelled JXJT.
                                                case "fzjgybhwjlwfpbl": ////一般货物及劳务分配比例
                                                    entity.YBHWLW_FPBL = item2.InnerText;
                                                    break;
                                                case "fzjgybhwjlwjzjtfpbl": //一般货物及劳务中的即征即退服分配比例
                                                    entity.YBHWLW_JZJTFPBL = item2.InnerText;
                                                    break;
                                                case "fzjgysfwfpbl":    //应税服务分配比例
                                                    entity.YSFW_FPBL = item2.InnerText;
                                                    break;
                                                case "fzjgysfwjzjtfpbl":    //应税服务中的即征即退服分配比例
                                                    entity.YSFW_JXJTFPBL = item2.InnerText;
                                                    break;
                                                case "fzjgfpse":    //分配税额
                                                    break;
                                                case "fzjgybhwjlwfpse":    //一般货物及劳务分配税额
                                                    entity.YBHWLW_FPSE = item2.InnerText;
                                                    break;
                                                case "fzjgybhwjlwjzjtfpse":    //一般货物及劳务中的即征即退服分配税额
                                                    entity.YBHWLW_JZJTFPSE = item2.InnerText;
                                                    break;
                                                case "fzjgysfwfpse":   //应税服务分配税额
                                                    entity.YSFW_FPSE = item2.InnerText;
                                                    break;
                                                case "fzjgysfwjzjtfpse":    //应税服务中的即征即退服分配税额
                                                    entity.YSFW_JXJTFPSE = item2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    vathzn_fzjgxx_Entitys.Add(entity);
                                }
                            }
                        }

                        //分支机构、被分支机构、分支机构纳税信息
                        if (node39 != null)
                        {
                            //实体类
                            foreach (System.Xml.XmlNode item in node39.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    switch (item.Name)
                                    {
                                        // The form-level identity fields are skipped, apart from
                                        // khyh, which goes to ReturnDictionary under KHYH. A
                                        // second khyh element would make that Add throw.
                                        case "zjgnsrmc":   //分支机构纳税人名称
                                            continue;
                                        case "fddbrxm": //法定代表人姓名
                                            continue;
                                        case "yydz":    //营业地址
                                            continue;
                                        case "yhyywdmc":    //营业银行网点名称
                                            continue;
                                        case "lxdh":    //联系电话
                                            continue;
                                        case "yhzh":    //银行账号
                                            continue;
                                        case "khyh":    //开户银行
                                            ReturnDictionary.Add("KHYH", item.InnerText);
                                            break;
                                        case "zjgnsrsbh":   //纳税人识别号
                                            // Row 0 holds zjgnsrsbh, ybtse and zfjgxsehj in JE1 to
                                            // JE3, and row 1 holds zjggdfpbl in JE1. The template
                                            // must have at least six rows for the writes below.
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[0].JE1 = item.InnerText;
                                            break;
                                        case "ybtse":   //应补(退)税额
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[0].JE2 = item.InnerText;
                                            break;
                                        case "zfjgxsehj":   //小规模分支机构销售额合计
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[0].JE3 = item.InnerText;
                                            break;
                                        case "zjggdfpbl":   //总机构归属地分配比例
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[1].JE1 = item.InnerText;
                                            break;
                                        case "zjgybhwjlwxssr": //一般货物及劳务销售收入
                                            // Rows 2–5 hold the four categories in order: ybhwjlw,
                                            // ybhwjlwjzjt, ysfw and ysfwjzjt. Within each row, JE1
                                            // is sales income, JE2 the share and JE3 the tax, as
                                            // the cases below show.
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[2].JE1 = item.InnerText;
                                            break;
                                        case "zjgybhwjlwjzjtxssr":  //一般货物及劳务中即征即退销售收入
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[3].JE1 = item.InnerText;
                                            break;
                                        case "zjgysfwxssr":     //应税服务销售收入
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[4].JE1 = item.InnerText;
                                            break;
                                        case "zjgysfwjzjtxssr":     //应税服务中即征即退销售收入
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[5].JE1 = item.InnerText;
                                            break;
                                        case "zjgybhwjlwfpbl":     //一般货物及劳务分配比例
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[2].JE2 = item.InnerText;
                                            break;
                                        case "zjgybhwjlwjzjtfpbl":  //一般货物及劳务中即征即退分配比例
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[3].JE2 = item.InnerText;
                                            break;
                                        case "zjgysfwfpbl":   //应税服务分配比例
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[4].JE2 = item.InnerText;
                                            break;
                                        case "zjgysfwjzjtfpbl":    //应税服务中即征即退分配比例
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[5].JE2 = item.InnerText;
                                            break;
                                        case "zjgybhwjlwfpse":    //一般货物及劳务分配税额
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[2].JE3 = item.InnerText;
                                            break;
                                        case "zjgybhwjlwjzjtfpse":     //一般货物及劳务中即征即退分配税额
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[3].JE3 = item.InnerText;
                                            break;
                                        case "zjgysfwfpse":   //应税服务分配税额
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[4].JE3 = item.InnerText;
                                            break;
                                        case "zjgysfwjzjtfpse":     //应税服务中即征即退分配税额
                                            vat_ybnsr_zzs_hzn_szjgxx_Entitys[5].JE3 = item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 十五、根据《增值税减免税申报明细表》的附表七《营改增即征即退、先征后退、先征后退项目优惠明细表》填写
                        // The YZQY MX1 list keeps its template rows and is written by position
                        // from one flat form. MX2 is cleared and rebuilt from
                        // zzsybnsrsbQdjxseqkGrid.
                        List<VATYZQY_XXCDD_MX1Entity> vatYzqy_xxcdd_mx1Entitys = ReportHelper.GetTemplate<VATYZQY_XXCDD_MX1Entity>("VATYZQY_XXCDD_MX1", dic["VATYZQY_XXCDD_MX1"].MBNR);
                        List<VATYZQY_XXCDD_MX2Entity> vatyzqy_xxcdd_mx2Entitys = ReportHelper.GetTemplate<VATYZQY_XXCDD_MX2Entity>("VATYZQY_XXCDD_MX2", dic["VATYZQY_XXCDD_MX2"].MBNR);
                        vatyzqy_xxcdd_mx2Entitys.Clear();

                        XmlNode node40 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzsybnsrsbYzqyfzjgzzshznsxxcdd/zzsybnsrsbYjnzzsqkForm");
                        XmlNode node41 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzsybnsrsbYzqyfzjgzzshznsxxcdd/zzsybnsrsbQdjxseqkGrid");
                        if (node40 != null)
                        {
                            foreach (System.Xml.XmlNode item in node40.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    switch (item.Name)
                                    {
                                        //上期即征即退和先征后退-销售额抵减情况表
                                        case "dbsdwllywcjjrqdsrje":
                                            // dbsdwllywcjjrqdsrje writes only XSE of row 9. The
                                            // other groups write eight fields each: BZ, YDK, XSE,
                                            // YZL, YJSE, CBXSE, SYSL and CBSE.
                                            vatYzqy_xxcdd_mx1Entitys[9].XSE = item.InnerText;
                                            break;
                                        case "qtyzfwDlsdwllywBz":
                                            // The qtyzfwDlsdwllyw prefix targets row 7, and
                                            // qtyzfwDljrbxyw, below, targets row 6. They differ
                                            // only in the middle of the name.
                                            vatYzqy_xxcdd_mx1Entitys[7].BZ = item.InnerText;
                                            break;
                                        case "qtyzfwDlsdwllywYdk":
                                            vatYzqy_xxcdd_mx1Entitys[7].YDK = item.InnerText;
                                            break;
                                        case "qtyzfwDlsdwllywXse":
                                            vatYzqy_xxcdd_mx1Entitys[7].XSE = item.InnerText;
                                            break;
                                        case "qtyzfwDlsdwllywYzl":
                                            vatYzqy_xxcdd_mx1Entitys[7].YZL = item.InnerText;
                                            break;
                                        case "qtyzfwDlsdwllywYjse":
                                            vatYzqy_xxcdd_mx1Entitys[7].YJSE = item.InnerText;
                                            break;
                                        case "qtyzfwDlsdwllywCbxse":
                                            vatYzqy_xxcdd_mx1Entitys[7].CBXSE = item.InnerText;
                                            break;
                                        case "qtyzfwDlsdwllywSysl":
                                            vatYzqy_xxcdd_mx1Entitys[7].SYSL = item.InnerText;
                                            break;
                                        case "qtyzfwDlsdwllywCbse":
                                            vatYzqy_xxcdd_mx1Entitys[7].CBSE = item.InnerText;
                                            break;
                                        case "qtyzfwDljrbxywBz":
                                            vatYzqy_xxcdd_mx1Entitys[6].BZ = item.InnerText;
                                            break;
                                        case "qtyzfwDljrbxywYdk":
                                            vatYzqy_xxcdd_mx1Entitys[6].YDK = item.InnerText;
                                            break;
                                        case "qtyzfwDljrbxywXse":
                                            vatYzqy_xxcdd_mx1Entitys[6].XSE = item.InnerText;
                                            break;
                                        case "qtyzfwDljrbxywYzl":
                                            vatYzqy_xxcdd_mx1Entitys[6].YZL = item.InnerText;
                                            break;
                                        case "qtyzfwDljrbxywYjse":
                                            vatYzqy_xxcdd_mx1Entitys[6].YJSE = item.InnerText;
                                            break;
                                        case "qtyzfwDljrbxywCbxse":
                                            vatYzqy_xxcdd_mx1Entitys[6].CBXSE = item.InnerText;
                                            break;
                                        case "qtyzfwDljrbxywSysl":
                                            vatYzqy_xxcdd_mx1Entitys[6].SYSL = item.InnerText;
                                            break;
                                        case "qtyzfwDljrbxywCbse":
                                            vatYzqy_xxcdd_mx1Entitys[6].CBSE = item.InnerText;
                                            break;
                                        // yztsfw targets row 5 and yzpbfw targets row 4. No
                                        // element writes rows 0, 3 or 8 of this template.
                                        case "yztsfwBz":
                                            vatYzqy_xxcdd_mx1Entitys[5].BZ = item.InnerText;
                                            break;
                                        case "yztsfwYdk":
                                            vatYzqy_xxcdd_mx1Entitys[5].YDK = item.InnerText;
                                            break;
                                        case "yztsfwXse":
                                            vatYzqy_xxcdd_mx1Entitys[5].XSE = item.InnerText;
                                            break;
                                        case "yztsfwYzl":
                                            vatYzqy_xxcdd_mx1Entitys[5].YZL = item.InnerText;
                                            break;
                                        case "yztsfwYjse":
                                            vatYzqy_xxcdd_mx1Entitys[5].YJSE = item.InnerText;
                                            break;
                                        case "yztsfwCbxse":
                                            vatYzqy_xxcdd_mx1Entitys[5].CBXSE = item.InnerText;
                                            break;
                                        case "yztsfwSysl":
                                            vatYzqy_xxcdd_mx1Entitys[5].SYSL = item.InnerText;
                                            break;
                                        case "yztsfwCbse":
                                            vatYzqy_xxcdd_mx1Entitys[5].CBSE = item.InnerText;
                                            break;
                                        case "yzpbfwBz":
                                            vatYzqy_xxcdd_mx1Entitys[4].BZ = item.InnerText;
                                            break;
                                        case "yzpbfwYdk":
                                            vatYzqy_xxcdd_mx1Entitys[4].YDK = item.InnerText;
                                            break;
                                        case "yzpbfwXse":
                                            vatYzqy_xxcdd_mx1Entitys[4].XSE = item.InnerText;
                                            break;
                                        case "yzpbfwYzl":
                                            vatYzqy_xxcdd_mx1Entitys[4].YZL = item.InnerText;
                                            break;
                                        case "yzpbfwYjse":
                                            vatYzqy_xxcdd_mx1Entitys[4].YJSE = item.InnerText;
                                            break;
                                        case "yzpbfwCbxse":
                                            vatYzqy_xxcdd_mx1Entitys[4].CBXSE = item.InnerText;
                                            break;
                                        case "yzpbfwSysl":
                                            vatYzqy_xxcdd_mx1Entitys[4].SYSL = item.InnerText;
                                            break;
                                        case "yzpbfwCbse":
                                            vatYzqy_xxcdd_mx1Entitys[4].CBSE = item.InnerText;
                                            break;
                                        // qt targets row 2 and ypxs targets row 1. zgswjgDm at the
                                        // end of the switch is skipped.
                                        case "qtBz":
                                            vatYzqy_xxcdd_mx1Entitys[2].BZ = item.InnerText;
                                            break;
                                        case "qtCbse":
                                            vatYzqy_xxcdd_mx1Entitys[2].CBSE = item.InnerText;
                                            break;
                                        case "qtSysl":
                                            vatYzqy_xxcdd_mx1Entitys[2].SYSL = item.InnerText;
                                            break;
                                        case "qtCbxse":
                                            vatYzqy_xxcdd_mx1Entitys[2].CBXSE = item.InnerText;
                                            break;
                                        case "qtYjse":
                                            vatYzqy_xxcdd_mx1Entitys[2].YJSE = item.InnerText;
                                            break;
                                        case "qtYzl":
                                            vatYzqy_xxcdd_mx1Entitys[2].YZL = item.InnerText;
                                            break;
                                        case "qtYdk":
                                            vatYzqy_xxcdd_mx1Entitys[2].YDK = item.InnerText;
                                            break;
                                        case "qtXse":
                                            vatYzqy_xxcdd_mx1Entitys[2].XSE = item.InnerText;
                                            break;
                                        case "ypxsBz":
                                            vatYzqy_xxcdd_mx1Entitys[1].BZ = item.InnerText;
                                            break;
                                        case "ypxsCbse":
                                            vatYzqy_xxcdd_mx1Entitys[1].CBSE = item.InnerText;
                                            break;
                                        case "ypxsSysl":
                                            vatYzqy_xxcdd_mx1Entitys[1].SYSL = item.InnerText;
                                            break;
                                        case "ypxsCbxse":
                                            vatYzqy_xxcdd_mx1Entitys[1].CBXSE = item.InnerText;
                                            break;
                                        case "ypxsYjse":
                                            vatYzqy_xxcdd_mx1Entitys[1].YJSE = item.InnerText;
                                            break;
                                        case "ypxsYzl":
                                            vatYzqy_xxcdd_mx1Entitys[1].YZL = item.InnerText;
                                            break;
                                        case "ypxsYdk":
                                            vatYzqy_xxcdd_mx1Entitys[1].YDK = item.InnerText;
                                            break;
                                        case "ypxsXse":
                                            vatYzqy_xxcdd_mx1Entitys[1].XSE = item.InnerText;
                                            break;
                                        case "zgswjgDm":
                                            continue;
                                    }
                                }
                            }
                        }
                        if (node41 != null)
                        {

                            //获得实体类
                            foreach (System.Xml.XmlNode item in node41.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // Each MX2 row maps pzzlDm1 to PZZL and rzhjhyf to RZYF, and
                                    // is appended whatever fields it has.
                                    VATYZQY_XXCDD_MX2Entity entity = new VATYZQY_XXCDD_MX2Entity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "ewbhxh":
                                                    continue;
                                                case "pzzlDm1":
                                                    entity.PZZL = item2.InnerText;
                                                    break;
                                                case "je":
                                                    entity.JE = item2.InnerText;
                                                    break;
                                                case "jxse":
                                                    entity.JXSE = item2.InnerText;
                                                    break;
                                                case "rzhjhyf":
                                                    entity.RZYF = item2.InnerText;
                                                    break;
                                                case "bz":
                                                    entity.BZ = item2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    vatyzqy_xxcdd_mx2Entitys.Add(entity);
                                }
                            }
                        }
                        #endregion

                        #region 十六、根据《增值税减免税申报明细表》的附表八《铁路运输企业增值税优惠明细表》填写
                        // The TLQY MX1 list keeps its template rows: the jtysfw fields fill row 0
                        // and the wlfzfw fields fill row 1. MX2 is cleared and rebuilt from
                        // qdjxseqkGrid.
                        List<VATTLQY_XXCDD_MX1Entity> vattlqy_xxcdd_mx1Entitys = ReportHelper.GetTemplate<VATTLQY_XXCDD_MX1Entity>("VATTLQY_XXCDD_MX1", dic["VATTLQY_XXCDD_MX1"].MBNR);
                        List<VATTLQY_XXCDD_MX2Entity> vattlqy_xxcdd_mx2Entitys = ReportHelper.GetTemplate<VATTLQY_XXCDD_MX2Entity>("VATTLQY_XXCDD_MX2", dic["VATTLQY_XXCDD_MX2"].MBNR);
                        vattlqy_xxcdd_mx2Entitys.Clear();

                        XmlNode node42 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzsybnsrsbTlysqyfzjgzzshznsxxcdd/yjnzzsqkGrid");
                        XmlNode node43 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzsybnsrsbTlysqyfzjgzzshznsxxcdd/qdjxseqkGrid");
                        if (node42 != null)
                        {
                            foreach (System.Xml.XmlNode item in node42.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    switch (item.Name)
                                    {
                                        case "wlfzfwTljsjj":
                                            vattlqy_xxcdd_mx1Entitys[1].TLJSJJ = item.InnerText;
                                            break;
                                        case "wlfzfwCbse":
                                            vattlqy_xxcdd_mx1Entitys[1].CBSE = item.InnerText;
                                            break;
                                        case "wlfzfwSl":
                                            vattlqy_xxcdd_mx1Entitys[1].SL = item.InnerText;
                                            break;
                                        case "wlfzfwCbxse":
                                            vattlqy_xxcdd_mx1Entitys[1].CBXSE = item.InnerText;
                                            break;
                                        case "wlfzfwYjse":
                                            vattlqy_xxcdd_mx1Entitys[1].YJSE = item.InnerText;
                                            break;
                                        case "wlfzfwYzl":
                                            vattlqy_xxcdd_mx1Entitys[1].YZL = item.InnerText;
                                            break;
                                        case "wlfzfwXse":
                                            vattlqy_xxcdd_mx1Entitys[1].XSE = item.InnerText;
                                            break;
                                        case "jtysfwTljsjj":
                                            vattlqy_xxcdd_mx1Entitys[0].TLJSJJ = item.InnerText;
                                            break;
                                        case "jtysfwCbse":
                                            vattlqy_xxcdd_mx1Entitys[0].CBSE = item.InnerText;
                                            break;
                                        case "jtysfwSl":
                                            vattlqy_xxcdd_mx1Entitys[0].SL = item.InnerText;
                                            break;
                                        case "jtysfwCbxse":
                                            vattlqy_xxcdd_mx1Entitys[0].CBXSE = item.InnerText;
                                            break;
                                        case "jtysfwYjse":
                                            vattlqy_xxcdd_mx1Entitys[0].YJSE = item.InnerText;
                                            break;
                                        case "jtysfwYzl":
                                            vattlqy_xxcdd_mx1Entitys[0].YZL = item.InnerText;
                                            break;
                                        case "jtysfwXse":
                                            vattlqy_xxcdd_mx1Entitys[0].XSE = item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        if (node43 != null)
                        {
                            foreach (System.Xml.XmlNode item in node43.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // Each TLQY MX2 row copies fpdmjhmhjkshm into FPDM and rzhjhyf
                                    // into RZJHYF. These are the same element names as in HKQY
                                    // MX2, but a different entity type.
                                    VATTLQY_XXCDD_MX2Entity entity = new VATTLQY_XXCDD_MX2Entity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "fpdmjhmhjkshm":
                                                    entity.FPDM = item2.InnerText;
                                                    break;
                                                case "je":
                                                    entity.JE = item2.InnerText;
                                                    break;
                                                case "rzhjhyf":
                                                    entity.RZJHYF = item2.InnerText;
                                                    break;
                                                case "jxse":
                                                    entity.JXSE = item2.InnerText;
                                                    break;
                                                case "bz":
                                                    entity.BZ = item2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    vattlqy_xxcdd_mx2Entitys.Add(entity);
                                }
                            }
                        }
                        #endregion

                        #region 十七、根据《增值税减免税申报明细表》的附表九《重大技术装备或产品抵扣增值税进项税额申报表》填写
                        // The DXQYFZJG MX1 template keeps its rows. The MX2 list is cleared and
                        // rebuilt from zzsybnsrsb_qdjxseqkGrid, under the Yzqy path with
                        // underscores in the grid names.
                        List<VATDXQYFZJG_MX1Entity> vatdxqyfzjg_mx1Entitys = ReportHelper.GetTemplate<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", dic["VATDXQYFZJG_MX1"].MBNR);
                        List<VATDXQYFZJG_MX2Entity> vatdxqyfzjg_mx2Entitys = ReportHelper.GetTemplate<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", dic["VATDXQYFZJG_MX2"].MBNR);
                        vatdxqyfzjg_mx2Entitys.Clear();

                        XmlNode node44 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzsybnsrsbYzqyfzjgzzshznsxxcdd/zzsybnsrsb_yjnzzsqkForm");
                        XmlNode node45 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzsybnsrsbYzqyfzjgzzshznsxxcdd/zzsybnsrsb_qdjxseqkGrid");
                        if (node44 != null)
                        {
                            foreach (System.Xml.XmlNode item in node44.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    int ewbhxh = 0;   //项目编号行次
                                    if (item.SelectSingleNode("ewbhxh").InnerText != null)
                                    {
                                        // ewbhxh is used as the index directly, without
                                        // subtracting 1, so ewbhxh 1 writes
                                        // vatdxqyfzjg_mx1Entitys[1]. int.Parse throws when a child
                                        // of node44 has no ewbhxh.
                                        ewbhxh = (int)(int.Parse(item.SelectSingleNode("ewbhxh").InnerText));
                                    }
                                    foreach (System.Xml.XmlNode item6 in item.ChildNodes)
                                    {
                                        if (item6.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item6.Name)
                                            {
                                                case "ewbhxh":
                                                    continue;
                                                case "xm1":
                                                    continue;
                                                case "xse":
                                                    // XSE is overwritten unconditionally. The other
                                                    // seven columns are written only when the template
                                                    // cell is not — —.
                                                    vatdxqyfzjg_mx1Entitys[ewbhxh].XSE = item6.InnerText;
                                                    break;
                                                case "yskje":
                                                    if (vatdxqyfzjg_mx1Entitys[ewbhxh].YSK != "— —")
                                                    {
                                                        vatdxqyfzjg_mx1Entitys[ewbhxh].YSK = item6.InnerText;
                                                    }
                                                    break;
                                                case "yzl":
                                                    if (vatdxqyfzjg_mx1Entitys[ewbhxh].YZL != "— —")
                                                    {
                                                        vatdxqyfzjg_mx1Entitys[ewbhxh].YZL = item6.InnerText;
                                                    }
                                                    break;
                                                case "yjse1":
                                                    if (vatdxqyfzjg_mx1Entitys[ewbhxh].YJSE != "— —")
                                                    {
                                                        vatdxqyfzjg_mx1Entitys[ewbhxh].YJSE = item6.InnerText;
                                                    }
                                                    break;
                                                case "cbxse":
                                                    if (vatdxqyfzjg_mx1Entitys[ewbhxh].CBXSE != "— —")
                                                    {
                                                        vatdxqyfzjg_mx1Entitys[ewbhxh].CBXSE = item6.InnerText;
                                                    }
                                                    break;
                                                case "sysl":
                                                    if (vatdxqyfzjg_mx1Entitys[ewbhxh].SYSL != "— —")
                                                    {
                                                        vatdxqyfzjg_mx1Entitys[ewbhxh].SYSL = item6.InnerText;
                                                    }
                                                    break;
                                                case "cbse":
                                                    if (vatdxqyfzjg_mx1Entitys[ewbhxh].CBSE != "— —")
                                                    {
                                                        vatdxqyfzjg_mx1Entitys[ewbhxh].CBSE = item6.InnerText;
                                                    }
                                                    break;
                                                case "bz":
                                                    if (vatdxqyfzjg_mx1Entitys[ewbhxh].BZ != "— —")
                                                    {
                                                        vatdxqyfzjg_mx1Entitys[ewbhxh].BZ = item6.InnerText;
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (node45 != null)
                        {
                            foreach (System.Xml.XmlNode item in node45.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    // Each DXQYFZJG MX2 row maps sksbjjsfwf to SKSBJSFWF, a
                                    // different spelling from the element, and pzzlDm1 to PZZL.
                                    // The row is appended in reply order.
                                    VATDXQYFZJG_MX2Entity entity = new VATDXQYFZJG_MX2Entity();
                                    foreach (System.Xml.XmlNode item2 in item.ChildNodes)
                                    {
                                        if (item2.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "ewbhxh":
                                                    continue;
                                                case "rzhjhyf":
                                                    entity.RZJHYF = item2.InnerText;
                                                    break;
                                                case "sksbjjsfwf":
                                                    entity.SKSBJSFWF = item2.InnerText;
                                                    break;
                                                case "jxse":
                                                    entity.JXSE = item2.InnerText;
                                                    break;
                                                case "je":
                                                    entity.JE = item2.InnerText;
                                                    break;
                                                case "pzzlDm1":
                                                    entity.PZZL = item2.InnerText;
                                                    break;
                                                case "bz":
                                                    entity.BZ = item2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    vatdxqyfzjg_mx2Entitys.Add(entity);
                                }
                            }
                        }
                        #endregion

                        #region 十八、小规模纳税人减免税申报明细表
                        // JSMSSBB MX1 and MX2 are cleared and rebuilt from the two grids. MX3,
                        // from the 201604 template, keeps its rows because fixed rows 0–2 receive
                        // values from the first three exemption rows.
                        List<VATJSMSSBB_MX1Entity> vatjsmssbb_mx1Entitys = ReportHelper.GetTemplate<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", dic["VATJSMSSBB_MX1"].MBNR);
                        List<VATJSMSSBB_MX2Entity> vatjsmssbb_mx2Entitys = ReportHelper.GetTemplate<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", dic["VATJSMSSBB_MX2"].MBNR);
                        List<VATJSMSSBB_MX3Entity> vatjsmssbb_mx3Entitys = ReportHelper.GetTemplate<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3_201604", dic["VATJSMSSBB_MX3_201604"].MBNR);
                        vatjsmssbb_mx1Entitys.Clear();
                        vatjsmssbb_mx2Entitys.Clear();

                        XmlNode node46 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzsjmssbmxb/zzsjmssbmxbjsxmGrid");
                        XmlNode node47 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzsjmssbmxb/zzsjmssbmxbmsxmGrid");

                        Dictionary<string, string> Dic_JS = new Dictionary<string, string>();
                        Dictionary<string, string> Dic_MS = new Dictionary<string, string>();
                        List<US_CSGLEntity> us_csgllist = new List<US_CSGLEntity>();
                        // ScreenUS_CSGLJMMX is called with a fixed ZJ_CSLJGL key and QYBZ 1. The
                        // rows it returns supply the code-to-name text for both the reduction and
                        // the exemption grids below.
                        us_csgllist = ServerConfigManager.ScreenUS_CSGLJMMX(new US_CSGLEntity { ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D75", QYBZ = 1 });

                        // The rows are routed by SCBYSJ. 1 adds the row to Dic_MS, 2 adds it to
                        // Dic_JS, 3 adds it to both, and any other value is ignored. The first row
                        // for each SCBM wins in each dictionary. The stored value is BZ, a pipe
                        // and SCMC, so BZ A with SCMC B gives A|B.
                        foreach (var item in us_csgllist)
                        {
                            if (item.SCBYSJ.Equals("1"))
                            {
                                if (!Dic_MS.ContainsKey(item.SCBM))
                                {
                                    Dic_MS.Add(item.SCBM, item.BZ + "|" + item.SCMC);
                                }
                            }
                            else if (item.SCBYSJ.Equals("2"))
                            {
                                if (!Dic_JS.ContainsKey(item.SCBM))
                                {
                                    Dic_JS.Add(item.SCBM, item.BZ + "|" + item.SCMC);
                                }
                            }
                            else if (item.SCBYSJ.Equals("3"))
                            {
                                if (!Dic_MS.ContainsKey(item.SCBM))
                                {
                                    Dic_MS.Add(item.SCBM, item.BZ + "|" + item.SCMC);
                                }
                                if (!Dic_JS.ContainsKey(item.SCBM))
                                {
                                    Dic_JS.Add(item.SCBM, item.BZ + "|" + item.SCMC);
                                }
                            }
                        }

                        if (node46 != null)
                        {
                            foreach (XmlNode item in node46.ChildNodes)
                            {
                                if (item.NodeType == XmlNodeType.Element)
                                {
                                    VATJSMSSBB_MX1Entity tempEntity = new VATJSMSSBB_MX1Entity();
                                    foreach (System.Xml.XmlNode item4 in item.ChildNodes)
                                    {
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item4.Name)
                                            {
                                                case "ewbhxh":
                                                    continue;
                                                case "hmc":
                                                    if (item4.InnerText == null)
                                                        continue;
                                                    // The reduction code is stored as given. JSXZMC is
                                                    // filled only when Dic_JS knows the code, and
                                                    // otherwise stays at its default.
                                                    tempEntity.JSXZDM = item4.InnerText;
                                                    //税收减免性质代码｜税收减免性质名称
                                                    if (Dic_JS.ContainsKey(item4.InnerText))
                                                    {
                                                        tempEntity.JSXZMC = Dic_JS[item4.InnerText];
                                                    }
                                                    break;
                                                case "qcye":
                                                    tempEntity.QCYE = item4.InnerText;
                                                    break;
                                                case "bqfse":
                                                    // qcye is copied raw, while bqfse, bqydjse, bqsjdjse
                                                    // and qmye pass through
                                                    // ScientificNotationToDecimalString.
                                                    tempEntity.BQFSE = ScientificNotationToDecimalString(item4.InnerText);
                                                    break;
                                                case "bqydjse":
                                                    tempEntity.BQYDJSE = ScientificNotationToDecimalString(item4.InnerText);
                                                    break;
                                                case "bqsjdjse":
                                                    tempEntity.BQSJDJSE = ScientificNotationToDecimalString(item4.InnerText);
                                                    break;
                                                case "qmye":
                                                    tempEntity.QMYE = ScientificNotationToDecimalString(item4.InnerText);
                                                    break;
                                            }

                                        }
                                    }

                                    // A row whose code is 合计 is built but not added, so MX1 holds
                                    // only the detail rows.
                                    if (tempEntity.JSXZDM != "合计")
                                    {
                                        vatjsmssbb_mx1Entitys.Add(tempEntity);
                                    }
                                }
                            }
                        }
                        if (node47 != null)
                        {
                            foreach (XmlNode item in node47.ChildNodes)
                            {
                                if (item.NodeType == XmlNodeType.Element)
                                {
                                    VATJSMSSBB_MX2Entity tempEntity = new VATJSMSSBB_MX2Entity();

                                    int ewbhxh = 0;
                                    foreach (System.Xml.XmlNode item4 in item.ChildNodes)
                                    {
                                        if (item4.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item4.Name)
                                            {
                                                case "ewbhxh":
                                                    // The exemption row number is kept in ewbhxh. It
                                                    // decides below whether the row is appended to MX2
                                                    // or copied into a fixed MX3 row.
                                                    ewbhxh = Convert.ToInt32(item4.InnerText);
                                                    continue;
                                                case "hmc":
                                                    if (item4.InnerText == null)
                                                        continue;

                                                    // The codes 出口免税 and 合计 are blanked in the DOM and
                                                    // in MSXZDM. Rows with those codes are then removed
                                                    // from MX2 by the RemoveAll below, if they were
                                                    // appended.
                                                    if (item4.InnerText.Equals("出口免税") || item4.InnerText.Equals("合计"))
                                                        item4.InnerText = "";
                                                    if (Dic_MS.ContainsKey(item4.InnerText))
                                                    {
                                                        tempEntity.MSXZMC = Dic_MS[item4.InnerText];
                                                    }
                                                    tempEntity.MSXZDM = item4.InnerText;
                                                    break;
                                                case "swsxDm":
                                                    break;
                                                case "mzzzsxmxse":
                                                    tempEntity.MZXSE = ScientificNotationToDecimalString(item4.InnerText);
                                                    break;
                                                case "bqsjkcje":
                                                    tempEntity.SJKCJE = ScientificNotationToDecimalString(item4.InnerText);
                                                    break;
                                                case "kchmsxse":
                                                    tempEntity.KCHMSXSE = ScientificNotationToDecimalString(item4.InnerText);
                                                    break;
                                                case "msxsedyjxse":
                                                    tempEntity.JXSE = ScientificNotationToDecimalString(item4.InnerText);
                                                    break;
                                                case "mse":
                                                    tempEntity.MSE = ScientificNotationToDecimalString(item4.InnerText);
                                                    break;
                                            }
                                        }
                                    }

                                    // Rows numbered above 3 are appended, and after each append
                                    // every MX2 entry with an empty MSXZDM is removed. Rows 1–3 go
                                    // elsewhere: row 1 copies five values into mx3[2], row 2
                                    // copies MZXSE into mx3[0], and row 3 copies MZXSE into
                                    // mx3[1].
                                    if (ewbhxh > 3)
                                    {
                                        vatjsmssbb_mx2Entitys.Add(tempEntity);

                                        vatjsmssbb_mx2Entitys.RemoveAll((VATJSMSSBB_MX2Entity q) =>
                                        {
                                            return string.IsNullOrEmpty(q.MSXZDM);
                                        });

                                    }
                                    else
                                    {
                                        if (ewbhxh == 1)
                                        {

                                            vatjsmssbb_mx3Entitys[2].MZXSE = tempEntity.MZXSE;
                                            vatjsmssbb_mx3Entitys[2].SJKCJE = tempEntity.SJKCJE;
                                            vatjsmssbb_mx3Entitys[2].KCHMSXSE = tempEntity.KCHMSXSE;
                                            vatjsmssbb_mx3Entitys[2].JXSE = tempEntity.JXSE;
                                            vatjsmssbb_mx3Entitys[2].MSE = tempEntity.MSE;
                                        }
                                        else if (ewbhxh == 2)
                                        {
                                            vatjsmssbb_mx3Entitys[0].MZXSE = tempEntity.MZXSE;
                                        }
                                        else if (ewbhxh == 3)
                                        {
                                            vatjsmssbb_mx3Entitys[1].MZXSE = tempEntity.MZXSE;
                                        }
                                    }
                                }
                            }
                            // The three fixed MX3 rows are numbered after the MX2 rows. With four
                            // rows left in MX2 they get IDs 5, 6 and 7. This numbering runs only
                            // when zzsjmssbmxbmsxmGrid exists.
                            vatjsmssbb_mx3Entitys[0].ID = vatjsmssbb_mx2Entitys.Count + 1;  //出口免税（增值税小规模纳税人适用）
                            vatjsmssbb_mx3Entitys[1].ID = vatjsmssbb_mx2Entitys.Count + 2;  //已使用固定资产免税销售额
                            vatjsmssbb_mx3Entitys[2].ID = vatjsmssbb_mx2Entitys.Count + 3;  //小微企业免税销售额
                        }
                        #endregion

                        #region 十九、《营改增抵减项目优惠明细表》填写
                        // BQDKJXSEJGMXB keeps its template rows and is written by position. Only
                        // je and se are copied; hmc and ewbhxh are skipped.
                        List<VATBQDKJXSEJGMXBEntity> vatbqdkjxsejgmxbEntitys = ReportHelper.GetTemplate<VATBQDKJXSEJGMXBEntity>("VATBQDKJXSEJGMXB", dic["VATBQDKJXSEJGMXB"].MBNR);
                        XmlNode node48 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsrBqdkjxsejgmxb/bqdkjxsejgmxbGrid");

                        if (node48 != null)
                        {
                            foreach (System.Xml.XmlNode item in node48.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {

                                    int ewbhxh0 = 0;   //项目编号行次
                                    if (item.SelectSingleNode("ewbhxh").InnerText != null)
                                    {
                                        ewbhxh0 = int.Parse(item.SelectSingleNode("ewbhxh").InnerText);
                                    }

                                    // ewbhxh0 shifts by range. Below 2 it is reduced by 1, so 1
                                    // gives index 0. From 2 to 28 it stays the same, so 2 gives
                                    // index 2. Above 28 it is raised by 1, so 29 gives index 30.
                                    // Index 1 and index 29 are never reached.
                                    if (ewbhxh0 < 2)
                                    {
                                        ewbhxh0 = ewbhxh0 - 1;
                                    }
                                    else if (ewbhxh0 > 28)
                                    {
                                        ewbhxh0 = ewbhxh0 + 1;
                                    }

                                    foreach (System.Xml.XmlNode item6 in item.ChildNodes)
                                    {
                                        if (item6.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item6.Name)
                                            {
                                                case "ewbhxh":
                                                    continue;
                                                case "hmc":
                                                    continue;
                                                case "je":
                                                    vatbqdkjxsejgmxbEntitys[ewbhxh0].JE = item6.InnerText;
                                                    break;
                                                case "se":
                                                    vatbqdkjxsejgmxbEntitys[ewbhxh0].SE = item6.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 二十、      填报《退办理即征即退管理情况表》
                        // TLJSJJNSSBB keeps its template rows. rownum49 is declared outside the
                        // row loop and set from ewbhxh minus 1, so 2 gives index 1. Within a row,
                        // ewbhxh must come before bys and bnlj.
                        List<VATTLJSJJNSSBBEntity> VATTLJSJJNSSBBEntitys = ReportHelper.GetTemplate<VATTLJSJJNSSBBEntity>("VATTLJSJJNSSBB", dic["VATTLJSJJNSSBB"].MBNR);
                        XmlNode node49 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsrTljsjjnssbb/bqxsqkmxbGrid");

                        if (node49 != null)
                        {
                            int rownum49 = 0;
                            foreach (System.Xml.XmlNode item in node49.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    foreach (System.Xml.XmlNode item6 in item.ChildNodes)
                                    {
                                        if (item.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item6.Name)
                                            {
                                                case "ewbhxh":
                                                    rownum49 = Convert.ToInt32(item6.InnerText) - 1;
                                                    continue;
                                                case "bys":
                                                    // bys fills DQSBS, and bnlj fills BNSBLJ, in the row
                                                    // chosen by the last ewbhxh read.
                                                    VATTLJSJJNSSBBEntitys[rownum49].DQSBS = item6.InnerText;
                                                    break;
                                                case "bnlj":
                                                    VATTLJSJJNSSBBEntitys[rownum49].BNSBLJ = item6.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 二十一、根据《增值税减免税申报明细表》的附表十《符合条件的残运抵离香港特别行政区增值税即征即退功能性生活物资经营企业备案表》填写
                        // The YGZSFFXCSMXB list is cleared and rebuilt. Only rows that carry
                        // ysxmdmjmc are added, each with a name and ZJ looked up in the sorted
                        // code table.
                        List<VATYGZSFFXCSMXBEntity> vatygzsffxcsmxbs = ReportHelper.GetTemplate<VATYGZSFFXCSMXBEntity>("VATYGZSFFXCSMXB", dic["VATYGZSFFXCSMXB"].MBNR);
                        vatygzsffxcsmxbs.Clear();
                        XmlNode node51 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/zzssyyybnsrYgzsffxcsmxb/ygzsffxcsmxbGrid");
                        if (node51 != null)
                        {
                            US_CSGLEntity entityMX = new US_CSGLEntity
                            {
                                ZJ_CSLJGL = "579E414981B44D0ABD097785C1234567"
                            };


                            // The lookup rows come from ScreenUS_CSGLJMMX with a second fixed
                            // ZJ_CSLJGL key, sorted by SCBM, so the first matching row is taken in
                            // that order.
                            List<US_CSGLEntity> us_zsffxcs_mx_Entitys = ServerConfigManager.ScreenUS_CSGLJMMX(entityMX).OrderBy(p => p.SCBM).ToList();
                            foreach (XmlNode item in node51.ChildNodes)
                            {
                                if (item.NodeType == XmlNodeType.Element)
                                {
                                    VATYGZSFFXCSMXBEntity entity = new VATYGZSFFXCSMXBEntity();
                                    foreach (System.Xml.XmlNode item1 in item.ChildNodes)
                                    {
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            // Every child of the row is passed through
                                            // ScientificNotationToDecimalString before the switch,
                                            // and the result is written back to the DOM. This
                                            // includes ewbhxh and the text codes.
                                            item1.InnerText = ScientificNotationToDecimalString(item1.InnerText);

                                            switch (item1.Name)
                                            {
                                                case "ewbhxh":
                                                    if (string.IsNullOrEmpty(item1.InnerText))
                                                        continue;
                                                    // An empty ewbhxh is skipped; otherwise
                                                    // Convert.ToInt32 sets ID and throws on non-numeric
                                                    // text.
                                                    entity.ID = Convert.ToInt32(item1.InnerText);   //所属时期
                                                    break;
                                                case "hmc":
                                                    continue;
                                                case "ysxmdmjmc":
                                                    entity.YSXMDM = item1.InnerText;
                                                    break;
                                                case "zzsslhzsl":
                                                    entity.ZZSSLHZSL = item1.InnerText;
                                                    break;
                                                case "yyssl":
                                                    entity.YYSSL = item1.InnerText;
                                                    break;
                                                case "zzsbhsxse":
                                                    entity.ZZS_BHSXSE = item1.InnerText;
                                                    break;
                                                case "zzsxxynse":
                                                    entity.ZZS_XXSE = item1.InnerText;
                                                    break;
                                                case "zzsjshj":
                                                    entity.ZZS_JSHJ = item1.InnerText;
                                                    break;
                                                case "zzsbqsjkcje":
                                                    entity.ZZS_FWBDC = item1.InnerText;
                                                    break;
                                                case "zzskchhsxse":
                                                    entity.ZZS_KCH_HSXSE = item1.InnerText;
                                                    break;
                                                case "zzskchxxynse":
                                                    entity.ZZS_KCH_XXSE = item1.InnerText;
                                                    break;
                                                case "zzsynse":
                                                    entity.ZZS_ZZSYNSE = item1.InnerText;
                                                    break;
                                                case "yysqcye":
                                                    entity.YYS_QCYE = item1.InnerText;
                                                    break;
                                                case "yysbqfse":
                                                    entity.YYS_BQFSE = item1.InnerText;
                                                    break;
                                                case "yysbqykcje":
                                                    entity.YYS_BQYKCJE = item1.InnerText;
                                                    break;
                                                case "yysbqsjkcje":
                                                    entity.YYS_BQSJKCJE = item1.InnerText;
                                                    break;
                                                case "yysqmye":
                                                    entity.YYS_BQYE = item1.InnerText;
                                                    break;
                                                case "yysysyye":
                                                    entity.YYS_YSYYE = item1.InnerText;
                                                    break;
                                                case "yysynse":
                                                    entity.YYS_YYSYNSE = item1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    // A row without ysxmdmjmc is dropped. For rows that are kept,
                                    // zzsslhzsl and yyssl must be present and numeric, or
                                    // double.Parse throws.
                                    if (entity.YSXMDM != null)
                                    {
                                        // Both rates are turned into percent strings to match the
                                        // table. A trailing % is removed, the number is multiplied
                                        // by 100 and rounded to two decimals, and % is added back.
                                        // For example, 0.06 gives 6%, and 0.03 gives 3%.
                                        string zzsslhzsl = (Math.Round(double.Parse(entity.ZZSSLHZSL.Replace("%", "")) * 100, 2)).ToString() + "%";
                                        string yyssl = (Math.Round(double.Parse(entity.YYSSL.Replace("%", "")) * 100, 2)).ToString() + "%";
                                        foreach (US_CSGLEntity item1 in us_zsffxcs_mx_Entitys)
                                        {
                                            // A table row matches when its trimmed SCBM equals the
                                            // code, its SCSJ equals the VAT rate string and its
                                            // SCBYSJ equals the second rate string. The first
                                            // match supplies YSXMMC and YYS_YYXMZJ. With no match,
                                            // both keep their defaults, and the row is still
                                            // added.
                                            if (item1.SCBM.Trim() == entity.YSXMDM && item1.SCSJ.Trim() == zzsslhzsl && item1.SCBYSJ.Trim() == yyssl)
                                            {
                                                entity.YSXMMC = item1.SCMC;
                                                entity.YYS_YYXMZJ = item1.ZJ;
                                                break;
                                            }
                                        }
                                        vatygzsffxcsmxbs.Add(entity);
                                    }

                                }
                            }
                        }
                        #endregion

                        #region 二十二、根据《增值税减免税申报明细表》的附表十一《增值税一般纳税人境外年工程作业企业增值税扣除额计算表》填写
                        // The TaxableDeduction templates are loaded but not filled from the reply.
                        // MX2 is cleared, so its grid starts empty, while MX1 and MX3 keep their
                        // template rows.
                        List<VATTaxableDeduction_MX1Entity> vatTaxableDeductionMX1Entitys = ReportHelper.GetTemplate<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", dic["VATTaxableDeduction_MX1"].MBNR);
                        List<VATTaxableDeduction_MX2Entity> vatTaxableDeductionMX2Entitys = ReportHelper.GetTemplate<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", dic["VATTaxableDeduction_MX2"].MBNR);
                        vatTaxableDeductionMX2Entitys.Clear();

                        List<VATTaxableDeduction_MX3Entity> vatTaxableDeductionMX3Entitys = ReportHelper.GetTemplate<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", dic["VATTaxableDeduction_MX3"].MBNR);
                        #endregion

                        #region 二十三、根据《增值税减免税申报明细表》的附表十二《海关完税凭证抵扣清单》填写
                        // The customs list is cleared and rebuilt from hgwspzdklsjGrid. hgwspzhm
                        // and rzjg are skipped, so only jkkaDm, tfrq and se reach each row.
                        List<VATTheCustomsDutyOnEntity> vatTheCustomsDutyOnEntitys = ReportHelper.GetTemplate<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", dic["VATTheCustomsDutyOn"].MBNR);
                        vatTheCustomsDutyOnEntitys.Clear();

                        XmlNode node52 = xmlDocument.SelectSingleNode("taxML/business/returnData/zzsSbb/hgwspzdklsjcjb/hgwspzdklsjGrid");
                        if (node52 != null)
                        {
                            foreach (System.Xml.XmlNode item in node52.ChildNodes)
                            {
                                if (item.NodeType == System.Xml.XmlNodeType.Element)
                                {
                                    VATTheCustomsDutyOnEntity entity = new VATTheCustomsDutyOnEntity();
                                    foreach (XmlNode item1 in item.ChildNodes)
                                    {
                                        if (item.NodeType == System.Xml.XmlNodeType.Element)
                                        {
                                            switch (item1.Name)
                                            {
                                                case "hgwspzhm":
                                                    continue;
                                                case "rzjg":
                                                    continue;
                                                case "jkkaDm":
                                                    entity.ImportPortNo = item1.InnerText;
                                                    break;
                                                case "tfrq":
                                                    entity.IssuedDate = item1.InnerText;
                                                    break;
                                                case "se":
                                                    entity.TaxAmount = item1.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                    vatTheCustomsDutyOnEntitys.Add(entity);
                                }
                            }
                        }
                        #endregion

                        #region 二十五、《成品油销售价格变动情况统计表》
                        //成品油销售价格变动情况统计表
                        List<VATProductSalesStatisticsEntity> vatProductSalesStatisticsEntitys = ReportHelper.GetTemplate<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", dic["VATProductSalesStatistics"].MBNR);
                        #endregion

                        // The main-table grid is built from the filled rows and the same
                        // template's MBNR. A cell merge is then applied over columns 1–2 and rows
                        // 0–1 before the grid is stored under VATScheduleMaster_201604.
                        ReportDataGrid<VATScheduleMasterEntity> vatScheduleMasterEntityGridray = ReportHelper.GenerateForm<VATScheduleMasterEntity>("VATScheduleMaster_201604", "VATScheduleMaster_201604", dic["VATScheduleMaster_201604"].MBNR, vatScheduleMasterEntityList, Isancestor);
                        vatScheduleMasterEntityGridray.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 });
                        vatScheduleMasterEntityGridray.SetCellFontSize("3", "17", 11);
                        ReturnDictionary.Add("VATScheduleMaster_201604", vatScheduleMasterEntityGridray);


                        // The Schedule1 grid is generated with the VATSchedule1_201707 template
                        // entry while holding rows from the 201805 template. Callers find it under
                        // the key VATSchedule1, and it carries a merge over columns 1–5 and rows
                        // 0–2.
                        ReportDataGrid<VATSchedule1Entity> VATSchedule1Entityform = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_201707", "VATSchedule1", dic["VATSchedule1_201707"].MBNR, vat1Entity2s, Isancestor);
                        VATSchedule1Entityform.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 5, RowPoint = 2 });
                        ReturnDictionary.Add("VATSchedule1", VATSchedule1Entityform);


                        // The four Schedule2 grids are generated from their own template entries.
                        // MX1 uses the 201707 entry, but all four are stored under keys ending in
                        // _201604, so callers look up MX1 as VATSchedule2_MX1_201604.
                        ReportDataGrid<VATSchedule2_MX1Entity> vatSchedule2_MX1Entityform = ReportHelper.GenerateForm<VATSchedule2_MX1Entity>("VATSchedule2_MX1_201707", "VATSchedule2MX1", dic["VATSchedule2_MX1_201707"].MBNR, vat2_MX1Entity2s, Isancestor);
                        ReportDataGrid<VATSchedule2_MX2Entity> vatSchedule2_MX2Entityform = ReportHelper.GenerateForm<VATSchedule2_MX2Entity>("VATSchedule2_MX2_201604", "VATSchedule2MX2", dic["VATSchedule2_MX2_201604"].MBNR, vat2_MX2Entity2s, Isancestor);
                        ReportDataGrid<VATSchedule2_MX3Entity> vatSchedule2_MX3Entityform = ReportHelper.GenerateForm<VATSchedule2_MX3Entity>("VATSchedule2_MX3_201604", "VATSchedule2MX3", dic["VATSchedule2_MX3_201604"].MBNR, vat2_MX3Entity2s, Isancestor);
                        ReportDataGrid<VATSchedule2_MX4Entity> vatSchedule2_MX4Entityform = ReportHelper.GenerateForm<VATSchedule2_MX4Entity>("VATSchedule2_MX4_201604", "VATSchedule2MX4", dic["VATSchedule2_MX4_201604"].MBNR, vat2_MX4Entity2s, Isancestor);
                        ReturnDictionary.Add("VATSchedule2_MX1_201604", vatSchedule2_MX1Entityform);
                        ReturnDictionary.Add("VATSchedule2_MX2_201604", vatSchedule2_MX2Entityform);
                        ReturnDictionary.Add("VATSchedule2_MX3_201604", vatSchedule2_MX3Entityform);
                        ReturnDictionary.Add("VATSchedule2_MX4_201604", vatSchedule2_MX4Entityform);

                        // The Schedule3 grid is generated from the VATSchedule3_201604 entry while
                        // holding rows from the 201805 template, and is stored under
                        // VATSchedule3_201604.
                        ReportDataGrid<VATSchedule3Entity> vatSchedule3Entityform = ReportHelper.GenerateForm<VATSchedule3Entity>("VATSchedule3_201604", "VATSchedule3_201604", dic["VATSchedule3_201604"].MBNR, vat3Entity2s, Isancestor);
                        ReturnDictionary.Add("VATSchedule3_201604", vatSchedule3Entityform);

                        ReportDataGrid<VATSchedule4Entity> vatSchedule4Entityform = ReportHelper.GenerateForm<VATSchedule4Entity>("VATSchedule4_201604", "VATSchedule4_201604", dic["VATSchedule4_201604"].MBNR, vat4Entity2s, Isancestor);
                        ReturnDictionary.Add("VATSchedule4_201604", vatSchedule4Entityform);

                        // The three JSMSSBB grids go under the keys VATJSMSSBB_MX1, VATJSMSSBB_MX2
                        // and VATJSMSSBB_MX3_201604. MX3's key keeps its template suffix; the
                        // other two do not.
                        ReportDataGrid<VATJSMSSBB_MX1Entity> vatjsmssbbMX1form = ReportHelper.GenerateForm<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", "VATJSMSSBBMX1", dic["VATJSMSSBB_MX1"].MBNR, vatjsmssbb_mx1Entitys, Isancestor);
                        ReportDataGrid<VATJSMSSBB_MX2Entity> vatjsmssbbMX2form = ReportHelper.GenerateForm<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", "VATJSMSSBBMX2", dic["VATJSMSSBB_MX2"].MBNR, vatjsmssbb_mx2Entitys, Isancestor);
                        ReportDataGrid<VATJSMSSBB_MX3Entity> vatjsmssbbMX3form = ReportHelper.GenerateForm<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3_201604", "VATJSMSSBBMX3", dic["VATJSMSSBB_MX3_201604"].MBNR, vatjsmssbb_mx3Entitys, Isancestor);
                        ReturnDictionary.Add("VATJSMSSBB_MX1", vatjsmssbbMX1form);
                        ReturnDictionary.Add("VATJSMSSBB_MX2", vatjsmssbbMX2form);
                        ReturnDictionary.Add("VATJSMSSBB_MX3_201604", vatjsmssbbMX3form);

                        ReportDataGrid<VATFixedAssetsEntity> fixedAssetsEntityform = ReportHelper.GenerateForm<VATFixedAssetsEntity>("VATFixedAssets", "VATFixedAssets", dic["VATFixedAssets"].MBNR, fixedAssetsEntitys, Isancestor);
                        ReturnDictionary.Add("VATFixedAssets", fixedAssetsEntityform);

                        ReportDataGrid<VATTLJSJJNSSBBEntity> vatTLjsjjnssbbEntityform = ReportHelper.GenerateForm<VATTLJSJJNSSBBEntity>("VATTLJSJJNSSBB", "VATTLJSJJNSSBB", dic["VATTLJSJJNSSBB"].MBNR, VATTLJSJJNSSBBEntitys, Isancestor);
                        ReturnDictionary.Add("VATTLJSJJNSSBB", vatTLjsjjnssbbEntityform);

                        ReportDataGrid<VATTransportInvoiceDeductionEntity> vatTransportInvoiceDeductionEntityform = ReportHelper.GenerateForm<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", "VATTransportInvoiceDeduction", dic["VATTransportInvoiceDeduction"].MBNR, vatTransportInvoiceDeductionEntitys, Isancestor);
                        ReturnDictionary.Add("VATTransportInvoiceDeduction", vatTransportInvoiceDeductionEntityform);

                        // The TaxableDeduction grids are built from unfilled template rows. Only
                        // MX1 gets a cell merge, over columns 1–4 and rows 0–1.
                        ReportDataGrid<VATTaxableDeduction_MX1Entity> vattaxabledeductionMX1Entityform = ReportHelper.GenerateForm<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", "VATTaxableDeductionMX1", dic["VATTaxableDeduction_MX1"].MBNR, vatTaxableDeductionMX1Entitys, Isancestor);
                        ReportDataGrid<VATTaxableDeduction_MX2Entity> vattaxabledeductionMX2Entityform = ReportHelper.GenerateForm<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", "VATTaxableDeductionMX2", dic["VATTaxableDeduction_MX2"].MBNR, vatTaxableDeductionMX2Entitys, Isancestor);
                        ReportDataGrid<VATTaxableDeduction_MX3Entity> vattaxabledeductionMX3Entityform = ReportHelper.GenerateForm<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", "VATTaxableDeductionMX3", dic["VATTaxableDeduction_MX3"].MBNR, vatTaxableDeductionMX3Entitys, Isancestor);
                        vattaxabledeductionMX1Entityform.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 },
                            new GridPointEntity { ColumnPoint = 4, RowPoint = 1 });

                        ReturnDictionary.Add("VATTaxableDeduction_MX1", vattaxabledeductionMX1Entityform);
                        ReturnDictionary.Add("VATTaxableDeduction_MX2", vattaxabledeductionMX2Entityform);
                        ReturnDictionary.Add("VATTaxableDeduction_MX3", vattaxabledeductionMX3Entityform);

                        ReportDataGrid<VATRefinedOilSalesToSaveEntity> vatRefinedOilSalesToSaveEntityform = ReportHelper.GenerateForm<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", "VATRefinedOilSalesToSave", dic["VATRefinedOilSalesToSave"].MBNR, vatRefinedOilSalesToSaveEntitys, Isancestor);
                        ReturnDictionary.Add("VATRefinedOilSalesToSave", vatRefinedOilSalesToSaveEntityform);

                        ReportDataGrid<VATTheCustomsDutyOnEntity> vatTheCustomsDutyOnEntityform = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dic["VATTheCustomsDutyOn"].MBNR, vatTheCustomsDutyOnEntitys, Isancestor);
                        ReturnDictionary.Add("VATTheCustomsDutyOn", vatTheCustomsDutyOnEntityform);

                        ReportDataGrid<VATProductSalesStatisticsEntity> vatProductSalesStatisticsEntityform = ReportHelper.GenerateForm<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", "VATProductSalesStatistics", dic["VATProductSalesStatistics"].MBNR, vatProductSalesStatisticsEntitys, Isancestor);
                        ReturnDictionary.Add("VATProductSalesStatistics", vatProductSalesStatisticsEntityform);

                        ReportDataGrid<VATFB5Entity> vatfb5Entityform = ReportHelper.GenerateForm<VATFB5Entity>("VATFB5", "VATFB5", dic["VATFB5"].MBNR, vatfb5Entitys, Isancestor);
                        ReturnDictionary.Add("VATFB5", vatfb5Entityform);

                        ReportDataGrid<VATBQDKJXSEJGMXBEntity> vatbqdkjxsejgmxbEntityform = ReportHelper.GenerateForm<VATBQDKJXSEJGMXBEntity>("VATBQDKJXSEJGMXB", "VATBQDKJXSEJGMXB", dic["VATBQDKJXSEJGMXB"].MBNR, vatbqdkjxsejgmxbEntitys, Isancestor);
                        ReturnDictionary.Add("VATBQDKJXSEJGMXB", vatbqdkjxsejgmxbEntityform);

                        ReportDataGrid<VATYGZSFFXCSMXBEntity> vatygzsffxcsmxbEntityform = ReportHelper.GenerateForm<VATYGZSFFXCSMXBEntity>("VATYGZSFFXCSMXB", "VATYGZSFFXCSMXB", dic["VATYGZSFFXCSMXB"].MBNR, vatygzsffxcsmxbs, Isancestor);
                        ReturnDictionary.Add("VATYGZSFFXCSMXB", vatygzsffxcsmxbEntityform);

                        ReportDataGrid<VATHZNSQY_FZJGXXEntity> vatHznsqyFzjgxxEntityform = ReportHelper.GenerateForm<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", "VATHZNSQYFZJGXX", dic["VATHZNSQY_FZJGXX"].MBNR, vathzn_fzjgxx_Entitys, Isancestor);
                        ReportDataGrid<VATYBNSRZZSHZNSZJGXXEntity> vatYbnsrZzshznszjgxxEntityform = ReportHelper.GenerateForm<VATYBNSRZZSHZNSZJGXXEntity>("VATYBNSRZZSHZNSZJGXX", "VATYBNSRZZSHZNSZJGXX", dic["VATYBNSRZZSHZNSZJGXX"].MBNR, vat_ybnsr_zzs_hzn_szjgxx_Entitys, Isancestor);
                        ReturnDictionary.Add("VATHZNSQY_FZJGXX", vatHznsqyFzjgxxEntityform);
                        ReturnDictionary.Add("VATYBNSRZZSHZNSZJGXX", vatYbnsrZzshznszjgxxEntityform);

                        ReportDataGrid<VATDXQYFZJG_MX1Entity> vatdxqyFzjgMx1Eentityform = ReportHelper.GenerateForm<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", "VATDXQYFZJGMX1", dic["VATDXQYFZJG_MX1"].MBNR, vatdxqyfzjg_mx1Entitys, Isancestor);
                        ReportDataGrid<VATDXQYFZJG_MX2Entity> vatdxqyFzjgMx2Eentityform = ReportHelper.GenerateForm<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", "VATDXQYFZJGMX2", dic["VATDXQYFZJG_MX2"].MBNR, vatdxqyfzjg_mx2Entitys, Isancestor);
                        ReturnDictionary.Add("VATDXQYFZJG_MX1", vatdxqyFzjgMx1Eentityform);
                        ReturnDictionary.Add("VATDXQYFZJG_MX2", vatdxqyFzjgMx2Eentityform);

                        // The five NCPFB grids pass false instead of Isancestor. Since Isancestor
                        // is also false, every GenerateForm call in this branch receives false.
                        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB1Entity> mybnsrNcpfb1Entityform = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB1Entity>("M_YBNSR_ZZS_NCPFB1", "MYBNSRZZSNCPFB1", dic["M_YBNSR_ZZS_NCPFB1"].MBNR, mybnsrNcpfb1Entitys, false);
                        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB2Entity> mybnsrNcpfb2Entityform = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB2Entity>("M_YBNSR_ZZS_NCPFB2", "MYBNSRZZSNCPFB2", dic["M_YBNSR_ZZS_NCPFB2"].MBNR, m_sb_ybnsr_zzs_ncpfb2Entitys, false);
                        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB3Entity> mybnsrNcpfb3Entityform = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB3Entity>("M_YBNSR_ZZS_NCPFB3", "MYBNSRZZSNCPFB3", dic["M_YBNSR_ZZS_NCPFB3"].MBNR, m_sb_ybnsr_zzs_ncpfb3Entitys, false);
                        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB4Entity> mybnsrNcpfb4Entityform = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB4Entity>("M_YBNSR_ZZS_NCPFB4", "MYBNSRZZSNCPFB4", dic["M_YBNSR_ZZS_NCPFB4"].MBNR, m_sb_ybnsr_zzs_ncpfb4Entitys, false);
                        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB5Entity> mybnsrNcpfb5Entityform = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB5Entity>("M_YBNSR_ZZS_NCPFB5", "MYBNSRZZSNCPFB5", dic["M_YBNSR_ZZS_NCPFB5"].MBNR, m_sb_ybnsr_zzs_ncpfb5Entitys, false);

                        // NCPFB1 merges columns 2–3 of row 0 and titles that cell 核定方法. NCPFB2,
                        // NCPFB4 and NCPFB5 merge the footer across columns 0–10, 0–9 and 0–7
                        // respectively; NCPFB3 gets no merge.
                        mybnsrNcpfb1Entityform.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 },
                            new GridPointEntity { ColumnPoint = 3, RowPoint = 0 });
                        mybnsrNcpfb1Entityform.SetTitleValue("核定方法", 2, 0);
                        mybnsrNcpfb2Entityform.MergeFootCells(new GridPointEntity { ColumnPoint = 0, RowPoint = 0 },
                            new GridPointEntity { ColumnPoint = 10, RowPoint = 0 });
                        mybnsrNcpfb4Entityform.MergeFootCells(new GridPointEntity { ColumnPoint = 0, RowPoint = 0 },
                            new GridPointEntity { ColumnPoint = 9, RowPoint = 0 });
                        mybnsrNcpfb5Entityform.MergeFootCells(new GridPointEntity { ColumnPoint = 0, RowPoint = 0 },
                            new GridPointEntity { ColumnPoint = 7, RowPoint = 0 });

                        ReturnDictionary.Add("M_YBNSR_ZZS_NCPFB1", mybnsrNcpfb1Entityform);
                        ReturnDictionary.Add("M_YBNSR_ZZS_NCPFB2", mybnsrNcpfb2Entityform);
                        ReturnDictionary.Add("M_YBNSR_ZZS_NCPFB3", mybnsrNcpfb3Entityform);
                        ReturnDictionary.Add("M_YBNSR_ZZS_NCPFB4", mybnsrNcpfb4Entityform);
                        ReturnDictionary.Add("M_YBNSR_ZZS_NCPFB5", mybnsrNcpfb5Entityform);

                        ReportDataGrid<VATYZQY_XXCDD_MX1Entity> vatYzqyXxcddMx1Entityform = ReportHelper.GenerateForm<VATYZQY_XXCDD_MX1Entity>("VATYZQY_XXCDD_MX1", "VATYZQY_XXCDD_MX1", dic["VATYZQY_XXCDD_MX1"].MBNR, vatYzqy_xxcdd_mx1Entitys, Isancestor);
                        ReportDataGrid<VATYZQY_XXCDD_MX2Entity> vatYzqyXxcddMx2Entityform = ReportHelper.GenerateForm<VATYZQY_XXCDD_MX2Entity>("VATYZQY_XXCDD_MX2", "VATYZQY_XXCDD_MX2", dic["VATYZQY_XXCDD_MX2"].MBNR, vatyzqy_xxcdd_mx2Entitys, Isancestor);

                        // Each pair of detail grids is added to ReturnDictionary under its
                        // template name. The order of Add calls does not matter to readers of the
                        // dictionary, but no two calls in this branch may use the same key.
                        ReturnDictionary.Add("VATYZQY_XXCDD_MX2", vatYzqyXxcddMx2Entityform);
                        ReturnDictionary.Add("VATYZQY_XXCDD_MX1", vatYzqyXxcddMx1Entityform);

                        ReportDataGrid<VATDLQY_CDD_MX1Entity> vatdlqyCddMx1Entityform = ReportHelper.GenerateForm<VATDLQY_CDD_MX1Entity>("VATDLQY_CDD_MX1", "VATDLQYCDDMX1", dic["VATDLQY_CDD_MX1"].MBNR, vat_dlqy_cdd_mx1Entitys, Isancestor);
                        ReportDataGrid<VATDLQY_CDD_MX2Entity> vatdlqyCddMx2Entityform = ReportHelper.GenerateForm<VATDLQY_CDD_MX2Entity>("VATDLQY_CDD_MX2", "VATDLQYCDDMX2", dic["VATDLQY_CDD_MX2"].MBNR, vat_dlqy_cdd_mx2Entitys, Isancestor);
                        ReportDataGrid<VATDLQY_CDD_MX3Entity> vatdlqyCddMx3Entityform = ReportHelper.GenerateForm<VATDLQY_CDD_MX3Entity>("VATDLQY_CDD_MX3", "VATDLQYCDDMX3", dic["VATDLQY_CDD_MX3"].MBNR, vat_dlqy_cdd_mx3Entitys, Isancestor);
                        ReturnDictionary.Add("VATDLQY_CDD_MX2", vatdlqyCddMx2Entityform);
                        ReturnDictionary.Add("VATDLQY_CDD_MX1", vatdlqyCddMx1Entityform);
                        ReturnDictionary.Add("VATDLQY_CDD_MX3", vatdlqyCddMx3Entityform);

                        ReportDataGrid<VATHKQY_XXCDD_MX1Entity> vathkqyXxcddMx1Entityform = ReportHelper.GenerateForm<VATHKQY_XXCDD_MX1Entity>("VATHKQY_XXCDD_MX1", "VATHKQY_XXCDD_MX1", dic["VATHKQY_XXCDD_MX1"].MBNR, vathkqy_xxcdd_mx1Entitys, Isancestor);
                        ReportDataGrid<VATHKQY_XXCDD_MX2Entity> vathkqyXxcddMx2Entityform = ReportHelper.GenerateForm<VATHKQY_XXCDD_MX2Entity>("VATHKQY_XXCDD_MX2", "VATHKQY_XXCDD_MX2", dic["VATHKQY_XXCDD_MX2"].MBNR, vathkqy_xxcdd_mx2Entitys, Isancestor);
                        ReturnDictionary.Add("VATHKQY_XXCDD_MX2", vathkqyXxcddMx2Entityform);
                        ReturnDictionary.Add("VATHKQY_XXCDD_MX1", vathkqyXxcddMx1Entityform);

                        ReportDataGrid<VATTLQY_XXCDD_MX1Entity> vattlqyXxcddMx1Entityform = ReportHelper.GenerateForm<VATTLQY_XXCDD_MX1Entity>("VATTLQY_XXCDD_MX1", "VATTLQY_XXCDD_MX1", dic["VATTLQY_XXCDD_MX1"].MBNR, vattlqy_xxcdd_mx1Entitys, Isancestor);
                        ReportDataGrid<VATTLQY_XXCDD_MX2Entity> vattlqyXxcddMx2Entityform = ReportHelper.GenerateForm<VATTLQY_XXCDD_MX2Entity>("VATTLQY_XXCDD_MX2", "VATTLQY_XXCDD_MX2", dic["VATTLQY_XXCDD_MX2"].MBNR, vattlqy_xxcdd_mx2Entitys, Isancestor);
                        ReturnDictionary.Add("VATTLQY_XXCDD_MX2", vattlqyXxcddMx2Entityform);
                        ReturnDictionary.Add("VATTLQY_XXCDD_MX1", vattlqyXxcddMx1Entityform);

                        ReportDataGrid<VATHZTYCDD_MX1Entity> vathztycddMx1Entityform = ReportHelper.GenerateForm<VATHZTYCDD_MX1Entity>("VATHZTYCDD_MX1", "VATHZTYCDDMX1", dic["VATHZTYCDD_MX1"].MBNR, vathztycdd_mx1Entitys, Isancestor);
                        ReportDataGrid<VATHZTYCDD_MX2Entity> vathztycddMx2Entityform = ReportHelper.GenerateForm<VATHZTYCDD_MX2Entity>("VATHZTYCDD_MX2", "VATHZTYCDDMX2", dic["VATHZTYCDD_MX2"].MBNR, vathztycdd_mx2Entitys, Isancestor);
                        ReturnDictionary.Add("VATHZTYCDD_MX2", vathztycddMx2Entityform);
                        ReturnDictionary.Add("VATHZTYCDD_MX1", vathztycddMx1Entityform);

                        // ZBLC28YBBYS is copied from the main-table row at index 27, which is row
                        // 28. That is OrdinaryMTD as filled from fcyjse in the zbGrid child with
                        // ewblxh 1, or the template value when the reply had none.
                        vatReportBaseDataEntity.ZBLC28YBBYS = vatScheduleMasterEntityList[27].OrdinaryMTD;
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // An exception from any step goes to the caller as it is, so the caller gets no
                // entity. vatBasicDataEntity may already hold the values set before the failure.
                throw ex;
            }
            // The returned entity carries the report-wide base data. The other results reach the
            // caller through the by-ref ReturnDictionary and the changed vatBasicDataEntity.
            return vatReportBaseDataEntity;
        }
    }
}
