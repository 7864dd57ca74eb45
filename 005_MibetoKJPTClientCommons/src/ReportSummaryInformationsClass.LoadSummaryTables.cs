/*
 * Builds the summary tables for one entity's reporting period. First it turns curEntity into a
 * single XmlDocument, choosing the builder by CWBBLBDM. It then walks ListTable, loads each item's
 * template and fills it from the node of that document that belongs to the item's ZJ key. Two key
 * filters, chosen by the period start (SSSQQ), and a large switch decide which items survive. The
 * month span between SSSQQ and SSSQZ also picks which of two paired table variants is kept.
 * Accepted tables are collected by ReportShowAddTable into one dictionary, which is either shown
 * in a modal window (read-only mode, returning null) or returned to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSummaryInformationsClass
    {
        ///直接申报向导SummaryReport
        private static Dictionary<string, Dictionary<object, object>> ReportSummaryInformation(List<Mibeto.KJPT.Client.Server.MibetoService.TableControlEntity> ListTable, UC_JRQYCWGYXXFKEntity curEntity, bool IsReadOnly)
        {
            // Every failure inside the body is caught and rethrown below. This includes an empty
            // ListTable, an unparsable date string or a missing template row. The caller therefore
            // gets the original exception object rather than a null result.
            try
            {
                // _curEntity is a static field of this static class. It holds the entity of the
                // current call so that later lines in the switch, for example the SBRQ checks for
                // the row label overrides, read this call's values. A later call replaces it.
                _curEntity = curEntity;
                // The static dicLondingReportsMainSecend is emptied at the start of every call so
                // entries from an earlier run are not shown again. It is handed to
                // ReportSummaryInformationsWindow at the end together with dic.
                dicLondingReportsMainSecend.Clear();
                // Starts as null so the null check after the dispatch can tell whether any builder
                // produced a document.
                System.Xml.XmlDocument xmlDocument = null;
                // Only three CWBBLBDM codes have a dedicated XML builder; every other code goes
                // through the general one. The comparisons use the code as passed in, because the
                // year-report step further down may prefix it with "N" and would no longer match
                // these literals.
                if (curEntity.CWBBLBDM == "BDA0610738")
                {
                    // Dedicated builder for the first special CWBBLBDM code. Its document is later
                    // read by the cpyXfs cases of the switch, which call AnalysisXML_CPYXFS.
                    xmlDocument = ReportCPYXFSToxmlDocumer(curEntity);
                }
                else if (curEntity.CWBBLBDM == "BDA0610081")
                {
                    // Dedicated builder for the second special code. The
                    // f6a9085672444de98de31935d1afb143 case later reads its sbMx node through
                    // AnalysisXML_YYTRQZZS.
                    xmlDocument = ReportYYTRQZZSToxmlDocumer(curEntity);
                }
                else if (curEntity.CWBBLBDM == "BDA0610058")
                {
                    // Dedicated builder for the third special code. Its jmqyqsqysdssbSbbdxxVO
                    // nodes feed the AnalysisXML_QSQYSDS cases near the end of the switch.
                    xmlDocument = ReportQSQYSDSToxmlDocumer(curEntity);
                }
                else
                {
                    // General builder used for every other CWBBLBDM value. Most switch cases
                    // expect their nodes under taxML/business/returnData of the document it
                    // returns.
                    xmlDocument = ReportSummaryInformationsToXmlDocument(curEntity);
                }

                // With no document there is nothing to read, so the method returns null at once.
                // It does this before any period flag is set and without opening the window, even
                // when IsReadOnly is true.
                if (xmlDocument == null) return null;


                // Collects the tables that pass every filter. It is keyed by string, and the
                // entries are added only by ReportShowAddTable. Two cases also pass it to
                // AnalysisXML_SDSND, so tables added earlier in the loop can be seen there.
                Dictionary<string, Dictionary<object, object>> dic = new Dictionary<string, Dictionary<object, object>>();

                #region 采集数据
                // SSSQQ and SSSQZ are the start and end of the period. They are stored in the
                // static fields ssksrq and ssjsrq because many switch cases compare their month
                // numbers. Convert.ToDateTime returns DateTime.MinValue for a null string instead
                // of throwing.
                ssksrq = Convert.ToDateTime(curEntity.SSSQQ);
                ssjsrq = Convert.ToDateTime(curEntity.SSSQZ);

                // Only month numbers are compared, not years. For example, a period from month 1
                // to month 12 gives 12 − 1 = 11 and counts as a year report, while a period from
                // month 4 to month 6 gives 2 and does not. The code BDA0610994 is never treated as
                // a year report, whatever its span.
                if (curEntity.CWBBLBDM != "BDA0610994" && ssjsrq.Month - ssksrq.Month == 11)
                {
                    IsYearReport = true;
                    // The prefix is written onto curEntity's own CWBBLBDM after the builder
                    // dispatch above. That order keeps the builder choice based on the unprefixed
                    // code.
                    curEntity.CWBBLBDM = "N" + curEntity.CWBBLBDM;
                }
                else
                {
                    // Reset explicitly because IsYearReport is static and would otherwise keep the
                    // value from a previous call.
                    IsYearReport = false;
                }

                // This depends only on the end month, not on the span. A period from month 10 to
                // month 12 sets Is12monthReport just as a full year from month 1 to month 12 does.
                if (ssjsrq.Month == 12)
                {
                    Is12monthReport = true;
                }
                else
                {
                    // Reset for the same reason as IsYearReport: the field is static and shared
                    // between calls.
                    Is12monthReport = false;
                }

                // The lookup uses the gnzj and gxsj of the first table only, and its result is
                // reused for every item in the loop. An empty ListTable throws
                // ArgumentOutOfRangeException here, which is caught and rethrown.
                var XTGSXXNeedQYSHQYMC = ServerConfigManager.ScreenReportBusiness(ListTable[0].gnzj, ListTable[0].gxsj);

                // Items are handled in list order. Order matters for the case that passes dic into
                // AnalysisXML_SDSND, because only tables added by earlier items are present in dic
                // at that point.
                foreach (var item in ListTable)
                {
                    // Only the first ListSB_BBMB entry of each item is used, here and in every ZJ
                    // comparison below. DateTime.Parse throws FormatException if GXSJ is not a
                    // readable date.
                    var resultXmlContent = ServerConfigManager.ScreenReportBusiness(item.ListSB_BBMB[0].MODENAME, DateTime.Parse(item.ListSB_BBMB[0].GXSJ));
                    // Every empty Formula CDATA element in the template text is filled with the
                    // value fetched before the loop. A template with no empty Formula element
                    // passes through unchanged.
                    resultXmlContent = resultXmlContent.Replace("<Formula><![CDATA[]]></Formula>", "<Formula><![CDATA[" + XTGSXXNeedQYSHQYMC + "]]></Formula>");
                    // A new listB is built from the patched template text for each item. It is
                    // built before the key filters run, so it is also created for items the
                    // filters then skip.
                    var listB = ReportHelper.GetTemplate<SB_MBBEntity>(item.ListSB_BBMB[0].MODENAME, resultXmlContent);

                    // First key filter, chosen by the period start. From the cutoff on, one FJS
                    // key is dropped; before it, two other FJS keys are dropped. Together with the
                    // FJS case this leaves only the set of keys that fits the period.
                    if (DateTime.Parse(curEntity.SSSQQ) >= new DateTime(2019, 1, 1))
                    {
                        // A continue here leaves the current item and goes to the next one, so the
                        // skipped key never reaches the switch.
                        if (item.ListSB_BBMB[0].ZJ.Equals("38b7967ad38240538f01de44f427dc4b")) continue;
                    }
                    else if (item.ListSB_BBMB[0].ZJ.Equals("4ac1bae4519c45a58185c1b59510e6f5") || item.ListSB_BBMB[0].ZJ.Equals("abe3927395d042f4bd09c84612cfab58"))
                    {
                        // Before the cutoff these two keys never reach the FJS case, which then
                        // sees only 38b7967ad38240538f01de44f427dc4b and
                        // 2de000024f57457181312417979dcc74.
                        continue;
                    }

                    // Second key filter. For periods on or after this cutoff the listed keys are
                    // dropped; for earlier periods the second list is dropped instead. Many switch
                    // cases pair one key from each list on the same XPath, so exactly one key of
                    // each pair survives for a given period.
                    if (DateTime.Parse(curEntity.SSSQQ) >= new DateTime(2018, 1, 1))
                    {
                        if (item.ListSB_BBMB[0].ZJ.Equals("6082583a0f934d65a8ea715471b24e45") //月份监督A报表01
                            || item.ListSB_BBMB[0].ZJ.Equals("c82781344e69479da78e497eed78473e") //月份监督A报表02
                            || item.ListSB_BBMB[0].ZJ.Equals("5a8b19d56a2b4abfb4296018d21f7971") //月份监督A报表03
                            || item.ListSB_BBMB[0].ZJ.Equals("1750fdddc7be4a8fa8b6fdfa130119f2") //月份监督A报表04
                            || item.ListSB_BBMB[0].ZJ.Equals("47378b2f6e7c4144bebafd6c856f68da") //月份监督A报表05
                            || item.ListSB_BBMB[0].ZJ.Equals("16bca8093864419fac9ab3131928ea09")
                            || item.ListSB_BBMB[0].ZJ.Equals("a9fe58c308b04b7ca1a9d3f6d829a1c7")
                            || item.ListSB_BBMB[0].ZJ.Equals("940d9d8e18dc4618895f598570e0d069")
                            || item.ListSB_BBMB[0].ZJ.Equals("b2cd8bba227143c78d486fb4ec390e21") //月份监督A报表07
                            || item.ListSB_BBMB[0].ZJ.Equals("f6f4aa68ea1942e1a3107f0ed0a369e6") //月份监督A报表08
                            || item.ListSB_BBMB[0].ZJ.Equals("bd24743e7b994d9aa5a49840e8549dcc")
                            || item.ListSB_BBMB[0].ZJ.Equals("0fb2adc7a54e4e8b86bca96f0b53f22f")//A105080企业重组纳税调整明细表
                            || item.ListSB_BBMB[0].ZJ.Equals("68bc03fcb4564bc786dfc9e5a943524b")//A105090政策性搬迁纳税调整明细表
                            || item.ListSB_BBMB[0].ZJ.Equals("918326dcd11f4c7a8255b43f12c8e4a7")//106000弥补亏损明细表
                            || item.ListSB_BBMB[0].ZJ.Equals("befdfda3efd04da18a2a65625804ab96")//A107010免税收入优惠明细表
                            || item.ListSB_BBMB[0].ZJ.Equals("36f0a0f7c59b4a0cb36366032dfcd143")//A107012研发费用加计扣除优惠明细表(2015新版)
                            || item.ListSB_BBMB[0].ZJ.Equals("fc9c74abd68847209ba6dca3f48c6539")//所得税（研发费用加计扣除A107012）
                            || item.ListSB_BBMB[0].ZJ.Equals("26dc594315bf4f9c8d97fa9f4c6d27e3")//研发费用加计扣除优惠明细表（2014年版）
                            || item.ListSB_BBMB[0].ZJ.Equals("c286419da1cf474da7f42975e508cb52")//A107020可抵扣税额抵免优惠明细表
                            || item.ListSB_BBMB[0].ZJ.Equals("8b7d3cb5b1284f53b49533b4a11c1a85")//A107020可抵扣税额抵免优惠明细表
                            || item.ListSB_BBMB[0].ZJ.Equals("8b35f5ca7bbd4fa1a506273c708ee7b7")
                            || item.ListSB_BBMB[0].ZJ.Equals("04362e3bb1a04f46bd89e109723603ac")
                            || item.ListSB_BBMB[0].ZJ.Equals("69ac18f628b8472ba4c0be0eb5e5d4c6")
                            || item.ListSB_BBMB[0].ZJ.Equals("bb115ee6387646c78b607e9bb134b191")
                            || item.ListSB_BBMB[0].ZJ.Equals("fde4a1d18ca340bcb1c9bea2ad2cef65")
                            || item.ListSB_BBMB[0].ZJ.Equals("fe09e4e960fc4f5f87ceec5f488acc66")
                            || item.ListSB_BBMB[0].ZJ.Equals("0c990cfb5b424be29570645d93fe6e15")
                            || item.ListSB_BBMB[0].ZJ.Equals("e4e8555cb7fe46acb11d63df62d7f7fa")
                            || item.ListSB_BBMB[0].ZJ.Equals("442ed22e35f4425f96528267ab10d98d")
                            || item.ListSB_BBMB[0].ZJ.Equals("e5953ef1154d464aa1b4ab50d07be1e3")
                           )
                        {
                            // The dropped key skips its table for the whole call; nothing is added
                            // to dic for it.
                            continue;
                        }
                        // This key shares the A108020 case with 21730c0b2026433d9e95bc4300de74ca.
                        // That key sits in the earlier-period list, so each period keeps just one
                        // of the two.
                        if (item.ListSB_BBMB[0].ZJ.Equals("131183922f3a47868bab53b255f0cfcf")) continue;
                    }
                    else
                    {
                        // This list covers the earlier periods. For example,
                        // fbda0335c395434fa36d3c4e56e9f083 is skipped here, so the monthly A000000
                        // case handles it only for periods from the cutoff on.
                        if (item.ListSB_BBMB[0].ZJ.Equals("fbda0335c395434fa36d3c4e56e9f083")
                                || item.ListSB_BBMB[0].ZJ.Equals("ace2bdb86c54400c9e55d0d1354d4f1c")
                                || item.ListSB_BBMB[0].ZJ.Equals("fb1a8882b2484a81afbf0b986f65bfc5")
                                || item.ListSB_BBMB[0].ZJ.Equals("d3d2b105d1eb4072a6dae26d1a6d74e5")
                                || item.ListSB_BBMB[0].ZJ.Equals("1234ad4f4e3c43bb9af73858fb5cda3c")
                                || item.ListSB_BBMB[0].ZJ.Equals("7060e493241248f8b0853f87e746c222")
                                || item.ListSB_BBMB[0].ZJ.Equals("6b7cf4bab77e4a57929e6b15d852b34e")
                                || item.ListSB_BBMB[0].ZJ.Equals("90d3afb0919340aaa15e9b91bdc01404")
                                || item.ListSB_BBMB[0].ZJ.Equals("af1a673a266a486a9ce767bcfcaf7cc6")
                                || item.ListSB_BBMB[0].ZJ.Equals("539ec7703ed244d997277c5c26ed686e")
                                || item.ListSB_BBMB[0].ZJ.Equals("8ec785e85f9e4278a9ea753fd3033835")
                                || item.ListSB_BBMB[0].ZJ.Equals("9c2abf78489941fe9433b53d3e39e24f")
                                || item.ListSB_BBMB[0].ZJ.Equals("a4c5208892974ffc8e1433bc73e01acd")
                                || item.ListSB_BBMB[0].ZJ.Equals("5ed218e696f84cf6b5579c80a6df37db")
                                || item.ListSB_BBMB[0].ZJ.Equals("21730c0b2026433d9e95bc4300de74ca")
                                || item.ListSB_BBMB[0].ZJ.Equals("594eddd5ab8e4462b9deafa1f4944762")
                            )
                        {
                            // Same effect as the later-period skip: the item never reaches the
                            // switch.
                            continue;
                        }
                    }


                    // Inside the switch, continue goes on to the next foreach item and break ends
                    // the current case. Both lead to the next item, but the cases use continue to
                    // leave before ReportShowAddTable runs. Locals declared in different case
                    // sections share one scope, which is why each node variable carries its key in
                    // its name.
                    switch (item.ListSB_BBMB[0].ZJ)
                    {
                        #region 会考会计
                        // Pattern shared by most cases: select one node, skip the item if it is
                        // missing, let a parser fill listB, then add the table. SelectSingleNode
                        // on the document evaluates "taxML/..." from the document node, so the
                        // root element has to be taxML.
                        case "3f4de359e33943e5b137e7ee89b50ad6":
                            //会计
                            var xn3f4de359e33943e5b137e7ee89b50ad6 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbHykjzd/zcfzbVO");
                            // SelectSingleNode returns null when the path does not match, and a
                            // missing section simply leaves this table out of the summary.
                            if (xn3f4de359e33943e5b137e7ee89b50ad6 == null) continue;
                            // The same listB object is passed on to ReportShowAddTable next, so
                            // whatever AnalysisXML_HYKJ sets on its rows is what the summary
                            // shows.
                            AnalysisXML_HYKJ(xn3f4de359e33943e5b137e7ee89b50ad6, listB);
                            // dic, item and the patched resultXmlContent are all passed so the
                            // added table uses the same template text that listB was built from.
                            // IsReadOnly is passed through unchanged.
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // First of a pair: this key and 8a5a2fba618849dfaa9f9df16a448733 read the
                        // same sybVO node but are split by the month span.
                        case "c1bd1bfa97a14aefb8f646ad401ff2d0":
                            var xn_Month_c1bd1bfa97a14aefb8f646ad401ff2d0 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbHykjzd/sybVO");
                            // Skipped when the span is 11. A month-1 to month-12 period drops this
                            // table, while a month-7 to month-9 span of 2 keeps it.
                            if (xn_Month_c1bd1bfa97a14aefb8f646ad401ff2d0 == null || ssjsrq.Month - ssksrq.Month == 11) continue;
                            AnalysisXML_HYKJ(xn_Month_c1bd1bfa97a14aefb8f646ad401ff2d0, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Second of the pair that reads sybVO. It is kept only when the first one
                        // was dropped for an 11-month span.
                        case "8a5a2fba618849dfaa9f9df16a448733":
                            var xn_Year_8a5a2fba618849dfaa9f9df16a448733 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbHykjzd/sybVO");
                            // The negated test: the table is kept only for a span of exactly 11.
                            // With an existing node, exactly one of the two sybVO keys is shown
                            // for any period.
                            if (xn_Year_8a5a2fba618849dfaa9f9df16a448733 == null || ssjsrq.Month - ssksrq.Month != 11) continue;
                            AnalysisXML_HYKJ(xn_Year_8a5a2fba618849dfaa9f9df16a448733, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-variant table of the same family, read with AnalysisXML_HYKJ
                        // whatever the month span.
                        case "ae10fddbc189454093a2f1fb27ad54cc":
                            var xnae10fddbc189454093a2f1fb27ad54cc = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbHykjzd/cwzkbdbVO");
                            if (xnae10fddbc189454093a2f1fb27ad54cc == null) continue;
                            // Same parser as the other cwbbHykjzd cases; only the selected node
                            // differs.
                            AnalysisXML_HYKJ(xnae10fddbc189454093a2f1fb27ad54cc, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Another cwbbHykjzd section with no month-span rule.
                        case "4d4f3615d252494080adc535a911e5b3":
                            var xn4d4f3615d252494080adc535a911e5b3 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbHykjzd/lrfpbVO");
                            if (xn4d4f3615d252494080adc535a911e5b3 == null) continue;
                            AnalysisXML_HYKJ(xn4d4f3615d252494080adc535a911e5b3, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Last of the cwbbHykjzd cases, again without a span rule.
                        case "9f2e8a88323f4382a8ec927395c73216":
                            var xn9f2e8a88323f4382a8ec927395c73216 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbHykjzd/zyywszmxbVO");
                            if (xn9f2e8a88323f4382a8ec927395c73216 == null) continue;
                            AnalysisXML_HYKJ(xn9f2e8a88323f4382a8ec927395c73216, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        #endregion

                        #region 工业
                        // The cwbbGdxx family is filled by AnalysisXML_GDXX. Like the cwbbHykjzd
                        // family, two of its tables are split by the month span.
                        case "b89b9b8726a54933aa8ae7168e617535":
                            var xnb89b9b8726a54933aa8ae7168e617535 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbGdxx/zcfzb");
                            if (xnb89b9b8726a54933aa8ae7168e617535 == null) continue;
                            AnalysisXML_GDXX(xnb89b9b8726a54933aa8ae7168e617535, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Paired with 75b6f5141b914aeca87bc432e3c16ebf. Unlike the cwbbHykjzd
                        // pair, the two keys read different nodes, srzcbyb and srzcbnb.
                        case "d739ad776af14949849571448f4f86ec":
                            var xn_Month_d739ad776af14949849571448f4f86ec = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbGdxx/srzcbyb");
                            // Dropped for an 11-month span, so a full-year period uses the srzcbnb
                            // case below instead.
                            if (xn_Month_d739ad776af14949849571448f4f86ec == null || ssjsrq.Month - ssksrq.Month == 11) continue;
                            AnalysisXML_GDXX(xn_Month_d739ad776af14949849571448f4f86ec, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Kept only for an 11-month span; any other span falls back to the srzcbyb
                        // case above.
                        case "75b6f5141b914aeca87bc432e3c16ebf":
                            var xn_Year_75b6f5141b914aeca87bc432e3c16ebf = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbGdxx/srzcbnb");
                            if (xn_Year_75b6f5141b914aeca87bc432e3c16ebf == null || ssjsrq.Month - ssksrq.Month != 11) continue;
                            AnalysisXML_GDXX(xn_Year_75b6f5141b914aeca87bc432e3c16ebf, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        case "48b9502da03246fc9ef3af3b0878fb2f":
                            var xn48b9502da03246fc9ef3af3b0878fb2f = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbGdxx/czbzsrzcb");       //此报表没有跟年度有关的报表，因此不按年度划分
                            // Has no month-span rule, so the table is kept whenever the node
                            // exists.
                            if (xn48b9502da03246fc9ef3af3b0878fb2f == null) continue;
                            AnalysisXML_GDXX(xn48b9502da03246fc9ef3af3b0878fb2f, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        #endregion
                        #region 港台高速
                        // The cwbbGtgsh family uses AnalysisXML_GTGS, and none of its three tables
                        // depends on the month span.
                        case "567cb09a4fbf414f95f885b01a3b09ff":
                            var xn567cb09a4fbf414f95f885b01a3b09ff = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbGtgsh/zcfzbVO");
                            if (xn567cb09a4fbf414f95f885b01a3b09ff == null) continue;
                            AnalysisXML_GTGS(xn567cb09a4fbf414f95f885b01a3b09ff, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same family and parser; this key reads the sygtgshyssdb section.
                        case "e42ee59e08ec466ab2101be4a90c52d8":
                            var xne42ee59e08ec466ab2101be4a90c52d8 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbGtgsh/sygtgshyssdb");
                            if (xne42ee59e08ec466ab2101be4a90c52d8 == null) continue;
                            AnalysisXML_GTGS(xne42ee59e08ec466ab2101be4a90c52d8, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Last cwbbGtgsh table. A missing node skips only this table, not the
                        // others of the family.
                        case "49e498e604224ee59664fdd6f487d0e3":
                            var xn49e498e604224ee59664fdd6f487d0e3 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbGtgsh/sygtgshlclrb");
                            if (xn49e498e604224ee59664fdd6f487d0e3 == null) continue;
                            AnalysisXML_GTGS(xn49e498e604224ee59664fdd6f487d0e3, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        #endregion
                        // The cwbbJrkgjtgslJrqy family selects a Grid element under each VO. Its
                        // parser also receives the item's ITEMNANE, passed as it stands.
                        case "b5f97b57ad394cb2a2fa57ad54029ab2":
                            var xnb5f97b57ad394cb2a2fa57ad54029ab2 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrkgjtgslJrqy/jrkgjtzcfzbVO/jrkgjtzcfzdxxGrid");
                            if (xnb5f97b57ad394cb2a2fa57ad54029ab2 == null) continue;
                            PraseInJRKGJTGSLJRQYCWBBBSYXXCJ(xnb5f97b57ad394cb2a2fa57ad54029ab2, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same family and parser as the case above, with the Grid element under
                        // the jrkgjtlrbVO section.
                        case "627851b119f347cb8113466ae54e7365":
                            var xn627851b119f347cb8113466ae54e7365 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrkgjtgslJrqy/jrkgjtlrbVO/jrkgjtlrbxxGrid");
                            if (xn627851b119f347cb8113466ae54e7365 == null) continue;
                            PraseInJRKGJTGSLJRQYCWBBBSYXXCJ(xn627851b119f347cb8113466ae54e7365, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same family; only the selected Grid element changes.
                        case "fb89da5790844ce2af47c8b82a25565f":
                            var xnfb89da5790844ce2af47c8b82a25565f = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrkgjtgslJrqy/jrkgjtqybVO/jrkgjtqybxxGrid");
                            if (xnfb89da5790844ce2af47c8b82a25565f == null) continue;
                            PraseInJRKGJTGSLJRQYCWBBBSYXXCJ(xnfb89da5790844ce2af47c8b82a25565f, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same family and parser; a missing Grid element drops only this table.
                        case "a36b9d5cd03242cfaa344a88c5d287af":
                            var xna36b9d5cd03242cfaa344a88c5d287af = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrkgjtgslJrqy/jrkgjtjbqkbVO/jrkgjtjbqkbxxGrid");
                            if (xna36b9d5cd03242cfaa344a88c5d287af == null) continue;
                            PraseInJRKGJTGSLJRQYCWBBBSYXXCJ(xna36b9d5cd03242cfaa344a88c5d287af, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same family, and ITEMNANE is again passed to the parser.
                        case "3fc6f5773e744260a3edc2e2a858018a":
                            var xn3fc6f5773e744260a3edc2e2a858018a = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrkgjtgslJrqy/jrkgjtsjjsbfjnqkbVO/jrkgjtsjjsbfjnqkbxxGrid");
                            if (xn3fc6f5773e744260a3edc2e2a858018a == null) continue;
                            PraseInJRKGJTGSLJRQYCWBBBSYXXCJ(xn3fc6f5773e744260a3edc2e2a858018a, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same family. The Grid element name here ends in bbxxGrid rather than
                        // bxxGrid, so the path has to match the document exactly.
                        case "9a5021d6d54144fc96b6a330f880fcfb":
                            var xn9a5021d6d54144fc96b6a330f880fcfb = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrkgjtgslJrqy/jrkgjtywjglfyyywszmxbVO/jrkgjtywjglfyyywszmxbbxxGrid");
                            if (xn9a5021d6d54144fc96b6a330f880fcfb == null) continue;
                            PraseInJRKGJTGSLJRQYCWBBBSYXXCJ(xn9a5021d6d54144fc96b6a330f880fcfb, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Last table of the cwbbJrkgjtgslJrqy family.
                        case "c1c2b3832f464c45b55f3d49772c19f0":
                            var xnc1c2b3832f464c45b55f3d49772c19f0 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrkgjtgslJrqy/jrkgjtzcjzzbmxbVO/jrkgjtzcjzzbmxbxxGrid");
                            if (xnc1c2b3832f464c45b55f3d49772c19f0 == null) continue;
                            PraseInJRKGJTGSLJRQYCWBBBSYXXCJ(xnc1c2b3832f464c45b55f3d49772c19f0, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // The cwbbJrzcglgslJrqy family mirrors the one above but is parsed by
                        // PraseInJRZCGLGSLJRQYCWBBBSYXXCJ, again with ITEMNANE.
                        case "509f759404104d81a9a284341fae82a9":
                            var xn509f759404104d81a9a284341fae82a9 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrzcglgslJrqy/jrzcglzcfzbVO/jrzcglzcfzbdxxGrid");
                            if (xn509f759404104d81a9a284341fae82a9 == null) continue;
                            PraseInJRZCGLGSLJRQYCWBBBSYXXCJ(xn509f759404104d81a9a284341fae82a9, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same family and parser, reading the lrbVO Grid element.
                        case "3eda81b11bbe4be2a2263a6c51748c56":
                            var xn3eda81b11bbe4be2a2263a6c51748c56 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrzcglgslJrqy/jrzcgllrbVO/jrzcgllrbxxGrid");
                            if (xn3eda81b11bbe4be2a2263a6c51748c56 == null) continue;
                            PraseInJRZCGLGSLJRQYCWBBBSYXXCJ(xn3eda81b11bbe4be2a2263a6c51748c56, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same family; a missing Grid element skips the table.
                        case "f1addbd1f3234471b3cf6cfd3d49140f":
                            var xnf1addbd1f3234471b3cf6cfd3d49140f = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrzcglgslJrqy/jrzcglxjllbVO/jrzcglxjllbxxGrid");
                            if (xnf1addbd1f3234471b3cf6cfd3d49140f == null) continue;
                            PraseInJRZCGLGSLJRQYCWBBBSYXXCJ(xnf1addbd1f3234471b3cf6cfd3d49140f, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same family and parser.
                        case "d7e4db594f9c459a9bfb2c280fc7c2dd":
                            var xnd7e4db594f9c459a9bfb2c280fc7c2dd = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrzcglgslJrqy/jrzcglqybVO/jrzcglqybxxGrid");
                            if (xnd7e4db594f9c459a9bfb2c280fc7c2dd == null) continue;
                            PraseInJRZCGLGSLJRQYCWBBBSYXXCJ(xnd7e4db594f9c459a9bfb2c280fc7c2dd, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same family and parser.
                        case "c9c14c9be38d48e7b075c481e45b606e":
                            var xnc9c14c9be38d48e7b075c481e45b606e = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrzcglgslJrqy/jrzcglgdzcqkbVO/jrzcglgdzcqkbxxGrid");
                            if (xnc9c14c9be38d48e7b075c481e45b606e == null) continue;
                            PraseInJRZCGLGSLJRQYCWBBBSYXXCJ(xnc9c14c9be38d48e7b075c481e45b606e, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same family and parser.
                        case "3c47bc0125654b34b0ebecb579e9d816":
                            var xn3c47bc0125654b34b0ebecb579e9d816 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrzcglgslJrqy/jrzcgljbqkbVO/jrzcgljbqkbxxGrid");
                            if (xn3c47bc0125654b34b0ebecb579e9d816 == null) continue;
                            PraseInJRZCGLGSLJRQYCWBBBSYXXCJ(xn3c47bc0125654b34b0ebecb579e9d816, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same family and parser.
                        case "fb441b062d7c4b53b35b053eae807c1b":
                            var xnfb441b062d7c4b53b35b053eae807c1b = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrzcglgslJrqy/jrzcglsjjsbfjnqkbVO/jrzcglsjjsbfjnqkbxxGrid");
                            if (xnfb441b062d7c4b53b35b053eae807c1b == null) continue;
                            PraseInJRZCGLGSLJRQYCWBBBSYXXCJ(xnfb441b062d7c4b53b35b053eae807c1b, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same family and parser. The Grid element name again ends in bbxxGrid.
                        case "77d78d5f87ef4b33913a13396d44e5fd":
                            var xn77d78d5f87ef4b33913a13396d44e5fd = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrzcglgslJrqy/jrzcglywjglfyyywszmxbVO/jrzcglywjglfyyywszmxbbxxGrid");
                            if (xn77d78d5f87ef4b33913a13396d44e5fd == null) continue;
                            PraseInJRZCGLGSLJRQYCWBBBSYXXCJ(xn77d78d5f87ef4b33913a13396d44e5fd, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Last of the cwbbJrzcglgslJrqy family.
                        case "b72106e843464269b20bcc155872a37a":
                            var xnb72106e843464269b20bcc155872a37a = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbJrzcglgslJrqy/jrzcglzcjzzbmxbVO/jrzcglzcjzzbmxbxxGrid");
                            if (xnb72106e843464269b20bcc155872a37a == null) continue;
                            PraseInJRZCGLGSLJRQYCWBBBSYXXCJ(xnb72106e843464269b20bcc155872a37a, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // The cwbbKcsjqykjzd family uses PraseInKCSJQYKJZDCWBBBSYXXCJ. Here a
                        // missing node skips the table, as in most cases.
                        case "a125dcd0799345aa8abf43eb831f3cf3":
                            var xna125dcd0799345aa8abf43eb831f3cf3 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbKcsjqykjzd/zcfzbVO/KcsjqykjzdZcfzbGrid");
                            if (xna125dcd0799345aa8abf43eb831f3cf3 == null) continue;
                            PraseInKCSJQYKJZDCWBBBSYXXCJ(xna125dcd0799345aa8abf43eb831f3cf3, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Unlike most cases, a missing node does not skip this table.
                        case "33e4472edc814a978238ab5de0a64d7e":
                            var xn33e4472edc814a978238ab5de0a64d7e = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbKcsjqykjzd/lrfpbVO/KcsjqykjzdLrfpbGrid");
                            // The parser runs only when the node exists, but the table is still
                            // added on the next line. Without the node, listB keeps the values it
                            // was built with from the template.
                            if (xn33e4472edc814a978238ab5de0a64d7e != null) PraseInKCSJQYKJZDCWBBBSYXXCJ(xn33e4472edc814a978238ab5de0a64d7e, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same behaviour as the previous case: the table is added even if its node
                        // is missing.
                        case "e9b281a65d2e4ee4ba010f76eea05416":
                            var xne9b281a65d2e4ee4ba010f76eea05416 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbKcsjqykjzd/sybVO/KcsjqykjzdSybGrid");
                            // When the node is missing, the table is added with the template's own
                            // values.
                            if (xne9b281a65d2e4ee4ba010f76eea05416 != null) PraseInKCSJQYKJZDCWBBBSYXXCJ(xne9b281a65d2e4ee4ba010f76eea05416, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Back to the usual rule: without the node the table is skipped.
                        case "5995e60cde9a4844a800652ee4726b43":
                            var xn5995e60cde9a4844a800652ee4726b43 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbKcsjqykjzd/cwzkbdbVO/KcsjqykjzdCwzkbdbGrid");
                            if (xn5995e60cde9a4844a800652ee4726b43 == null) continue;
                            PraseInKCSJQYKJZDCWBBBSYXXCJ(xn5995e60cde9a4844a800652ee4726b43, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;

                        // The cwbbCpjgkjzd family uses AnalysisXML_CPKJ and has one month-split
                        // pair.
                        case "bd1046763f9949959295742b4591e03b":
                            var xnbd1046763f9949959295742b4591e03b = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbCpjgkjzd/cpjgZcfzbVO");
                            if (xnbd1046763f9949959295742b4591e03b == null) continue;
                            AnalysisXML_CPKJ(xnbd1046763f9949959295742b4591e03b, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Paired with b7f54a200deb48e7996c61c45aac27ac, which reads a different
                        // node for year spans.
                        case "bbf9dff70fbb4de0968d7c477a4dca78":
                            var xn_Month_bbf9dff70fbb4de0968d7c477a4dca78 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbCpjgkjzd/cpjgSrzcybVO");
                            // Dropped when the month span is 11, for example a period from month 1
                            // to month 12.
                            if (xn_Month_bbf9dff70fbb4de0968d7c477a4dca78 == null || ssjsrq.Month - ssksrq.Month == 11) continue;
                            AnalysisXML_CPKJ(xn_Month_bbf9dff70fbb4de0968d7c477a4dca78, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Kept only for an 11-month span, so with both nodes present exactly one
                        // of the pair is shown.
                        case "b7f54a200deb48e7996c61c45aac27ac":
                            var xn_Year_b7f54a200deb48e7996c61c45aac27ac = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbCpjgkjzd/cpjgSrzcnbVO");
                            if (xn_Year_b7f54a200deb48e7996c61c45aac27ac == null || ssjsrq.Month - ssksrq.Month != 11) continue;
                            AnalysisXML_CPKJ(xn_Year_b7f54a200deb48e7996c61c45aac27ac, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Span-independent table of the same family.
                        case "4370f457ce814923a1cbd85f60bb9346":
                            var xn4370f457ce814923a1cbd85f60bb9346 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbCpjgkjzd/cpjgFjjjbdxmVO");
                            if (xn4370f457ce814923a1cbd85f60bb9346 == null) continue;
                            AnalysisXML_CPKJ(xn4370f457ce814923a1cbd85f60bb9346, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Span-independent table of the same family.
                        case "2a0787c9fd974908bb6871edf77f0d26":
                            var xn2a0787c9fd974908bb6871edf77f0d26 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbCpjgkjzd/cpjgCpzjfpmxVO");
                            if (xn2a0787c9fd974908bb6871edf77f0d26 == null) continue;
                            AnalysisXML_CPKJ(xn2a0787c9fd974908bb6871edf77f0d26, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Last cwbbCpjgkjzd table, also without a span rule.
                        case "fdeead24d2da4b13ab030d2b3bdb72df":
                            var xnfdeead24d2da4b13ab030d2b3bdb72df = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbCpjgkjzd/cpjgCzzhhbzjsrzcbVO");
                            if (xnfdeead24d2da4b13ab030d2b3bdb72df == null) continue;
                            AnalysisXML_CPKJ(xnfdeead24d2da4b13ab030d2b3bdb72df, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // The cwbbChsydw family uses AnalysisXML_CHSY. Its first table ignores the
                        // month span.
                        case "ae72d21ec3b449e0ab67167e1812fddc":
                            var xnae72d21ec3b449e0ab67167e1812fddc = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbChsydw/zcmxbVO");
                            if (xnae72d21ec3b449e0ab67167e1812fddc == null) continue;
                            AnalysisXML_CHSY(xnae72d21ec3b449e0ab67167e1812fddc, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Paired with 6d7727d1df6547128eb33ea42ce96e4e on the zcfzbybVO and
                        // zcfzbnbVO nodes.
                        case "434f52de41a245d98ddf2690e32dc801":
                            var xn_Month_434f52de41a245d98ddf2690e32dc801 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbChsydw/zcfzbybVO");
                            // Any span other than 11 keeps this table; a span of 11 drops it.
                            if (xn_Month_434f52de41a245d98ddf2690e32dc801 == null || ssjsrq.Month - ssksrq.Month == 11) continue;
                            AnalysisXML_CHSY(xn_Month_434f52de41a245d98ddf2690e32dc801, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Complement of the case above: kept only for an 11-month span.
                        case "6d7727d1df6547128eb33ea42ce96e4e":
                            var xn_Year_6d7727d1df6547128eb33ea42ce96e4e = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbChsydw/zcfzbnbVO");
                            if (xn_Year_6d7727d1df6547128eb33ea42ce96e4e == null || ssjsrq.Month - ssksrq.Month != 11) continue;
                            AnalysisXML_CHSY(xn_Year_6d7727d1df6547128eb33ea42ce96e4e, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Span-independent table of the cwbbChsydw family.
                        case "c7755281289c43bf95693b3e778804a6":
                            var xnc7755281289c43bf95693b3e778804a6 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbChsydw/srzcbVO");
                            if (xnc7755281289c43bf95693b3e778804a6 == null) continue;
                            AnalysisXML_CHSY(xnc7755281289c43bf95693b3e778804a6, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Last cwbbChsydw table.
                        case "f22a92dc391e4d2695fe56d0549aa013":
                            var xnf22a92dc391e4d2695fe56d0549aa013 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbChsydw/jzcbdqkbVO");
                            if (xnf22a92dc391e4d2695fe56d0549aa013 == null) continue;
                            AnalysisXML_CHSY(xnf22a92dc391e4d2695fe56d0549aa013, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // The cwbbCjtjjzz family uses AnalysisXML_CJTJJ; its nodes are selected
                        // directly, without a VO or Grid level.
                        case "b14ef3385c2446a28057fad52a6fe529":
                            var xnb14ef3385c2446a28057fad52a6fe529 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbCjtjjzz/sycjtzcfzb");
                            if (xnb14ef3385c2446a28057fad52a6fe529 == null) continue;
                            AnalysisXML_CJTJJ(xnb14ef3385c2446a28057fad52a6fe529, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Second cwbbCjtjjzz table, with the same null rule.
                        case "6b813e7d715d489080a96198fdf55ad1":
                            var xn6b813e7d715d489080a96198fdf55ad1 = xmlDocument.SelectSingleNode("taxML/business/returnData/cwbbCjtjjzz/sycjtsyjsyfpb");
                            if (xn6b813e7d715d489080a96198fdf55ad1 == null) continue;
                            AnalysisXML_CJTJJ(xn6b813e7d715d489080a96198fdf55ad1, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // No node is selected here. AnalysisXML_KXSYDW gets the whole document and
                        // ITEMNANE, so this case always adds its table once the parser returns.
                        case "36b6866183324fa1b244fb2be0e809c3":     //新监督A报表1
                        case "8fb86e0be09444c1bbd7e8ede26958e5":     //监督A报表1201209-201402
                            // Both keys share the same parser call, and they differ only in which
                            // template listB was built from.
                            AnalysisXML_KXSYDW(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Also parsed from the whole document, but only for a span of exactly 2.
                        // For example, month 4 to month 6 gives 6 − 4 = 2 and keeps the table,
                        // while month 1 to month 12 gives 11 and skips it.
                        case "b5a2a2c97c84460eafe5d7d389a59467":
                            // Other spans, such as 0 for a single month, drop the table.
                            if (ssjsrq.Month - ssksrq.Month != 2) continue;
                            AnalysisXML_KXSYDW(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // The same whole-document parser, restricted to an 11-month span.
                        case "746f881cdc5f47b2903f090bdcfa64cc":
                            if (ssjsrq.Month - ssksrq.Month != 11) continue;
                            AnalysisXML_KXSYDW(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Four keys share one parser call. Only e60862d9e05b455fa7431bf2723e6b38
                        // receives the row label change, and only when the SBRQ of _curEntity
                        // falls before the cutoff.
                        case "ecc3bc986b994a95aecc180f7d9cac77":        //新监督A报表5
                        case "e60862d9e05b455fa7431bf2723e6b38":        //监督A报表5201209-201402
                        case "414bd23574594f56a3df4cd720ffb8f6":        //新监督A报表8
                        case "563ba06f31804cdd893a5e855de73e5c":        //监督A报表8201209-201402
                            // The label is changed before AnalysisXML_DBGS runs, so the parser and
                            // the added table both see the replaced L1 text. listB must have at
                            // least 14 rows or the index throws.
                            if (item.ListSB_BBMB[0].ZJ == "e60862d9e05b455fa7431bf2723e6b38" && Convert.ToDateTime(_curEntity.SBRQ) < new DateTime(2018, 9, 1))
                                listB[13].L1 = "四、营业税金及附加";
                            // Whole-document parser; the four keys differ only in the template
                            // behind listB.
                            AnalysisXML_DBGS(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same structure as the group above, with AnalysisXML_ZQGS, and here the
                        // index-12 row is the one relabelled.
                        case "91b7742f157744ed80e312fad6aed3f7":        //新监督A报表2
                        case "3787aefa6bcc4da5989941466e567689":        //监督A报表2201209-201402
                        case "443e39509678474f921117bd84cd2e69":        //新监督A报表6
                        case "2ab4783885eb4f22b031e9d4df116e23":        //监督A报表6201209-201402
                            // Only 3787aefa6bcc4da5989941466e567689 with an SBRQ before the cutoff
                            // gets the label change; the other three keys keep the template text.
                            if (item.ListSB_BBMB[0].ZJ == "3787aefa6bcc4da5989941466e567689" && Convert.ToDateTime(_curEntity.SBRQ) < new DateTime(2018, 9, 1))
                                listB[12].L1 = "营业税金及附加";
                            // Runs after the label change, so the changed row is in place when the
                            // parser reads or fills listB.
                            AnalysisXML_ZQGS(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same structure again, with AnalysisXML_SYYH and a label change on row
                        // index 13.
                        case "52443832c675465faab69d492b9d46f0":        //新监督A报表3
                        case "825aa7d61e244c7da2d210db8b152607":        //监督A报表3201209-201402
                        case "bec09f574f81466dab36ff679e44c374":        //新监督A报表7
                        case "a80d34c63b7c4a15af0c467df377af8d":        //监督A报表7201209-201402
                            // The label change applies to 825aa7d61e244c7da2d210db8b152607 only,
                            // and only when SBRQ is earlier than the cutoff.
                            if (item.ListSB_BBMB[0].ZJ == "825aa7d61e244c7da2d210db8b152607" && Convert.ToDateTime(_curEntity.SBRQ) < new DateTime(2018, 9, 1))
                                listB[13].L1 = "营业税金及附加";
                            // Whole-document parser for all four keys of this group.
                            AnalysisXML_SYYH(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // The two keys share one XPath, and the count of child nodes of that node
                        // decides which key is kept.
                        case "9411d8419d2e458fbafff1d78b2e2b8a":        //保险公司会计准则
                        case "cc10747300cc443f919125c59f01fdf8":
                            var xn9411d8419d2e458fbafff1d78b2e2b8a = xmlDocument.SelectSingleNode("taxML/business/returnData/bxgsCwbbMx/qykjzzbxgszcfzbVO/bdxxGrid");
                            // Because && binds tighter than ||, the item is skipped unless the
                            // node has exactly 32 children for 9411d8419d2e458fbafff1d78b2e2b8a or
                            // exactly 47 for cc10747300cc443f919125c59f01fdf8. For example, key
                            // cc10… with 47 children fails the first group and passes the second,
                            // so the table is kept. With 32 children the same key is skipped.
                            if (xn9411d8419d2e458fbafff1d78b2e2b8a == null || xn9411d8419d2e458fbafff1d78b2e2b8a == null || xn9411d8419d2e458fbafff1d78b2e2b8a.ChildNodes == null
                                || xn9411d8419d2e458fbafff1d78b2e2b8a.ChildNodes.Count <= 0 ||
                                (xn9411d8419d2e458fbafff1d78b2e2b8a.ChildNodes.Count != 32 || item.ListSB_BBMB[0].ZJ != "9411d8419d2e458fbafff1d78b2e2b8a")
                                && (xn9411d8419d2e458fbafff1d78b2e2b8a.ChildNodes.Count != 47 || item.ListSB_BBMB[0].ZJ != "cc10747300cc443f919125c59f01fdf8")) continue;
                            // The gate above checks one node, but AnalysisXML_BXGS is given the
                            // whole document rather than that node.
                            AnalysisXML_BXGS(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same gate style on the lrbGrid node, with child counts of 33 and 40 for
                        // the two keys.
                        case "0d3252baaf3b463bb98a385dd0a841df":        //保险经纪公司
                        case "70f81cc750494d66983047a77f8b5f45":
                            var xn0d3252baaf3b463bb98a385dd0a841df = xmlDocument.SelectSingleNode("taxML/business/returnData/bxgsCwbbMx/qykjzzbxgslrbVO/lrbGrid");
                            // Keeps 0d3252baaf3b463bb98a385dd0a841df only with 33 children and
                            // 70f81cc750494d66983047a77f8b5f45 only with 40. A null or childless
                            // node skips either key.
                            if (xn0d3252baaf3b463bb98a385dd0a841df == null || xn0d3252baaf3b463bb98a385dd0a841df == null || xn0d3252baaf3b463bb98a385dd0a841df.ChildNodes == null
                                || xn0d3252baaf3b463bb98a385dd0a841df.ChildNodes.Count <= 0 ||
                                (xn0d3252baaf3b463bb98a385dd0a841df.ChildNodes.Count != 33 || item.ListSB_BBMB[0].ZJ != "0d3252baaf3b463bb98a385dd0a841df")
                                && (xn0d3252baaf3b463bb98a385dd0a841df.ChildNodes.Count != 40 || item.ListSB_BBMB[0].ZJ != "70f81cc750494d66983047a77f8b5f45")) continue;
                            // As in the case above, the parser reads the whole document.
                            AnalysisXML_BXGS(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same gate on the xjllbGrid node, with counts of 36 and 38.
                        case "6e6ca4c057cc49239890c67e4431c2e9":        //xjll
                        case "11a9480d3e4142b0bdfef7bc9c3594a5":
                            var xn6e6ca4c057cc49239890c67e4431c2e9 = xmlDocument.SelectSingleNode("taxML/business/returnData/bxgsCwbbMx/qykjzzbxgsxjllbVO/xjllbGrid");
                            // Keeps 6e6ca4c057cc49239890c67e4431c2e9 only with 36 children and
                            // 11a9480d3e4142b0bdfef7bc9c3594a5 only with 38. For example, 37
                            // children skip both keys.
                            if (xn6e6ca4c057cc49239890c67e4431c2e9 == null || xn6e6ca4c057cc49239890c67e4431c2e9 == null || xn6e6ca4c057cc49239890c67e4431c2e9.ChildNodes == null
                                || xn6e6ca4c057cc49239890c67e4431c2e9.ChildNodes.Count <= 0 ||
                                (xn6e6ca4c057cc49239890c67e4431c2e9.ChildNodes.Count != 36 || item.ListSB_BBMB[0].ZJ != "6e6ca4c057cc49239890c67e4431c2e9")
                                && (xn6e6ca4c057cc49239890c67e4431c2e9.ChildNodes.Count != 38 || item.ListSB_BBMB[0].ZJ != "11a9480d3e4142b0bdfef7bc9c3594a5")) continue;
                            AnalysisXML_BXGS(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // No node gate at all: this key always reaches AnalysisXML_BXGS with the
                        // whole document.
                        case "d03bb6a42588445eb84c7bb0f0eee2c9":
                            AnalysisXML_BXGS(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Four keys share AnalysisXML_DDQY. Only f4065670f903407380100dff89159fa6
                        // receives the row-13 label change for an SBRQ before the cutoff.
                        case "4ff09c3b3f714eadbc0ad2b34c1f6ae8":         //监督A报表9201209-201402
                        case "f4065670f903407380100dff89159fa6":
                        case "5f95f50a81944c09be8cc6bee1d30207":
                        case "957fbaaede714b2aaa0e1361e58b6d56":
                            // The label change is made before parsing, as in the other
                            // label-override groups.
                            if (item.ListSB_BBMB[0].ZJ == "f4065670f903407380100dff89159fa6" && Convert.ToDateTime(_curEntity.SBRQ) < new DateTime(2018, 9, 1))
                                listB[13].L1 = "营业税金及附加";
                            AnalysisXML_DDQY(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Five keys share AnalysisXML_YBQY on the whole document, with no node
                        // check and no period rule inside the case.
                        case "de0b74570e374ff4bdafb91e7ade295b":        //监督A报表1_月
                        case "783479b5fc694c08a92563cf89d79bc9":        //月份监督A报表2
                        case "04a19cea680c492b876cdee953790e13":        //月份监督A报表3
                        case "45dcedd205e240bc8e3508d7a6ed915d":        //月份监督A报表7
                        case "ab08ccaa1b1d4f83a50de6d1d5023219":        //月份监督A报表8
                            AnalysisXML_YBQY(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Of these two keys, 6082583a0f934d65a8ea715471b24e45 is in the
                        // later-period skip list and 594eddd5ab8e4462b9deafa1f4944762 is in the
                        // earlier-period list. Only one of them reaches this case for a given
                        // period, and it is always the one that fits the branch below.
                        case "6082583a0f934d65a8ea715471b24e45":        //月份监督A报表01
                        case "594eddd5ab8e4462b9deafa1f4944762":        //201612月监督_缴纳企业所得税_月份申报表（003号）
                            var xn6082583a0f934d65a8ea715471b24e45 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/sbbQysds2014NdATbbd");
                            if (xn6082583a0f934d65a8ea715471b24e45 == null) continue;
                            // This is one of the few SDSND calls that passes the item's ZJ. The
                            // key is therefore available to AnalysisXML_SDSND here, unlike the
                            // calls that pass null.
                            AnalysisXML_SDSND(xn6082583a0f934d65a8ea715471b24e45, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, item.ListSB_BBMB[0].ZJ, false);

                            // Chooses where the tbbdqk list is read from: the qyjcxxb2018Form
                            // element for later periods and qyjcxxbForm for earlier ones. Given
                            // the key filters, the later branch is reached only by
                            // 594eddd5ab8e4462b9deafa1f4944762.
                            if (DateTime.Parse(curEntity.SSSQQ) >= new DateTime(2018, 1, 1))
                            {
                                var node2018 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A000000/qyjcxxb2018Form/tbbdqk");
                                // InnerText holds the comma-separated list. Text without a comma,
                                // such as a single code, leaves the row's L3 as the template had
                                // it.
                                if (node2018 != null && node2018.InnerText.Contains(","))
                                {
                                    // Split on a text containing a comma yields at least two
                                    // items, so the count test below passes whenever this line
                                    // runs.
                                    var ItemArray2018 = node2018.InnerText.Split(',');
                                    if (ItemArray2018.Count()  > 0)
                                    {
                                        // First throws InvalidOperationException if the template
                                        // has no row whose L1 is "A107050". That error is caught
                                        // and rethrown by the outer handler.
                                        var ent2018 = listB.Where(p => p.L1 == "A107050").First();
                                        // Enumerable.Contains matches whole items exactly. For
                                        // example, "A105000,A107050" gives a checked box, while
                                        // "A105000, A107050", with a space, does not match.
                                        if (ItemArray2018.Contains("A107050"))
                                        {
                                            ent2018.L3 = "☑";
                                        }
                                        else
                                        {
                                            // The unchecked box is written explicitly, so the row
                                            // shows ☐ rather than whatever the template held.
                                            ent2018.L3 = "☐";
                                        }
                                    }
                                }

                            }
                            else
                            {
                                // Same list, read from the earlier form element for periods before
                                // the cutoff.
                                var node2017 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A000000/qyjcxxbForm/tbbdqk");
                                if (node2017 != null && node2017.InnerText.Contains(","))
                                {
                                    var ItemArray2017 = node2017.InnerText.Split(',');
                                    if (ItemArray2017.Count() > 0)
                                    {
                                        // Same lookup as in the later branch; a missing "A107050"
                                        // row throws here too.
                                        var ent2017 = listB.Where(p => p.L1 == "A107050").First();

                                        if (ItemArray2017.Contains("A107050"))
                                        {
                                            // In the earlier layout the row has two boxes, L3 and
                                            // L4, and exactly one of them is checked.
                                            ent2017.L3 = "☑";
                                            ent2017.L4 = "☐";
                                        }
                                        else
                                        {
                                            // When A107050 is not listed, the boxes are reversed:
                                            // L3 is unchecked and L4 is checked.
                                            ent2017.L3 = "☐";
                                            ent2017.L4 = "☑";
                                        }
                                    }
                                }
                            }
                            // The table is added after the boxes are set, so the marks are part of
                            // what ReportShowAddTable receives.
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Many keys share the A000000 node. Keys from the later-period skip list
                        // reach it only for earlier periods, and fbda0335c395434fa36d3c4e56e9f083
                        // only for later ones.
                        case "c82781344e69479da78e497eed78473e":        //月份监督A报表02
                        case "5a8b19d56a2b4abfb4296018d21f7971":        //月份监督A报表03
                        case "1750fdddc7be4a8fa8b6fdfa130119f2":        //月份监督A报表04
                        case "47378b2f6e7c4144bebafd6c856f68da":        //月份监督A报表05
                        case "16bca8093864419fac9ab3131928ea09":
                        case "a9fe58c308b04b7ca1a9d3f6d829a1c7":
                        case "940d9d8e18dc4618895f598570e0d069":
                        case "b2cd8bba227143c78d486fb4ec390e21":        //月份监督A报表07
                        case "f6f4aa68ea1942e1a3107f0ed0a369e6":        //月份监督A报表08
                        case "e471ce4c27334f76bf73f570e71dbb2c":
                        case "fbda0335c395434fa36d3c4e56e9f083":        //月份监督A报表10
                            // Unlike the case above, this reads the whole A000000 element rather
                            // than a child of it.
                            var xnc82781344e69479da78e497eed78473e = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A000000");
                            if (xnc82781344e69479da78e497eed78473e == null) continue;
                            // The key, entity and dictionary arguments are all null here, so
                            // AnalysisXML_SDSND works from the node, listB and ITEMNANE alone.
                            AnalysisXML_SDSND(xnc82781344e69479da78e497eed78473e, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Each of the following single-key cases maps one key to one child element
                        // of ndsdsA2017sbmx and uses the same SDSND call with null extras.
                        case "e4df9773a5b049dfb49d05647db76bd0":
                            var xne4df9773a5b049dfb49d05647db76bd0 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A100000");
                            if (xne4df9773a5b049dfb49d05647db76bd0 == null) continue;
                            AnalysisXML_SDSND(xne4df9773a5b049dfb49d05647db76bd0, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same pattern as above: one key, one A-coded element, and a skip when the
                        // element is missing.
                        case "d296713b19c24ec5ab0e2e080ba3fd4a":
                            var xnd296713b19c24ec5ab0e2e080ba3fd4a = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A101010");
                            if (xnd296713b19c24ec5ab0e2e080ba3fd4a == null) continue;
                            AnalysisXML_SDSND(xnd296713b19c24ec5ab0e2e080ba3fd4a, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same single-key pattern on the next element.
                        case "9cd6bb8cd38d4f839b5ec6b09955bc5a":
                            var xn9cd6bb8cd38d4f839b5ec6b09955bc5a = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A101020");
                            if (xn9cd6bb8cd38d4f839b5ec6b09955bc5a == null) continue;
                            AnalysisXML_SDSND(xn9cd6bb8cd38d4f839b5ec6b09955bc5a, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same single-key pattern.
                        case "02149a8084eb415b8011299de5d198a7":
                            var xn02149a8084eb415b8011299de5d198a7 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A102010");
                            if (xn02149a8084eb415b8011299de5d198a7 == null) continue;
                            AnalysisXML_SDSND(xn02149a8084eb415b8011299de5d198a7, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same single-key pattern.
                        case "6e3d052800374c428c9945cddb12fe28":
                            var xn6e3d052800374c428c9945cddb12fe28 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A102020");
                            if (xn6e3d052800374c428c9945cddb12fe28 == null) continue;
                            AnalysisXML_SDSND(xn6e3d052800374c428c9945cddb12fe28, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same single-key pattern.
                        case "ef13dd9bee454b74b083593af307bd1b":
                            var xnef13dd9bee454b74b083593af307bd1b = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A103000");
                            if (xnef13dd9bee454b74b083593af307bd1b == null) continue;
                            AnalysisXML_SDSND(xnef13dd9bee454b74b083593af307bd1b, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same single-key pattern.
                        case "1893ba64831641fb9716104a141181cf":
                            var xn1893ba64831641fb9716104a141181cf = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A104000");
                            if (xn1893ba64831641fb9716104a141181cf == null) continue;
                            AnalysisXML_SDSND(xn1893ba64831641fb9716104a141181cf, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same single-key pattern.
                        case "626ce0c4f0ee46f7a9adc7fea694f117":
                            var xn626ce0c4f0ee46f7a9adc7fea694f117 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105000");
                            if (xn626ce0c4f0ee46f7a9adc7fea694f117 == null) continue;
                            AnalysisXML_SDSND(xn626ce0c4f0ee46f7a9adc7fea694f117, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same single-key pattern.
                        case "7726ff1f82414539b01307985f68d7f0":
                            var xn7726ff1f82414539b01307985f68d7f0 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105010");
                            if (xn7726ff1f82414539b01307985f68d7f0 == null) continue;
                            AnalysisXML_SDSND(xn7726ff1f82414539b01307985f68d7f0, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same single-key pattern.
                        case "4da0d723877f4a53ae58a37d284395de":
                            var xn4da0d723877f4a53ae58a37d284395de = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105020");
                            if (xn4da0d723877f4a53ae58a37d284395de == null) continue;
                            AnalysisXML_SDSND(xn4da0d723877f4a53ae58a37d284395de, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same single-key pattern.
                        case "dcb8539f05bf44058981bd2cb7efe1b8":
                            var xndcb8539f05bf44058981bd2cb7efe1b8 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105030");
                            if (xndcb8539f05bf44058981bd2cb7efe1b8 == null) continue;
                            AnalysisXML_SDSND(xndcb8539f05bf44058981bd2cb7efe1b8, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Same single-key pattern.
                        case "365b2b5c3e434ea3aaa36fe076f8ea7e":
                            var xn365b2b5c3e434ea3aaa36fe076f8ea7e = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105040");
                            if (xn365b2b5c3e434ea3aaa36fe076f8ea7e == null) continue;
                            AnalysisXML_SDSND(xn365b2b5c3e434ea3aaa36fe076f8ea7e, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // An era pair: bd24743e7b994d9aa5a49840e8549dcc is dropped for later
                        // periods and ace2bdb86c54400c9e55d0d1354d4f1c for earlier ones, so one
                        // key reads A105050 per period.
                        case "bd24743e7b994d9aa5a49840e8549dcc":
                        case "ace2bdb86c54400c9e55d0d1354d4f1c":        //A105050职工教育经费支出纳税调整明细表
                            var xnbd24743e7b994d9aa5a49840e8549dcc = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105050");
                            if (xnbd24743e7b994d9aa5a49840e8549dcc == null) continue;
                            AnalysisXML_SDSND(xnbd24743e7b994d9aa5a49840e8549dcc, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-key case; it is in neither skip list, so it applies to any
                        // period.
                        case "72f7bbc93d7546c890316b13f87aabfd":
                            var xn72f7bbc93d7546c890316b13f87aabfd = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105060");
                            if (xn72f7bbc93d7546c890316b13f87aabfd == null) continue;
                            AnalysisXML_SDSND(xn72f7bbc93d7546c890316b13f87aabfd, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-key case that applies to any period.
                        case "4259a833753c48e5ae2fe5dcc85c3905":
                            var xn4259a833753c48e5ae2fe5dcc85c3905 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105070");
                            if (xn4259a833753c48e5ae2fe5dcc85c3905 == null) continue;
                            AnalysisXML_SDSND(xn4259a833753c48e5ae2fe5dcc85c3905, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // An era pair like the A105050 one: fb1a8882b2484a81afbf0b986f65bfc5
                        // serves earlier periods and 0fb2adc7a54e4e8b86bca96f0b53f22f serves later
                        // ones.
                        case "0fb2adc7a54e4e8b86bca96f0b53f22f":        //A105080企业重组纳税调整明细表
                        case "fb1a8882b2484a81afbf0b986f65bfc5":
                            var xn0fb2adc7a54e4e8b86bca96f0b53f22f = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105080");
                            if (xn0fb2adc7a54e4e8b86bca96f0b53f22f == null) continue;
                            AnalysisXML_SDSND(xn0fb2adc7a54e4e8b86bca96f0b53f22f, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // An era pair: d3d2b105d1eb4072a6dae26d1a6d74e5 is dropped before the
                        // cutoff and 68bc03fcb4564bc786dfc9e5a943524b from it onwards.
                        case "68bc03fcb4564bc786dfc9e5a943524b":        //A105090政策性搬迁纳税调整明细表
                        case "d3d2b105d1eb4072a6dae26d1a6d74e5":
                            var xn68bc03fcb4564bc786dfc9e5a943524b = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105090");
                            if (xn68bc03fcb4564bc786dfc9e5a943524b == null) continue;
                            AnalysisXML_SDSND(xn68bc03fcb4564bc786dfc9e5a943524b, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-key case that applies to any period.
                        case "5af0289bceaa4405a0abe000aa3acad3":
                            var xn5af0289bceaa4405a0abe000aa3acad3 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105100");
                            if (xn5af0289bceaa4405a0abe000aa3acad3 == null) continue;
                            AnalysisXML_SDSND(xn5af0289bceaa4405a0abe000aa3acad3, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-key case that applies to any period.
                        case "1368af4220914f1bad442ad597f43925":
                            var xn1368af4220914f1bad442ad597f43925 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105110");
                            if (xn1368af4220914f1bad442ad597f43925 == null) continue;
                            AnalysisXML_SDSND(xn1368af4220914f1bad442ad597f43925, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-key case that applies to any period.
                        case "c3fe096229c8488fbb81ae522886f6f2":
                            var xnc3fe096229c8488fbb81ae522886f6f2 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A105120");
                            if (xnc3fe096229c8488fbb81ae522886f6f2 == null) continue;
                            AnalysisXML_SDSND(xnc3fe096229c8488fbb81ae522886f6f2, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // An era pair: 1234ad4f4e3c43bb9af73858fb5cda3c is in the earlier-period
                        // skip list and 918326dcd11f4c7a8255b43f12c8e4a7 is in the later one.
                        case "918326dcd11f4c7a8255b43f12c8e4a7":        //106000弥补亏损明细表
                        case "1234ad4f4e3c43bb9af73858fb5cda3c":
                            var xn918326dcd11f4c7a8255b43f12c8e4a7 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A106000");
                            if (xn918326dcd11f4c7a8255b43f12c8e4a7 == null) continue;
                            AnalysisXML_SDSND(xn918326dcd11f4c7a8255b43f12c8e4a7, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // An era pair: 7060e493241248f8b0853f87e746c222 is skipped before the
                        // cutoff and befdfda3efd04da18a2a65625804ab96 after it.
                        case "befdfda3efd04da18a2a65625804ab96":        //A107010免税收入优惠明细表
                        case "7060e493241248f8b0853f87e746c222":
                            var xnbefdfda3efd04da18a2a65625804ab96 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107010");
                            if (xnbefdfda3efd04da18a2a65625804ab96 == null) continue;
                            AnalysisXML_SDSND(xnbefdfda3efd04da18a2a65625804ab96, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Both keys are in neither skip list, so either one can reach A107011 in
                        // any period.
                        case "824735d10774484ba901ac33b50d1e89":
                        case "9441887180bd43a08be2bb34073699d6":
                            var xn824735d10774484ba901ac33b50d1e89 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107011");
                            if (xn824735d10774484ba901ac33b50d1e89 == null) continue;
                            AnalysisXML_SDSND(xn824735d10774484ba901ac33b50d1e89, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Three keys are dropped for later periods and
                        // 6b7cf4bab77e4a57929e6b15d852b34e for earlier ones; all four read
                        // A107012.
                        case "36f0a0f7c59b4a0cb36366032dfcd143":        //A107012研发费用加计扣除优惠明细表(2015新版)
                        case "fc9c74abd68847209ba6dca3f48c6539":        //所得税（研发费用加计扣除A107012）
                        case "26dc594315bf4f9c8d97fa9f4c6d27e3":        //研发费用加计扣除优惠明细表（2014年版）
                        case "6b7cf4bab77e4a57929e6b15d852b34e":
                            var xn36f0a0f7c59b4a0cb36366032dfcd143 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107012");
                            if (xn36f0a0f7c59b4a0cb36366032dfcd143 == null) continue;
                            AnalysisXML_SDSND(xn36f0a0f7c59b4a0cb36366032dfcd143, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Twelve keys read A107020. Some are dropped by one skip list or the
                        // other, and the rest, such as d5962961c6b24d3d89ad2532cade6b01, are in
                        // neither list and pass in any period.
                        case "d5962961c6b24d3d89ad2532cade6b01":
                        case "16d4a28bfaad409cb53d38f644d84d16":
                        case "022fdbc9946f4bad9b3bdbcfc0dcef39":
                        case "afc8485e05de4118866bff5c07d67f5e":
                        case "c286419da1cf474da7f42975e508cb52":        //A107020可抵扣税额抵免优惠明细表
                        case "90d3afb0919340aaa15e9b91bdc01404":
                        case "d341f12516774e8583f492a1a114a04b":
                        case "8b7d3cb5b1284f53b49533b4a11c1a85":
                        case "af1a673a266a486a9ce767bcfcaf7cc6":
                        case "4891af9895914f538065a03310089fca":
                        case "539ec7703ed244d997277c5c26ed686e":
                        case "8ec785e85f9e4278a9ea753fd3033835":
                            // All twelve keys share one node and one call; they differ only in the
                            // template behind listB.
                            var xnd5962961c6b24d3d89ad2532cade6b01 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107020");
                            if (xnd5962961c6b24d3d89ad2532cade6b01 == null) continue;
                            AnalysisXML_SDSND(xnd5962961c6b24d3d89ad2532cade6b01, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-key case that applies to any period.
                        case "18b8535133044b48b44fbce4438f0f43":
                            var xn18b8535133044b48b44fbce4438f0f43 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107030");
                            if (xn18b8535133044b48b44fbce4438f0f43 == null) continue;
                            AnalysisXML_SDSND(xn18b8535133044b48b44fbce4438f0f43, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Three keys are dropped for later periods and
                        // 9c2abf78489941fe9433b53d3e39e24f for earlier ones.
                        case "8b35f5ca7bbd4fa1a506273c708ee7b7":
                        case "04362e3bb1a04f46bd89e109723603ac":
                        case "69ac18f628b8472ba4c0be0eb5e5d4c6":
                        case "9c2abf78489941fe9433b53d3e39e24f":
                            var xn8b35f5ca7bbd4fa1a506273c708ee7b7 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107040");
                            if (xn8b35f5ca7bbd4fa1a506273c708ee7b7 == null) continue;
                            AnalysisXML_SDSND(xn8b35f5ca7bbd4fa1a506273c708ee7b7, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Four keys are dropped for later periods and
                        // a4c5208892974ffc8e1433bc73e01acd for earlier ones; all of them read
                        // A107041.
                        case "bb115ee6387646c78b607e9bb134b191":
                        case "fde4a1d18ca340bcb1c9bea2ad2cef65":
                        case "fe09e4e960fc4f5f87ceec5f488acc66":
                        case "0c990cfb5b424be29570645d93fe6e15":
                        case "a4c5208892974ffc8e1433bc73e01acd":
                            var xnbb115ee6387646c78b607e9bb134b191 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107041");
                            if (xnbb115ee6387646c78b607e9bb134b191 == null) continue;
                            AnalysisXML_SDSND(xnbb115ee6387646c78b607e9bb134b191, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Three keys are dropped for later periods and
                        // 5ed218e696f84cf6b5579c80a6df37db for earlier ones.
                        case "e4e8555cb7fe46acb11d63df62d7f7fa":
                        case "442ed22e35f4425f96528267ab10d98d":
                        case "e5953ef1154d464aa1b4ab50d07be1e3":
                        case "5ed218e696f84cf6b5579c80a6df37db":
                            var xne4e8555cb7fe46acb11d63df62d7f7fa = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107042");
                            if (xne4e8555cb7fe46acb11d63df62d7f7fa == null) continue;
                            // Unlike its neighbours, this call passes the item's ZJ to
                            // AnalysisXML_SDSND, so the four keys can be told apart there.
                            AnalysisXML_SDSND(xne4e8555cb7fe46acb11d63df62d7f7fa, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, item.ListSB_BBMB[0].ZJ, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // The A107050 table is kept only when the tbbdqk list of the matching form
                        // contains "A107050". This is the same list the A000000 case uses to set
                        // its check boxes.
                        case "bfa2f1901e394798bcc73d305a7211c7":
                            var xnbfa2f1901e394798bcc73d305a7211c7 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A107050");
                            XmlNode tbbdqkbfa2f1901e394798bcc73d305a7211c7 = null;
                            // The form element is chosen by the period start, matching the branch
                            // used in the A000000 case.
                            if (DateTime.Parse(curEntity.SSSQQ) >= new DateTime(2018, 1, 1))
                            {
                                tbbdqkbfa2f1901e394798bcc73d305a7211c7 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A000000/qyjcxxb2018Form/tbbdqk");
                            }
                            else
                            {
                                tbbdqkbfa2f1901e394798bcc73d305a7211c7 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A000000/qyjcxxbForm/tbbdqk");
                            }
                            // The table is skipped when either node is missing or the list has no
                            // comma. A tbbdqk of just "A107050" therefore also skips the table.
                            if (xnbfa2f1901e394798bcc73d305a7211c7 == null || tbbdqkbfa2f1901e394798bcc73d305a7211c7 == null || !tbbdqkbfa2f1901e394798bcc73d305a7211c7.InnerText.Contains(",")) continue;
                            var ItemArraybfa2f1901e394798bcc73d305a7211c7 = tbbdqkbfa2f1901e394798bcc73d305a7211c7.InnerText.Split(',');
                            // Split on text containing a comma yields at least two items. In
                            // practice only the exact "A107050" match decides whether the table is
                            // kept.
                            if (ItemArraybfa2f1901e394798bcc73d305a7211c7.Count() <= 0 || !ItemArraybfa2f1901e394798bcc73d305a7211c7.Contains("A107050")) continue;
                            // The parser gets the A107050 element; the tbbdqk node served only as
                            // the gate.
                            AnalysisXML_SDSND(xnbfa2f1901e394798bcc73d305a7211c7, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Both keys read A108000, but for later periods only
                        // e9064f75f4494d938267d54742df35b6 goes on; earlier periods keep both.
                        case "e9064f75f4494d938267d54742df35b6":
                        case "c4109e8a39ca41d096dc5d326c215317":
                            var xne9064f75f4494d938267d54742df35b6 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A108000");
                            if (xne9064f75f4494d938267d54742df35b6 == null) continue;
                            // This check comes after the node check, so a missing node skips both
                            // keys whatever the period.
                            if (DateTime.Parse(curEntity.SSSQQ) >= new DateTime(2018, 1, 1) && item.ListSB_BBMB[0].ZJ != "e9064f75f4494d938267d54742df35b6") continue;
                            AnalysisXML_SDSND(xne9064f75f4494d938267d54742df35b6, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-key case that applies to any period.
                        case "fcc1179ea1d747ab97321a5b832d9897":
                            var xnfcc1179ea1d747ab97321a5b832d9897 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A108010");
                            if (xnfcc1179ea1d747ab97321a5b832d9897 == null) continue;
                            AnalysisXML_SDSND(xnfcc1179ea1d747ab97321a5b832d9897, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // An era pair: 131183922f3a47868bab53b255f0cfcf is dropped for later
                        // periods by its own line in the filter, and
                        // 21730c0b2026433d9e95bc4300de74ca for earlier ones.
                        case "131183922f3a47868bab53b255f0cfcf":
                        case "21730c0b2026433d9e95bc4300de74ca":
                            var xn131183922f3a47868bab53b255f0cfcf = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A108020");
                            if (xn131183922f3a47868bab53b255f0cfcf == null) continue;
                            AnalysisXML_SDSND(xn131183922f3a47868bab53b255f0cfcf, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-key case that applies to any period.
                        case "f0a9af0847fb44ae8ae3e6e67fc876f9":
                            var xnf0a9af0847fb44ae8ae3e6e67fc876f9 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A108030");
                            if (xnf0a9af0847fb44ae8ae3e6e67fc876f9 == null) continue;
                            AnalysisXML_SDSND(xnf0a9af0847fb44ae8ae3e6e67fc876f9, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-key case that applies to any period.
                        case "47dbda2b489c414fb029dab227a71cc7":
                            var xn47dbda2b489c414fb029dab227a71cc7 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A109000");
                            if (xn47dbda2b489c414fb029dab227a71cc7 == null) continue;
                            AnalysisXML_SDSND(xn47dbda2b489c414fb029dab227a71cc7, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Two keys share the A109010 element; both are in neither skip list.
                        case "0946549390ae464ab7fdc905519a9a20":
                        case "d55df7628c6640e2b79c5fb10d6bd594":
                            var xn0946549390ae464ab7fdc905519a9a20 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/A109010 ");
                            if (xn0946549390ae464ab7fdc905519a9a20 == null) continue;
                            AnalysisXML_SDSND(xn0946549390ae464ab7fdc905519a9a20, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Three keys share the yfxmkjjkcyjkffyqkgjb element with the usual null
                        // extras.
                        case "41e53a4b8d69424487dc837afbd0144f":
                        case "9b820114bf6f43d494eb716c932b403f":
                        case "eff2856c67a04ba3ad6dba376d9ec0f1":
                            var xn41e53a4b8d69424487dc837afbd0144f = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/yfxmkjjkcyjkffyqkgjb");
                            if (xn41e53a4b8d69424487dc837afbd0144f == null) continue;
                            AnalysisXML_SDSND(xn41e53a4b8d69424487dc837afbd0144f, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // The node is only checked for presence and is never parsed. Instead, the
                        // first template row gets QYSH in L2 and QYMC in L4 from App.SelectedQYXX.
                        case "a5eaa655977c480c8b10fc89bbb56ab6":
                            var xna5eaa655977c480c8b10fc89bbb56ab6 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/skwgqyskbgb");
                            if (xna5eaa655977c480c8b10fc89bbb56ab6 == null) continue;
                            // listB must have at least one row; an empty template throws here.
                            listB[0].L2 = App.SelectedQYXX.QYSH;
                            listB[0].L4 = App.SelectedQYXX.QYMC;
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Reads the same skwgqyskbgb node as the case above, but parses it with
                        // AnalysisXML_SDSND.
                        case "837ea7117dcf402586b4446456890374":
                            var xn837ea7117dcf402586b4446456890374 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/skwgqyskbgb");
                            if (xn837ea7117dcf402586b4446456890374 == null) continue;
                            AnalysisXML_SDSND(xn837ea7117dcf402586b4446456890374, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            // Passes false instead of IsReadOnly, so this table is added in the
                            // same mode whatever the caller asked for.
                            ReportShowAddTable(dic, item, resultXmlContent, listB, false);
                            break;
                        // This call passes _curEntity as the fourth argument, so AnalysisXML_SDSND
                        // also has the entity stored at the start of the call.
                        case "dc5d7b37b8744ed8a2e255f55f5ac6ad":
                        case "f36aef4006b14c1abc009694c5433216":
                            var xndc5d7b37b8744ed8a2e255f55f5ac6ad = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/fhbxzctzdynstzmxb");
                            if (xndc5d7b37b8744ed8a2e255f55f5ac6ad == null) continue;
                            AnalysisXML_SDSND(xndc5d7b37b8744ed8a2e255f55f5ac6ad, listB, item.ListSB_BBMB[0].ITEMNANE, _curEntity, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Passes dic itself. AnalysisXML_SDSND therefore sees the tables already
                        // added by earlier items in ListTable, which makes the item order
                        // significant.
                        case "e425280ff8e8415982c15c5b23554d55":
                            var xne425280ff8e8415982c15c5b23554d55 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/jmqyzcgqhztsxswclsbb");
                            if (xne425280ff8e8415982c15c5b23554d55 == null) continue;
                            AnalysisXML_SDSND(xne425280ff8e8415982c15c5b23554d55, listB, item.ListSB_BBMB[0].ITEMNANE, null, dic, null, false);
                            // Like the skwgqyskbgb case, this table is always added with false
                            // rather than IsReadOnly.
                            ReportShowAddTable(dic, item, resultXmlContent, listB, false);
                            break;
                        // Two keys share the hznsqyfzjgybayhsxqd element and the usual SDSND call.
                        case "3df292af33e14feda653f5884b2e4b14":
                        case "254d971f82b74e41be085a89c09626db":
                            var xn3df292af33e14feda653f5884b2e4b14 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/hznsqyfzjgybayhsxqd");
                            if (xn3df292af33e14feda653f5884b2e4b14 == null) continue;
                            AnalysisXML_SDSND(xn3df292af33e14feda653f5884b2e4b14, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Two keys share the hsyqscssqzfqkb element under ndsdsA2017sbmx. A
                        // differently placed element of the same name is read later by the
                        // fjmqysdsndnssbbjsSbbdxxVO cases.
                        case "8d0958afe99440ccb4597f3362875277":
                        case "a7c4de6849b34333adbca100b3fc9054":
                            var xn8d0958afe99440ccb4597f3362875277 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/hsyqscssqzfqkb");
                            if (xn8d0958afe99440ccb4597f3362875277 == null) continue;
                            AnalysisXML_SDSND(xn8d0958afe99440ccb4597f3362875277, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Another table that is added with false regardless of IsReadOnly.
                        case "a786a4a3bad14ebebb83c68438c7f1a6":
                            var xna786a4a3bad14ebebb83c68438c7f1a6 = xmlDocument.SelectSingleNode("taxML/business/returnData/ndsdsA2017sbmx/qyczsdstsxswclbgb");
                            if (xna786a4a3bad14ebebb83c68438c7f1a6 == null) continue;
                            AnalysisXML_SDSND(xna786a4a3bad14ebebb83c68438c7f1a6, listB, item.ListSB_BBMB[0].ITEMNANE, null, null, null, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, false);
                            break;
                        // The cpyXfs family uses AnalysisXML_CPYXFS with ITEMNANE, on the document
                        // made by the first dedicated builder.
                        case "1b8bb5424d4a4ad889b8f8c14a16a97b":
                            var xn1b8bb5424d4a4ad889b8f8c14a16a97b = xmlDocument.SelectSingleNode("taxML/business/returnData/cpyXfs/zb");
                            if (xn1b8bb5424d4a4ad889b8f8c14a16a97b == null) continue;
                            AnalysisXML_CPYXFS(xn1b8bb5424d4a4ad889b8f8c14a16a97b, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // This table is filled from two nodes in turn. The first one is required
                        // and the second is optional.
                        case "c975a55bf3c2455293efd171d320e7d7":
                            var xnc975a55bf3c2455293efd171d320e7d7 = xmlDocument.SelectSingleNode("taxML/business/returnData/cpyXfs/BqzykcrejsbGrid");
                            if (xnc975a55bf3c2455293efd171d320e7d7 == null) continue;
                            AnalysisXML_CPYXFS(xnc975a55bf3c2455293efd171d320e7d7, listB, item.ListSB_BBMB[0].ITEMNANE);
                            // The second grid is applied to the same listB after the first, so any
                            // row both of them set ends up with the second grid's value.
                            var xnRhyjc_c975a55bf3c2455293efd171d320e7d7 = xmlDocument.SelectSingleNode("taxML/business/returnData/cpyXfs/RhyjcyhbxrlyclycqkGrid");
                            if (xnRhyjc_c975a55bf3c2455293efd171d320e7d7 != null) AnalysisXML_CPYXFS(xnRhyjc_c975a55bf3c2455293efd171d320e7d7, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-node cpyXfs case with the usual skip on a missing node.
                        case "b809caa98de543e2882a85a364134164":
                            var xnb809caa98de543e2882a85a364134164 = xmlDocument.SelectSingleNode("taxML/business/returnData/cpyXfs/jmmxb");
                            if (xnb809caa98de543e2882a85a364134164 == null) continue;
                            AnalysisXML_CPYXFS(xnb809caa98de543e2882a85a364134164, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-node cpyXfs case.
                        case "f055281089d64c9abf7468d132a51117":
                            var xnf055281089d64c9abf7468d132a51117 = xmlDocument.SelectSingleNode("taxML/business/returnData/cpyXfs/dsdjskqkGrid");
                            if (xnf055281089d64c9abf7468d132a51117 == null) continue;
                            AnalysisXML_CPYXFS(xnf055281089d64c9abf7468d132a51117, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-node cpyXfs case.
                        case "0713760b0d174251b6da62d9edaa626f":
                            var xn0713760b0d174251b6da62d9edaa626f = xmlDocument.SelectSingleNode("taxML/business/returnData/cpyXfs/StfdkdjskqkGrid");
                            if (xn0713760b0d174251b6da62d9edaa626f == null) continue;
                            AnalysisXML_CPYXFS(xn0713760b0d174251b6da62d9edaa626f, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Last cpyXfs case.
                        case "f9b0df2eee9844bdb7f02ee40d3ced97":
                            var xnf9b0df2eee9844bdb7f02ee40d3ced97 = xmlDocument.SelectSingleNode("taxML/business/returnData/cpyXfs/WtjghsdysxfplyqkGrid");
                            if (xnf9b0df2eee9844bdb7f02ee40d3ced97 == null) continue;
                            AnalysisXML_CPYXFS(xnf9b0df2eee9844bdb7f02ee40d3ced97, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Seven keys share the A200000Ywbd node. The year of SSSQZ, rather than
                        // SSSQQ, decides which keys are dropped before the node is read.
                        case "df1fef6cf4e24f4392179b50d6c6c180":
                        case "486e9921fadb45159e1a79cbd4416ec5":
                        case "c4533a817f73407cac2bb977ed1d43b9":
                        case "4020dbe7fe864280a2007e440fd4fbfa":
                        case "1027c4ffab4f4e05a8a0593ae6432dc0":
                        case "32855ecae9e046f6b7569dc8d3a5efad":
                        case "d1ab6ea799fe45849568a97a579b3165":
                            // Up to that year only d1ab6ea799fe45849568a97a579b3165 is dropped. In
                            // later years 1027c4ffab4f4e05a8a0593ae6432dc0 and
                            // 32855ecae9e046f6b7569dc8d3a5efad are dropped instead, and the other
                            // four keys pass in both cases.
                            if (DateTime.Parse(curEntity.SSSQZ).Year <= 2018)
                            {
                                if (item.ListSB_BBMB[0].ZJ.Equals("d1ab6ea799fe45849568a97a579b3165")) continue;
                            }
                            else if (item.ListSB_BBMB[0].ZJ.Equals("1027c4ffab4f4e05a8a0593ae6432dc0") || item.ListSB_BBMB[0].ZJ.Equals("32855ecae9e046f6b7569dc8d3a5efad"))
                            {
                                continue;
                            }
                            // Only keys that survive the year rule reach this node.
                            var xndf1fef6cf4e24f4392179b50d6c6c180 = xmlDocument.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A200000Ywbd");
                            if (xndf1fef6cf4e24f4392179b50d6c6c180 == null) continue;
                            // The jdsdsa2018sbmx family is parsed by AnalysisXML_SDSJBA2018, whose
                            // last argument is false in every case here.
                            AnalysisXML_SDSJBA2018(xndf1fef6cf4e24f4392179b50d6c6c180, listB, item.ListSB_BBMB[0].ITEMNANE, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-key case of the A201010Ywbd section with the same parser.
                        case "54e1b50c2dee40ac939e34b9b4b3cf59":
                            var xn54e1b50c2dee40ac939e34b9b4b3cf59 = xmlDocument.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A201010Ywbd");
                            if (xn54e1b50c2dee40ac939e34b9b4b3cf59 == null) continue;
                            AnalysisXML_SDSJBA2018(xn54e1b50c2dee40ac939e34b9b4b3cf59, listB, item.ListSB_BBMB[0].ITEMNANE, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-key case of the A201020Ywbd section.
                        case "b9bba027db854eb18094142054cb5a56":
                            var xnb9bba027db854eb18094142054cb5a56 = xmlDocument.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A201020Ywbd");
                            if (xnb9bba027db854eb18094142054cb5a56 == null) continue;
                            AnalysisXML_SDSJBA2018(xnb9bba027db854eb18094142054cb5a56, listB, item.ListSB_BBMB[0].ITEMNANE, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Two keys share the A201030Ywbd node.
                        case "63cc3c73a9b0499caca4fbda6f600bcb":
                        case "d34637cdadad4959a95c54609a82f524":
                            var xn63cc3c73a9b0499caca4fbda6f600bcb = xmlDocument.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A201030Ywbd");
                            if (xn63cc3c73a9b0499caca4fbda6f600bcb == null) continue;
                            AnalysisXML_SDSJBA2018(xn63cc3c73a9b0499caca4fbda6f600bcb, listB, item.ListSB_BBMB[0].ITEMNANE, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Two keys share the A202000Ywbd node.
                        case "4b326f3f47574d5fb338b6a246b98439":
                        case "0a0d2c8857eb4a3f8a2dce15a19214b0":
                            var xn4b326f3f47574d5fb338b6a246b98439 = xmlDocument.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/A202000Ywbd");
                            if (xn4b326f3f47574d5fb338b6a246b98439 == null) continue;
                            AnalysisXML_SDSJBA2018(xn4b326f3f47574d5fb338b6a246b98439, listB, item.ListSB_BBMB[0].ITEMNANE, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Five keys share the cgwgqyxxbgbVO element, which sits one level deeper
                        // than the other Ywbd nodes.
                        case "e8aea41021144f658a705e8f4d9ec428":
                        case "55c5cd904eab4d9f91dc5a5b5a27b97c":
                        case "10731601d5074facb15c4fde0f3638c1":
                        case "8d049a7069bc487ea05f03278911e669":
                        case "c617105d0a7843f083118d6a3a8a22a3":
                            var xne8aea41021144f658a705e8f4d9ec428 = xmlDocument.SelectSingleNode("taxML/business/returnData/jdsdsa2018sbmx/qysdsczzsyjdSbbdxxVO/cgwgqyxxbgbYwbd/cgwgqyxxbgbVO");
                            if (xne8aea41021144f658a705e8f4d9ec428 == null) continue;
                            AnalysisXML_SDSJBA2018(xne8aea41021144f658a705e8f4d9ec428, listB, item.ListSB_BBMB[0].ITEMNANE, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // The jdsdsb2018sbmx family is parsed by AnalysisXML_SDSJBB2018. These two
                        // keys read the node with no date or span rule.
                        case "abe33a727d7d48eab68d3df89fc231a2":
                        case "2c5b721fa3c9448bb9c7240697f9a00a":
                            var xnabe33a727d7d48eab68d3df89fc231a2 = xmlDocument.SelectSingleNode("taxML/business/returnData/jdsdsb2018sbmx/qysdshdzsSbbdxxVO/qysdshdzsyjdndsb");
                            if (xnabe33a727d7d48eab68d3df89fc231a2 == null) continue;
                            AnalysisXML_SDSJBB2018(xnabe33a727d7d48eab68d3df89fc231a2, listB, item.ListSB_BBMB[0].ITEMNANE, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // This pair and b7877be3b3494f15b900343e88d03227 read the same node. SBRQ
                        // and the month span decide which of them is kept.
                        case "1eef587e18434758b992725262cf4193":
                        case "d96079653ddc47c686819173ebc65d3d":
                            // For an SBRQ from the cutoff on, this pair is kept only for an
                            // 11-month span; before the cutoff it is always kept. For example, a
                            // later SBRQ with a month-1 to month-3 period gives a span of 2 and
                            // skips the pair.
                            if (Convert.ToDateTime(curEntity.SBRQ) >= new DateTime(2019, 1, 30)
                                && Convert.ToDateTime(curEntity.SSSQZ).Month - Convert.ToDateTime(curEntity.SSSQQ).Month != 11) continue;
                            var xn1eef587e18434758b992725262cf4193 = xmlDocument.SelectSingleNode("taxML/business/returnData/jdsdsb2018sbmx/qysdshdzsSbbdxxVO/qysdshdzsyjdndsb");
                            if (xn1eef587e18434758b992725262cf4193 == null) continue;
                            AnalysisXML_SDSJBB2018(xn1eef587e18434758b992725262cf4193, listB, item.ListSB_BBMB[0].ITEMNANE, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        case "b7877be3b3494f15b900343e88d03227":
                            // Exact complement for the spans: this key is kept only for an SBRQ
                            // from the cutoff on and a span other than 11. The month-1 to month-3
                            // example above therefore lands here.
                            if (Convert.ToDateTime(curEntity.SBRQ) < new DateTime(2019, 1, 30)
                                || Convert.ToDateTime(curEntity.SSSQZ).Month - Convert.ToDateTime(curEntity.SSSQQ).Month == 11) continue;
                            var xnb7877be3b3494f15b900343e88d03227 = xmlDocument.SelectSingleNode("taxML/business/returnData/jdsdsb2018sbmx/qysdshdzsSbbdxxVO/qysdshdzsyjdndsb");
                            if (xnb7877be3b3494f15b900343e88d03227 == null) continue;
                            AnalysisXML_SDSJBB2018(xnb7877be3b3494f15b900343e88d03227, listB, item.ListSB_BBMB[0].ITEMNANE, false);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // The jmqyqsqysdssbSbbdxxVO family, from the third dedicated builder, uses
                        // AnalysisXML_QSQYSDS with ITEMNANE.
                        case "329f8869fa8048118fba6c65fcbb431d":
                            var xn329f8869fa8048118fba6c65fcbb431d = xmlDocument.SelectSingleNode("taxML/business/returnData/jmqyqsqysdssbSbbdxxVO/qyqssdssbb");
                            if (xn329f8869fa8048118fba6c65fcbb431d == null) continue;
                            AnalysisXML_QSQYSDS(xn329f8869fa8048118fba6c65fcbb431d, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Two keys share the syccjshfpmxb element of the same family.
                        case "c90f7f7e9c5347c0a3d483c80fd6184b":
                        case "da3f84f167974609a9be9737ce7b3501":
                            var xnc90f7f7e9c5347c0a3d483c80fd6184b = xmlDocument.SelectSingleNode("taxML/business/returnData/jmqyqsqysdssbSbbdxxVO/syccjshfpmxb");
                            if (xnc90f7f7e9c5347c0a3d483c80fd6184b == null) continue;
                            AnalysisXML_QSQYSDS(xnc90f7f7e9c5347c0a3d483c80fd6184b, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Single-key case of the same family.
                        case "fee4c2f582bf46ba951e94c1700aa44c":
                            var xnfee4c2f582bf46ba951e94c1700aa44c = xmlDocument.SelectSingleNode("taxML/business/returnData/jmqyqsqysdssbSbbdxxVO/zcczsymxb");
                            if (xnfee4c2f582bf46ba951e94c1700aa44c == null) continue;
                            AnalysisXML_QSQYSDS(xnfee4c2f582bf46ba951e94c1700aa44c, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Last case of the jmqyqsqysdssbSbbdxxVO family.
                        case "8fdaf5ce36234607bb3639f0b857db01":
                            var xn8fdaf5ce36234607bb3639f0b857db01 = xmlDocument.SelectSingleNode("taxML/business/returnData/jmqyqsqysdssbSbbdxxVO/fzqcsymxb");
                            if (xn8fdaf5ce36234607bb3639f0b857db01 == null) continue;
                            AnalysisXML_QSQYSDS(xn8fdaf5ce36234607bb3639f0b857db01, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // The FJS keys read no XPath node; AnalysisXML_FJS works from the template
                        // entry and curEntity. The first key filter already removed whichever keys
                        // do not fit the period start.
                        case "38b7967ad38240538f01de44f427dc4b":
                        case "2de000024f57457181312417979dcc74":
                        case "abe3927395d042f4bd09c84612cfab58":
                        case "4ac1bae4519c45a58185c1b59510e6f5":
                            // A false result aborts the whole method with null. Tables already
                            // collected are discarded and no window opens, even in read-only mode.
                            if (!AnalysisXML_FJS(listB, item.ListSB_BBMB[0], curEntity)) return null;
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;

                        case "b300dd5a6ca04020af3b91b89592af30":        //附加税文件表单1
                            // The ZZSXGM cases read nodes directly under returnData, with no
                            // section wrapper.
                            var xnb300dd5a6ca04020af3b91b89592af30 = xmlDocument.SelectSingleNode("taxML/business/returnData/fb1");
                            if (xnb300dd5a6ca04020af3b91b89592af30 == null) continue;
                            AnalysisXML_ZZSXGM(xnb300dd5a6ca04020af3b91b89592af30, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Three keys share the fb5 node and AnalysisXML_ZZSXGM.
                        case "8e6b2b55473d405bbae6c7ad80027ffd":        //附加税文件表单2
                        case "7e98e5866293494299249907e411a9c3":
                        case "cdab71d610a54f1ba96ae94ab5d9aac9":
                            var xn8e6b2b55473d405bbae6c7ad80027ffd = xmlDocument.SelectSingleNode("taxML/business/returnData/fb5");
                            if (xn8e6b2b55473d405bbae6c7ad80027ffd == null) continue;
                            AnalysisXML_ZZSXGM(xn8e6b2b55473d405bbae6c7ad80027ffd, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Two keys share the zb node directly under returnData. That zb node is
                        // not the one under cpyXfs.
                        case "081de6f9578f4a6f85376f06e5c301ce":        //附件税小型微利企业
                        case "06f0737b1a5f43b19a99c8dfe02e071d":
                            var xn081de6f9578f4a6f85376f06e5c301ce = xmlDocument.SelectSingleNode("taxML/business/returnData/zb");
                            if (xn081de6f9578f4a6f85376f06e5c301ce == null) continue;
                            AnalysisXML_ZZSXGM(xn081de6f9578f4a6f85376f06e5c301ce, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;

                        // Six keys share one node. The parser also receives the whole document, so
                        // it can read more than the selected node.
                        case "be190b5421394bb2bffb1ee3ae2cf58e":        //非居民企业所得税年度纳税申报表(2014版)非居民企业A
                        case "bbf163c018404914a949d0975d6d3aaa":        //非居民企业所得税年度纳税申报表(2014版)非居民企业B
                        case "1c36f551f7e54d98b12da7470cdb23b4":        //非居民企业所得税年度纳税申报表(2014版)非居民企业C
                        case "59373f553bfb427992bb0bcdf3b29182":        //非居民企业所得税年度纳税申报表(2014版)非居民企业D
                        case "8a64802bdf024bf7b64f40f57360f540":        //非居民企业所得税年度纳税申报表(2014版)非居民企业E
                        case "c6788ad29e314e57b3c8e55aa10e4197":        //非居民企业所得税年度纳税申报表(2014版)非居民企业F
                            var xnbe190b5421394bb2bffb1ee3ae2cf58e = xmlDocument.SelectSingleNode("taxML/business/returnData/sbFjmqyhdzsqysdsndsbSbbdxxVO/fjmqysdsndnssbbjsSbb2015");
                            if (xnbe190b5421394bb2bffb1ee3ae2cf58e == null) continue;
                            AnalysisXML_FJMHDZS(xnbe190b5421394bb2bffb1ee3ae2cf58e, listB, item.ListSB_BBMB[0].ITEMNANE, xmlDocument);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Reads the sbMx node from the second dedicated builder's document.
                        // AnalysisXML_YYTRQZZS takes no ITEMNANE.
                        case "f6a9085672444de98de31935d1afb143":
                            var xnf6a9085672444de98de31935d1afb143 = xmlDocument.SelectSingleNode("taxML/business/returnData/sbMx");
                            if (xnf6a9085672444de98de31935d1afb143 == null) continue;
                            AnalysisXML_YYTRQZZS(xnf6a9085672444de98de31935d1afb143, listB);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Two keys share one node; the parser also gets the full document as in
                        // the six-key case.
                        case "bf468053b3644d96a5328b2f2babe889":
                        case "31a547c325134a388af369081df1cc91":
                            var xnbf468053b3644d96a5328b2f2babe889 = xmlDocument.SelectSingleNode("taxML/business/returnData/fjmqysdsjdnssbbjsSbbdxx2015VO/fjmqysdsjdnssbbsyyjssbqy2015");
                            if (xnbf468053b3644d96a5328b2f2babe889 == null) continue;
                            AnalysisXML_FJMJSSB(xnbf468053b3644d96a5328b2f2babe889, listB, item.ListSB_BBMB[0].ITEMNANE, xmlDocument);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;

                        // Single key, same parser, also given the full document.
                        case "a0bd0c95822647fb8788b1d328ba458e":
                            var xna0bd0c95822647fb8788b1d328ba458e = xmlDocument.SelectSingleNode("taxML/business/returnData/fjmqysdsjdnssbbjsSbbdxx2015VO/fjmqysdsjdnssbbsyyjssbqyssyhmxb2015");
                            if (xna0bd0c95822647fb8788b1d328ba458e == null) continue;
                            AnalysisXML_FJMJSSB(xna0bd0c95822647fb8788b1d328ba458e, listB, item.ListSB_BBMB[0].ITEMNANE, xmlDocument);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // This group also skips a node that exists but has no child elements, not
                        // only a missing node.
                        case "4455cca1b8cd46f88dd94aebe95747e0":
                        case "e6429d3963974e858d7968ba620ab266":
                            var xn4455cca1b8cd46f88dd94aebe95747e0 = xmlDocument.SelectSingleNode("taxML/business/returnData/fjmqysdsndnssbbjsSbbdxxVO/fjmqysdsNdnssbb");
                            if (xn4455cca1b8cd46f88dd94aebe95747e0 == null || xn4455cca1b8cd46f88dd94aebe95747e0.ChildNodes.Count <= 0) continue;
                            AnalysisXML_FJMJSSBnd(xn4455cca1b8cd46f88dd94aebe95747e0, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Skips a missing node and a childless one.
                        case "7cd68b42a56e41f3a305ec48c66ec2f2":
                            var xn7cd68b42a56e41f3a305ec48c66ec2f2 = xmlDocument.SelectSingleNode("taxML/business/returnData/fjmqysdsndnssbbjsSbbdxxVO/fjmqysdsYbqysrmxb");
                            if (xn7cd68b42a56e41f3a305ec48c66ec2f2 == null || xn7cd68b42a56e41f3a305ec48c66ec2f2.ChildNodes.Count <= 0) continue;
                            AnalysisXML_FJMJSSBnd(xn7cd68b42a56e41f3a305ec48c66ec2f2, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Skips a missing node and a childless one.
                        case "fc601b54bdfc47f59c490da3ec9ef744":
                            var xnfc601b54bdfc47f59c490da3ec9ef744 = xmlDocument.SelectSingleNode("taxML/business/returnData/fjmqysdsndnssbbjsSbbdxxVO/fjmqysdsJrqysrmxb");
                            if (xnfc601b54bdfc47f59c490da3ec9ef744 == null || xnfc601b54bdfc47f59c490da3ec9ef744.ChildNodes.Count <= 0) continue;
                            AnalysisXML_FJMJSSBnd(xnfc601b54bdfc47f59c490da3ec9ef744, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Skips a missing node and a childless one.
                        case "e88740ef76b64dd891d9a9245ae90fac":
                            var xne88740ef76b64dd891d9a9245ae90fac = xmlDocument.SelectSingleNode("taxML/business/returnData/fjmqysdsndnssbbjsSbbdxxVO/fjmqysdsYbqycbzcmxb");
                            if (xne88740ef76b64dd891d9a9245ae90fac == null || xne88740ef76b64dd891d9a9245ae90fac.ChildNodes.Count <= 0) continue;
                            AnalysisXML_FJMJSSBnd(xne88740ef76b64dd891d9a9245ae90fac, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Skips a missing node and a childless one.
                        case "5bbf555880de45f8bebb100bbebb71a8":
                            var xn5bbf555880de45f8bebb100bbebb71a8 = xmlDocument.SelectSingleNode("taxML/business/returnData/fjmqysdsndnssbbjsSbbdxxVO/fjmqysdsJrqyzcmxb");
                            if (xn5bbf555880de45f8bebb100bbebb71a8 == null || xn5bbf555880de45f8bebb100bbebb71a8.ChildNodes.Count <= 0) continue;
                            AnalysisXML_FJMJSSBnd(xn5bbf555880de45f8bebb100bbebb71a8, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // From here on, the fjmqysdsndnssbbjsSbbdxxVO cases check only for a
                        // missing node. An empty element is still parsed and added.
                        case "c7f6ce2b4acf4dfd86c5e2cacc3d8a69":
                            var xnc7f6ce2b4acf4dfd86c5e2cacc3d8a69 = xmlDocument.SelectSingleNode("taxML/business/returnData/fjmqysdsndnssbbjsSbbdxxVO/fjmqysdsQjfymxb");
                            if (xnc7f6ce2b4acf4dfd86c5e2cacc3d8a69 == null) continue;
                            AnalysisXML_FJMJSSBnd(xnc7f6ce2b4acf4dfd86c5e2cacc3d8a69, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Only the null check applies here, so an empty node is still added.
                        case "ff21d8f1737644ad9be0fe1c20b3f5da":
                            var xnff21d8f1737644ad9be0fe1c20b3f5da = xmlDocument.SelectSingleNode("taxML/business/returnData/fjmqysdsndnssbbjsSbbdxxVO/fjmqysdsNstzxmmxb");
                            if (xnff21d8f1737644ad9be0fe1c20b3f5da == null) continue;
                            AnalysisXML_FJMJSSBnd(xnff21d8f1737644ad9be0fe1c20b3f5da, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Only the null check applies.
                        case "b8a6fe4a89084a12a5ffcb89abe86604":
                            var xnb8a6fe4a89084a12a5ffcb89abe86604 = xmlDocument.SelectSingleNode("taxML/business/returnData/fjmqysdsndnssbbjsSbbdxxVO/fjmqysdsSsyhmxb");
                            if (xnb8a6fe4a89084a12a5ffcb89abe86604 == null) continue;
                            AnalysisXML_FJMJSSBnd(xnb8a6fe4a89084a12a5ffcb89abe86604, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Only the null check applies.
                        case "a5584e60af4c4341bf0f62636e23d361":
                            var xna5584e60af4c4341bf0f62636e23d361 = xmlDocument.SelectSingleNode("taxML/business/returnData/fjmqysdsndnssbbjsSbbdxxVO/fjmqysdsJssbMbksmxsbb");
                            if (xna5584e60af4c4341bf0f62636e23d361 == null) continue;
                            AnalysisXML_FJMJSSBnd(xna5584e60af4c4341bf0f62636e23d361, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Only the null check applies.
                        case "1ccfbb0344a04d46b889fca8f601d49c":
                            var xn1ccfbb0344a04d46b889fca8f601d49c = xmlDocument.SelectSingleNode("taxML/business/returnData/fjmqysdsndnssbbjsSbbdxxVO/fjmqysdsDwhzkcsyqyktkffyndmxb");
                            if (xn1ccfbb0344a04d46b889fca8f601d49c == null) continue;
                            AnalysisXML_FJMJSSBnd(xn1ccfbb0344a04d46b889fca8f601d49c, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Two keys share this element under fjmqysdsndnssbbjsSbbdxxVO, parsed with
                        // AnalysisXML_FJMJSSBnd.
                        case "1fecf4a8679d47bbb6c836919916c111":
                        case "c854e8ae234248fcae6d2d0bebd5c707":
                            var xn1fecf4a8679d47bbb6c836919916c111 = xmlDocument.SelectSingleNode("taxML/business/returnData/fjmqysdsndnssbbjsSbbdxxVO/hsyqscssqzfqkb");
                            if (xn1fecf4a8679d47bbb6c836919916c111 == null) continue;
                            AnalysisXML_FJMJSSBnd(xn1fecf4a8679d47bbb6c836919916c111, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // No node check: AnalysisXML_FQDQDZ receives the whole document and the
                        // table is always added.
                        case "e5ce8a70b60f4ca9932c97a3a3dd3158":
                        case "6e2e3b3fea1b4acfa11107a3e2b56e5a":
                            AnalysisXML_FQDQDZ(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Whole-document parser with no node check; the table is always added.
                        case "fd28b8748dd44bd79526dfecd30aeefb":
                            AnalysisXML_FJMQYQYSDSZXSB(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Whole-document parser with no node check; the table is always added.
                        case "0b99bb97ef1f4c8eb65f0690b6fba13d":
                            AnalysisXML_KDQNSQYFZJG(xmlDocument, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // The bxzjgskjhsbfCwbbMx cases skip a missing node and also a node with no
                        // child elements.
                        case "e9f4c83502024f09b9e83af1aa067ad3":
                            var xne9f4c83502024f09b9e83af1aa067ad3 = xmlDocument.SelectSingleNode("taxML/business/returnData/bxzjgskjhsbfCwbbMx/zcfzbVO/bxzjgskjhsbfZcfzbGrid");
                            if (xne9f4c83502024f09b9e83af1aa067ad3 == null || xne9f4c83502024f09b9e83af1aa067ad3.ChildNodes.Count <= 0) continue;
                            AnalysisXML_BXZJGS(xne9f4c83502024f09b9e83af1aa067ad3, listB, item.ListSB_BBMB[0].ITEMNANE);
                            ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            break;
                        // Written as a positive test instead of continue, but the effect is the
                        // same: the table is added only when the node exists and has children.
                        case "a07b3f36efb14e6f812304e415193465":
                            var xna07b3f36efb14e6f812304e415193465 = xmlDocument.SelectSingleNode("taxML/business/returnData/bxzjgskjhsbfCwbbMx/lrbVO");
                            if (xna07b3f36efb14e6f812304e415193465 != null && xna07b3f36efb14e6f812304e415193465.ChildNodes.Count > 0)
                            {
                                AnalysisXML_BXZJGS(xna07b3f36efb14e6f812304e415193465, listB, item.ListSB_BBMB[0].ITEMNANE);
                                ReportShowAddTable(dic, item, resultXmlContent, listB, IsReadOnly);
                            }
                            break;
                        // Any key without a case of its own is left out of the summary without
                        // error.
                        default:
                            continue;
                    }
                }
                #endregion
                ////弹出报表填写向导界面
                if (IsReadOnly)
                {
                    // In read-only mode the collected tables and dicLondingReportsMainSecend go to
                    // a modal window. ShowDialog blocks until that window closes, and then null is
                    // returned.
                    ReportSummaryInformationsWindow reportSummaryWindow = new ReportSummaryInformationsWindow(dic, dicLondingReportsMainSecend, curEntity);
                    reportSummaryWindow.ShowDialog();
                    return null;
                }
                else
                {
                    // In edit mode nothing is shown; the caller receives the dictionary and
                    // decides what to display.
                    return dic;
                }
            }
            catch (Exception ex)
            {
                // throw ex rethrows the same exception object, and its reported stack trace starts
                // at this line rather than at the original failure.
                throw ex;

            }
        }
    }
}
