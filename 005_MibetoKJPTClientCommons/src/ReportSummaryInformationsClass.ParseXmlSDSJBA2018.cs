/*
 * Fills a list of report template rows, in place, from one section of a 2018-format filing XML
 * node per call. The section name picks a case, the case looks for its own form or grid element
 * among the direct children of xd, and each recognised child element is copied into a fixed row
 * and column of listTemplate. Amounts mostly go through getvalueTwo, ratios through Getiszhxs, and
 * other values stay raw text. Yes/no and option fields become box-glyph labels, or "True"/"False"
 * strings when issbgz is set. Grid sections fill rows by entry position, and some add rows or
 * clear the list first. One section also writes the static ReportHelper.ZJGMC and ZJGSH, and
 * another reads App.SelectedQYXX.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using System;
using System.Collections.Generic;
using System.Xml;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSummaryInformationsClass
    {
        #region 2018新版本申报表分析
        /// <summary>
        /// 2018版本申报表解析
        /// </summary>
        public static void AnalysisXML_SDSJBA2018(XmlNode xd, List<SB_MBBEntity> listTemplate, string name, bool issbgz = false)
        {
            // The try wraps the whole switch, so an exception from any section leaves the method
            // through the catch at the end.
            try
            {
                // name picks the section, and each section reads only its own form element among
                // the direct children of xd. Rows are addressed by fixed index, so listTemplate
                // must already hold at least as many rows as the highest index a section uses,
                // except where a section appends rows itself. A name that matches no case writes
                // nothing.
                switch (name)
                {
                    //基础信息
                    case "A200000":
                        // If xd is null or has no children, this section writes nothing and every
                        // template row keeps the value it came in with.
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            // Only direct children of xd are searched, so a form element nested
                            // one level deeper is not found. Names are compared exactly and
                            // case-sensitively.
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                // Only nsrxxForm is read for this section; any other child of xd
                                // is ignored.
                                if (node.Name == "nsrxxForm")
                                {
                                    // Fields are handled in document order. In box mode a repeated
                                    // field resets and re-ticks its cells, so its last occurrence
                                    // decides. With issbgz, a repeat that carries a different code
                                    // sets a second cell to "True" while the first stays set.
                                    foreach (XmlNode item2 in node.ChildNodes)
                                    {
                                        // Whitespace, comment and other non-element children are
                                        // skipped here, so InnerText is read only from elements.
                                        if (item2.NodeType == XmlNodeType.Element)
                                        {
                                            // Any other element name under nsrxxForm matches no
                                            // case and writes nothing.
                                            switch (item2.Name)
                                            {
                                                // yjfs is compared to its codes as a whole string,
                                                // so text such as " 1" or "01" matches no code.
                                                case "yjfs":
                                                    // With issbgz the cells hold the strings "True" and
                                                    // "False" instead of box glyphs. For yjfs only the
                                                    // chosen cell is set to "True". The other two are
                                                    // not written, so they keep whatever the template
                                                    // held.
                                                    if (issbgz)
                                                    {
                                                        // InnerText joins all descendant text of the
                                                        // element, so it matches only if that combined text
                                                        // is exactly the code.
                                                        if (item2.InnerText == "1")
                                                            listTemplate[0].L2 = "True";
                                                        else if (item2.InnerText == "2")
                                                            listTemplate[0].L3 = "True";
                                                        else if (item2.InnerText == "3")
                                                            listTemplate[0].L4 = "True";
                                                    }
                                                    else
                                                    {
                                                        // All three options are written unticked before the
                                                        // match below ticks one of them. Because of this
                                                        // order, an empty or unrecognised code still prints
                                                        // three empty boxes instead of leftover template
                                                        // text.
                                                        listTemplate[0].L2 = "☐按照实际利润额预缴";
                                                        listTemplate[0].L3 = "☐按照上一纳税年度应纳税所得额平均额预缴";
                                                        listTemplate[0].L4 = "☐按照税务机关确定的其他方法预缴";
                                                        // Codes 1, 2 and 3 map to L2, L3 and L4 of row 0.
                                                        // Example: yjfs = "2" leaves L2 and L4 unticked and
                                                        // ticks L3.
                                                        if (item2.InnerText == "1")
                                                        {
                                                            // The ticked text differs from the reset text only
                                                            // in the box glyph, so the label itself stays the
                                                            // same whichever state is printed.
                                                            listTemplate[0].L2 = "☑按照实际利润额预缴";
                                                        }
                                                        else if (item2.InnerText == "2")
                                                        {
                                                            listTemplate[0].L3 = "☑按照上一纳税年度应纳税所得额平均额预缴";
                                                        }
                                                        else if (item2.InnerText == "3")
                                                        {
                                                            listTemplate[0].L4 = "☑按照税务机关确定的其他方法预缴";
                                                        }
                                                    }
                                                    break;
                                                // Same three-column layout as yjfs on row 1, but
                                                // these codes start at 0: "0" goes to L2, "1" to L3
                                                // and "2" to L4.
                                                case "sbqylx":
                                                    // As with yjfs, issbgz sets only the chosen cell to
                                                    // "True" and leaves the other two untouched.
                                                    if (issbgz)
                                                    {
                                                        // The codes are plain strings here too, so only the
                                                        // exact texts "0", "1" and "2" pick a cell.
                                                        if (item2.InnerText == "0")
                                                            listTemplate[1].L2 = "True";
                                                        else if (item2.InnerText == "1")
                                                            listTemplate[1].L3 = "True";
                                                        else if (item2.InnerText == "2")
                                                            listTemplate[1].L4 = "True";
                                                    }
                                                    else
                                                    {
                                                        // Reset to unticked first, so an unknown code prints
                                                        // all three boxes empty. Example: sbqylx = "1" ticks
                                                        // only L3.
                                                        listTemplate[1].L2 = "☐一般企业";
                                                        listTemplate[1].L3 = "☐跨地区经营汇总纳税企业总机构";
                                                        listTemplate[1].L4 = "☐跨地区经营汇总纳税企业分支机构";
                                                        // The branches form one else-if chain, so at most
                                                        // one of the three boxes ends up ticked.
                                                        if (item2.InnerText == "0")
                                                        {
                                                            listTemplate[1].L2 = "☑一般企业";
                                                        }
                                                        else if (item2.InnerText == "1")
                                                        {
                                                            listTemplate[1].L3 = "☑跨地区经营汇总纳税企业总机构";
                                                        }
                                                        else if (item2.InnerText == "2")
                                                        {
                                                            listTemplate[1].L4 = "☑跨地区经营汇总纳税企业分支机构";
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Each case ends with break, so one call fills only the section that name
                        // selects.
                        break;
                    // Cumulative amounts go to column L3 of rows 0 to 14 in this fixed order, and
                    // every value passes through getvalueTwo first. The template needs at least 15
                    // rows.
                    case "A200000_1":
                        // The xd != null test runs first and short-circuits, so a null xd never
                        // reaches xd.ChildNodes. The same guard opens every section that reads the
                        // XML.
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            // If xd held more than one sbbxxForm child, each would be read in turn
                            // and a later one would overwrite the rows that an earlier one set.
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                // Sections A200000_1 to A200000_6 all read sbbxxForm. Which layout
                                // applies is decided only by name, not by anything in the XML.
                                if (node.Name == "sbbxxForm")
                                {
                                    // In the fixed-row sections the row comes from the switch and
                                    // not from the element's position, so fields may appear in any
                                    // order in the XML.
                                    foreach (XmlNode item in node.ChildNodes)
                                    {
                                        // An element whose value sits in nested child elements
                                        // passes their joined text on, because InnerText covers
                                        // all descendants.
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            // Name is the qualified name, so an element written
                                            // with a namespace prefix would not equal any of these
                                            // plain names.
                                            switch (item.Name)
                                            {
                                                // Example: yysrLj fills row 0 and ybtsdseLj fills
                                                // row 14. A field that is absent from the XML leaves
                                                // its row as the template had it.
                                                case "yysrLj":
                                                    // Each case here writes only column L3, so the other
                                                    // columns of rows 0 to 14 keep the template's
                                                    // contents.
                                                    listTemplate[0].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "yycbLj":
                                                    listTemplate[1].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "lrzeLj":
                                                    listTemplate[2].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "tdywjsdynssdeLj":
                                                    listTemplate[3].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "bzssrLj":
                                                    listTemplate[4].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "mssrLj":
                                                    listTemplate[5].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "gdzcjszjkctjeLj":
                                                    listTemplate[6].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                // mbyqndksLj goes to row 7 wherever it appears in
                                                // the XML, since the row is fixed by this case.
                                                case "mbyqndksLj":
                                                    listTemplate[7].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "sjlreLj":
                                                    listTemplate[8].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                // slLj goes through getvalueTwo like the amounts
                                                // around it, not through Getiszhxs as the ratios in
                                                // A200000_2 do.
                                                case "slLj":
                                                    listTemplate[9].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "ynsdseLj":
                                                    listTemplate[10].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "jmsdseLj":
                                                    listTemplate[11].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "sjyyjsdseLj":
                                                    listTemplate[12].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "tdywyjzsdseLj":
                                                    listTemplate[13].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                // Row 14 is the highest index in this section. When
                                                // ybtsdseLj is present and the template has 14 rows
                                                // or fewer, the List indexer throws
                                                // ArgumentOutOfRangeException here.
                                                case "ybtsdseLj":
                                                    listTemplate[14].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Rows 0 to 3 of this template take amounts in L10 and ratios in L4, L6 or L8
                    // depending on the row. Row 3 carries three values: fzjgftbl in L6,
                    // dlscjybmftbl in L8 and the amount in L10.
                    case "A200000_2":
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                // The same sbbxxForm element can feed several sections, and each
                                // one picks out only the field names listed in its own switch.
                                if (node.Name == "sbbxxForm")
                                {
                                    foreach (XmlNode item2 in node.ChildNodes)
                                    {
                                        if (item2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                // Row 0 has only the amount in L10; no ratio is
                                                // written beside it.
                                                case "zjgybtsdseBq":
                                                    listTemplate[0].L10 = getvalueTwo(item2.InnerText);
                                                    break;
                                                case "zjgftbl":
                                                    // Ratios go through Getiszhxs with a second argument
                                                    // of 2. Only dlscjybmftbl below is passed 8.
                                                    listTemplate[1].L4 = Getiszhxs(item2.InnerText, 2);
                                                    break;
                                                case "zjgyftsdseBq":
                                                    listTemplate[1].L10 = getvalueTwo(item2.InnerText);
                                                    break;
                                                case "zjgczjzftbl":
                                                    // Row 2 repeats the split used on row 1, with the
                                                    // ratio in L4 and the amount in L10.
                                                    listTemplate[2].L4 = Getiszhxs(item2.InnerText, 2);
                                                    break;
                                                case "czjzfpsdseBq":
                                                    listTemplate[2].L10 = getvalueTwo(item2.InnerText);
                                                    break;
                                                case "fzjgftbl":
                                                    // On row 3 the first ratio goes to L6 rather than
                                                    // L4, so rows 1 and 2 use a different column layout
                                                    // from row 3.
                                                    listTemplate[3].L6 = Getiszhxs(item2.InnerText, 2);
                                                    break;
                                                case "dlscjybmftbl":
                                                    // The only ratio here passed 8 instead of 2; it
                                                    // lands in L8 of row 3.
                                                    listTemplate[3].L8 = Getiszhxs(item2.InnerText, 8);
                                                    break;
                                                case "zjgdlscjybmyftsdseBq":
                                                    listTemplate[3].L10 = getvalueTwo(item2.InnerText);
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Both values here bypass getvalueTwo and are parsed and formatted in place.
                    case "A200000_3":
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                if (node.Name == "sbbxxForm")
                                {
                                    foreach (XmlNode item2 in node.ChildNodes)
                                    {
                                        if (item2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "fpbl":
                                                    // Missing or empty text prints as zero with the same
                                                    // ten decimals, so the cell is never blank. Parsing
                                                    // and N10 formatting use the current culture. Under
                                                    // a culture with "." decimals, "0.35" prints as
                                                    // "0.3500000000". Text that is not a number,
                                                    // including whitespace only, makes double.Parse
                                                    // throw FormatException, which leaves the method.
                                                    if (!string.IsNullOrEmpty(item2.InnerText))
                                                        listTemplate[0].L4 = double.Parse(item2.InnerText).ToString("N10");
                                                    else
                                                        listTemplate[0].L4 = "0.0000000000";
                                                    break;
                                                case "fzjgfpsdseBq":
                                                    // Same rule with two decimals and group separators.
                                                    // Example: "12345.6" prints as "12,345.60" under a
                                                    // culture that groups with ",". Empty text prints as
                                                    // "0.00".
                                                    if (!string.IsNullOrEmpty(item2.InnerText))
                                                        listTemplate[1].L4 = double.Parse(item2.InnerText).ToString("N2");
                                                    else
                                                        listTemplate[1].L4 = "0.00";
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Two yes/no questions share each row: the first pair uses L2 and L3, the
                    // second pair L5 and L6. Rows 0 and 1 are used.
                    case "A200000_4":
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                if (node.Name == "sbbxxForm")
                                {
                                    foreach (XmlNode item2 in node.ChildNodes)
                                    {
                                        if (item2.NodeType == XmlNodeType.Element)
                                        {
                                            // Each of the four questions writes its own pair of
                                            // cells, so the order in which they arrive in the XML
                                            // does not change the result.
                                            switch (item2.Name)
                                            {
                                                case "sfsyxxwlqy":
                                                    // With issbgz both cells of the pair are written,
                                                    // one "True" and one "False". Any value other than
                                                    // "Y" or "N" leaves both cells as they were.
                                                    if (issbgz)
                                                    {
                                                        // The check is case-sensitive, so "y" or "n" counts
                                                        // as an unknown value.
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[0].L2 = "True";
                                                            listTemplate[0].L3 = "False";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[0].L2 = "False";
                                                            listTemplate[0].L3 = "True";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Both boxes are reset to unticked first. "Y" then
                                                        // ticks L2 and "N" ticks L3; anything else, empty
                                                        // text included, prints both unticked.
                                                        listTemplate[0].L2 = "☐是";
                                                        listTemplate[0].L3 = "☐否";
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[0].L2 = "☑是";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[0].L3 = "☑否";
                                                        }
                                                    }
                                                    break;
                                                // Second pair on row 0, in L5 and L6, with the same
                                                // Y/N rule.
                                                case "sfkjxzxqy":
                                                    // sfkjxzxqy touches only L5 and L6 of row 0, so it
                                                    // never disturbs the L2/L3 pair that sfsyxxwlqy
                                                    // writes, whichever comes first.
                                                    if (issbgz)
                                                    {
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[0].L5 = "True";
                                                            listTemplate[0].L6 = "False";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[0].L5 = "False";
                                                            listTemplate[0].L6 = "True";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        listTemplate[0].L5 = "☐是";
                                                        listTemplate[0].L6 = "☐否";
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[0].L5 = "☑是";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[0].L6 = "☑否";
                                                        }
                                                    }
                                                    break;
                                                // Row 1, first pair, in L2 and L3.
                                                case "sfgxjsqy":
                                                    // Row 1 follows the same True/False rule as row 0.
                                                    if (issbgz)
                                                    {
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[1].L2 = "True";
                                                            listTemplate[1].L3 = "False";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[1].L2 = "False";
                                                            listTemplate[1].L3 = "True";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        listTemplate[1].L2 = "☐是";
                                                        listTemplate[1].L3 = "☐否";
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[1].L2 = "☑是";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[1].L3 = "☑否";
                                                        }
                                                    }
                                                    break;
                                                // Row 1, second pair, in L5 and L6.
                                                case "sffsjsrgdynssx":
                                                    if (issbgz)
                                                    {
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[1].L5 = "True";
                                                            listTemplate[1].L6 = "False";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[1].L5 = "False";
                                                            listTemplate[1].L6 = "True";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        listTemplate[1].L5 = "☐是";
                                                        listTemplate[1].L6 = "☐否";
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[1].L5 = "☑是";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[1].L6 = "☑否";
                                                        }
                                                    }

                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // qmcyrs is copied as raw text into row 0 L2, without getvalueTwo.
                    case "A200000_5":
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                if (node.Name == "sbbxxForm")
                                {
                                    foreach (XmlNode item in node.ChildNodes)
                                    {
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item.Name)
                                            {
                                                case "qmcyrs":
                                                    // There is no "0" default here, so an empty element
                                                    // replaces the template text with an empty string.
                                                    listTemplate[0].L2 = item.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // These are the same field names as A200000_4 but in a different layout.
                    // sfgxjsqy moves to row 0 L2/L3, sffsjsrgdynssx to row 1 L2/L3, and sfsyxxwlqy
                    // to row 5 L5/L6. Row and column belong to the template named here, not to the
                    // field.
                    case "A200000_6":
                        // No field in this section writes row 2, so that row keeps its template
                        // contents.
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                if (node.Name == "sbbxxForm")
                                {
                                    foreach (XmlNode item2 in node.ChildNodes)
                                    {
                                        if (item2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "sfgxjsqy":
                                                    // Same True/False rule as above: both cells are
                                                    // written for "Y" or "N", and neither cell is
                                                    // written for any other value.
                                                    if (issbgz)
                                                    {
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[0].L2 = "True";
                                                            listTemplate[0].L3 = "False";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[0].L2 = "False";
                                                            listTemplate[0].L3 = "True";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        listTemplate[0].L2 = "☐是";
                                                        listTemplate[0].L3 = "☐否";
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[0].L2 = "☑是";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[0].L3 = "☑否";
                                                        }
                                                    }
                                                    break;
                                                // sfkjxzxqy keeps the row 0 L5/L6 position it has in
                                                // A200000_4; the other question fields move.
                                                case "sfkjxzxqy":
                                                    if (issbgz)
                                                    {
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[0].L5 = "True";
                                                            listTemplate[0].L6 = "False";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[0].L5 = "False";
                                                            listTemplate[0].L6 = "True";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        listTemplate[0].L5 = "☐是";
                                                        listTemplate[0].L6 = "☐否";
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[0].L5 = "☑是";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[0].L6 = "☑否";
                                                        }
                                                    }
                                                    break;
                                                case "sffsjsrgdynssx":
                                                    if (issbgz)
                                                    {
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[1].L2 = "True";
                                                            listTemplate[1].L3 = "False";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[1].L2 = "False";
                                                            listTemplate[1].L3 = "True";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        listTemplate[1].L2 = "☐是";
                                                        listTemplate[1].L3 = "☐否";
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[1].L2 = "☑是";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[1].L3 = "☑否";
                                                        }
                                                    }
                                                    break;
                                                // Row 5 holds gjxzhjzhy in L2/L3 and sfsyxxwlqy in
                                                // L5/L6, so this template needs at least 6 rows.
                                                case "sfsyxxwlqy":
                                                    if (issbgz)
                                                    {
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[5].L5 = "True";
                                                            listTemplate[5].L6 = "False";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[5].L5 = "False";
                                                            listTemplate[5].L6 = "True";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        listTemplate[5].L5 = "☐是";
                                                        listTemplate[5].L6 = "☐否";
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[5].L5 = "☑是";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[5].L6 = "☑否";
                                                        }
                                                    }
                                                    break;
                                                // First pair of row 5, with the same reset-then-tick
                                                // order in box mode.
                                                case "gjxzhjzhy":
                                                    if (issbgz)
                                                    {
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[5].L2 = "True";
                                                            listTemplate[5].L3 = "False";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[5].L2 = "False";
                                                            listTemplate[5].L3 = "True";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        listTemplate[5].L2 = "☐是";
                                                        listTemplate[5].L3 = "☐否";
                                                        if (item2.InnerText == "Y")
                                                        {
                                                            listTemplate[5].L2 = "☑是";
                                                        }
                                                        else if (item2.InnerText == "N")
                                                        {
                                                            listTemplate[5].L3 = "☑否";
                                                        }
                                                    }
                                                    break;
                                                // Headcounts sit in row 3 and asset totals in row 4,
                                                // with the start-of-period value in L2 and the
                                                // end-of-period value in L5. All four are copied as
                                                // raw text, without getvalueTwo.
                                                case "qmcyrs":
                                                    // qmcyrs lands in row 3 L5 here but in row 0 L2 in
                                                    // A200000_5, because the section decides the cell.
                                                    listTemplate[3].L5 = item2.InnerText;
                                                    break;
                                                case "qccyrs":
                                                    listTemplate[3].L2 = item2.InnerText;
                                                    break;
                                                case "qczcze":
                                                    listTemplate[4].L2 = item2.InnerText;
                                                    break;
                                                case "qmzcze":
                                                    listTemplate[4].L5 = item2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Rows 0 to 40 of column L3, each value through getvalueTwo, so the template
                    // needs at least 41 rows.
                    case "A201010":
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                // The form name is matched exactly, so a form under any other name
                                // leaves all 41 rows unchanged.
                                if (node.Name == "msjjsrjjkcjmyhmxbForm")
                                {
                                    foreach (XmlNode item in node.ChildNodes)
                                    {
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item.Name)
                                            {
                                                case "mssrLj":
                                                    // A cell that already holds "*" in the template
                                                    // keeps it, and the XML value is dropped. Only rows
                                                    // 0 to 6 and 23 to 29 are checked this way; every
                                                    // other row is overwritten unconditionally.
                                                    if (listTemplate[0].L3 != "*")
                                                        listTemplate[0].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "gzlxsrLj":
                                                    // When the cell already holds "*", getvalueTwo is
                                                    // not called for that field at all. Only exactly "*"
                                                    // protects a cell; any other text in it is
                                                    // overwritten.
                                                    if (listTemplate[1].L3 != "*")
                                                        listTemplate[1].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "fhtjdjmqyzjdgxhldqyxsyLj":
                                                    if (listTemplate[2].L3 != "*")
                                                        listTemplate[2].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "hgttzgxhlLj":
                                                    if (listTemplate[3].L3 != "*")
                                                        listTemplate[3].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "sgttzgxhlLj":
                                                    if (listTemplate[4].L3 != "*")
                                                        listTemplate[4].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "fhtjdfylzzdsrLj":
                                                    if (listTemplate[5].L3 != "*")
                                                        listTemplate[5].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "fhtjdfylzzkjqyfhqLj":
                                                    if (listTemplate[6].L3 != "*")
                                                        listTemplate[6].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                // From row 7 to row 22 there is no "*" check, so the
                                                // value always replaces the template cell.
                                                case "fhtjdfylzzgjdxkjyqLj":
                                                    listTemplate[7].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "zgqjfzjzjjqddsrLj":
                                                    listTemplate[8].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "zqtzjjtzzqddmssrLj":
                                                    listTemplate[9].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "dfzfzqlxsrLj":
                                                    listTemplate[10].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "zgbxbzjjyxzrgsqdbxbzjjsrLj":
                                                    listTemplate[11].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "zgawhqdbjdazwsfsrLj":
                                                    listTemplate[12].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "zgcawhqdbjdazwfqzfsrLj":
                                                    listTemplate[13].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "qtmssrLj":
                                                    listTemplate[14].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "jjsrLj":
                                                    listTemplate[15].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "zhlyzysccpqddsrLj":
                                                    listTemplate[16].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "jrbxdjgqddsllxbfsrLj":
                                                    listTemplate[17].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "jrjgqdsndklxsrLj":
                                                    listTemplate[18].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "bxjgqdsnbfsrLj":
                                                    listTemplate[19].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "xedkgsqdnhxedklxsrLj":
                                                    listTemplate[20].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "qddzgtljszqlxsrLj":
                                                    listTemplate[21].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "qtjjsrLj":
                                                    listTemplate[22].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                // The "*" check applies again for rows 23 to 29.
                                                case "jjkcLj":
                                                    if (listTemplate[23].L3 != "*")
                                                        listTemplate[23].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "xcpxgyxjsyffyjjkcLj":
                                                    if (listTemplate[24].L3 != "*")
                                                        listTemplate[24].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "kjxzxqykfxjsyjkffyLj":
                                                    if (listTemplate[25].L3 != "*")
                                                        listTemplate[25].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "qywhdcxxcpjxcysjhdfsdxgfyLj":
                                                    if (listTemplate[26].L3 != "*")
                                                        listTemplate[26].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "azcjryzfgzLj":
                                                    if (listTemplate[27].L3 != "*")
                                                        listTemplate[27].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "sdjmLj":
                                                    if (listTemplate[28].L3 != "*")
                                                        listTemplate[28].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "nlmyxmLj":
                                                    if (listTemplate[29].L3 != "*")
                                                        listTemplate[29].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                // Rows 30 to 40 are written without the "*" check.
                                                case "msxmLj":
                                                    listTemplate[30].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "jbzsxmLj":
                                                    listTemplate[31].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "gjzdfcdggjcssxmLj":
                                                    listTemplate[32].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "fhtjdhjbhjnjsxmLj":
                                                    listTemplate[33].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "fhtjdjszrxmLj":
                                                    listTemplate[34].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "ssqjfzjzxmLj":
                                                    listTemplate[35].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "jnfwgssshtnyglxmLj":
                                                    listTemplate[36].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "xkxyybsnmjcdlscxmLj":
                                                    listTemplate[37].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "xkxylswnmhtzecgybwyyxmLj":
                                                    listTemplate[38].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "qtsdjmLj":
                                                    listTemplate[39].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                // hjLj fills the last row, 40.
                                                case "hjLj":
                                                    listTemplate[40].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Each gdzcjszjkcmxbGridlb entry fills one template row, in document order. No
                    // rows are added here, so the template must already hold at least as many rows
                    // as there are entries, or the indexer throws ArgumentOutOfRangeException.
                    case "A201020":
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                // i restarts at 0 for every direct child of xd, and only entries
                                // under gdzcjszjkcMxbGrid advance it.
                                int i = 0;
                                // i is declared inside this loop, so a second gdzcjszjkcMxbGrid
                                // under xd would start again at row 0 and overwrite the rows that
                                // the first grid wrote.
                                if (node.Name == "gdzcjszjkcMxbGrid")
                                {
                                    foreach (XmlNode node2 in node.ChildNodes)
                                    {
                                        if (node2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node2.Name)
                                            {
                                                // The entry name uses lowercase "mxb" while its
                                                // parent grid uses "Mxb". Both comparisons are
                                                // case-sensitive, so each spelling must match the
                                                // XML exactly.
                                                case "gdzcjszjkcmxbGridlb":
                                                    // A field missing from an entry leaves that column
                                                    // of its row as the template had it.
                                                    foreach (XmlNode item in node2.ChildNodes)
                                                    {
                                                        // Child nodes are not filtered by type here. Text
                                                        // and comment nodes have names such as "#text" that
                                                        // match no case, so they write nothing.
                                                        switch (item.Name)
                                                        {
                                                            // Columns L1 and L2 of these rows are not written in
                                                            // this section, so they keep the template's
                                                            // contents.
                                                            case "zcyz":
                                                                listTemplate[i].L3 = getvalueTwo(item.InnerText);
                                                                break;
                                                            case "zzzjjeLj":
                                                                listTemplate[i].L4 = getvalueTwo(item.InnerText);
                                                                break;
                                                            case "azssybgdjsdzjjeLj":
                                                                listTemplate[i].L5 = getvalueTwo(item.InnerText);
                                                                break;
                                                            case "xsjszjyhjsdzjjeLj":
                                                                listTemplate[i].L6 = getvalueTwo(item.InnerText);
                                                                break;
                                                            case "nstjjeLj":
                                                                listTemplate[i].L7 = getvalueTwo(item.InnerText);
                                                                break;
                                                            case "xsjszjyhjeLj":
                                                                listTemplate[i].L8 = getvalueTwo(item.InnerText);
                                                                break;
                                                        }
                                                    }
                                                    // i advances only for a matching entry, so other
                                                    // elements inside the grid do not shift the row
                                                    // index. Example: three entries fill rows 0, 1 and
                                                    // 2, columns L3 to L8.
                                                    i = i + 1;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    //小分行--减免税
                    case "A201030":
                        // Rows 0 to 27 of column L3, each value through getvalueTwo, so the
                        // template needs at least 28 rows.
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                if (node.Name == "jmsdsyhMxbForm")
                                {
                                    foreach (XmlNode item in node.ChildNodes)
                                    {
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            // The fixed-row pattern is the same as in A201010, but
                                            // no row here is checked for "*", so every matching
                                            // field replaces its cell.
                                            switch (item.Name)
                                            {
                                                case "fhtjdxxwlqyjmqysdsLj":
                                                    listTemplate[0].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "zdfcgxjsqyjmLj":
                                                    listTemplate[1].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "jjtqpdxqxslgxjsqyjmLj":
                                                    listTemplate[2].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "szdqncxysLj":
                                                    listTemplate[3].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "dmqyzzkfLj":
                                                    listTemplate[4].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "bwmjcdlLj":
                                                    listTemplate[5].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "ewwmjcdljaswslLj":
                                                    listTemplate[6].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "bsyyjcdljaswslLj":
                                                    listTemplate[7].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "ewwmjcdlLj":
                                                    listTemplate[8].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "bsyyjcdlLj":
                                                    listTemplate[9].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "xkxyybsnmdjcdlscqyjmLj":
                                                    listTemplate[10].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "xkxylwnmhtzecgywlyLj":
                                                    listTemplate[11].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "xbjcdlsjqyLj":
                                                    listTemplate[12].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "gjghbjjcdljasslLj":
                                                    listTemplate[13].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "fhtjrjqyLj":
                                                    listTemplate[14].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "gjghbjnzdrjqyjasslLj":
                                                    listTemplate[15].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "fhtjjcdlfzcsqyLj":
                                                    listTemplate[16].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "fhtjjcdlzyclscqyLj":
                                                    listTemplate[17].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "jyxwhsydwLj":
                                                    listTemplate[18].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "fhtjsczpscryypLj":
                                                    listTemplate[19].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "jsxjxfwqyjaswslLj":
                                                    listTemplate[20].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "fwmycxfzsdjsxjxfwqyLj":
                                                    listTemplate[21].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "xbdqgllqyjaswLj":
                                                    listTemplate[22].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "xjkndqxbqyLj":
                                                    listTemplate[23].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "xjkstsjjkfqxbqyLj":
                                                    listTemplate[24].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "hqptqhgllqyLj":
                                                    listTemplate[25].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                case "bjdazwsszwhLj":
                                                    listTemplate[26].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                                // qt is the only field here without the Lj suffix;
                                                // it fills the last row, 27.
                                                case "qt":
                                                    listTemplate[27].L3 = getvalueTwo(item.InnerText);
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Row 0 holds the exempt/reduced choice in L3/L4, the reduction rate in L5 and
                    // the amount in L7. Row 1 L7 holds the total.
                    case "A201030_1":
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                if (node.Name == "jmsdsyhMxbForm")
                                {
                                    foreach (XmlNode item2 in node.ChildNodes)
                                    {
                                        if (item2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item2.Name)
                                            {
                                                case "jzmzlx":
                                                    // With issbgz only the chosen cell is set to "True";
                                                    // the other keeps its template value. Codes other
                                                    // than "1" or "2" write nothing.
                                                    if (issbgz)
                                                    {
                                                        // Unlike the yes/no questions, this pair writes no
                                                        // "False" into the cell that was not chosen.
                                                        if (item2.InnerText == "1")
                                                        {
                                                            listTemplate[0].L3 = "True";
                                                        }
                                                        else if (item2.InnerText == "2")
                                                        {
                                                            listTemplate[0].L4 = "True";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The ticked variants below repeat these labels
                                                        // exactly, trailing space included; only the box
                                                        // glyph differs. Both are reset first, so an unknown
                                                        // code prints both unticked.
                                                        listTemplate[0].L3 = "☐免征 ";
                                                        listTemplate[0].L4 = "☐减征:减征幅度";
                                                        if (item2.InnerText == "1")
                                                        {
                                                            listTemplate[0].L3 = "☑免征 ";
                                                        }
                                                        else if (item2.InnerText == "2")
                                                        {
                                                            listTemplate[0].L4 = "☑减征:减征幅度";
                                                        }
                                                    }
                                                    break;
                                                // jzfd and both amounts are copied as raw text,
                                                // without getvalueTwo.
                                                case "jzfd":
                                                    // jzfd is stored as the raw element text, so an
                                                    // empty element blanks L5.
                                                    listTemplate[0].L5 = item2.InnerText;
                                                    break;
                                                case "mzzzdfqydffxbfLj":
                                                    listTemplate[0].L7 = item2.InnerText;
                                                    break;
                                                case "hjLj":
                                                    // hjLj goes to row 1 L7 here, while the same name in
                                                    // A201010 fills row 40 L3.
                                                    listTemplate[1].L7 = item2.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // The name and identification number go to ReportHelper.ZJGMC and
                    // ReportHelper.ZJGSH instead of to a row. They therefore outlive this call
                    // until a later document that carries them overwrites them. The four tax
                    // amounts fill L1 to L4 of row 0 as raw text.
                    case "A202000":
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                if (node.Name == "zjgxxForm")
                                {
                                    foreach (XmlNode item in node.ChildNodes)
                                    {
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item.Name)
                                            {
                                                // An empty zjgmc element sets ReportHelper.ZJGMC to
                                                // an empty string and does not keep the earlier
                                                // value. A form without zjgmc leaves the earlier
                                                // value in place.
                                                case "zjgmc":
                                                    ReportHelper.ZJGMC = item.InnerText;
                                                    break;
                                                case "zjgnsrsbh":
                                                    ReportHelper.ZJGSH = item.InnerText;
                                                    break;
                                                case "ynsdse":
                                                    listTemplate[0].L1 = item.InnerText;
                                                    break;
                                                case "zjgftsdse":
                                                    listTemplate[0].L2 = item.InnerText;
                                                    break;
                                                case "zjgczjzfpsdse":
                                                    listTemplate[0].L3 = item.InnerText;
                                                    break;
                                                case "fzjgftdsdse":
                                                    listTemplate[0].L4 = item.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Rows for this table are built from the XML instead of reused from the
                    // template.
                    case "A202000_2":
                        // The Clear sits inside the guard, so a null or empty xd leaves the
                        // incoming rows untouched. A non-empty xd with no fzjgxxGrid child ends
                        // with an empty list.
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            // The template's incoming rows are discarded. Each fzjgxxGridlb
                            // entry then appends a fresh row, and i points at that new row.
                            listTemplate.Clear();
                            // i counts the rows appended so far, so after the loops
                            // listTemplate.Count equals i.
                            int i = 0;
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                // i is declared outside this loop, so entries from several
                                // fzjgxxGrid children would append one after another instead of
                                // restarting at row 0.
                                if (node.Name == "fzjgxxGrid")
                                {
                                    foreach (XmlNode node2 in node.ChildNodes)
                                    {
                                        if (node2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node2.Name)
                                            {
                                                case "fzjgxxGridlb":
                                                    // The row is appended before its fields are read, so
                                                    // listTemplate[i] below is always the row just
                                                    // added.
                                                    listTemplate.Add(new SB_MBBEntity());
                                                    // Enumerating an XmlNode yields its child nodes, the
                                                    // same as node2.ChildNodes. Fields are copied as raw
                                                    // text into L1 to L7.
                                                    foreach (XmlNode item in node2)
                                                    {
                                                        // Child nodes are not filtered by type here. Text or
                                                        // comment nodes carry names such as "#text" that
                                                        // match no case.
                                                        switch (item.Name)
                                                        {
                                                            case "fzjgnsrsbh":
                                                                // A field missing from an entry leaves that column
                                                                // of the new row at whatever new SB_MBBEntity()
                                                                // gives it.
                                                                listTemplate[i].L1 = item.InnerText;
                                                                break;
                                                            case "fzjgmc":
                                                                listTemplate[i].L2 = item.InnerText;
                                                                break;
                                                            case "sxysSrze":
                                                                listTemplate[i].L3 = item.InnerText;
                                                                break;
                                                            case "sxysGzze":
                                                                listTemplate[i].L4 = item.InnerText;
                                                                break;
                                                            case "sxysZcze":
                                                                listTemplate[i].L5 = item.InnerText;
                                                                break;
                                                            case "fpbl":
                                                                // fpbl is copied raw here, while A200000_3 parses
                                                                // the same name and formats it with N10.
                                                                listTemplate[i].L6 = item.InnerText;
                                                                break;
                                                            case "fpse":
                                                                listTemplate[i].L7 = item.InnerText;
                                                                break;
                                                        }
                                                    }
                                                    // i moves forward once for each appended row, which
                                                    // keeps listTemplate[i] on the newest row.
                                                    i = i + 1;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    //外国企业参股资料
                    case "居民企业参股外国企业信息报告表":
                        // The reporting company's name and number come from App.SelectedQYXX, not
                        // from the XML. They are written before the xd check, so they appear even
                        // when xd is null or has no children.
                        listTemplate[1].L2 = App.SelectedQYXX.QYMC;
                        // Because these two writes come before the xd check, row 1 must exist even
                        // for an empty document.
                        listTemplate[1].L5 = App.SelectedQYXX.QYSH;
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                if (node.Name == "wgqyxxForm")
                                {
                                    foreach (XmlNode item in node.ChildNodes)
                                    {
                                        if (item.NodeType == XmlNodeType.Element)
                                        {
                                            switch (item.Name)
                                            {
                                                // Rows 3 and 4 each take two values, in L2 and L5;
                                                // row 5 takes three, in L2, L4 and L6. All are raw
                                                // text, so the template needs at least 6 rows.
                                                case "wgqyzwmc":
                                                    // This section writes rows 1, 3, 4 and 5. Rows 0 and
                                                    // 2 keep their template contents.
                                                    listTemplate[3].L2 = item.InnerText;
                                                    break;
                                                case "wgqyzwcld":
                                                    listTemplate[3].L5 = item.InnerText;
                                                    break;
                                                case "wgqywwmc":
                                                    listTemplate[4].L2 = item.InnerText;
                                                    break;
                                                case "wgqywwcld":
                                                    listTemplate[4].L5 = item.InnerText;
                                                    break;
                                                case "szgnssbh":
                                                    listTemplate[5].L2 = item.InnerText;
                                                    break;
                                                case "zyywlx":
                                                    listTemplate[5].L4 = item.InnerText;
                                                    break;
                                                case "bgrcgbl":
                                                    listTemplate[5].L6 = item.InnerText;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Grid entries fill rows by position. i restarts for each direct child of xd
                    // and advances once per gdxxGridlb entry.
                    case "居民企业参股外国企业信息报告表_2":
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                int i = 0;
                                if (node.Name == "gdxxGrid")
                                {
                                    foreach (XmlNode node2 in node.ChildNodes)
                                    {
                                        if (node2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node2.Name)
                                            {
                                                // Template rows past the last entry are left as they
                                                // were, because this section only adds rows and
                                                // never removes them.
                                                case "gdxxGridlb":
                                                    // A row is appended only while the list is shorter
                                                    // than the number of child nodes under gdxxGrid.
                                                    // Every child node counts here, not only gdxxGridlb
                                                    // elements. Rows the template already has are
                                                    // overwritten in place first. Example: with 1
                                                    // template row and 3 entries, the list grows to 2
                                                    // rows at the first entry and to 3 at the second,
                                                    // and the third entry writes row 2 without adding.
                                                    if (node.ChildNodes.Count > listTemplate.Count)
                                                    {
                                                        // A row is added at each entry until the list holds
                                                        // as many rows as gdxxGrid has child nodes, and that
                                                        // count is at least the number of entries. So
                                                        // listTemplate[i] below stays within range.
                                                        listTemplate.Add(new SB_MBBEntity());
                                                    }
                                                    // Enumerating node2 yields its child nodes without a
                                                    // type filter, and non-element nodes match no case.
                                                    foreach (XmlNode item in node2)
                                                    {
                                                        switch (item.Name)
                                                        {
                                                            case "cggdzwmc":
                                                                // A reused template row keeps any column that this
                                                                // entry does not carry, so a missing field shows the
                                                                // old template text. Rows added by the loop start
                                                                // from new SB_MBBEntity().
                                                                listTemplate[i].L1 = item.InnerText;
                                                                break;
                                                            case "cggdwwmc":
                                                                listTemplate[i].L2 = item.InnerText;
                                                                break;
                                                            case "jzdhcldzw":
                                                                listTemplate[i].L3 = item.InnerText;
                                                                break;
                                                            case "jzdhcldww":
                                                                listTemplate[i].L4 = item.InnerText;
                                                                break;
                                                            case "cglxmc":
                                                                listTemplate[i].L5 = item.InnerText;
                                                                // L5Value receives the same raw text as L5; no
                                                                // code-to-name lookup happens here.
                                                                listTemplate[i].L5Value = item.InnerText;
                                                                break;
                                                            case "cgbl":
                                                                listTemplate[i].L6 = item.InnerText;
                                                                break;
                                                            case "qyfeqsrq":
                                                                listTemplate[i].L7 = item.InnerText;
                                                                break;
                                                        }
                                                    }
                                                    // i counts only gdxxGridlb entries, so other
                                                    // elements in the grid do not shift later rows.
                                                    i = i + 1;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Same row-growth and position rule as the _2 section, applied to dsxxGrid
                    // entries, with fields in L1 to L7.
                    case "居民企业参股外国企业信息报告表_3"://董事信息
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                int i = 0;
                                if (node.Name == "dsxxGrid")
                                {
                                    // Like the _2 section, rows are reused first and the list
                                    // never shrinks, so rows past the last entry keep their
                                    // template contents.
                                    foreach (XmlNode node2 in node.ChildNodes)
                                    {
                                        if (node2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node2.Name)
                                            {
                                                case "dsxxGridlb":
                                                    // A row is added only while the list is shorter than
                                                    // the child count of dsxxGrid; existing rows are
                                                    // reused first.
                                                    if (node.ChildNodes.Count > listTemplate.Count)
                                                    {
                                                        listTemplate.Add(new SB_MBBEntity());
                                                    }
                                                    foreach (XmlNode item in node2)
                                                    {
                                                        switch (item.Name)
                                                        {
                                                            case "zgmjgrxm":
                                                                listTemplate[i].L1 = item.InnerText;
                                                                break;
                                                            case "zgjnczd":
                                                                listTemplate[i].L2 = item.InnerText;
                                                                break;
                                                            case "sfzjlx":
                                                                listTemplate[i].L3 = item.InnerText;
                                                                // L3Value receives the same raw text as L3.
                                                                listTemplate[i].L3Value = item.InnerText;
                                                                break;
                                                            case "sfzjhm":
                                                                listTemplate[i].L4 = item.InnerText;
                                                                break;
                                                            case "zw":
                                                                listTemplate[i].L5 = item.InnerText;
                                                                break;
                                                            case "rzrqq":
                                                                listTemplate[i].L6 = item.InnerText;
                                                                break;
                                                            case "rzrqz":
                                                                listTemplate[i].L7 = item.InnerText;
                                                                break;
                                                        }
                                                    }
                                                    i = i + 1;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Same row-growth and position rule, applied to sggfxxGrid entries, with
                    // fields in L1 to L5.
                    case "居民企业参股外国企业信息报告表_4":
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                int i = 0;
                                if (node.Name == "sggfxxGrid")
                                {
                                    foreach (XmlNode node2 in node.ChildNodes)
                                    {
                                        if (node2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node2.Name)
                                            {
                                                case "sggfxxGridlb":
                                                    // Growth here is bounded by the child count of
                                                    // sggfxxGrid, the same rule as in the _2 and _3
                                                    // sections, so listTemplate[i] stays within range.
                                                    if (node.ChildNodes.Count > listTemplate.Count)
                                                    {
                                                        listTemplate.Add(new SB_MBBEntity());
                                                    }
                                                    foreach (XmlNode item in node2)
                                                    {
                                                        switch (item.Name)
                                                        {
                                                            case "bsggflxmc":
                                                                listTemplate[i].L1 = item.InnerText;
                                                                // L1Value receives the same raw text as L1.
                                                                listTemplate[i].L1Value = item.InnerText;
                                                                break;
                                                            case "jyrq":
                                                                listTemplate[i].L2 = item.InnerText;
                                                                break;
                                                            // Only bsggflxmc fills a Value companion in this
                                                            // section. The other fields set just their display
                                                            // column.
                                                            case "sgfs":
                                                                listTemplate[i].L3 = item.InnerText;
                                                                break;
                                                            case "sgqbgrzwgqycgfe":
                                                                listTemplate[i].L4 = item.InnerText;
                                                                break;
                                                            case "sghbgrzwgqycgfe":
                                                                listTemplate[i].L5 = item.InnerText;
                                                                break;
                                                        }
                                                    }
                                                    i = i + 1;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Same row-growth and position rule, applied to czgfxxGrid entries, with
                    // fields in L1 to L5.
                    case "居民企业参股外国企业信息报告表_5":
                        if (xd != null && xd.ChildNodes.Count > 0)
                        {
                            foreach (XmlNode node in xd.ChildNodes)
                            {
                                int i = 0;
                                if (node.Name == "czgfxxGrid")
                                {
                                    foreach (XmlNode node2 in node.ChildNodes)
                                    {
                                        if (node2.NodeType == XmlNodeType.Element)
                                        {
                                            switch (node2.Name)
                                            {
                                                case "czgfxxGridlb":
                                                    // Same bound as the other grid sections: rows are
                                                    // added until the list is as long as czgfxxGrid's
                                                    // child count.
                                                    if (node.ChildNodes.Count > listTemplate.Count)
                                                    {
                                                        listTemplate.Add(new SB_MBBEntity());
                                                    }
                                                    foreach (XmlNode item in node2)
                                                    {
                                                        switch (item.Name)
                                                        {
                                                            case "bczgflxmc":
                                                                listTemplate[i].L1 = item.InnerText;
                                                                // L1Value receives the same raw text as L1.
                                                                listTemplate[i].L1Value = item.InnerText;
                                                                break;
                                                            case "czrq":
                                                                listTemplate[i].L2 = item.InnerText;
                                                                break;
                                                            case "czfs":
                                                                listTemplate[i].L3 = item.InnerText;
                                                                break;
                                                            case "czqbgrzwgqycgfe":
                                                                listTemplate[i].L4 = item.InnerText;
                                                                break;
                                                            case "czhbgrzwgqycgfe":
                                                                listTemplate[i].L5 = item.InnerText;
                                                                break;
                                                        }
                                                    }
                                                    i = i + 1;
                                                    break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Nothing is rolled back before the rethrow, so a template that was partly filled
                // when the exception arose keeps the values already written.
                throw;
            }
        }
        #endregion
    }
}
