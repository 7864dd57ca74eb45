/*
 * Requests filing base data for several tax returns from a remote service and copies each reply
 * into client entity objects. Each public method builds a taxML request string from the taxpayer
 * number, the period bounds and often App.SelectedQYXX, then sends it through
 * Common.doServiceForNew or Common.doService. The reply is loaded into an XmlDocument and its
 * returnCode is read first; returnData is parsed only when that code equals "100". Parsing walks
 * child elements and switches on their names, or builds property names and sets them through
 * reflection. Some methods also write into caller-supplied objects or ref strings, and the static
 * SDSSQXW keeps a value between calls.
 */
using System;
using System.Xml;
using System.Reflection;

using Mibeto.KJPT.ClientEntity;
using LanveRenClientEntity = Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;


namespace Mibeto.KJPT.Client
{
    /// <summary>
    ///  获取申报基础数据类
    /// </summary>
    public static class GetReportBaseData
    {
        /// <summary>
        /// 获取增值税（适用于一般纳税人）申报基础数据类
        /// </summary>
        /// <param name="dutyParagraph">纳税人识别号</param>
        /// <param name="beginTaxReportingPeriod">申报起始期</param>
        /// <param name="endTaxReportingPeriod">申报期止期</param>
        /// <param name="vatBasicDataEntity">增值税基础数据类</param>
        /// <returns>增值税基础数据</returns>
        public static VATReportBaseDataEntity GetVATReportBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod,
            DateTime endTaxReportingPeriod, VATBasicDataEntity vatBasicDataEntity)
        {
            // The whole body sits in a try block whose catch only rethrows. A failed service call,
            // a malformed reply or a missing required node therefore reaches the caller as an
            // exception, never as a return code on the entity.
            try
            {
                // Results leave this method two ways. The new entity receives the return code, the
                // message and the table values. The caller's vatBasicDataEntity is filled in place
                // with the industry code, the flags and the invoice amounts.
                VATReportBaseDataEntity returnVATReportBaseDataEntity = new VATReportBaseDataEntity();

                // 查询请求XML
                string strRequestXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                    + "<taxML>"
                    + "<business comment=\"增值税（适用于一般纳税人）申报基础数据请求报文\">"
                    + "   <djxh>" + dutyParagraph + "</djxh>"
                    + "   <sssq_q>" + Common.ConvertToStringForJS(beginTaxReportingPeriod) + "</sssq_q>"
                    + "   <sssq_z>" + Common.ConvertToStringForJS(endTaxReportingPeriod) + "</sssq_z>"
                    + "</business>"
                    + "</taxML>";

                //向征管申请申报基础数据
                string strResponseXML = Common.doServiceForNew("HXZG.ZZS.YBNSRJCSJ", strRequestXML);

                // 解析返回XML
                XmlDocument xmlResponseXML = new XmlDocument();
                // With no resolver, LoadXml does not fetch any external DTD or entity the reply
                // refers to, and parses the string alone.
                xmlResponseXML.XmlResolver = null;
                // A reply that is not well-formed makes LoadXml throw XmlException, which leaves
                // through the catch. The two reads that follow assume returnCode and returnMessage
                // exist; if either is absent, SelectSingleNode returns null and reading InnerText
                // throws NullReferenceException.
                xmlResponseXML.LoadXml(strResponseXML);

                // 返回代码
                returnVATReportBaseDataEntity.returnCode = xmlResponseXML.SelectSingleNode("taxML/business/returnCode").InnerText;
                // 返回代码信息
                returnVATReportBaseDataEntity.returnMessage = xmlResponseXML.SelectSingleNode("taxML/business/returnMessage").InnerText;

                // 只有在接收到返回代码为100（成功获取申报信息）的时候，进行下一步取值操作
                if (returnVATReportBaseDataEntity.returnCode.Equals("100"))
                {
                    // 行业类型代码
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/hylxDm") != null)
                    {
                        // Each optional field is looked up twice, once to test that it exists and
                        // once to read it. An absent node leaves the caller's existing value on
                        // vatBasicDataEntity untouched.
                        vatBasicDataEntity.HYLXDM = xmlResponseXML.SelectSingleNode("taxML/business/returnData/hylxDm").InnerText;
                    }

                    // 大型企业标志
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/dxqybz") != null)
                    {
                        // The flags in this group are only ever switched to true, and only for the
                        // exact, case-sensitive text "Y". "N", empty text or an absent node leave
                        // the flag as the caller's entity already had it, so an entity reused
                        // across calls can carry a true flag over from an earlier reply.
                        if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/dxqybz").InnerText.Equals("Y"))
                        {
                            vatBasicDataEntity.IsDXQYBZ = true;
                        }
                    }

                    // 总分机构企业标识
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/hznsqybz") != null)
                    {
                        // Same one-way rule: hznsqybz "Y" turns IsHZNSQYBZ on, and nothing in this
                        // method turns it off.
                        if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/hznsqybz").InnerText.Equals("Y"))
                        {
                            vatBasicDataEntity.IsHZNSQYBZ = true;
                        }
                    }

                    // 出口退税企业标识
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/isCktsQy") != null)
                    {
                        // isCktsQy follows the same rule; a reply of "N" does not clear a flag
                        // that is already true.
                        if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/isCktsQy").InnerText.Equals("Y"))
                        {
                            vatBasicDataEntity.IsCKTSQY = true;
                        }
                    }

                    // 减免事项申报事项标识
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/hasJmsWs") != null)
                    {
                        if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/hasJmsWs").InnerText.Equals("Y"))
                        {
                            vatBasicDataEntity.IsJMSWS = true;
                        }
                    }

                    // 简易征收申报事项标识
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/hasJyzsWs") != null)
                    {
                        // hasJyzsWs is the last of the one-way flags; after this point the values
                        // read are amounts and codes rather than Y/N markers.
                        if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/hasJyzsWs").InnerText.Equals("Y"))
                        {
                            vatBasicDataEntity.IsJYZSWS = true;
                        }
                    }

                    // 专用发票认证信息－增值税专用
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/zzszyfp/je") != null)
                    {
                        vatBasicDataEntity.ZZSZYFP_JE = Convert.ToDouble(xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/zzszyfp/je").InnerText);
                    }
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/zzszyfp/se") != null)
                    {
                        vatBasicDataEntity.ZZSZYFP_SE = Convert.ToDouble(xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/zzszyfp/se").InnerText);
                    }

                    // 专用发票认证信息－机动车
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/jdczyfp/je") != null)
                    {
                        // The je and se pairs are read independently, so a reply with only se
                        // updates the tax and leaves the amount at whatever the caller's entity
                        // held.
                        vatBasicDataEntity.JDCZYFP_JE = Convert.ToDouble(xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/jdczyfp/je").InnerText);
                    }
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/jdczyfp/se") != null)
                    {
                        vatBasicDataEntity.JDCZYFP_SE = Convert.ToDouble(xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/jdczyfp/se").InnerText);
                    }

                    // 专用发票认证信息－货运
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hyzyfp/je") != null)
                    {
                        // The hyzyfp pair follows the same present-then-parse pattern, and the
                        // same FormatException applies if either element is present but empty.
                        vatBasicDataEntity.HYZYFP_JE = Convert.ToDouble(xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hyzyfp/je").InnerText);
                    }
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hyzyfp/se") != null)
                    {
                        vatBasicDataEntity.HYZYFP_SE = Convert.ToDouble(xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hyzyfp/se").InnerText);
                    }

                    // 专用发票认证信息－公路内河
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/glnhrz/je") != null)
                    {
                        // The glnhrz pair is written to FB2_Row8_Je and FB2_Row8_Se rather than to
                        // a named invoice pair, and the hzfptrz entry below supplies only a tax
                        // value, to FB2_Row20_Se; no amount is read for it.
                        vatBasicDataEntity.FB2_Row8_Je = Convert.ToDouble(xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/glnhrz/je").InnerText);
                    }
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/glnhrz/se") != null)
                    {
                        vatBasicDataEntity.FB2_Row8_Se = Convert.ToDouble(xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/glnhrz/se").InnerText);
                    }

                    // 专用发票信息－红字专用发票通知单
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hzfptrz/se") != null)
                    {
                        vatBasicDataEntity.FB2_Row20_Se = Convert.ToDouble(xmlResponseXML.SelectSingleNode("taxML/business/returnData/zyfpRzxx/hzfptrz/se").InnerText);
                    }

                    // From here on the values go into the returned entity, not into
                    // vatBasicDataEntity, and are kept as raw strings without numeric parsing, so
                    // empty text is stored as an empty string.
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/szlbDm") != null)
                    {
                        returnVATReportBaseDataEntity.SZLBDM = xmlResponseXML.SelectSingleNode("taxML/business/returnData/szlbDm").InnerText;
                    }

                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/isfwskqy") != null)
                    {
                        returnVATReportBaseDataEntity.ISFWSKQY = xmlResponseXML.SelectSingleNode("taxML/business/returnData/isfwskqy").InnerText;
                    }

                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/ybnsrHzjnzg") != null)
                    {
                        returnVATReportBaseDataEntity.HZJNZG = xmlResponseXML.SelectSingleNode("taxML/business/returnData/ybnsrHzjnzg").InnerText;
                    }

                    // These three values are read by absolute path from inside Fb1Jcxx. The
                    // Fb1Jcxx loop further down keeps only ybnsrFzjgyzl, so the two passes over
                    // that element fill different fields.
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrYzskdfpbz") != null)
                    {
                        returnVATReportBaseDataEntity.YZSKDFPBZ = xmlResponseXML.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrYzskdfpbz").InnerText;
                    }

                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrFzjgDfpyzl") != null)
                    {
                        returnVATReportBaseDataEntity.FZFGDFPYZL = xmlResponseXML.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrFzjgDfpyzl").InnerText;
                    }

                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrZcdtlzg") != null)
                    {
                        returnVATReportBaseDataEntity.ZCDTLZG = xmlResponseXML.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/ybnsrZcdtlzg").InnerText;
                    }

                    //征免税事项信息
                    XmlNode pNodeZMSSXXList = xmlResponseXML.SelectSingleNode("taxML/business/returnData/ZbJcxx");
                    // Each element child of ZbJcxx is one row record. Its lcxx element gives the
                    // row number, and the other elements are column values routed to properties
                    // whose names contain that number.
                    if (pNodeZMSSXXList != null)
                    {
                        foreach (XmlNode childMProNode in pNodeZMSSXXList.ChildNodes)
                        {
                            // Whitespace and comment nodes between the row elements are skipped,
                            // so only element children are treated as rows.
                            if (childMProNode.NodeType == XmlNodeType.Element)
                            {
                                //列次信息中包含主表列次信息和列次信息，将它们分别赋值
                                string line = "";
                                // line is reset for every row. A value element placed before lcxx
                                // in the same row would build a property name with an empty row
                                // part, so the reply is expected to list lcxx first in each row.
                                foreach (XmlNode childCompNode in childMProNode.ChildNodes)
                                {
                                    if (childCompNode.NodeType == XmlNodeType.Element)
                                    {
                                        if (string.IsNullOrEmpty(childCompNode.InnerText))
                                        {
                                            // An empty column value is overwritten in the parsed
                                            // document with "0.0" before it is read, so the
                                            // reflected property receives "0.0" instead of an
                                            // empty string. The change affects only this in-memory
                                            // XmlDocument and applies to lcxx as well.
                                            childCompNode.InnerText = "0.0";
                                        }
                                        // Only four column names are routed; any other element in
                                        // the row falls to default and is ignored.
                                        switch (childCompNode.Name)
                                        {
                                            case "lcxx":

                                                // The row number is kept as text and inserted into
                                                // the property names built below.
                                                line = childCompNode.InnerText;
                                                break;
                                            case "ybhwlw_bys":
                                                // The property name is "ZBLC" + row + "YBBYS", set
                                                // by reflection. For example, lcxx "1" with
                                                // ybhwlw_bys "500" sets ZBLC1YBBYS to "500".
                                                // GetProperty returns null for a name the entity
                                                // lacks, and calling SetValue on null throws, so
                                                // every row number the reply sends needs all four
                                                // matching properties, and those properties must
                                                // accept a string.
                                                returnVATReportBaseDataEntity.GetType().GetProperty("ZBLC" + line + "YBBYS").SetValue(returnVATReportBaseDataEntity, childCompNode.InnerText, null);
                                                break;
                                            case "ybhwlw_bnlj":
                                                // ybhwlw_bnlj goes to the "YBBNLJ" column, so row
                                                // "1" sets ZBLC1YBBNLJ; the same requirement holds
                                                // that the property exists and takes a string.
                                                returnVATReportBaseDataEntity.GetType().GetProperty("ZBLC" + line + "YBBNLJ").SetValue(returnVATReportBaseDataEntity, childCompNode.InnerText, null);
                                                break;
                                            case "jzjthwlw_bnlj":
                                                // jzjthwlw_bnlj goes to ZBLC{row}JZJTBNLJ; for row
                                                // "3" that is ZBLC3JZJTBNLJ.
                                                returnVATReportBaseDataEntity.GetType().GetProperty("ZBLC" + line + "JZJTBNLJ").SetValue(returnVATReportBaseDataEntity, childCompNode.InnerText, null);
                                                break;
                                            case "jzjthwlw_bys":
                                                // jzjthwlw_bys completes the four columns with
                                                // ZBLC{row}JZJTBYS; a row that omits a column leaves
                                                // that property unchanged rather than setting it to
                                                // "0.0".
                                                returnVATReportBaseDataEntity.GetType().GetProperty("ZBLC" + line + "JZJTBYS").SetValue(returnVATReportBaseDataEntity, childCompNode.InnerText, null);
                                                break;
                                            default: break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //附表一信息
                    XmlNode pNode = xmlResponseXML.SelectSingleNode("taxML/business/returnData/Fb1Jcxx");
                    // Fb1Jcxx is scanned child by child, but only ybnsrFzjgyzl is kept, stored as
                    // FB1LC13YZL; every other child falls to default.
                    if (pNode != null)
                    {
                        foreach (XmlNode childMProNode in pNode.ChildNodes)
                        {
                            if (childMProNode.NodeType == XmlNodeType.Element)
                            {
                                switch (childMProNode.Name)
                                {
                                    case "ybnsrFzjgyzl":
                                        // The value is copied as raw text; empty text stays empty
                                        // here, unlike the ZbJcxx rows.
                                        returnVATReportBaseDataEntity.FB1LC13YZL = childMProNode.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                    //附表二信息
                    XmlNode pNodeF2 = xmlResponseXML.SelectSingleNode("taxML/business/returnData/Fb2Jcxx");
                    // Fb2Jcxx mixes flat values, copied as strings into the returned entity, with
                    // the nested ybdsj block, whose row-6 amount and tax are parsed as numbers
                    // into the caller's entity.
                    if (pNodeF2 != null)
                    {
                        foreach (XmlNode childMProNode in pNodeF2.ChildNodes)
                        {
                            if (childMProNode.NodeType == XmlNodeType.Element)
                            {
                                switch (childMProNode.Name)
                                {
                                    // sqldseTs is stored as FB2LC22SQLDSETS with no conversion or
                                    // empty-value default.
                                    case "sqldseTs":
                                        returnVATReportBaseDataEntity.FB2LC22SQLDSETS = childMProNode.InnerText;
                                        break;
                                    case "hgjkzzsjks":
                                        returnVATReportBaseDataEntity.FB2LC5HGJKZZSZYJKSFS = childMProNode.InnerText; //海关缴款书
                                        break;
                                    case "hgjkzzsse":
                                        returnVATReportBaseDataEntity.FB2LC5HGJKZZSZYJKSSE = childMProNode.InnerText; //海关缴款书
                                        break;
                                    case "ybdsj":
                                        // Inside the ybdsj case the lc_6 nodes are fetched by
                                        // absolute path, not relative to childMProNode. If ybdsj
                                        // exists without lc_6/je or lc_6/se, SelectSingleNode
                                        // returns null and reading InnerText throws.
                                        XmlNode xmlLess11 = xmlResponseXML.SelectSingleNode("taxML/business/returnData/Fb2Jcxx/ybdsj/lc_6/je");
                                        if (xmlLess11.InnerText != null && xmlLess11.InnerText != "")
                                        {
                                            vatBasicDataEntity.FB2_Row6_Je = Convert.ToDouble(xmlLess11.InnerText);
                                        }
                                        // The tax value is handled the same way, independently of
                                        // the amount.
                                        XmlNode xmlLess12 = xmlResponseXML.SelectSingleNode("taxML/business/returnData/Fb2Jcxx/ybdsj/lc_6/se");
                                        if (xmlLess12.InnerText != null && xmlLess12.InnerText != "")
                                        {
                                            vatBasicDataEntity.FB2_Row6_Se = Convert.ToDouble(xmlLess12.InnerText);
                                        }
                                        break;

                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    //附表三信息
                    XmlNode pNodeF3 = xmlResponseXML.SelectSingleNode("taxML/business/returnData/Fb3Jcxx");
                    // Fb3Jcxx rows pair an lc row number with a je value. The value goes to the
                    // property "FB3D" + row + "HQCYE"; for example, lc "3" with je "12.5" sets
                    // FB3D3HQCYE to "12.5". Empty je text is not replaced with "0.0" here, unlike
                    // the ZbJcxx rows.
                    if (pNodeF3 != null)
                    {
                        foreach (XmlNode childMProNode in pNodeF3.ChildNodes)
                        {
                            if (childMProNode.NodeType == XmlNodeType.Element)
                            {
                                //行次信息中包含列次行次信息和行次信息，将它们分别赋值
                                string line = "";
                                // As in ZbJcxx, line is reset per row, so lc must come before je
                                // inside each row for the name to carry the row number.
                                foreach (XmlNode childCompNode in childMProNode.ChildNodes)
                                {
                                    if (childCompNode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (childCompNode.Name)
                                        {
                                            case "lc":
                                                line = childCompNode.InnerText;
                                                break;
                                            case "je":
                                                // If the reply sends a row number for which no
                                                // FB3D…HQCYE property exists, GetProperty returns
                                                // null and SetValue throws, ending the whole call.
                                                returnVATReportBaseDataEntity.GetType().GetProperty("FB3D" + line + "HQCYE").SetValue(returnVATReportBaseDataEntity, childCompNode.InnerText, null);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //附表四信息
                    XmlNode pNodeF4 = xmlResponseXML.SelectSingleNode("taxML/business/returnData/Fb4Jcxx");
                    // Fb4Jcxx uses the element names lcxx and qcye instead. lcxx "2" with qcye
                    // "80" sets FB4D2HQCYE to "80"; as above, lcxx must precede qcye and the
                    // property must exist.
                    if (pNodeF4 != null)
                    {
                        foreach (XmlNode childMProNode in pNodeF4.ChildNodes)
                        {
                            if (childMProNode.NodeType == XmlNodeType.Element)
                            {
                                //行次信息中包含列次行次信息和行次信息，将它们分别赋值
                                string line = "";
                                foreach (XmlNode childCompNode in childMProNode.ChildNodes)
                                {
                                    if (childCompNode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (childCompNode.Name)
                                        {
                                            case "lcxx":
                                                // The row number again comes from an element named
                                                // lcxx, as in ZbJcxx, not lc as in Fb3Jcxx.
                                                line = childCompNode.InnerText;
                                                break;
                                            case "qcye":
                                                // Empty qcye text is passed through as an empty
                                                // string.
                                                returnVATReportBaseDataEntity.GetType().GetProperty("FB4D" + line + "HQCYE").SetValue(returnVATReportBaseDataEntity, childCompNode.InnerText, null);
                                                break;

                                            default:
                                                break;
                                        }
                                    }
                                }
                            }

                        }
                    }

                    // yhxxForm 银行账户
                    XmlNode xmlYHXX = xmlResponseXML.SelectSingleNode("taxML/business/returnData/yhxxForm"); 
                    // The bank-account list is created whenever the code is "100", even when
                    // yhxxForm is absent, so the caller gets an empty list in that case. On other
                    // codes this method never assigns it.
                    returnVATReportBaseDataEntity.listYHXX = new System.Collections.Generic.List<KHYHXXEntity>();
                    // Each element child of yhxxForm describes one account.
                    if (xmlYHXX != null)
                    {
                        //存在银行账户信息

                        foreach (XmlNode childMProNode in xmlYHXX.ChildNodes)
                        {
                            if (childMProNode.NodeType == XmlNodeType.Element)
                            {
                                // One KHYHXXEntity per element child. Its fields come from
                                // yhyywd_dm, yhyywdmc and yhzh, and any element the reply omits
                                // leaves that field at its default.
                                KHYHXXEntity entity = new KHYHXXEntity();
                                foreach (XmlNode childCompNode in childMProNode.ChildNodes)
                                {
                                    if (childCompNode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (childCompNode.Name)
                                        {
                                            // The code, name and account number are copied as raw
                                            // text; other child names are ignored.
                                            case "yhyywd_dm":
                                                entity.KHYHDM = childCompNode.InnerText;
                                                break;
                                            case "yhyywdmc":
                                                entity.KHYHMC = childCompNode.InnerText;
                                                break;
                                            case "yhzh":
                                                entity.KHYHZH = childCompNode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // The entity is added even if none of its fields were found, so
                                // the list has exactly one entry per element child of yhxxForm.
                                returnVATReportBaseDataEntity.listYHXX.Add(entity);
                            }

                        }
                    }



                    // Branch entries under hznsqyzzsfpbForm reuse the QYSDS_A_FZJGQYXX_JCSJEntity
                    // type but fill only FZJG_QYSH and FZJG_QYMC.
                    XmlNode xmlFZJGXX = xmlResponseXML.SelectSingleNode("taxML/business/returnData/hznsqyzzsfpbForm");
                    // Like the bank list, this list is created on every "100" reply, so it is
                    // empty rather than unset when the form is absent.
                    returnVATReportBaseDataEntity.listFZJGQYXX = new System.Collections.Generic.List<QYSDS_A_FZJGQYXX_JCSJEntity>();
                    if (xmlFZJGXX != null)
                    {
                        //存在附属机构信息

                        foreach (XmlNode childMProNode in xmlFZJGXX.ChildNodes)
                        {
                            if (childMProNode.NodeType == XmlNodeType.Element)
                            {
                                // A fresh entity per element child, filled from bhznsqynsrsbh and
                                // bhznsqynsrmc.
                                QYSDS_A_FZJGQYXX_JCSJEntity entity = new QYSDS_A_FZJGQYXX_JCSJEntity();
                                foreach (XmlNode childCompNode in childMProNode.ChildNodes)
                                {
                                    if (childCompNode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (childCompNode.Name)
                                        {
                                            case "bhznsqynsrsbh":
                                                entity.FZJG_QYSH = childCompNode.InnerText;
                                                break;
                                            case "bhznsqynsrmc":
                                                entity.FZJG_QYMC = childCompNode.InnerText;
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // Added once per element child, whether or not either field was
                                // present.
                                returnVATReportBaseDataEntity.listFZJGQYXX.Add(entity);
                            }

                        }
                    }

                    // - 固定资产进项税额抵扣情况表
                    XmlNode xElementSelf_GGA = xmlResponseXML.SelectSingleNode("taxML/business/returnData/Gdzcjxsedkqkb");
                    // Gdzcjxsedkqkb may hold several rows, but each row writes the same two
                    // properties, so only the last row's figures survive.
                    if (xElementSelf_GGA != null)
                    {
                        foreach (XmlNode childMProNode in xElementSelf_GGA.ChildNodes)
                        {
                            if (childMProNode.NodeType == XmlNodeType.Element)
                            {
                                // This inner loop has no node-type check, but text and whitespace
                                // nodes are named "#text" and fall to default.
                                foreach (XmlNode childCompNode in childMProNode.ChildNodes)
                                {
                                    switch (childCompNode.Name)
                                    {
                                        case "zzszyfpJxselj":
                                            if (!string.IsNullOrEmpty(childCompNode.InnerText))//税额
                                            {
                                                // Non-empty text is copied unchanged.
                                                returnVATReportBaseDataEntity.ZZSZYFJXSELJ = childCompNode.InnerText;
                                            }
                                            else
                                            {
                                                // Empty text is stored as "", not "0.0".
                                                returnVATReportBaseDataEntity.ZZSZYFJXSELJ = "";
                                            }

                                            break;
                                        // The customs payment total uses the same empty-to-""
                                        // rule.
                                        case "hgjkzzszyjksJxselj":
                                            if (!string.IsNullOrEmpty(childCompNode.InnerText))
                                            {
                                                returnVATReportBaseDataEntity.HGJKZZSZYJKSJXSELJ = childCompNode.InnerText;
                                            }
                                            else
                                            {
                                                returnVATReportBaseDataEntity.HGJKZZSZYJKSJXSELJ = "";
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }

                // On any code other than "100", the entity comes back with only returnCode and
                // returnMessage set, the lists unassigned and vatBasicDataEntity untouched.
                return returnVATReportBaseDataEntity;
            }
            catch (Exception err)
            {
                // The caught exception is passed on as it is.
                throw err;
            }
        }

         /// <summary>
        /// 获取企业所得税B类申报基础数据
        /// </summary>
        /// <param name="QYSH">企业税号</param>
        /// <param name="SSSJ_Q">税款所属时间起</param>
        /// <param name="SSSJ_Z">税款所属时间止</param>
        /// <param name="listModel">B表数据列表</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<InComTaxReportBEntity> GetInComeTaxBReportBaseData(string QYSH,
            DateTime SSSJ_Q, DateTime SSSJ_Z, System.Collections.Generic.List<InComTaxReportBEntity> listModel,
            ref string HDZSDM, ref string HYDM, ref string IsXWQY, bool isYearReport)
        {
            // listModel and the three ref strings are outputs. Matched rows in listModel are
            // updated in place, and the same list instance is returned.
            try
            {
                // Holds the raw reply text from whichever service code isYearReport selects.
                string returnXMLData = null;
                //========================================================
                // 构造查询请求XML
                string strRequestXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                        "<taxML>" +
                                        "<business comment=\"2014企业所得税月（季）度纳税申报表（B类）申报基础数据查询请求报文\">" +
                                            "   <nsrsbh>" + QYSH + "</nsrsbh>" +
                                            "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                            "   <sssq_q>" + Common.ConvertToStringForJS(SSSJ_Q) + "</sssq_q>" +
                                            "   <sssq_z>" + Common.ConvertToStringForJS(SSSJ_Z) + "</sssq_z>" +
                                        "</business>" +
                                    "</taxML>";
                // isYearReport picks the service code, HXZG.SDS.NDSDSBJCSJ for the annual query
                // and HXZG.SDS.JDSDSBJCSJ otherwise. The request body is identical for both.
                if (isYearReport)
                {
                    returnXMLData = Common.doServiceForNew("HXZG.SDS.NDSDSBJCSJ", strRequestXML);
                }
                else
                {
                    returnXMLData = Common.doServiceForNew("HXZG.SDS.JDSDSBJCSJ", strRequestXML);
                }
                
               
                //===============================================================
                // 解析业务数据
                System.Xml.XmlDocument xmlResponseDoc = new System.Xml.XmlDocument();
                xmlResponseDoc.XmlResolver = null;
                // Same no-resolver load as above; a malformed reply throws XmlException.
                xmlResponseDoc.LoadXml(returnXMLData);

                XmlNode xElementBusiness = xmlResponseDoc.SelectSingleNode("taxML/business");
                // returnCode and returnMessage are required; an absent node makes InnerText throw
                // NullReferenceException.
                string returnCode = xmlResponseDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                string returnMessage = xmlResponseDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;

                // Only "100" leads to parsing; the else branch shows the message instead of
                // throwing.
                if (returnCode.Equals("100"))
                {
                    // hdzsLxDm is optional. When it is absent, HDZSDM keeps the value the caller
                    // passed in.
                    XmlNode hdzsLxDm = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/hdzsLxDm");
                    if (hdzsLxDm != null)
                    {
                        // The reply's code is translated before it is stored in the ref string.
                        switch (hdzsLxDm.InnerText)
                        {
                            // Only "405" and "406" are translated, to "21" and "22". Every other
                            // value passes through unchanged; for example, "403" stays "403".
                            case "405": HDZSDM = "21"; break;
                            case "406": HDZSDM = "22"; break;
                            default: HDZSDM = hdzsLxDm.InnerText; break;
                        }
                    }
                    #region B表申报基础数据
                    //B表申报基础数据返回值
                    {
                        //上年应纳所得额
                        XmlNode xmlSYNYNSSDE = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/SYNYNSSDE");
                        // strSYNYNSSDE stays null when the node is absent, and that null is then
                        // copied onto each matched row.
                        String strSYNYNSSDE = null;
                        if (xmlSYNYNSSDE != null)
                        {
                            strSYNYNSSDE = xmlSYNYNSSDE.InnerText;
                        }
                        XmlNode xmlisXWQY = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/isXWQY");
                        if (xmlisXWQY != null)
                        {
                            // IsXWQY and, below, HYDM keep the caller's values unless their nodes
                            // exist.
                            IsXWQY = xmlisXWQY.InnerText;
                        }
                        XmlNode xmlHYDM = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/hydm");
                        if (xmlHYDM != null)
                        {
                            HYDM = xmlHYDM.InnerText;
                        } 
                        //行次信息中包含列次信息和行次信息，将它们分别赋值
                        XmlNode xmlBData = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb");
                        // Each element child of zb is read into a temporary entity holding only
                        // its zblc row number and ljje amount.
                        if (xmlBData != null)
                        {
                            foreach (XmlNode childMNode in xmlBData.ChildNodes)
                            {
                                //赋值给实体
                                if (childMNode.NodeType == XmlNodeType.Element)
                                {
                                    // The temporary entity is used only for matching and is never
                                    // added to listModel.
                                    InComTaxReportBEntity inComTaxReportBEntity = new InComTaxReportBEntity();
                                    foreach (XmlNode childCompNode in childMNode.ChildNodes)
                                    {
                                        if (childCompNode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (childCompNode.Name)
                                            {
                                                // zblc supplies the row number used as the match
                                                // key.
                                                case "zblc":
                                                    inComTaxReportBEntity.HC = childCompNode.InnerText;
                                                    break;
                                                case "ljje":
                                                    inComTaxReportBEntity.LJJE = childCompNode.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    //查找列表记录
                                    if (inComTaxReportBEntity.HC != null)
                                    {
                                        // Every listModel row whose HC equals the reply's zblc is
                                        // updated, so duplicate HCs in listModel all receive the
                                        // value. Rows with no counterpart in the reply keep their
                                        // previous LJJE.
                                        foreach (InComTaxReportBEntity model in listModel)
                                        {
                                            if (model.HC == inComTaxReportBEntity.HC)
                                            {
                                                // The amount replaces the row's LJJE as raw text,
                                                // including empty text.
                                                model.LJJE = inComTaxReportBEntity.LJJE;
                                                // Each matched row also gets the translated HDZSDM
                                                // and the SYNYNSSDE copy, so those header values
                                                // travel with the row.
                                                model.HdzsLxDm = HDZSDM;
                                                model.SYNYNSSDE = strSYNYNSSDE;
                                                if (model.HC == "15")
                                                {
                                                    // Row "15" always ends up with LJJE "0.25", whatever
                                                    // amount the reply sent for it; the override runs
                                                    // after the copy on the line above.
                                                    model.LJJE = "0.25";
                                                }
                                            }
                                        }
                                    }

                                }

                            }
                        }
                    }

                    #endregion
                }
                else
                {
                     // On a non-"100" code the message goes to the user through
                     // Common.ShowMesssgeBoxMibeto, and listModel is returned unchanged; no
                     // exception is raised.
                     Common.ShowMesssgeBoxMibeto(returnMessage);
                }

                // The same list instance the caller passed in is returned.
                return listModel;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获取金融企业财务数据
        /// </summary>
        /// <param name="DJXH">登记序号</param>
        /// <param name="SSSQ">申报起始期</param>
        /// <param name="SSSZ">申报期止期</param>
        /// <param name="CWBBLB_DM">财务报表类型</param>
        /// <returns>金融企业财务数据</returns>
        public static FinancialBaseDataEntity GetFinancialBaseData(string DJXH, DateTime SSSQ, DateTime SSSZ, string CWBBLB_DM)
        {
            // The same rethrow-only try block surrounds the whole body.
            try
            {
               
                // The dictionaries on this entity are created only for sections actually found in
                // the reply, except on code "105", where all of them are set to empty ones near
                // the end.
                FinancialBaseDataEntity financialBaseDataEntity = new FinancialBaseDataEntity();
                // 查询请求XML
                string strRequestXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                         + "<taxML><business comment=\"金融企业基础数据请求报文\">"
                         + "   <djxh>" + DJXH + "</djxh>"
                         + "   <zlbsxl_dm>" + CWBBLB_DM + "</zlbsxl_dm>"
                         + "   <sssq_q>" + Common.ConvertToStringForJS(SSSQ) + "</sssq_q>"
                         + "   <sssq_z>" + Common.ConvertToStringForJS(SSSZ) + "</sssq_z></business></taxML>";
                
                string strResponseXML = null;
                // CWBBLB_DM picks the service code here and the XML paths later. A code not listed
                // leaves strResponseXML null, and the LoadXml call below then throws
                // ArgumentNullException.
                switch (CWBBLB_DM)
                {
                    // ZL1001001 and ZL1001003 call different services, and their replies later use
                    // the cwbb2013Ybqy and cwbb2013Xqy roots respectively.
                    case "ZL1001001":
                        strResponseXML = Common.doServiceForNew("HXZG.CWBB.YBQYJCSJ", strRequestXML);//征管取数－一般企业
                        break;
                    case "ZL1001003":
                        strResponseXML = Common.doServiceForNew("HXZG.CWBB.XQYJCSJ", strRequestXML);//征管取数－小企业
                        break;
                    case "ZL1001002":
                        // ZL1001002 uses the CWBB2005JCSJ service. None of the 2013 path switches
                        // below has a case for it, so its data is read by the 2005 block further
                        // down.
                        strResponseXML = Common.doServiceForNew("HXZG.CWBB.CWBB2005JCSJ", strRequestXML);//征管取数－老会计制度
                        break;
                    // The four financial-sector codes each have their own service and, later,
                    // their own 2013 root element.
                    case "ZL1001036"://银行企业
                        strResponseXML = Common.doServiceForNew("HXZG.CWBB.JRQYYHLJCSJ", strRequestXML);// 金融企业基础数据请求
                        break;
                    case "ZL1001038":
                        strResponseXML = Common.doServiceForNew("HXZG.CWBB.JRQYBXLJCSJ", strRequestXML);
                        break;
                    case "ZL1001039":
                        strResponseXML = Common.doServiceForNew("HXZG.CWBB.JRQYDBLJCSJ", strRequestXML);
                        break;
                    case "ZL1001037"://证券企业
                        strResponseXML = Common.doServiceForNew("HXZG.CWBB.JRQYZQLJCSJ", strRequestXML);
                        break;
                }

                // 解析业务数据
                System.Xml.XmlDocument xmlResponseDoc = new System.Xml.XmlDocument();
                // Same no-resolver load as the other methods.
                xmlResponseDoc.XmlResolver = null;
                xmlResponseDoc.LoadXml(strResponseXML);

                //2013 版本返回
                XmlNode xElementBusiness = xmlResponseDoc.SelectSingleNode("taxML/business");
                // returnCode and returnMessage are found by scanning business's children; the
                // Equals call below relies on returnCode having been set by this scan.
                foreach (XmlNode childMNode in xElementBusiness.ChildNodes)
                {
                    if (childMNode.NodeType == XmlNodeType.Element)
                    {
                        switch (childMNode.Name)
                        {
                            // Only the first level under business is scanned, so a returnCode
                            // nested deeper is not seen.
                            case "returnCode": financialBaseDataEntity.returnCode = childMNode.InnerText; break;
                            case "returnMessage": financialBaseDataEntity.returnMessage = childMNode.InnerText; break;
                            default: break;
                        }
                    }
                }

                // The 2013-format parsing runs only on "100"; the 2005 block later checks the code
                // again on its own.
                if (financialBaseDataEntity.returnCode.Equals("100"))
                {
                    // Starts null so that a code with no matching case finds no section.
                    XmlNode xmlSelectNode2013 = null;

                    // Each of the six codes has its own root and body element names for the
                    // balance sheet.
                    switch (CWBBLB_DM)
                    {
                        case "ZL1001003":
                            xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/zcfzb");
                            break;
                        case "ZL1001001":
                            xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/zcfzb");
                            break;
                        case "ZL1001036":
                            xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl/body/jrqyyhlcwbbxx/zcfzb");
                            break;
                        case "ZL1001038":
                            xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl/body/jrqybxlCwbbxx/zcfzb");
                            break;
                        case "ZL1001037":
                            xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql/body/cwbb2013JrqyZqlxx/zcfzb");
                            break;
                        case "ZL1001039":
                            xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl/body/cwbb2013JrqyDblxx/zcfzb");
                            break;
                    }
                    //资产负债表
                    if (xmlSelectNode2013 != null)
                    {
                        // Everything from here to the end of this block, including the income
                        // statement, cash flow and equity sections, runs only when the
                        // balance-sheet node was found. A reply without that zcfzb yields no 2013
                        // sections at all.
                        financialBaseDataEntity.dZCFZB = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.ZCFZB>();
                        foreach (XmlNode xmlNode in xmlSelectNode2013.ChildNodes)
                        {
                            // Only zcfzb_tbxx children are row records; any other child of zcfzb
                            // is ignored.
                            if (xmlNode.NodeType == XmlNodeType.Element && xmlNode.Name.Equals("zcfzb_tbxx"))
                            {
                                for (int i = 0; i < xmlNode.ChildNodes.Count; i++)
                                {
                                    ZCFZB zcfzb = new ZCFZB();
                                    string HC = null;

                                    // Several element names are accepted for the same field, so
                                    // replies using either naming fill the same properties.
                                    // zcfzb_tblc or tblc give the row key; zcfzb_qmye, qmye and
                                    // zcfzb_nms give NMYE; and zcfzb_ncye, ncye, zcfzb_ncs and
                                    // zcfzb_qcye give NCYE. Within one row, the last matching
                                    // element wins.
                                    foreach (XmlNode childMNode in xmlNode.ChildNodes)
                                    {
                                        if (childMNode.NodeType == XmlNodeType.Element)
                                        {
                                            switch (childMNode.Name)
                                            {
                                                case "zcfzb_ncs":
                                                    zcfzb.NCYE = childMNode.InnerText;
                                                    break;
                                                case "zcfzb_nms":
                                                    zcfzb.NMYE = childMNode.InnerText;
                                                    break;
                                                case "zcfzb_tblc":
                                                    HC = childMNode.InnerText;
                                                    break;
                                                case "zcfzb_qmye":
                                                    zcfzb.NMYE = childMNode.InnerText;
                                                    break;
                                                case "zcfzb_ncye":
                                                    zcfzb.NCYE = childMNode.InnerText;
                                                    break;
                                                case "tblc":
                                                    HC = childMNode.InnerText;
                                                    break;
                                                case "qmye":
                                                    zcfzb.NMYE = childMNode.InnerText;
                                                    break;
                                                case "ncye":
                                                    zcfzb.NCYE = childMNode.InnerText;
                                                    break;
                                                case "zcfzb_qcye":
                                                    zcfzb.NCYE = childMNode.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }

                                        }
                                    }
                                    // The row key must be present, because a null key makes
                                    // ContainsKey throw ArgumentNullException. A repeated key
                                    // replaces the stored entry, so the dictionary holds the last
                                    // record seen for each row number.
                                    if (!financialBaseDataEntity.dZCFZB.ContainsKey(HC))
                                    {
                                        financialBaseDataEntity.dZCFZB.Add(HC, zcfzb);
                                    }
                                    else
                                    {
                                        financialBaseDataEntity.dZCFZB[HC] = zcfzb;
                                    }
                                }
                            }
                        }

                        // The income statement and the small-enterprise monthly income statement
                        // are read for every type except ZL1001002.
                        if (!CWBBLB_DM.Equals("ZL1001002"))
                        {
                            // Resetting to null keeps the balance-sheet node from being reused as
                            // the income-statement node when no case matches.
                            xmlSelectNode2013 = null;
                            switch (CWBBLB_DM)
                            {
                                case "ZL1001003":
                                    xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/lrb");
                                    break;
                                case "ZL1001001":
                                    xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/lrb");
                                    break;
                                case "ZL1001036":
                                    xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl/body/jrqyyhlcwbbxx/lrb");
                                    break;
                                case "ZL1001038":
                                    xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl/body/jrqybxlCwbbxx/lrb");
                                    break;
                                case "ZL1001037":
                                    xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql/body/cwbb2013JrqyZqlxx/lrb");
                                    break;
                                case "ZL1001039":
                                    xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl/body/cwbb2013JrqyDblxx/lrb");
                                    break;
                            }
                            if (xmlSelectNode2013 != null)
                            {
                                // dLRB is created only when the income-statement node exists.
                                financialBaseDataEntity.dLRB = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.LRB>();
                                foreach (XmlNode xmlNode in xmlSelectNode2013.ChildNodes)
                                {
                                    // Only lrb_tbxx children are rows.
                                    if (xmlNode.NodeType == XmlNodeType.Element && xmlNode.Name.Equals("lrb_tbxx"))
                                    {
                                        for (int i = 0; i < xmlNode.ChildNodes.Count; i++)
                                        {
                                            LRB lrb = new LRB();
                                            string HC = null;

                                            foreach (XmlNode childMNode in xmlNode.ChildNodes)
                                            {
                                                if (childMNode.NodeType == XmlNodeType.Element)
                                                {
                                                    // lrb_tblc or tblc give the row key. lrb_bqje, bqje
                                                    // and lrb_bnje all feed BQJE, while lrb_snje and
                                                    // snje feed SNJE.
                                                    switch (childMNode.Name)
                                                    {
                                                        case "lrb_tblc":
                                                            HC = childMNode.InnerText;
                                                            break;
                                                        case "lrb_bqje"://利润表本期金额
                                                            lrb.BQJE = childMNode.InnerText;
                                                            break;
                                                        case "lrb_snje":
                                                            lrb.SNJE = childMNode.InnerText;
                                                            break;
                                                        case "tblc":
                                                            HC = childMNode.InnerText;
                                                            break;
                                                        case "bqje":
                                                            lrb.BQJE = childMNode.InnerText;
                                                            break;
                                                        case "snje":
                                                            lrb.SNJE = childMNode.InnerText;
                                                            break;
                                                        case "lrb_bnje"://利润表本年金额
                                                            lrb.BQJE = childMNode.InnerText;
                                                            break;
                                                        default: break;
                                                    }

                                                }
                                            }
                                            // Same key rule as the balance sheet: a missing key
                                            // throws, and a repeated key keeps the last record.
                                            if (!financialBaseDataEntity.dLRB.ContainsKey(HC))
                                            {
                                                financialBaseDataEntity.dLRB.Add(HC, lrb);
                                            }
                                            else
                                            {
                                                financialBaseDataEntity.dLRB[HC] = lrb;
                                            }
                                        }
                                    }
                                }
                            }
                            // The monthly income-statement path is fixed to the cwbb2013Xqy body
                            // whatever CWBBLB_DM is, so it is found only in replies that contain
                            // that body.
                            xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/lrb_yb");
                            if (xmlSelectNode2013 != null)
                            {
                                // Monthly rows become LRB_XJLLB entries keyed by lrb_yb_tblc, with
                                // lrb_yb_bnljje going to BNLJJE and lrb_yb_byje to BYJE.
                                financialBaseDataEntity.dLRB_YB_XQY = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.LRB_XJLLB>();
                                foreach (XmlNode xmlNode in xmlSelectNode2013.ChildNodes)
                                {
                                    if (xmlNode.NodeType == XmlNodeType.Element && xmlNode.Name.Equals("lrb_yb_tbxx"))
                                    {
                                        for (int i = 0; i < xmlNode.ChildNodes.Count; i++)
                                        {
                                            LRB_XJLLB lrb_XJLLB = new LRB_XJLLB();
                                            string HC = null;

                                            foreach (XmlNode childMNode in xmlNode.ChildNodes)
                                            {
                                                if (childMNode.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (childMNode.Name)
                                                    {
                                                        case "lrb_yb_tblc":
                                                            HC = childMNode.InnerText;
                                                            break;
                                                        case "lrb_yb_bnljje"://利润表本年累计金额
                                                            lrb_XJLLB.BNLJJE = childMNode.InnerText;
                                                            break;
                                                        case "lrb_yb_byje":
                                                            lrb_XJLLB.BYJE = childMNode.InnerText;
                                                            break;
                                                        default: break;
                                                    }

                                                }
                                            }
                                            // Same last-one-wins key rule for the monthly rows.
                                            if (!financialBaseDataEntity.dLRB_YB_XQY.ContainsKey(HC))
                                            {
                                                financialBaseDataEntity.dLRB_YB_XQY.Add(HC, lrb_XJLLB);
                                            }
                                            else
                                            {
                                                financialBaseDataEntity.dLRB_YB_XQY[HC] = lrb_XJLLB;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Reset to null again so an unlisted code finds no cash-flow node instead
                        // of reusing the previous one.
                        xmlSelectNode2013 = null;
                        switch (CWBBLB_DM)
                        {
                            case "ZL1001003":
                                xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/xjllb");
                                break;
                            case "ZL1001001":
                                xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/xjllb");
                                break;
                            case "ZL1001036":
                                xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl/body/jrqyyhlcwbbxx/xjllb");
                                break;
                            case "ZL1001038":
                                xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl/body/jrqybxlCwbbxx/xjllb");
                                break;
                            case "ZL1001037":
                                xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql/body/cwbb2013JrqyZqlxx/xjllb");
                                break;
                            case "ZL1001039":
                                xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl/body/cwbb2013JrqyDblxx/xjllb");
                                break;
                        }
                        if (xmlSelectNode2013 != null)
                        {
                            // dXJLLB is created only when the cash-flow node exists.
                            financialBaseDataEntity.dXJLLB = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.XJLLB>();
                            foreach (XmlNode xmlNode in xmlSelectNode2013.ChildNodes)
                            {
                                if (xmlNode.NodeType == XmlNodeType.Element && xmlNode.Name.Equals("xjllb_tbxx"))
                                {
                                    for (int i = 0; i < xmlNode.ChildNodes.Count; i++)
                                    {
                                        XJLLB xjllb = new XJLLB();
                                        string HC = null;

                                        foreach (XmlNode childMNode in xmlNode.ChildNodes)
                                        {
                                            if (childMNode.NodeType == XmlNodeType.Element)
                                            {
                                                switch (childMNode.Name)
                                                {
                                                    case "xjllb_tblc":
                                                        HC = childMNode.InnerText;
                                                        break;
                                                    case "xjllb_bqje":
                                                        xjllb.BQJE = childMNode.InnerText;
                                                        break;
                                                    case "xjllb_snje":
                                                        xjllb.SNJE = childMNode.InnerText;
                                                        break;
                                                    case "tblc":
                                                        HC = childMNode.InnerText;
                                                        break;
                                                    case "bqje":
                                                        xjllb.BQJE = childMNode.InnerText;
                                                        break;
                                                    case "snje":
                                                        xjllb.SNJE= childMNode.InnerText;
                                                        break;
                                                    // xjllb_bnje, like xjllb_bqje and bqje, fills BQJE;
                                                    // SNJE comes from xjllb_snje or snje.
                                                    case "xjllb_bnje":
                                                        xjllb.BQJE = childMNode.InnerText;
                                                        break;
                                                    default: break;
                                                }

                                            }
                                        }
                                        // A null key throws; a repeated key keeps the last record.
                                        if (!financialBaseDataEntity.dXJLLB.ContainsKey(HC))
                                        {
                                            financialBaseDataEntity.dXJLLB.Add(HC, xjllb);
                                        }
                                        else
                                        {
                                            financialBaseDataEntity.dXJLLB[HC] = xjllb;
                                        }
                                    }
                                }
                            }
                        }

                        // The monthly cash flow is also read only from the cwbb2013Xqy body,
                        // regardless of the report type.
                        xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013Xqy/body/xqyCwbbxx/xjllb_yb");
                        if (xmlSelectNode2013 != null)
                        {
                            // Rows are keyed by xjllb_yb_tblc and carry BNLJJE and BYJE, as in the
                            // monthly income statement.
                            financialBaseDataEntity.dXJLLB_YB_XQY = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.LRB_XJLLB>();
                            foreach (XmlNode xmlNode in xmlSelectNode2013.ChildNodes)
                            {
                                if (xmlNode.NodeType == XmlNodeType.Element && xmlNode.Name.Equals("xjllb_yb_tbxx"))
                                {
                                    for (int i = 0; i < xmlNode.ChildNodes.Count; i++)
                                    {
                                        LRB_XJLLB xjllb_XJLLB = new LRB_XJLLB();
                                        string HC = null;

                                        foreach (XmlNode childMNode in xmlNode.ChildNodes)
                                        {
                                            if (childMNode.NodeType == XmlNodeType.Element)
                                            {
                                                switch (childMNode.Name)
                                                {

                                                    case "xjllb_yb_tblc":
                                                        HC = childMNode.InnerText;
                                                        break;
                                                    case "xjllb_yb_bnljje":
                                                        xjllb_XJLLB.BNLJJE = childMNode.InnerText;
                                                        break;
                                                    case "xjllb_yb_byje":
                                                        xjllb_XJLLB.BYJE = childMNode.InnerText;
                                                        break;
                                                    default: break;
                                                }

                                            }
                                        }
                                        if (!financialBaseDataEntity.dXJLLB_YB_XQY.ContainsKey(HC))
                                        {
                                            financialBaseDataEntity.dXJLLB_YB_XQY.Add(HC, xjllb_XJLLB);
                                        }
                                        else
                                        {
                                            financialBaseDataEntity.dXJLLB_YB_XQY[HC] = xjllb_XJLLB;
                                        }
                                    }
                                }
                            }
                        }

                        // Reset so that codes without an equity table leave the node null.
                        xmlSelectNode2013 = null;
                        switch (CWBBLB_DM)
                        {
                            // The equity table is read only for ZL1001036, ZL1001038 and
                            // ZL1001037; the three empty cases leave the node null, so those types
                            // skip this section.
                            case "ZL1001036":xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyYhl/body/jrqyyhlcwbbxx/syzqybdb");
                                break;
                            case "ZL1001038":
                                xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyBxl/body/jrqybxlCwbbxx/syzqybdb");
                                break;
                            case "ZL1001037":
                                xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyZql/body/cwbb2013JrqyZqlxx/syzqybdb");
                                break;
                            // These cases do nothing; the general-enterprise equity table is
                            // handled separately further down.
                            case "ZL1001003":
                                break;
                            case "ZL1001001":
                                break;
                            case "ZL1001039":
                                break;
                        }
                        if (xmlSelectNode2013 != null)
                        {
                            // dSYZQYBDB is created only when one of the three equity nodes exists.
                            financialBaseDataEntity.dSYZQYBDB = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.SYZQYBDB>();
                            foreach (XmlNode xmlNode in xmlSelectNode2013.ChildNodes)
                            {
                                if (xmlNode.NodeType == XmlNodeType.Element && xmlNode.Name.Equals("syzqybdb_tbxx"))
                                {
                                    for (int i = 0; i < xmlNode.ChildNodes.Count; i++)
                                    {
                                        SYZQYBDB syzqybdb = new SYZQYBDB();
                                        string HC = null;

                                        foreach (XmlNode childMNode in xmlNode.ChildNodes)
                                        {
                                            if (childMNode.NodeType == XmlNodeType.Element)
                                            {
                                                // Three naming schemes are accepted for the same
                                                // nine columns: prefixed
                                                // syzqybdb_bnje_/syzqybdb_snje_, bare bnje_/snje_,
                                                // and short bn_/sn_. Each bnje-family name fills the
                                                // matching BNJE_ property and each snje-family name
                                                // the matching SNJE_ property.
                                                switch (childMNode.Name)
                                                {
                                                    case "syzqybdb_bnje_sszb":
                                                        syzqybdb.BNJE_MGS_SSZB = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_bnje_zbgj":
                                                        syzqybdb.BNJE_MGS_ZBGJ = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_bnje_jkcg":
                                                        syzqybdb.BNJE_MGS_JKCG = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_bnje_yygj":
                                                        syzqybdb.BNJE_MGS_YYGJ = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_bnje_ybfxzb":
                                                        syzqybdb.BNJE_MGS_YBFXZB = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_bnje_wfplr":
                                                        syzqybdb.BNJE_MGS_WFPLR = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_bnje_qt":
                                                        syzqybdb.BNJE_MGS_QT = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_bnje_ssgdqy":
                                                        syzqybdb.BNJE_SSGDQY = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_bnje_syzqyhj":
                                                        syzqybdb.BNJE_SYZQYHJ = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_sszb":
                                                        syzqybdb.SNJE_MGS_SSZB = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_zbgj":
                                                        syzqybdb.SNJE_MGS_ZBGJ = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_jkcg":
                                                        syzqybdb.SNJE_MGS_JKCG = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_yygj":
                                                        syzqybdb.SNJE_MGS_YYGJ = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_ybfxzb":
                                                        syzqybdb.SNJE_MGS_YBFXZB = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_wfplr":
                                                        syzqybdb.SNJE_MGS_WFPLR = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_qt":
                                                        syzqybdb.SNJE_MGS_QT = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_ssgdqy":
                                                        syzqybdb.SNJE_SSGDQY = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_syzqyhj":
                                                        syzqybdb.SNJE_SYZQYHJ = childMNode.InnerText;
                                                        break;



                                                    // The row key comes from syzqybdb_tblc in the
                                                    // prefixed scheme and from tblc in the other two.
                                                    case "syzqybdb_tblc":
                                                        HC = childMNode.InnerText;
                                                        break;
                                                    case "bnje_sszb":
                                                        syzqybdb.BNJE_MGS_SSZB = childMNode.InnerText;
                                                        break;
                                                    case "bnje_zbgj":
                                                        syzqybdb.BNJE_MGS_ZBGJ = childMNode.InnerText;
                                                        break;
                                                    // The bare scheme spells this column kcg and the
                                                    // short scheme j_kcg, while the prefixed scheme
                                                    // spells it jkcg; all three fill BNJE_MGS_JKCG.
                                                    case "bnje_kcg":
                                                        syzqybdb.BNJE_MGS_JKCG = childMNode.InnerText;
                                                        break;
                                                    case "bnje_yygj":
                                                        syzqybdb.BNJE_MGS_YYGJ = childMNode.InnerText;
                                                        break;
                                                    case "bnje_ybfxzb":
                                                        syzqybdb.BNJE_MGS_YBFXZB = childMNode.InnerText;
                                                        break;
                                                    case "bnje_wfplr":
                                                        syzqybdb.BNJE_MGS_WFPLR = childMNode.InnerText;
                                                        break;
                                                    case "bnje_qt":
                                                        syzqybdb.BNJE_MGS_QT = childMNode.InnerText;
                                                        break;
                                                    case "bnje_ssgdqy":
                                                        syzqybdb.BNJE_SSGDQY = childMNode.InnerText;
                                                        break;
                                                    case "bnje_syzqyhj":
                                                        syzqybdb.BNJE_SYZQYHJ = childMNode.InnerText;
                                                        break;
                                                    case "snje_sszb":
                                                        syzqybdb.SNJE_MGS_SSZB = childMNode.InnerText;
                                                        break;
                                                    case "snje_zbgj":
                                                        syzqybdb.SNJE_MGS_ZBGJ = childMNode.InnerText;
                                                        break;
                                                    case "snje_kcg":
                                                        syzqybdb.SNJE_MGS_JKCG = childMNode.InnerText;
                                                        break;
                                                    case "snje_yygj":
                                                        syzqybdb.SNJE_MGS_YYGJ = childMNode.InnerText;
                                                        break;
                                                    case "snje_ybfxzb":
                                                        syzqybdb.SNJE_MGS_YBFXZB = childMNode.InnerText;
                                                        break;
                                                    case "snje_wfplr":
                                                        syzqybdb.SNJE_MGS_WFPLR = childMNode.InnerText;
                                                        break;
                                                    case "snje_qt":
                                                        syzqybdb.SNJE_MGS_QT = childMNode.InnerText;
                                                        break;
                                                    case "snje_ssgdqy":
                                                        syzqybdb.SNJE_SSGDQY = childMNode.InnerText;
                                                        break;
                                                    case "snje_syzqyhj":
                                                        syzqybdb.SNJE_SYZQYHJ = childMNode.InnerText;
                                                        break;


                                                    // In the short scheme the key is tblc, the same name
                                                    // the bare scheme uses.
                                                    case "tblc":
                                                        HC = childMNode.InnerText;
                                                        break;
                                                    case "bn_sszb":
                                                        syzqybdb.BNJE_MGS_SSZB = childMNode.InnerText;
                                                        break;
                                                    case "bn_zbgj":
                                                        syzqybdb.BNJE_MGS_ZBGJ = childMNode.InnerText;
                                                        break;
                                                    case "bn_j_kcg":
                                                        syzqybdb.BNJE_MGS_JKCG = childMNode.InnerText;
                                                        break;
                                                    case "bn_yygj":
                                                        syzqybdb.BNJE_MGS_YYGJ = childMNode.InnerText;
                                                        break;
                                                    case "bn_ybfxzb":
                                                        syzqybdb.BNJE_MGS_YBFXZB = childMNode.InnerText;
                                                        break;
                                                    case "bn_wfplr":
                                                        syzqybdb.BNJE_MGS_WFPLR = childMNode.InnerText;
                                                        break;
                                                    case "bn_qt":
                                                        syzqybdb.BNJE_MGS_QT = childMNode.InnerText;
                                                        break;
                                                    // The short scheme spells this column ssgtqy, and it
                                                    // still fills BNJE_SSGDQY like the other two
                                                    // spellings.
                                                    case "bn_ssgtqy":
                                                        syzqybdb.BNJE_SSGDQY = childMNode.InnerText;
                                                        break;
                                                    case "bn_syzqyhj":
                                                        syzqybdb.BNJE_SYZQYHJ = childMNode.InnerText;
                                                        break;
                                                    case "sn_sszb":
                                                        syzqybdb.SNJE_MGS_SSZB = childMNode.InnerText;
                                                        break;
                                                    case "sn_zbgj":
                                                        syzqybdb.SNJE_MGS_ZBGJ = childMNode.InnerText;
                                                        break;
                                                    case "sn_j_kcg":
                                                        syzqybdb.SNJE_MGS_JKCG = childMNode.InnerText;
                                                        break;
                                                    case "sn_yygj":
                                                        syzqybdb.SNJE_MGS_YYGJ = childMNode.InnerText;
                                                        break;
                                                    case "sn_ybfxzb":
                                                        syzqybdb.SNJE_MGS_YBFXZB = childMNode.InnerText;
                                                        break;
                                                    case "sn_wfplr":
                                                        syzqybdb.SNJE_MGS_WFPLR = childMNode.InnerText;
                                                        break;
                                                    case "sn_qt":
                                                        syzqybdb.SNJE_MGS_QT = childMNode.InnerText;
                                                        break;
                                                    case "sn_ssgtqy":
                                                        syzqybdb.SNJE_SSGDQY = childMNode.InnerText;
                                                        break;
                                                    case "sn_syzqyhj":
                                                        syzqybdb.SNJE_SYZQYHJ = childMNode.InnerText;
                                                        break;

                                                    default: break;
                                                }

                                            }
                                        }
                                        // A null key throws; a repeated key keeps the last record.
                                        if (!financialBaseDataEntity.dSYZQYBDB.ContainsKey(HC))
                                        {
                                            financialBaseDataEntity.dSYZQYBDB.Add(HC, syzqybdb);
                                        }
                                        else
                                        {
                                            financialBaseDataEntity.dSYZQYBDB[HC] = syzqybdb;
                                        }
                                    }
                                }
                            }
                        }

                        // The lrbjlrfpb table is looked up only under the cwbb2013JrqyDbl body,
                        // which the switches above pair with ZL1001039, so it appears only for
                        // that code.
                        xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013JrqyDbl/body/cwbb2013JrqyDblxx/lrbjlrfpb");
                        if (xmlSelectNode2013 != null)
                        {
                            // dLRJLRFPB is created only when that node exists.
                            financialBaseDataEntity.dLRJLRFPB = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.LRJLRFPB>();
                            foreach (XmlNode xmlNode in xmlSelectNode2013.ChildNodes)
                            {
                                // Rows are keyed by lrbjlrfpb_tblc, and carry SNS from
                                // lrbjlrfpb_sns and BNS from lrbjlrfpb_bns.
                                if (xmlNode.NodeType == XmlNodeType.Element && xmlNode.Name.Equals("lrbjlrfpb_tbxx"))
                                {
                                    for (int i = 0; i < xmlNode.ChildNodes.Count; i++)
                                    {
                                        LRJLRFPB lrjlrfpb = new LRJLRFPB();
                                        string HC = null;

                                        foreach (XmlNode childMNode in xmlNode.ChildNodes)
                                        {
                                            if (childMNode.NodeType == XmlNodeType.Element)
                                            {
                                                switch (childMNode.Name)
                                                {
                                                    case "lrbjlrfpb_tblc":
                                                        HC = childMNode.InnerText;
                                                        break;
                                                    case "lrbjlrfpb_sns":
                                                        lrjlrfpb.SNS = childMNode.InnerText;
                                                        break;
                                                    case "lrbjlrfpb_bns":
                                                        lrjlrfpb.BNS = childMNode.InnerText;
                                                        break;
                                                    default: break;
                                                }

                                            }
                                        }
                                        // Same last-one-wins rule as the other sections.
                                        if (!financialBaseDataEntity.dLRJLRFPB.ContainsKey(HC))
                                        {
                                            financialBaseDataEntity.dLRJLRFPB.Add(HC, lrjlrfpb);
                                        }
                                        else
                                        {
                                            financialBaseDataEntity.dLRJLRFPB[HC] = lrjlrfpb;
                                        }
                                    }
                                }
                            }
                        }

                        // 企业会计制度
                        xmlSelectNode2013 = null;
                        // For the listed codes the equity table is read from the cwbb2013Ybqy body
                        // into dSYZQYBDB_FJRL, a separate dictionary with six columns per year
                        // group rather than the nine of dSYZQYBDB.
                        switch (CWBBLB_DM)
                        {
                            case "01":            // 2013 启用新会计准则会计报表
                            case "ZL1001001":     // 2013 启用新会计准则会计报表
                            case "03":            // 2013 小企业会计报表
                            case "04":            // 2013 保险行业会计报表
                            case "05":            // 2013 证券行业会计报表
                            case "06":            // 2013 银行行业会计报表
                            case "07":            // 2013 担保行业会计报表
                                // All the listed codes share this single path.
                                xmlSelectNode2013 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/cwbb2013Ybqy/body/YbqyCwbbxx/syzqybdb");
                                break;
                        }
                        if (xmlSelectNode2013 != null)
                        {
                            // dSYZQYBDB_FJRL is created only when the node exists.
                            financialBaseDataEntity.dSYZQYBDB_FJRL = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.SYZQYBDB_FJRL>();
                            foreach (XmlNode xmlNode in xmlSelectNode2013.ChildNodes)
                            {
                                if (xmlNode.NodeType == XmlNodeType.Element && xmlNode.Name.Equals("syzqybdb_tbxx"))
                                {
                                    for (int i = 0; i < xmlNode.ChildNodes.Count; i++)
                                    {
                                        SYZQYBDB_FJRL syzqybdb = new SYZQYBDB_FJRL();
                                        string HC = null;

                                        foreach (XmlNode childMNode in xmlNode.ChildNodes)
                                        {
                                            if (childMNode.NodeType == XmlNodeType.Element)
                                            {
                                                switch (childMNode.Name)
                                                {
                                                    case "syzqybdb_tblc":
                                                        HC = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_bnje_sszb":
                                                        syzqybdb.BNJE_SSZB = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_bnje_zbgj":
                                                        syzqybdb.BNJE_ZBGJ = childMNode.InnerText;
                                                        break;
                                                    // Here the column is spelled syzqybdb_bnje_kcg, not
                                                    // jkcg, and it fills BNJE_JKCG.
                                                    case "syzqybdb_bnje_kcg":
                                                        syzqybdb.BNJE_JKCG = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_bnje_yygj":
                                                        syzqybdb.BNJE_YYGJ = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_bnje_wfplr":
                                                        syzqybdb.BNJE_WFPLR = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_bnje_syzqyhj":
                                                        syzqybdb.BNJE_SYZQYHJ = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_sszb":
                                                        syzqybdb.SNJE_SSZB = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_zbgj":
                                                        syzqybdb.SNJE_ZBGJ = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_kcg":
                                                        syzqybdb.SNJE_JKCG = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_yygj":
                                                        syzqybdb.SNJE_YYGJ = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_wfplr":
                                                        syzqybdb.SNJE_WFPLR = childMNode.InnerText;
                                                        break;
                                                    case "syzqybdb_snje_syzqyhj":
                                                        syzqybdb.SNJE_SYZQYHJ = childMNode.InnerText;
                                                        break;

                                                    default:
                                                        break;
                                                }

                                            }
                                        }
                                        // A null key throws; a repeated key keeps the last record.
                                        if (!financialBaseDataEntity.dSYZQYBDB_FJRL.ContainsKey(HC))
                                        {
                                            financialBaseDataEntity.dSYZQYBDB_FJRL.Add(HC, syzqybdb);
                                        }
                                        else
                                        {
                                            financialBaseDataEntity.dSYZQYBDB_FJRL[HC] = syzqybdb;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }

                //2005 旧版本返回
                #region 2005 旧版本返回
                if (financialBaseDataEntity.returnCode.Equals("100"))
                {
                    // The 2005 layout under qyKjzdCwbb is checked on every successful reply, after
                    // the 2013 parse. When it is present, it replaces dZCFZB with a new
                    // dictionary, discarding any 2013 balance-sheet rows.
                    XmlNode xmlSelectNode2005 = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/zcfzb");
                    if (xmlSelectNode2005 != null)
                    {
                        // The new dictionary replaces, rather than merges with, any earlier one.
                        financialBaseDataEntity.dZCFZB = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.ZCFZB>();
                        
                        foreach (XmlNode xmlNode in xmlSelectNode2005.ChildNodes)
                        {
                            // A ZCFZB is created for every child, but only element children are
                            // read and stored.
                            ZCFZB zcfzb = new ZCFZB(); 
                            if (xmlNode.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode childMNode in xmlNode.ChildNodes)
                                {
                                    if (childMNode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (childMNode.Name)
                                        {
                                            // In the 2005 layout the row key comes from fblc and
                                            // is stored on the entity's own HC; ncs fills NCYE and
                                            // qms fills NMYE.
                                            case "fblc":
                                                zcfzb.HC = childMNode.InnerText;
                                                break;
                                            case "ncs":
                                                zcfzb.NCYE = childMNode.InnerText;
                                                break;
                                            case "qms":
                                                zcfzb.NMYE = childMNode.InnerText;
                                                break;
                                            default: break;
                                        }
                                    }
                                }
                                // Rows with an empty or missing fblc are skipped.
                                if (!string.IsNullOrEmpty(zcfzb.HC))
                                {
                                    // This uses Add without a ContainsKey check, so two rows with
                                    // the same fblc throw ArgumentException and the whole call
                                    // fails.
                                    financialBaseDataEntity.dZCFZB.Add(zcfzb.HC, zcfzb);
                                }
                            }
                        }
                    }

                    //利润表
                    XmlNode xmlSelectNode2005_lrb = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/qyKjzdCwbb/lrb");
                    // The 2005 income statement is read independently of the 2005 balance sheet.
                    if (xmlSelectNode2005_lrb != null)
                    {
                        // Replaces any dLRB filled by the 2013 parse.
                        financialBaseDataEntity.dLRB = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.LRB>();
                        
                        foreach (XmlNode xmlNode in xmlSelectNode2005_lrb.ChildNodes)
                        {
                            // One LRB per child; only element children are filled and stored.
                            LRB lrb = new LRB();
                            if (xmlNode.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode childMNode in xmlNode.ChildNodes)
                                {
                                    if (childMNode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (childMNode.Name)
                                        {
                                            // fblc goes to XM here, and the row values come from
                                            // bys and bnljs rather than the 2013 names.
                                            case "fblc":
                                                lrb.XM = childMNode.InnerText;
                                                break;
                                            case "bys":
                                                lrb.BYS = childMNode.InnerText;
                                                break;
                                            case "bnljs":
                                                lrb.BNLJS = childMNode.InnerText;
                                                break;
                                            default: break;
                                        }
                                    }
                                }
                                // The first row with a given XM is kept and later duplicates are
                                // ignored, the opposite of the last-one-wins rule in the 2013
                                // sections; rows without XM are skipped.
                                if (!string.IsNullOrEmpty(lrb.XM) && !financialBaseDataEntity.dLRB.ContainsKey(lrb.XM))
                                {
                                    financialBaseDataEntity.dLRB.Add(lrb.XM, lrb);
                                }
                            }
                        }
                    }
                }
                #endregion

                // For returnCode "105", every dictionary, including the NB and DBL variants that
                // no branch above fills, is set to a new empty one, so callers can use them
                // without null checks.
                if (financialBaseDataEntity.returnCode.Equals("105"))
                {
                    // Any dictionaries parsed earlier are replaced by empty ones here, though a
                    // "105" reply never reaches the "100"-only parsing above.
                    financialBaseDataEntity.dZCFZB = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.ZCFZB>();
                    financialBaseDataEntity.dLRB = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.LRB>();
                    financialBaseDataEntity.dLRB_YB_XQY = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.LRB_XJLLB>();
                    // dLRB_NB_XQY is assigned only here.
                    financialBaseDataEntity.dLRB_NB_XQY = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.LRB_XJLLB>();
                    financialBaseDataEntity.dLRJLRFPB = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.LRJLRFPB>();
                    financialBaseDataEntity.dSYZQYBDB = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.SYZQYBDB>();
                    financialBaseDataEntity.dSYZQYBDB_DBL = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.SYZQYBDB_DBL>();
                    financialBaseDataEntity.dSYZQYBDB_FJRL = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.SYZQYBDB_FJRL>();
                    financialBaseDataEntity.dXJLLB = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.XJLLB>();
                    financialBaseDataEntity.dXJLLB_YB_XQY = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.LRB_XJLLB>();
                    financialBaseDataEntity.dXJLLB_NB_XQY = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.LRB_XJLLB>();

                }



                // On any other code the entity carries only returnCode, returnMessage and no
                // dictionaries from this method.
                return financialBaseDataEntity;
            }
            catch (Exception err)
            {
                // Passes the caught exception on.
                throw err;
            }
        }

        /// <summary>
        /// 获取企业所得税A报表类数据
        /// </summary>
        /// <param name="dutyParagraph">纳税人识别号</param>
        /// <param name="beginTaxReportingPeriod">申报起始期</param>
        /// <param name="endTaxReportingPeriod">申报期止期</param>
        /// <returns>企业所得税A报表类数据</returns>
        public static CorporateIncomeTaxABaseDataEntity GetCorporateIncomeTaxABaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod)
        {
            // The same rethrow-only try block surrounds the body.
            try
            {
                // The returned entity gathers header data, four row lists, a head-office record
                // and branch entries.
                CorporateIncomeTaxABaseDataEntity cortateIncomeTaxABaseDataEntity = new CorporateIncomeTaxABaseDataEntity();

                // 查询请求XML
                string strRequestXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                    + "<taxML>"
                    + "<business comment=\"2015企业所得税月（季）度纳税申报表基础数据查询请求报文\">"
                    + "   <nsrsbh>" + dutyParagraph + "</nsrsbh>"
                    + "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                    + "   <sssq_q>" + Common.ConvertToStringForJS(beginTaxReportingPeriod) + "</sssq_q>"
                    + "   <sssq_z>" + Common.ConvertToStringForJS(endTaxReportingPeriod) + "</sssq_z></business>"
                    + "</taxML>";

                //向征管申请申报基础数据
                string strResponseXML = Common.doServiceForNew("HXZG.SDS.JDSDSAJCSJ", strRequestXML);

                // 解析返回XML
                XmlDocument xmlResponseXML = new XmlDocument();
                xmlResponseXML.XmlResolver = null;
                // Same no-resolver load; malformed XML throws.
                xmlResponseXML.LoadXml(strResponseXML);

                // 返回代码
                cortateIncomeTaxABaseDataEntity.returnCode = xmlResponseXML.SelectSingleNode("taxML/business/returnCode").InnerText;
                // 返回代码信息
                cortateIncomeTaxABaseDataEntity.returnMessage = xmlResponseXML.SelectSingleNode("taxML/business/returnMessage").InnerText;

                // 只有在接收到返回代码为100（成功获取申报信息）的时候，进行下一步取值操作
                if (cortateIncomeTaxABaseDataEntity.returnCode.Equals("100"))
                {
                    // The lists and the head-office entity are created only on "100"; on other
                    // codes this method does not set them.
                    cortateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ = new System.Collections.Generic.List<QYSDS_A_YJD_JCSJEntity>();
                    cortateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ = new System.Collections.Generic.List<QYSDS_A_FB1_YJD_JCSJEntity>();
                    cortateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ = new System.Collections.Generic.List<QYSDS_A_FB2_YJD_JCSJEntity>();
                    cortateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ = new System.Collections.Generic.List<QYSDS_A_FB3_YJD_JCSJEntity>();
                    // The single head-office entity is created up front so the fzjgfpb loop can
                    // fill its fields directly.
                    cortateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity = new QYSDS_A_ZJGQYXX_JCSJEntity();
                    cortateIncomeTaxABaseDataEntity.listFZJGXX = new System.Collections.Generic.List<QYSDS_A_FZJGQYXX_JCSJEntity>();

                    //季度A表基础信息
                    QYSDS_A_YJD_JCSJEntity qYSDS_A_YJD_JCSJEntity_JC = new QYSDS_A_YJD_JCSJEntity();
                    // zb/jcsj is required. If it is absent, SelectSingleNode returns null and the
                    // foreach throws NullReferenceException.
                    XmlNode nodeZM_JCSJ = xmlResponseXML.SelectSingleNode("taxML/business/returnData/zb/jcsj");
                    // The header values read here are later copied onto every row of the main
                    // table and the three schedules.
                    foreach (XmlNode childMNode in nodeZM_JCSJ.ChildNodes)
                    {
                        if (childMNode.NodeType == XmlNodeType.Element)
                        {
                            switch (childMNode.Name)
                            {
                                // Numeric header fields are normalized so that empty text becomes
                                // "0.0"; for example, an empty mbndks is stored as "0.0".
                                case "mbndks":
                                    qYSDS_A_YJD_JCSJEntity_JC.MBNDKS = childMNode.InnerText;
                                    if (string.IsNullOrEmpty(qYSDS_A_YJD_JCSJEntity_JC.MBNDKS))
                                    {
                                        qYSDS_A_YJD_JCSJEntity_JC.MBNDKS = "0.0";
                                    }
                                    break;
                                case "yqnddjse":
                                    qYSDS_A_YJD_JCSJEntity_JC.YQNDDJSE = childMNode.InnerText;
                                    if (string.IsNullOrEmpty(qYSDS_A_YJD_JCSJEntity_JC.YQNDDJSE))
                                    {
                                        qYSDS_A_YJD_JCSJEntity_JC.YQNDDJSE = "0.0";
                                    }
                                    break;
                                case "yjs":
                                    qYSDS_A_YJD_JCSJEntity_JC.YJS = childMNode.InnerText;
                                    if (string.IsNullOrEmpty(qYSDS_A_YJD_JCSJEntity_JC.YJS))
                                    {
                                        qYSDS_A_YJD_JCSJEntity_JC.YJS = "0.0";
                                    }
                                    break;
                                // Code-like fields such as yjfsDm, hznsqylb, hydm and the flags
                                // are copied as-is, empty included.
                                case "yjfsDm":
                                    qYSDS_A_YJD_JCSJEntity_JC.YJFSDM = childMNode.InnerText;
                                    break;
                                case "snynssde":
                                    qYSDS_A_YJD_JCSJEntity_JC.SNYNSSDE = childMNode.InnerText;
                                    if (string.IsNullOrEmpty(qYSDS_A_YJD_JCSJEntity_JC.SNYNSSDE))
                                    {
                                        qYSDS_A_YJD_JCSJEntity_JC.SNYNSSDE = "0.0";
                                    }
                                    break;
                                case "swjgqdyjse":
                                    qYSDS_A_YJD_JCSJEntity_JC.SWJGQDYJSE = childMNode.InnerText;
                                    if (string.IsNullOrEmpty(qYSDS_A_YJD_JCSJEntity_JC.SWJGQDYJSE))
                                    {
                                        qYSDS_A_YJD_JCSJEntity_JC.SWJGQDYJSE = "0.0";
                                    }
                                    break;
                                // hznsqylb is used right after the loop to derive IsFZJG.
                                case "hznsqylb":
                                    qYSDS_A_YJD_JCSJEntity_JC.HZNSQYLB = childMNode.InnerText;
                                    break;
                                case "kdqsszyqy":
                                    qYSDS_A_YJD_JCSJEntity_JC.KDQSSZYQY = childMNode.InnerText;
                                    break;
                                case "fzjgJxfp":
                                    qYSDS_A_YJD_JCSJEntity_JC.FZJGJXFP = childMNode.InnerText;
                                    break;
                                case "hjqylx":
                                    qYSDS_A_YJD_JCSJEntity_JC.HJQYLX = childMNode.InnerText;
                                    break;
                                // hjbl, fzjgftsdse and fpbl get the same empty-to-"0.0" default as
                                // the other amounts.
                                case "hjbl":
                                    qYSDS_A_YJD_JCSJEntity_JC.HJBL = childMNode.InnerText;
                                    if (string.IsNullOrEmpty(qYSDS_A_YJD_JCSJEntity_JC.HJBL))
                                    {
                                        qYSDS_A_YJD_JCSJEntity_JC.HJBL = "0.0";
                                    }
                                    break;
                                case "fzjgftsdse":
                                    qYSDS_A_YJD_JCSJEntity_JC.FZJGFTSDSE = childMNode.InnerText;
                                    if (string.IsNullOrEmpty(qYSDS_A_YJD_JCSJEntity_JC.FZJGFTSDSE))
                                    {
                                        qYSDS_A_YJD_JCSJEntity_JC.FZJGFTSDSE = "0.0";
                                    }
                                    break;
                                case "fpbl":
                                    qYSDS_A_YJD_JCSJEntity_JC.FPBL = childMNode.InnerText;
                                    if (string.IsNullOrEmpty(qYSDS_A_YJD_JCSJEntity_JC.FPBL))
                                    {
                                        qYSDS_A_YJD_JCSJEntity_JC.FPBL = "0.0";
                                    }
                                    break;
                                case "xmbyj":
                                    qYSDS_A_YJD_JCSJEntity_JC.XMBYJ = childMNode.InnerText;
                                    break;
                                case "csgjxzhjzhyBz":
                                    qYSDS_A_YJD_JCSJEntity_JC.CSGJXZHJZHYBZ = childMNode.InnerText;
                                    break;
                                case "isXWQY":
                                    qYSDS_A_YJD_JCSJEntity_JC.IsXWQY = childMNode.InnerText;
                                    break;
                                case "hydm":
                                    qYSDS_A_YJD_JCSJEntity_JC.HYDM = childMNode.InnerText;
                                    break;
                                
                                default: break;
                            }
                        }
                    }
                    // hznsqylb "0" or "1" sets IsFZJG to "1", and any other value sets "0". Equals
                    // is called on HZNSQYLB directly, so jcsj is expected to include hznsqylb.
                    if (qYSDS_A_YJD_JCSJEntity_JC.HZNSQYLB.Equals("0") || qYSDS_A_YJD_JCSJEntity_JC.HZNSQYLB.Equals("1"))
                    {
                        // IsFZJG is later copied onto every row together with the other header
                        // values.
                        qYSDS_A_YJD_JCSJEntity_JC.IsFZJG = "1";
                    }
                    else
                    {
                        qYSDS_A_YJD_JCSJEntity_JC.IsFZJG = "0";
                    }
                    #region 附属机构分配表
                    // fzjgfpb is optional; without it, the head-office entity stays empty and the
                    // branch list stays empty.
                    XmlNode fzjgfpb = xmlResponseXML.SelectSingleNode("taxML/business/returnData/fzjgfpb");
                    if (fzjgfpb != null)
                    {
                        // Enumerating an XmlNode walks its direct children. The zjgxx child fills
                        // the single head-office entity, and every other element child becomes one
                        // branch entry.
                        foreach (XmlNode childMencoded in fzjgfpb)
                        {
                            if (childMencoded.NodeType == XmlNodeType.Element)
                            {
                                // zjgxx is recognized by name; all other element names are treated
                                // as branch records.
                                if (childMencoded.Name.Equals("zjgxx"))
                                {
                                    foreach (XmlNode zjgxx in childMencoded)
                                    {
                                        if (zjgxx.NodeType == XmlNodeType.Element)
                                        {
                                            switch (zjgxx.Name)
                                            {
                                                // Head-office values are copied as raw text onto the
                                                // shared entity, so a second zjgxx element would
                                                // overwrite the first.
                                                case "zjgdjxh":
                                                    cortateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_DJXH = zjgxx.InnerText;
                                                    break;
                                                case "zjgnsrsbh":
                                                    cortateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYSH = zjgxx.InnerText;
                                                    break;
                                                case "zjgnsrsmc":
                                                    cortateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_QYMC = zjgxx.InnerText;
                                                    break;
                                                case "ynsdse":
                                                    cortateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_YNSDSE = zjgxx.InnerText;
                                                    break;
                                                case "zjgftsdse":
                                                    cortateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_FTSDSE = zjgxx.InnerText;
                                                    break;
                                                case "zjgczjzfpsdse":
                                                    cortateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.ZJG_CZJZFPSDSE = zjgxx.InnerText;
                                                    break;
                                                case "fzjgftdsdse":
                                                    cortateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.FZJG_FTSDSE = zjgxx.InnerText;
                                                    break;
                                                case "sfxsdfjm":
                                                    cortateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.SFXSDFJM = zjgxx.InnerText;
                                                    break;
                                                case "xsdfjmfd":
                                                    cortateIncomeTaxABaseDataEntity.QYSDS_A_ZJG_JCSJEntity.XSDFJMFD = zjgxx.InnerText;
                                                    break;
                                                default: break;
                                            }
                                        }
                                    }
                                    // continue keeps the zjgxx element from also being added as a
                                    // branch entry.
                                    continue;
                                }
                                // A new branch entity for each non-zjgxx element child.
                                QYSDS_A_FZJGQYXX_JCSJEntity qYSDS_A_FZJGQYXX_JCSJEntity = new QYSDS_A_FZJGQYXX_JCSJEntity();
                                foreach (XmlNode fzjgxx in childMencoded)
                                {
                                    if (fzjgxx.NodeType == XmlNodeType.Element)
                                    {
                                        switch (fzjgxx.Name)
                                        {
                                            case "fzjgnsrsbh":
                                                qYSDS_A_FZJGQYXX_JCSJEntity.FZJG_QYSH = fzjgxx.InnerText; 
                                                break;
                                            case "fzjgdjxh":
                                                // A branch registration number of "0" is stored as
                                                // an empty string; any other value is kept.
                                                if (fzjgxx.InnerText != "0")
                                                {
                                                    qYSDS_A_FZJGQYXX_JCSJEntity.FZJG_DJXH = fzjgxx.InnerText; 
                                                }
                                                else
                                                {
                                                    qYSDS_A_FZJGQYXX_JCSJEntity.FZJG_DJXH = "";
                                               }
                                                break;
                                            case "fzjgmc":
                                                qYSDS_A_FZJGQYXX_JCSJEntity.FZJG_QYMC = fzjgxx.InnerText; break;
                                            case "fzjglxlb":
                                                qYSDS_A_FZJGQYXX_JCSJEntity.FZJG_LXLB = fzjgxx.InnerText; break;
                                            case "fzjgsrze":
                                                qYSDS_A_FZJGQYXX_JCSJEntity.FZJG_SRZE = fzjgxx.InnerText; break;
                                            case "fzjggzze":
                                                qYSDS_A_FZJGQYXX_JCSJEntity.FZJG_GZZE = fzjgxx.InnerText; break;
                                            case "fzjgzcze":
                                                qYSDS_A_FZJGQYXX_JCSJEntity.FZJG_ZCZE = fzjgxx.InnerText; break;
                                            case "fpbl":
                                                qYSDS_A_FZJGQYXX_JCSJEntity.FPBL = fzjgxx.InnerText; break;
                                            case "fpse":
                                                qYSDS_A_FZJGQYXX_JCSJEntity.FPSE = fzjgxx.InnerText; break;
                                            case "sfxsdfjm":
                                                qYSDS_A_FZJGQYXX_JCSJEntity.SFXSDFJM = fzjgxx.InnerText; break;
                                            case "xsdfjmje":
                                                qYSDS_A_FZJGQYXX_JCSJEntity.XSDFJMJE = fzjgxx.InnerText; break;
                                            case "xsdfjmfd":
                                                qYSDS_A_FZJGQYXX_JCSJEntity.XSDFJMFD = fzjgxx.InnerText; break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // The entry is added even if none of its fields were found.
                                cortateIncomeTaxABaseDataEntity.listFZJGXX.Add(qYSDS_A_FZJGQYXX_JCSJEntity);
                            }
                        }
                    }

                    #endregion

                    //主表
                    XmlNode zbNode = xmlResponseXML.SelectSingleNode("taxML/business/returnData/zb");
                    // zb must exist here as well; a missing zb throws in the foreach.
                    foreach (XmlNode nodeZBMx in zbNode.ChildNodes)
                    {
                        // Only zbMx children are rows; jcsj and other children are skipped by
                        // name.
                        if (nodeZBMx.Name.Equals("zbMx"))
                        {
                            QYSDS_A_YJD_JCSJEntity qYSDS_A_YJD_JCSJEntity_ZB = new QYSDS_A_YJD_JCSJEntity();
                            foreach (XmlNode childMProcessed in nodeZBMx.ChildNodes)
                            {
                                if (childMProcessed.NodeType == XmlNodeType.Element)
                                {
                                    switch (childMProcessed.Name)
                                    {
                                        // zblc is the row number; it must appear before ljje for
                                        // the row-12 check below to see it.
                                        case "zblc":
                                            qYSDS_A_YJD_JCSJEntity_ZB.HC = childMProcessed.InnerText;
                                            break;
                                        case "bqje":
                                            qYSDS_A_YJD_JCSJEntity_ZB.BQJE = childMProcessed.InnerText;
                                            break;
                                        case "ljje":
                                            qYSDS_A_YJD_JCSJEntity_ZB.LJJE = childMProcessed.InnerText;
                                            //特别纳税调整应纳税所得额 附表2
                                            if (qYSDS_A_YJD_JCSJEntity_ZB.HC == "12")
                                            {
                                                // When a main-table row with zblc "12" is read, its
                                                // ljje is also stored in the static SDSSQXW. The
                                                // field is not cleared at the start of a call, so a
                                                // reply without row 12 leaves the value from an
                                                // earlier call in place.
                                                SDSSQXW = childMProcessed.InnerText;
                                            }
                                            break;
                                        default: break;
                                    }
                                }
                            }
                            // Every main-table row gets its own copy of all the jcsj header
                            // values; the same copy is repeated for the fb1, fb2 and fb3 rows
                            // below.
                            qYSDS_A_YJD_JCSJEntity_ZB.MBNDKS = qYSDS_A_YJD_JCSJEntity_JC.MBNDKS;
                            qYSDS_A_YJD_JCSJEntity_ZB.YQNDDJSE = qYSDS_A_YJD_JCSJEntity_JC.YQNDDJSE;
                            qYSDS_A_YJD_JCSJEntity_ZB.YJS = qYSDS_A_YJD_JCSJEntity_JC.YJS;
                            qYSDS_A_YJD_JCSJEntity_ZB.YJFSDM = qYSDS_A_YJD_JCSJEntity_JC.YJFSDM;
                            qYSDS_A_YJD_JCSJEntity_ZB.SNYNSSDE = qYSDS_A_YJD_JCSJEntity_JC.SNYNSSDE;
                            qYSDS_A_YJD_JCSJEntity_ZB.SWJGQDYJSE = qYSDS_A_YJD_JCSJEntity_JC.SWJGQDYJSE;
                            qYSDS_A_YJD_JCSJEntity_ZB.HZNSQYLB = qYSDS_A_YJD_JCSJEntity_JC.HZNSQYLB;
                            qYSDS_A_YJD_JCSJEntity_ZB.KDQSSZYQY = qYSDS_A_YJD_JCSJEntity_JC.KDQSSZYQY;
                            qYSDS_A_YJD_JCSJEntity_ZB.FZJGJXFP = qYSDS_A_YJD_JCSJEntity_JC.FZJGJXFP;
                            qYSDS_A_YJD_JCSJEntity_ZB.HJQYLX = qYSDS_A_YJD_JCSJEntity_JC.HJQYLX;
                            qYSDS_A_YJD_JCSJEntity_ZB.HJBL = qYSDS_A_YJD_JCSJEntity_JC.HJBL;
                            qYSDS_A_YJD_JCSJEntity_ZB.FZJGFTSDSE = qYSDS_A_YJD_JCSJEntity_JC.FZJGFTSDSE;
                            qYSDS_A_YJD_JCSJEntity_ZB.FPBL = qYSDS_A_YJD_JCSJEntity_JC.FPBL;
                            qYSDS_A_YJD_JCSJEntity_ZB.XMBYJ = qYSDS_A_YJD_JCSJEntity_JC.XMBYJ;
                            qYSDS_A_YJD_JCSJEntity_ZB.CSGJXZHJZHYBZ = qYSDS_A_YJD_JCSJEntity_JC.CSGJXZHJZHYBZ;
                            qYSDS_A_YJD_JCSJEntity_ZB.IsFZJG = qYSDS_A_YJD_JCSJEntity_JC.IsFZJG;
                            qYSDS_A_YJD_JCSJEntity_ZB.IsXWQY = qYSDS_A_YJD_JCSJEntity_JC.IsXWQY;
                            qYSDS_A_YJD_JCSJEntity_ZB.HYDM = qYSDS_A_YJD_JCSJEntity_JC.HYDM;

                            // Rows are appended in document order, one per zbMx.
                            cortateIncomeTaxABaseDataEntity.listQYSDS_A_YJD_JCSJ.Add(qYSDS_A_YJD_JCSJEntity_ZB);
                        }

                    }

                    //FB1
                    zbNode = xmlResponseXML.SelectSingleNode("taxML/business/returnData/fb1");
                    // fb1 is optional. Its fb1Mx rows supply fblc, bqje, jmxzDm and ljje.
                    if (zbNode != null)
                    {
                        foreach (XmlNode nodeZBMx in zbNode.ChildNodes)
                        {
                            // Only fb1Mx children are rows.
                            if (nodeZBMx.Name.Equals("fb1Mx"))
                            {
                                QYSDS_A_FB1_YJD_JCSJEntity qYSDS_A_FB1_YJD_JCSJEntity_ZB = new QYSDS_A_FB1_YJD_JCSJEntity();
                                foreach (XmlNode childMProcessed in nodeZBMx.ChildNodes)
                                {
                                    if (childMProcessed.NodeType == XmlNodeType.Element)
                                    {
                                        switch (childMProcessed.Name)
                                        {
                                            case "fblc":
                                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.HC = childMProcessed.InnerText;
                                                break;
                                            case "bqje":
                                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.BQJE = childMProcessed.InnerText;
                                                break;
                                            case "jmxzDm":
                                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.JMXZDM = childMProcessed.InnerText;
                                                break;
                                            case "ljje":
                                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.LJJE = childMProcessed.InnerText;
                                                break;
                                            default: break;
                                        }
                                    }
                                }
                                // Header values are copied onto each fb1 row exactly as for
                                // main-table rows.
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.MBNDKS = qYSDS_A_YJD_JCSJEntity_JC.MBNDKS;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.YQNDDJSE = qYSDS_A_YJD_JCSJEntity_JC.YQNDDJSE;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.YJS = qYSDS_A_YJD_JCSJEntity_JC.YJS;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.YJFSDM = qYSDS_A_YJD_JCSJEntity_JC.YJFSDM;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.SNYNSSDE = qYSDS_A_YJD_JCSJEntity_JC.SNYNSSDE;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.SWJGQDYJSE = qYSDS_A_YJD_JCSJEntity_JC.SWJGQDYJSE;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.HZNSQYLB = qYSDS_A_YJD_JCSJEntity_JC.HZNSQYLB;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.KDQSSZYQY = qYSDS_A_YJD_JCSJEntity_JC.KDQSSZYQY;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.FZJGJXFP = qYSDS_A_YJD_JCSJEntity_JC.FZJGJXFP;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.HJQYLX = qYSDS_A_YJD_JCSJEntity_JC.HJQYLX;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.HJBL = qYSDS_A_YJD_JCSJEntity_JC.HJBL;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.FZJGFTSDSE = qYSDS_A_YJD_JCSJEntity_JC.FZJGFTSDSE;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.FPBL = qYSDS_A_YJD_JCSJEntity_JC.FPBL;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.XMBYJ = qYSDS_A_YJD_JCSJEntity_JC.XMBYJ;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.CSGJXZHJZHYBZ = qYSDS_A_YJD_JCSJEntity_JC.CSGJXZHJZHYBZ;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.IsFZJG = qYSDS_A_YJD_JCSJEntity_JC.IsFZJG;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.IsXWQY = qYSDS_A_YJD_JCSJEntity_JC.IsXWQY;
                                qYSDS_A_FB1_YJD_JCSJEntity_ZB.HYDM = qYSDS_A_YJD_JCSJEntity_JC.HYDM;

                                cortateIncomeTaxABaseDataEntity.listQYSDS_A_fb1_YJD_JCSJ.Add(qYSDS_A_FB1_YJD_JCSJEntity_ZB);
                            }

                        }
                    }

                    // fb2 is optional, and whether it is present also decides IsFirtTimeApply.
                    zbNode = xmlResponseXML.SelectSingleNode("taxML/business/returnData/fb2");
                    if (zbNode != null)
                    {
                        // The presence of fb2 sets IsFirtTimeApply to false and its absence sets
                        // it to true; an fb2 element with no fb2Mx rows still counts as present.
                        cortateIncomeTaxABaseDataEntity.IsFirtTimeApply = false;
                        foreach (XmlNode nodeZBMx in zbNode.ChildNodes)
                        {
                            if (nodeZBMx.Name.Equals("fb2Mx"))
                            {
                                QYSDS_A_FB2_YJD_JCSJEntity qYSDS_A_FB2_YJD_JCSJEntity_ZB = new QYSDS_A_FB2_YJD_JCSJEntity();
                                foreach (XmlNode childMProcessed in nodeZBMx.ChildNodes)
                                {
                                    if (childMProcessed.NodeType == XmlNodeType.Element)
                                    {
                                        switch (childMProcessed.Name)
                                        {
                                            case "fblc":
                                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.HC = childMProcessed.InnerText;
                                                break;
                                            case "fwjzw_ljzj":
                                                // The fb2 columns map fwjzw_ljzj to FB2_3L,
                                                // jqsb_ljzj to FB2_6L, hj_ljzj_kjzj to FB2_13L and
                                                // hj_ljzj_zczj to FB2_14L; other columns are
                                                // ignored.
                                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.FB2_3L = childMProcessed.InnerText;
                                                break;
                                            case "jqsb_ljzj":
                                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.FB2_6L = childMProcessed.InnerText;
                                                break;
                                            case "hj_ljzj_kjzj":
                                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.FB2_13L = childMProcessed.InnerText;
                                                break;
                                            case "hj_ljzj_zczj":
                                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.FB2_14L = childMProcessed.InnerText;
                                                break;
                                            default: break;
                                        }
                                    }
                                }
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.MBNDKS = qYSDS_A_YJD_JCSJEntity_JC.MBNDKS;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.YQNDDJSE = qYSDS_A_YJD_JCSJEntity_JC.YQNDDJSE;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.YJS = qYSDS_A_YJD_JCSJEntity_JC.YJS;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.YJFSDM = qYSDS_A_YJD_JCSJEntity_JC.YJFSDM;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.SNYNSSDE = qYSDS_A_YJD_JCSJEntity_JC.SNYNSSDE;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.SWJGQDYJSE = qYSDS_A_YJD_JCSJEntity_JC.SWJGQDYJSE;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.HZNSQYLB = qYSDS_A_YJD_JCSJEntity_JC.HZNSQYLB;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.KDQSSZYQY = qYSDS_A_YJD_JCSJEntity_JC.KDQSSZYQY;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.FZJGJXFP = qYSDS_A_YJD_JCSJEntity_JC.FZJGJXFP;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.HJQYLX = qYSDS_A_YJD_JCSJEntity_JC.HJQYLX;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.HJBL = qYSDS_A_YJD_JCSJEntity_JC.HJBL;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.FZJGFTSDSE = qYSDS_A_YJD_JCSJEntity_JC.FZJGFTSDSE;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.FPBL = qYSDS_A_YJD_JCSJEntity_JC.FPBL;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.XMBYJ = qYSDS_A_YJD_JCSJEntity_JC.XMBYJ;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.CSGJXZHJZHYBZ = qYSDS_A_YJD_JCSJEntity_JC.CSGJXZHJZHYBZ;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.IsFZJG = qYSDS_A_YJD_JCSJEntity_JC.IsFZJG;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.IsXWQY = qYSDS_A_YJD_JCSJEntity_JC.IsXWQY;
                                qYSDS_A_FB2_YJD_JCSJEntity_ZB.HYDM = qYSDS_A_YJD_JCSJEntity_JC.HYDM;

                                cortateIncomeTaxABaseDataEntity.listQYSDS_A_fb2_YJD_JCSJ.Add(qYSDS_A_FB2_YJD_JCSJEntity_ZB);
                            }

                        }
                    }
                    else
                    {
                        // Set only when fb2 is missing.
                        cortateIncomeTaxABaseDataEntity.IsFirtTimeApply = true;
                    }


                    // fb3 uses the same row layout and header copy as fb1.
                    zbNode = xmlResponseXML.SelectSingleNode("taxML/business/returnData/fb3");
                    if (zbNode != null)
                    {
                        foreach (XmlNode nodeZBMx in zbNode.ChildNodes)
                        {
                            if (nodeZBMx.Name.Equals("fb3Mx"))
                            {
                                QYSDS_A_FB3_YJD_JCSJEntity qYSDS_A_FB3_YJD_JCSJEntity_ZB = new QYSDS_A_FB3_YJD_JCSJEntity();
                                foreach (XmlNode childMProcessed in nodeZBMx.ChildNodes)
                                {
                                    if (childMProcessed.NodeType == XmlNodeType.Element)
                                    {
                                        switch (childMProcessed.Name)
                                        {
                                            case "fblc":
                                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.HC = childMProcessed.InnerText;
                                                break;
                                            case "bqje":
                                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.BQJE = childMProcessed.InnerText;
                                                break;
                                            case "jmxzDm":
                                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.JMXZDM = childMProcessed.InnerText;
                                                break;
                                            case "ljje":
                                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.LJJE = childMProcessed.InnerText;
                                                break;
                                            default: break;
                                        }
                                    }
                                }
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.MBNDKS = qYSDS_A_YJD_JCSJEntity_JC.MBNDKS;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.YQNDDJSE = qYSDS_A_YJD_JCSJEntity_JC.YQNDDJSE;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.YJS = qYSDS_A_YJD_JCSJEntity_JC.YJS;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.YJFSDM = qYSDS_A_YJD_JCSJEntity_JC.YJFSDM;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.SNYNSSDE = qYSDS_A_YJD_JCSJEntity_JC.SNYNSSDE;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.SWJGQDYJSE = qYSDS_A_YJD_JCSJEntity_JC.SWJGQDYJSE;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.HZNSQYLB = qYSDS_A_YJD_JCSJEntity_JC.HZNSQYLB;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.KDQSSZYQY = qYSDS_A_YJD_JCSJEntity_JC.KDQSSZYQY;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.FZJGJXFP = qYSDS_A_YJD_JCSJEntity_JC.FZJGJXFP;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.HJQYLX = qYSDS_A_YJD_JCSJEntity_JC.HJQYLX;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.HJBL = qYSDS_A_YJD_JCSJEntity_JC.HJBL;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.FZJGFTSDSE = qYSDS_A_YJD_JCSJEntity_JC.FZJGFTSDSE;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.FPBL = qYSDS_A_YJD_JCSJEntity_JC.FPBL;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.XMBYJ = qYSDS_A_YJD_JCSJEntity_JC.XMBYJ;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.CSGJXZHJZHYBZ = qYSDS_A_YJD_JCSJEntity_JC.CSGJXZHJZHYBZ;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.IsFZJG = qYSDS_A_YJD_JCSJEntity_JC.IsFZJG;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.IsXWQY = qYSDS_A_YJD_JCSJEntity_JC.IsXWQY;
                                qYSDS_A_FB3_YJD_JCSJEntity_ZB.HYDM = qYSDS_A_YJD_JCSJEntity_JC.HYDM;

                                cortateIncomeTaxABaseDataEntity.listQYSDS_A_fb3_YJD_JCSJ.Add(qYSDS_A_FB3_YJD_JCSJEntity_ZB);
                            }

                        }
                    }
                }
                // On non-"100" codes the entity carries only returnCode and returnMessage.
                return cortateIncomeTaxABaseDataEntity;
            }
            catch (Exception err)
            {
                // Passes the caught exception on.
                throw err;
            }
        }

        /// <summary>
        /// 获取文化事业建设基础数据
        /// </summary>
        /// <param name="dutyParagraph">纳税人识别号</param>
        /// <param name="beginTaxReportingPeriod">申报起始期</param>
        /// <param name="endTaxReportingPeriod">申报期止期</param>
        /// <returns>文化事业建设基础数据</returns>
        public static CulturalUndertakingBaseDataEntity GetCulturalUndertakingBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod
            , DateTime endTaxReportingPeriod, string reportCategory)
        {
            // The same rethrow-only try block surrounds the body.
            try
            {
                // The entity gets the return code, message, one extra value and, for category "1",
                // a list of rows.
                CulturalUndertakingBaseDataEntity culturalUndertakingBaseDataEntity = new CulturalUndertakingBaseDataEntity();


                // 查询请求XML
                string strRequestXML = null;
                string strResponseXML = null;

                // reportCategory "1" and "2" go to different services with different request
                // layouts. Any other value leaves strResponseXML null, so LoadXml below throws
                // ArgumentNullException.
                switch (reportCategory)
                {
                    // Category "1" sends djxh from App.SelectedQYXX and the period bounds
                    // formatted as year-month-day.
                    case "1":
                        strRequestXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                         + "<taxML>"
                         + "<business comment=\"文化事业建设基础数据查询请求报文\">"
                         + "   <nsrsbh>" + dutyParagraph + "</nsrsbh>"
                         + "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                         + "   <sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q>"
                         + "   <sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z>"
                         + "</business>"
                         + "</taxML>";

                        // This call passes a third argument, "Y", to doServiceForNew.
                        strResponseXML = Common.doServiceForNew("HXZG.WHSYJSF.YGZJCSJ", strRequestXML, "Y");
                        break;
                    // Category "2" omits djxh and declares GBK encoding in its header.
                    case "2":
                        strRequestXML = "<?xml version=\"1.0\" encoding=\"GBK\"?>"
                         + "<taxML>"
                         + "<business comment=\"文化事业建设费代扣代缴报告表基础数据查询请求报文\">"
                         + "   <nsrsbh>" + dutyParagraph + "</nsrsbh>"
                         + "   <sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q>"
                         + "   <sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z>"
                         + "</business>"
                         + "</taxML>";
                        // Category "2" calls Common.doService with its own service name instead of
                        // doServiceForNew.
                        strResponseXML = Common.doService("WHSY_BGB_QueryJCSJ", strRequestXML);
                        break;
                }

                // 解析返回XML
                XmlDocument xmlResponseXML = new XmlDocument();
                xmlResponseXML.XmlResolver = null;
                // Same no-resolver load for both categories.
                xmlResponseXML.LoadXml(strResponseXML);

                XmlNode xElementBusiness = xmlResponseXML.SelectSingleNode("taxML/business");
                // returnCode and returnMessage are found by scanning business's direct children.
                foreach (XmlNode childMNode in xElementBusiness.ChildNodes)
                {
                    if (childMNode.NodeType == XmlNodeType.Element)
                    {
                        switch (childMNode.Name)
                        {
                            case "returnCode": culturalUndertakingBaseDataEntity.returnCode = childMNode.InnerText; break;
                            case "returnMessage": culturalUndertakingBaseDataEntity.returnMessage = childMNode.InnerText; break;
                            default: break;
                        }
                    }
                }

                // 只有在接收到返回代码为100（成功获取申报信息）的时候，进行下一步取值操作
                if (culturalUndertakingBaseDataEntity.returnCode.Equals("100"))
                {
                    // ggysfyxcekc must be present for both categories; if it is absent,
                    // SelectSingleNode returns null and reading InnerText throws.
                    culturalUndertakingBaseDataEntity.ggysfyxcekc = xmlResponseXML.SelectSingleNode("taxML/business/returnData/ggysfyxcekc").InnerText;
                    // Category "2" stops after that single value, and only category "1" reads
                    // rows.
                    switch (reportCategory)
                    {
                        // Nothing more is read for category "2".
                        case "2":
                            break;
                        case "1":
                            // The row list is created only for category "1".
                            culturalUndertakingBaseDataEntity.listWHSYJSFSBB = new System.Collections.Generic.List<LanveRenClientEntity.WHSYJSFSBBEntity>();
                            XmlNode zbNode = xmlResponseXML.SelectSingleNode("taxML/business/returnData");
                            // Each whsyjsf child of returnData is one row; other children are
                            // skipped by name.
                            foreach (XmlNode nodeWHSYJSFSBB in zbNode.ChildNodes)
                            {
                                if (nodeWHSYJSFSBB.Name.Equals("whsyjsf"))
                                {
                                    WHSYJSFSBBEntity whsyjsfsbbEntity = new WHSYJSFSBBEntity();
                                    foreach (XmlNode childMProcessed in nodeWHSYJSFSBB.ChildNodes)
                                    {
                                        if (childMProcessed.NodeType == XmlNodeType.Element)
                                        {
                                            switch (childMProcessed.Name)
                                            {
                                                // lc fills Field, byjs fills BYJE and bnlj fills
                                                // BNLJ, all as raw text.
                                                case "lc":
                                                    whsyjsfsbbEntity.Field = childMProcessed.InnerText;
                                                    break;
                                                case "byjs":
                                                    whsyjsfsbbEntity.BYJE= childMProcessed.InnerText;
                                                    break;
                                                case "bnlj":
                                                    whsyjsfsbbEntity.BNLJ = childMProcessed.InnerText;
                                                    break;
                                                default: break;
                                            }
                                        }
                                    }
                                    // The row is added even if some of its elements were missing.
                                    culturalUndertakingBaseDataEntity.listWHSYJSFSBB.Add(whsyjsfsbbEntity);
                                }
                            }
                            break;
                    }
                    
                }
                // The entity is returned for every code; callers read returnCode to decide whether
                // the rest is filled.
                return culturalUndertakingBaseDataEntity;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Chooses a service code from the consumption-tax type, then requests and parses the
        /// reply: summary values, two oil-schedule values, and a dictionary of levy items keyed by
        /// item code.
        /// </summary>
        public static ConsumptionTaxBaseDataEntity GetConsumptionTaxBaseData(string dutyParagraph
           , DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod, MibetoConstumptionTaxType iApplytType)
        {
            // The same rethrow-only try block surrounds the body.
            try
            {
                ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity = new ConsumptionTaxBaseDataEntity();


                // Holds the service code chosen by the switch below.
                string FPZLCode = "";

                // Each of the eight listed types maps to its own service code.
                switch (iApplytType)
                {
                    case MibetoConstumptionTaxType.Battery:
                        FPZLCode = "HXZG.XFS.DCJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCCigarette:
                        FPZLCode = "HXZG.XFS.YLPFJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCLiquor:
                        FPZLCode = "HXZG.XFS.JLJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCOther:
                        FPZLCode = "HXZG.XFS.QTJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCProductOil:
                        FPZLCode = "HXZG.XFS.CPYJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCSmokeApply:
                        FPZLCode = "HXZG.XFS.YLJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCTL:
                        FPZLCode = "HXZG.XFS.TLJCSJ";
                        break;
                    case MibetoConstumptionTaxType.UCXQC:
                        FPZLCode = "HXZG.XFS.CLJCSJ";
                        break;
                    // An unlisted type gets no request at all.
                    default:
                        consumptionTaxBaseDataEntity.returnCode = "99999";
                        consumptionTaxBaseDataEntity.returnMessage = "申报税种不存在！";

                        // The method returns null rather than the entity, so callers must check
                        // for null before reading returnCode.
                        return null;
                }

                //查询请求XML
                string strRequestXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                    + "<taxML>"
                    + "<business comment=\"消费税基础数据请求报文\">"
                    + "   <nsrsbh>" + dutyParagraph + "</nsrsbh>"
                    + "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                    + "   <sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q>"
                    + "   <sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z>"
                    + "</business>"
                    + "</taxML>";

                //向征管申请申报基础数据
                string strResponseXML = Common.doServiceForNew(FPZLCode, strRequestXML);

                // 解析返回XML
                XmlDocument xmlResponseXML = new XmlDocument();
                xmlResponseXML.XmlResolver = null;
                xmlResponseXML.LoadXml(strResponseXML);

                XmlNode xElementBusiness = xmlResponseXML.SelectSingleNode("taxML/business");
                foreach (XmlNode childMNode in xElementBusiness.ChildNodes)
                {
                    if (childMNode.NodeType == XmlNodeType.Element)
                    {
                        switch (childMNode.Name)
                        {
                            case "returnCode": consumptionTaxBaseDataEntity.returnCode = childMNode.InnerText; break;
                            case "returnMessage": consumptionTaxBaseDataEntity.returnMessage = childMNode.InnerText; break;
                            default: break;
                        }
                    }
                }

                // 只有在接收到返回代码为100（成功获取申报信息）的时候，进行下一步取值操作
                if (consumptionTaxBaseDataEntity.returnCode.Equals("100"))
                {
                    //期初未缴税额
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcWjse") != null)
                    {
                        // Summary values are optional and kept as raw strings; an absent node
                        // leaves the field at its default.
                        consumptionTaxBaseDataEntity.QCWJSE = xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcWjse").InnerText;
                    }

                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/bqjnQqYnse") != null)
                    {
                        consumptionTaxBaseDataEntity.BQJNQQYNSE = xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/bqjnQqYnse").InnerText;
                    }

                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/yjs") != null)
                    {
                        consumptionTaxBaseDataEntity.YJS = xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/yjs").InnerText;
                    }

                    // qcldse is read only by this overload, not by the parameterless one below.
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcldse") != null)
                    {
                        consumptionTaxBaseDataEntity.QCLDSE = xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcldse").InnerText;
                    }


                    #region 油料产品附报表1
                    // The two ylfb1 values are read only by this overload.
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/ylfb1/dqzykcqckcwtjgysynsk") != null)
                    {
                        consumptionTaxBaseDataEntity.ylfb1_dqzykcqckcwtjgysynsk = xmlResponseXML.SelectSingleNode("taxML/business/returnData/ylfb1/dqzykcqckcwtjgysynsk").InnerText;
                    }

                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/ylfb1/dqzykcqckcwgysj") != null)
                    {
                        consumptionTaxBaseDataEntity.ylfb1_dqzykcqckcwgysj = xmlResponseXML.SelectSingleNode("taxML/business/returnData/ylfb1/dqzykcqckcwgysj").InnerText;
                    }

                    #endregion

                    // 征收品目信息
                    consumptionTaxBaseDataEntity.dZSPMXX = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.ZSPMXX>();

                    // returnData is required on success; if it is absent, the foreach throws.
                    XmlNode xElementSelf = xmlResponseXML.SelectSingleNode("taxML/business/returnData");
                    // Levy items sit directly under returnData as repeated zspmxx elements.
                    foreach (XmlNode childMProNode in xElementSelf.ChildNodes)
                    {
                        // A name check alone is enough here, since non-element nodes are never
                        // named zspmxx.
                        if (childMProNode.Name.Equals("zspmxx"))
                        {

                            // One ZSPMXX per zspmxx element.
                            ZSPMXX zspmxx = new ZSPMXX();

                            foreach (XmlNode childCompNode in childMProNode.ChildNodes)
                            {
                                // No node-type filter is needed, because text nodes are named
                                // "#text" and fall to default.
                                switch (childCompNode.Name)
                                {
                                    case "zspmdm": zspmxx.ZSPMDM = childCompNode.InnerText; break;
                                    case "zspmmc": zspmxx.ZSPMMC = childCompNode.InnerText; break;
                                    // desl_jldw fills JLDWDM, desl fills DESL and sl fills BLSL.
                                    case "desl_jldw": zspmxx.JLDWDM = childCompNode.InnerText; break;
                                    case "desl": zspmxx.DESL = childCompNode.InnerText; break;
                                    case "sl": zspmxx.BLSL = childCompNode.InnerText; break;
                                    default: break;
                                }
                            }
                            // Items are keyed by zspmdm, and the first item with a given code
                            // wins. An item without zspmdm gives a null key, and ContainsKey then
                            // throws ArgumentNullException.
                            if (!consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey(zspmxx.ZSPMDM))
                            {
                                consumptionTaxBaseDataEntity.dZSPMXX.Add(zspmxx.ZSPMDM, zspmxx);
                            }
                        }
                    }
                }

                // On non-"100" codes dZSPMXX is not created by this method.
                return consumptionTaxBaseDataEntity;
            }
            catch (Exception
                err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Overload without a type. It always uses HXZG.XFS.CPYJCSJ and reads the same summary and
        /// levy-item data as the typed overload, except for qcldse and the ylfb1 values.
        /// </summary>
        public static ConsumptionTaxBaseDataEntity GetConsumptionTaxBaseData( string dutyParagraph 
            ,DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod)
        {
            try
            {
                // Filled the same way as by the typed overload.
                ConsumptionTaxBaseDataEntity consumptionTaxBaseDataEntity = new ConsumptionTaxBaseDataEntity();

                //查询请求XML
                string strRequestXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                    + "<taxML>"
                    + "<business comment=\"消费税基础数据请求报文\">"
                    + "   <nsrsbh>" + dutyParagraph + "</nsrsbh>"
                    + "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                    + "   <sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q>"
                    + "   <sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z>"
                    + "</business>"
                    + "</taxML>";

                //向征管申请申报基础数据
                string strResponseXML = Common.doServiceForNew("HXZG.XFS.CPYJCSJ", strRequestXML);

                // 解析返回XML
                XmlDocument xmlResponseXML = new XmlDocument();
                xmlResponseXML.XmlResolver = null;
                xmlResponseXML.LoadXml(strResponseXML);

                XmlNode xElementBusiness = xmlResponseXML.SelectSingleNode("taxML/business");
                foreach (XmlNode childMNode in xElementBusiness.ChildNodes)
                {
                    if (childMNode.NodeType == XmlNodeType.Element)
                    {
                        switch (childMNode.Name)
                        {
                            case "returnCode": consumptionTaxBaseDataEntity.returnCode = childMNode.InnerText; break;
                            case "returnMessage": consumptionTaxBaseDataEntity.returnMessage = childMNode.InnerText; break;
                            default: break;
                        }
                    }
                }

                // 只有在接收到返回代码为100（成功获取申报信息）的时候，进行下一步取值操作
                if (consumptionTaxBaseDataEntity.returnCode.Equals("100"))
                {
                    //期初未缴税额
                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcWjse") != null)
                    {
                        // Optional summary values, copied as raw text when present.
                        consumptionTaxBaseDataEntity.QCWJSE = xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/qcWjse").InnerText;
                    }

                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/bqjnQqYnse") != null)
                    {
                        consumptionTaxBaseDataEntity.BQJNQQYNSE = xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/bqjnQqYnse").InnerText;
                    }

                    if (xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/yjs") != null)
                    {
                        consumptionTaxBaseDataEntity.YJS = xmlResponseXML.SelectSingleNode("taxML/business/returnData/XFSJCSJ/yjs").InnerText;
                    }

                    // 征收品目信息
                    consumptionTaxBaseDataEntity.dZSPMXX = new System.Collections.Generic.Dictionary<string, LanveRenClientEntity.ZSPMXX>();

                    // returnData must exist on success.
                    XmlNode xElementSelf = xmlResponseXML.SelectSingleNode("taxML/business/returnData");
                    foreach (XmlNode childMProNode in xElementSelf.ChildNodes)
                    {
                        if (childMProNode.Name.Equals("zspmxx"))
                        {

                            ZSPMXX zspmxx = new ZSPMXX();

                            foreach (XmlNode childCompNode in childMProNode.ChildNodes)
                            {
                                switch (childCompNode.Name)
                                {
                                    case "zspmdm": zspmxx.ZSPMDM = childCompNode.InnerText; break;
                                    case "zspmmc": zspmxx.ZSPMMC = childCompNode.InnerText; break;
                                    case "desl_jldw": zspmxx.JLDWDM = childCompNode.InnerText; break;
                                    case "desl": zspmxx.DESL = childCompNode.InnerText; break;
                                    case "sl": zspmxx.BLSL = childCompNode.InnerText; break;
                                    default: break;
                                }
                            }
                            // Same first-wins, null-key-throws rule for the item code.
                            if (!consumptionTaxBaseDataEntity.dZSPMXX.ContainsKey(zspmxx.ZSPMDM))
                            {
                                consumptionTaxBaseDataEntity.dZSPMXX.Add(zspmxx.ZSPMDM, zspmxx);
                            }
                        }
                    }
                }

                // Returns the entity; on non-"100" codes only the return fields are set.
                return consumptionTaxBaseDataEntity;
            }
            catch (Exception
                err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获取企业所得税A年报报表类数据
        /// </summary>
        /// <param name="dutyParagraph">纳税人识别号</param>
        /// <param name="beginTaxReportingPeriod">申报起始期</param>
        /// <param name="endTaxReportingPeriod">申报期止期</param>
        /// <returns>企业所得税A年报报表类数据</returns>
        public static AnnualIncomeTaxBaseDataEntity GetAnnualIncomeTaxBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod)
        {
            // The same rethrow-only try block surrounds the body.
            try
            {
                // The dictionaries and lists this method adds to (dSSDMYHQK, dJMXX, NSRJBXX and
                // the List members) must already exist on the entity, since the method adds to
                // them without creating them.
                AnnualIncomeTaxBaseDataEntity annualIncomeTaxBaseDataEntity = new AnnualIncomeTaxBaseDataEntity();
 
                // 查询请求XML
                string strRequestXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                    + "<taxML>"
                    + "<business comment=\"获取企业所得税A年报请求报文\">"
                    + "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                    + "   <sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q>"
                    + "   <sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z>"
                    + "   <qysdsndsbtbb>0</qysdsndsbtbb></business></taxML>";

                //向征管申请申报基础数据
                string strResponseXML = Common.doServiceForNew("hxzg.sds.ndsdsazjgjcsj", strRequestXML,"Y");

                // 解析返回XML
                XmlDocument xmlResponseXML = new XmlDocument();
                xmlResponseXML.XmlResolver = null;
                // Same no-resolver load; malformed XML throws.
                xmlResponseXML.LoadXml(strResponseXML);

                XmlNode xElementBusiness = xmlResponseXML.SelectSingleNode("taxML/business");
                foreach (XmlNode childMNode in xElementBusiness.ChildNodes)
                {
                    if (childMNode.NodeType == XmlNodeType.Element)
                    {
                        switch (childMNode.Name)
                        {
                            case "returnCode": annualIncomeTaxBaseDataEntity.returnCode = childMNode.InnerText; break;
                            case "returnMessage": annualIncomeTaxBaseDataEntity.returnMessage = childMNode.InnerText; break;
                            default: break;
                        }
                    }
                }

                // 只有在接收到返回代码为100（成功获取申报信息）的时候，进行下一步取值操作
                if (annualIncomeTaxBaseDataEntity.returnCode.Equals("100"))
                {
                    // SDSAND is required on success; if it is absent, the foreach throws
                    // NullReferenceException.
                    XmlNode xElementSelf_SDSAND = xmlResponseXML.SelectSingleNode("taxML/business/returnData/SDSAND");
                    // Flat values under SDSAND are copied as raw text, and nested blocks are
                    // dispatched by name to the cases below.
                    foreach (XmlNode childMNode in xElementSelf_SDSAND.ChildNodes)
                    {
                        if (childMNode.NodeType == XmlNodeType.Element)
                        {
                            switch (childMNode.Name)
                            {

                                case "isHznsqyFzjg":
                                    annualIncomeTaxBaseDataEntity.ISHZNSQYFZJG = childMNode.InnerText;
                                    break;
                                case "mbndks":
                                    annualIncomeTaxBaseDataEntity.MBNDKS = childMNode.InnerText;
                                    break;
                                case "yjs":
                                    annualIncomeTaxBaseDataEntity.YJS = childMNode.InnerText;
                                    break;
                                case "hzhbqylb":
                                    annualIncomeTaxBaseDataEntity.HZHBQYLB = childMNode.InnerText;
                                    break;
                                case "qylx":
                                    annualIncomeTaxBaseDataEntity.QYLX = childMNode.InnerText;
                                    break;
                                case "kdqzyQylx":
                                    annualIncomeTaxBaseDataEntity.KDQZYQYLX = childMNode.InnerText;
                                    break;
                                case "hjqylx":
                                    annualIncomeTaxBaseDataEntity.HJQYLX = childMNode.InnerText;
                                    break;
                                // hjbl is stored in the field named HJLB.
                                case "hjbl":
                                    annualIncomeTaxBaseDataEntity.HJLB = childMNode.InnerText;
                                    break;
                                case "hjyskm":
                                    annualIncomeTaxBaseDataEntity.HJYSKM = childMNode.InnerText;
                                    break;
                                case "hjysfpbl":
                                    annualIncomeTaxBaseDataEntity.HJYSFPBL = childMNode.InnerText;
                                    break;
                                case "yxscyqy":
                                    annualIncomeTaxBaseDataEntity.YXSCYQY = childMNode.InnerText;
                                    break;                                
                                case "zgjyjfLjjzyhndkce":
                                    annualIncomeTaxBaseDataEntity.ZGJYJFLJJZYHNDKCE = childMNode.InnerText;
                                    break;
                                case "ggywxcLjjzyhndkce":
                                    annualIncomeTaxBaseDataEntity.GGYWXCLJJZYHNDKCE = childMNode.InnerText;
                                    break;
                                case "ssdmyhqk":
                                    // Each ssdmyhqk element becomes one SSDMYHQK entry keyed by
                                    // its nd year.
                                    SSDMYHQK ssdmyhqk = new SSDMYHQK();
                                    // If the element has no nd child, the key stays null and
                                    // ContainsKey below throws ArgumentNullException.
                                    string nd = null;
                                    foreach (XmlNode childProcess in childMNode.ChildNodes)
                                    {
                                        if (childProcess.NodeType == XmlNodeType.Element)
                                        {
                                            switch (childProcess.Name)
                                            {
                                                case "nd":
                                                    nd = childProcess.InnerText;
                                                    break;
                                                case "rxdmzysbtzse":
                                                    ssdmyhqk.RXDMZYSBTZSE = childProcess.InnerText;
                                                    break;
                                                case "ydmzysbtzse":
                                                    ssdmyhqk.YDMZYSBTZSE = childProcess.InnerText;
                                                    break;
                                                case "swdmzysbtzse":
                                                    ssdmyhqk.SWDMZYSBTZSE = childProcess.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }

                                    }
                                    // A repeated year keeps the first entry and drops the later
                                    // one.
                                    if (!annualIncomeTaxBaseDataEntity.dSSDMYHQK.ContainsKey(nd))
                                    {
                                        annualIncomeTaxBaseDataEntity.dSSDMYHQK.Add(nd, ssdmyhqk);
                                    }
                                    break;
                                // Each jmXx element becomes a JMXX entry keyed by its zqjmfsDm
                                // value.
                                case "jmXx":
                                    JMXX jmxx = new JMXX();
                                    // zdjkpz holds the key; it is null when zqjmfsDm is absent,
                                    // which makes ContainsKey throw.
                                    string zdjkpz = null;
                                    foreach (XmlNode childProcess in childMNode.ChildNodes)
                                    {
                                        if (childProcess.NodeType == XmlNodeType.Element)
                                        {
                                            switch (childProcess.Name)
                                            {
                                                // zqjmfsDm fills both the key and the entity's own
                                                // ZQJMFSDM field.
                                                case "zqjmfsDm":
                                                    zdjkpz = childProcess.InnerText;
                                                    jmxx.ZQJMFSDM = childProcess.InnerText;
                                                    break;
                                                case "jms":
                                                    jmxx.JMS = childProcess.InnerText;
                                                    break;
                                                case "jmzlDm":
                                                    jmxx.JMZLDM = childProcess.InnerText;
                                                    break;
                                                case "jmyyDm":
                                                    jmxx.JMYYDM = childProcess.InnerText;
                                                    break;
                                                case "jmxzDm":
                                                    jmxx.JMXZDM = childProcess.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }

                                    }
                                    // The first entry per key is kept.
                                    if (!annualIncomeTaxBaseDataEntity.dJMXX.ContainsKey(zdjkpz))
                                    {
                                        annualIncomeTaxBaseDataEntity.dJMXX.Add(zdjkpz, jmxx);
                                    }
                                    break;
                                case "sbQysdsczzsndsb2014NsrjbxxVO":
                                    // The basic-info block is copied field by field into one
                                    // NSRJBXX.
                                    NSRJBXX nsrjbxx = new NSRJBXX();
                                    foreach (XmlNode childProcess in childMNode.ChildNodes)
                                    {
                                        if (childProcess.NodeType == XmlNodeType.Element)
                                        {
                                            switch (childProcess.Name)
                                            {
                                                case "nsrsbh":
                                                    nsrjbxx.nsrsbh = childProcess.InnerText;
                                                    break;
                                                case "nsrmc":
                                                    nsrjbxx.nsrmc = childProcess.InnerText;
                                                    break;
                                                case "skssqq":
                                                    nsrjbxx.skssqq = childProcess.InnerText;
                                                    break;
                                                case "skssqz":
                                                    nsrjbxx.skssqz = childProcess.InnerText;
                                                    break;
                                                case "fddbr":
                                                    nsrjbxx.fddbr = childProcess.InnerText;
                                                    break;
                                                case "kjzgmc":
                                                    nsrjbxx.kjzgmc = childProcess.InnerText;
                                                    break;
                                                case "sbrq1":
                                                    nsrjbxx.sbrq1 = childProcess.InnerText;
                                                    break;
                                                case "tbrq":
                                                    nsrjbxx.tbrq = childProcess.InnerText;
                                                    break;
                                                case "hznsqy":
                                                    nsrjbxx.hznsqy = childProcess.InnerText;
                                                    break;
                                                case "sykjzdzeDm":
                                                    nsrjbxx.sykjzdzeDm = childProcess.InnerText;
                                                    break;
                                                case "zczb":
                                                    nsrjbxx.zczb = childProcess.InnerText;
                                                    break;
                                                case "jwzzkgjmqy":
                                                    nsrjbxx.jwzzkgjmqy = childProcess.InnerText;
                                                    break;
                                                case "sshyDm":
                                                    nsrjbxx.sshyDm = childProcess.InnerText;
                                                    break;
                                                case "csgjfxzhjzhy":
                                                    nsrjbxx.csgjfxzhjzhy = childProcess.InnerText;
                                                    break;
                                                case "cyrs":
                                                    nsrjbxx.cyrs = childProcess.InnerText;
                                                    break;
                                                case "czjwgljy":
                                                    nsrjbxx.czjwgljy = childProcess.InnerText;
                                                    break;
                                                case "zcze":
                                                    nsrjbxx.zcze = childProcess.InnerText;
                                                    break;
                                                case "ssgs":
                                                    nsrjbxx.ssgs = childProcess.InnerText;
                                                    break;
                                                case "qykjzd":
                                                    nsrjbxx.qykjzd = childProcess.InnerText;
                                                    break;
                                                case "kjdacfd":
                                                    nsrjbxx.kjdacfd = childProcess.InnerText;
                                                    break;
                                                case "kjhsrjmc":
                                                    nsrjbxx.kjhsrjmc = childProcess.InnerText;
                                                    break;
                                                case "kjjzbb":
                                                    nsrjbxx.kjjzbb = childProcess.InnerText;
                                                    break;
                                                case "kjzchgjsffsbh":
                                                    nsrjbxx.kjzchgjsffsbh = childProcess.InnerText;
                                                    break;
                                                case "gdzczjff":
                                                    nsrjbxx.gdzczjff = childProcess.InnerText;
                                                    break;
                                                case "chcbjjff":
                                                    nsrjbxx.chcbjjff = childProcess.InnerText;
                                                    break;
                                                case "hzsshsff":
                                                    nsrjbxx.hzsshsff = childProcess.InnerText;
                                                    break;
                                                case "sdsjsff":
                                                    nsrjbxx.sdsjsff = childProcess.InnerText;
                                                    break;
                                                case "yxbz":
                                                    nsrjbxx.yxbz = childProcess.InnerText;
                                                    break;
                                                case "qysdsndsbtbb":
                                                    nsrjbxx.qysdsndsbtbb = childProcess.InnerText;
                                                    break;
                                                case "dlsbrq":
                                                    nsrjbxx.dlsbrq = childProcess.InnerText;
                                                    break;
                                                case "slrxm":
                                                    nsrjbxx.slrxm = childProcess.InnerText;
                                                    break;
                                                case "slrq":
                                                    nsrjbxx.slrq = childProcess.InnerText;
                                                    break;
                                                case "slswjgDm":
                                                    nsrjbxx.slswjgDm = childProcess.InnerText;
                                                    break;
                                                case "sbsxDm1":
                                                    nsrjbxx.sbsxDm1 = childProcess.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }

                                    }
                                    // It is stored under a fixed key equal to the element's own
                                    // name, so only the first such block in a reply is kept.
                                    if (!annualIncomeTaxBaseDataEntity.NSRJBXX.ContainsKey("sbQysdsczzsndsb2014NsrjbxxVO"))
                                    {
                                        annualIncomeTaxBaseDataEntity.NSRJBXX.Add("sbQysdsczzsndsb2014NsrjbxxVO", nsrjbxx);
                                    }
                                    break;
                                // Each element child of qyzygdGrid becomes one A000000MX1,
                                // appended in document order with no de-duplication.
                                case "qyzygdGrid":
                                    foreach (XmlNode childProcess in childMNode.ChildNodes)
                                    {
                                        if (childProcess.NodeType == XmlNodeType.Element)
                                        {
                                            // A new entry per element child; fields the reply
                                            // omits stay at their defaults.
                                            A000000MX1 entity = new A000000MX1();
                                            foreach (XmlNode childProcess2 in childProcess.ChildNodes)
                                            {
                                                if (childProcess2.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (childProcess2.Name)
                                                    {
                                                        case "mxuuid":
                                                            entity.mxuuid = childProcess2.InnerText;
                                                            break;
                                                        case "gdmc":
                                                            entity.gdmc = childProcess2.InnerText;
                                                            break;
                                                        case "sfzjzlDm":
                                                            entity.sfzjzlDm = childProcess2.InnerText;
                                                            break;
                                                        case "zjhm":
                                                            entity.zjhm = childProcess2.InnerText;
                                                            break;
                                                        case "jjxz":
                                                            entity.jjxz = childProcess2.InnerText;
                                                            break;
                                                        case "tzbl":
                                                            entity.tzbl = childProcess2.InnerText;
                                                            break;
                                                        case "gjdqDm":
                                                            entity.gjdqDm = childProcess2.InnerText;
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }

                                            }
                                            // Added even when all of its fields are empty.
                                            annualIncomeTaxBaseDataEntity.ListA000000MX1.Add(entity);
                                        }

                                    }
                                    break;
                                // dwtzGrid rows become A000000MX2 entries in the same way.
                                case "dwtzGrid":
                                    foreach (XmlNode childProcess in childMNode.ChildNodes)
                                    {
                                        if (childProcess.NodeType == XmlNodeType.Element)
                                        {
                                            A000000MX2 entity = new A000000MX2();
                                            foreach (XmlNode childProcess2 in childProcess.ChildNodes)
                                            {
                                                if (childProcess2.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (childProcess2.Name)
                                                    {
                                                        case "mxuuid":
                                                            entity.mxuuid = childProcess2.InnerText;
                                                            break;
                                                        case "djxh":
                                                            entity.djxh = childProcess2.InnerText;
                                                            break;
                                                        case "btznsrmc":
                                                            entity.btznsrmc = childProcess2.InnerText;
                                                            break;
                                                        case "nsrsbh":
                                                            entity.nsrsbh = childProcess2.InnerText;
                                                            break;
                                                        case "jjxz":
                                                            entity.jjxz = childProcess2.InnerText;
                                                            break;
                                                        case "tzbl":
                                                            entity.tzbl = childProcess2.InnerText;
                                                            break;
                                                        case "zcdz":
                                                            entity.zcdz = childProcess2.InnerText;
                                                            break;
                                                        case "tzze":
                                                            entity.tzze = childProcess2.InnerText;
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }

                                            }
                                            // Appended without de-duplication.
                                            annualIncomeTaxBaseDataEntity.ListA000000MX2.Add(entity);
                                        }

                                    }
                                    break;
                                case "sbQysdsczzsndsbmbkstzxxVO":
                                    #region 目标年度投资信息
                                    // Six empty rows are appended first, then filled by column
                                    // number. Element names end in the column digit, so "nd3" sets
                                    // nd on the row at index 2. A non-digit suffix makes int.Parse
                                    // throw FormatException, and a digit outside 1 to 6 gives an
                                    // index out of range.
                                    for (int i = 0; i < 6; i++)
                                    {
                                        A106000JCSJ entity = new A106000JCSJ();
                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ.Add(entity);
                                    }
                                    foreach (XmlNode childProcess in childMNode.ChildNodes)
                                    {
                                        if (childProcess.NodeType == XmlNodeType.Element)
                                        {
                                            // Empty values are skipped, so their row keeps the
                                            // default from the pre-created entry.
                                            if (!string.IsNullOrEmpty(childProcess.InnerText))
                                            {
                                                // The base name is everything except the last
                                                // character; for "ylehkse4" it is "ylehkse".
                                                string childProcessName = childProcess.Name.Substring(0, childProcess.Name.Length - 1);
                                                // The suffix is the single last character; for
                                                // "ylehkse4" it is "4", which selects the row at
                                                // index 3.
                                                string columns = childProcess.Name.Substring(childProcess.Name.Length - 1, 1);
                                                switch (childProcessName)
                                                {
                                                    // The nd column also sets the row's ID.
                                                    case "nd":
                                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(columns) - 1].nd = childProcess.InnerText; 
                                                        // ID is the zero-based row index, so "nd1" gives ID
                                                        // 0; a row without an nd value keeps its default ID.
                                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(columns) - 1].ID = int.Parse(columns) - 1; 
                                                        break;
                                                    case "ylehkse":
                                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(columns) - 1].ylehkse = childProcess.InnerText; 
                                                        break;

                                                    case "hbflqyzrkmbkse":
                                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(columns) - 1].hbflqyzrkmbkse = childProcess.InnerText; 
                                                        break;
                                                    case "dnkmbdsde":
                                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(columns) - 1].dnkmbdsde = childProcess.InnerText; 
                                                        break;
                                                    case "yqndksmbeqsn":
                                                        // This case matches yqndksmbeqsn plus one trailing
                                                        // character that is never parsed, and the value
                                                        // always goes to the first row's yqndksmbeqsnd.
                                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ[0].yqndksmbeqsnd = childProcess.InnerText;
                                                        break;
                                                    case "yqndksmbeqsannd":
                                                        // The other year columns use the digit suffix as
                                                        // usual.
                                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(columns) - 1].yqndksmbeqsannd = childProcess.InnerText; 
                                                        break;
                                                    case "yqndksmbeqernd":
                                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(columns) - 1].yqndksmbeqernd = childProcess.InnerText; 
                                                        break;
                                                    case "yqndksmbeqyind":
                                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(columns) - 1].yqndksmbeqyind = childProcess.InnerText; 
                                                        break;
                                                    case "hj":
                                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(columns) - 1].hj = childProcess.InnerText; 
                                                        break;
                                                    case "bndsjmbdyqndkse":
                                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(columns) - 1].bndsjmbdyqndkse = childProcess.InnerText; 
                                                        break;
                                                    case "kjzyhndmbdkse":
                                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(columns) - 1].kjzyhndmbdkse = childProcess.InnerText; 
                                                        break; 
                                                    default:
                                                        break;
                                                }
                                            }

                                        }
                                    }
                                    #endregion
                                    break;
                                case "sbQysdsczzsndsbsedmyhmxxxVO":
                                    // Five totals are read once by absolute path before the rows.
                                    // Each must exist, or reading InnerText on a null node throws.
                                    string bndsjdmsehj = xmlResponseXML.SelectSingleNode("taxML/business/returnData/SDSAND/sbQysdsczzsndsbsedmyhmxxxVO/bndsjdmsehj").InnerText;
                                    string kjzyhnddmdsehj = xmlResponseXML.SelectSingleNode("taxML/business/returnData/SDSAND/sbQysdsczzsndsbsedmyhmxxxVO/kjzyhnddmdsehj").InnerText;
                                    string bnyxdmdhjbhzysbtze = xmlResponseXML.SelectSingleNode("taxML/business/returnData/SDSAND/sbQysdsczzsndsbsedmyhmxxxVO/bnyxdmdhjbhzysbtze").InnerText;
                                    string bnyxdmjejsdzysbtze = xmlResponseXML.SelectSingleNode("taxML/business/returnData/SDSAND/sbQysdsczzsndsbsedmyhmxxxVO/bnyxdmjejsdzysbtze").InnerText;
                                    string bnyxdmdaqsczysbtze = xmlResponseXML.SelectSingleNode("taxML/business/returnData/SDSAND/sbQysdsczzsndsbsedmyhmxxxVO/bnyxdmdaqsczysbtze").InnerText;

                                    // Each element child becomes a candidate A107050JCSJ row,
                                    // including the total elements themselves; those are dropped
                                    // below.
                                    foreach (XmlNode childProcess in childMNode.ChildNodes)
                                    {
                                        if (childProcess.NodeType == XmlNodeType.Element)
                                        {
                                            // Every row gets its own copy of the five totals.
                                            A107050JCSJ info = new A107050JCSJ();
                                            info.bndsjdmsehj = bndsjdmsehj;
                                            info.kjzyhnddmdsehj = kjzyhnddmdsehj;
                                            info.bnyxdmdhjbhzysbtze = bnyxdmdhjbhzysbtze;
                                            info.bnyxdmjejsdzysbtze = bnyxdmjejsdzysbtze;
                                            info.bnyxdmdaqsczysbtze = bnyxdmdaqsczysbtze;
                                            foreach (XmlNode childxmlNode in childProcess.ChildNodes)
                                            {

                                                // No node-type filter is needed, since text nodes
                                                // are named "#text" and fall to default.
                                                switch (childxmlNode.Name)
                                                {
                                                    case "hc":
                                                        // hc is the absolute distance from 5: "1" gives 4,
                                                        // "5" gives 0 and "7" gives 2. Non-integer text
                                                        // throws FormatException.
                                                        info.hc =Math.Abs(int.Parse(childxmlNode.InnerText) - 5);
                                                        break;
                                                    case "nd":
                                                        info.nd = childxmlNode.InnerText;
                                                        break;
                                                    // nd and bnd both fill info.nd; a row that has both
                                                    // keeps whichever comes later.
                                                    case "bnd":
                                                        info.nd = childxmlNode.InnerText;
                                                        break;
                                                    case "bndmqynse":
                                                        info.bndmqynse = childxmlNode.InnerText;
                                                        break;
                                                    case "bnyxdmdzysbtze":
                                                        info.bnyxdmdzysbtze = childxmlNode.InnerText;
                                                        break;
                                                    case "bnkdmse":
                                                        info.bnkdmse = childxmlNode.InnerText;
                                                        break;
                                                    case "bnsjdmdgndse":
                                                        info.bnsjdmdgndse = childxmlNode.InnerText;
                                                        break;
                                                    case "yqndydmexj":
                                                        info.yqndydmexj = childxmlNode.InnerText; 
                                                        break;
                                                    case "kjzyhnddmdse":
                                                        info.kjzyhnddmdse = childxmlNode.InnerText; 
                                                        break;
                                                    case "yqndydmeqwund":
                                                        info.yqndydmeqwund = childxmlNode.InnerText; 
                                                        break;
                                                    case "yqndydmeqsind":
                                                        info.yqndydmeqsind = childxmlNode.InnerText; 
                                                        break;
                                                    case "yqndydmeqsannd":
                                                        info.yqndydmeqsannd = childxmlNode.InnerText; 
                                                        break;
                                                    case "yqndydmeqernd":
                                                        info.yqndydmeqernd = childxmlNode.InnerText; 
                                                        break;
                                                    case "yqndydmeqyind":
                                                        info.yqndydmeqyind = childxmlNode.InnerText; 
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                            // Only rows with a year are kept. This drops the total
                                            // elements among the children, whose only children are
                                            // text nodes.
                                            if (!string.IsNullOrEmpty(info.nd))
                                            {
                                                annualIncomeTaxBaseDataEntity.ListA107050JCSJ.Add(info);
                                            }
                                        }

                                    }
                                    break;
                                case "fzjgfpb":
                                    // j counts element children, so the entries get IDs 0, 1, 2
                                    // and so on in document order.
                                    int j = 0; 
                                    foreach (XmlNode childProcess in childMNode.ChildNodes)
                                    {
                                        if (childProcess.NodeType == XmlNodeType.Element)
                                        {
                                            A109010FZJGFPB entity = new A109010FZJGFPB();
                                            foreach (XmlNode childProcess2 in childProcess.ChildNodes)
                                            {
                                                if (childProcess2.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (childProcess2.Name)
                                                    {
                                                        case "fzjgnsrsbh":
                                                            entity.fzjgnsrsbh = childProcess2.InnerText;
                                                            break;
                                                        case "fzjgdjxh":
                                                            entity.fzjgdjxh = childProcess2.InnerText;
                                                            break;
                                                        case "fzjgmc":
                                                            entity.fzjgmc = childProcess2.InnerText;
                                                            break;
                                                        case "fzjgzgswjDm":
                                                            entity.fzjgzgswjDm = childProcess2.InnerText;
                                                            break;
                                                        case "fzjglxlb":
                                                            entity.fzjglxlb = childProcess2.InnerText;
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }

                                            }
                                            // The ID reflects position among element children
                                            // only.
                                            entity.ID = j; 
                                            
                                            annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB.Add(entity);
                                            j++;
                                        }

                                    }
                                    break;
                                // Each element child of ssjm yields a pair: an ssjmMx entry and a
                                // UC_CSGLEntity.
                                case "ssjm":
                                    foreach (XmlNode childProcess in childMNode.ChildNodes)
                                    {
                                        if (childProcess.NodeType == XmlNodeType.Element)
                                        {
                                            ssjmMx entity = new ssjmMx();
                                            UC_CSGLEntity ucscglentity = new UC_CSGLEntity();
                                            // CBES starts as CheckBES.N for every entry.
                                            entity.CBES = LanveRenClientEntity.CheckBES.N;
                                            foreach (XmlNode childProcess2 in childProcess.ChildNodes)
                                            {
                                                if (childProcess2.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (childProcess2.Name)
                                                    {
                                                        case "zsxm_dm":
                                                            entity.zsxm_dm = childProcess2.InnerText;
                                                            break;
                                                        case "jmlx_dm":
                                                            entity.jmlx_dm = childProcess2.InnerText;
                                                            break;
                                                        case "jmzlx_dm":
                                                            entity.jmzlx_dm = childProcess2.InnerText;
                                                            break;
                                                        case "jmfs_dm":
                                                            entity.jmfs_dm = childProcess2.InnerText;
                                                            break;
                                                        case "jmqxq":
                                                            entity.jmqxq = childProcess2.InnerText;
                                                            break;
                                                        case "jmqxz":
                                                            entity.jmqxz = childProcess2.InnerText;
                                                            break;
                                                        // ssjmxz_dm is copied both to ssjmMxDm and to the
                                                        // paired entity's SCBM.
                                                        case "ssjmxz_dm":
                                                            entity.ssjmMxDm = childProcess2.InnerText;
                                                            ucscglentity.SCBM = childProcess2.InnerText;
                                                            break;
                                                        case "ssjmxzmc":
                                                            entity.ssjmxzmc = childProcess2.InnerText;
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }

                                            }
                                            // Both lists grow together, so index i in ListssjmMx
                                            // matches index i in ListUS_CSGL.
                                            annualIncomeTaxBaseDataEntity.ListssjmMx.Add(entity);
                                            annualIncomeTaxBaseDataEntity.ListUS_CSGL.Add(ucscglentity);
                                        }

                                    }
                                    break;
                                default:
                                    break;
                            }
                        }

                    }
                }

                // On non-"100" codes the entity carries only the return fields.
                return annualIncomeTaxBaseDataEntity;
            }
            catch (Exception
                err)
            {
                // Passes the caught exception on.
                throw err;
            }
        }

        /// <summary>
        /// 获取企业类型
        /// </summary>
        /// <param name="sykjzdzedm"></param>
        /// <returns></returns>
        private static string GetQYLX(string sykjzdzedm)
        {
            // The try block only rethrows.
            try
            {
                // The mapping is: "51" gives "0"; "52" to "55", "20" and "10" give "1"; any other
                // non-empty code gives "2"; null or empty gives "".
                string returnValue = "";
                //判断企业类型 参数取2010企业所得税年度申报表，国外关联方表中，世界跨国公司和境内关联方基本情况表1情况一给分录中的企业类型字段赋值： 
                if (!string.IsNullOrEmpty(sykjzdzedm))
                {
                    // 1） 国外关联方与申报企业的关系为母子关系（权 益性投资比例50%~100%）时，企业类型为 境外居民企业（母公司）； 
                    if (sykjzdzedm == "51")
                    {
                        returnValue = "0";
                    }
                    else if (sykjzdzedm == "52" || sykjzdzedm == "53" || sykjzdzedm == "54" || sykjzdzedm == "55")
                    {
                        // The four codes share one result.
                        returnValue = "1";
                    }
                    else if (sykjzdzedm == "20")
                    {
                        returnValue = "1";
                    }
                    else if (sykjzdzedm == "10")
                    {
                        returnValue = "1";
                    }
                    else
                    {
                        // Any non-empty code not matched above, for example "30", falls here.
                        returnValue = "2";
                    }

                }
                // An empty string is returned for null or empty input.
                return returnValue;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        

        /// <summary>
        /// 获取企业所得税A报表附属机构类数据
        /// </summary>
        /// <param name="dutyParagraph">纳税人识别号</param>
        /// <param name="beginTaxReportingPeriod">申报起始期</param>
        /// <param name="endTaxReportingPeriod">申报期止期</param>
        /// <returns>企业所得税A报表类数据</returns>
        public static AnnualIncomeTaxFZJGBaseDataEntity GetAnnualIncomeTaxFZJGBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod)
        {
            // The same rethrow-only try block surrounds the body.
            try
            {
                // Head-office and branch values are stored together on this single flat entity.
                AnnualIncomeTaxFZJGBaseDataEntity annualIncomeTaxFZJGBaseDataEntity = new AnnualIncomeTaxFZJGBaseDataEntity();

                // 查询请求XML
                string strRequestXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                    + "<taxML><business comment=\"获取企业所得税A年报请求报文\">   <nsrsbh>" + dutyParagraph + "</nsrsbh>   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>"
                    + "   <sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd")
                    + "</sssq_q>   <sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd")
                    + "</sssq_z></business></taxML>";

                //向征管申请申报基础数据
                string strResponseXML = Common.doServiceForNew("hxzg.sds.ndsdsafzjgjcsj", strRequestXML,"Y");

                // 解析返回XML
                XmlDocument xmlResponseXML = new XmlDocument();
                xmlResponseXML.XmlResolver = null;
                // Same no-resolver load.
                xmlResponseXML.LoadXml(strResponseXML);

                XmlNode xElementBusiness = xmlResponseXML.SelectSingleNode("taxML/business");
                // returnCode and returnMessage come from business's direct children.
                foreach (XmlNode childMNode in xElementBusiness.ChildNodes)
                {
                    if (childMNode.NodeType == XmlNodeType.Element)
                    {
                        switch (childMNode.Name)
                        {
                            case "returnCode": annualIncomeTaxFZJGBaseDataEntity.returnCode = childMNode.InnerText; break;
                            case "returnMessage": annualIncomeTaxFZJGBaseDataEntity.returnMessage = childMNode.InnerText; break;
                            default: break;
                        }
                    }
                }

                // 只有在接收到返回代码为100（成功获取申报信息）的时候，进行下一步取值操作
                if (annualIncomeTaxFZJGBaseDataEntity.returnCode.Equals("100"))
                {
                    // zjgxx and fzjgxx are both required on success, because each is used in a
                    // foreach below without a null check.
                    XmlNode xElementSelf_ZJGXinx = xmlResponseXML.SelectSingleNode("taxML/business/returnData/fzjgfpb/zjgxx");
                    // SelectSingleNode returns only the first fzjgxx, so the values of any further
                    // branch elements are not read.
                    XmlNode xElementSelf_FZJGXinx = xmlResponseXML.SelectSingleNode("taxML/business/returnData/fzjgfpb/fzjgxx");

                    // The four top-level values are optional; an absent node leaves its field
                    // unset.
                    XmlNode xmlisHznsqyFzjg = xmlResponseXML.SelectSingleNode("taxML/business/returnData/isHznsqyFzjg");
                    XmlNode xmlfzjgftsdse = xmlResponseXML.SelectSingleNode("taxML/business/returnData/fzjgftsdse");
                    XmlNode xmlfpsdse = xmlResponseXML.SelectSingleNode("taxML/business/returnData/fpsdse");
                    XmlNode xmlZJGSbzt = xmlResponseXML.SelectSingleNode("taxML/business/returnData/zjgSbzt");

                    if (xmlisHznsqyFzjg != null)
                    {
                        annualIncomeTaxFZJGBaseDataEntity.isHznsqyFzjg = xmlisHznsqyFzjg.InnerText;
                    }
                    if (xmlfzjgftsdse != null)
                    {
                        annualIncomeTaxFZJGBaseDataEntity.fzjgftsdse = xmlfzjgftsdse.InnerText;
                    }
                    if (xmlfpsdse != null)
                    {
                        annualIncomeTaxFZJGBaseDataEntity.fpsdse = xmlfpsdse.InnerText;
                    }
                    if (xmlZJGSbzt != null)
                    {
                        annualIncomeTaxFZJGBaseDataEntity.zjgSbzt = xmlZJGSbzt.InnerText; 
                    }



                    // Head-office values are copied onto the entity's own fields.
                    foreach (XmlNode ChildRElement in xElementSelf_ZJGXinx.ChildNodes)
                    {
                        if (ChildRElement.NodeType == XmlNodeType.Element)
                        {
                            switch (ChildRElement.Name)
                            {
                                // Each name maps to a same-named field, all as raw text.
                                case "sbuuid": annualIncomeTaxFZJGBaseDataEntity.sbuuid = ChildRElement.InnerText; break;
                                case "zjgdjxh": annualIncomeTaxFZJGBaseDataEntity.zjgdjxh = ChildRElement.InnerText; break;
                                case "zjgnsrsbh": annualIncomeTaxFZJGBaseDataEntity.zjgnsrsbh = ChildRElement.InnerText; break;
                                case "zjgnsrsmc": annualIncomeTaxFZJGBaseDataEntity.zjgnsrsmc = ChildRElement.InnerText; break;
                                case "ynsdse": annualIncomeTaxFZJGBaseDataEntity.ynsdse = ChildRElement.InnerText; break;
                                case "zjgftsdse": annualIncomeTaxFZJGBaseDataEntity.zjgftsdse = ChildRElement.InnerText; break;
                                case "zjgczjzfpsdse": annualIncomeTaxFZJGBaseDataEntity.zjgczjzfpsdse = ChildRElement.InnerText; break;
                                case "fzjgftdsdse": annualIncomeTaxFZJGBaseDataEntity.fzjgftdsdse = ChildRElement.InnerText; break;
                                case "sfxsdfjm": annualIncomeTaxFZJGBaseDataEntity.sfxsdfjm = ChildRElement.InnerText; break;
                                case "xsdfjmfd": annualIncomeTaxFZJGBaseDataEntity.xsdfjmfd = ChildRElement.InnerText; break;
                                default: break;
                            }
                        }
                    }

                    // Branch values from the first fzjgxx go onto the same entity.
                    foreach (XmlNode childMNode in xElementSelf_FZJGXinx.ChildNodes)
                    {
                        if (childMNode.NodeType == XmlNodeType.Element)
                        {
                            switch (childMNode.Name)
                            {
                                // Only the seven listed branch fields are kept.
                                case "fzjgnsrsbh": annualIncomeTaxFZJGBaseDataEntity.fzjgnsrsbh = childMNode.InnerText; break;
                                case "fzjgmc": annualIncomeTaxFZJGBaseDataEntity.fzjgmc = childMNode.InnerText; break;
                                case "fzjgsrze": annualIncomeTaxFZJGBaseDataEntity.fzjgsrze = childMNode.InnerText; break;
                                case "fzjggzze": annualIncomeTaxFZJGBaseDataEntity.fzjggzze = childMNode.InnerText; break;
                                case "fzjgzcze": annualIncomeTaxFZJGBaseDataEntity.fzjgzcze = childMNode.InnerText; break;
                                case "fpbl": annualIncomeTaxFZJGBaseDataEntity.fpbl = childMNode.InnerText; break;
                                case "fpse": annualIncomeTaxFZJGBaseDataEntity.fpse = childMNode.InnerText; break;
                                default: break;
                            }
                        }
                    }
                    
                }

                // On non-"100" codes only the return fields are set.
                return annualIncomeTaxFZJGBaseDataEntity;
            }
            catch (Exception
                err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Holds the ljje of main-table row "12" from the last GetCorporateIncomeTaxABaseData call
        /// that saw that row. It starts empty and is never reset by that method, so it can hold a
        /// value from an earlier reply.
        /// </summary>
        public static string SDSSQXW = "";

        /// <summary>
        /// 获取企业所得税B报表基础数据
        /// </summary>
        /// <param name="SKSSQ_Q">税款所属时间起</param>
        /// <param name="SKSSQ_Z">税款所属时间止</param>
        /// <param name="incomeTaxBBaseDate">企业所得税B报表基础数据</param>
        /// <param name="isYearReport">是否年报</param>
        /// <returns></returns>
        public static System.Collections.Generic.Dictionary<string, string> GetInComeTaxBReportBaseData(DateTime SKSSQ_Q, DateTime SKSSQ_Z,
            ref LanveRenClientEntity.ReportFormsEntity.ReportBaseData.IncomeTaxBBaseDate incomeTaxBBaseDate, bool isYearReport)
        {
            // The same rethrow-only try block surrounds the body.
            try
            {
                // The result maps row numbers to amounts. On a failed reply it instead holds a
                // single "999" entry carrying the message.
                System.Collections.Generic.Dictionary<string, string> dRet = new System.Collections.Generic.Dictionary<string, string>();
                string ReturnXMLData = null;
                //========================================================
                // 构造查询请求XML
                string strRequestXML = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                        "<taxML>" +
                                        "<business comment=\"企业所得税月（季）度纳税申报表（B类）申报基础数据查询请求报文\">" +
                                            "   <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" +
                                            "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                            "   <sssq_q>" + Common.ConvertToStringForJS(SKSSQ_Q) + "</sssq_q>" +
                                            "   <sssq_z>" + Common.ConvertToStringForJS(SKSSQ_Z) + "</sssq_z>" +
                                        "</business>" +
                                    "</taxML>";

                // The "Y" argument is passed only on the annual call; the quarterly call uses the
                // two-argument form.
                string doType = "Y";

                // isYearReport chooses between the annual and quarterly service codes, with the
                // same request body.
                if (isYearReport)
                {
                    ReturnXMLData = Common.doServiceForNew("HXZG.SDS.NDSDSBJCSJ", strRequestXML, doType);
                }
                else
                {
                    // Quarterly query.
                    ReturnXMLData = Common.doServiceForNew("HXZG.SDS.JDSDSBJCSJ", strRequestXML);
                }

                //===============================================================
                // 解析业务数据
                System.Xml.XmlDocument xmlResponseDoc = new System.Xml.XmlDocument();
                xmlResponseDoc.XmlResolver = null;
                xmlResponseDoc.LoadXml(ReturnXMLData);

                XmlNode xElementBusiness = xmlResponseDoc.SelectSingleNode("taxML/business");
                // returnCode and returnMessage are required; an absent node throws
                // NullReferenceException.
                string returnCode = xmlResponseDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                string returnMessage = xmlResponseDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;

                // Header values go into the caller's incomeTaxBBaseDate through ref, and row
                // amounts go into dRet.
                if (returnCode.Equals("100"))
                {
                    #region B表申报基础数据
                    //B表申报基础数据返回值


                    //是否汇总纳税企业分支机构
                    XmlNode xmlisHznsqyFzjg = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/isHznsqyFzjg");
                    // Each header value is optional; when it is absent, the field on
                    // incomeTaxBBaseDate keeps its value.
                    if (xmlisHznsqyFzjg != null)
                    {
                        incomeTaxBBaseDate.isHZNSQYFZJG = xmlisHznsqyFzjg.InnerText;
                    }

                    //企业类型
                    XmlNode xmlisXWQY = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/isXWQY");
                    if (xmlisXWQY != null)
                    {
                        incomeTaxBBaseDate.isXWQY = xmlisXWQY.InnerText;
                    }

                    //上年应纳所得额
                    XmlNode xmlSYNYNSSDE = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/SYNYNSSDE");
                    if (xmlSYNYNSSDE != null)
                    {
                        incomeTaxBBaseDate.SYNYNSSDE = xmlSYNYNSSDE.InnerText;
                        // An empty SYNYNSSDE is stored as "0.0".
                        if (string.IsNullOrEmpty(incomeTaxBBaseDate.SYNYNSSDE))
                        {
                            incomeTaxBBaseDate.SYNYNSSDE = "0.0";
                        }
                    }

                    XmlNode xmlHYDM = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/hydm");
                    if (xmlHYDM != null)
                    {
                        incomeTaxBBaseDate.HYDM = xmlHYDM.InnerText;
                    }

                    XmlNode xmlYJS = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/yjs");
                    if (xmlYJS != null)
                    {
                        incomeTaxBBaseDate.YJS = xmlYJS.InnerText;
                    }

                    XmlNode xmlHdzsLxDm = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/hdzsLxDm");
                    if (xmlHdzsLxDm != null)
                    {
                        // hdzsLxDm is stored raw here, without the "405"/"406" translation that
                        // the list-based overload applies.
                        incomeTaxBBaseDate.HDZSLXDM = xmlHdzsLxDm.InnerText;
                    }

                    // hdse is copied as raw text.
                    XmlNode xmlHdse = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/hdse");
                    if (xmlHdse != null)
                    {
                        incomeTaxBBaseDate.HDSE = xmlHdse.InnerText;
                    }

                    //从事国家限制和禁止行业标志
                    XmlNode xmlcsgjxzhjzhy = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb/jcsj/csgjxzhjzhyBz");
                    if (xmlcsgjxzhjzhy != null)
                    {
                        incomeTaxBBaseDate.CSGJXZHJZHYBZ = xmlcsgjxzhjzhy.InnerText;
                    }

                    
                    //行次信息中包含列次信息和行次信息，将它们分别赋值
                    XmlNode xmlBData = xmlResponseDoc.SelectSingleNode("taxML/business/returnData/zb");
                    // zb holds jcsj plus one element per row.
                    if (xmlBData != null)
                    {
                        foreach (XmlNode childMNode in xmlBData.ChildNodes)
                        {
                            //跳过节点
                            if (childMNode.Name.Equals("jcsj"))
                            {
                                continue;
                            }
                            //赋值给实体
                            if (childMNode.NodeType == XmlNodeType.Element)
                            {
                                // A new IncomeTaxBBaseDate per row, used only to hold HC and LJJE
                                // before they go into dRet.
                                LanveRenClientEntity.ReportFormsEntity.ReportBaseData.IncomeTaxBBaseDate item = new LanveRenClientEntity.ReportFormsEntity.ReportBaseData.IncomeTaxBBaseDate();
                                foreach (XmlNode childCompNode in childMNode.ChildNodes)
                                {
                                    if (childCompNode.NodeType == XmlNodeType.Element)
                                    {
                                        switch (childCompNode.Name)
                                        {
                                            // zblc supplies the dictionary key.
                                            case "zblc":
                                                item.HC = childCompNode.InnerText;
                                                break;
                                            case "ljje":
                                                // The amount is taken as raw text.
                                                item.LJJE = childCompNode.InnerText;

                                                // Exactly "0" becomes "0.00"; other values such as
                                                // "0.0" are left as they are.
                                                if (item.LJJE == "0")
                                                {
                                                    item.LJJE = "0.00";
                                                }

                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                                // Rows "10" and "13" are reformatted with six decimals. HC must be
                                // set, since Equals is called on it, and Convert.ToDecimal throws
                                // on empty or non-numeric text.
                                if (item.HC.Equals("10") || item.HC.Equals("13"))
                                {
                                    // With N6, "0.25" becomes "0.250000" and "1234.5" becomes
                                    // "1,234.500000" under a culture that groups thousands with
                                    // commas.
                                    item.LJJE = Convert.ToDecimal(item.LJJE).ToString("N6");
                                }

                                // A repeated zblc makes Add throw ArgumentException and ends the
                                // call.
                                dRet.Add(item.HC, item.LJJE);

                            }
                        }
                    }


                    #endregion
                }
                else
                {
                    // On failure the message is stored under the key "999".
                    dRet.Add("999", returnMessage);
                }

                // The dictionary is returned; incomeTaxBBaseDate has already been updated through
                // ref.
                return dRet;
            }
            catch (Exception err)
            {
                // Passes the caught exception on.
                throw err;
            }
        }

    }
}
