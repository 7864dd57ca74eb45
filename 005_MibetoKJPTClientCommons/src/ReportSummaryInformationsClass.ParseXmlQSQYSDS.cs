/*
 * Copies values out of a tax-return XML fragment into a caller-supplied list of SB_MBBEntity rows,
 * choosing the layout by the report name passed in. The single method switches on that name and
 * walks the element children of the given node. It writes each recognised element's InnerText,
 * unparsed, into a fixed row index and one of the string fields L1 to L6, skipping unknown names,
 * unknown elements and non-element nodes. The caller owns the list and must supply enough rows for
 * every index a layout can reach, because only the last layout appends rows itself. Rows or fields
 * with no matching element keep whatever they held before the call, and exceptions raised during
 * the walk reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表数据
    /// </summary>
    public static partial class ReportSummaryInformationsClass
    {
        /// <summary>
        /// Runs at most one of the five layouts below per call, picked by an exact, case-sensitive
        /// match of name against the report titles in the case labels; any other name leaves
        /// listTemplate untouched and demo is never read. Results come back only by changing the
        /// entries of listTemplate in place, so the caller sees them through its own reference.
        /// Example: name "剩余财产计算和分配明细表" with a syccjshfpmxForm child holding
        /// &lt;qsfy&gt;12.5&lt;/qsfy&gt; sets listTemplate[1].L4 to "12.5".
        /// </summary>
        private static void AnalysisXML_QSQYSDS(XmlNode demo, List<SB_MBBEntity> listTemplate, string name)
        {
            // Any exception raised inside is caught below and thrown again, so the caller still
            // has to handle it. Examples are ArgumentOutOfRangeException when a hard-coded index
            // is beyond listTemplate.Count, or NullReferenceException when demo is null for a
            // matched name. Fields written before the failure stay written, since nothing is
            // rolled back.
            try
            {
                // The title is compared as a whole string, so a name with extra spaces or a
                // different suffix falls through every case and the call does nothing; there is no
                // default branch to report it.
                switch (name)
                {

                    #region 清算所得税清算所得税清算所得税清算所得税清算所得税清算所得税清算所得税清算所得税清算所得税清算所得税清算所得税清算所得税清算所得税


                    #region ==================2015-04-28 _更加模板更改的XML解析方式================

                    // Main return layout: only the qyqssdsSbbxxForm child is copied, and every
                    // field it knows goes into L4 of rows 0 to 17, so listTemplate needs at least
                    // 18 entries whenever the last mapped element is present.
                    case "中华人民共和国企业清算所得税申报表":
                        // Walks only the direct children of demo; forms nested more than one level
                        // below it are not found.
                        foreach (XmlNode xmlNode in demo.ChildNodes)
                        {
                            // Text, whitespace, comment and other non-element nodes are skipped
                            // here, so formatting in the XML never reaches the name switch below.
                            if (xmlNode.NodeType == XmlNodeType.Element)
                            {
                                // Child forms are dispatched by exact element name; names not
                                // listed fall through with no effect.
                                switch (xmlNode.Name)
                                {
                                    // This form and the next are matched only to be passed over;
                                    // none of their contents is copied anywhere.
                                    case "qyqssdsBlxxForm":
                                        break;
                                    case "qyqssdsNsrxxForm":
                                        break;
                                    // The one form that is copied; if it appears more than once, a
                                    // later copy overwrites earlier values field by field.
                                    case "qyqssdsSbbxxForm":
                                        // Fields are visited in document order, but each field
                                        // name maps to its own fixed row, so the order of fields
                                        // in the XML does not change the result.
                                        foreach (XmlNode node in xmlNode.ChildNodes)
                                        {
                                            // Again only element children count; text between the
                                            // fields is skipped.
                                            if (node.NodeType == XmlNodeType.Element)
                                            {
                                                // Each recognised field name sets L4 of exactly one
                                                // row; unrecognised names are ignored, and a row
                                                // whose field is absent keeps its previous L4.
                                                switch (node.Name)
                                                {
                                                    // InnerText is stored as-is, with no number parsing
                                                    // or trimming, so an empty element writes an empty
                                                    // string and a value like "1,000.00" is kept
                                                    // verbatim.
                                                    case "zcczsyYnssde":
                                                        listTemplate[0].L4 = node.InnerText;
                                                        break;
                                                    case "fzqcsyYnssde":
                                                        listTemplate[1].L4 = node.InnerText;
                                                        break;
                                                    case "qsfyYnssde":
                                                        listTemplate[2].L4 = node.InnerText;
                                                        break;
                                                    case "qssjjfjYnssde":
                                                        listTemplate[3].L4 = node.InnerText;
                                                        break;
                                                    case "qtsdhzcYnssde":
                                                        listTemplate[4].L4 = node.InnerText;
                                                        break;
                                                    case "qssdYnssde":
                                                        listTemplate[5].L4 = node.InnerText;
                                                        break;
                                                    case "mssrYnssde":
                                                        listTemplate[6].L4 = node.InnerText;
                                                        break;
                                                    case "bzssrYnssde":
                                                        listTemplate[7].L4 = node.InnerText;
                                                        break;
                                                    case "qtmssdYnssde":
                                                        listTemplate[8].L4 = node.InnerText;
                                                        break;
                                                    case "mbyqndksYnssde":
                                                        listTemplate[9].L4 = node.InnerText;
                                                        break;
                                                    case "ynssde":
                                                        listTemplate[10].L4 = node.InnerText;
                                                        break;
                                                    case "sl25Ynsdse":
                                                        listTemplate[11].L4 = node.InnerText;
                                                        break;
                                                    case "ynsdse":
                                                        listTemplate[12].L4 = node.InnerText;
                                                        break;
                                                    case "ybtsdseJmqysdse":
                                                        listTemplate[13].L4 = node.InnerText;
                                                        break;
                                                    case "jwybsdse":
                                                        listTemplate[14].L4 = node.InnerText;
                                                        break;
                                                    case "jnwsjynsdse":
                                                        listTemplate[15].L4 = node.InnerText;
                                                        break;
                                                    case "yqnsndybtsdse":
                                                        listTemplate[16].L4 = node.InnerText;
                                                        break;
                                                    // Highest index in this layout, 17: with 17 or fewer
                                                    // entries in the list this assignment throws
                                                    // ArgumentOutOfRangeException, leaving any rows
                                                    // whose fields came earlier in the form already
                                                    // filled.
                                                    case "sjybtsdse":
                                                        listTemplate[17].L4 = node.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                        // Leaves the report switch; the other layouts are not tried even though
                        // demo may contain their elements.
                        break;
                    // Asset disposal layout: unlike the first layout there is no check on
                    // top-level names, so every element child of demo is treated as a container of
                    // records. Each record carries an ewblxh selector and up to 32 named values
                    // for rows 0 to 31, written into L3 to L6 according to that selector.
                    case "资产处置损益明细表":
                        foreach (XmlNode xmlNode in demo.ChildNodes)
                        {
                            // Non-element children of demo are skipped; any element name is
                            // accepted as a record container.
                            if (xmlNode.NodeType == XmlNodeType.Element)
                            {
                                // Each element here is one record; its selector applies only to
                                // the values inside that record.
                                foreach (XmlNode node in xmlNode.ChildNodes)
                                {
                                    // Only element records pass, so the selector reset below
                                    // happens once per real record and not for whitespace between
                                    // records.
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        // Resetting to null for each record stops a record without
                                        // its own ewblxh from writing with the previous record's
                                        // selector; while it is null none of the "1" to "4"
                                        // comparisons match, so the record's values are dropped.
                                        string column = null;
                                        // Children are read in document order, and the selector
                                        // only affects values that come after it in the record.
                                        foreach (XmlNode childNode in node.ChildNodes)
                                        {
                                            // Skips text nodes between the record's fields, so
                                            // only named child elements are matched.
                                            if (childNode.NodeType == XmlNodeType.Element)
                                            {
                                                switch (childNode.Name)
                                                {
                                                    // Sets the selector for the rest of this record.
                                                    // Values met before it are lost, and a second ewblxh
                                                    // in the same record redirects later values.
                                                    // Example: <ewblxh>3</ewblxh><gdzc>40</gdzc> sets
                                                    // listTemplate[20].L5 to "40", while the reverse
                                                    // order writes nothing.
                                                    case "ewblxh":
                                                        column = childNode.InnerText;
                                                        break;
                                                    // Every value case below follows the same pattern:
                                                    // the element name fixes the row, and the selector
                                                    // text "1", "2", "3" or "4" picks L3, L4, L5 or L6.
                                                    // The comparison is ordinal string equality, so
                                                    // "01", " 1" or "5" match no branch and the value is
                                                    // skipped without error.
                                                    case "hbzj":
                                                        if (column == "1") { listTemplate[0].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[0].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[0].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[0].L6 = childNode.InnerText; }
                                                        break;
                                                    // The selector test runs again for every value
                                                    // element, so each value uses whatever ewblxh was
                                                    // last seen in its record at the moment it is read.
                                                    case "dqtz":
                                                        if (column == "1") { listTemplate[1].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[1].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[1].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[1].L6 = childNode.InnerText; }
                                                        break;
                                                    case "jyxjrzc":
                                                        if (column == "1") { listTemplate[2].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[2].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[2].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[2].L6 = childNode.InnerText; }
                                                        break;
                                                    case "yspj":
                                                        if (column == "1") { listTemplate[3].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[3].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[3].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[3].L6 = childNode.InnerText; }
                                                        break;
                                                    case "yszk1":
                                                        if (column == "1") { listTemplate[4].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[4].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[4].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[4].L6 = childNode.InnerText; }
                                                        break;
                                                    case "yfzk1":
                                                        if (column == "1") { listTemplate[5].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[5].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[5].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[5].L6 = childNode.InnerText; }
                                                        break;
                                                    case "yslx":
                                                        if (column == "1") { listTemplate[6].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[6].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[6].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[6].L6 = childNode.InnerText; }
                                                        break;
                                                    case "ysgl":
                                                        if (column == "1") { listTemplate[7].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[7].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[7].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[7].L6 = childNode.InnerText; }
                                                        break;
                                                    case "ysbtk":
                                                        if (column == "1") { listTemplate[8].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[8].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[8].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[8].L6 = childNode.InnerText; }
                                                        break;
                                                    case "qtysk":
                                                        if (column == "1") { listTemplate[9].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[9].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[9].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[9].L6 = childNode.InnerText; }
                                                        break;
                                                    // Row indexes are hard-coded per name rather than
                                                    // taken from position in the XML, so a record may
                                                    // list its values in any order after the selector.
                                                    case "ch":
                                                        if (column == "1") { listTemplate[10].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[10].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[10].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[10].L6 = childNode.InnerText; }
                                                        break;
                                                    case "dtfy":
                                                        if (column == "1") { listTemplate[11].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[11].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[11].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[11].L6 = childNode.InnerText; }
                                                        break;
                                                    case "ynndqfldzc":
                                                        if (column == "1") { listTemplate[12].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[12].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[12].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[12].L6 = childNode.InnerText; }
                                                        break;
                                                    case "qtldzc":
                                                        if (column == "1") { listTemplate[13].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[13].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[13].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[13].L6 = childNode.InnerText; }
                                                        break;
                                                    case "kgcsjrzc":
                                                        if (column == "1") { listTemplate[14].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[14].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[14].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[14].L6 = childNode.InnerText; }
                                                        break;
                                                    case "cyzdqtz":
                                                        if (column == "1") { listTemplate[15].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[15].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[15].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[15].L6 = childNode.InnerText; }
                                                        break;
                                                    case "cqysk":
                                                        if (column == "1") { listTemplate[16].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[16].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[16].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[16].L6 = childNode.InnerText; }
                                                        break;
                                                    case "cqgqtz":
                                                        if (column == "1") { listTemplate[17].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[17].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[17].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[17].L6 = childNode.InnerText; }
                                                        break;
                                                    case "cqzqtz":
                                                        if (column == "1") { listTemplate[18].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[18].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[18].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[18].L6 = childNode.InnerText; }
                                                        break;
                                                    case "tzxfdc":
                                                        if (column == "1") { listTemplate[19].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[19].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[19].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[19].L6 = childNode.InnerText; }
                                                        break;
                                                    case "gdzc":
                                                        if (column == "1") { listTemplate[20].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[20].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[20].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[20].L6 = childNode.InnerText; }
                                                        break;
                                                    case "zjgc":
                                                        if (column == "1") { listTemplate[21].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[21].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[21].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[21].L6 = childNode.InnerText; }
                                                        break;
                                                    case "gcwz":
                                                        if (column == "1") { listTemplate[22].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[22].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[22].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[22].L6 = childNode.InnerText; }
                                                        break;
                                                    case "gdzcql":
                                                        if (column == "1") { listTemplate[23].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[23].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[23].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[23].L6 = childNode.InnerText; }
                                                        break;
                                                    case "swzc":
                                                        if (column == "1") { listTemplate[24].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[24].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[24].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[24].L6 = childNode.InnerText; }
                                                        break;
                                                    case "yqzc":
                                                        if (column == "1") { listTemplate[25].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[25].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[25].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[25].L6 = childNode.InnerText; }
                                                        break;
                                                    case "wxzc":
                                                        if (column == "1") { listTemplate[26].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[26].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[26].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[26].L6 = childNode.InnerText; }
                                                        break;
                                                    case "kfzc":
                                                        if (column == "1") { listTemplate[27].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[27].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[27].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[27].L6 = childNode.InnerText; }
                                                        break;
                                                    case "sy1":
                                                        if (column == "1") { listTemplate[28].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[28].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[28].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[28].L6 = childNode.InnerText; }
                                                        break;
                                                    case "cqdtfy":
                                                        if (column == "1") { listTemplate[29].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[29].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[29].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[29].L6 = childNode.InnerText; }
                                                        break;
                                                    case "qtfldzc":
                                                        if (column == "1") { listTemplate[30].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[30].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[30].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[30].L6 = childNode.InnerText; }
                                                        break;
                                                    // Highest row in this layout, 31, so listTemplate
                                                    // needs at least 32 entries whenever zj1 appears
                                                    // with a valid selector; with an invalid selector
                                                    // the index is never evaluated and no exception
                                                    // arises.
                                                    case "zj1":
                                                        if (column == "1") { listTemplate[31].L3 = childNode.InnerText; }
                                                        else if (column == "2") { listTemplate[31].L4 = childNode.InnerText; }
                                                        else if (column == "3") { listTemplate[31].L5 = childNode.InnerText; }
                                                        else if (column == "4") { listTemplate[31].L6 = childNode.InnerText; }
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Only values with a selector in the "1" to "4" range reach listTemplate;
                        // other records are read without effect.
                        break;
                    // Liability settlement layout: same shape as the asset layout, with every
                    // element child of demo holding records of named values keyed by an ewblxh
                    // selector. Here 23 names fill rows 0 to 22, and the selector is looked up
                    // directly instead of being tracked while reading.
                    case "负债清偿损益明细表":
                        foreach (XmlNode xmlNode in demo.ChildNodes)
                        {
                            if (xmlNode.NodeType == XmlNodeType.Element)
                            {
                                foreach (XmlNode node in xmlNode.ChildNodes)
                                {
                                    // Each element child is one record; its selector is fetched
                                    // through the indexer in the loop below, not picked up in
                                    // document order.
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        // The loop value i doubles as the target field number: i =
                                        // 3 to 6 stand for L3 to L6, and i - 2 gives the selector
                                        // text "1" to "4" that must match. At most one i passes
                                        // for a record, so its children are walked once, or not at
                                        // all when the selector is missing or out of range.
                                        for (int i = 3; i < 7; i++)
                                        {
                                            // Only the column named by the record's ewblxh ("1" is L3 to "4" is L6) is written.
                                            if (node["ewblxh"] == null || node["ewblxh"].InnerText != (i - 2).ToString())
                                            {
                                                // Skips this i; a record whose ewblxh is absent
                                                // fails for all four values of i and contributes
                                                // nothing.
                                                continue;
                                            }
                                            // node["ewblxh"] returns the first child element of
                                            // that name, so here the selector may sit anywhere in
                                            // the record, before or after the values, unlike the
                                            // asset layout; if a record has two ewblxh elements
                                            // only the first counts.
                                            foreach (XmlNode childNode in node.ChildNodes)
                                            {
                                                // Non-element children such as whitespace are
                                                // skipped, so only named values can reach the
                                                // switch.
                                                if (childNode.NodeType == XmlNodeType.Element)
                                                {
                                                    // The ewblxh element itself also reaches this switch
                                                    // but matches no case, so it is ignored.
                                                    switch (childNode.Name)
                                                    {
                                                        // Example: a record <dqjk>7</dqjk><ewblxh>4</ewblxh>
                                                        // passes only when i = 4, so listTemplate[0].L4
                                                        // becomes "7"; the i == 3, 5 and 6 branches cannot
                                                        // run in that pass.
                                                        case "dqjk":
                                                            if (i == 3) { listTemplate[0].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[0].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[0].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[0].L6 = childNode.InnerText; }
                                                            break;
                                                        case "jyxjrfz":
                                                            if (i == 3) { listTemplate[1].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[1].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[1].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[1].L6 = childNode.InnerText; }
                                                            break;
                                                        case "yfpj":
                                                            if (i == 3) { listTemplate[2].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[2].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[2].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[2].L6 = childNode.InnerText; }
                                                            break;
                                                        case "yfzk":
                                                            if (i == 3) { listTemplate[3].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[3].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[3].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[3].L6 = childNode.InnerText; }
                                                            break;
                                                        case "yszk":
                                                            if (i == 3) { listTemplate[4].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[4].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[4].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[4].L6 = childNode.InnerText; }
                                                            break;
                                                        case "yfzgxc":
                                                            if (i == 3) { listTemplate[5].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[5].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[5].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[5].L6 = childNode.InnerText; }
                                                            break;
                                                        case "yfgz":
                                                            if (i == 3) { listTemplate[6].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[6].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[6].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[6].L6 = childNode.InnerText; }
                                                            break;
                                                        case "yfflf":
                                                            if (i == 3) { listTemplate[7].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[7].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[7].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[7].L6 = childNode.InnerText; }
                                                            break;
                                                        case "yjsf":
                                                            if (i == 3) { listTemplate[8].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[8].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[8].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[8].L6 = childNode.InnerText; }
                                                            break;
                                                        case "yflx":
                                                            if (i == 3) { listTemplate[9].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[9].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[9].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[9].L6 = childNode.InnerText; }
                                                            break;
                                                        case "yfgl":
                                                            if (i == 3) { listTemplate[10].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[10].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[10].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[10].L6 = childNode.InnerText; }
                                                            break;
                                                        case "qtyjk":
                                                            if (i == 3) { listTemplate[11].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[11].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[11].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[11].L6 = childNode.InnerText; }
                                                            break;
                                                        case "qtyfk":
                                                            if (i == 3) { listTemplate[12].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[12].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[12].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[12].L6 = childNode.InnerText; }
                                                            break;
                                                        case "ytfy":
                                                            if (i == 3) { listTemplate[13].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[13].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[13].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[13].L6 = childNode.InnerText; }
                                                            break;
                                                        case "ynndqdfldfz":
                                                            if (i == 3) { listTemplate[14].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[14].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[14].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[14].L6 = childNode.InnerText; }
                                                            break;
                                                        case "qtldfz":
                                                            if (i == 3) { listTemplate[15].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[15].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[15].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[15].L6 = childNode.InnerText; }
                                                            break;
                                                        case "cqjk":
                                                            if (i == 3) { listTemplate[16].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[16].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[16].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[16].L6 = childNode.InnerText; }
                                                            break;
                                                        case "yfzq":
                                                            if (i == 3) { listTemplate[17].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[17].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[17].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[17].L6 = childNode.InnerText; }
                                                            break;
                                                        case "cqyfk":
                                                            if (i == 3) { listTemplate[18].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[18].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[18].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[18].L6 = childNode.InnerText; }
                                                            break;
                                                        case "zxyfk":
                                                            if (i == 3) { listTemplate[19].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[19].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[19].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[19].L6 = childNode.InnerText; }
                                                            break;
                                                        case "yjfz":
                                                            if (i == 3) { listTemplate[20].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[20].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[20].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[20].L6 = childNode.InnerText; }
                                                            break;
                                                        case "qtfldfz":
                                                            if (i == 3) { listTemplate[21].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[21].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[21].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[21].L6 = childNode.InnerText; }
                                                            break;
                                                        // Last row of this layout, index 22; listTemplate
                                                        // needs 23 entries when zj appears with a valid
                                                        // selector. Two records with the same selector write
                                                        // the same fields, and the later one wins.
                                                        case "zj":
                                                            if (i == 3) { listTemplate[22].L3 = childNode.InnerText; }
                                                            else if (i == 4) { listTemplate[22].L4 = childNode.InnerText; }
                                                            else if (i == 5) { listTemplate[22].L5 = childNode.InnerText; }
                                                            else if (i == 6) { listTemplate[22].L6 = childNode.InnerText; }
                                                            break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Remaining property calculation layout: a single form with one value per row,
                    // all written to L4 of rows 0 to 11, so at least 12 entries are needed when
                    // its last field is present.
                    case "剩余财产计算和分配明细表":
                        foreach (XmlNode xmlNode in demo.ChildNodes)
                        {
                            // Unlike the two detail layouts, only the child named syccjshfpmxForm
                            // is read; sibling elements, including the syccfpGrid used by the next
                            // case, are skipped.
                            if (xmlNode.NodeType == XmlNodeType.Element && xmlNode.Name == "syccjshfpmxForm")
                            {
                                foreach (XmlNode node in xmlNode.ChildNodes)
                                {
                                    // Only element fields are matched; text between them is
                                    // ignored.
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        // Field names map one-to-one to rows: duplicates
                                        // overwrite, absent fields leave the row's L4 unchanged,
                                        // and unknown names are ignored.
                                        switch (node.Name)
                                        {
                                            case "zckbxjzhjyjg":
                                                listTemplate[0].L4 = node.InnerText; break;
                                            case "qsfy":
                                                listTemplate[1].L4 = node.InnerText; break;
                                            case "zggz":
                                                listTemplate[2].L4 = node.InnerText; break;
                                            case "shbxfy":
                                                listTemplate[3].L4 = node.InnerText; break;
                                            case "fdbcj":
                                                listTemplate[4].L4 = node.InnerText; break;
                                            case "qssjjfj":
                                                listTemplate[5].L4 = node.InnerText; break;
                                            case "qssdse":
                                                listTemplate[6].L4 = node.InnerText; break;
                                            case "yqndqse":
                                                listTemplate[7].L4 = node.InnerText; break;
                                            case "qtzw":
                                                listTemplate[8].L4 = node.InnerText; break;
                                            case "sycc":
                                                listTemplate[9].L4 = node.InnerText; break;
                                            case "syccLjyygj":
                                                listTemplate[10].L4 = node.InnerText; break;
                                            // Index 11 is the highest this layout writes.
                                            case "syccLjwfplr":
                                                listTemplate[11].L4 = node.InnerText; break;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Distribution grid layout: the only case that fills several fields per row
                    // and grows listTemplate. Each record in a syccfpGrid element becomes one row
                    // in document order, with its recognised values written to L1 to L5 of that
                    // row.
                    case "剩余财产计算和分配明细表2":
                        // Row cursor for the grid records. It is declared outside both loops, so
                        // it advances across every syccfpGrid child of demo and is not reset
                        // between grids; a second grid continues at the row after the first grid's
                        // last record.
                        int i1 = 0;
                        foreach (XmlNode xmlNode in demo.ChildNodes)
                        {
                            // Only syccfpGrid children are read; other top-level elements, such as
                            // the form used by the previous layout, are skipped.
                            if (xmlNode.NodeType == XmlNodeType.Element && xmlNode.Name == "syccfpGrid")
                            {
                                foreach (XmlNode node in xmlNode.ChildNodes)
                                {
                                    // Each element child of the grid is one record and claims one
                                    // row; non-element children do not move the cursor but are
                                    // still counted by the growth check below.
                                    if (node.NodeType == XmlNodeType.Element)
                                    {
                                        // All values of one record go into listTemplate[i1], so
                                        // that row must already exist: with an empty list the
                                        // first recognised value throws
                                        // ArgumentOutOfRangeException.
                                        foreach (XmlNode xmlNode1 in node.ChildNodes)
                                        {
                                            if (xmlNode1.NodeType == XmlNodeType.Element)
                                            {
                                                // The name-to-field mapping is fixed, gdmc to L1
                                                // through fpccjeQrwgxje to L5; L6 is never written
                                                // here, and unknown child names are ignored.
                                                switch (xmlNode1.Name)
                                                {
                                                    case "gdmc":
                                                        listTemplate[i1].L1 = xmlNode1.InnerText; break;
                                                    case "cyqsqyqyxtzbl":
                                                        listTemplate[i1].L2 = xmlNode1.InnerText; break;
                                                    case "tze":
                                                        listTemplate[i1].L3 = xmlNode1.InnerText; break;
                                                    case "fpccje":
                                                        listTemplate[i1].L4 = xmlNode1.InnerText; break;
                                                    case "fpccjeQrwgxje":
                                                        listTemplate[i1].L5 = xmlNode1.InnerText; break;
                                                }
                                            }
                                        }

                                        // Appends one empty row after each record while the list
                                        // is shorter than the grid's child node count, so the next
                                        // record has a row to write into. ChildNodes.Count counts
                                        // every child, including any whitespace or comment nodes
                                        // kept in the document, so the list can end longer than
                                        // the number of records. Example: 3 records, no other
                                        // nodes, list starting at 1 entry: after record 0, 1 < 3
                                        // adds a row (2); after record 1 another (3); after record
                                        // 2, 3 < 3 is false, leaving 3 rows.
                                        if (listTemplate.Count < xmlNode.ChildNodes.Count) listTemplate.Add(new SB_MBBEntity());
                                        // Advances once per element record, whether or not it held
                                        // any recognised value, so an empty record still occupies
                                        // a row.
                                        i1++;
                                    }
                                }
                            }
                        }
                        break;
                    #endregion

                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Throws the caught exception object again, so callers receive the same exception
                // type; fields already written are not restored.
                throw ex;
            }
        }
    }
}
