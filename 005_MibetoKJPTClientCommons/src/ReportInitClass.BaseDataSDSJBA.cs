/*
 * Builds a taxML request from a registration number and a period start and end, sends it through
 * Common.doServiceForNew, and maps the XML reply onto one CorporateIncomeTaxABaseData2018Entity.
 * There are two request shapes and two service ids, chosen by whether a UC_GYXX entity is passed
 * in. Both replies go through the same parser. It first reads returnCode and returnMessage, and
 * only the exact code "100" leads into returnData. There, jcsj fills a QYSDSA_2018_JCSEntity plus
 * several row lists, syjdsbmx fills the ZB row list, and isXwqy is written to the static
 * IsXSXWCalculation.LastYearIsXWQYA. When UC_GYXX was given, SDSJBA2018SBMX runs last with the
 * loaded-reports dictionary, so it starts only after the whole reply has been mapped.
 */
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInitClass
        {
            /// <summary>
            /// 月季度企业所得税A类2018版
            /// </summary>
            public static CorporateIncomeTaxABaseData2018Entity GetReportBaseData_SDSJBA(string djxh, string ssqq, string ssqz, UC_GYXXEntity UC_GYXX = null, Dictionary<string, Dictionary<object, object>> dicLondingReports = null)
            {
                // Everything runs inside one try, so a failure anywhere (the remote call, XML
                // loading, or a null node while walking the tree) ends the method with an
                // exception. The caller never receives a half-filled entity from a failed run.
                try
                {
                    // isdw is the single result that every branch below writes into. It is
                    // returned even when returnCode is not "100", and in that case only returnCode
                    // and returnMessage have been set on it.
                    CorporateIncomeTaxABaseData2018Entity isdw = new CorporateIncomeTaxABaseData2018Entity();
                    // Default request body. The three string arguments are concatenated in as
                    // plain text, in the order djxh, period start, period end, inside the sssq_q
                    // and sssq_z tags. This body is used only when UC_GYXX is null, because the
                    // other branch replaces it before any call is made.
                    string strXMLResult = @"<?xml version=""1.0"" encoding=""UTF-8""?><taxML> <business comment=""月季度企业所得税A类2018版请求报文"">         <djxh>" + djxh + "</djxh>         <sssq_q>" + ssqq + "</sssq_q>         <sssq_z>" + ssqz + "</sssq_z> </business></taxML>";
                    // Holds the raw reply text. Both branches below assign it before parsing, so
                    // the empty initial value never reaches LoadXml.
                    string strResult = "";
                    // UC_GYXX selects the request shape and the service id. The same test is
                    // repeated after parsing to decide whether SDSJBA2018SBMX runs, so passing it
                    // changes both the data fetched and the follow-up work.
                    if (UC_GYXX != null)
                    {
                        // Replaces the default body completely. Here djxh comes from
                        // App.SelectedQYXX.QYBZZD_1 and not from the djxh parameter, so the
                        // parameter has no effect on this path. The period tags are named sssqq
                        // and sssqz instead of sssq_q and sssq_z. sbsxDm1 is always 11, and
                        // yzpzzlDm, pzxh and sbuuid are copied from UC_GYXX.PZZL, PZXH and SBUUID.
                        strXMLResult = @"<?xml version=""1.0"" encoding=""UTF-8""?><taxML><business>   <djxh>" + App.SelectedQYXX.QYBZZD_1 + @"</djxh>   <sssqq>" + ssqq + @"</sssqq>   <sssqz>" + ssqz + @"</sssqz>   <sbsxDm1>11</sbsxDm1> 	 <yzpzzlDm>" + UC_GYXX.PZZL + @"</yzpzzlDm>   <pzxh>" + UC_GYXX.PZXH + "</pzxh>   <sbuuid>" + UC_GYXX.SBUUID + "</sbuuid></business></taxML>";
                        // Sends the body to the service id used when UC_GYXX is present. The same
                        // parser handles its reply, so that reply must also have a taxML/business
                        // root holding returnCode and, for code "100", returnData.
                        strResult = Common.doServiceForNew("hxzg.sds.sdssbgz2018jcsj", strXMLResult);
                    }
                    else
                    {
                        // Sends the default body to the other service id. The reply is parsed
                        // exactly as in the UC_GYXX branch.
                        strResult = Common.doServiceForNew("HXZG.SDS.JDSDSA2018JCSJ", strXMLResult);
                    }

                    #region           

                    // The reply is parsed into a local XmlDocument that is discarded when the
                    // method returns. Later edits to node text, such as the zero normalisation in
                    // the fixed-asset grids, therefore only affect the values read during this
                    // call.
                    XmlDocument doc = new XmlDocument();
                    // With XmlResolver set to null, the document resolves no DTD or external
                    // entity references that the reply may contain.
                    doc.XmlResolver = null;
                    // LoadXml throws an XmlException when the reply is not well-formed XML,
                    // including an empty reply. The catch block below passes that exception on to
                    // the caller.
                    doc.LoadXml(strResult);

                    // Both the status elements and returnData are expected as direct children of
                    // taxML/business. The second pass selects returnData from this same level.
                    XmlNode root = doc.SelectSingleNode("taxML/business");
                    // First pass: only returnCode and returnMessage are read here, and every other
                    // child, returnData included, is ignored until the code has been checked. If
                    // either element appears more than once, the last one wins.
                    foreach (XmlNode xn in root.ChildNodes)
                    {
                        //判断xn的类型
                        if (xn.NodeType == XmlNodeType.Element)
                        {
                            // Child elements are matched by exact, case-sensitive name. A name
                            // that matches no case is skipped without error.
                            switch (xn.Name)
                            {
                                //返回代码
                                case "returnCode":
                                    {
                                        // InnerText joins the text of all descendants. A plain
                                        // text element gives its value as is, and an empty element
                                        // gives "".
                                        isdw.returnCode = xn.InnerText;
                                        break;
                                    }
                                //返回消息
                                case "returnMessage":
                                    {
                                        // The message is stored as is, with no check on the code,
                                        // so a caller can show it whatever the outcome.
                                        isdw.returnMessage = xn.InnerText;
                                        break;
                                    }
                            }
                        }
                    }
                    // string.Equals compares ordinally, so only the exact text "100" passes. For
                    // example, " 100" or "0100" fails. On any other code, returnData is never
                    // read, SDSJBA2018SBMX is not called, and isdw comes back holding only the
                    // status fields.
                    if (isdw.returnCode.Equals("100"))
                    {
                        // returnData is the container for everything mapped below. Each of its
                        // element children is handled by its name, independently of the others.
                        XmlNode rootData = doc.SelectSingleNode("taxML/business/returnData");

                        // The order of returnData's children does not matter, because each name
                        // writes its own part of isdw. A repeated name overwrites what the earlier
                        // one set.
                        foreach (XmlNode xn in rootData.ChildNodes)
                        {
                            //判断xn的类型
                            if (xn.NodeType == XmlNodeType.Element)
                            {
                                // Four names are handled at this level: jcsj, isXwqy, syjdsbmx and
                                // isSnsbbz. Any other child of returnData is ignored.
                                switch (xn.Name)
                                {
                                    //基础数据
                                    case "jcsj":
                                        {
                                            // One QYSDSA_2018_JCSEntity collects the flat fields
                                            // from three different sub-elements of jcsj
                                            // (sbQysdsczzsyjdsbqtxxVO, sbxxGrid and the rows
                                            // inside it). It is attached to isdw only after all of
                                            // jcsj's children have been read. If jcsj appears
                                            // twice, the second instance replaces the first.
                                            QYSDSA_2018_JCSEntity sMB = new QYSDSA_2018_JCSEntity();

                                            // jcsj's children are dispatched by name into five
                                            // sections. Two of them write into sMB, and the other
                                            // three build lists or objects that are stored
                                            // directly on isdw.
                                            foreach (XmlNode xn1 in xn.ChildNodes)
                                            {
                                                //判断xn的类型
                                                if (xn1.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (xn1.Name)
                                                    {
                                                        //分支机构信息
                                                        case "fzjgxxGrid":
                                                            {
                                                                // fzjgxxGrid is a grid. Each element child is one
                                                                // row, and each row becomes one
                                                                // QYSDSA_2018_FZJGXXEntity in this list.
                                                                List<QYSDSA_2018_FZJGXXEntity> lsZJG = new List<QYSDSA_2018_FZJGXXEntity>();
                                                                // The names of the row elements are not checked. Any
                                                                // element child of the grid counts as a row.
                                                                foreach (XmlNode nodes in xn1.ChildNodes)
                                                                {
                                                                    // Whitespace and comment nodes between rows are
                                                                    // skipped, so formatting in the reply does not
                                                                    // create empty rows.
                                                                    if (nodes.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        // A fresh entity per row keeps the rows independent.
                                                                        // A field missing from one row keeps the entity's
                                                                        // default value and is not carried over from the
                                                                        // previous row.
                                                                        QYSDSA_2018_FZJGXXEntity FZJG = new QYSDSA_2018_FZJGXXEntity();
                                                                        // Each element child of the row is one field,
                                                                        // matched by its exact tag name and copied into the
                                                                        // property of the same name.
                                                                        foreach (XmlNode node in nodes.ChildNodes)
                                                                        {
                                                                            if (node.NodeType == XmlNodeType.Element)
                                                                            {
                                                                                switch (node.Name)
                                                                                {
                                                                                    // The values are copied as raw strings, with no
                                                                                    // trimming, number parsing or validation. Amount and
                                                                                    // ratio fields such as fpbl and fpse therefore keep
                                                                                    // whatever text format the service sends.
                                                                                    case "fzjgfpbfzjguuid":
                                                                                        {
                                                                                            FZJG.fzjgfpbfzjguuid = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "pzxh":
                                                                                        {
                                                                                            FZJG.pzxh = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "zjgnsrsbh":
                                                                                        {
                                                                                            FZJG.zjgnsrsbh = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "zjgdjxh":
                                                                                        {
                                                                                            FZJG.zjgdjxh = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "fzjgnsrsbh":
                                                                                        {
                                                                                            FZJG.fzjgnsrsbh = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "fzjgdjxh":
                                                                                        {
                                                                                            FZJG.fzjgdjxh = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    // nsrsbh and djxh are read here as well as
                                                                                    // zjgnsrsbh, zjgdjxh, fzjgnsrsbh and fzjgdjxh. Each
                                                                                    // tag fills only its own property, and none of them
                                                                                    // is derived from another.
                                                                                    case "nsrsbh":
                                                                                        {
                                                                                            FZJG.nsrsbh = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "djxh":
                                                                                        {
                                                                                            FZJG.djxh = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "fzjgmc":
                                                                                        {
                                                                                            FZJG.fzjgmc = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "fzjglxlb":
                                                                                        {
                                                                                            FZJG.fzjglxlb = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    // fzjgsrze, fzjggzze and fzjgzcze are taken as sent.
                                                                                    // This code does not recompute them, and it does not
                                                                                    // check them against fpbl or fpse.
                                                                                    case "fzjgsrze":
                                                                                        {
                                                                                            FZJG.fzjgsrze = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "fzjggzze":
                                                                                        {
                                                                                            FZJG.fzjggzze = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "fzjgzcze":
                                                                                        {
                                                                                            FZJG.fzjgzcze = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "fpbl":
                                                                                        {
                                                                                            FZJG.fpbl = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "fpse":
                                                                                        {
                                                                                            FZJG.fpse = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    // sfxsdfjm, xsdfjmje and xsdfjmfd are stored
                                                                                    // separately as they come, and no rule links them
                                                                                    // here.
                                                                                    case "sfxsdfjm":
                                                                                        {
                                                                                            FZJG.sfxsdfjm = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "xsdfjmje":
                                                                                        {
                                                                                            FZJG.xsdfjmje = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "xsdfjmfd":
                                                                                        {
                                                                                            FZJG.xsdfjmfd = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                }
                                                                            }

                                                                        }
                                                                        // The row is added once all of its fields have been
                                                                        // read, so rows keep the order they have in the
                                                                        // reply.
                                                                        lsZJG.Add(FZJG);
                                                                        // The list is assigned again after every row, but it
                                                                        // is always the same list object, so the final
                                                                        // result is the full list. If the grid has no
                                                                        // element rows, this line never runs, and
                                                                        // listQYSDSA_2018_FZJGXX keeps whatever value it had
                                                                        // before rather than becoming an empty list.
                                                                        isdw.listQYSDSA_2018_FZJGXX = lsZJG;
                                                                    }
                                                                }
                                                                // This break leaves the switch on xn1.Name and moves
                                                                // on to jcsj's next child.
                                                                break;
                                                            }
                                                        //实际预缴
                                                        case "sbQysdsczzsyjdsbqtxxVO":
                                                            {

                                                                // sbQysdsczzsyjdsbqtxxVO is a single flat element,
                                                                // not a grid. Each of its element children sets one
                                                                // property directly on the shared sMB.
                                                                foreach (XmlNode node in xn1.ChildNodes)
                                                                {
                                                                    if (node.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (node.Name)
                                                                        {
                                                                            // Every recognised tag is copied into the sMB
                                                                            // property of the same name as an unconverted
                                                                            // string. An unrecognised tag is ignored, and a
                                                                            // missing tag leaves the property at its default.
                                                                            case "zfjglb":
                                                                                {
                                                                                    sMB.zfjglb = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "sqyjje":
                                                                                {
                                                                                    sMB.sqyjje = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "jaqyYjze":
                                                                                {
                                                                                    sMB.jaqyYjze = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "xzKdqbz":
                                                                                {
                                                                                    sMB.xzKdqbz = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "yjfs":
                                                                                {
                                                                                    sMB.yjfs = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "zjgCzjzFtbl":
                                                                                {
                                                                                    sMB.zjgCzjzFtbl = node.InnerText;
                                                                                    break;
                                                                                }

                                                                            // yjfs and yjfsDm arrive as two separate tags and
                                                                            // are stored separately. Neither one is filled in
                                                                            // from the other.
                                                                            case "yjfsDm":
                                                                                {
                                                                                    sMB.yjfsDm = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            // zjgFtbl, fzjgFtbl, zjgCzjzFtbl and zyjbl are each
                                                                            // copied independently. No sum or consistency check
                                                                            // between these ratios happens here.
                                                                            case "zjgFtbl":
                                                                                {
                                                                                    sMB.zjgFtbl = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "djrq":
                                                                                {
                                                                                    sMB.djrq = node.InnerText;
                                                                                    break;
                                                                                }

                                                                            case "jdftfzjgFlag":
                                                                                {
                                                                                    sMB.jdftfzjgFlag = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "jdyjbl":
                                                                                {
                                                                                    sMB.jdyjbl = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "tsnsrlxDm":
                                                                                {
                                                                                    sMB.tsnsrlxDm = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "yyyjje":
                                                                                {
                                                                                    sMB.yyyjje = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "mbksehj":
                                                                                {
                                                                                    sMB.mbksehj = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "kdsAndkxqFlag":
                                                                                {
                                                                                    sMB.kdsAndkxqFlag = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            // kyyjye, sqyjje and yyyjje are stored as sent.
                                                                            // Nothing here subtracts one from another.
                                                                            case "kyyjye":
                                                                                {
                                                                                    sMB.kyyjye = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "sbqylx":
                                                                                {
                                                                                    sMB.sbqylx = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "fzjgFtbl":
                                                                                {
                                                                                    sMB.fzjgFtbl = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "sfxwqybz":
                                                                                {
                                                                                    sMB.sfxwqybz = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "zyjbl":
                                                                                {
                                                                                    sMB.zyjbl = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "kdqsssrfpBz":
                                                                                {
                                                                                    sMB.kdqsssrfpBz = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            // cyrsPjsLjs, zczePjsLjs and ysbJds are stored as
                                                                            // strings. Any averaging that uses them happens
                                                                            // elsewhere, not during this mapping.
                                                                            case "cyrsPjsLjs":
                                                                                {
                                                                                    sMB.cyrsPjsLjs = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "zczePjsLjs":
                                                                                {
                                                                                    sMB.zczePjsLjs = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "ysbJds":
                                                                                {
                                                                                    sMB.ysbJds = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            // The sq-prefixed tags (sqQmcyrs, sqQmzcze,
                                                                            // sqGjxzhjzhy, sqXwbz) are copied like the others,
                                                                            // with no special handling.
                                                                            case "sqQmcyrs":
                                                                                {
                                                                                    sMB.sqQmcyrs = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "sqQmzcze":
                                                                                {
                                                                                    sMB.sqQmzcze = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "sqGjxzhjzhy":
                                                                                {
                                                                                    sMB.sqGjxzhjzhy = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "sqXwbz":
                                                                                {
                                                                                    sMB.sqXwbz = node.InnerText;
                                                                                    break;
                                                                                }
                                                                        }
                                                                    }
                                                                }
                                                                // This break ends the sbQysdsczzsyjdsbqtxxVO case.
                                                                // sMB stays open, because sbxxGrid may still add
                                                                // fields to it.
                                                                break;
                                                            }
                                                        // Although sbxxGrid is a grid, there is no list for
                                                        // it. Every row writes into the same sMB. With two
                                                        // rows that both carry zsxmDm, the second row's
                                                        // value is the one that remains, and a field present
                                                        // only in the first row survives.
                                                        case "sbxxGrid":
                                                            {
                                                                foreach (XmlNode nodes in xn1.ChildNodes)
                                                                {
                                                                    // Rows are filtered to elements, but their children
                                                                    // are not (see the loop below).
                                                                    if (nodes.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        // The children of each row are not filtered by node
                                                                        // type. Text or comment nodes have names such as
                                                                        // "#text", which match no case, so they are passed
                                                                        // over.
                                                                        foreach (XmlNode node in nodes.ChildNodes)
                                                                        {
                                                                            switch (node.Name)
                                                                            {
                                                                                // The values in this grid go into the same sMB as
                                                                                // the flat section above. If both sections carried
                                                                                // the same tag, whichever section comes later in
                                                                                // jcsj would win. In the shown cases, however, the
                                                                                // two sections use different tag names.
                                                                                case "zsxmDm":
                                                                                    {
                                                                                        sMB.zsxmDm = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "ysbje":
                                                                                    {
                                                                                        sMB.ysbje = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "rdyxqz":
                                                                                    {
                                                                                        sMB.rdyxqz = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "rdyxqq":
                                                                                    {
                                                                                        sMB.rdyxqq = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "rdpzuuid":
                                                                                    {
                                                                                        sMB.rdpzuuid = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "rdzsuuid":
                                                                                    {
                                                                                        sMB.rdzsuuid = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "zsdlfsDm":
                                                                                    {
                                                                                        sMB.zsdlfsDm = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                // sl1, zsl and yjse are stored as text, and no rate
                                                                                // or tax arithmetic happens during this mapping.
                                                                                case "sl1":
                                                                                    {
                                                                                        sMB.sl1 = node.InnerText;
                                                                                        break;
                                                                                    }

                                                                                // sbqx and sbqxDm, like jkqx and jkqxDm, are
                                                                                // separate tags that are stored independently.
                                                                                case "sbqx":
                                                                                    {
                                                                                        sMB.sbqx = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "sbqxDm":
                                                                                    {
                                                                                        sMB.sbqxDm = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "jkqxDm":
                                                                                    {
                                                                                        sMB.jkqxDm = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "skssqz":
                                                                                    {
                                                                                        sMB.skssqz = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "hyDm":
                                                                                    {
                                                                                        sMB.hyDm = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "nsqxDm":
                                                                                    {
                                                                                        sMB.nsqxDm = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "jkqx":
                                                                                    {
                                                                                        sMB.jkqx = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "yjze":
                                                                                    {
                                                                                        sMB.yjze = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "swjgDm":
                                                                                    {
                                                                                        sMB.swjgDm = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "sfysb":
                                                                                    {
                                                                                        sMB.sfysb = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "zgswskfjDm":
                                                                                    {
                                                                                        sMB.zgswskfjDm = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "zfsbz":
                                                                                    {
                                                                                        sMB.zfsbz = node.InnerText;
                                                                                        break;
                                                                                    }

                                                                                case "zsl":
                                                                                    {
                                                                                        sMB.zsl = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                                case "yjse":
                                                                                    {
                                                                                        sMB.yjse = node.InnerText;
                                                                                        break;
                                                                                    }
                                                                            }
                                                                        }


                                                                    }


                                                                }
                                                                // This break ends sbxxGrid. Whatever the last row
                                                                // set for each field is now fixed in sMB.
                                                                break;
                                                            }
                                                        // sbFbTwoOldGrid is mapped into the 2015 fixed-asset
                                                        // entity type. It uses the same row-per-element
                                                        // pattern as the 2018 grid handled further down.
                                                        case "sbFbTwoOldGrid":
                                                            {
                                                                // The list is created before the loop and assigned
                                                                // after it, so a grid with no rows still sets
                                                                // listQYSDSA_2015_GDZC to an empty list.
                                                                List<QYSDSA_2015_GDZCEntity> lsGDZCs = new List<QYSDSA_2015_GDZCEntity>();

                                                                foreach (XmlNode nodes in xn1.ChildNodes)
                                                                {
                                                                    if (nodes.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        // One entity per row, so a field missing from a row
                                                                        // stays at its default instead of copying the
                                                                        // previous row's value.
                                                                        QYSDSA_2015_GDZCEntity lsGDZC = new QYSDSA_2015_GDZCEntity();
                                                                        foreach (XmlNode node in nodes.ChildNodes)
                                                                        {
                                                                            if (node.NodeType == XmlNodeType.Element)
                                                                            {
                                                                                // Zero-like values are normalised before the switch,
                                                                                // so the rule applies to every field in the row,
                                                                                // ewbhxh and hmc included. "0", "" and "0.0" all
                                                                                // become "0.00". Other texts such as "0.000", "00"
                                                                                // or "5" are left unchanged. An empty element
                                                                                // therefore also comes out as "0.00".
                                                                                if (node.InnerText == "0" || node.InnerText == "" || node.InnerText == "0.0")
                                                                                {
                                                                                    // Setting InnerText rewrites the node in the local
                                                                                    // document, so the switch below reads the normalised
                                                                                    // value. The reply string itself is not changed.
                                                                                    node.InnerText = "0.00";
                                                                                }
                                                                                // Each field is matched by exact tag name after
                                                                                // normalisation. An unknown tag is ignored, although
                                                                                // it may still have been normalised in the document.
                                                                                switch (node.Name)
                                                                                {
                                                                                    // The amount columns (yz, bqzjkce, ljzjkce, bqzje
                                                                                    // and their hj and fwjzw variants) are copied as
                                                                                    // strings. This code does not add them up or
                                                                                    // cross-check them.
                                                                                    case "jqsbhqtgdzcljzjkce":
                                                                                        {
                                                                                            lsGDZC.jqsbhqtgdzcljzjkce = node.InnerText;
                                                                                            break;
                                                                                        }

                                                                                    case "hjbqzjkcebqzje":
                                                                                        {
                                                                                            lsGDZC.hjbqzjkcebqzje = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "jqsbhqtgdzcbqzjkce":
                                                                                        {
                                                                                            lsGDZC.jqsbhqtgdzcbqzjkce = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "fwjzwyz":
                                                                                        {
                                                                                            lsGDZC.fwjzwyz = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "hjbqzjkceljzjkce":
                                                                                        {
                                                                                            lsGDZC.hjbqzjkceljzjkce = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "hjkjzjeljzjkce":
                                                                                        {
                                                                                            lsGDZC.hjkjzjeljzjkce = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "hjkjzjebqzje":
                                                                                        {
                                                                                            lsGDZC.hjkjzjebqzje = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "hjyz":
                                                                                        {
                                                                                            lsGDZC.hjyz = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "hjnstzebqzje":
                                                                                        {
                                                                                            lsGDZC.hjnstzebqzje = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "hjnstzeljzjkce":
                                                                                        {
                                                                                            lsGDZC.hjnstzeljzjkce = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "hjzczjebqzje":
                                                                                        {
                                                                                            lsGDZC.hjzczjebqzje = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "hjjszjyhtjeljzjkce":
                                                                                        {
                                                                                            lsGDZC.hjjszjyhtjeljzjkce = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "hjzczjeljzjkce":
                                                                                        {
                                                                                            lsGDZC.hjzczjeljzjkce = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "jqsbhqtgdzcyz":
                                                                                        {
                                                                                            lsGDZC.jqsbhqtgdzcyz = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    // ewbhxh is copied as text and is the only per-row
                                                                                    // tag here that is not an amount or hmc. Rows are
                                                                                    // not sorted by it, so their order stays as in the
                                                                                    // reply.
                                                                                    case "ewbhxh":
                                                                                        {
                                                                                            lsGDZC.ewbhxh = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "fwjzwljzjkce":
                                                                                        {
                                                                                            lsGDZC.fwjzwljzjkce = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "hjjszjyhtjebqzje":
                                                                                        {
                                                                                            lsGDZC.hjjszjyhtjebqzje = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "fwjzwbqzjkce":
                                                                                        {
                                                                                            lsGDZC.fwjzwbqzjkce = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    // hmc goes through the same zero normalisation as
                                                                                    // the amounts, because that check runs before the
                                                                                    // tag name is known.
                                                                                    case "hmc":
                                                                                        {
                                                                                            lsGDZC.hmc = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                }
                                                                            }
                                                                        }
                                                                        // The row is added after all of its fields are read,
                                                                        // which keeps the order of the reply.
                                                                        lsGDZCs.Add(lsGDZC);

                                                                    }
                                                                }
                                                                // Assigned once per grid element. A second
                                                                // sbFbTwoOldGrid would replace this list, not extend
                                                                // it.
                                                                isdw.listQYSDSA_2015_GDZC = lsGDZCs;
                                                                break;
                                                            }
                                                        // sqsbxxVO is a single flat element. It fills a new
                                                        // SqsbxxVOEntity that is stored directly on isdw,
                                                        // separate from sMB.
                                                        case "sqsbxxVO":
                                                            {
                                                                SqsbxxVOEntity QYSDSA_2018_JSXM = new SqsbxxVOEntity();
                                                                // Only four tag names are recognised here, and the
                                                                // rest are ignored. The values are copied raw, with
                                                                // no zero normalisation.
                                                                foreach (XmlNode node in xn1.ChildNodes)
                                                                {
                                                                    if (node.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (node.Name)
                                                                        {
                                                                            case "sfsyxxwlqy":
                                                                                {
                                                                                    QYSDSA_2018_JSXM.sfsyxxwlqy = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "tdywjsdynssdeLj":
                                                                                {
                                                                                    QYSDSA_2018_JSXM.tdywjsdynssdeLj = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "tdywyjzsdseLj":
                                                                                {
                                                                                    QYSDSA_2018_JSXM.tdywyjzsdseLj = node.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "jmdffxsdsdmzzzdfqyLj":
                                                                                {
                                                                                    QYSDSA_2018_JSXM.jmdffxsdsdmzzzdfqyLj = node.InnerText;
                                                                                    break;
                                                                                }
                                                                        }
                                                                    }
                                                                }
                                                                // If sqsbxxVO is absent, isdw.SqsbxxVO is never
                                                                // assigned and keeps its default.
                                                                isdw.SqsbxxVO = QYSDSA_2018_JSXM;
                                                                break;
                                                            }
                                                        // sbFbTwoGrid fills the 2018 fixed-asset list with
                                                        // the same row, normalisation and ordering rules as
                                                        // sbFbTwoOldGrid. Both lists can be filled from one
                                                        // reply.
                                                        case "sbFbTwoGrid":
                                                            {
                                                                List<QYSDSA_2018_GDZCEntity> lsGDZCs = new List<QYSDSA_2018_GDZCEntity>();

                                                                foreach (XmlNode nodes in xn1.ChildNodes)
                                                                {
                                                                    if (nodes.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        // One entity per row, so fields from different rows
                                                                        // are not mixed.
                                                                        QYSDSA_2018_GDZCEntity lsGDZC = new QYSDSA_2018_GDZCEntity();
                                                                        foreach (XmlNode node in nodes.ChildNodes)
                                                                        {
                                                                            if (node.NodeType == XmlNodeType.Element)
                                                                            {
                                                                                // The same rule as the 2015 grid: "0", "" and "0.0"
                                                                                // become "0.00" for every field in the row,
                                                                                // including ewbhxh. For example, a row where zcyz is
                                                                                // "0.0" stores "0.00", and "12.5" stays "12.5".
                                                                                if (node.InnerText == "0" || node.InnerText == "" || node.InnerText == "0.0")
                                                                                {
                                                                                    node.InnerText = "0.00";
                                                                                }

                                                                                switch (node.Name)
                                                                                {
                                                                                    // The Lj-suffixed columns are copied as strings
                                                                                    // after normalisation. This code does not compute
                                                                                    // them from zcyz.
                                                                                    case "ewbhxh":
                                                                                        {
                                                                                            lsGDZC.ewbhxh = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "zcyz":
                                                                                        {
                                                                                            lsGDZC.zcyz = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "zzzjjeLj":
                                                                                        {
                                                                                            lsGDZC.zzzjjeLj = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "azssybgdjsdzjjeLj":
                                                                                        {
                                                                                            lsGDZC.azssybgdjsdzjjeLj = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "xsjszjyhjsdzjjeLj":
                                                                                        {
                                                                                            lsGDZC.xsjszjyhjsdzjjeLj = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "nstjjeLj":
                                                                                        {
                                                                                            lsGDZC.nstjjeLj = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "xsjszjyhjeLj":
                                                                                        {
                                                                                            lsGDZC.xsjszjyhjeLj = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                }
                                                                            }
                                                                        }
                                                                        // Rows are appended in reply order.
                                                                        lsGDZCs.Add(lsGDZC);

                                                                    }
                                                                }
                                                                // Like the 2015 list, this is set even when the grid
                                                                // has no rows, which gives an empty list.
                                                                isdw.listQYSDSA_2018_GDZC = lsGDZCs;
                                                                break;
                                                            }

                                                    }
                                                }
                                            }
                                            // sMB is attached only after every jcsj child has been
                                            // processed. It therefore holds the merged fields from
                                            // sbQysdsczzsyjdsbqtxxVO and every sbxxGrid row. If
                                            // jcsj has none of those sections, it is still
                                            // attached with default values.
                                            isdw.QYSDS_A_YJD2018_JCSJ = sMB;
                                            // This break ends the jcsj case. Handling then
                                            // continues with the next child of returnData.
                                            break;
                                        }
                                    //是否小微企业
                                    case "isXwqy":
                                        {
                                            // This value is not stored on isdw. It goes into a
                                            // static member and stays after the method returns. A
                                            // later reply with isXwqy overwrites it, while a reply
                                            // without isXwqy leaves the previous value in place.
                                            IsXSXWCalculation.LastYearIsXWQYA = xn.InnerText;
                                            break;
                                        }
                                    //预缴报表数据
                                    case "syjdsbmx":
                                        {
                                            // syjdsbmx has two recognised children: zbKeys, which
                                            // becomes a list on isdw, and jdsdsa2018sbmx, which is
                                            // navigated as described below.
                                            foreach (XmlNode xn1 in xn.ChildNodes)
                                            {
                                                //判断xn的类型
                                                if (xn1.NodeType == XmlNodeType.Element)
                                                {
                                                    switch (xn1.Name)
                                                    {

                                                        // zbKeys is a grid. Each element row becomes one
                                                        // QYSDSA_2018_ZBEntity with three string fields.
                                                        case "zbKeys":
                                                            {
                                                                List<QYSDSA_2018_ZBEntity> lsZBs_2018 = new List<QYSDSA_2018_ZBEntity>();

                                                                // Only element rows are used. Rows keep the order
                                                                // they have in the reply.
                                                                foreach (XmlNode nodes in xn1.ChildNodes)
                                                                {
                                                                    if (nodes.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        // A new entity per row, so a row without bqje or
                                                                        // ljje keeps the default for that field.
                                                                        QYSDSA_2018_ZBEntity lsZB= new QYSDSA_2018_ZBEntity();
                                                                        foreach (XmlNode node in nodes.ChildNodes)
                                                                        {
                                                                            if (node.NodeType == XmlNodeType.Element)
                                                                            {
                                                                                switch (node.Name)
                                                                                {
                                                                                    // zblc, bqje and ljje are copied verbatim. The
                                                                                    // amounts are not parsed, so their formatting is
                                                                                    // whatever the service sends.
                                                                                    case "zblc":
                                                                                        {
                                                                                            lsZB.zblc=node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "bqje":
                                                                                        {
                                                                                            lsZB.bqje = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                    case "ljje":
                                                                                        {
                                                                                            lsZB.ljje = node.InnerText;
                                                                                            break;
                                                                                        }
                                                                                }
                                                                            }
                                                                        }
                                                                        // The row is added after its fields are read.
                                                                        lsZBs_2018.Add(lsZB);

                                                                    }
                                                                }
                                                                // Assigned even when zbKeys has no rows, which gives
                                                                // an empty list. A second zbKeys element would
                                                                // replace this list.
                                                                isdw.listQYSDSA_2018_ZB = lsZBs_2018;
                                                                break;
                                                            }

                                                        case "jdsdsa2018sbmx":
                                                            {
                                                                // The lookup starts from rootData with a path, not
                                                                // from xn1. It therefore returns the first matching
                                                                // node in document order under returnData, even if
                                                                // there are several syjdsbmx or jdsdsa2018sbmx
                                                                // elements.
                                                                XmlNode qmcyrs_qmzccze = rootData.SelectSingleNode("syjdsbmx/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO");
                                                                // If the path is missing, continue jumps to the next
                                                                // child of syjdsbmx. This skips the rest of the
                                                                // case, with the same outcome as a break here.
                                                                if (qmcyrs_qmzccze==null) continue;

                                                                // The children of qysdsczzsyjdSbbdxxVO are walked by
                                                                // name. Only A200000Ywbd is descended into.
                                                                foreach (XmlNode node in qmcyrs_qmzccze.ChildNodes)
                                                                {
                                                                    if (node.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (node.Name)
                                                                        {
                                                                            // The path continues from A200000Ywbd to sbbxxForm,
                                                                            // matching elements by exact name at each level.
                                                                            case "A200000Ywbd":
                                                                                {
                                                                                    foreach (XmlNode nodes in node.ChildNodes)
                                                                                    {
                                                                                        if (nodes.NodeType == XmlNodeType.Element)
                                                                                        {
                                                                                            switch (nodes.Name)
                                                                                            {
                                                                                                // Inside sbbxxForm, each element child is compared
                                                                                                // by name with the cases below.
                                                                                                case "sbbxxForm":
                                                                                                    {
                                                                                                        foreach (XmlNode nodess in nodes.ChildNodes)
                                                                                                        {
                                                                                                            if (nodess.NodeType == XmlNodeType.Element)
                                                                                                            {
                                                                                                                switch (nodess.Name)
                                                                                                                {
                                                                                                                    case "qmcyrs":
                                                                                                                        { 
                                                                                                                            break;
                                                                                                                        }
                                                                                                                    case "qmzcze":
                                                                                                                        {
                                                                                                                            break;
                                                                                                                        }

                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                        // This break ends the sbbxxForm case and returns to
                                                                                                        // the loop over A200000Ywbd's children.
                                                                                                        break;
                                                                                                    }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    // This break ends the A200000Ywbd case.
                                                                                    break;
                                                                                }
                                                                        }
                                                                    }
                                                                }
                                                                // This break ends jdsdsa2018sbmx. Handling then
                                                                // continues with syjdsbmx's next child.
                                                                break;
                                                            }
                                                    }

                                                }
                                            }

                                            // This break ends syjdsbmx. Handling then continues
                                            // with the next child of returnData.
                                            break;
                                        }
                                    // isSnsbbz is a direct child of returnData. It is stored on
                                    // isdw as raw text.
                                    case "isSnsbbz":
                                        {
                                            isdw.isSnsbbz = xn.InnerText;
                                            break;
                                        }


                                }

                            }

                        }

                        // This runs only on the "100" path and only after every returnData child
                        // has been mapped. Any state this call relies on, such as the static
                        // small-enterprise value, is therefore already set.
                        if (UC_GYXX != null)
                        {
                            // It receives dicLondingReports and UC_GYXX, but not isdw.
                            // dicLondingReports is passed on as given, which can be null because
                            // that is its default.
                            SDSJBA2018SBMX(dicLondingReports, UC_GYXX);
                        }

                    }
                    #endregion
                    // The same isdw instance is returned on both the "100" path and the other
                    // path. Which properties are filled depends on which elements the reply
                    // contained.
                    return isdw;

                }
                catch (Exception ex)
            {
                    // Any exception raised in the try block, whether from the service call,
                    // LoadXml or the tree walk, is raised again here. Nothing is logged, and no
                    // default result is returned.
                    throw ex;
                }
            }
        }
}
