/*
 * Copies values from one parsed XML node of a non-resident enterprise income tax return into the
 * rows of a summary template, choosing the mapping by the form name passed in. The header case
 * fills the taxpayer name and a country code joined with its looked-up name. The main-table case
 * and the incentive-detail case each find one named child element of demo and walk its element
 * children, writing each recognised tag's text into a fixed row index and column of listTemplate.
 * Code fields in the detail table become display text through a substring search of a code
 * dictionary. Rows are changed in place and nothing is returned, so the caller must pass a list
 * already sized and ordered for the chosen form.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 纳税申报表汇总表
    /// </summary>
    public static partial class ReportSummaryInformationsClass
    {
        /// <summary>
        /// 非居民企业所得税季度纳税申报表(适用于据实预缴)
        /// </summary>
        /// <param name="demo"></param>
        /// <param name="listTemplate"></param>
        /// <param name="name"></param>
        private static void AnalysisXML_FJMJSSB(System.Xml.XmlNode demo, List<SB_MBBEntity> listTemplate, string name, XmlDocument xd)
        {
            // Any exception from the body, such as a missing node or a row index beyond the list,
            // is caught below and thrown again, so the caller sees every failure. Rows written
            // before the failure keep their new values, because nothing is rolled back.
            try
            {
                // The string switch compares name exactly and case-sensitively. A name that
                // matches none of the three cases leaves listTemplate untouched and returns
                // without error.
                switch (name)
                {
                    // Header case: only row 0 is written, L2 with the taxpayer name and L4 with
                    // the country code and its name.
                    case "F200非居民企业所得税季度纳税申报表":
                        // SelectSingleNode returns null when the path is absent, so a node without
                        // headFrom/nsrmc fails here with a NullReferenceException rather than
                        // leaving L2 empty.
                        listTemplate[0].L2 = demo.SelectSingleNode("headFrom/nsrmc").InnerText;
                        // This path is relative to demo, and the same null rule applies. If this
                        // node is missing, L2 has already been set when the exception leaves the
                        // method.
                        var jmgdqszDm = demo.SelectSingleNode("fjmqysdsjdnssbbsyyjssbqy2015From/jmgdqszDm").InnerText;
                        // An empty element skips the lookup and leaves L4 holding whatever the
                        // template already had.
                        if (!string.IsNullOrEmpty(jmgdqszDm))
                        {
                            // A fresh dictionary is fetched from Common.GJDQDMMC on every call,
                            // and it is searched by exact key. The F210 case below instead uses
                            // substring matching.
                            Dictionary<string, string> dic = Common.GJDQDMMC();
                            // A code absent from the dictionary also leaves L4 unchanged, so
                            // existing template text survives rather than being cleared.
                            if (dic.ContainsKey(jmgdqszDm))
                            {
                                // L4 keeps both parts in one cell, the code first, then a pipe,
                                // then the dictionary value. For example, code C with value N
                                // gives "C|N".
                                listTemplate[0].L4 = jmgdqszDm + "|" + dic[jmgdqszDm];
                            }
                        }
                        break;
                    // Main-table case: the amounts sit in one child form element, and each tag
                    // maps to a fixed row, with L3 and L4 as its two value columns.
                    case "F200非居民企业所得税季度纳税申报表1":
                        // Only direct children of demo are scanned. Every child with the matching
                        // name is processed, so if the form element appears twice, the later one's
                        // values overwrite the earlier.
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            // The element name must match exactly as written. Other siblings,
                            // including the header, are ignored in this case.
                            if (item.Name == "fjmqysdsjdnssbbsyyjssbqy2015From")
                            {
                                var n = item.ChildNodes;
                                foreach (XmlNode x in n)
                                {
                                    // Text, whitespace and comment nodes are skipped, so only
                                    // elements reach the tag switch.
                                    if (x.NodeType == XmlNodeType.Element)
                                    {
                                        // Tags come in pairs: the name ending in bqje goes to L3
                                        // and the one ending in ljje goes to L4 of the same row.
                                        // Rows run from 0 to 14 in the order of the cases, so the
                                        // list needs at least 15 rows or a later tag throws
                                        // ArgumentOutOfRangeException. Unlisted tags are ignored,
                                        // and a repeated tag keeps its last value.
                                        switch (x.Name)
                                        {
                                            // Row 0 is the first pair. The text is copied as is,
                                            // without number parsing or formatting, so an empty
                                            // element writes an empty string.
                                            case "yysrbqje":
                                                listTemplate[0].L3 = x.InnerText;
                                                break;
                                            case "yysrljje":
                                                listTemplate[0].L4 = x.InnerText;
                                                break;
                                            case "yycbbqje":
                                                listTemplate[1].L3 = x.InnerText;
                                                break;
                                            case "yycbljje":
                                                listTemplate[1].L4 = x.InnerText;
                                                break;
                                            case "lrzebqje":
                                                listTemplate[2].L3 = x.InnerText;
                                                break;
                                            case "lrzeljje":
                                                listTemplate[2].L4 = x.InnerText;
                                                break;
                                            case "msjjsrjjjkcbqje":
                                                listTemplate[3].L3 = x.InnerText;
                                                break;
                                            case "msjjsrjjjkcljje":
                                                listTemplate[3].L4 = x.InnerText;
                                                break;
                                            case "gdzcjszjkctjebqje":
                                                listTemplate[4].L3 = x.InnerText;
                                                break;
                                            case "gdzcjszjkctjeljje":
                                                listTemplate[4].L4 = x.InnerText;
                                                break;
                                            case "agdkmbdyqndksebqje":
                                                listTemplate[5].L3 = x.InnerText;
                                                break;
                                            case "agdkmbdyqndkseljje":
                                                listTemplate[5].L4 = x.InnerText;
                                                break;
                                            case "sjlrebqje":
                                                listTemplate[6].L3 = x.InnerText;
                                                break;
                                            case "sjlreljje":
                                                listTemplate[6].L4 = x.InnerText;
                                                break;
                                            // The sl1 and sl1lj pair does not follow the bqje and
                                            // ljje naming, but it still fills L3 and L4 of row 7
                                            // in the same way.
                                            case "sl1":
                                                listTemplate[7].L3 = x.InnerText;
                                                break;
                                            case "sl1lj":
                                                listTemplate[7].L4 = x.InnerText;
                                                break;
                                            case "ynqysdsebqje":
                                                listTemplate[8].L3 = x.InnerText;
                                                break;
                                            case "ynqysdseljje":
                                                listTemplate[8].L4 = x.InnerText;
                                                break;
                                            case "jmsdsebqje":
                                                listTemplate[9].L3 = x.InnerText;
                                                break;
                                            case "jmsdseljje":
                                                listTemplate[9].L4 = x.InnerText;
                                                break;
                                            case "sjynqysdsebqje":
                                                listTemplate[10].L3 = x.InnerText;
                                                break;
                                            case "sjynqysdseljje":
                                                listTemplate[10].L4 = x.InnerText;
                                                break;
                                            // For row 11, L3 is set to the fixed dash placeholder
                                            // and the element's own text is discarded, so only L4
                                            // comes from the XML. The dash is written only when
                                            // the tag is present; if the element is missing, L3
                                            // keeps the template's value.
                                            case "yyjqysdsebqje":
                                                listTemplate[11].L3 = "——";
                                                break;
                                            case "yyjqysdseljje":
                                                listTemplate[11].L4 = x.InnerText;
                                                break;
                                            // Row 12 gets the same treatment: L3 is the dash
                                            // placeholder whenever the tag exists, and only the
                                            // ljje value is copied.
                                            case "ybtqysdsebqje":
                                                listTemplate[12].L3 = "——";
                                                break;
                                            case "ybtqysdseljje":
                                                listTemplate[12].L4 = x.InnerText;
                                                break;
                                            // Row 13 goes back to copying both values from the
                                            // XML.
                                            case "yqnddjzbqdjsdsebqje":
                                                listTemplate[13].L3 = x.InnerText;
                                                break;
                                            case "yqnddjzbqdjsdseljje":
                                                listTemplate[13].L4 = x.InnerText;
                                                break;
                                            // Row 14, the last row this case touches, also gets
                                            // the dash in L3 and the XML value in L4.
                                            case "bjsjybtsdsebqje":
                                                listTemplate[14].L3 = "——";
                                                break;
                                            case "bjsjybtsdseljje":
                                                listTemplate[14].L4 = x.InnerText;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Incentive-detail case: the columns shift one place right compared with the
                    // main table. Amounts go to L4 and L5, and for code rows L3 holds the item's
                    // display text.
                    case "F210税收优惠明细表":
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            // This element name differs from the one in the main-table case and
                            // must match exactly as written. A node without it leaves every row
                            // unchanged.
                            if (item.Name == "fjmqysdsjssbjdsbssyhmxb2015Form")
                            {
                                var n = item.ChildNodes;
                                // The code dictionary is fetched once per matching form element,
                                // before the inner loop. All ten code lookups below then share it.
                                Dictionary<string, string> dic = CellMouseDoubleClickClass.GetFJMQY_JMDM();
                                foreach (XmlNode x in n)
                                {
                                    if (x.NodeType == XmlNodeType.Element)
                                    {
                                        switch (x.Name)
                                        {
                                            // Amount pairs write the bqje tag to L4 and the ljje
                                            // tag to L5 of one row. Rows run from 0 to 27, so the
                                            // template needs 28 rows or a late tag throws
                                            // ArgumentOutOfRangeException.
                                            case "msjjsrjjjkcbqje":
                                                listTemplate[0].L4 = x.InnerText;
                                                break;
                                            case "msjjsrjjjkcljje":
                                                listTemplate[0].L5 = x.InnerText;
                                                break;
                                            case "mssrbqje":
                                                listTemplate[1].L4 = x.InnerText;
                                                break;
                                            case "mssrljje":
                                                listTemplate[1].L5 = x.InnerText;
                                                break;
                                            case "gzlxsrbqje":
                                                listTemplate[2].L4 = x.InnerText;
                                                break;
                                            case "gzlxsrljje":
                                                listTemplate[2].L5 = x.InnerText;
                                                break;
                                            case "gxhlbqje":
                                                listTemplate[3].L4 = x.InnerText;
                                                break;
                                            case "gxhlljje":
                                                listTemplate[3].L5 = x.InnerText;
                                                break;
                                            case "fhtjdfylzzsrbqje":
                                                listTemplate[4].L4 = x.InnerText;
                                                break;
                                            case "fhtjdfylzzsrljje":
                                                listTemplate[4].L5 = x.InnerText;
                                                break;
                                            case "dfzfzqlxsdhsrbqje":
                                                listTemplate[5].L4 = x.InnerText;
                                                break;
                                            case "dfzfzqlxsdhsrljje":
                                                listTemplate[5].L5 = x.InnerText;
                                                break;
                                            // Code slot 1 fills L3 of row 6, whose amounts come
                                            // from the matching bqje1 and ljje1 tags.
                                            case "qtjmxmmcjjmxzdm1":
                                                var qtjmxmmcjjmxzdm = x.InnerText;
                                                // An empty code skips the lookup and leaves L3 as it
                                                // was, so a blank slot never overwrites the
                                                // template's label.
                                                if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm))
                                                {
                                                    // The filter keeps every entry whose key contains
                                                    // the code as an ordinal, case-sensitive substring,
                                                    // not only an exact key. ToDictionary cannot hit
                                                    // duplicate keys here, because the entries come from
                                                    // a dictionary whose keys are already unique.
                                                    var W = dic.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm)).ToDictionary(p => p.Key, p => p.Value);
                                                    // Exactly one hit yields that entry's value. Zero
                                                    // hits or several hits fall back to the raw code.
                                                    // For example, code 12 against keys 123 and 412
                                                    // gives two hits, so L3 becomes 12 even though
                                                    // neither key equals it.
                                                    if (W.Count() == 1)
                                                    {
                                                        listTemplate[6].L3 = W.First().Value;
                                                    }
                                                    else
                                                    {
                                                        listTemplate[6].L3 = qtjmxmmcjjmxzdm;
                                                    }
                                                }
                                                break;
                                            // Amounts for code slot 1 go to row 6, in columns L4
                                            // and L5.
                                            case "qtjmxmmcjjmxzdmbqje1":
                                                listTemplate[6].L4 = x.InnerText;
                                                break;
                                            case "qtjmxmmcjjmxzdmljje1":
                                                listTemplate[6].L5 = x.InnerText;
                                                break;
                                            // Code slot 2 uses the same lookup and fallback rule
                                            // and fills L3 of row 7.
                                            case "qtjmxmmcjjmxzdm2":
                                                var qtjmxmmcjjmxzdm2 = x.InnerText;
                                                if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm2))
                                                {
                                                    var W = dic.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm2)).ToDictionary(p => p.Key, p => p.Value);
                                                    if (W.Count() == 1)
                                                    {
                                                        listTemplate[7].L3 = W.First().Value;
                                                    }
                                                    else
                                                    {
                                                        listTemplate[7].L3 = qtjmxmmcjjmxzdm2;
                                                    }
                                                }
                                                break;
                                            case "qtjmxmmcjjmxzdmbqje2":
                                                listTemplate[7].L4 = x.InnerText;
                                                break;
                                            case "qtjmxmmcjjmxzdmljje2":
                                                listTemplate[7].L5 = x.InnerText;
                                                break;
                                            // The plain amount rows resume at row 8 and continue
                                            // through row 11.
                                            case "jjsrbqje":
                                                listTemplate[8].L4 = x.InnerText;
                                                break;
                                            case "jjsrljje":
                                                listTemplate[8].L5 = x.InnerText;
                                                break;
                                            case "zhlyzysccpqddsrbqje":
                                                listTemplate[9].L4 = x.InnerText;
                                                break;
                                            case "zhlyzysccpqddsrljje":
                                                listTemplate[9].L5 = x.InnerText;
                                                break;
                                            case "jrbxdjgqddsnlxbfsrbqje":
                                                listTemplate[10].L4 = x.InnerText;
                                                break;
                                            case "jrbxdjgqddsnlxbfsrljje":
                                                listTemplate[10].L5 = x.InnerText;
                                                break;
                                            case "qddzgtljszqlxsrbqje":
                                                listTemplate[11].L4 = x.InnerText;
                                                break;
                                            case "qddzgtljszqlxsrljje":
                                                listTemplate[11].L5 = x.InnerText;
                                                break;
                                            // Code slot 3 fills L3 of row 12. Its lookup and
                                            // fallback rule are the same as for slot 1.
                                            case "qtjmxmmcjjmxzdm3":
                                                var qtjmxmmcjjmxzdm3 = x.InnerText;
                                                if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm3))
                                                {
                                                    var W = dic.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm3)).ToDictionary(p => p.Key, p => p.Value);
                                                    if (W.Count() == 1)
                                                    {
                                                        listTemplate[12].L3 = W.First().Value;
                                                    }
                                                    else
                                                    {
                                                        listTemplate[12].L3 = qtjmxmmcjjmxzdm3;
                                                    }
                                                }
                                                break;
                                            case "qtjmxmmcjjmxzdmbqje3":
                                                listTemplate[12].L4 = x.InnerText;
                                                break;
                                            case "qtjmxmmcjjmxzdmljje3":
                                                listTemplate[12].L5 = x.InnerText;
                                                break;
                                            // Code slot 4 fills L3 of row 13, with the same
                                            // single-hit rule: one containing key gives its value,
                                            // otherwise the raw code is kept.
                                            case "qtjmxmmcjjmxzdm4":
                                                var qtjmxmmcjjmxzdm4 = x.InnerText;
                                                if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm4))
                                                {
                                                    var W = dic.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm4)).ToDictionary(p => p.Key, p => p.Value);
                                                    if (W.Count() == 1)
                                                    {
                                                        listTemplate[13].L3 = W.First().Value;
                                                    }
                                                    else
                                                    {
                                                        listTemplate[13].L3 = qtjmxmmcjjmxzdm4;
                                                    }
                                                }
                                                break;
                                            case "qtjmxmmcjjmxzdmbqje4":
                                                listTemplate[13].L4 = x.InnerText;
                                                break;
                                            case "qtjmxmmcjjmxzdmljje4":
                                                listTemplate[13].L5 = x.InnerText;
                                                break;
                                            // Row 14 is a plain amount row between two groups of
                                            // code slots.
                                            case "jjkcbqje":
                                                listTemplate[14].L4 = x.InnerText;
                                                break;
                                            case "jjkcljje":
                                                listTemplate[14].L5 = x.InnerText;
                                                break;
                                            // Code slot 5 fills L3 of row 15. An empty element
                                            // leaves the label untouched.
                                            case "qtjmxmmcjjmxzdm5":
                                                var qtjmxmmcjjmxzdm5 = x.InnerText;
                                                if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm5))
                                                {
                                                    var W = dic.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm5)).ToDictionary(p => p.Key, p => p.Value);
                                                    if (W.Count() == 1)
                                                    {
                                                        listTemplate[15].L3 = W.First().Value;
                                                    }
                                                    else
                                                    {
                                                        listTemplate[15].L3 = qtjmxmmcjjmxzdm5;
                                                    }
                                                }
                                                break;
                                            case "qtjmxmmcjjmxzdmbqje5":
                                                listTemplate[15].L4 = x.InnerText;
                                                break;
                                            case "qtjmxmmcjjmxzdmljje5":
                                                listTemplate[15].L5 = x.InnerText;
                                                break;
                                            // Code slot 6 fills L3 of row 16, the last of the
                                            // three slots after row 14.
                                            case "qtjmxmmcjjmxzdm6":
                                                var qtjmxmmcjjmxzdm6 = x.InnerText;
                                                if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm6))
                                                {
                                                    var W = dic.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm6)).ToDictionary(p => p.Key, p => p.Value);
                                                    if (W.Count() == 1)
                                                    {
                                                        listTemplate[16].L3 = W.First().Value;
                                                    }
                                                    else
                                                    {
                                                        listTemplate[16].L3 = qtjmxmmcjjmxzdm6;
                                                    }
                                                }
                                                break;
                                            case "qtjmxmmcjjmxzdmbqje6":
                                                listTemplate[16].L4 = x.InnerText;
                                                break;
                                            case "qtjmxmmcjjmxzdmljje6":
                                                listTemplate[16].L5 = x.InnerText;
                                                break;
                                            // Rows 17 to 20 are plain amount pairs, again bqje to
                                            // L4 and ljje to L5.
                                            case "jmsdsbqje":
                                                listTemplate[17].L4 = x.InnerText;
                                                break;
                                            case "jmsdsljje":
                                                listTemplate[17].L5 = x.InnerText;
                                                break;
                                            case "xbdqgllcyqybqje":
                                                listTemplate[18].L4 = x.InnerText;
                                                break;
                                            case "xbdqgllcyqyljje":
                                                listTemplate[18].L5 = x.InnerText;
                                                break;
                                            case "xdfwyhzqqybqje":
                                                listTemplate[19].L4 = x.InnerText;
                                                break;
                                            case "xdfwyhzqqyljje":
                                                listTemplate[19].L5 = x.InnerText;
                                                break;
                                            case "gjysjmsdsbqje":
                                                listTemplate[20].L4 = x.InnerText;
                                                break;
                                            case "gjysjmsdsljje":
                                                listTemplate[20].L5 = x.InnerText;
                                                break;
                                            // Code slot 7 fills L3 of row 21, using the same
                                            // substring lookup against the shared dictionary.
                                            case "qtjmxmmcjjmxzdm7":
                                                var qtjmxmmcjjmxzdm7 = x.InnerText;
                                                if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm7))
                                                {
                                                    var W = dic.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm7)).ToDictionary(p => p.Key, p => p.Value);
                                                    if (W.Count() == 1)
                                                    {
                                                        listTemplate[21].L3 = W.First().Value;
                                                    }
                                                    else
                                                    {
                                                        listTemplate[21].L3 = qtjmxmmcjjmxzdm7;
                                                    }
                                                }
                                                break;
                                            case "qtjmxmmcjjmxzdmbqje7":
                                                listTemplate[21].L4 = x.InnerText;
                                                break;
                                            case "qtjmxmmcjjmxzdmljje7":
                                                listTemplate[21].L5 = x.InnerText;
                                                break;
                                            // Code slot 8 fills L3 of row 22. Several matching
                                            // keys fall back to the raw code, just as no match
                                            // does.
                                            case "qtjmxmmcjjmxzdm8":
                                                var qtjmxmmcjjmxzdm8 = x.InnerText;
                                                if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm8))
                                                {
                                                    var W = dic.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm8)).ToDictionary(p => p.Key, p => p.Value);
                                                    if (W.Count() == 1)
                                                    {
                                                        listTemplate[22].L3 = W.First().Value;
                                                    }
                                                    else
                                                    {
                                                        listTemplate[22].L3 = qtjmxmmcjjmxzdm8;
                                                    }
                                                }
                                                break;
                                            case "qtjmxmmcjjmxzdmbqje8":
                                                listTemplate[22].L4 = x.InnerText;
                                                break;
                                            case "qtjmxmmcjjmxzdmljje8":
                                                listTemplate[22].L5 = x.InnerText;
                                                break;
                                            // Rows 23 and 24 are plain amount pairs placed between
                                            // code slots 8 and 9.
                                            case "gdzcjszjkcbqje":
                                                listTemplate[23].L4 = x.InnerText;
                                                break;
                                            case "gdzcjszjkcljje":
                                                listTemplate[23].L5 = x.InnerText;
                                                break;
                                            case "qtbqje":
                                                listTemplate[24].L4 = x.InnerText;
                                                break;
                                            case "qtljje":
                                                listTemplate[24].L5 = x.InnerText;
                                                break;
                                            // Code slot 9 fills L3 of row 25, with the same lookup
                                            // and fallback rule.
                                            case "qtjmxmmcjjmxzdm9":
                                                var qtjmxmmcjjmxzdm9 = x.InnerText;
                                                if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm9))
                                                {
                                                    var W = dic.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm9)).ToDictionary(p => p.Key, p => p.Value);
                                                    if (W.Count() == 1)
                                                    {
                                                        listTemplate[25].L3 = W.First().Value;
                                                    }
                                                    else
                                                    {
                                                        listTemplate[25].L3 = qtjmxmmcjjmxzdm9;
                                                    }
                                                }
                                                break;
                                            case "qtjmxmmcjjmxzdmbqje9":
                                                listTemplate[25].L4 = x.InnerText;
                                                break;
                                            case "qtjmxmmcjjmxzdmljje9":
                                                listTemplate[25].L5 = x.InnerText;
                                                break;
                                            // Code slot 10 fills L3 of row 26, the last code row.
                                            // Its amounts follow in the next two cases.
                                            case "qtjmxmmcjjmxzdm10":
                                                var qtjmxmmcjjmxzdm10 = x.InnerText;
                                                if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm10))
                                                {
                                                    var W = dic.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm10)).ToDictionary(p => p.Key, p => p.Value);
                                                    if (W.Count() == 1)
                                                    {
                                                        listTemplate[26].L3 = W.First().Value;
                                                    }
                                                    else
                                                    {
                                                        listTemplate[26].L3 = qtjmxmmcjjmxzdm10;
                                                    }
                                                }
                                                break;
                                            case "qtjmxmmcjjmxzdmbqje10":
                                                listTemplate[26].L4 = x.InnerText;
                                                break;
                                            case "qtjmxmmcjjmxzdmljje10":
                                                listTemplate[26].L5 = x.InnerText;
                                                break;
                                            // Row 27 receives the totals exactly as they appear in
                                            // the XML. Nothing here adds up the rows above, so a
                                            // mismatch between the rows and these totals passes
                                            // through unchanged.
                                            case "hjbqje":
                                                listTemplate[27].L4 = x.InnerText;
                                                break;
                                            case "hjljje":
                                                listTemplate[27].L5 = x.InnerText;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The caught exception object is thrown again with its type and message unchanged,
                // so callers handle the same exception classes the body raises. The stack trace
                // they see begins at this method.
                throw ex;
            }
        }
    }
}
