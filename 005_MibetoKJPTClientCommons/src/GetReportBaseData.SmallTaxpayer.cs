/*
 * Requests small-scale VAT base data for a declaration period from a remote XML service and maps
 * the reply onto a SmallReportBaseDataEntity, keeping every value as a string. When IsUpdateReport
 * is false, one request is sent and the flat fields, Ybdgz, ZbJcxx, Fb1Jcxx and listVATZZSJMMXB
 * are read from its reply. When it is true, the request names an existing filing by PZXH and
 * SBUUID. A summary lookup of earlier filings may also fetch one detail reply that seeds ZbJcxx,
 * Fb1Jcxx and listVATZZSJMMXB. The filed form values are then written into template rows and
 * returned as eight grids in ReturnDictionary.
 */
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class GetReportBaseData
    {
        /// <summary>
        /// 获取小规模纳税人基础数据
        /// </summary>
        /// <param name="dutyParagraph">纳税人识别号</param>
        /// <param name="beginTaxReportingPeriod">起始申报期</param>
        /// <param name="endTaxReportingPeriod">结束申报期</param>
        public static SmallReportBaseDataEntity GetSmallReportBaseData(string dutyParagraph, DateTime beginTaxReportingPeriod, DateTime endTaxReportingPeriod, VATBasicDataEntity vatBasicDataEntity, bool IsUpdateReport, UC_GYXXEntity UC_GYXX, ref Dictionary<string, object> ReturnDictionary)
        {
            // The whole body sits in a try whose catch only rethrows, so any XML, parsing,
            // network, lookup or indexing exception reaches the caller and no result is returned.
            // Because ReturnDictionary is reassigned on the next line, the caller's ref variable
            // already points at the new dictionary when a later step throws. Grids are only added
            // in the final block, so an exception there can leave some grid entries in it.
            try
            {
                // ReturnDictionary is replaced, not cleared, so whatever dictionary the caller
                // passed by ref is dropped. It stays empty on the non-update path and whenever
                // returnCode is not "100". Entries are only added by the grid block at the end of
                // the update path.
                ReturnDictionary = new Dictionary<string, object>();
                // The result starts without returnData. returnData is only created once returnCode
                // is "100", so callers must check returnCode before reading returnData or its
                // nested objects.
                SmallReportBaseDataEntity result = new SmallReportBaseDataEntity();
                // Request used by the non-update path. dutyParagraph fills djxh and both period
                // bounds are formatted by Common.ConvertToStringForJS. All values are concatenated
                // into the element text exactly as given, with nothing added around them. The
                // business comment attribute is fixed text sent with every request of this kind.
                string strXmlRequest = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                        "<taxML>" +
                                            "<business comment=\"增值税（小规模纳税人适用）基础数据请求报文\">" +
                                                "   <djxh>" + dutyParagraph + "</djxh>" +
                                                "   <sssq_q>" + Common.ConvertToStringForJS(beginTaxReportingPeriod) + "</sssq_q>" +
                                                "   <sssq_z>" + Common.ConvertToStringForJS(endTaxReportingPeriod) + "</sssq_z>" +
                                            "</business>" +
                                        "</taxML>";
                // Main service reply, which either branch below assigns before the shared parsing
                // step reads it.
                string strXmlResponse = "";
                // Optional detail reply from an earlier filing, filled only on the update path
                // when the summary lookup finds a match. While it stays empty, the update branch
                // does not assign ZbJcxx, Fb1Jcxx or listVATZZSJMMXB at all.
                string strXmlResponseTemp = "";
                // Update path: the request is rebuilt to name an existing filing. It then sends
                // under a different service name and looks up one earlier filing whose detail
                // seeds some sections of the result.
                if (IsUpdateReport)
                {

                    // This request replaces the one built above. djxh comes from
                    // App.SelectedQYXX.QYBZZD_1, not from dutyParagraph. PZXH and SBUUID come from
                    // UC_GYXX, which must be non-null here or reading its properties throws a
                    // NullReferenceException.
                    strXmlRequest = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                        "<taxML>" +
                                            "<business comment=\"小规模申报更正基础数据请求报文\">" +
                                                "   <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                                                "   <sssq_q>" + Common.ConvertToStringForJS(beginTaxReportingPeriod) + "</sssq_q>" +
                                                "   <sssq_z>" + Common.ConvertToStringForJS(endTaxReportingPeriod) + "</sssq_z>" +
                                                "   <pzxh>" + UC_GYXX.PZXH + "</pzxh>" +
                                                "  <sbuuid>" + UC_GYXX.SBUUID + "</sbuuid>" +
                                            "</business>" +
                                        "</taxML>";
                    // The reply to this call carries the filed form values that are read later
                    // under zzssyyxgmnsrySbSbbdxxVO, besides the same flat fields the non-update
                    // reply has.
                    strXmlResponse = Common.doServiceForNew("HXZG.ZZS.XGMSBGZJCSJ", strXmlRequest);
                    // startDate and endDate bound the window searched for earlier filings. It runs
                    // from three months before the period start up to the last day of the month
                    // before the end period's month.
                    string startDate = "";
                    string endDate = "";
                    DateTime dtTemp;
                    // AddMonths keeps the day of the month when that day exists, and otherwise
                    // clamps to the last valid day of the target month. So a start on day 31
                    // becomes day 30 when the month three back has only 30 days.
                    dtTemp = beginTaxReportingPeriod.AddMonths(-3); ;
                    // The yyyy-MM-dd string is passed to the summary query as its lower bound.
                    startDate = dtTemp.ToString("yyyy-MM-dd");
                    // AddDays(1 - Day) moves to day 1 of the end period's month; with Day 30 it
                    // adds -29. The next line steps back one more day to the last day of the
                    // previous month, so no day of the end month falls inside the window.
                    dtTemp = endTaxReportingPeriod.AddDays(1 - endTaxReportingPeriod.Day);
                    dtTemp = dtTemp.AddDays(-1);
                    // Upper bound of the window, in the same yyyy-MM-dd format as startDate.
                    endDate = dtTemp.ToString("yyyy-MM-dd");
                    // Empty collection handed to the summary query. The code reads it only after
                    // the call and only when the call returns true.
                    ObservableCollection<UC_GYXXEntity> UC_GYXX_List = new ObservableCollection<UC_GYXXEntity>();
                    // Queries summary records for the enterprise over the window, passing the
                    // fixed code "10101". A false result, or a list that comes back empty, just
                    // leaves strXmlResponseTemp empty. The method keeps going rather than failing.
                    bool blRes = ServerConfigManager.ReportSummaryInformess(App.SelectedQYXX.QYBZZD_1, "10101", startDate, endDate, UC_GYXX_List);
                    // All three checks must pass before any filtering happens. The null test
                    // guards the case where the query leaves the collection unusable.
                    if (blRes && UC_GYXX_List != null && UC_GYXX_List.Count > 0)
                    {
                        // Only entries whose PZZL equals the fixed value "BDA0610611" are
                        // considered. When none match, no detail request is made and
                        // strXmlResponseTemp stays empty.
                        List<UC_GYXXEntity> gyxxList = UC_GYXX_List.Where(p => p.PZZL == "BDA0610611").ToList();
                        // Where plus ToList returns a list, so only the Count test decides whether
                        // a detail request follows.
                        if (gyxxList != null && gyxxList.Count > 0)
                        {
                            // Takes the entry with the greatest SSSQQ under its default ordering.
                            // First cannot throw here, because the list was just checked to be
                            // non-empty.
                            UC_GYXXEntity UC_GYXXSingle = gyxxList.OrderByDescending(p => p.SSSQQ).First();
                            // Fetches that filing's detail by its SBUUID. The reply's zb and fb1
                            // sections later replace what the base-data reply would give for
                            // ZbJcxx and Fb1Jcxx.
                            strXmlResponseTemp = Common.ReportDetailXML("HXZG.ZZS.XGMSBMX", UC_GYXXSingle.SBUUID, "增值税");
                        }
                    }
                }
                else
                {
                    // The non-update path sends the request built at the top unchanged and makes
                    // no further service calls.
                    strXmlResponse = Common.doServiceForNew("HXZG.ZZS.XGMJCSJ", strXmlRequest);
                }

                // Both branches share one parser over the main reply; the detail reply gets its
                // own document further down.
                XmlDocument doc = new XmlDocument();
                // With a null resolver the parser does not fetch external DTDs or entities named
                // in the reply, so the result depends only on the returned string.
                doc.XmlResolver = null;
                // LoadXml throws XmlException on malformed text or on an empty string, and the
                // catch passes that on.
                doc.LoadXml(strXmlResponse);

                // returnCode and returnMessage must both be present. SelectSingleNode returns null
                // for a missing element, and the InnerText access then throws a
                // NullReferenceException.
                result.returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                result.returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                // Only the exact string "100" leads to any parsing. Any other code returns result
                // with just returnCode and returnMessage set, and ReturnDictionary empty.
                if (result.returnCode.Equals("100"))
                {
                    // Created before the branch so both paths write into the same object. Fields
                    // whose elements are missing keep whatever SmallReportData gives them on
                    // construction.
                    result.returnData = new SmallReportData();
                    // Non-update path: flat fields are copied first. Then Ybdgz, ZbJcxx, Fb1Jcxx
                    // and listVATZZSJMMXB are built, all from the same reply.
                    if (!IsUpdateReport)
                    {
                        // Every scalar below follows one rule. It looks up
                        // taxML/business/returnData/<name> and copies InnerText only if the
                        // element exists. An absent element leaves the field as constructed, while
                        // an empty element sets it to an empty string.
                        XmlNode yshwyjs = doc.SelectSingleNode("taxML/business/returnData/yshwyjs");
                        if (yshwyjs != null)
                        {
                            result.returnData.yshwyjs = yshwyjs.InnerText;
                        }
                        // The element name is ysfwYjs with a capital Y, unlike yshwyjs above.
                        // XPath names are case-sensitive, so the tag must match the reply's
                        // spelling exactly.
                        XmlNode ysfwYjs = doc.SelectSingleNode("taxML/business/returnData/ysfwYjs");
                        if (ysfwYjs != null)
                        {
                            result.returnData.ysfwYjs = ysfwYjs.InnerText;
                        }
                        // zsl and zsl1 are separate elements read independently. Neither is a
                        // fallback for the other, and both can be set, one, or neither.
                        XmlNode zsl = doc.SelectSingleNode("taxML/business/returnData/zsl");
                        if (zsl != null)
                        {
                            result.returnData.zsl = zsl.InnerText;
                        }
                        XmlNode zsl1 = doc.SelectSingleNode("taxML/business/returnData/zsl1");
                        if (zsl1 != null)
                        {
                            result.returnData.zsl1 = zsl1.InnerText;
                        }
                        XmlNode ydkzyfpje = doc.SelectSingleNode("taxML/business/returnData/ydkzyfpje");
                        if (ydkzyfpje != null)
                        {
                            result.returnData.ydkzyfpje = ydkzyfpje.InnerText;
                        }
                        // ysfwFpdkbhsxse and ysfwFpdkbhsxse5 are distinct tags; the trailing 5 is
                        // part of the name, and each is copied only when its own element is
                        // present.
                        XmlNode ysfwFpdkbhsxse = doc.SelectSingleNode("taxML/business/returnData/ysfwFpdkbhsxse");
                        if (ysfwFpdkbhsxse != null)
                        {
                            result.returnData.ysfwFpdkbhsxse = ysfwFpdkbhsxse.InnerText;
                        }
                        XmlNode ysfwFpdkbhsxse5 = doc.SelectSingleNode("taxML/business/returnData/ysfwFpdkbhsxse5");
                        if (ysfwFpdkbhsxse5 != null)
                        {
                            result.returnData.ysfwFpdkbhsxse5 = ysfwFpdkbhsxse5.InnerText;
                        }
                        // The dqde-prefixed fields are each copied as given. No value is checked
                        // against dqdeBz or against the other fields here.
                        XmlNode dqdeBz = doc.SelectSingleNode("taxML/business/returnData/dqdeBz");
                        if (dqdeBz != null)
                        {
                            result.returnData.dqdeBz = dqdeBz.InnerText;
                        }
                        XmlNode dqdeYshwlwHdxse = doc.SelectSingleNode("taxML/business/returnData/dqdeYshwlwHdxse");
                        if (dqdeYshwlwHdxse != null)
                        {
                            result.returnData.dqdeYshwlwHdxse = dqdeYshwlwHdxse.InnerText;
                        }
                        XmlNode dqdeYsfwHdxse = doc.SelectSingleNode("taxML/business/returnData/dqdeYsfwHdxse");
                        if (dqdeYsfwHdxse != null)
                        {
                            result.returnData.dqdeYsfwHdxse = dqdeYsfwHdxse.InnerText;
                        }
                        XmlNode dqdeYshwlwHdynse = doc.SelectSingleNode("taxML/business/returnData/dqdeYshwlwHdynse");
                        if (dqdeYshwlwHdynse != null)
                        {
                            result.returnData.dqdeYshwlwHdynse = dqdeYshwlwHdynse.InnerText;
                        }
                        XmlNode dqdeYsfwHdynse = doc.SelectSingleNode("taxML/business/returnData/dqdeYsfwHdynse");
                        if (dqdeYsfwHdynse != null)
                        {
                            result.returnData.dqdeYsfwHdynse = dqdeYsfwHdynse.InnerText;
                        }
                        XmlNode szlbDm = doc.SelectSingleNode("taxML/business/returnData/szlbDm");
                        if (szlbDm != null)
                        {
                            result.returnData.szlbDm = szlbDm.InnerText;
                        }
                        // Flag-like fields such as isYbnsr, isGT and isXW stay raw strings and are
                        // not converted to bool, so callers compare the text themselves.
                        XmlNode isYbnsr = doc.SelectSingleNode("taxML/business/returnData/isYbnsr");
                        if (isYbnsr != null)
                        {
                            result.returnData.isYbnsr = isYbnsr.InnerText;
                        }
                        XmlNode zfjgBz = doc.SelectSingleNode("taxML/business/returnData/zfjgBz");
                        if (zfjgBz != null)
                        {
                            result.returnData.zfjgBz = zfjgBz.InnerText;
                        }
                        XmlNode xgmqylxDm = doc.SelectSingleNode("taxML/business/returnData/xgmqylxDm");
                        if (xgmqylxDm != null)
                        {
                            result.returnData.xgmqylxDm = xgmqylxDm.InnerText;
                        }
                        XmlNode isGT = doc.SelectSingleNode("taxML/business/returnData/isGT");
                        if (isGT != null)
                        {
                            result.returnData.isGT = isGT.InnerText;
                        }
                        XmlNode isXW = doc.SelectSingleNode("taxML/business/returnData/isXW");
                        if (isXW != null)
                        {
                            result.returnData.isXW = isXW.InnerText;
                        }
                        XmlNode zzsqzd = doc.SelectSingleNode("taxML/business/returnData/zzsqzd");
                        if (zzsqzd != null)
                        {
                            result.returnData.zzsqzd = zzsqzd.InnerText;
                        }
                        XmlNode zzsysfwqzd = doc.SelectSingleNode("taxML/business/returnData/zzsysfwqzd");
                        if (zzsysfwqzd != null)
                        {
                            result.returnData.zzsysfwqzd = zzsysfwqzd.InnerText;
                        }
                        // tbrq is copied as text and never parsed as a date, so its format is
                        // whatever the service sends.
                        XmlNode tbrq = doc.SelectSingleNode("taxML/business/returnData/tbrq");
                        if (tbrq != null)
                        {
                            result.returnData.tbrq = tbrq.InnerText;
                        }
                        // Ybdgz is always replaced with a new SmallYbdgz on this path, even when
                        // the reply has no Ybdgz element. Callers get a non-null object whose
                        // fields may be unset.
                        result.returnData.Ybdgz = new SmallYbdgz();
                        // The three Ybdgz values are read from the nested Ybdgz element, not from
                        // returnData directly, so a same-named element at the top level would not
                        // be picked up.
                        XmlNode fwskptfpje = doc.SelectSingleNode("taxML/business/returnData/Ybdgz/fwskptfpje");
                        if (fwskptfpje != null)
                        {
                            result.returnData.Ybdgz.fwskptfpje = fwskptfpje.InnerText;
                        }
                        XmlNode zgxtdkfpzse = doc.SelectSingleNode("taxML/business/returnData/Ybdgz/zgxtdkfpzse");
                        if (zgxtdkfpzse != null)
                        {
                            result.returnData.Ybdgz.zgxtdkfpzse = zgxtdkfpzse.InnerText;
                        }
                        XmlNode zgxtdkfpje = doc.SelectSingleNode("taxML/business/returnData/Ybdgz/zgxtdkfpje");
                        if (zgxtdkfpje != null)
                        {
                            result.returnData.Ybdgz.zgxtdkfpje = zgxtdkfpje.InnerText;
                        }
                        // yqwrdzzsybnsrBz sits directly under returnData, not under Ybdgz, even
                        // though it is read after the Ybdgz fields.
                        XmlNode yqwrdzzsybnsrBz = doc.SelectSingleNode("taxML/business/returnData/yqwrdzzsybnsrBz");
                        if (yqwrdzzsybnsrBz != null)
                        {
                            result.returnData.yqwrdzzsybnsrBz = yqwrdzzsybnsrBz.InnerText;
                        }
                        // ZbJcxx is always a new dictionary on this path, empty when the reply has
                        // no ZbJcxx element. Entries are keyed by each row's lcxx text.
                        result.returnData.ZbJcxx = new Dictionary<string, SmallJcMx>();
                        XmlNode ZbJcxx = doc.SelectSingleNode("taxML/business/returnData/ZbJcxx");
                        if (ZbJcxx != null)
                        {
                            // Each element child of ZbJcxx is one row. Text and comment nodes are
                            // skipped by the NodeType test, and the row's own tag name is not
                            // checked.
                            foreach (XmlNode node in ZbJcxx.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    SmallJcMx jcmx = new SmallJcMx();
                                    foreach (XmlNode k in node.ChildNodes)
                                    {
                                        if (k.NodeType == XmlNodeType.Element)
                                        {
                                            // Only lcxx, yshwlw_ljje and ysfw_ljje are recognised
                                            // and other child tags are ignored. If a row repeats a
                                            // tag, the later value overwrites the earlier one.
                                            switch (k.Name)
                                            {
                                                case "lcxx":
                                                    jcmx.lcxx = k.InnerText;
                                                    break;
                                                case "yshwlw_ljje":
                                                    jcmx.yshwlw_ljje = k.InnerText;
                                                    break;
                                                case "ysfw_ljje":
                                                    jcmx.ysfw_ljje = k.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }

                                        }
                                    }
                                    // Rows with a missing or empty lcxx are dropped, since they
                                    // would have no usable key.
                                    if (!string.IsNullOrEmpty(jcmx.lcxx))
                                    {
                                        // Dictionary.Add throws ArgumentException when two rows
                                        // share the same lcxx, and the catch passes that on. The
                                        // reply must therefore carry unique lcxx values.
                                        result.returnData.ZbJcxx.Add(jcmx.lcxx, jcmx);
                                    }

                                }
                            }
                        }
                        // Fb1Jcxx is always a new object on this path, even when the reply has no
                        // Fb1Jcxx element.
                        result.returnData.Fb1Jcxx = new SmallFb1Jcxx();
                        // Only qcye and flzlqcye5 are read from Fb1Jcxx; any other children of
                        // that element are ignored.
                        XmlNode qcye = doc.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/qcye");
                        if (qcye != null)
                        {
                            result.returnData.Fb1Jcxx.qcye = qcye.InnerText;
                        }
                        XmlNode flzlqcye5 = doc.SelectSingleNode("taxML/business/returnData/Fb1Jcxx/flzlqcye5");
                        if (flzlqcye5 != null)
                        {
                            result.returnData.Fb1Jcxx.flzlqcye5 = flzlqcye5.InnerText;
                        }
                        // JmsMx here holds the ZzsJmsMx container. Its own children named JmsMx
                        // are the rows, and sccjbz is a sibling of those rows.
                        XmlNode JmsMx = doc.SelectSingleNode("taxML/business/returnData/ZzsJmsMx");
                        XmlNode sccjbz = doc.SelectSingleNode("taxML/business/returnData/ZzsJmsMx/sccjbz");
                        // The list is built only when the container exists, has a sccjbz child,
                        // and that child's text is anything other than "Y". If sccjbz is missing
                        // or equals "Y", listVATZZSJMMXB is not assigned.
                        if (JmsMx != null && sccjbz != null && sccjbz.InnerText != "Y")
                        {
                            result.returnData.listVATZZSJMMXB = new List<VATZZSJMMXB>();
                            // All element children are visited, including sccjbz itself, which the
                            // name test below skips.
                            foreach (XmlNode node in JmsMx.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    // An entity is created for every element child, but only those
                                    // named JmsMx are added; the others are discarded.
                                    VATZZSJMMXB vATZZSJMMXB = new VATZZSJMMXB();
                                    if (node.Name == "JmsMx")
                                    {
                                        foreach (XmlNode n in node.ChildNodes)
                                        {
                                            if (n.NodeType == XmlNodeType.Element)
                                            {
                                                // Recognised fields are jsxzdm, jsxzmc and qcye;
                                                // anything else inside a row is ignored.
                                                switch (n.Name)
                                                {
                                                    case "jsxzdm":
                                                        vATZZSJMMXB.jsxzdm = n.InnerText;
                                                        break;
                                                    case "jsxzmc":
                                                        vATZZSJMMXB.jsxzmc = n.InnerText;
                                                        break;
                                                    case "qcye":
                                                        vATZZSJMMXB.qcye = n.InnerText;
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                        // Rows are appended in document order, so the list order
                                        // matches the reply.
                                        result.returnData.listVATZZSJMMXB.Add(vATZZSJMMXB);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Update path: the flat fields and the Ybdgz block are copied from the
                        // main reply by the same rules as above. ZbJcxx, Fb1Jcxx and
                        // listVATZZSJMMXB instead depend on the detail reply, and the filed form
                        // values are then turned into grids.
                        XmlNode yshwyjs = doc.SelectSingleNode("taxML/business/returnData/yshwyjs");
                        if (yshwyjs != null)
                        {
                            result.returnData.yshwyjs = yshwyjs.InnerText;
                        }
                        XmlNode ysfwYjs = doc.SelectSingleNode("taxML/business/returnData/ysfwYjs");
                        if (ysfwYjs != null)
                        {
                            result.returnData.ysfwYjs = ysfwYjs.InnerText;
                        }
                        // On this path zsl and zsl1 also come only from the main reply. The detail
                        // reply is never consulted for them.
                        XmlNode zsl = doc.SelectSingleNode("taxML/business/returnData/zsl");
                        if (zsl != null)
                        {
                            result.returnData.zsl = zsl.InnerText;
                        }
                        XmlNode zsl1 = doc.SelectSingleNode("taxML/business/returnData/zsl1");
                        if (zsl1 != null)
                        {
                            result.returnData.zsl1 = zsl1.InnerText;
                        }
                        XmlNode ydkzyfpje = doc.SelectSingleNode("taxML/business/returnData/ydkzyfpje");
                        if (ydkzyfpje != null)
                        {
                            result.returnData.ydkzyfpje = ydkzyfpje.InnerText;
                        }
                        XmlNode ysfwFpdkbhsxse = doc.SelectSingleNode("taxML/business/returnData/ysfwFpdkbhsxse");
                        if (ysfwFpdkbhsxse != null)
                        {
                            result.returnData.ysfwFpdkbhsxse = ysfwFpdkbhsxse.InnerText;
                        }
                        XmlNode ysfwFpdkbhsxse5 = doc.SelectSingleNode("taxML/business/returnData/ysfwFpdkbhsxse5");
                        if (ysfwFpdkbhsxse5 != null)
                        {
                            result.returnData.ysfwFpdkbhsxse5 = ysfwFpdkbhsxse5.InnerText;
                        }
                        // The dqde fields come from the main reply on this path too. They are kept
                        // as read even when the detail reply later fails and overwrites
                        // returnCode.
                        XmlNode dqdeBz = doc.SelectSingleNode("taxML/business/returnData/dqdeBz");
                        if (dqdeBz != null)
                        {
                            result.returnData.dqdeBz = dqdeBz.InnerText;
                        }
                        XmlNode dqdeYshwlwHdxse = doc.SelectSingleNode("taxML/business/returnData/dqdeYshwlwHdxse");
                        if (dqdeYshwlwHdxse != null)
                        {
                            result.returnData.dqdeYshwlwHdxse = dqdeYshwlwHdxse.InnerText;
                        }
                        XmlNode dqdeYsfwHdxse = doc.SelectSingleNode("taxML/business/returnData/dqdeYsfwHdxse");
                        if (dqdeYsfwHdxse != null)
                        {
                            result.returnData.dqdeYsfwHdxse = dqdeYsfwHdxse.InnerText;
                        }
                        XmlNode dqdeYshwlwHdynse = doc.SelectSingleNode("taxML/business/returnData/dqdeYshwlwHdynse");
                        if (dqdeYshwlwHdynse != null)
                        {
                            result.returnData.dqdeYshwlwHdynse = dqdeYshwlwHdynse.InnerText;
                        }
                        XmlNode dqdeYsfwHdynse = doc.SelectSingleNode("taxML/business/returnData/dqdeYsfwHdynse");
                        if (dqdeYsfwHdynse != null)
                        {
                            result.returnData.dqdeYsfwHdynse = dqdeYsfwHdynse.InnerText;
                        }
                        XmlNode szlbDm = doc.SelectSingleNode("taxML/business/returnData/szlbDm");
                        if (szlbDm != null)
                        {
                            result.returnData.szlbDm = szlbDm.InnerText;
                        }
                        XmlNode isYbnsr = doc.SelectSingleNode("taxML/business/returnData/isYbnsr");
                        if (isYbnsr != null)
                        {
                            result.returnData.isYbnsr = isYbnsr.InnerText;
                        }
                        XmlNode zfjgBz = doc.SelectSingleNode("taxML/business/returnData/zfjgBz");
                        if (zfjgBz != null)
                        {
                            result.returnData.zfjgBz = zfjgBz.InnerText;
                        }
                        XmlNode xgmqylxDm = doc.SelectSingleNode("taxML/business/returnData/xgmqylxDm");
                        if (xgmqylxDm != null)
                        {
                            result.returnData.xgmqylxDm = xgmqylxDm.InnerText;
                        }
                        XmlNode isGT = doc.SelectSingleNode("taxML/business/returnData/isGT");
                        if (isGT != null)
                        {
                            result.returnData.isGT = isGT.InnerText;
                        }
                        XmlNode isXW = doc.SelectSingleNode("taxML/business/returnData/isXW");
                        if (isXW != null)
                        {
                            result.returnData.isXW = isXW.InnerText;
                        }
                        XmlNode zzsqzd = doc.SelectSingleNode("taxML/business/returnData/zzsqzd");
                        if (zzsqzd != null)
                        {
                            result.returnData.zzsqzd = zzsqzd.InnerText;
                        }
                        XmlNode zzsysfwqzd = doc.SelectSingleNode("taxML/business/returnData/zzsysfwqzd");
                        if (zzsysfwqzd != null)
                        {
                            result.returnData.zzsysfwqzd = zzsysfwqzd.InnerText;
                        }
                        XmlNode tbrq = doc.SelectSingleNode("taxML/business/returnData/tbrq");
                        if (tbrq != null)
                        {
                            result.returnData.tbrq = tbrq.InnerText;
                        }
                        // As on the other path, Ybdgz is replaced unconditionally, so it is
                        // non-null whenever returnData exists.
                        result.returnData.Ybdgz = new SmallYbdgz();
                        XmlNode fwskptfpje = doc.SelectSingleNode("taxML/business/returnData/Ybdgz/fwskptfpje");
                        if (fwskptfpje != null)
                        {
                            result.returnData.Ybdgz.fwskptfpje = fwskptfpje.InnerText;
                        }
                        XmlNode zgxtdkfpzse = doc.SelectSingleNode("taxML/business/returnData/Ybdgz/zgxtdkfpzse");
                        if (zgxtdkfpzse != null)
                        {
                            result.returnData.Ybdgz.zgxtdkfpzse = zgxtdkfpzse.InnerText;
                        }
                        XmlNode zgxtdkfpje = doc.SelectSingleNode("taxML/business/returnData/Ybdgz/zgxtdkfpje");
                        if (zgxtdkfpje != null)
                        {
                            result.returnData.Ybdgz.zgxtdkfpje = zgxtdkfpje.InnerText;
                        }
                        XmlNode yqwrdzzsybnsrBz = doc.SelectSingleNode("taxML/business/returnData/yqwrdzzsybnsrBz");
                        if (yqwrdzzsybnsrBz != null)
                        {
                            result.returnData.yqwrdzzsybnsrBz = yqwrdzzsybnsrBz.InnerText;
                        }
                        // The detail reply is used only when the lookup produced text. Otherwise
                        // ZbJcxx, Fb1Jcxx and listVATZZSJMMXB are not assigned, while the grid
                        // steps below still run.
                        if (!string.IsNullOrWhiteSpace(strXmlResponseTemp))
                        {
                            // The detail reply gets its own document with external resolution
                            // turned off, like the main one.
                            XmlDocument docTemp = new XmlDocument();
                            docTemp.XmlResolver = null;
                            docTemp.LoadXml(strXmlResponseTemp);
                            // The detail reply has its own returnCode, and only "100" lets its
                            // sections be copied. The element must exist, or the InnerText access
                            // throws.
                            if (docTemp.SelectSingleNode("taxML/business/returnCode").InnerText == "100")
                            {
                                // ZbJcxx is rebuilt from the detail's zb section, where the row
                                // tags are lc, bnyshw and bnysfw rather than lcxx, yshwlw_ljje and
                                // ysfw_ljje. Each is stored in the base-data field at the same
                                // position.
                                result.returnData.ZbJcxx = new Dictionary<string, SmallJcMx>();
                                // A successful detail reply must contain returnData/zb, since a
                                // null node here makes the foreach throw a NullReferenceException.
                                XmlNode nodeTemp = docTemp.SelectSingleNode("taxML/business/returnData/zb");
                                foreach (XmlNode node in nodeTemp.ChildNodes)
                                {
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        SmallJcMx jcmx = new SmallJcMx();
                                        // Child nodes are not filtered by NodeType in this loop.
                                        // Text nodes have names such as #text, which match no case
                                        // and change nothing.
                                        foreach (XmlNode k in node.ChildNodes)
                                        {
                                            switch (k.Name)
                                            {
                                                case "lc":
                                                    jcmx.lcxx = k.InnerText;
                                                    break;
                                                case "bnyshw":
                                                    jcmx.yshwlw_ljje = k.InnerText;
                                                    break;
                                                case "bnysfw":
                                                    jcmx.ysfw_ljje = k.InnerText;
                                                    break;
                                                default:
                                                    break;
                                            }

                                        }
                                        // As on the base-data path, an empty lc drops the row and
                                        // a repeated lc makes Add throw ArgumentException.
                                        if (!string.IsNullOrEmpty(jcmx.lcxx))
                                        {
                                            result.returnData.ZbJcxx.Add(jcmx.lcxx, jcmx);
                                        }

                                    }
                                }
                                // Fb1Jcxx is rebuilt from the detail's fb1 section: qmye is stored
                                // in qcye and qmye5 in flzlqcye5. The tag names differ from the
                                // fields they fill.
                                result.returnData.Fb1Jcxx = new SmallFb1Jcxx();
                                XmlNode qmyeTemp = docTemp.SelectSingleNode("taxML/business/returnData/fb1/qmye");
                                if (qmyeTemp != null)
                                {
                                    result.returnData.Fb1Jcxx.qcye = qmyeTemp.InnerText;
                                }
                                XmlNode flzlqmyeTemp = docTemp.SelectSingleNode("taxML/business/returnData/fb1/qmye5");
                                if (flzlqmyeTemp != null)
                                {
                                    result.returnData.Fb1Jcxx.flzlqcye5 = flzlqmyeTemp.InnerText;
                                }
                                // listVATZZSJMMXB on this path is read from the main reply doc,
                                // not from docTemp, under the same sccjbz rule as the non-update
                                // path. It is reached only when the detail reply succeeded.
                                XmlNode JmsMx = doc.SelectSingleNode("taxML/business/returnData/ZzsJmsMx");
                                XmlNode sccjbz = doc.SelectSingleNode("taxML/business/returnData/ZzsJmsMx/sccjbz");
                                if (JmsMx != null && sccjbz != null && sccjbz.InnerText != "Y")
                                {
                                    result.returnData.listVATZZSJMMXB = new List<VATZZSJMMXB>();
                                    foreach (XmlNode node in JmsMx.ChildNodes)
                                    {
                                        if (node.NodeType == XmlNodeType.Element)
                                        {
                                            VATZZSJMMXB vATZZSJMMXB = new VATZZSJMMXB();
                                            if (node.Name == "JmsMx")
                                            {
                                                foreach (XmlNode n in node.ChildNodes)
                                                {
                                                    if (n.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (n.Name)
                                                        {
                                                            case "jsxzdm":
                                                                vATZZSJMMXB.jsxzdm = n.InnerText;
                                                                break;
                                                            case "jsxzmc":
                                                                vATZZSJMMXB.jsxzmc = n.InnerText;
                                                                break;
                                                            case "qcye":
                                                                vATZZSJMMXB.qcye = n.InnerText;
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                                result.returnData.listVATZZSJMMXB.Add(vATZZSJMMXB);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // When the detail reply fails, its returnCode and returnMessage
                                // overwrite the main reply's successful ones. The caller then sees
                                // the detail failure, even though returnData and the grids below
                                // are still filled from the main reply.
                                result.returnCode = docTemp.SelectSingleNode("taxML/business/returnCode").InnerText;
                                result.returnMessage = docTemp.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            }
                        }
                        // Template definitions keyed by table name for the small VAT type. Each
                        // lookup below uses the indexer, which throws KeyNotFoundException when a
                        // table's template is absent.
                        Dictionary<String, UC_SB_BBMBEntity> dictUCSB_BBMB = Common.GetZZSBBMB(Common.TargetTaxType.SmallVAT.ToString());
                        // GetTemplate builds the main table's rows from the template text MBNR.
                        // The mapping below writes rows 0 to 23, so the template must yield at
                        // least 24 rows in that order, or the indexer throws
                        // ArgumentOutOfRangeException.
                        List<M_SMALL_ZZSSBTESTZBEntity> listM_SMALL_ZZSSBTESTZB = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", dictUCSB_BBMB["M_SMALL_ZZSSBTESTZB"].MBNR);
                        // The filed main form lives under zzssyyxgmnsr/zzsxgmGrid. Each element
                        // child there is one column of the form, and its own children are that
                        // column's values keyed by tag name.
                        XmlNode zzssyyxgmnsrySbSbbdxxVO = doc.SelectSingleNode("taxML/business/returnData/zzssyyxgmnsrySbSbbdxxVO/zzssyyxgmnsr/zzsxgmGrid");
                        if (zzssyyxgmnsrySbSbbdxxVO != null)
                        {
                            // Only element children are treated as columns; text and comment nodes
                            // between them are skipped.
                            foreach (XmlNode col_xgmGrid in zzssyyxgmnsrySbSbbdxxVO.ChildNodes)
                            {
                                if (col_xgmGrid.NodeType == XmlNodeType.Element)
                                {
                                    // ewblxh picks the column: 1 goes to BQHWJLW, 2 to BQBDCHWXZC,
                                    // 3 to BNHWJLW and 4 to BNBDCHWXZC, and any other number
                                    // writes nothing. A missing ewblxh throws
                                    // NullReferenceException, and non-numeric text throws
                                    // FormatException.
                                    int iewblxh = int.Parse(col_xgmGrid.SelectSingleNode("ewblxh").InnerText);
                                    // i carries the row index chosen by the tag name in each case
                                    // below, and is reset by every case before use.
                                    int i = 0;
                                    // Children are not filtered by NodeType. The ewblxh element
                                    // itself and any text nodes match no case and are passed over.
                                    foreach (XmlNode xgmGrid in col_xgmGrid.ChildNodes)
                                    {
                                        // The order of tags inside a column does not matter,
                                        // because each tag name maps to a fixed row. For example,
                                        // a column with ewblxh 3 containing bqynse 120.00 sets row
                                        // 15's BNHWJLW to 120.00.
                                        switch (xgmGrid.Name)
                                        {
                                            case "yzzzsbhsxse":
                                                i = 0;
                                                // The inner switch picks the column from ewblxh.
                                                // Every row case below repeats the same four-way
                                                // mapping, so adding a column means editing all 24
                                                // cases.
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        // A template cell holding "— —" is left as it is.
                                                        // continue applies to the enclosing foreach, so the
                                                        // loop goes straight to the next child tag without
                                                        // reaching the outer break.
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            // swjgdkdzzszyfpbhsxse and swjgdkdzzszyfpbhsxse1 are
                                            // different tags that land in rows 1 and 4. The
                                            // trailing digit is part of the name and must match
                                            // exactly.
                                            case "swjgdkdzzszyfpbhsxse":
                                                i = 1;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            // Three similar tags feed separate rows:
                                            // skqjkjdptfpbhsxse goes to row 2, skqjkjdptfpbhsxse2
                                            // to row 5 and skqjkjdptfpbhsxse1 to row 7. The suffix
                                            // decides the row, not the tag's position in the
                                            // reply.
                                            case "skqjkjdptfpbhsxse":
                                                i = 2;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            // xsczbdcbhsxse takes row 3, between the two
                                            // swjgdkdzzszyfpbhsxse variants, so the template's row
                                            // order must keep that slot.
                                            case "xsczbdcbhsxse":
                                                i = 3;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            case "swjgdkdzzszyfpbhsxse1":
                                                i = 4;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            case "skqjkjdptfpbhsxse2":
                                                i = 5;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            // xssygdysgdzcbhsxse takes row 6, directly between the
                                            // skqjkjdptfpbhsxse2 and skqjkjdptfpbhsxse1 rows.
                                            case "xssygdysgdzcbhsxse":
                                                i = 6;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            case "skqjkjdptfpbhsxse1":
                                                i = 7;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            // msxse, xwqymsxse, wdqzdxse, qtmsxse and ckmsxse
                                            // occupy the consecutive rows 8 to 12 in that order.
                                            // Inserting a template row before them would shift
                                            // every later index.
                                            case "msxse":
                                                i = 8;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            case "xwqymsxse":
                                                i = 9;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            case "wdqzdxse":
                                                i = 10;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            case "qtmsxse":
                                                i = 11;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            case "ckmsxse":
                                                i = 12;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            // skqjkjdptfpxse1, which goes to row 13, lacks the bhs
                                            // found in the row 7 tag skqjkjdptfpbhsxse1. The two
                                            // are distinct tags.
                                            case "skqjkjdptfpxse1":
                                                i = 13;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            // hdxse goes to row 14 and hdynse to row 16, with
                                            // bqynse between them at row 15.
                                            case "hdxse":
                                                i = 14;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            case "bqynse":
                                                i = 15;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            case "hdynse":
                                                i = 16;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            // bqynsejze, bqmse, xwqymse and wdqzdmse follow at
                                            // rows 17 to 20 in that order.
                                            case "bqynsejze":
                                                i = 17;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            case "bqmse":
                                                i = 18;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            case "xwqymse":
                                                i = 19;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            case "wdqzdmse":
                                                i = 20;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            // ynsehj takes row 21, and the two tags after it fill
                                            // the last rows.
                                            case "ynsehj":
                                                i = 21;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            // The 1 in bqyjse1 is part of the tag name; a reply
                                            // tag named bqyjse would match no case and be ignored.
                                            case "bqyjse1":
                                                i = 22;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                            // bqybtse writes row 23, the highest index used, so
                                            // the template must provide at least 24 rows.
                                            case "bqybtse":
                                                i = 23;
                                                switch (iewblxh)
                                                {
                                                    case 1:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 2:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BQBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    case 3:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNHWJLW == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNHWJLW = xgmGrid.InnerText;
                                                        break;
                                                    case 4:
                                                        if (listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC == "— —") { continue; }
                                                        listM_SMALL_ZZSSBTESTZB[i].BNBDCHWXZC = xgmGrid.InnerText;
                                                        break;
                                                    default: break;
                                                }
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        // Each of the four appendix tables gets its own template list. Only row 0
                        // of each is written below, so every one of these templates needs at least
                        // one row.
                        List<M_SMALL_ZZSSBTESTFB1MX1Entity> listM_SMALL_ZZSSBTESTFB1MX1 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", dictUCSB_BBMB["M_SMALL_ZZSSBTESTFB1MX1"].MBNR);
                        List<M_SMALL_ZZSSBTESTFB1MX2Entity> listM_SMALL_ZZSSBTESTFB1MX2 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", dictUCSB_BBMB["M_SMALL_ZZSSBTESTFB1MX2"].MBNR);
                        List<M_SMALL_ZZSSBTESTFB1MX3Entity> listM_SMALL_ZZSSBTESTFB1MX3 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", dictUCSB_BBMB["M_SMALL_ZZSSBTESTFB1MX3"].MBNR);
                        List<M_SMALL_ZZSSBTESTFB1MX4Entity> listM_SMALL_ZZSSBTESTFB1MX4 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", dictUCSB_BBMB["M_SMALL_ZZSSBTESTFB1MX4"].MBNR);
                        // The variable is reused for the appendix section zzsxgmflzl. Every
                        // element child there is scanned, and each tag is routed by name to one of
                        // the four tables.
                        zzssyyxgmnsrySbSbbdxxVO = doc.SelectSingleNode("taxML/business/returnData/zzssyyxgmnsrySbSbbdxxVO/zzsxgmflzl");
                        if (zzssyyxgmnsrySbSbbdxxVO != null)
                        {
                            foreach (XmlNode col_qmGrid in zzssyyxgmnsrySbSbbdxxVO.ChildNodes)
                            {
                                if (col_qmGrid.NodeType == XmlNodeType.Element)
                                {
                                    // Tags without a trailing 5 go to tables 1 and 2, and those
                                    // ending in 5 go to tables 3 and 4. If several element
                                    // children repeat a tag, the last one read wins because row 0
                                    // is overwritten each time.
                                    foreach (XmlNode qmGrid in col_qmGrid.ChildNodes)
                                    {
                                        switch (qmGrid.Name)
                                        {
                                            // This qcye is the tag under zzsxgmflzl, unrelated to
                                            // the Fb1Jcxx qcye read earlier from the detail reply.
                                            case "qcye":
                                                listM_SMALL_ZZSSBTESTFB1MX1[0].QCYE = qmGrid.InnerText;
                                                break;
                                            case "bqfse":
                                                listM_SMALL_ZZSSBTESTFB1MX1[0].BQFSE = qmGrid.InnerText;
                                                break;
                                            case "bqkce":
                                                listM_SMALL_ZZSSBTESTFB1MX1[0].BQKCE = qmGrid.InnerText;
                                                break;
                                            case "qmye":
                                                listM_SMALL_ZZSSBTESTFB1MX1[0].QMYE = qmGrid.InnerText;
                                                break;
                                            // The ysfwxs-prefixed tags fill table 2's QBHSSR,
                                            // HSXSE and BHSXSE. Unlike the main table, no "— —"
                                            // check guards these appendix cells.
                                            case "ysfwxsqbhssr":
                                                listM_SMALL_ZZSSBTESTFB1MX2[0].QBHSSR = qmGrid.InnerText;
                                                break;
                                            case "ysfwxshsxse":
                                                listM_SMALL_ZZSSBTESTFB1MX2[0].HSXSE = qmGrid.InnerText;
                                                break;
                                            case "ysfwxsbhsxse":
                                                listM_SMALL_ZZSSBTESTFB1MX2[0].BHSXSE = qmGrid.InnerText;
                                                break;
                                            // The 5-suffixed set mirrors the tags above, writing
                                            // the same column names into tables 3 and 4.
                                            case "qcye5":
                                                listM_SMALL_ZZSSBTESTFB1MX3[0].QCYE = qmGrid.InnerText;
                                                break;
                                            case "bqfse5":
                                                listM_SMALL_ZZSSBTESTFB1MX3[0].BQFSE = qmGrid.InnerText;
                                                break;
                                            case "bqkce5":
                                                listM_SMALL_ZZSSBTESTFB1MX3[0].BQKCE = qmGrid.InnerText;
                                                break;
                                            case "qmye5":
                                                listM_SMALL_ZZSSBTESTFB1MX3[0].QMYE = qmGrid.InnerText;
                                                break;
                                            case "ysfwxsqbhssr5":
                                                listM_SMALL_ZZSSBTESTFB1MX4[0].QBHSSR = qmGrid.InnerText;
                                                break;
                                            case "ysfwxshsxse5":
                                                listM_SMALL_ZZSSBTESTFB1MX4[0].HSXSE = qmGrid.InnerText;
                                                break;
                                            case "ysfwxsbhsxse5":
                                                listM_SMALL_ZZSSBTESTFB1MX4[0].BHSXSE = qmGrid.InnerText;
                                                break;
                                            default: break;
                                        }
                                    }
                                }
                            }
                        }
                        // The first two lists below are emptied right after loading, so only rows
                        // from the reply remain in them. MSXMMX2 keeps its template rows, and
                        // those rows are updated in place.
                        List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> listM_SMALL_ZZSSBTESTJMSBMXB_JSXM = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", dictUCSB_BBMB["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR);
                        List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", dictUCSB_BBMB["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR);
                        List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2 = ReportHelper.GetTemplate<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", dictUCSB_BBMB["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR);

                        // After clearing, the JSXM and MSXMMX1 grids show exactly the reply's
                        // rows, possibly none, even though their templates supplied rows.
                        listM_SMALL_ZZSSBTESTJMSBMXB_JSXM.Clear();
                        listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.Clear();

                        // The detail rows come from zzsjmssbmxb. When it is absent, the two
                        // cleared lists stay empty and MSXMMX2 keeps its template values
                        // unchanged.
                        zzssyyxgmnsrySbSbbdxxVO = doc.SelectSingleNode("taxML/business/returnData/zzssyyxgmnsrySbSbbdxxVO/zzsjmssbmxb");
                        if (zzssyyxgmnsrySbSbbdxxVO != null)
                        {
                            // Lookups from an SCBM code to the text BZ|SCMC: dictJSMC serves the
                            // JS grid and dictMSMC the MS grid.
                            Dictionary<string, string> dictJSMC = new Dictionary<string, string>();
                            Dictionary<string, string> dictMSMC = new Dictionary<string, string>();
                            // Fetches configuration rows filtered by a fixed ZJ_CSLJGL key, then
                            // splits them between the two lookups by SCBYSJ.
                            List<Server.MibetoService.US_CSGLEntity> lstUS_CSGL = ServerConfigManager.ScreenUS_CSGLJMMX(new Server.MibetoService.US_CSGLEntity { ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D75" });
                            foreach (var item in lstUS_CSGL)
                            {
                                // SCBYSJ 1 adds the code to the MS lookup only, 2 to the JS lookup
                                // only, and 3 to both; any other value is ignored. For example,
                                // SCBM A01 with BZ x, SCMC y and SCBYSJ 3 maps A01 to x|y in both
                                // lookups.
                                if (item.SCBYSJ.Equals("1"))
                                {
                                    // The ContainsKey checks keep the first row seen for a
                                    // repeated SCBM and avoid the ArgumentException that Add would
                                    // throw.
                                    if (!dictMSMC.ContainsKey(item.SCBM))
                                        dictMSMC.Add(item.SCBM, item.BZ + "|" + item.SCMC);
                                }
                                else if (item.SCBYSJ.Equals("2"))
                                {
                                    if (!dictJSMC.ContainsKey(item.SCBM))
                                        dictJSMC.Add(item.SCBM, item.BZ + "|" + item.SCMC);
                                }
                                else if (item.SCBYSJ.Equals("3"))
                                {
                                    if (!dictMSMC.ContainsKey(item.SCBM))
                                        dictMSMC.Add(item.SCBM, item.BZ + "|" + item.SCMC);
                                    if (!dictJSMC.ContainsKey(item.SCBM))
                                        dictJSMC.Add(item.SCBM, item.BZ + "|" + item.SCMC);
                                }
                            }
                            // Each element child is one grid. Only the JS and MS grid tags are
                            // handled, and any other child is ignored.
                            foreach (XmlNode node in zzssyyxgmnsrySbSbbdxxVO.ChildNodes)
                            {
                                if (node.NodeType == XmlNodeType.Element)
                                {
                                    int i = 0;
                                    switch (node.Name)
                                    {
                                        case "zzsjmssbmxbjsxmGrid":
                                            // Each child is one row, and its ewbhxh number decides
                                            // whether it is used and where it lands. Every child
                                            // must be an element carrying ewbhxh, because other
                                            // node kinds or a missing tag make the next line
                                            // throw.
                                            foreach (XmlNode jsnode in node.ChildNodes)
                                            {
                                                // ewbhxh must be present and numeric; otherwise a
                                                // NullReferenceException or FormatException is
                                                // thrown and passed on by the catch.
                                                int jsxiehao = int.Parse(jsnode.SelectSingleNode("ewbhxh").InnerText);
                                                // Rows numbered below 2 are skipped entirely, and
                                                // number 2 becomes the first list entry.
                                                if (jsxiehao >= 2)
                                                {
                                                    // The index assumes rows arrive in ascending ewbhxh
                                                    // with no gaps, starting at 2. For example, ewbhxh 2
                                                    // appends the first entry at index 0 and ewbhxh 3
                                                    // the second at index 1. A gap makes i point past
                                                    // the list and the indexer throws
                                                    // ArgumentOutOfRangeException.
                                                    i = jsxiehao - 2;
                                                    // A blank entity is appended before it is filled, so
                                                    // nothing from the template reaches these rows.
                                                    listM_SMALL_ZZSSBTESTJMSBMXB_JSXM.Add(new M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity());
                                                    foreach (XmlNode jek in jsnode.ChildNodes)
                                                    {
                                                        switch (jek.Name)
                                                        {
                                                            // hmc is stored as the code JSXZDM. When that code
                                                            // is in the JS lookup, its BZ|SCMC text goes into
                                                            // JSXZMC; an unknown code leaves JSXZMC as
                                                            // constructed.
                                                            case "hmc":
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_JSXM[i].JSXZDM = jek.InnerText;
                                                                if (dictJSMC.ContainsKey(jek.InnerText))
                                                                {
                                                                    listM_SMALL_ZZSSBTESTJMSBMXB_JSXM[i].JSXZMC = dictJSMC[jek.InnerText];
                                                                }
                                                                break;
                                                            case "qcye":
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_JSXM[i].QCYE = jek.InnerText;
                                                                break;
                                                            case "bqfse":
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_JSXM[i].BQFSE = jek.InnerText;
                                                                break;
                                                            case "bqydjse":
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_JSXM[i].BQYDJSE = jek.InnerText;
                                                                break;
                                                            case "bqsjdjse":
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_JSXM[i].BQSJDJSE = jek.InnerText;
                                                                break;
                                                            case "qmye":
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_JSXM[i].QMYE = jek.InnerText;
                                                                break;
                                                            default: break;
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                        case "zzsjmssbmxbmsxmGrid":
                                            // MS rows are split by ewbhxh. Numbers 1 to 3 update
                                            // the fixed MSXMMX2 template rows at index ewbhxh - 1,
                                            // and numbers 4 and above append to MSXMMX1 at index
                                            // ewbhxh - 4.
                                            foreach (XmlNode msnode in node.ChildNodes)
                                            {
                                                // The same ewbhxh requirement as in the JS grid
                                                // applies: it must be present and numeric on every
                                                // child.
                                                int msxiehao = int.Parse(msnode.SelectSingleNode("ewbhxh").InnerText);
                                                if (msxiehao > 3)
                                                {
                                                    // For example, ewbhxh 4 appends the first MSXMMX1
                                                    // entry at index 0, and ewbhxh 5 the second at index
                                                    // 1. As in the JS grid, numbering must rise without
                                                    // gaps.
                                                    i = msxiehao - 4;
                                                    listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1.Add(new M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity());
                                                }
                                                else
                                                {
                                                    // ewbhxh 1, 2 and 3 map to MSXMMX2 rows 0, 1 and 2,
                                                    // so that template needs at least three rows. An
                                                    // ewbhxh of 0 or less gives a negative index and
                                                    // throws.
                                                    i = msxiehao - 1;
                                                }
                                                foreach (XmlNode msk in msnode.ChildNodes)
                                                {
                                                    switch (msk.Name)
                                                    {
                                                        // For appended rows, hmc is a code looked up in the
                                                        // MS names. For the fixed rows it is copied into XM
                                                        // as plain text with no lookup.
                                                        case "hmc":
                                                            if (msxiehao > 3)
                                                            {
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].MSXZDM = msk.InnerText;
                                                                if (dictMSMC.ContainsKey(msk.InnerText))
                                                                {
                                                                    listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].MSXZMC = dictMSMC[msk.InnerText];
                                                                }
                                                            }
                                                            else
                                                            {
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].XM = msk.InnerText;
                                                            }
                                                            break;
                                                        // Each value tag writes the same-named column in
                                                        // whichever table the row number chose.
                                                        case "mzzzsxmxse":
                                                            if (msxiehao > 3)
                                                            {
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].MZXSE = msk.InnerText;
                                                            }
                                                            else
                                                            {
                                                                // Fixed rows keep any "— —" cell from the template,
                                                                // and continue moves on to the next child tag.
                                                                // Appended rows are always written, since they start
                                                                // blank.
                                                                if (listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].MZXSE == "— —") { continue; }
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].MZXSE = msk.InnerText;
                                                            }
                                                            break;
                                                        case "bqsjkcje":
                                                            if (msxiehao > 3)
                                                            {
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].SJKCJE = msk.InnerText;
                                                            }
                                                            else
                                                            {
                                                                if (listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].SJKCJE == "— —") { continue; }
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].SJKCJE = msk.InnerText;
                                                            }
                                                            break;
                                                        case "kchmsxse":
                                                            if (msxiehao > 3)
                                                            {
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].KCHMSXSE = msk.InnerText;
                                                            }
                                                            else
                                                            {
                                                                if (listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].KCHMSXSE == "— —") { continue; }
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].KCHMSXSE = msk.InnerText;
                                                            }
                                                            break;
                                                        // The reply tag msxsedyjxse fills the JXSE column in
                                                        // both tables; the tag and column names differ.
                                                        case "msxsedyjxse":
                                                            if (msxiehao > 3)
                                                            {
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].JXSE = msk.InnerText;
                                                            }
                                                            else
                                                            {
                                                                if (listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].JXSE == "— —") { continue; }
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].JXSE = msk.InnerText;
                                                            }
                                                            break;
                                                        case "mse":
                                                            if (msxiehao > 3)
                                                            {
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1[i].MSE = msk.InnerText;
                                                            }
                                                            else
                                                            {
                                                                if (listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].MSE == "— —") { continue; }
                                                                listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2[i].MSE = msk.InnerText;
                                                            }
                                                            break;
                                                        default: break;
                                                    }
                                                }
                                                i++;
                                            }
                                            break;
                                        default: break;
                                    }

                                }
                            }
                        }
                        //sheet1
                        ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> gridZB = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTZBEntity>("M_SMALL_ZZSSBTESTZB", "MSMALLZZSSBTESTZB", dictUCSB_BBMB["M_SMALL_ZZSSBTESTZB"].MBNR, listM_SMALL_ZZSSBTESTZB, false);
                        // Each filled list is turned into a grid by GenerateForm using its
                        // template text, and stored under its table name. Add cannot meet a
                        // repeated key here, because the dictionary was created empty at the start
                        // and each name is used once.
                        ReturnDictionary.Add("M_SMALL_ZZSSBTESTZB", gridZB);
                        // The four appendix grids follow in table order 1 to 4, each built from
                        // the list whose row 0 was filled above.
                        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> gridFB1MX1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX1Entity>("M_SMALL_ZZSSBTESTFB1MX1", "MSMALLZZSSBTESTFB1MX1", dictUCSB_BBMB["M_SMALL_ZZSSBTESTFB1MX1"].MBNR, listM_SMALL_ZZSSBTESTFB1MX1, false);
                        ReturnDictionary.Add("M_SMALL_ZZSSBTESTFB1MX1", gridFB1MX1);
                        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> gridFB1MX2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX2Entity>("M_SMALL_ZZSSBTESTFB1MX2", "MSMALLZZSSBTESTFB1MX2", dictUCSB_BBMB["M_SMALL_ZZSSBTESTFB1MX2"].MBNR, listM_SMALL_ZZSSBTESTFB1MX2, false);
                        ReturnDictionary.Add("M_SMALL_ZZSSBTESTFB1MX2", gridFB1MX2);
                        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> gridFB1MX3 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX3Entity>("M_SMALL_ZZSSBTESTFB1MX3", "MSMALLZZSSBTESTFB1MX3", dictUCSB_BBMB["M_SMALL_ZZSSBTESTFB1MX3"].MBNR, listM_SMALL_ZZSSBTESTFB1MX3, false);
                        ReturnDictionary.Add("M_SMALL_ZZSSBTESTFB1MX3", gridFB1MX3);
                        ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> gridFB1MX4 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTFB1MX4Entity>("M_SMALL_ZZSSBTESTFB1MX4", "MSMALLZZSSBTESTFB1MX4", dictUCSB_BBMB["M_SMALL_ZZSSBTESTFB1MX4"].MBNR, listM_SMALL_ZZSSBTESTFB1MX4, false);
                        ReturnDictionary.Add("M_SMALL_ZZSSBTESTFB1MX4", gridFB1MX4);
                        // The relief grids are built from the cleared-and-refilled JSXM and
                        // MSXMMX1 lists and from the in-place updated MSXMMX2 list. An entry is
                        // added even when a list is empty.
                        ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> gridJSXM = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", "MSMALLZZSSBTESTJMSBMXBJSXM", dictUCSB_BBMB["M_SMALL_ZZSSBTESTJMSBMXB_JSXM"].MBNR, listM_SMALL_ZZSSBTESTJMSBMXB_JSXM, false);
                        ReturnDictionary.Add("M_SMALL_ZZSSBTESTJMSBMXB_JSXM", gridJSXM);
                        ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> gridMSXMMX1 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", "MSMALLZZSSBTESTJMSBMXBMSXMMX1", dictUCSB_BBMB["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1"].MBNR, listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1, false);
                        ReturnDictionary.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1", gridMSXMMX1);
                        ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> gridMSXMMX2 = ReportHelper.GenerateForm<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity>("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", "MSMALLZZSSBTESTJMSBMXBMSXMMX2", dictUCSB_BBMB["M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2"].MBNR, listM_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2, false);
                        ReturnDictionary.Add("M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2", gridMSXMMX2);
                    }
                }

                // On the update path with returnCode "100" from the main reply, ReturnDictionary
                // holds eight grids, even if the detail reply later changed returnCode. In every
                // other case it comes back empty.
                return result;
            }
            catch (Exception)
            {

                // throw; rethrows the caught exception with its original stack trace. Nothing is
                // logged or converted here.
                throw;
            }
        }
    }
}
