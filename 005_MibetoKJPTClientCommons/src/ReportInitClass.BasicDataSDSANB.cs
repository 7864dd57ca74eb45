/*
 * Fetches annual income-tax base data as taxML XML and copies it, field by field, into the
 * AnnualIncomeTaxBaseDataEntity that the caller passes by ref and also gets back. The response
 * text comes from the shared field GetDataSDSANBLS when that is set, and from
 * Common.doServiceForNew otherwise; it is stored in that field only when returnCode is "100". The
 * returnData children are then walked in document order: jcsj fills grids and scalars, cwbbmx
 * fills four statement lists, sndsbmx and sjdsbmx copy selected totals, and issbndcwbbbz sets a
 * flag. Some values are mirrored into static members, and where two branches write the same
 * target, the later element wins.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Data.SqlClient;
using System.Xml;	
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Exceptions;
using System.Windows.Controls;
using Microsoft.SqlServer.Server;
using Mibeto.KJPT.ClientDAL;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Windows.Media.Media3D;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Practices.Prism.Events;
using System.Windows.Automation;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using PTALib;
using GoodAccountingInterface;



namespace Mibeto.KJPT.Client.Commons
{
    //2.年度所得税申报数据初始化
    public static partial class ReportInitClass
    {
        /// <summary>
        /// 查询基础数据和对应科目数据
        /// </summary>
        /// <returns></returns>
        private static object GetBasicDataSDSANB(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod, ref AnnualIncomeTaxBaseDataEntity annualIncomeTaxBaseDataEntity)
        {
            try
            {
                // The request body is built by plain string concatenation. The QYBZZD_1 value of
                // the currently selected enterprise goes into djxh, and both period bounds are
                // formatted as yyyy-MM-dd with no time part, so any time of day on the DateTime
                // arguments is dropped. The sid attribute holds the same service id that is passed
                // to doServiceForNew below. The string is built on every call.
                string strTaxML = "<?xml version=\"1.0\" encoding=\"GBK\"?><taxML><business comment=\"年度所得税A2017申报表基础数据\" sid=\"HXZG.SDS.NDSDSA2017JCSJ\"><djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh><sssq_q>" + beginTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_q><sssq_z>" + endTaxReportingPeriod.ToString("yyyy-MM-dd") + "</sssq_z></business></taxML>";
                //返回信息
                string strResult = "";

                // Cache check. A null or empty GetDataSDSANBLS calls the service. Any other value
                // is taken as the response text and parsed again with no network call. The check
                // looks only at this field, so a cached response is reused whatever period bounds
                // are passed in. It stays in use until something else clears the field.
                if (GetDataSDSANBLS == null || GetDataSDSANBLS == "")
                {
                    // The result is used as taxML text and goes straight into LoadXml. A reply
                    // that is not well-formed XML therefore throws at the parse step and not here.
                    // The request body built above is the second argument, and the service id
                    // matches its sid attribute.
                    strResult = Common.doServiceForNew("HXZG.SDS.NDSDSA2017JCSJ", strTaxML, "Y");
                }
                else
                {
                    // Reuse path. The text from an earlier successful call is parsed again from
                    // the start, so the entity is filled by exactly the same branches as after a
                    // fresh request. Fields that the cached response does not contain keep
                    // whatever the entity already held.
                    strResult = GetDataSDSANBLS;
                }

                // One XmlDocument holds the whole response. Several branches below read the node
                // they are walking, and many also look up fixed absolute XPath paths in this same
                // document. Those lookups see the full response no matter which element triggered
                // them.
                XmlDocument xmldoc = new XmlDocument();
                // LoadXml throws XmlException on malformed text or on an empty string. The catch
                // at the end passes that exception on to the caller unchanged in type.
                xmldoc.LoadXml(strResult);
                // The status elements sit directly under taxML/business. If that element is
                // missing, node is null and the foreach below throws NullReferenceException before
                // any status is read.
                XmlNode node = xmldoc.SelectSingleNode("taxML/business");
                // First pass over business. Only returnCode and returnMessage are copied, and only
                // element children count. If either element appears twice, the last one is kept.
                // returnData is left for the second pass, which runs only after the code has been
                // checked.
                foreach (XmlNode childNode in node.ChildNodes)
                {
                    // This element-only test recurs at every level of the walk. Text, whitespace
                    // and comment nodes between tags are skipped, so indenting or reformatting the
                    // response never creates empty rows or shifts row counters.
                    if (childNode.NodeType == XmlNodeType.Element)
                    {
                        switch (childNode.Name)
                        {
                            case "returnCode":
                                // Stored as raw InnerText with no trimming, so the success test
                                // below compares against exactly what the server sent, including
                                // any surrounding spaces.
                                annualIncomeTaxBaseDataEntity.returnCode = childNode.InnerText;
                                break;
                            case "returnMessage":
                                annualIncomeTaxBaseDataEntity.returnMessage = childNode.InnerText;
                                break;
                        }
                    }
                }

                // Only the exact string "100" counts as success; "0100" or " 100" do not. Suppose
                // the response had no returnCode element and the entity's returnCode is still
                // null. Then Equals is called on null and throws, instead of the error branch
                // running.
                if (annualIncomeTaxBaseDataEntity.returnCode.Equals("100"))
                {
                    // Reset to "N" before the payload walk. The cwbbmx branch turns it to "Y" as
                    // soon as it meets any element child. After the walk the flag tells whether
                    // this response carried statement data. A response without cwbbmx leaves "N".
                    annualIncomeTaxBaseDataEntity.isYsbhbcwbb = "N";
                    // Fixed path to the payload. If a success code arrives without a returnData
                    // element, jcsjnode is null and the foreach below throws
                    // NullReferenceException.
                    XmlNode jcsjnode = xmldoc.SelectSingleNode("taxML/business/returnData");
                    // The response is cached before the payload is parsed. It stays cached even if
                    // a later branch throws on this text, and every later call then parses the
                    // same text again.
                    GetDataSDSANBLS = strResult;
                    // Second pass. Each top-level child of returnData is dispatched by exact,
                    // case-sensitive name in document order. Names with no case fall to default
                    // and are ignored, so extra elements in the response do not stop parsing.
                    foreach (XmlNode childNode in jcsjnode.ChildNodes)
                    {
                        if (childNode.NodeType == XmlNodeType.Element)
                        {
                            switch (childNode.Name)
                            {
                                // jcsj holds the base-data grids and records. Each of its element
                                // children is routed by name to the branch that knows its layout.
                                // Two of those branches, zjgxx and fzjgxxGrid, write some of the
                                // same entity fields, so their relative order in jcsj matters.
                                case "jcsj":
                                    foreach (XmlNode xnjcsj in childNode.ChildNodes)
                                    {
                                        if (xnjcsj.NodeType == XmlNodeType.Element)
                                        {
                                            //待申报表单 
                                            switch (xnjcsj.Name)
                                            {
                                                // sbxxGrid. Each element child of the grid is one
                                                // row, and each row's element children are matched
                                                // by exact name to SBXX fields. Names not listed
                                                // fall to the default case and are skipped.
                                                case "sbxxGrid":    //申报信息
                                                    foreach (XmlNode xn in xnjcsj.ChildNodes)
                                                    {
                                                        if (xn.NodeType == XmlNodeType.Element)
                                                        {
                                                            // A fresh SBXX is built for every row, so no value
                                                            // carries over from the previous row. A child
                                                            // missing from a row leaves that field at the type's
                                                            // default.
                                                            SBXX sbxx = new SBXX();
                                                            foreach (XmlNode xn1 in xn.ChildNodes)
                                                            {
                                                                if (xn1.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (xn1.Name)
                                                                    {
                                                                        case "zsxmDm":
                                                                            sbxx.zsxmDm = xn1.InnerText;
                                                                            break;
                                                                        case "zspmDm":
                                                                            sbxx.zspmDm = xn1.InnerText;
                                                                            break;
                                                                        case "zszmDm":
                                                                            sbxx.zszmDm = xn1.InnerText;
                                                                            break;
                                                                        case "hyDm":
                                                                            sbxx.hyDm = xn1.InnerText;
                                                                            break;
                                                                        case "nsqxDm":
                                                                            sbxx.nsqxDm = xn1.InnerText;
                                                                            break;
                                                                        case "zsdlfsDm":
                                                                            sbxx.zsdlfsDm = xn1.InnerText;
                                                                            break;
                                                                        case "jkqxDm":
                                                                            sbxx.jkqxDm = xn1.InnerText;
                                                                            break;
                                                                        case "sbqxDm":
                                                                            sbxx.sbqxDm = xn1.InnerText;
                                                                            break;
                                                                        case "jkqx":
                                                                            sbxx.jkqx = xn1.InnerText;
                                                                            break;
                                                                        case "ssyhlxDm":
                                                                            sbxx.ssyhlxDm = xn1.InnerText;
                                                                            break;
                                                                        case "yjze":
                                                                            sbxx.yjze = xn1.InnerText;
                                                                            break;
                                                                        case "skssqq":
                                                                            sbxx.skssqq = xn1.InnerText;
                                                                            break;
                                                                        case "skssqz":
                                                                            sbxx.skssqz = xn1.InnerText;
                                                                            break;
                                                                        case "djzclxDm":
                                                                            sbxx.djzclxDm = xn1.InnerText;
                                                                            break;
                                                                        case "dwlsgxDm":
                                                                            sbxx.dwlsgxDm = xn1.InnerText;
                                                                            break;
                                                                        case "zsfsDm":
                                                                            sbxx.zsfsDm = xn1.InnerText;
                                                                            break;
                                                                        case "xssr":
                                                                            sbxx.xssr = xn1.InnerText;
                                                                            break;
                                                                        case "jsyj":
                                                                            sbxx.jsyj = xn1.InnerText;
                                                                            break;
                                                                        case "sbqx":
                                                                            sbxx.sbqx = xn1.InnerText;
                                                                            break;
                                                                        case "sl":
                                                                            sbxx.sl = xn1.InnerText;
                                                                            break;
                                                                        case "zsl":
                                                                            sbxx.zsl = xn1.InnerText;
                                                                            break;
                                                                        case "se":
                                                                            sbxx.se = xn1.InnerText;
                                                                            break;
                                                                        case "ssglyDm":
                                                                            sbxx.ssglyDm = xn1.InnerText;
                                                                            break;
                                                                        case "skssswjgDm":
                                                                            sbxx.skssswjgDm = xn1.InnerText;
                                                                            break;
                                                                        case "zgswskfjDm":
                                                                            sbxx.zgswskfjDm = xn1.InnerText;
                                                                            break;
                                                                        case "swjgDm":
                                                                            sbxx.swjgDm = xn1.InnerText;
                                                                            break;
                                                                        // yjse1 is the one row child written to the entity
                                                                        // and not to the row object. With several rows
                                                                        // carrying it, the entity keeps the value from the
                                                                        // last row read.
                                                                        case "yjse1":
                                                                            annualIncomeTaxBaseDataEntity.YJS = (xn1.InnerText);
                                                                            break;
                                                                        case "jmse":
                                                                            sbxx.jmse = xn1.InnerText;
                                                                            break;
                                                                        case "yjse":
                                                                            sbxx.yjse = xn1.InnerText;
                                                                            break;
                                                                        case "ynse":
                                                                            sbxx.ynse = xn1.InnerText;
                                                                            break;
                                                                        case "hdynsjye":
                                                                            sbxx.hdynsjye = xn1.InnerText;
                                                                            break;
                                                                        case "hztykcjye":
                                                                            sbxx.hztykcjye = xn1.InnerText;
                                                                            break;
                                                                        case "sybh":
                                                                            sbxx.sybh = xn1.InnerText;
                                                                            break;
                                                                        case "kjdjxh":
                                                                            sbxx.kjdjxh = xn1.InnerText;
                                                                            break;
                                                                        case "rdzsuuid":
                                                                            sbxx.rdzsuuid = xn1.InnerText;
                                                                            break;
                                                                        case "rdpzuuid":
                                                                            sbxx.rdpzuuid = xn1.InnerText;
                                                                            break;
                                                                        case "zfsbz":
                                                                            sbxx.zfsbz = xn1.InnerText;
                                                                            break;
                                                                        case "yslwqzd":
                                                                            sbxx.yslwqzd = xn1.InnerText;
                                                                            break;
                                                                        case "xshwqzd":
                                                                            sbxx.xshwqzd = xn1.InnerText;
                                                                            break;
                                                                        case "jdxzDm":
                                                                            sbxx.jdxzDm = xn1.InnerText;
                                                                            break;
                                                                        case "hdbl":
                                                                            sbxx.hdbl = xn1.InnerText;
                                                                            break;
                                                                        case "hdse":
                                                                            sbxx.hdse = xn1.InnerText;
                                                                            break;
                                                                        case "zhjzl":
                                                                            sbxx.zhjzl = xn1.InnerText;
                                                                            break;
                                                                        case "sl1":
                                                                            sbxx.sl1 = xn1.InnerText;
                                                                            break;
                                                                        case "wdqzdbz":
                                                                            sbxx.wdqzdbz = xn1.InnerText;
                                                                            break;
                                                                        case "jsbz1":
                                                                            sbxx.jsbz1 = xn1.InnerText;
                                                                            break;
                                                                        case "yssdl":
                                                                            sbxx.yssdl = xn1.InnerText;
                                                                            break;
                                                                        case "ysbje":
                                                                            sbxx.ysbje = xn1.InnerText;
                                                                            break;
                                                                        case "kce":
                                                                            sbxx.kce = xn1.InnerText;
                                                                            break;
                                                                        case "sfysb":
                                                                            sbxx.sfysb = xn1.InnerText;
                                                                            break;
                                                                        case "lsbbz":
                                                                            sbxx.lsbbz = xn1.InnerText;
                                                                            break;
                                                                        case "rdyxqq":
                                                                            sbxx.rdyxqq = xn1.InnerText;
                                                                            break;
                                                                        case "rdyxqz":
                                                                            sbxx.rdyxqz = xn1.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    break;
                                                // jmxxGrid follows the same row-by-row pattern as
                                                // sbxxGrid. Each element row gets a fresh JMXX whose
                                                // fields are filled by exact child name, and unknown
                                                // names are skipped.
                                                case "jmxxGrid": //减免信息
                                                    foreach (XmlNode xn in xnjcsj.ChildNodes)
                                                    {
                                                        if (xn.NodeType == XmlNodeType.Element)
                                                        {
                                                            JMXX jmxx = new JMXX();
                                                            foreach (XmlNode xn1 in xn.ChildNodes)
                                                            {
                                                                if (xn1.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (xn1.Name)
                                                                    {
                                                                        case "yhpzuuid":
                                                                            jmxx.yhpzuuid = xn1.InnerText;
                                                                            break;
                                                                        case "djxh":
                                                                            jmxx.djxh = xn1.InnerText;
                                                                            break;
                                                                        case "jmsspsxDm":
                                                                            jmxx.jmsspsxDm = xn1.InnerText;
                                                                            break;
                                                                        case "zsxmDm":
                                                                            jmxx.zsxmDm = xn1.InnerText;
                                                                            break;
                                                                        case "zspmDm":
                                                                            jmxx.zspmDm = xn1.InnerText;
                                                                            break;
                                                                        case "jmxmdlDm":
                                                                            jmxx.jmxmdlDm = xn1.InnerText;
                                                                            break;
                                                                        case "jmxmxlDm":
                                                                            jmxx.jmxmxlDm = xn1.InnerText;
                                                                            break;
                                                                        case "jmwjDm":
                                                                            jmxx.jmwjDm = xn1.InnerText;
                                                                            break;
                                                                        case "jmlxDm":
                                                                            jmxx.jmlxDm = xn1.InnerText;
                                                                            break;
                                                                        case "jmfsDm":
                                                                            jmxx.jmfsDm = xn1.InnerText;
                                                                            break;
                                                                        case "jmzlxDm":
                                                                            jmxx.jmzlxDm = xn1.InnerText;
                                                                            break;
                                                                        case "jmqxq":
                                                                            jmxx.jmqxq = xn1.InnerText;
                                                                            break;
                                                                        case "jmqxz":
                                                                            jmxx.jmqxz = xn1.InnerText;
                                                                            break;
                                                                        case "ssjmxzhzDm":
                                                                            jmxx.ssjmxzhzDm = xn1.InnerText;
                                                                            break;
                                                                        case "ssjmxzdlDm":
                                                                            jmxx.ssjmxzdlDm = xn1.InnerText;
                                                                            break;
                                                                        case "ssjmxzxlDm":
                                                                            jmxx.ssjmxzxlDm = xn1.InnerText;
                                                                            break;
                                                                        case "jzfd":
                                                                            jmxx.jzfd = xn1.InnerText;
                                                                            break;
                                                                        case "jzsl":
                                                                            jmxx.jzsl = xn1.InnerText;
                                                                            break;
                                                                        case "jzed":
                                                                            jmxx.jzed = xn1.InnerText;
                                                                            break;
                                                                        case "sjjzrq":
                                                                            jmxx.sjjzrq = xn1.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    break;
                                                // yjxxGrid follows the same pattern with YJXX rows.
                                                // A name such as zsxmDm or hyDm appears in more than
                                                // one grid. It goes to whichever row type is being
                                                // built, because the switches are separate.
                                                case "yjxxGrid":    //预缴信息
                                                    foreach (XmlNode xn in xnjcsj.ChildNodes)
                                                    {
                                                        if (xn.NodeType == XmlNodeType.Element)
                                                        {
                                                            YJXX yjxx = new YJXX();
                                                            foreach (XmlNode xn1 in xn.ChildNodes)
                                                            {
                                                                if (xn1.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (xn1.Name)
                                                                    {
                                                                        case "yjskuuid":
                                                                            yjxx.yjskuuid = xn1.InnerText;
                                                                            break;
                                                                        case "zsxmDm":
                                                                            yjxx.zsxmDm = xn1.InnerText;
                                                                            break;
                                                                        case "zspmDm":
                                                                            yjxx.zspmDm = xn1.InnerText;
                                                                            break;
                                                                        case "djxh":
                                                                            yjxx.djxh = xn1.InnerText;
                                                                            break;
                                                                        case "skssqq":
                                                                            yjxx.skssqq = xn1.InnerText;
                                                                            break;
                                                                        case "skssqz":
                                                                            yjxx.skssqz = xn1.InnerText;
                                                                            break;
                                                                        case "yjze":
                                                                            yjxx.yjze = xn1.InnerText;
                                                                            break;
                                                                        case "yjye":
                                                                            yjxx.yjye = xn1.InnerText;
                                                                            break;
                                                                        case "sksxDm":
                                                                            yjxx.sksxDm = xn1.InnerText;
                                                                            break;
                                                                        case "zgswskfjDm":
                                                                            yjxx.zgswskfjDm = xn1.InnerText;
                                                                            break;
                                                                        case "sjgsdq":
                                                                            yjxx.sjgsdq = xn1.InnerText;
                                                                            break;
                                                                        case "hyDm":
                                                                            yjxx.hyDm = xn1.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    break;
                                                // zjgxx is a single record, not a grid. Its element
                                                // children are copied straight into entity fields,
                                                // so a repeated child name keeps its last value.
                                                // pzxh, zjgnsrsbh, zjgdjxh and btsldqbs are also
                                                // written by fzjgxxGrid, and whichever of the two
                                                // comes later in jcsj decides their final values.
                                                case "zjgxx":          //附报信息-总机构信息
                                                    foreach (XmlNode xn in xnjcsj.ChildNodes)
                                                    {
                                                        if (xn.NodeType == XmlNodeType.Element)
                                                        {
                                                            // Children are matched by name against entity fields
                                                            // directly, with no row object. An unmatched name is
                                                            // skipped and leaves the entity as it was.
                                                            switch (xn.Name)
                                                            {
                                                                case "fzjgfpbzjguuid":
                                                                    annualIncomeTaxBaseDataEntity.fzjgfpbzjguuid = xn.InnerText;
                                                                    break;
                                                                case "pzxh":
                                                                    annualIncomeTaxBaseDataEntity.pzxh = xn.InnerText;
                                                                    break;
                                                                case "sbuuid":
                                                                    annualIncomeTaxBaseDataEntity.sbuuid = xn.InnerText;
                                                                    break;
                                                                case "skssqq":
                                                                    annualIncomeTaxBaseDataEntity.skssqq = xn.InnerText;
                                                                    break;
                                                                case "skssqz":
                                                                    annualIncomeTaxBaseDataEntity.skssqz = xn.InnerText;
                                                                    break;
                                                                case "zjgnsrsbh":
                                                                    annualIncomeTaxBaseDataEntity.zjgnsrsbh = xn.InnerText;
                                                                    break;
                                                                case "zjgdjxh":
                                                                    annualIncomeTaxBaseDataEntity.zjgdjxh = xn.InnerText;
                                                                    break;
                                                                case "ynsdse":
                                                                    annualIncomeTaxBaseDataEntity.ynsdse = xn.InnerText;
                                                                    break;
                                                                case "zjgftsdse":
                                                                    annualIncomeTaxBaseDataEntity.zjgftsdse = xn.InnerText;
                                                                    break;
                                                                case "zjgczjzfpsdse":
                                                                    annualIncomeTaxBaseDataEntity.zjgczjzfpsdse = xn.InnerText;
                                                                    break;
                                                                case "fzjgftdsdse":
                                                                    annualIncomeTaxBaseDataEntity.fzjgftdsdse = xn.InnerText;
                                                                    break;
                                                                case "sfxsdfjm":
                                                                    annualIncomeTaxBaseDataEntity.sfxsdfjm = xn.InnerText;
                                                                    break;
                                                                case "xsdfjmfd":
                                                                    annualIncomeTaxBaseDataEntity.xsdfjmfd = xn.InnerText;
                                                                    break;
                                                                case "btsldqbs":
                                                                    annualIncomeTaxBaseDataEntity.btsldqbs = xn.InnerText;
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    break;
                                                // fzjgxxGrid. Each element row becomes one
                                                // A109010FZJGFPB appended to ListA109010FZJGFPB.
                                                // Row-level names such as fzjgmc, fpbl and fpse go
                                                // on the row. fzjgfpbfzjguuid, pzxh, zjgnsrsbh,
                                                // zjgdjxh, nsrsbh, djxh and btsldqbs go on the
                                                // entity itself, so with several rows those entity
                                                // fields hold the last row's values.
                                                case "fzjgxxGrid":    //分支机构分配
                                                    // Row counter for the ID field. It restarts at zero
                                                    // for each fzjgxxGrid element and counts only
                                                    // element rows. Three rows with whitespace between
                                                    // them get IDs 0, 1 and 2.
                                                    int A109010_Id = 0;
                                                    foreach (XmlNode xn in xnjcsj.ChildNodes)
                                                    {
                                                        if (xn.NodeType == XmlNodeType.Element)
                                                        {
                                                            // A new row object per element row. Its fields are
                                                            // filled by the switch below before the row is
                                                            // numbered and stored.
                                                            A109010FZJGFPB a109010TSZB = new A109010FZJGFPB();
                                                            foreach (XmlNode xn1 in xn.ChildNodes)
                                                            {
                                                                if (xn1.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (xn1.Name)
                                                                    {
                                                                        // Although it is read inside a row, this value is
                                                                        // written on the entity. Every row overwrites it, so
                                                                        // the entity holds the last row's value.
                                                                        case "fzjgfpbfzjguuid":
                                                                            annualIncomeTaxBaseDataEntity.fzjgfpbfzjguuid = xn1.InnerText;
                                                                            break;
                                                                        case "pzxh":
                                                                            annualIncomeTaxBaseDataEntity.pzxh = xn1.InnerText;
                                                                            break;
                                                                        case "zjgnsrsbh":
                                                                            annualIncomeTaxBaseDataEntity.zjgnsrsbh = xn1.InnerText;
                                                                            break;
                                                                        case "zjgdjxh":
                                                                            annualIncomeTaxBaseDataEntity.zjgdjxh = xn1.InnerText;
                                                                            break;
                                                                        // Branch-specific identifiers such as fzjgnsrsbh and
                                                                        // fzjgdjxh stay on the row, so each branch in the
                                                                        // list keeps its own values.
                                                                        case "fzjgnsrsbh":
                                                                            a109010TSZB.fzjgnsrsbh = xn1.InnerText;
                                                                            break;
                                                                        case "fzjgdjxh":
                                                                            a109010TSZB.fzjgdjxh = xn1.InnerText;
                                                                            break;
                                                                        case "nsrsbh":
                                                                            annualIncomeTaxBaseDataEntity.nsrsbh = xn1.InnerText;
                                                                            break;
                                                                        case "djxh":
                                                                            annualIncomeTaxBaseDataEntity.djxh = xn1.InnerText;
                                                                            break;
                                                                        case "fzjgmc":
                                                                            a109010TSZB.fzjgmc = xn1.InnerText;
                                                                            break;
                                                                        case "fzjglxlb":
                                                                            a109010TSZB.fzjglxlb = xn1.InnerText;
                                                                            break;
                                                                        case "fzjgsrze":
                                                                            a109010TSZB.fzjgsrze = xn1.InnerText;
                                                                            break;
                                                                        case "fzjggzze":
                                                                            a109010TSZB.fzjggzze = xn1.InnerText;
                                                                            break;
                                                                        case "fzjgzcze":
                                                                            a109010TSZB.fzjgzcze = xn1.InnerText;
                                                                            break;
                                                                        case "fpbl":
                                                                            a109010TSZB.fpbl = xn1.InnerText;
                                                                            break;
                                                                        case "fpse":
                                                                            a109010TSZB.fpse = xn1.InnerText;
                                                                            break;
                                                                        case "sfxsdfjm":
                                                                            a109010TSZB.sfxsdfjm = xn1.InnerText;
                                                                            break;
                                                                        case "xsdfjmfd":
                                                                            a109010TSZB.xsdfjmfd = xn1.InnerText;
                                                                            break;
                                                                        case "btsldqbs":
                                                                            annualIncomeTaxBaseDataEntity.btsldqbs = xn1.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            // The ID is taken from the counter after the row's
                                                            // fields are read, and the counter is advanced only
                                                            // after the row is stored.
                                                            a109010TSZB.ID = A109010_Id;
                                                            // The list is appended to, not replaced. If the
                                                            // entity already held rows, for example from an
                                                            // earlier parse, the new rows follow them and their
                                                            // IDs still start again at 0.
                                                            annualIncomeTaxBaseDataEntity.ListA109010FZJGFPB.Add(a109010TSZB);
                                                            A109010_Id += 1;
                                                        }
                                                    }
                                                    break;
                                                // mbkstzxx is a flat record. Its element names end
                                                // in a one-digit row number, such as nd1 to nd6.
                                                // Each name is routed by its prefix to a field of
                                                // row (number minus one) in ListA106000JCSJ.
                                                case "mbkstzxx":
                                                    // Six empty rows are appended first, so that indices
                                                    // 0 to 5 exist before any suffix is used as an
                                                    // index. The list is not cleared here. On an entity
                                                    // that already holds rows, the suffixes address the
                                                    // first six entries of the list.
                                                    for (int i = 0; i < 6; i++)
                                                    {
                                                        A106000JCSJ JCSJ = new A106000JCSJ();
                                                        annualIncomeTaxBaseDataEntity.ListA106000JCSJ.Add(JCSJ);
                                                    }

                                                    foreach (XmlNode xnmx in xnjcsj.ChildNodes)
                                                    {
                                                        // Elements with empty text are skipped entirely. The
                                                        // row field keeps its default instead of becoming an
                                                        // empty string, and no int.Parse is attempted for
                                                        // such an element.
                                                        if (xnmx.NodeType == XmlNodeType.Element && !(string.IsNullOrEmpty(xnmx.InnerText)))
                                                        {
                                                            // Only the last character is split off as the row
                                                            // number. For nd3, name is nd and num is 3, which
                                                            // gives index 2. A two-digit suffix is not read as a
                                                            // number: nd10 yields name nd1 and num 0, matches no
                                                            // case, and is ignored.
                                                            var name = xnmx.Name.Substring(0, xnmx.Name.Length - 1);
                                                            // num is a single character. int.Parse runs only
                                                            // inside a matched case and throws FormatException
                                                            // when num is not a digit. With only the six
                                                            // appended rows, a suffix of 0 gives index -1 and a
                                                            // suffix above 6 gives index 6 or more, and both
                                                            // throw ArgumentOutOfRangeException.
                                                            var num = xnmx.Name.Substring(xnmx.Name.Length - 1, 1);
                                                            switch (name)
                                                            {
                                                                case "nd":
                                                                    annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(num) - 1].nd = xnmx.InnerText;
                                                                    // ID is set only from the nd element. A row whose nd
                                                                    // element is absent or empty keeps its default ID,
                                                                    // even if other fields of that row were filled.
                                                                    annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(num) - 1].ID = int.Parse(num) - 1;
                                                                    break;
                                                                case "ylehkse":
                                                                    annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(num) - 1].ylehkse = xnmx.InnerText;

                                                                    break;
                                                                case "hbflqyzrkmbkse":
                                                                    annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(num) - 1].hbflqyzrkmbkse = xnmx.InnerText;
                                                                    break;
                                                                case "dnkmbdsde":
                                                                    annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(num) - 1].dnkmbdsde = xnmx.InnerText;
                                                                    break;
                                                                case "yqndksmbeqsn":
                                                                    // The case label is the element name minus its last
                                                                    // character. An element named yqndksmbeqsnd is cut
                                                                    // to yqndksmbeqsn, and its value always goes to the
                                                                    // first row, index 0, without parsing num.
                                                                    annualIncomeTaxBaseDataEntity.ListA106000JCSJ[0].yqndksmbeqsnd = xnmx.InnerText;
                                                                    break;
                                                                case "yqndksmbeqsannd":
                                                                    // Here the last character is a real row digit.
                                                                    // yqndksmbeqsannd2 is cut to yqndksmbeqsannd with
                                                                    // num 2, which gives index 1.
                                                                    annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(num) - 1].yqndksmbeqsannd = xnmx.InnerText;
                                                                    break;
                                                                case "yqndksmbeqernd":
                                                                    annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(num) - 1].yqndksmbeqernd = xnmx.InnerText;
                                                                    break;
                                                                case "yqndksmbeqyind":
                                                                    annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(num) - 1].yqndksmbeqyind = xnmx.InnerText;
                                                                    break;
                                                                // hj uses the same suffix routing as the other
                                                                // fields. An element named hj4 sets the fourth row's
                                                                // hj, at index 3.
                                                                case "hj":
                                                                    annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(num) - 1].hj = xnmx.InnerText;
                                                                    break;
                                                                case "bndsjmbdyqndkse":
                                                                    annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(num) - 1].bndsjmbdyqndkse = xnmx.InnerText;
                                                                    break;
                                                                case "kjzyhndmbdkse":
                                                                    annualIncomeTaxBaseDataEntity.ListA106000JCSJ[int.Parse(num) - 1].kjzyhndmbdkse = xnmx.InnerText;
                                                                    break;
                                                                default: break;
                                                            }
                                                        }
                                                    }

                                                    break;

                                                // sedmyhxx rebuilds ListA107050JCSJ as six rows
                                                // ordered from the oldest year to the current one.
                                                // Per-year element names end in a number that counts
                                                // back from the current year. Five totals are shared
                                                // by all six rows.
                                                case "sedmyhxx": //扣除明细
                                                    // The five totals are read by absolute path, which
                                                    // takes the first sedmyhxx under jcsj, not
                                                    // necessarily the node being walked. If any of the
                                                    // five elements is absent, SelectSingleNode returns
                                                    // null and reading InnerText throws
                                                    // NullReferenceException.
                                                    var bndsjdmsehj = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnData/jcsj/sedmyhxx/bndsjdmsehj").InnerText);
                                                    var kjzyhnddmdsehj = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnData/jcsj/sedmyhxx/kjzyhnddmdsehj").InnerText);
                                                    var bnyxdmdhjbhzysbtze = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnData/jcsj/sedmyhxx/bnyxdmdhjbhzysbtze").InnerText);
                                                    var bnyxdmjejsdzysbtze = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnData/jcsj/sedmyhxx/bnyxdmjejsdzysbtze").InnerText);
                                                    var bnyxdmdaqsczysbtze = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnData/jcsj/sedmyhxx/bnyxdmdaqsczysbtze").InnerText);


                                                    // The list is cleared first, so a reused entity ends
                                                    // up with exactly six rows here. This differs from
                                                    // the mbkstzxx branch, which only appends.
                                                    annualIncomeTaxBaseDataEntity.ListA107050JCSJ.Clear();
                                                    // Every one of the six rows gets the same five total
                                                    // strings. A view that reads a total from any row
                                                    // therefore shows the same value.
                                                    for (int i = 0; i < 6; i++)
                                                    {
                                                        A107050JCSJ JCSJ = new A107050JCSJ();

                                                        JCSJ.bndsjdmsehj = bndsjdmsehj;
                                                        JCSJ.kjzyhnddmdsehj = kjzyhnddmdsehj;
                                                        JCSJ.bnyxdmdhjbhzysbtze = bnyxdmdhjbhzysbtze;
                                                        JCSJ.bnyxdmjejsdzysbtze = bnyxdmjejsdzysbtze;
                                                        JCSJ.bnyxdmdaqsczysbtze = bnyxdmdaqsczysbtze;
                                                        annualIncomeTaxBaseDataEntity.ListA107050JCSJ.Add(JCSJ);
                                                    }
                                                    // Per-year pass over sedmyhxx. Each element name is
                                                    // split into a prefix and a number, and the number
                                                    // picks the row.
                                                    foreach (XmlNode xnmx in xnjcsj.ChildNodes)
                                                    {
                                                        if (xnmx.NodeType == XmlNodeType.Element)
                                                        {

                                                            // num keeps every digit in the name, not only the
                                                            // last one. bndmqynse3 gives 3. A name with no
                                                            // digits gives an empty string, which falls to the
                                                            // default of the inner switches and lands on row
                                                            // index 5.
                                                            string num = System.Text.RegularExpressions.Regex.Replace(xnmx.Name, @"[^0-9]+", "");
                                                            string name = xnmx.Name;
                                                            // bnd is kept whole because it is the only per-year
                                                            // name without a trailing number. Every other name
                                                            // loses its last character, so nd5 becomes nd and
                                                            // bndmqynse2 becomes bndmqynse. Total elements such
                                                            // as bndsjdmsehj also lose their last letter, then
                                                            // match no case, so they are not copied again here.
                                                            if (xnmx.Name != "bnd")
                                                                name = xnmx.Name.Substring(0, xnmx.Name.Length - 1);
                                                            switch (name)
                                                            {
                                                                // The suffix runs backwards. 5 maps to index 0 and 1
                                                                // maps to index 4, so nd5 fills the oldest row and
                                                                // the current year's row is index 5.
                                                                case "nd":
                                                                    switch (num)
                                                                    { case "5": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[0].nd = xnmx.InnerText; break;
                                                                        case "4": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[1].nd = xnmx.InnerText; break;
                                                                        case "3": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[2].nd = xnmx.InnerText; break;
                                                                        case "2": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[3].nd = xnmx.InnerText; break;
                                                                        case "1": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[4].nd = xnmx.InnerText; break;
                                                                        // Any nd suffix other than 1 to 5, including none,
                                                                        // writes to the current year's row, index 5. It
                                                                        // overwrites that row and does not throw.
                                                                        default: annualIncomeTaxBaseDataEntity.ListA107050JCSJ[5].nd = xnmx.InnerText; break;
                                                                    }
                                                                    break;
                                                                // bnd sets the current year's row, index 5, the same
                                                                // slot the default case of the nd switch uses. If
                                                                // both appear, the later element in the document
                                                                // wins.
                                                                case "bnd":
                                                                    annualIncomeTaxBaseDataEntity.ListA107050JCSJ[5].nd = xnmx.InnerText;
                                                                    break;
                                                                // Worked example: bndmqynse4 splits into prefix
                                                                // bndmqynse and num 4, and the switch maps 4 to
                                                                // index 1, the second-oldest row.
                                                                case "bndmqynse"://当年抵免抵前前五年分布
                                                                    switch (num)
                                                                    {
                                                                        case "5": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[0].bndmqynse = xnmx.InnerText; break;
                                                                        case "4": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[1].bndmqynse = xnmx.InnerText; break;
                                                                        case "3": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[2].bndmqynse = xnmx.InnerText; break;
                                                                        case "2": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[3].bndmqynse = xnmx.InnerText; break;
                                                                        case "1": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[4].bndmqynse = xnmx.InnerText; break;
                                                                        default: annualIncomeTaxBaseDataEntity.ListA107050JCSJ[5].bndmqynse = xnmx.InnerText; break;
                                                                    }
                                                                    break;
                                                                // Same mapping for bnyxdmdzysbtze: suffix 5 goes to
                                                                // index 0, down to 1 at index 4, and anything else
                                                                // goes to index 5.
                                                                case "bnyxdmdzysbtze":
                                                                    switch (num)
                                                                    {
                                                                        case "5": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[0].bnyxdmdzysbtze = xnmx.InnerText; break;
                                                                        case "4": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[1].bnyxdmdzysbtze = xnmx.InnerText; break;
                                                                        case "3": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[2].bnyxdmdzysbtze = xnmx.InnerText; break;
                                                                        case "2": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[3].bnyxdmdzysbtze = xnmx.InnerText; break;
                                                                        case "1": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[4].bnyxdmdzysbtze = xnmx.InnerText; break;
                                                                        default: annualIncomeTaxBaseDataEntity.ListA107050JCSJ[5].bnyxdmdzysbtze = xnmx.InnerText; break;
                                                                    }
                                                                    break;
                                                                // Same mapping for bnkdmse. For example, bnkdmse2
                                                                // writes index 3.
                                                                case "bnkdmse":
                                                                    switch (num)
                                                                    {
                                                                        case "5": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[0].bnkdmse = xnmx.InnerText; break;
                                                                        case "4": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[1].bnkdmse = xnmx.InnerText; break;
                                                                        case "3": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[2].bnkdmse = xnmx.InnerText; break;
                                                                        case "2": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[3].bnkdmse = xnmx.InnerText; break;
                                                                        case "1": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[4].bnkdmse = xnmx.InnerText; break;
                                                                        default: annualIncomeTaxBaseDataEntity.ListA107050JCSJ[5].bnkdmse = xnmx.InnerText; break;
                                                                    }
                                                                    break;
                                                                // The four yqndydmeq fields use the same mapping. A
                                                                // suffix outside 1 to 5, or no suffix, always writes
                                                                // index 5, so an unexpected name overwrites the
                                                                // current year's row rather than raising an error.
                                                                case "yqndydmeqwund":
                                                                    switch (num)
                                                                    {
                                                                        case "5": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[0].yqndydmeqwund = xnmx.InnerText; break;
                                                                        case "4": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[1].yqndydmeqwund = xnmx.InnerText; break;
                                                                        case "3": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[2].yqndydmeqwund = xnmx.InnerText; break;
                                                                        case "2": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[3].yqndydmeqwund = xnmx.InnerText; break;
                                                                        case "1": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[4].yqndydmeqwund = xnmx.InnerText; break;
                                                                        default: annualIncomeTaxBaseDataEntity.ListA107050JCSJ[5].yqndydmeqwund = xnmx.InnerText; break;
                                                                    }
                                                                    break;
                                                                case "yqndydmeqsind":
                                                                    switch (num)
                                                                    {
                                                                        case "5": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[0].yqndydmeqsind = xnmx.InnerText; break;
                                                                        case "4": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[1].yqndydmeqsind = xnmx.InnerText; break;
                                                                        case "3": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[2].yqndydmeqsind = xnmx.InnerText; break;
                                                                        case "2": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[3].yqndydmeqsind = xnmx.InnerText; break;
                                                                        case "1": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[4].yqndydmeqsind = xnmx.InnerText; break;
                                                                        default: annualIncomeTaxBaseDataEntity.ListA107050JCSJ[5].yqndydmeqsind = xnmx.InnerText; break;
                                                                    }
                                                                    break;
                                                                case "yqndydmeqsannd":
                                                                    switch (num)
                                                                    {
                                                                        case "5": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[0].yqndydmeqsannd = xnmx.InnerText; break;
                                                                        case "4": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[1].yqndydmeqsannd = xnmx.InnerText; break;
                                                                        case "3": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[2].yqndydmeqsannd = xnmx.InnerText; break;
                                                                        case "2": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[3].yqndydmeqsannd = xnmx.InnerText; break;
                                                                        case "1": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[4].yqndydmeqsannd = xnmx.InnerText; break;
                                                                        default: annualIncomeTaxBaseDataEntity.ListA107050JCSJ[5].yqndydmeqsannd = xnmx.InnerText; break;
                                                                    }
                                                                    break;
                                                                case "yqndydmeqernd":
                                                                    switch (num)
                                                                    {
                                                                        case "5": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[0].yqndydmeqernd = xnmx.InnerText; break;
                                                                        case "4": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[1].yqndydmeqernd = xnmx.InnerText; break;
                                                                        case "3": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[2].yqndydmeqernd = xnmx.InnerText; break;
                                                                        case "2": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[3].yqndydmeqernd = xnmx.InnerText; break;
                                                                        case "1": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[4].yqndydmeqernd = xnmx.InnerText; break;
                                                                        default: annualIncomeTaxBaseDataEntity.ListA107050JCSJ[5].yqndydmeqernd = xnmx.InnerText; break;
                                                                    }
                                                                    break;
                                                                case "yqndydmeqyind":
                                                                    switch (num)
                                                                    {
                                                                        case "5": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[0].yqndydmeqyind = xnmx.InnerText; break;
                                                                        case "4": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[1].yqndydmeqyind = xnmx.InnerText; break;
                                                                        case "3": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[2].yqndydmeqyind = xnmx.InnerText; break;
                                                                        case "2": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[3].yqndydmeqyind = xnmx.InnerText; break;
                                                                        case "1": annualIncomeTaxBaseDataEntity.ListA107050JCSJ[4].yqndydmeqyind = xnmx.InnerText; break;
                                                                        default: annualIncomeTaxBaseDataEntity.ListA107050JCSJ[5].yqndydmeqyind = xnmx.InnerText; break;
                                                                    }
                                                                    break;

                                                                default: break;
                                                            }
                                                        }
                                                    }

                                                    break;
                                                // nsrqtxxVO is a single record of taxpayer
                                                // attributes, copied into entity fields by exact
                                                // name. No rows are built, and a repeated name keeps
                                                // its last value.
                                                case "nsrqtxxVO"://纳税人基础信息
                                                    foreach (XmlNode xnmx in xnjcsj.ChildNodes)
                                                    {
                                                        if (xnmx.NodeType == XmlNodeType.Element)
                                                        {
                                                            // Unmatched names fall to default and are skipped,
                                                            // so new attributes added to nsrqtxxVO leave the
                                                            // entity unchanged until a case is added here.
                                                            switch (xnmx.Name)
                                                            {
                                                                case "zfjglb"://1-总机构
                                                                    annualIncomeTaxBaseDataEntity.zfjglb = xnmx.InnerText;
                                                                    break;
                                                                case "kdsAndkxqFlag":
                                                                    annualIncomeTaxBaseDataEntity.kdsAndkxqFlag = xnmx.InnerText;
                                                                    break;
                                                                case "jdftfzjgFlag":///”1”-是（老版为：“1”--是）
                                                                    annualIncomeTaxBaseDataEntity.jdftfzjgFlag = xnmx.InnerText;
                                                                    break;
                                                                case "jdyjbl":
                                                                    annualIncomeTaxBaseDataEntity.jdyjbl = xnmx.InnerText;
                                                                    break;
                                                                case "sqyjje":
                                                                    annualIncomeTaxBaseDataEntity.sqyjje = xnmx.InnerText;
                                                                    break;
                                                                case "kyyjye":
                                                                    annualIncomeTaxBaseDataEntity.kyyjye = xnmx.InnerText;
                                                                    break;
                                                                case "yyyjje":
                                                                    annualIncomeTaxBaseDataEntity.yyyjje = xnmx.InnerText;
                                                                    break;
                                                                case "sfkstlbz":
                                                                    annualIncomeTaxBaseDataEntity.sfkstlbz = xnmx.InnerText;
                                                                    break;
                                                                case "kdqsssrfpBz":
                                                                    annualIncomeTaxBaseDataEntity.kdqsssrfpBz = xnmx.InnerText;
                                                                    break;
                                                                case "zjgFtbl":
                                                                    annualIncomeTaxBaseDataEntity.zjgFtbl = xnmx.InnerText;
                                                                    break;
                                                                case "zjgCzjzFtbl":
                                                                    annualIncomeTaxBaseDataEntity.zjgCzjzFtbl = xnmx.InnerText;
                                                                    break;
                                                                case "fzjgFtbl":
                                                                    annualIncomeTaxBaseDataEntity.fzjgFtbl = xnmx.InnerText;
                                                                    break;
                                                                case "yjddfjmje":
                                                                    annualIncomeTaxBaseDataEntity.yjddfjmje = xnmx.InnerText;
                                                                    break;
                                                                case "zgjyjfzcndkce":
                                                                    // This value goes into a cell of the A105050
                                                                    // sub-object (A105050_5H3L), not into a top-level
                                                                    // field. A105050 must already be non-null on the
                                                                    // entity, or this assignment throws
                                                                    // NullReferenceException.
                                                                    annualIncomeTaxBaseDataEntity.A105050.A105050_5H3L = xnmx.InnerText;
                                                                    break;
                                                                case "zjgglwdjase":
                                                                    // This name and the next four fill A109000_6H to
                                                                    // A109000_10H on the A109000 sub-object. That
                                                                    // sub-object must likewise exist before this branch
                                                                    // runs.
                                                                    annualIncomeTaxBaseDataEntity.A109000.A109000_6H = xnmx.InnerText;
                                                                    break;
                                                                case "zjgftse":
                                                                    annualIncomeTaxBaseDataEntity.A109000.A109000_7H = xnmx.InnerText;
                                                                    break;
                                                                case "zjgczjzftse":
                                                                    annualIncomeTaxBaseDataEntity.A109000.A109000_8H = xnmx.InnerText;
                                                                    break;
                                                                case "fzjgftse":
                                                                    annualIncomeTaxBaseDataEntity.A109000.A109000_9H = xnmx.InnerText;
                                                                    break;
                                                                case "scjydlbmse":
                                                                    annualIncomeTaxBaseDataEntity.A109000.A109000_10H = xnmx.InnerText;
                                                                    break;
                                                                case "csgjxzhjz":
                                                                    annualIncomeTaxBaseDataEntity.csgjxzhjz = xnmx.InnerText;
                                                                    break;
                                                                case "ljjzyhndkce":
                                                                    // Like zgjyjfzcndkce above, this value is written
                                                                    // into an A105050 cell, A105050_12H3L, so the same
                                                                    // non-null requirement on A105050 applies.
                                                                    annualIncomeTaxBaseDataEntity.A105050.A105050_12H3L = xnmx.InnerText;
                                                                    break;
                                                                case "yqsbBz":
                                                                    annualIncomeTaxBaseDataEntity.yqsbBz = xnmx.InnerText;
                                                                    break;
                                                                case "zyjbl":
                                                                    annualIncomeTaxBaseDataEntity.zyjbl = xnmx.InnerText;
                                                                    break;
                                                                case "yqsbMes":
                                                                    annualIncomeTaxBaseDataEntity.yqsbMes = xnmx.InnerText;
                                                                    break;
                                                                case "nsrdjrq":
                                                                    annualIncomeTaxBaseDataEntity.nsrdjrq = xnmx.InnerText;
                                                                    break;
                                                                case "nsrzxrq":
                                                                    annualIncomeTaxBaseDataEntity.nsrzxrq = xnmx.InnerText;
                                                                    break;
                                                                case "dlscjybmFlag":
                                                                    annualIncomeTaxBaseDataEntity.dlscjybmFlag = xnmx.InnerText;
                                                                    break;
                                                                case "initMbkstzLen":
                                                                    // initMbkstzLen is stored under the entity name
                                                                    // MBNDKS as raw text. It is not parsed, so any check
                                                                    // that it is numeric happens wherever MBNDKS is
                                                                    // read.
                                                                    annualIncomeTaxBaseDataEntity.MBNDKS = xnmx.InnerText;
                                                                    break;
                                                                case "jshKjzyhndmbdkseNd1":
                                                                    annualIncomeTaxBaseDataEntity.jshKjzyhndmbdkseNd1 = xnmx.InnerText;
                                                                    break;
                                                                case "tdywbz":
                                                                    annualIncomeTaxBaseDataEntity.tdywbz = xnmx.InnerText;
                                                                    // tdywbz is kept in two places: on the entity and in
                                                                    // the static member tdywbz of this class. The static
                                                                    // copy holds the value from the most recent parse
                                                                    // and is shared by every caller of the class.
                                                                    tdywbz = xnmx.InnerText;
                                                                    break;
                                                                case "qtndkce":
                                                                    annualIncomeTaxBaseDataEntity.qtndkce = xnmx.InnerText;
                                                                    break;
                                                                case "tsnsrlxDm":
                                                                    annualIncomeTaxBaseDataEntity.tsnsrlxDm = xnmx.InnerText;
                                                                    break;
                                                                default: break;
                                                            }
                                                        }
                                                    }
                                                    break;

                                                // fhbxtzbd. Each element row becomes one
                                                // FHBXZCTZDYNSTZMXB. Its response fields are mapped
                                                // by name onto the positional properties L1 to L19,
                                                // in the order of the cases below, and the finished
                                                // list replaces entity.FHB.
                                                case "fhbxtzbd": //附表不需税投资抵免
                                                    // A new list is built and then assigned. A second
                                                    // fhbxtzbd element would replace the first one's
                                                    // rows, and rows from any earlier parse are dropped.
                                                    List<FHBXZCTZDYNSTZMXB> ListFHBXZCTZDYNSTZMXB = new List<FHBXZCTZDYNSTZMXB>();
                                                    foreach (XmlNode xnmx in xnjcsj.ChildNodes)
                                                    {
                                                        if (xnmx.NodeType == XmlNodeType.Element)
                                                        {
                                                            // Rows are added even when none of their children
                                                            // match. An element row with unknown content still
                                                            // yields an item with all L fields at their
                                                            // defaults.
                                                            FHBXZCTZDYNSTZMXB FHBAItem = new FHBXZCTZDYNSTZMXB();
                                                            foreach (XmlNode xn in xnmx.ChildNodes)
                                                            {
                                                                if (xn.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (xn.Name)
                                                                    {
                                                                        // The column order is fixed by these cases. nsrsbh
                                                                        // is L1 and jzyhnddyqrsdssje is L19, so moving a
                                                                        // case changes which response field ends up in each
                                                                        // column.
                                                                        case "nsrsbh":
                                                                            FHBAItem.L1 = xn.InnerText;
                                                                            break;
                                                                        case "nsrmc":
                                                                            FHBAItem.L2 = xn.InnerText;
                                                                            break;
                                                                        case "zgswjgmc":
                                                                            FHBAItem.L3 = xn.InnerText;
                                                                            break;
                                                                        case "sfwglqy":
                                                                            FHBAItem.L4 = xn.InnerText;
                                                                            break;
                                                                        case "gyjz":
                                                                            FHBAItem.L5 = xn.InnerText;
                                                                            break;
                                                                        case "zmjz":
                                                                            FHBAItem.L6 = xn.InnerText;
                                                                            break;
                                                                        case "jsjc":
                                                                            FHBAItem.L7 = xn.InnerText;
                                                                            break;
                                                                        case "fhbxzczrsrsxnd":
                                                                            FHBAItem.L8 = xn.InnerText;
                                                                            break;
                                                                        case "bnzzje":
                                                                            FHBAItem.L9 = xn.InnerText;
                                                                            break;
                                                                        case "fhbxzczrsd":
                                                                            FHBAItem.L10 = xn.InnerText;
                                                                            break;
                                                                        case "fqqrsssdnx":
                                                                            FHBAItem.L11 = xn.InnerText;
                                                                            break;
                                                                        case "fqjyqrsssde":
                                                                            FHBAItem.L12 = xn.InnerText;
                                                                            break;
                                                                        case "bnssje":
                                                                            FHBAItem.L13 = xn.InnerText;
                                                                            break;
                                                                        case "qsind":
                                                                            FHBAItem.L14 = xn.InnerText;
                                                                            break;
                                                                        case "qsannd":
                                                                            FHBAItem.L15 = xn.InnerText;
                                                                            break;
                                                                        case "qernd":
                                                                            FHBAItem.L16 = xn.InnerText;
                                                                            break;
                                                                        case "qyind":
                                                                            FHBAItem.L17 = xn.InnerText;
                                                                            break;
                                                                        case "bn":
                                                                            FHBAItem.L18 = xn.InnerText;
                                                                            break;
                                                                        case "jzyhnddyqrsdssje":
                                                                            FHBAItem.L19 = xn.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            // Every element row is added in document order, so
                                                            // list position matches the server's row order.
                                                            ListFHBXZCTZDYNSTZMXB.Add(FHBAItem);
                                                        }
                                                    }
                                                    annualIncomeTaxBaseDataEntity.FHB = ListFHBXZCTZDYNSTZMXB;
                                                    break;
                                                // mbkstzxx2018Grid. Each element row becomes one
                                                // MBKSTZXXEntity, copied by name, with three amount
                                                // fields normalised. The collected list replaces
                                                // ListMBKSTZ.
                                                case "mbkstzxx2018Grid": //境内移动亏损抵减情况
                                                    List<MBKSTZXXEntity> listMBKSTZ = new List<MBKSTZXXEntity>();
                                                    foreach (XmlNode xnmx in xnjcsj.ChildNodes)
                                                    {
                                                        if (xnmx.NodeType == XmlNodeType.Element)
                                                        {
                                                            // A fresh entity per row. Fields whose elements are
                                                            // missing keep their defaults; this includes
                                                            // kshylje, kmbdsde and dndmbdkse, whose 0.00
                                                            // substitutes apply only when the element is
                                                            // present.
                                                            MBKSTZXXEntity MBKSTZ = new MBKSTZXXEntity();
                                                            foreach (XmlNode xn in xnmx.ChildNodes)
                                                            {
                                                                if (xn.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (xn.Name)
                                                                    {
                                                                        case "mbkstzuuid":
                                                                            MBKSTZ.mbkstzuuid = xn.InnerText;
                                                                            break;
                                                                        case "djxh":
                                                                            MBKSTZ.djxh = xn.InnerText;
                                                                            break;
                                                                        case "pzxh":
                                                                            MBKSTZ.pzxh = xn.InnerText;
                                                                            break;
                                                                        case "xh":
                                                                            MBKSTZ.xh = xn.InnerText; break;
                                                                        case "xmmc":
                                                                            MBKSTZ.xmmc = xn.InnerText; break;
                                                                        case "nd":
                                                                            MBKSTZ.nd = xn.InnerText; break;
                                                                        case "zcxbqnd":
                                                                            MBKSTZ.zcxbqnd = xn.InnerText;
                                                                            break;
                                                                        case "kshylje":
                                                                            // kshylje is normalised so that empty text and the
                                                                            // zero spellings "0" and "0.0" all become "0.00".
                                                                            // Other text, such as "0.000" or "12.5", is stored
                                                                            // unchanged, so 12.5 stays 12.5 and is not
                                                                            // reformatted to two decimals.
                                                                            if (xn.InnerText == null || xn.InnerText == "" || xn.InnerText == "0" || xn.InnerText == "0.0")
                                                                            {
                                                                                MBKSTZ.kshylje = "0.00";
                                                                            }
                                                                            else
                                                                            {
                                                                                MBKSTZ.kshylje = xn.InnerText;
                                                                            }
                                                                            break;
                                                                        case "hbflqyzrkmbkse":
                                                                            MBKSTZ.hbflqyzrkmbkse = xn.InnerText;
                                                                            break;
                                                                        case "yqndhbflzrzclj":
                                                                            MBKSTZ.yqndhbflzrzclj = xn.InnerText;
                                                                            break;
                                                                        case "kmbdsdeSn":
                                                                            MBKSTZ.kmbdsdeSn = xn.InnerText;
                                                                            break;
                                                                        case "yqndymbksehj":
                                                                            MBKSTZ.yqndymbksehj = xn.InnerText;
                                                                            break;
                                                                        case "yqndymbksehjSn":
                                                                            MBKSTZ.yqndymbksehjSn = xn.InnerText;
                                                                            break;
                                                                        case "yqndjzdkmbkye":
                                                                            MBKSTZ.yqndjzdkmbkye = xn.InnerText;
                                                                            break;
                                                                        case "yqndjzdkmbkyeSn":
                                                                            MBKSTZ.yqndjzdkmbkyeSn = xn.InnerText;
                                                                            break;
                                                                        case "flzckse":
                                                                            MBKSTZ.flzckse = xn.InnerText;
                                                                            break;
                                                                        case "hbqyzrkse":
                                                                            MBKSTZ.hbqyzrkse = xn.InnerText;
                                                                            break;
                                                                        case "hbqyzrkseSn":
                                                                            MBKSTZ.hbqyzrkseSn = xn.InnerText;
                                                                            break;
                                                                        case "qysdsmbksqylxDm":
                                                                            MBKSTZ.qysdsmbksqylxDm = xn.InnerText;
                                                                            break;
                                                                        case "kmbdsde":
                                                                            if (xn.InnerText != null && xn.InnerText != "")
                                                                                MBKSTZ.kmbdsde = Convert.ToDouble(xn.InnerText).ToString("N2");
                                                                            else MBKSTZ.kmbdsde = "0.00";
                                                                            break;
                                                                        // Same parse and N2 formatting as kmbdsde. The
                                                                        // dndmbdkseZSn and dndmbdkseSn variants below are
                                                                        // stored as raw text, without that formatting.
                                                                        case "dndmbdkse":
                                                                            if (xn.InnerText != null && xn.InnerText != "")
                                                                                MBKSTZ.dndmbdkse = Convert.ToDouble(xn.InnerText).ToString("N2");
                                                                            else MBKSTZ.dndmbdkse = "0.00";
                                                                            break;
                                                                        case "dndmbdkseZSn":
                                                                            MBKSTZ.dndmbdkseZSn = xn.InnerText;
                                                                            break;
                                                                        case "dndmbdkseSn":
                                                                            MBKSTZ.dndmbdkseSn = xn.InnerText;
                                                                            break;
                                                                        case "bnjnmbyjndksje":
                                                                            MBKSTZ.bnjnmbyjndksje = xn.InnerText;
                                                                            break;
                                                                        case "bnjnmbyjndksjeSn":
                                                                            MBKSTZ.bnjnmbyjndksjeSn = xn.InnerText;
                                                                            break;
                                                                        case "bnjwmbyjndksje":
                                                                            MBKSTZ.bnjwmbyjndksje = xn.InnerText;
                                                                            break;
                                                                        case "bnjwmbyjndksjeSn":
                                                                            MBKSTZ.bnjwmbyjndksjeSn = xn.InnerText;
                                                                            break;
                                                                        case "kjzwmbwdksje":
                                                                            MBKSTZ.kjzwmbwdksje = xn.InnerText;
                                                                            break;
                                                                        case "kjzwmbwdksjeSn":
                                                                            MBKSTZ.kjzwmbwdksjeSn = xn.InnerText;
                                                                            break;
                                                                        case "ybndjnsdembdyqndkse":
                                                                            MBKSTZ.ybndjnsdembdyqndkse = xn.InnerText;
                                                                            break;
                                                                        case "ybndjwsdembdyqndkse":
                                                                            MBKSTZ.ybndjwsdembdyqndkse = xn.InnerText;
                                                                            break;
                                                                        case "yymbjnksze":
                                                                            MBKSTZ.yymbjnksze = xn.InnerText;
                                                                            break;
                                                                        case "djbnjnks":
                                                                            MBKSTZ.djbnjnks = xn.InnerText;
                                                                            break;
                                                                        case "mbyqndksdje":
                                                                            MBKSTZ.mbyqndksdje = xn.InnerText;
                                                                            break;
                                                                        case "kjzyhndmbdksehj":
                                                                            MBKSTZ.kjzyhndmbdksehj = xn.InnerText;
                                                                            break;
                                                                        case "tzyy":
                                                                            MBKSTZ.tzyy = xn.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            // The row is kept whether or not any of its children
                                                            // matched.
                                                            listMBKSTZ.Add(MBKSTZ);
                                                        }
                                                    }
                                                    // This assignment replaces any earlier list. The
                                                    // entity holds only the rows from the last
                                                    // mbkstzxx2018Grid element seen.
                                                    annualIncomeTaxBaseDataEntity.ListMBKSTZ = listMBKSTZ;
                                                    break;
                                                // jwmbkstzxxGrid. Each element row becomes one
                                                // JWMBKSTZXXEntity, and the list replaces
                                                // ListJWMBKSTZ.
                                                case "jwmbkstzxxGrid": //境外亏损抵减情况
                                                    List<JWMBKSTZXXEntity> listJWMBKSTZ = new List<JWMBKSTZXXEntity>();
                                                    foreach (XmlNode xnmx in xnjcsj.ChildNodes)
                                                    {
                                                        if (xnmx.NodeType == XmlNodeType.Element)
                                                        {
                                                            JWMBKSTZXXEntity MBKSTZ = new JWMBKSTZXXEntity();
                                                            foreach (XmlNode xn in xnmx.ChildNodes)
                                                            {
                                                                if (xn.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (xn.Name)
                                                                    {
                                                                        case "djxh":
                                                                            MBKSTZ.djxh = xn.InnerText;
                                                                            break;
                                                                        // The ten dqnx and ten ksje columns, numbered 0 to
                                                                        // 9, are matched by full name, not by splitting off
                                                                        // a suffix. A name such as ksje10 matches no case
                                                                        // and is ignored.
                                                                        case "dqnx0":
                                                                            MBKSTZ.dqnx0 = xn.InnerText;
                                                                            break;
                                                                        case "dqnx1":
                                                                            MBKSTZ.dqnx1 = xn.InnerText;
                                                                            break;
                                                                        case "dqnx2":
                                                                            MBKSTZ.dqnx2 = xn.InnerText;
                                                                            break;
                                                                        case "dqnx3":
                                                                            MBKSTZ.dqnx3 = xn.InnerText;
                                                                            break;
                                                                        case "dqnx4":
                                                                            MBKSTZ.dqnx4 = xn.InnerText;
                                                                            break;
                                                                        case "dqnx5":
                                                                            MBKSTZ.dqnx5 = xn.InnerText;
                                                                            break;
                                                                        case "dqnx6":
                                                                            MBKSTZ.dqnx6 = xn.InnerText;
                                                                            break;
                                                                        case "dqnx7":
                                                                            MBKSTZ.dqnx7 = xn.InnerText;
                                                                            break;
                                                                        case "dqnx8":
                                                                            MBKSTZ.dqnx8 = xn.InnerText;
                                                                            break;
                                                                        case "dqnx9":
                                                                            MBKSTZ.dqnx9 = xn.InnerText;
                                                                            break;
                                                                        case "gjdq":
                                                                            MBKSTZ.gjdq = xn.InnerText;
                                                                            break;
                                                                        case "jzyhndmbdfsjkse":
                                                                            MBKSTZ.jzyhndmbdfsjkse = xn.InnerText;
                                                                            break;
                                                                        case "jzyhndmbdsjkse":
                                                                            MBKSTZ.jzyhndmbdsjkse = xn.InnerText;
                                                                            break;
                                                                        case "ksje0":
                                                                            MBKSTZ.ksje0 = xn.InnerText;
                                                                            break;
                                                                        case "ksje1":
                                                                            MBKSTZ.ksje1 = xn.InnerText; break;
                                                                        case "ksje2":
                                                                            MBKSTZ.ksje2 = xn.InnerText;
                                                                            break;
                                                                        case "ksje3":
                                                                            MBKSTZ.ksje3 = xn.InnerText;
                                                                            break;
                                                                        case "ksje4":
                                                                            MBKSTZ.ksje4 = xn.InnerText;
                                                                            break;
                                                                        case "ksje5":
                                                                            MBKSTZ.ksje5 = xn.InnerText;
                                                                            break;
                                                                        case "ksje6":
                                                                            MBKSTZ.ksje6 = xn.InnerText;
                                                                            break;
                                                                        case "ksje7":
                                                                            MBKSTZ.ksje7 = xn.InnerText;
                                                                            break;
                                                                        case "ksje8":
                                                                            MBKSTZ.ksje8 = xn.InnerText;
                                                                            break;
                                                                        case "ksje9":
                                                                            MBKSTZ.ksje9 = xn.InnerText;
                                                                            break;
                                                                        case "lrrDm":
                                                                            MBKSTZ.lrrDm = xn.InnerText;
                                                                            break;
                                                                        case "lrrq":
                                                                            MBKSTZ.lrrq = xn.InnerText;
                                                                            break;
                                                                        case "sjgsdq":
                                                                            MBKSTZ.sjgsdq = xn.InnerText;
                                                                            break;
                                                                        case "ssnd":
                                                                            MBKSTZ.ssnd = xn.InnerText;
                                                                            break;
                                                                        case "uuid":
                                                                            MBKSTZ.uuid = xn.InnerText;
                                                                            break;
                                                                        case "xgrDm":
                                                                            MBKSTZ.xgrDm = xn.InnerText;
                                                                            break;
                                                                        case "xgrq":
                                                                            MBKSTZ.xgrq = xn.InnerText;
                                                                            break;
                                                                        case "yxbz":
                                                                            MBKSTZ.yxbz = xn.InnerText;
                                                                            break;
                                                                        case "zfbz1":
                                                                            MBKSTZ.zfbz1 = xn.InnerText;
                                                                            break;
                                                                        case "zfrq1":
                                                                            MBKSTZ.zfrq1 = xn.InnerText;
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            // Every element row is added, in the order the
                                                            // server sent them.
                                                            listJWMBKSTZ.Add(MBKSTZ);
                                                        }
                                                    }
                                                    // Assigned once all rows are read, so the entity
                                                    // holds only this element's rows.
                                                    annualIncomeTaxBaseDataEntity.ListJWMBKSTZ = listJWMBKSTZ;
                                                    break;
                                                // Other jcsj children are ignored. A base-data
                                                // record not named above leaves the entity
                                                // unchanged.
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    break;
                                // cwbbmx carries financial statements. Reaching any element child
                                // here marks statements as returned, even if that child is not
                                // qyKjzdCwbb and nothing is parsed from it.
                                case "cwbbmx":
                                    foreach (XmlNode xncwbbmx in childNode.ChildNodes)
                                    {
                                        if (xncwbbmx.NodeType == XmlNodeType.Element)
                                        {
                                            // Set inside the loop. A cwbbmx that is empty or holds
                                            // only whitespace keeps the "N" set before the walk.
                                            annualIncomeTaxBaseDataEntity.isYsbhbcwbb = "Y";
                                            //资产负债
                                            switch (xncwbbmx.Name)
                                            {
                                                // qyKjzdCwbb. Four fresh lists are filled from its
                                                // zcfzb, lrb, xjllb and syzqybdb children and then
                                                // assigned together, replacing the entity's lists. A
                                                // statement missing from the response leaves its
                                                // list empty; older rows are not kept.
                                                case "qyKjzdCwbb":  //会计制度------财务报表数据（分会计制度选用准则）
                                                    //现金流量
                                                    List<cwbbXJLLB> Listcwbbxjllb = new List<cwbbXJLLB>();
                                                    //资产负债表
                                                    List<cwbbZCFZB> Listcwbbzcfz = new List<cwbbZCFZB>();
                                                    //利润表（损益表)
                                                    List<cwbbLRB> Listcwbblrzb = new List<cwbbLRB>();
                                                    //所有者权益变动表
                                                    List<cwbbSYZQYBD> Listcwbbsyzqybd = new List<cwbbSYZQYBD>();
                                                    // Each statement child holds rows. Each row's
                                                    // element children carry the line identifiers
                                                    // ewbhxl, xmmc and fblc, plus the amount columns of
                                                    // that statement type.
                                                    foreach (XmlNode xn in xncwbbmx.ChildNodes)
                                                    {
                                                        if (xn.NodeType == XmlNodeType.Element)
                                                        {

                                                            // Statement names not listed have no case and are
                                                            // skipped, so only these four statement types reach
                                                            // the entity.
                                                            switch (xn.Name)
                                                            {
                                                                case "zcfzb":
                                                                    //资产负债表
                                                                    foreach (XmlNode xn1 in xn.ChildNodes)
                                                                    {
                                                                        if (xn1.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            // One cwbbZCFZB per element row. ncs and qms are
                                                                            // stored as raw text.
                                                                            cwbbZCFZB ZCFZB = new cwbbZCFZB();
                                                                            foreach (XmlNode xn2 in xn1.ChildNodes)
                                                                            {
                                                                                if (xn2.NodeType == XmlNodeType.Element)
                                                                                {
                                                                                    switch (xn2.Name)
                                                                                    {
                                                                                        case "ewbhxl":
                                                                                            ZCFZB.ewbhxl = xn2.InnerText;
                                                                                            break;
                                                                                        case "xmmc":
                                                                                            ZCFZB.xmmc = xn2.InnerText; break;
                                                                                        case "fblc":
                                                                                            ZCFZB.fblc = xn2.InnerText;
                                                                                            break;
                                                                                        case "ncs":
                                                                                            ZCFZB.ncs = xn2.InnerText;
                                                                                            break;
                                                                                        case "qms":
                                                                                            ZCFZB.qms = xn2.InnerText;
                                                                                            break;
                                                                                        default:
                                                                                            break;
                                                                                    }
                                                                                }
                                                                            }
                                                                            // Rows are appended in document order, so list
                                                                            // position follows the server's line order, not the
                                                                            // ewbhxl value.
                                                                            Listcwbbzcfz.Add(ZCFZB);
                                                                        }
                                                                    }

                                                                    break;
                                                                //利润表
                                                                case "lrb":
                                                                    // lrb rows carry the amounts bys and bnljs. They are
                                                                    // built one per element row into cwbbLRB, the same
                                                                    // way as the zcfzb rows.
                                                                    foreach (XmlNode xn1 in xn.ChildNodes)
                                                                    {
                                                                        if (xn1.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            cwbbLRB LRB = new cwbbLRB();
                                                                            foreach (XmlNode xn2 in xn1.ChildNodes)
                                                                            {
                                                                                if (xn2.NodeType == XmlNodeType.Element)
                                                                                {
                                                                                    switch (xn2.Name)
                                                                                    {
                                                                                        case "ewbhxl":
                                                                                            LRB.ewbhxl = xn2.InnerText;
                                                                                            break;
                                                                                        case "xmmc":
                                                                                            LRB.xmmc = xn2.InnerText;
                                                                                            break;
                                                                                        case "fblc":
                                                                                            LRB.fblc = xn2.InnerText;
                                                                                            break;
                                                                                        case "bys":
                                                                                            LRB.bys = xn2.InnerText;
                                                                                            break;
                                                                                        case "bnljs":
                                                                                            LRB.bnljs = xn2.InnerText;
                                                                                            break;
                                                                                        default:
                                                                                            break;
                                                                                    }
                                                                                }
                                                                            }
                                                                            Listcwbblrzb.Add(LRB);
                                                                        }
                                                                    }
                                                                    break;
                                                                //现金流量表
                                                                case "xjllb":
                                                                    // xjllb rows carry a single je amount per line,
                                                                    // built one per element row into cwbbXJLLB.
                                                                    foreach (XmlNode xn1 in xn.ChildNodes)
                                                                    {
                                                                        if (xn1.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            cwbbXJLLB XJLLB = new cwbbXJLLB();
                                                                            foreach (XmlNode xn2 in xn1.ChildNodes)
                                                                            {
                                                                                if (xn2.NodeType == XmlNodeType.Element)
                                                                                {
                                                                                    switch (xn2.Name)
                                                                                    {
                                                                                        case "ewbhxl":
                                                                                            XJLLB.ewbhxl = xn2.InnerText;
                                                                                            break;
                                                                                        case "xmmc":
                                                                                            XJLLB.xmmc = xn2.InnerText;
                                                                                            break;
                                                                                        case "fblc":
                                                                                            XJLLB.fblc = xn2.InnerText;
                                                                                            break;
                                                                                        case "je":
                                                                                            XJLLB.je = xn2.InnerText;
                                                                                            break;
                                                                                        default:
                                                                                            break;
                                                                                    }
                                                                                }
                                                                            }
                                                                            Listcwbbxjllb.Add(XJLLB);
                                                                        }
                                                                    }
                                                                    break;
                                                                //所有者权益变动表
                                                                case "syzqybdb":
                                                                    // syzqybdb rows carry the amounts bns and sns, built
                                                                    // one per element row into cwbbSYZQYBD.
                                                                    foreach (XmlNode xn1 in xn.ChildNodes)
                                                                    {
                                                                        if (xn1.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            cwbbSYZQYBD cwbbSYZQYBD = new cwbbSYZQYBD();
                                                                            foreach (XmlNode xn2 in xn1.ChildNodes)
                                                                            {
                                                                                if (xn2.NodeType == XmlNodeType.Element)
                                                                                {
                                                                                    switch (xn2.Name)
                                                                                    {
                                                                                        case "ewbhxl":
                                                                                            cwbbSYZQYBD.ewbhxl = xn2.InnerText;
                                                                                            break;
                                                                                        case "xmmc":
                                                                                            cwbbSYZQYBD.xmmc = xn2.InnerText;
                                                                                            break;
                                                                                        case "fblc":
                                                                                            cwbbSYZQYBD.fblc = xn2.InnerText;
                                                                                            break;
                                                                                        case "bns":
                                                                                            cwbbSYZQYBD.bns = xn2.InnerText;
                                                                                            break;
                                                                                        case "sns":
                                                                                            cwbbSYZQYBD.sns = xn2.InnerText;
                                                                                            break;
                                                                                        default:
                                                                                            break;
                                                                                    }
                                                                                }
                                                                            }
                                                                            Listcwbbsyzqybd.Add(cwbbSYZQYBD);
                                                                        }
                                                                    }
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // All four lists are assigned even when empty. With
                                                    // several qyKjzdCwbb elements, the last one's lists
                                                    // win, because each one starts from new lists.
                                                    annualIncomeTaxBaseDataEntity.ListcwbbZCFZB = Listcwbbzcfz;
                                                    annualIncomeTaxBaseDataEntity.ListcwbbXJLLB = Listcwbbxjllb;
                                                    annualIncomeTaxBaseDataEntity.ListcwbbLRB = Listcwbblrzb;
                                                    annualIncomeTaxBaseDataEntity.ListcwbbSYZQYBD = Listcwbbsyzqybd;
                                                    break;
                                            }
                                        }
                                    }
                                    // Statement parsing ends here. isYsbhbcwbb has already been
                                    // set by the first element child of cwbbmx.
                                    break;
                                // sndsbmx holds tables from an earlier annual return, two levels
                                // down. Each element child is a wrapper, and the wrapper's element
                                // children are dispatched by table name. Several cases read fixed
                                // absolute paths under sndsbmx/ndsdsA2017sbmx rather than the node
                                // in hand, so they find data only when the response uses that
                                // wrapper.
                                case "sndsbmx":
                                    //所得税申报表
                                    foreach (XmlNode xnsndsbmx in childNode.ChildNodes)
                                    {
                                        if (xnsndsbmx.NodeType == XmlNodeType.Element)
                                        {
                                            // The wrapper's own name is not checked. Tables under
                                            // any wrapper are dispatched, while the fixed paths in
                                            // some cases below still point at one specific
                                            // wrapper.
                                            foreach (XmlNode xnndsdsAsbmx1 in xnsndsbmx.ChildNodes)
                                            {
                                                if (xnndsdsAsbmx1.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (xnndsdsAsbmx1.Name)
                                                    {
                                                        case "sbbQysds2014NdAZb":
                                                            foreach (XmlNode xn in xnndsdsAsbmx1.ChildNodes)
                                                            {
                                                                if (xn.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (xn.Name)
                                                                    {
                                                                        case "zbYnssdejs":
                                                                            break;
                                                                        case "zbYnsejs":

                                                                            break;
                                                                        case "zbFlzl":
                                                                            break;
                                                                        case "zbLrzejs":
                                                                            foreach (XmlNode xn1 in xn.ChildNodes)
                                                                            {
                                                                                if (xn1.NodeType == XmlNodeType.Element)
                                                                                {
                                                                                    switch (xn1.Name)
                                                                                    {
                                                                                        case "yysr": break;
                                                                                        case "yycb": break;
                                                                                        case "yysjfj": break;
                                                                                        case "xsfy": break;
                                                                                        case "glfy": break;
                                                                                        case "cwfy": break;
                                                                                        case "zcjzss": break;
                                                                                        case "gyjzbdsy": break;
                                                                                        case "tzsy": break;
                                                                                        case "yylr": break;
                                                                                        case "yywsr": break;
                                                                                        case "yywzc": break;
                                                                                        case "lrze": break;
                                                                                        default:
                                                                                            break;
                                                                                    }
                                                                                }
                                                                            }
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        case "sbbQysds2014NdAJcxx":

                                                            sbbQysds2014NdAJcxx SBBJCXX = new sbbQysds2014NdAJcxx();
                                                            foreach (XmlNode xn in xnndsdsAsbmx1.ChildNodes)
                                                            {
                                                                if (xn.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (xn.Name)
                                                                    {
                                                                        case "sykjzdzeDm":
                                                                            if (!string.IsNullOrEmpty(qykjzd))
                                                                            {
                                                                                annualIncomeTaxBaseDataEntity.sykjzdzeDm = xn.InnerText;
                                                                                qykjzd = xn.InnerText;
                                                                            }

                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            break;
                                                        // A105060. The element only triggers the lookup, and
                                                        // the values come from fixed paths under
                                                        // ndsdsA2017sbmx/A105060/ggfhywxcfkndnstzMxbForm.
                                                        // ljjzyhndkce is the gate. Once it exists,
                                                        // bnggfhywxcfzc is read without a check, so a form
                                                        // with the first element but not the second throws.
                                                        case "A105060":
                                                            {
                                                                XmlNode aux = xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/ndsdsA2017sbmx/A105060/ggfhywxcfkndnstzMxbForm/ljjzyhndkce");
                                                                if (aux != null)
                                                                {
                                                                    annualIncomeTaxBaseDataEntity.A105060QYNDZGJYJFLJJZYHNDKCE = xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/ndsdsA2017sbmx/A105060/ggfhywxcfkndnstzMxbForm/ljjzyhndkce").InnerText;
                                                                    annualIncomeTaxBaseDataEntity.A105060bnggfhywxcfzc1H = xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/ndsdsA2017sbmx/A105060/ggfhywxcfkndnstzMxbForm/bnggfhywxcfzc").InnerText;
                                                                    // The same ljjzyhndkce text is also kept in the
                                                                    // static A105060_8H, and the entity's copy in the
                                                                    // static A105060QYNDZGJYJFLJJZYHNDKCE. Both class
                                                                    // members reflect the last parse that found this
                                                                    // path.
                                                                    A105060_8H = xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/ndsdsA2017sbmx/A105060/ggfhywxcfkndnstzMxbForm/ljjzyhndkce").InnerText;
                                                                    A105060QYNDZGJYJFLJJZYHNDKCE = annualIncomeTaxBaseDataEntity.A105060QYNDZGJYJFLJJZYHNDKCE;
                                                                }
                                                            }
                                                            break;

                                                        // A105070. Rows of jzzcnstzMxbGrid become
                                                        // JZZCJNSTZBEntity items, and their kjzyhndkcdjze
                                                        // column is summed into A105070HJ7L.
                                                        case "A105070":
                                                            List<JZZCJNSTZBEntity> jzzcltlist = new List<JZZCJNSTZBEntity>();

                                                            // Running total for kjzyhndkcdjze. It starts at zero
                                                            // for each A105070 element, so A105070HJ7L becomes
                                                            // "0" when the grid is absent or has no such values.
                                                            double a105070_lj = 0;
                                                            foreach (XmlNode byxmx1 in xnndsdsAsbmx1.ChildNodes)
                                                            {
                                                                if (byxmx1.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (byxmx1.Name)
                                                                    {
                                                                        // Only the jzzcnstzMxbGrid child of A105070 is read.
                                                                        // Other children have no case and are skipped.
                                                                        case "jzzcnstzMxbGrid":
                                                                            foreach (XmlNode byltnode in byxmx1.ChildNodes)
                                                                            {
                                                                                if (byltnode.NodeType == XmlNodeType.Element)
                                                                                {
                                                                                    // One JZZCJNSTZBEntity per element row, with fields
                                                                                    // filled by exact name and unmatched names skipped.
                                                                                    JZZCJNSTZBEntity jzzcnstzMxbGrid = new JZZCJNSTZBEntity();
                                                                                    foreach (XmlNode byxlnode in byltnode.ChildNodes)
                                                                                    {
                                                                                        if (byxlnode.NodeType == XmlNodeType.Element)
                                                                                        {
                                                                                            switch (byxlnode.Name)
                                                                                            {
                                                                                                case "ewbhxh":
                                                                                                    jzzcnstzMxbGrid.ewbhxh = byxlnode.InnerText;
                                                                                                    break;
                                                                                                case "ewbhmc":
                                                                                                    jzzcnstzMxbGrid.ewbhmc = byxlnode.InnerText;
                                                                                                    break;
                                                                                                case "ewbhgjz":
                                                                                                    jzzcnstzMxbGrid.ewbhgjz = byxlnode.InnerText;
                                                                                                    break;
                                                                                                case "zzje":
                                                                                                    jzzcnstzMxbGrid.zzje = byxlnode.InnerText;
                                                                                                    break;
                                                                                                case "yqndjzkkcdjze":
                                                                                                    jzzcnstzMxbGrid.yqndjzkkcdjze = byxlnode.InnerText;
                                                                                                    break;
                                                                                                case "assgdjsdkcxe":
                                                                                                    jzzcnstzMxbGrid.assgdjsdkcxe = byxlnode.InnerText;
                                                                                                    break;
                                                                                                case "ssje":
                                                                                                    jzzcnstzMxbGrid.ssje = byxlnode.InnerText;
                                                                                                    break;
                                                                                                case "nstzje":
                                                                                                    jzzcnstzMxbGrid.nstzje = byxlnode.InnerText;
                                                                                                    break;
                                                                                                case "nstjje":
                                                                                                    jzzcnstzMxbGrid.nstjje = byxlnode.InnerText;
                                                                                                    break;
                                                                                                case "kjzyhndkcdjze":
                                                                                                    jzzcnstzMxbGrid.kjzyhndkcdjze = byxlnode.InnerText;
                                                                                                    // Each row's value is converted with
                                                                                                    // Common.StrToDoubleTableValue and added as a
                                                                                                    // double. Rows of 100.5 and 200 give 300.5, and the
                                                                                                    // final ToString writes "300.5" with no fixed number
                                                                                                    // of decimals.
                                                                                                    a105070_lj += Common.StrToDoubleTableValue(byxlnode.InnerText);
                                                                                                    break;
                                                                                                default:
                                                                                                    break;
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    // Every element row of the grid is added, whether or
                                                                                    // not it carried kjzyhndkcdjze.
                                                                                    jzzcltlist.Add(jzzcnstzMxbGrid);
                                                                                }
                                                                            }
                                                                            // The list is assigned inside the grid case. A table
                                                                            // without jzzcnstzMxbGrid leaves listJZZCJNSTZB
                                                                            // untouched but still resets the total below.
                                                                            annualIncomeTaxBaseDataEntity.listJZZCJNSTZB = jzzcltlist;
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                            // Written after all children are read, so it always
                                                            // reflects this A105070 element and overwrites any
                                                            // earlier value. double.ToString uses the current
                                                            // culture's decimal separator.
                                                            annualIncomeTaxBaseDataEntity.A105070HJ7L = a105070_lj.ToString();
                                                            break;
                                                        // A107030. Values are read from fixed paths under
                                                        // ndsdsA2017sbmx/A107030/dkynssdemxbForm when
                                                        // present and written to A107030_8H, A107030_11H and
                                                        // A107030_14H on the entity. The first two are also
                                                        // mirrored into static members of the same names. A
                                                        // missing path leaves the related fields unchanged.
                                                        case "A107030":

                                                            if (xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/ndsdsA2017sbmx/A107030/dkynssdemxbForm/jzyhnddkgqtzye") != null)
                                                            {
                                                                annualIncomeTaxBaseDataEntity.A107030_14H = xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/ndsdsA2017sbmx/A107030/dkynssdemxbForm/jzyhnddkdtzrye").InnerText;
                                                                annualIncomeTaxBaseDataEntity.A107030_8H = xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/ndsdsA2017sbmx/A107030/dkynssdemxbForm/jzyhnddkgqtzye").InnerText;
                                                                A107030_8H = annualIncomeTaxBaseDataEntity.A107030_8H;
                                                            }
                                                            if (xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/ndsdsA2017sbmx/A107030/dkynssdemxbForm/jzyhnddkdtzrye") != null)
                                                            {
                                                                annualIncomeTaxBaseDataEntity.A107030_11H = xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/ndsdsA2017sbmx/A107030/dkynssdemxbForm/jzyhnddkdtzrye").InnerText;
                                                                A107030_11H = annualIncomeTaxBaseDataEntity.A107030_11H;
                                                            }



                                                            break;

                                                        // A107050. kjzyhnddmdseHj under sedmyhmxbForm is
                                                        // copied to the entity, and then to the static
                                                        // A107050SYNDKJZYHNDDMDSEHJ, only when it exists.
                                                        // Otherwise both keep their previous values.
                                                        case "A107050":
                                                            {
                                                                XmlNode aux = xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/ndsdsA2017sbmx/A107050/sedmyhmxbForm/kjzyhnddmdseHj");
                                                                if (aux != null)
                                                                {
                                                                    annualIncomeTaxBaseDataEntity.A107050SYNDKJZYHNDDMDSEHJ = xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/ndsdsA2017sbmx/A107050/sedmyhmxbForm/kjzyhnddmdseHj").InnerText;
                                                                    A107050SYNDKJZYHNDDMDSEHJ = "";
                                                                    A107050SYNDKJZYHNDDMDSEHJ = annualIncomeTaxBaseDataEntity.A107050SYNDKJZYHNDDMDSEHJ;
                                                                }
                                                            }
                                                            break;
                                                        // A108000. The jwsdssdmfs of the first
                                                        // jwsdssdmmxbgridVO row, when present, is stored as
                                                        // A108020jwsdsdmfs. Later rows in that grid are not
                                                        // consulted, because SelectSingleNode returns only
                                                        // the first match.
                                                        case "A108000":
                                                            {
                                                                XmlNode aux = xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/ndsdsA2017sbmx/A108000/jwsdssdmMxbGrid/jwsdssdmmxbgridVO/jwsdssdmfs");
                                                                if (aux != null)
                                                                {
                                                                    annualIncomeTaxBaseDataEntity.A108020jwsdsdmfs = xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/ndsdsA2017sbmx/A108000/jwsdssdmMxbGrid/jwsdssdmmxbgridVO/jwsdssdmfs").InnerText;
                                                                }
                                                            }
                                                            break;
                                                        // sbbQysds2014NdAFBA108020. The hj total at a fixed
                                                        // path is copied to A108020JZYHNDNBDSJKSEHJ and its
                                                        // static mirror when present. An A108020 element
                                                        // read later recomputes the same target from its
                                                        // rows and overwrites this value whenever it keeps
                                                        // at least one row.
                                                        case "sbbQysds2014NdAFBA108020":
                                                            if (xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/sbbQysds2014NdAFBA108020/hj/sjmbYhndXj") != null)
                                                            {
                                                                annualIncomeTaxBaseDataEntity.A108020JZYHNDNBDSJKSEHJ = xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/sbbQysds2014NdAFBA108020/hj/sjmbYhndXj").InnerText;
                                                                A108020JZYHNDNBDSJKSEHJ = annualIncomeTaxBaseDataEntity.A108020JZYHNDNBDSJKSEHJ;
                                                            }
                                                            break;
                                                        // A108020. Every row under every element child
                                                        // becomes a JWFZJGMBKSMXBEntity. Rows are kept only
                                                        // when gjdq is non-empty, while jzhndmbsjksexj is
                                                        // summed over every row read.
                                                        case "A108020":
                                                            {
                                                                List<JWFZJGMBKSMXBEntity> JWFZJGMBKSMXB = new List<JWFZJGMBKSMXBEntity>();
                                                                // Sum of jzhndmbsjksexj as a double, counting every
                                                                // row read, including rows later dropped for an
                                                                // empty gjdq. Rows A (100, gjdq set) and B (50.5,
                                                                // gjdq empty) give a list of one row and a total of
                                                                // 150.5.
                                                                double No13num = 0;
                                                                foreach (XmlNode byxmx in xnndsdsAsbmx1.ChildNodes)
                                                                {
                                                                    if (byxmx.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        // A108020 is read two levels down. Its element
                                                                        // children act as grids, and each of their element
                                                                        // children is one row.
                                                                        foreach (XmlNode bylx in byxmx.ChildNodes)
                                                                        {
                                                                            if (bylx.NodeType == XmlNodeType.Element)

                                                                            {
                                                                                // A fresh item per row. Its gjdq value decides below
                                                                                // whether the row is kept.
                                                                                JWFZJGMBKSMXBEntity item = new JWFZJGMBKSMXBEntity();
                                                                                foreach (XmlNode byxlx in bylx.ChildNodes)
                                                                                {
                                                                                    if (byxlx.NodeType == XmlNodeType.Element)
                                                                                    {
                                                                                        switch (byxlx.Name)
                                                                                        {
                                                                                            case "gjdq":
                                                                                                item.gjdq = byxlx.InnerText;
                                                                                                break;
                                                                                            case "gjhdqmc":
                                                                                                item.gjhdqmc = byxlx.InnerText;
                                                                                                break;
                                                                                            case "yqndjzwmbfsjkse":
                                                                                                item.yqndjzwmbfsjkse = byxlx.InnerText;
                                                                                                break;
                                                                                            case "bnfsfsjkse":
                                                                                                item.bnfsfsjkse = byxlx.InnerText;
                                                                                                break;
                                                                                            case "bnmbyqfsjkse":
                                                                                                item.bnmbyqfsjkse = byxlx.InnerText;
                                                                                                break;
                                                                                            case "jzhndmbfsjkse":
                                                                                                item.jzhndmbfsjkse = byxlx.InnerText;
                                                                                                break;
                                                                                            case "yqjzwmbsjkseqwn":
                                                                                                item.yqjzwmbsjkseqwn = byxlx.InnerText;
                                                                                                break;
                                                                                            case "yqjzwmbsjkseqsin":
                                                                                                item.yqjzwmbsjkseqsin = byxlx.InnerText;
                                                                                                break;
                                                                                            case "yqjzwmbsjkseqsann":
                                                                                                item.yqjzwmbsjkseqsann = byxlx.InnerText;
                                                                                                break;
                                                                                            case "yqjzwmbsjkseqen":
                                                                                                item.yqjzwmbsjkseqen = byxlx.InnerText;
                                                                                                break;
                                                                                            case "yqjzwmbsjkseqyn":
                                                                                                item.yqjzwmbsjkseqyn = byxlx.InnerText;
                                                                                                break;
                                                                                            case "yqjzwmbsjksexj":
                                                                                                item.yqjzwmbsjksexj = byxlx.InnerText;
                                                                                                break;
                                                                                            case "bnfssjkse":
                                                                                                item.bnfssjkse = byxlx.InnerText;
                                                                                                break;
                                                                                            case "bnmbyqsjkse":
                                                                                                item.bnmbyqsjkse = byxlx.InnerText;
                                                                                                break;
                                                                                            case "jzhndmbsjkseqsin":
                                                                                                item.jzhndmbsjkseqsin = byxlx.InnerText;
                                                                                                break;
                                                                                            case "jzhndmbsjkseqsann":
                                                                                                item.jzhndmbsjkseqsann = byxlx.InnerText;
                                                                                                break;
                                                                                            case "jzhndmbsjkseqen":
                                                                                                item.jzhndmbsjkseqen = byxlx.InnerText;
                                                                                                break;
                                                                                            case "jzhndmbsjkseqyn":
                                                                                                item.jzhndmbsjkseqyn = byxlx.InnerText;
                                                                                                break;
                                                                                            case "jzhndmbsjksebn":
                                                                                                item.jzhndmbsjksebn = byxlx.InnerText;
                                                                                                break;
                                                                                            case "jzhndmbsjksexj":
                                                                                                item.jzhndmbsjksexj = byxlx.InnerText;
                                                                                                if (!string.IsNullOrEmpty(item.jzhndmbsjksexj))
                                                                                                {
                                                                                                    No13num += Convert.ToDouble(item.jzhndmbsjksexj);
                                                                                                }
                                                                                                break;
                                                                                            default:
                                                                                                break;
                                                                                        }
                                                                                    }
                                                                                }

                                                                                // A row whose gjdq is missing or empty is not added
                                                                                // to the list.
                                                                                if (item.gjdq != null && item.gjdq != "")
                                                                                    JWFZJGMBKSMXB.Add(item);
                                                                            }
                                                                        }
                                                                        // Assigned after each element child of A108020. It
                                                                        // is the same list object every time, so once the
                                                                        // loop ends the entity sees every kept row from all
                                                                        // children.
                                                                        annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB = JWFZJGMBKSMXB;

                                                                    }
                                                                }
                                                                // The total replaces A108020JZYHNDNBDSJKSEHJ only
                                                                // when at least one row was kept. With no kept rows,
                                                                // the value from sbbQysds2014NdAFBA108020, or from
                                                                // an earlier parse, stays. The check reads the
                                                                // entity's list, so if A108020 had no element
                                                                // children, a list left from before decides.
                                                                if (annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB != null && annualIncomeTaxBaseDataEntity.listJWFZJGMBKSMXB.Count > 0)
                                                                {
                                                                    annualIncomeTaxBaseDataEntity.A108020JZYHNDNBDSJKSEHJ = No13num.ToString();
                                                                    // The static mirror gets the same text as the
                                                                    // entity, so both agree after this branch.
                                                                    A108020JZYHNDNBDSJKSEHJ = No13num.ToString();

                                                                }
                                                            }
                                                            break;
                                                        // sbbQysds2014NdAFBA108030. The hj total is read
                                                        // without a null check, so a response that has this
                                                        // element but lacks the fixed path throws
                                                        // NullReferenceException. Otherwise it sets the
                                                        // entity value and its static mirror.
                                                        case "sbbQysds2014NdAFBA108030":
                                                            annualIncomeTaxBaseDataEntity.A108030JZYHNDDMDJWSDYJSDSEHJ = xmldoc.SelectSingleNode("taxML/business/returnData/sndsbmx/sbbQysds2014NdAFBA108030/hj/jzyhndXj").InnerText;
                                                            A108030JZYHNDDMDJWSDYJSDSEHJ = annualIncomeTaxBaseDataEntity.A108030JZYHNDDMDJWSDYJSDSEHJ;
                                                            break;
                                                        // A108030. jzxj values three levels down are summed,
                                                        // and the total is written unconditionally. An
                                                        // A108030 element read after
                                                        // sbbQysds2014NdAFBA108030 replaces that total, with
                                                        // "0" when no jzxj is present.
                                                        case "A108030":
                                                            {
                                                                double jzxjnum = 0;
                                                                foreach (XmlNode byxmx in xnndsdsAsbmx1.ChildNodes)
                                                                {
                                                                    if (byxmx.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        foreach (XmlNode bylx in byxmx.ChildNodes)
                                                                        {
                                                                            if (bylx.NodeType == XmlNodeType.Element)
                                                                            {
                                                                                // Only the jzxj child of each row is read. No other
                                                                                // columns of A108030 rows are stored.
                                                                                foreach (XmlNode byxlx in bylx.ChildNodes)
                                                                                {
                                                                                    if (byxlx.NodeType == XmlNodeType.Element)
                                                                                    {
                                                                                        switch (byxlx.Name)
                                                                                        {
                                                                                            case "jzxj":
                                                                                                if (!string.IsNullOrEmpty(byxlx.InnerText))
                                                                                                {
                                                                                                    // Non-empty jzxj text must parse as a double in the
                                                                                                    // current culture. For values 30 and 12.25, the
                                                                                                    // total written below is "42.25".
                                                                                                    jzxjnum += Convert.ToDouble(byxlx.InnerText);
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
                                                                }
                                                                annualIncomeTaxBaseDataEntity.A108030JZYHNDDMDJWSDYJSDSEHJ = jzxjnum.ToString();
                                                                // The static mirror is copied from the entity right
                                                                // after the total is written, so the two always
                                                                // agree after this branch.
                                                                A108030JZYHNDDMDJWSDYJSDSEHJ = annualIncomeTaxBaseDataEntity.A108030JZYHNDDMDJWSDYJSDSEHJ;
                                                            }
                                                            break;

                                                        default:
                                                            break;
                                                    }

                                                }
                                            }
                                        }
                                    }
                                    break;
                                // sjdsbmx. tdywjsdynssdeLj is copied from a fixed path, and the
                                // zbKeys rows supply the ljje amounts for zblc 13, 14 and 15.
                                case "sjdsbmx":
                                    foreach (XmlNode xnsjdsbmx in childNode.ChildNodes)
                                    {
                                        if (xnsjdsbmx.NodeType == XmlNodeType.Element)
                                        {
                                            // This fixed-path lookup runs once for every element
                                            // child of sjdsbmx and always reads the same node. The
                                            // outcome is the same as reading it once, whichever
                                            // child is being walked.
                                            if (xmldoc.SelectSingleNode("taxML/business/returnData/sjdsbmx/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A200000Ywbd/sbbxxForm/tdywjsdynssdeLj") != null)
                                            {
                                                annualIncomeTaxBaseDataEntity.tdywjsdynssdeLj = xmldoc.SelectSingleNode("taxML/business/returnData/sjdsbmx/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A200000Ywbd/sbbxxForm/tdywjsdynssdeLj").InnerText;
                                            }
                                            switch (xnsjdsbmx.Name)
                                            {
                                                case "zbKeys":
                                                    foreach (XmlNode xn in xnsjdsbmx.ChildNodes)
                                                    {
                                                        if (xn.NodeType == XmlNodeType.Element)
                                                        {
                                                            // zblc is reset to empty for each row and must
                                                            // appear before ljje within that row. A row with
                                                            // zblc 14 followed by ljje 500 sets LJJE14 to "500".
                                                            // A row that lists ljje first is ignored, because
                                                            // zblc is still empty when ljje is read.
                                                            string zblc = "";
                                                            foreach (XmlNode xnsjdsbmx6 in xn.ChildNodes)
                                                            {
                                                                if (xnsjdsbmx6.NodeType == XmlNodeType.Element)
                                                                {
                                                                    switch (xnsjdsbmx6.Name)
                                                                    {
                                                                        case "zblc":
                                                                            zblc = xnsjdsbmx6.InnerText;
                                                                            break;
                                                                        case "ljje":
                                                                            // These are three separate ifs, but zblc holds one
                                                                            // value, so at most one fires per ljje. A repeated
                                                                            // line number in a later row overwrites the earlier
                                                                            // amount, and other line numbers are dropped.
                                                                            if (zblc == "13")
                                                                            {
                                                                                annualIncomeTaxBaseDataEntity.LJJE13 = xnsjdsbmx6.InnerText;
                                                                            }
                                                                            if (zblc == "14")
                                                                            {
                                                                                annualIncomeTaxBaseDataEntity.LJJE14 = xnsjdsbmx6.InnerText;
                                                                            }
                                                                            if (zblc == "15")
                                                                            {
                                                                                annualIncomeTaxBaseDataEntity.LJJE15 = xnsjdsbmx6.InnerText;
                                                                            }
                                                                            break;
                                                                        default:
                                                                            break;
                                                                    }
                                                                }
                                                            }
                                                        }

                                                    }
                                                    break;

                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    break;
                                // issbndcwbbbz is a presence flag. Its content is not read, and
                                // the element alone sets isYsbndcwbb to "Y". When it is absent,
                                // nothing here resets the field, so it keeps whatever value the
                                // entity already had.
                                case "issbndcwbbbz":
                                    annualIncomeTaxBaseDataEntity.isYsbndcwbb = "Y";
                                    break;
                                // Other returnData children are ignored, so unknown sections of
                                // the response never change the entity.
                                default:
                                    break;
                            }
                        }
                    }

                }
                else
                {
                    // Error path. returnData is not parsed and the cache is not filled, so the
                    // next call asks the service again. From this response the entity keeps only
                    // returnCode and returnMessage, and the message box shows returnMessage as it
                    // arrived.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, annualIncomeTaxBaseDataEntity.returnMessage);
                }
                // The entity object that came in by ref is returned typed as object, on both the
                // success and the error path. The caller can read the results either through the
                // ref argument or from the return value.
                return annualIncomeTaxBaseDataEntity;
            }
            catch (Exception ex)
            {
                // Any exception is passed on to the caller unchanged in type. Nothing is logged or
                // shown here, so a parse failure reaches the caller without a message box and
                // leaves the entity partly filled.
                throw ex;
            }
        }

    }
}
