/*
 * Three static lookups fetch pre-filled declaration data from a remote tax service. Each one
 * builds a taxML request string from the taxpayer identifier and the period bounds, sends it
 * through Common.doServiceForNew under a fixed service code, loads the reply into an XmlDocument
 * and reads taxML/business/returnCode and returnMessage. Only when returnCode is "100" are the
 * returnData elements copied, field by field, into entity objects, and any element the reply omits
 * leaves its field unset. The first two methods return a new entity that carries the code and
 * message so the caller can check for failure. The third fills rows of a list the caller supplies,
 * passes several scalar results back through ref parameters and shows the message in a dialog on
 * failure. Any exception, such as a reply that is not well-formed XML or one without a returnCode
 * node, is rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Xml;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class GetReportBaseData
    {
        /// <summary>
        /// 获取小规模纳税人税款申报基础数据
        /// </summary>
        /// <param name="dutyParagraph">本申报人税号</param>
        /// <param name="beginTaxReportingPeriod">申报开始日期</param>
        /// <param name="endTaxReportingPeriod">申报结束日期</param>
        /// <returns></returns>
        public static SmallScaleBaseDataEntity GetSmallScaleReportBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod)
        {
            // The catch only rethrows, so XML parse errors, service errors and the
            // NullReferenceException raised when returnCode or returnMessage is absent all reach
            // the caller unchanged in type.
            try
            {
                // The entity is always returned, even when the server reports failure, so callers
                // must test returnCode before touching returnData.
                SmallScaleBaseDataEntity ssbde = new SmallScaleBaseDataEntity();
                //拼装请求报文
                string xmlStr = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business comment=\"增值税（小规模纳税人适用）基础数据请求报文\">" +
                    "   <djxh>" + dutyParagraph + "</djxh>" +
                    "   <sssq_q>" + Common.ConvertToStringForJS(beginTaxReportingPeriod) + "</sssq_q>" +
                    "   <sssq_z>" + Common.ConvertToStringForJS(endTaxReportingPeriod) + "</sssq_z>" +
                    "</business></taxML>";
                //发送请求
                String backStr = Common.doServiceForNew("HXZG.ZZS.XGMJCSJ", xmlStr);
                //解析响应报文
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver set, the parser does not fetch external DTDs or entities that
                // the reply might reference, so loading depends only on the returned string.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(backStr);
                // Both status nodes are required: SelectSingleNode returns null when one is
                // missing, and reading InnerText on it throws before any data is copied.
                ssbde.returnCode = xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                ssbde.returnMessage = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                // The comparison is exact and ordinal, so "100" with surrounding whitespace or any
                // other code skips parsing, and returnData is not assigned here.
                if (ssbde.returnCode.Equals("100"))
                {
                    ssbde.returnData = new ScaleData();
                    // Every scalar below follows the same pattern: look up the child of returnData
                    // by name and copy its text only if the node exists. A missing node leaves
                    // that field at whatever ScaleData starts with, while an empty element yields
                    // "".
                    XmlNode yshwyjsNode = xmlDoc.SelectSingleNode("taxML/business/returnData/yshwyjs");
                    if (yshwyjsNode != null)
                    {
                        ssbde.returnData.yshwyjs = yshwyjsNode.InnerText;
                    }
                    XmlNode ysfwYjsNode = xmlDoc.SelectSingleNode("taxML/business/returnData/ysfwYjs");
                    if (ysfwYjsNode != null)
                    {
                        ssbde.returnData.ysfwYjs = ysfwYjsNode.InnerText;
                    }
                    XmlNode zslNode = xmlDoc.SelectSingleNode("taxML/business/returnData/zsl");
                    if (zslNode != null)
                    {
                        ssbde.returnData.zsl = zslNode.InnerText;
                    }
                    XmlNode zsl1Node = xmlDoc.SelectSingleNode("taxML/business/returnData/zsl1");
                    if (zsl1Node != null)
                    {
                        ssbde.returnData.zsl1 = zsl1Node.InnerText;
                    }
                    XmlNode ydkzyfpjeNode = xmlDoc.SelectSingleNode("taxML/business/returnData/ydkzyfpje");
                    if (ydkzyfpjeNode != null)
                    {
                        ssbde.returnData.ydkzyfpje = ydkzyfpjeNode.InnerText;
                    }
                    XmlNode ysfwFpdkbhsxseNode = xmlDoc.SelectSingleNode("taxML/business/returnData/ysfwFpdkbhsxse");
                    if (ysfwFpdkbhsxseNode != null)
                    {
                        ssbde.returnData.ysfwFpdkbhsxse = ysfwFpdkbhsxseNode.InnerText;
                    }
                    XmlNode ysfwFpdkbhsxse5Node = xmlDoc.SelectSingleNode("taxML/business/returnData/ysfwFpdkbhsxse5");
                    if (ysfwFpdkbhsxse5Node != null)
                    {
                        ssbde.returnData.ysfwFpdkbhsxse5 = ysfwFpdkbhsxse5Node.InnerText;
                    }
                    XmlNode dqdeBzNode = xmlDoc.SelectSingleNode("taxML/business/returnData/dqdeBz");
                    if (dqdeBzNode != null)
                    {
                        ssbde.returnData.dqdeBz = dqdeBzNode.InnerText;
                    }
                    XmlNode dqdeYshwlwHdxseNode = xmlDoc.SelectSingleNode("taxML/business/returnData/dqdeYshwlwHdxse");
                    if (dqdeYshwlwHdxseNode != null)
                    {
                        ssbde.returnData.dqdeYshwlwHdxse = dqdeYshwlwHdxseNode.InnerText;
                    }
                    XmlNode dqdeYsfwHdxseNode = xmlDoc.SelectSingleNode("taxML/business/returnData/dqdeYsfwHdxse");
                    if (dqdeYsfwHdxseNode != null)
                    {
                        ssbde.returnData.dqdeYsfwHdxse = dqdeYsfwHdxseNode.InnerText;
                    }
                    XmlNode dqdeYshwlwHdynseNode = xmlDoc.SelectSingleNode("taxML/business/returnData/dqdeYshwlwHdynse");
                    if (dqdeYshwlwHdynseNode != null)
                    {
                        ssbde.returnData.dqdeYshwlwHdynse = dqdeYshwlwHdynseNode.InnerText;
                    }
                    XmlNode dqdeYsfwHdynseNode = xmlDoc.SelectSingleNode("taxML/business/returnData/dqdeYsfwHdynse");
                    if (dqdeYsfwHdynseNode != null)
                    {
                        ssbde.returnData.dqdeYsfwHdynse = dqdeYsfwHdynseNode.InnerText;
                    }
                    XmlNode szlbDmNode = xmlDoc.SelectSingleNode("taxML/business/returnData/szlbDm");
                    if (szlbDmNode != null)
                    {
                        ssbde.returnData.szlbDm = szlbDmNode.InnerText;
                    }
                    XmlNode isYbnsrNode = xmlDoc.SelectSingleNode("taxML/business/returnData/isYbnsr");
                    if (isYbnsrNode != null)
                    {
                        ssbde.returnData.isYbnsr = isYbnsrNode.InnerText;
                    }
                    XmlNode zfjgBzNode = xmlDoc.SelectSingleNode("taxML/business/returnData/zfjgBz");
                    if (zfjgBzNode != null)
                    {
                        ssbde.returnData.zfjgBz = zfjgBzNode.InnerText;
                    }
                    XmlNode xgmqylxDmNode = xmlDoc.SelectSingleNode("taxML/business/returnData/xgmqylxDm");
                    if (xgmqylxDmNode != null)
                    {
                        ssbde.returnData.xgmqylxDm = xgmqylxDmNode.InnerText;
                    }
                    XmlNode isGTNode = xmlDoc.SelectSingleNode("taxML/business/returnData/isGT");
                    if (isGTNode != null)
                    {
                        ssbde.returnData.isGT = isGTNode.InnerText;
                    }
                    XmlNode isXWNode = xmlDoc.SelectSingleNode("taxML/business/returnData/isXW");
                    if (isXWNode != null)
                    {
                        ssbde.returnData.isXW = isXWNode.InnerText;
                    }
                    XmlNode zzsqzdNode = xmlDoc.SelectSingleNode("taxML/business/returnData/zzsqzd");
                    if (zzsqzdNode != null)
                    {
                        ssbde.returnData.zzsqzd = zzsqzdNode.InnerText;
                    }
                    XmlNode zzsysfwqzdNode = xmlDoc.SelectSingleNode("taxML/business/returnData/zzsysfwqzd");
                    if (zzsysfwqzdNode != null)
                    {
                        ssbde.returnData.zzsysfwqzd = zzsysfwqzdNode.InnerText;
                    }
                    XmlNode tbrqNode = xmlDoc.SelectSingleNode("taxML/business/returnData/tbrq");
                    if (tbrqNode != null)
                    {
                        ssbde.returnData.tbrq = tbrqNode.InnerText;
                    }
                    // Ybdgz is created whenever the code is "100", even if the reply has no Ybdgz
                    // element, so later code can read its fields without a null check on the
                    // container.
                    ssbde.returnData.Ybdgz = new GeneralTaxWorksheet();
                    XmlNode fwskptfpjeNode = xmlDoc.SelectSingleNode("taxML/business/returnData/Ybdgz/fwskptfpje");
                    if (fwskptfpjeNode != null)
                    {
                        ssbde.returnData.Ybdgz.fwskptfpje = fwskptfpjeNode.InnerText;
                    }
                    XmlNode zgxtdkfpzseNode = xmlDoc.SelectSingleNode("taxML/business/returnData/Ybdgz/zgxtdkfpzse");
                    if (zgxtdkfpzseNode != null)
                    {
                        ssbde.returnData.Ybdgz.zgxtdkfpzse = zgxtdkfpzseNode.InnerText;
                    }
                    XmlNode zgxtdkfpjeNode = xmlDoc.SelectSingleNode("taxML/business/returnData/Ybdgz/zgxtdkfpje");
                    if (zgxtdkfpjeNode != null)
                    {
                        ssbde.returnData.Ybdgz.zgxtdkfpje = zgxtdkfpjeNode.InnerText;
                    }
                    // The dictionary is always created on success, so an absent or empty ZbJcxx
                    // element gives an empty map rather than null.
                    ssbde.returnData.ZbJcxx = new Dictionary<string, JcMx>();
                    XmlNode jcxxNode = xmlDoc.SelectSingleNode("taxML/business/returnData/ZbJcxx");
                    if (jcxxNode != null)
                    {
                        // Each element child of ZbJcxx is one row, whatever its tag name; text,
                        // whitespace and comment nodes are skipped by the element check.
                        foreach (XmlNode xn in jcxxNode.ChildNodes)
                        {
                            if (xn.NodeType == XmlNodeType.Element)
                            {
                                JcMx model = new JcMx();
                                foreach (XmlNode xn2 in xn.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        // Only three child names are recognised and the rest are
                                        // ignored. If a name repeats within one row, the last
                                        // occurrence wins.
                                        switch (xn2.Name)
                                        {
                                            case "lcxx":
                                                model.lcxx = xn2.InnerText;
                                                break;
                                            case "yshwlw_ljje":
                                                model.yshwlw_ljje = xn2.InnerText;
                                                break;
                                            case "ysfw_ljje":
                                                model.ysfw_ljje = xn2.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Rows whose lcxx is missing or empty are dropped because lcxx is
                                // the dictionary key.
                                if (!string.IsNullOrEmpty(model.lcxx))
                                {
                                    // Dictionary.Add throws ArgumentException on a duplicate key,
                                    // so two rows sharing an lcxx value abort the whole call
                                    // through the catch block.
                                    ssbde.returnData.ZbJcxx.Add(model.lcxx, model);
                                }
                            }
                        }
                    }
                    // Like Ybdgz, Fb1Jcxx is always created on success, and only its two named
                    // fields are read from the reply.
                    ssbde.returnData.Fb1Jcxx = new Schedule1Info();
                    XmlNode qcyeNode = xmlDoc.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/qcye");
                    if (qcyeNode != null)
                    {
                        ssbde.returnData.Fb1Jcxx.qcye = qcyeNode.InnerText;
                    }
                    XmlNode flzlqcye5Node = xmlDoc.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/flzlqcye5");
                    if (flzlqcye5Node != null)
                    {
                        ssbde.returnData.Fb1Jcxx.flzlqcye5 = flzlqcye5Node.InnerText;
                    }
                }
                // On a non-"100" code the caller receives returnCode and returnMessage with
                // returnData not set by this method.
                return ssbde;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches the opening data for the prepaid-tax declaration. Besides the identifier and
        /// period, the caller's issyybjsff string is sent as the syybjsff element, and nsqx_dm is
        /// fixed to 06 in every request rather than taken from a parameter.
        /// </summary>
        public static VATDeclareInAdvanceBaseDataEntity GetVATDeclareInAdvanceBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod, String issyybjsff)
        {
            try
            {
                VATDeclareInAdvanceBaseDataEntity vdibde = new VATDeclareInAdvanceBaseDataEntity();
                //拼装请求报文
                string xmlStr = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business comment=\"增值税（预缴税款）期初数据请求报文\">" +
                    "   <djxh>" + dutyParagraph + "</djxh>" +
                    "   <sssq_q>" + Common.ConvertToStringForJS(beginTaxReportingPeriod) + "</sssq_q>" +
                    "   <sssq_z>" + Common.ConvertToStringForJS(endTaxReportingPeriod) + "</sssq_z>" +
                "   <syybjsff>" + issyybjsff + "</syybjsff>" +
                    "   <nsqx_dm>06</nsqx_dm>" +
                    "</business></taxML>";
                //发送请求
                String backStr = Common.doServiceForNew("HXZG.ZZS.ZZSYJNSJCSJ", xmlStr);

                //解析响应报文
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(backStr);
                // As in the method above, missing status nodes throw here, and the exception is
                // rethrown unchanged.
                vdibde.returnCode = xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                vdibde.returnMessage = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                if (vdibde.returnCode.Equals("100"))
                {
                    // listYzxm is assigned only when the yzxmlb element exists. Without it the
                    // list is not set by this method, so callers should not assume it is non-null.
                    XmlNode yzxmlbNode = xmlDoc.SelectSingleNode("taxML/business/returnData/yzxmlb");
                    if (yzxmlbNode != null)
                    {
                        vdibde.listYzxm = new List<YZXM>();
                        foreach (XmlNode xn in yzxmlbNode.ChildNodes)
                        {
                            // Unlike ZbJcxx above, only children tagged exactly "yzxm" become
                            // items, and other element names are skipped.
                            if (xn.NodeType == XmlNodeType.Element && xn.Name.Equals("yzxm"))
                            {
                                YZXM yzxm = new YZXM();
                                // The list is created before the children are read so that every
                                // item has a list, empty if the item carries no yzl elements.
                                yzxm.listYzl = new List<string>();
                                foreach (XmlNode xn2 in xn.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        // yzl may occur several times and each occurrence is
                                        // appended in document order. For yzxmDm, nsqxDm and sl1 a
                                        // repeated tag overwrites the earlier value.
                                        switch (xn2.Name)
                                        {
                                            case "yzxmDm":
                                                yzxm.yzxmDm = xn2.InnerText;
                                                break;
                                            case "nsqxDm":
                                                yzxm.nsqxDm = xn2.InnerText;
                                                break;
                                            case "yzl":
                                                yzxm.listYzl.Add(xn2.InnerText);
                                                break;
                                            case "sl1":
                                                yzxm.sl1 = xn2.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Items are added even if none of the recognised children were
                                // present, so the list length equals the number of yzxm elements.
                                vdibde.listYzxm.Add(yzxm);
                            }
                        }
                    }
                    // These three values sit directly under returnData, not inside yzxmlb, and are
                    // read whether or not the list was present.
                    XmlNode nsqxDmNode = xmlDoc.SelectSingleNode("taxML/business/returnData/nsqxDm");
                    if (nsqxDmNode != null)
                    {
                        vdibde.nsqxDm = nsqxDmNode.InnerText;
                    }
                    XmlNode skssqqNode = xmlDoc.SelectSingleNode("taxML/business/returnData/skssqq");
                    if (skssqqNode != null)
                    {
                        vdibde.skssqq = skssqqNode.InnerText;
                    }
                    XmlNode skssqzNode = xmlDoc.SelectSingleNode("taxML/business/returnData/skssqz");
                    if (skssqzNode != null)
                    {
                        vdibde.skssqz = skssqzNode.InnerText;
                    }
                }
                // The entity is returned in every non-exception case, so a failure code is visible
                // only through returnCode and returnMessage.
                return vdibde;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 获取2014B类基础数据
        /// </summary>
        /// <param name="QYSH">纳税人识别号</param>
        /// <param name="SSSJ_Q">所属时间起</param>
        /// <param name="SSSJ_Z">所属时间止</param>
        public static List<InComTaxReportBEntity> GetInComeTaxBReportBaseData(string QYSH, DateTime SSSJ_Q, DateTime SSSJ_Z, List<InComTaxReportBEntity> listModel, ref string HDZSDM, ref string HYDM, ref string IsXWQY, bool isYearReport)
        {
            try
            {
                string returnStr = null;
                // The djxh element is not a parameter here: it is read from
                // App.SelectedQYXX.QYBZZD_1, so an item must be selected there before this call.
                // QYSH goes into nsrsbh.
                string xmlStr = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><taxML><business comment=\"2014企业所得税月（季）度纳税申报表（B类）申报基础数据查询请求报文\">" +
                  "   <nsrsbh>" + QYSH + "</nsrsbh>" +
                  "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                  "   <sssq_q>" + Common.ConvertToStringForJS(SSSJ_Q) + "</sssq_q>" +
                  "   <sssq_z>" + Common.ConvertToStringForJS(SSSJ_Z) + "</sssq_z>" +
               "</business></taxML>";

                // The request body is the same for both cases, and isYearReport only chooses which
                // service code receives it.
                if (isYearReport)
                {
                    returnStr = Common.doServiceForNew("HXZG.SDS.NDSDSBJCSJ", xmlStr);
                }
                else
                {
                    returnStr = Common.doServiceForNew("HXZG.SDS.JDSDSBJCSJ", xmlStr);
                }

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(returnStr);
                XmlNode busNode = xmldoc.SelectSingleNode("taxML/business");
                string returnCode = xmldoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                string returnMessage = xmldoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                // On failure the method does not throw. It shows returnMessage in a dialog and
                // returns listModel as received.
                if (returnCode.Equals("100"))
                {
                    //获取核定征法
                    XmlNode hdzsDmnode = xmldoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/hdzsLxDm");
                    // The ref outputs are written only when their nodes exist; otherwise the
                    // caller's incoming values are kept.
                    if (hdzsDmnode != null)
                    {
                        // Two codes are translated and all others pass through. For example "405"
                        // becomes "21", "406" becomes "22" and "410" stays "410".
                        switch (hdzsDmnode.InnerText)
                        {

                            case "405":
                                HDZSDM = "21";
                                break;
                            case "406":
                                HDZSDM = "22";
                                break;
                            default:
                                HDZSDM = hdzsDmnode.InnerText;
                                break;
                        }
                    }
                    //获取上一年纳税所得额  
                    XmlNode SYNYNSSDENode = xmldoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/SYNYNSSDE");
                    // SYNYNSSDE stays null when the node is absent, and that null is later copied
                    // onto every matched row.
                    string SYNYNSSDE = null;
                    if (SYNYNSSDENode != null)
                    {
                        SYNYNSSDE = SYNYNSSDENode.InnerText;
                    }
                    //获取纳税人是否是小型微利企业
                    XmlNode isXWQYNode = xmldoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/isXWQY");
                    // IsXWQY and HYDM are only passed back to the caller and are not written onto
                    // any list item.
                    if (isXWQYNode != null)
                    {
                        IsXWQY = isXWQYNode.InnerText;
                    }

                    XmlNode HYDMNode = xmldoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/hydm");
                    if (HYDMNode != null)
                    {
                        HYDM = HYDMNode.InnerText;
                    }
                    //有期初余额的行次集合
                    XmlNode zbNode = xmldoc.SelectSingleNode("taxML/business/returnData/zb");
                    // Every element child of zb is treated as a candidate row, including the jcsj
                    // block read above. A child becomes a data row only if it has a zblc element
                    // that sets HC.
                    if (zbNode != null)
                    {
                        foreach (XmlNode xn in zbNode.ChildNodes)
                        {
                            if (xn.NodeType == XmlNodeType.Element)
                            {
                                InComTaxReportBEntity model = new InComTaxReportBEntity();
                                foreach (XmlNode xn2 in xn.ChildNodes)
                                {
                                    if (xn2.NodeType == XmlNodeType.Element)
                                    {
                                        // zblc supplies the row number and ljje the accumulated
                                        // amount. If a row lacks ljje, LJJE keeps its starting
                                        // value and that value is copied onto the matched item.
                                        switch (xn2.Name)
                                        {
                                            case "zblc":
                                                model.HC = xn2.InnerText;
                                                break;
                                            case "ljje":
                                                model.LJJE = xn2.InnerText;
                                                break;
                                        }
                                    }

                                }
                                // This check keeps rows with no zblc from being matched against
                                // the list.
                                if (model.HC != null)
                                {
                                    // Each server row is compared with every item, so all items
                                    // sharing an HC are updated, and items with no matching row
                                    // keep their existing values.
                                    foreach (InComTaxReportBEntity item in listModel)
                                    {
                                        if (item.HC == model.HC)
                                        {
                                            item.LJJE = model.LJJE;
                                            // HDZSDM here is the value after the translation
                                            // above, or the caller's original value when hdzsLxDm
                                            // was absent.
                                            item.HdzsLxDm = HDZSDM;
                                            item.SYNYNSSDE = SYNYNSSDE;
                                            // Row "15" ignores the server amount and is always set
                                            // to the literal "0.25" after LJJE has been assigned.
                                            if (item.HC == "15")
                                            {
                                                item.LJJE = "0.25";
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }

                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(returnMessage);
                }
                // The caller's list is modified in place and also returned, so the result and
                // listModel are the same object.
                return listModel;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
