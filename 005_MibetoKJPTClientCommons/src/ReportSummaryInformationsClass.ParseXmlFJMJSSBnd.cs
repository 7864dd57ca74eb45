/*
 * Copies values from an XML node into the numbered string fields (L1, L2, and so on) of a
 * caller-supplied list of MibetoService.SB_MBBEntity rows, and the value of name chooses the
 * layout. For most names the method finds a form child of demo by tag name, walks that form's
 * element children and sends each tag to a fixed row index and column, so the list works as a grid
 * addressed by position. F100 and F150 also turn codes into "code|name" text through lookup
 * tables. One grid case clears the list and builds one row per grid entry. The list is changed in
 * place and is the only output, and any exception passes back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSummaryInformationsClass
    {

        //填入附件但相关模板
        private static void AnalysisXML_FJMJSSBnd(XmlNode demo, List<MibetoService.SB_MBBEntity> listTemplate, string name)
        {
            // Every case writes straight into listTemplate as it reads. If a later step throws,
            // the rows already written keep their new values, because nothing is staged or undone.
            try
            {
                // name is matched exactly and case-sensitively against the labels. A null or
                // unlisted name matches no label and lands in default, so the method returns
                // without touching listTemplate. All switch sections share one declaration space,
                // so each case declares its own differently named node variable.
                switch (name)
                {
                    // F100 fills only row 0. L4 gets a combined code-and-name text built from two
                    // optional elements under fjmqysdsNdnssbbForm, and L2 gets
                    // App.SelectedQYXX.QYMC. The list must already hold a row, or the indexer
                    // throws ArgumentOutOfRangeException.
                    case "F100":
                        // The empty defaults mean "not supplied". An element that is present but
                        // has empty text has the same effect as a missing one in the tests below.
                        string jmgdqszDm = "";
                        string jmgdqszMc = "";
                        // The XPath is relative to demo: it looks for a fjmqysdsNdnssbbForm child
                        // of demo and a jmgdqszDm child inside it, and the first match in document
                        // order wins. The query runs twice, once to test and once to read.
                        if (demo.SelectSingleNode("fjmqysdsNdnssbbForm/jmgdqszDm") != null)
                        {
                            // InnerText joins all descendant text, so if this element held child
                            // elements their texts would run together in this one string.
                            jmgdqszDm = demo.SelectSingleNode("fjmqysdsNdnssbbForm/jmgdqszDm").InnerText;
                        }
                        // The name is read independently of the code, but the branches below use
                        // it only when the code is also present.
                        if (demo.SelectSingleNode("fjmqysdsNdnssbbForm/jmgdqszMc") != null)
                        {
                            jmgdqszMc = demo.SelectSingleNode("fjmqysdsNdnssbbForm/jmgdqszMc").InnerText;
                        }
                        // There are three outcomes for L4. If code and name are both non-empty,
                        // the XML pair is joined as written, so code "A" and name "B" give "A|B"
                        // and no table is consulted. If only the code is present, the name comes
                        // from the table. If there is no code, L4 keeps the template's value even
                        // when a name was supplied.
                        if (!string.IsNullOrEmpty(jmgdqszDm) && !string.IsNullOrEmpty(jmgdqszMc))
                        {
                            // The pipe puts code and name into one cell. The F150 case below
                            // writes its resolved codes in the same "key|value" shape.
                            listTemplate[0].L4 = jmgdqszDm + "|" + jmgdqszMc;
                        }
                        else if (!string.IsNullOrEmpty(jmgdqszDm))
                        {
                            // The table is fetched only on this path, so a form that carries both
                            // code and name never calls Common.GJDQDMMC().
                            Dictionary<string, string> gjdqdmmc = Common.GJDQDMMC();
                            // ContainsKey guards the indexer, which would throw
                            // KeyNotFoundException for an unknown key. An unknown code leaves L4
                            // unchanged rather than writing a bare code. With key "A" mapped to
                            // "B" and only code "A" in the XML, L4 becomes "A|B".
                            if (gjdqdmmc.ContainsKey(jmgdqszDm))
                            {
                                listTemplate[0].L4 = jmgdqszDm + "|" + gjdqdmmc[jmgdqszDm];
                            }
                        }
                        // This runs after the L4 logic on every F100 call, whether or not the XML
                        // held either element. L2 therefore reflects App.SelectedQYXX.QYMC at call
                        // time rather than anything in demo.
                        listTemplate[0].L2 = App.SelectedQYXX.QYMC;
                        break;
                    // F100_01 is a single-column layout: thirty tags each go to L3 of rows 0 to
                    // 29. listTemplate needs thirty rows once the last tags appear, because a row
                    // index is touched only when its tag is present. A row whose tag is absent
                    // keeps its existing L3.
                    case "F100_01":
                        #region 年度
                        // Holds the matched form so its children can be walked; it has no use
                        // after this case ends.
                        XmlNode fjmqysdsNdnssbbForm = null; ;
                        // Only direct children of demo are examined, so the form must sit one
                        // level below demo. The loop does not stop at the first match. If several
                        // children carry the form name, each is processed in turn, and a later one
                        // overwrites cells written by an earlier one.
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            // Name comparison is ordinal and case-sensitive. For a prefixed
                            // element Name includes the prefix, so a tag written with a namespace
                            // prefix would not match.
                            if (item.Name == "fjmqysdsNdnssbbForm")
                            {
                                fjmqysdsNdnssbbForm = item;
                                // Children are walked in document order. Each matching tag assigns
                                // rather than adds, so a tag repeated inside one form leaves the
                                // value of its last occurrence.
                                foreach (XmlNode son_item in fjmqysdsNdnssbbForm.ChildNodes)
                                {
                                    // Whitespace, comment and text children are skipped here.
                                    // Their Name values start with '#', so only elements reach the
                                    // switch.
                                    if (son_item.NodeType != XmlNodeType.Element) continue;

                                    // Each recognised tag writes its InnerText to L3 of a fixed
                                    // row, and unlisted tags fall through with no effect. A
                                    // present element with empty text writes "" over the row's L3,
                                    // unlike a missing element, which leaves L3 alone.
                                    switch (son_item.Name)
                                    {
                                        // Row indexes follow the order of tags in this switch,
                                        // starting at 0. Inserting a template row in the middle
                                        // would shift every later index, so the template and this
                                        // switch must change together.
                                        case "yysr"://营业收入
                                            listTemplate[0].L3 = son_item.InnerText;
                                            break;
                                        case "yycb"://营业成本
                                            listTemplate[1].L3 = son_item.InnerText;
                                            break;
                                        case "yysj_fj"://营业税金及附加
                                            listTemplate[2].L3 = son_item.InnerText;
                                            break;
                                        case "xsfy"://销售费用
                                            listTemplate[3].L3 = son_item.InnerText;
                                            break;
                                        case "glfy"://管理费用
                                            listTemplate[4].L3 = son_item.InnerText;
                                            break;
                                        case "cwfy"://财务费用
                                            listTemplate[5].L3 = son_item.InnerText;
                                            break;
                                        case "zcjzss"://资产减值损失
                                            listTemplate[6].L3 = son_item.InnerText;
                                            break;
                                        case "gyjzbdsy"://公允价值变动收益
                                            listTemplate[7].L3 = son_item.InnerText;
                                            break;
                                        case "tzsy"://投资收益
                                            listTemplate[8].L3 = son_item.InnerText;
                                            break;
                                        // Subtotal rows like this one are copied as stated, not
                                        // computed. If the XML figures disagree with each other,
                                        // they pass into the rows unchanged.
                                        case "yylr"://营业利润
                                            listTemplate[9].L3 = son_item.InnerText;
                                            break;
                                        case "yywsr"://营业外收入
                                            listTemplate[10].L3 = son_item.InnerText;
                                            break;
                                        case "yywzc"://营业外支出
                                            listTemplate[11].L3 = son_item.InnerText;
                                            break;
                                        case "lrze"://利润总额
                                            listTemplate[12].L3 = son_item.InnerText;
                                            break;
                                        case "nstzzje"://纳税调整增加额
                                            listTemplate[13].L3 = son_item.InnerText;
                                            break;
                                        case "nstzjse"://纳税调整减少额
                                            listTemplate[14].L3 = son_item.InnerText;
                                            break;
                                        case "msjjsrjjjkc"://免税、减计收入及加计扣除
                                            listTemplate[15].L3 = son_item.InnerText;
                                            break;
                                        case "nstzhsd":// 纳税调整后所得
                                            listTemplate[16].L3 = son_item.InnerText;
                                            break;
                                        case "mbyqndks":// 弥补以前年度亏损
                                            listTemplate[17].L3 = son_item.InnerText;
                                            break;
                                        case "ynssde":// 应纳税所得额
                                            listTemplate[18].L3 = son_item.InnerText;
                                            break;
                                        // The rate element is copied as raw text. No parsing,
                                        // rounding or percentage conversion happens here.
                                        case "sl_1":// 税率(25%)--税收优惠 
                                            listTemplate[19].L3 = son_item.InnerText;
                                            break;
                                        case "ynsdse":// 应纳所得税额
                                            listTemplate[20].L3 = son_item.InnerText;
                                            break;
                                        case "jmsdse":// 减免所得税额
                                            listTemplate[21].L3 = son_item.InnerText;
                                            break;
                                        case "dmsdse":// 抵免所得税额
                                            listTemplate[22].L3 = son_item.InnerText;
                                            break;
                                        case "ynse":// 应纳税额
                                            listTemplate[23].L3 = son_item.InnerText;
                                            break;
                                        case "jwsdybsdse":// 境外所得应纳所得税额
                                            listTemplate[24].L3 = son_item.InnerText;
                                            break;
                                        case "sjynsdse":// 实际应纳所得税额
                                            listTemplate[25].L3 = son_item.InnerText;
                                            break;
                                        case "bndljsjyyjdsdse":// 本年累计实际已纳税额
                                            listTemplate[26].L3 = son_item.InnerText;
                                            break;
                                        case "bndybtsdse":// 本年应补(退)所得税额
                                            listTemplate[27].L3 = son_item.InnerText;
                                            break;
                                        case "yqnddjdsdsezbndme":// 以前年度多缴的所得税额在本年抵减额
                                            listTemplate[28].L3 = son_item.InnerText;
                                            break;
                                        // This is the last row of the layout, index 29, so a list
                                        // with fewer than thirty rows throws when this tag
                                        // appears.
                                        case "yqndyjwjzbnrksdse":// 以前年度应缴未缴在本年入库所得额
                                            listTemplate[29].L3 = son_item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion
                        // If demo had no fjmqysdsNdnssbbForm child, nothing was written and the
                        // list is unchanged.
                        break;
                    // F110 follows the same one-column pattern but reads fjmqysdsYbqysrmxbForm and
                    // fills L3 of rows 0 to 25, twenty-six rows in all.
                    case "F110":
                        #region 一般企业收入明细表
                        // This variable lives in the shared switch block, so it needs a name
                        // distinct from the other cases' form variables.
                        XmlNode fjmqysdsYbqysrmxbForm = null; ;
                        // As in the other form cases, every direct child with the form's name is
                        // processed, and a duplicate form overwrites the cells of an earlier one.
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            if (item.Name == "fjmqysdsYbqysrmxbForm")
                            {
                                fjmqysdsYbqysrmxbForm = item;
                                // Some tag names here also appear in other cases, but each case
                                // maps them to its own row. For example, yywsr is row 15 here and
                                // row 10 in F100_01, so the tables cannot be merged by tag name.
                                foreach (XmlNode son_item in fjmqysdsYbqysrmxbForm.ChildNodes)
                                {
                                    // Only elements go on to the switch.
                                    if (son_item.NodeType != XmlNodeType.Element) continue;

                                    switch (son_item.Name)
                                    {
                                        // Row 0 of this layout. yysr also maps to row 0 in F100_01
                                        // and F111, one of the few tags whose row agrees across
                                        // cases.
                                        case "yysr":
                                            listTemplate[0].L3 = son_item.InnerText;
                                            break;
                                        case "zyywsr":
                                            listTemplate[1].L3 = son_item.InnerText;
                                            break;
                                        case "xsspsr":
                                            listTemplate[2].L3 = son_item.InnerText;
                                            break;
                                        case "xsspsrQzfhbxzcjhsr":
                                            listTemplate[3].L3 = son_item.InnerText;
                                            break;
                                        case "tglwsr":
                                            listTemplate[4].L3 = son_item.InnerText;
                                            break;
                                        case "jzhtsr":
                                            listTemplate[5].L3 = son_item.InnerText;
                                            break;
                                        case "rdzcsyqsr":
                                            listTemplate[6].L3 = son_item.InnerText;
                                            break;
                                        case "zyywsrqt":
                                            listTemplate[7].L3 = son_item.InnerText;
                                            break;
                                        // qtywsr is row 8 here but row 24 in F111.
                                        case "qtywsr":
                                            listTemplate[8].L3 = son_item.InnerText;
                                            break;
                                        case "xsclsr":
                                            listTemplate[9].L3 = son_item.InnerText;
                                            break;
                                        case "xsclsrQzfhbxzcjhsr":
                                            listTemplate[10].L3 = son_item.InnerText;
                                            break;
                                        case "czgdzcsr":
                                            listTemplate[11].L3 = son_item.InnerText;
                                            break;
                                        case "czwxzcsr":
                                            listTemplate[12].L3 = son_item.InnerText;
                                            break;
                                        case "czbzwhspsr":
                                            listTemplate[13].L3 = son_item.InnerText;
                                            break;
                                        case "qtywsrqt":
                                            listTemplate[14].L3 = son_item.InnerText;
                                            break;
                                        // The last eleven tags, from yywsr on, fill rows 15 to 25.
                                        case "yywsr":
                                            listTemplate[15].L3 = son_item.InnerText;
                                            break;
                                        case "fldzcczld":
                                            listTemplate[16].L3 = son_item.InnerText;
                                            break;
                                        case "fhbxzcjhld":
                                            listTemplate[17].L3 = son_item.InnerText;
                                            break;
                                        case "zwczld":
                                            listTemplate[18].L3 = son_item.InnerText;
                                            break;
                                        case "zfbzld":
                                            listTemplate[19].L3 = son_item.InnerText;
                                            break;
                                        case "pyld":
                                            listTemplate[20].L3 = son_item.InnerText;
                                            break;
                                        case "jzld":
                                            listTemplate[21].L3 = son_item.InnerText;
                                            break;
                                        case "fmld":
                                            listTemplate[22].L3 = son_item.InnerText;
                                            break;
                                        case "qswfcfdyfkx":
                                            listTemplate[23].L3 = son_item.InnerText;
                                            break;
                                        case "hzsy":
                                            listTemplate[24].L3 = son_item.InnerText;
                                            break;
                                        // The final row is index 25. A template with fewer than
                                        // twenty-six rows throws as soon as this tag appears,
                                        // after earlier cells in the same pass have already been
                                        // written.
                                        case "yywsrqt":
                                            listTemplate[25].L3 = son_item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion
                        // With no fjmqysdsYbqysrmxbForm child in demo, the list is left exactly as
                        // passed in.
                        break;
                    // F111 has thirty-three rows, L3 only, read from fjmqysdsJrqysrmxbForm. Tags
                    // shared with F110 often sit at different rows: yywsr goes to row 25 and
                    // qtywsr to row 24, against 15 and 8 in F110.
                    case "F111":
                        #region 金融企业收入明细表
                        // This is the form handle for this case, used only to reach its children.
                        XmlNode fjmqysdsJrqysrmxbForm = null; ;
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            // Exact, case-sensitive match on the form tag. A child with different
                            // casing is skipped, and nothing is written.
                            if (item.Name == "fjmqysdsJrqysrmxbForm")
                            {
                                fjmqysdsJrqysrmxbForm = item;
                                foreach (XmlNode son_item in fjmqysdsJrqysrmxbForm.ChildNodes)
                                {
                                    // Non-element children are ignored before the tag switch.
                                    if (son_item.NodeType != XmlNodeType.Element) continue;

                                    switch (son_item.Name)
                                    {
                                        // Rows 0 to 24 are the upper block of the layout. The tags
                                        // from yywsr onward fill rows 25 to 32.
                                        case "yysr":
                                            listTemplate[0].L3 = son_item.InnerText;
                                            break;
                                        case "yhywsr":
                                            listTemplate[1].L3 = son_item.InnerText;
                                            break;
                                        case "lxsr":
                                            listTemplate[2].L3 = son_item.InnerText;
                                            break;
                                        case "cfty":
                                            listTemplate[3].L3 = son_item.InnerText;
                                            break;
                                        case "cfzyyh":
                                            listTemplate[4].L3 = son_item.InnerText;
                                            break;
                                        case "cczj":
                                            listTemplate[5].L3 = son_item.InnerText;
                                            break;
                                        case "ffdkjdz":
                                            listTemplate[6].L3 = son_item.InnerText;
                                            break;
                                        case "mrfsjrzc":
                                            listTemplate[7].L3 = son_item.InnerText;
                                            break;
                                        case "lxsrqt":
                                            listTemplate[8].L3 = son_item.InnerText;
                                            break;
                                        case "sxfjyjsr":
                                            listTemplate[9].L3 = son_item.InnerText;
                                            break;
                                        case "jsyqssxf":
                                            listTemplate[10].L3 = son_item.InnerText;
                                            break;
                                        case "dlywsxf":
                                            listTemplate[11].L3 = son_item.InnerText;
                                            break;
                                        case "xycnsxfjyj":
                                            listTemplate[12].L3 = son_item.InnerText;
                                            break;
                                        case "yhksxf":
                                            listTemplate[13].L3 = son_item.InnerText;
                                            break;
                                        case "gwhzxf":
                                            listTemplate[14].L3 = son_item.InnerText;
                                            break;
                                        case "tgjqtstywyj":
                                            listTemplate[15].L3 = son_item.InnerText;
                                            break;
                                        case "sxfjyjsrqt":
                                            listTemplate[16].L3 = son_item.InnerText;
                                            break;
                                        case "yzbf":
                                            listTemplate[17].L3 = son_item.InnerText;
                                            break;
                                        case "bxywsr":
                                            listTemplate[18].L3 = son_item.InnerText;
                                            break;
                                        case "qzfbfsr":
                                            listTemplate[19].L3 = son_item.InnerText;
                                            break;
                                        case "fcbf":
                                            listTemplate[20].L3 = son_item.InnerText;
                                            break;
                                        case "tqwdqzrzbj":
                                            listTemplate[21].L3 = son_item.InnerText;
                                            break;
                                        case "qtjrywsr":
                                            listTemplate[22].L3 = son_item.InnerText;
                                            break;
                                        case "hdsy":
                                            listTemplate[23].L3 = son_item.InnerText;
                                            break;
                                        case "qtywsr":
                                            listTemplate[24].L3 = son_item.InnerText;
                                            break;
                                        // yywsr starts the final block, rows 25 to 32. The same
                                        // tag fills row 15 in F110 and row 10 in F100_01.
                                        case "yywsr":
                                            listTemplate[25].L3 = son_item.InnerText;
                                            break;
                                        case "fldzcczld":
                                            listTemplate[26].L3 = son_item.InnerText;
                                            break;
                                        case "fhbxzcjhld":
                                            listTemplate[27].L3 = son_item.InnerText;
                                            break;
                                        case "zwczld":
                                            listTemplate[28].L3 = son_item.InnerText;
                                            break;
                                        case "zfbzld":
                                            listTemplate[29].L3 = son_item.InnerText;
                                            break;
                                        case "pyld":
                                            listTemplate[30].L3 = son_item.InnerText;
                                            break;
                                        case "jzld":
                                            listTemplate[31].L3 = son_item.InnerText;
                                            break;
                                        // The last row is index 32, so thirty-three rows are
                                        // needed when this tag is present.
                                        case "yywsrqt":
                                            listTemplate[32].L3 = son_item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion
                        // End of F111. Cells whose tags were absent keep the caller's template
                        // values.
                        break;
                    // F120 has twenty-six rows, L3 only, from fjmqysdsYbqycbzcmxbForm. It shares
                    // yycb and yywzc with F100_01 but places them at rows 0 and 15 instead of 1
                    // and 11.
                    case "F120":
                        #region 一般企业成本支出明细表
                        // This is the form handle for this case, separate from the other cases'
                        // variables because all sections share the switch scope.
                        XmlNode fjmqysdsYbqycbzcmxbForm = null; ;
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            // If several children match, each is processed, and the last one's
                            // values stand.
                            if (item.Name == "fjmqysdsYbqycbzcmxbForm")
                            {
                                fjmqysdsYbqycbzcmxbForm = item;
                                foreach (XmlNode son_item in fjmqysdsYbqycbzcmxbForm.ChildNodes)
                                {
                                    if (son_item.NodeType != XmlNodeType.Element) continue;

                                    // Tags are matched by full name, and unknown tags fall through
                                    // harmlessly.
                                    switch (son_item.Name)
                                    {
                                        // Row 0 of the layout, filled from yycb.
                                        case "yycb":
                                            listTemplate[0].L3 = son_item.InnerText;
                                            break;
                                        case "zyywcb":
                                            listTemplate[1].L3 = son_item.InnerText;
                                            break;
                                        case "xsspcb":
                                            listTemplate[2].L3 = son_item.InnerText;
                                            break;
                                        case "xsspcbqzfhbxzcjhcb":
                                            listTemplate[3].L3 = son_item.InnerText;
                                            break;
                                        case "tglwcb":
                                            listTemplate[4].L3 = son_item.InnerText;
                                            break;
                                        case "jzhtcb":
                                            listTemplate[5].L3 = son_item.InnerText;
                                            break;
                                        case "rdzcsyqcb":
                                            listTemplate[6].L3 = son_item.InnerText;
                                            break;
                                        case "zyywcbqt":
                                            listTemplate[7].L3 = son_item.InnerText;
                                            break;
                                        case "qtywcb":
                                            listTemplate[8].L3 = son_item.InnerText;
                                            break;
                                        case "clxscb":
                                            listTemplate[9].L3 = son_item.InnerText;
                                            break;
                                        case "clxscbqzfhbxzcjhcb":
                                            listTemplate[10].L3 = son_item.InnerText;
                                            break;
                                        case "czgdzccb":
                                            listTemplate[11].L3 = son_item.InnerText;
                                            break;
                                        case "czwxzccb":
                                            listTemplate[12].L3 = son_item.InnerText;
                                            break;
                                        case "bzwczcb":
                                            listTemplate[13].L3 = son_item.InnerText;
                                            break;
                                        case "qtywcbqt":
                                            listTemplate[14].L3 = son_item.InnerText;
                                            break;
                                        case "yywzc":
                                            listTemplate[15].L3 = son_item.InnerText;
                                            break;
                                        case "fldzcczss":
                                            listTemplate[16].L3 = son_item.InnerText;
                                            break;
                                        case "fhbxzcjhss":
                                            listTemplate[17].L3 = son_item.InnerText;
                                            break;
                                        case "zwczss":
                                            listTemplate[18].L3 = son_item.InnerText;
                                            break;
                                        case "fcss":
                                            listTemplate[19].L3 = son_item.InnerText;
                                            break;
                                        case "jzzc":
                                            listTemplate[20].L3 = son_item.InnerText;
                                            break;
                                        case "zzzc":
                                            listTemplate[21].L3 = son_item.InnerText;
                                            break;
                                        case "fmzc":
                                            listTemplate[22].L3 = son_item.InnerText;
                                            break;
                                        case "hzss":
                                            listTemplate[23].L3 = son_item.InnerText;
                                            break;
                                        case "wfshdzqgqtzss":
                                            listTemplate[24].L3 = son_item.InnerText;
                                            break;
                                        // The last row is index 25, matching the twenty-six rows
                                        // of F110.
                                        case "yywzcqt":
                                            listTemplate[25].L3 = son_item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion
                        // End of F120. Nothing here computes or validates the copied amounts.
                        break;
                    // F121 has thirty-three rows from fjmqysdsJrqyzcmxbForm, L3 only. It shares
                    // fldzcczss, fhbxzcjhss, zwczss, jzzc, fcss and yywzc with F120, but at rows
                    // 27, 28, 29, 30, 31 and 26, against F120's 16, 17, 18, 20, 19 and 15. jzzc
                    // and fcss swap order between the two.
                    case "F121":
                        #region 金融企业支出明细表
                        // This is the form handle for this case only.
                        XmlNode fjmqysdsJrqyzcmxbForm = null; ;
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            // Only a direct child of demo with this exact tag is considered.
                            if (item.Name == "fjmqysdsJrqyzcmxbForm")
                            {
                                fjmqysdsJrqyzcmxbForm = item;
                                foreach (XmlNode son_item in fjmqysdsJrqyzcmxbForm.ChildNodes)
                                {
                                    if (son_item.NodeType != XmlNodeType.Element) continue;

                                    // Each recognised tag writes L3 of its row; other columns of
                                    // these rows are not touched by this case.
                                    switch (son_item.Name)
                                    {
                                        // Row 0 of this layout, filled from yyzc.
                                        case "yyzc":
                                            listTemplate[0].L3 = son_item.InnerText;
                                            break;
                                        case "yhywzc":
                                            listTemplate[1].L3 = son_item.InnerText;
                                            break;
                                        case "yhlxzc":
                                            listTemplate[2].L3 = son_item.InnerText;
                                            break;
                                        case "tycf":
                                            listTemplate[3].L3 = son_item.InnerText;
                                            break;
                                        case "xzyyhjk":
                                            listTemplate[4].L3 = son_item.InnerText;
                                            break;
                                        case "crzj":
                                            listTemplate[5].L3 = son_item.InnerText;
                                            break;
                                        case "xsck":
                                            listTemplate[6].L3 = son_item.InnerText;
                                            break;
                                        case "mchgjrzc":
                                            listTemplate[7].L3 = son_item.InnerText;
                                            break;
                                        case "fxzq":
                                            listTemplate[8].L3 = son_item.InnerText;
                                            break;
                                        case "yhlxzcqt":
                                            listTemplate[9].L3 = son_item.InnerText;
                                            break;
                                        case "yhsxfjyjzc":
                                            listTemplate[10].L3 = son_item.InnerText;
                                            break;
                                        case "sxfzc":
                                            listTemplate[11].L3 = son_item.InnerText;
                                            break;
                                        case "yjzc":
                                            listTemplate[12].L3 = son_item.InnerText;
                                            break;
                                        case "yhsxfjyjzcqt":
                                            listTemplate[13].L3 = son_item.InnerText;
                                            break;
                                        case "bxywzc":
                                            listTemplate[14].L3 = son_item.InnerText;
                                            break;
                                        case "tbj":
                                            listTemplate[15].L3 = son_item.InnerText;
                                            break;
                                        case "pfzc":
                                            listTemplate[16].L3 = son_item.InnerText;
                                            break;
                                        case "thpfzc":
                                            listTemplate[17].L3 = son_item.InnerText;
                                            break;
                                        case "tqbxzrzbj":
                                            listTemplate[18].L3 = son_item.InnerText;
                                            break;
                                        case "thbxzrzbj":
                                            listTemplate[19].L3 = son_item.InnerText;
                                            break;
                                        case "bdhlzc":
                                            listTemplate[20].L3 = son_item.InnerText;
                                            break;
                                        case "fbfy":
                                            listTemplate[21].L3 = son_item.InnerText;
                                            break;
                                        case "thfbfy":
                                            listTemplate[22].L3 = son_item.InnerText;
                                            break;
                                        case "bxywsxfjyjzc":
                                            listTemplate[23].L3 = son_item.InnerText;
                                            break;
                                        case "qtjrywzc":
                                            listTemplate[24].L3 = son_item.InnerText;
                                            break;
                                        // qtywcb maps to row 25 here but to row 8 in F120.
                                        case "qtywcb":
                                            listTemplate[25].L3 = son_item.InnerText;
                                            break;
                                        // yywzc starts the last block, rows 26 to 32.
                                        case "yywzc":
                                            listTemplate[26].L3 = son_item.InnerText;
                                            break;
                                        case "fldzcczss":
                                            listTemplate[27].L3 = son_item.InnerText;
                                            break;
                                        case "fhbxzcjhss":
                                            listTemplate[28].L3 = son_item.InnerText;
                                            break;
                                        case "zwczss":
                                            listTemplate[29].L3 = son_item.InnerText;
                                            break;
                                        case "jzzc":
                                            listTemplate[30].L3 = son_item.InnerText;
                                            break;
                                        case "fcss":
                                            listTemplate[31].L3 = son_item.InnerText;
                                            break;
                                        // The last row is index 32, so the list must hold
                                        // thirty-three rows when this tag appears.
                                        case "yywzcqt":
                                            listTemplate[32].L3 = son_item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion
                        // End of F121. An absent form leaves every row unchanged.
                        break;
                    // F130 is the first multi-column layout: twenty-six rows, 0 to 25, each tag
                    // going to one of L3 to L8. Most tag endings line up with columns: xsfy with
                    // L3, jwzf with L4, glfy with L5, jwzf1 with L6, cwfy with L7 and jwzf2 with
                    // L8. Only cells that have a tag are written.
                    case "F130":
                        #region 期间费用明细表
                        // This is the form handle for the F130 walk.
                        XmlNode fjmqysdsQjfymxbForm = null; ;
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            // Exact tag match, and as in every form case, a repeated form
                            // overwrites earlier cells.
                            if (item.Name == "fjmqysdsQjfymxbForm")
                            {
                                fjmqysdsQjfymxbForm = item;
                                foreach (XmlNode son_item in fjmqysdsQjfymxbForm.ChildNodes)
                                {
                                    if (son_item.NodeType != XmlNodeType.Element) continue;

                                    // Each case writes exactly one cell. A row can therefore be
                                    // partly filled by the XML and partly keep template text.
                                    switch (son_item.Name)
                                    {
                                        // Row 0 receives only L3 and L5. Its L4, L6, L7 and L8 are
                                        // not written by this case.
                                        case "zgxcxsfy":
                                            listTemplate[0].L3 = son_item.InnerText;
                                            break;
                                        case "zgxcglfy":
                                            listTemplate[0].L5 = son_item.InnerText;
                                            break;

                                        // Row 1 fills the four columns L3 to L6 but not L7 or L8.
                                        case "lwfxsfy":
                                            listTemplate[1].L3 = son_item.InnerText;
                                            break;
                                        case "lwfjwzf":
                                            listTemplate[1].L4 = son_item.InnerText;
                                            break;
                                        case "lwfglfy":
                                            listTemplate[1].L5 = son_item.InnerText;
                                            break;
                                        case "lwfjwzf1":
                                            listTemplate[1].L6 = son_item.InnerText;
                                            break;

                                        // Row 2 has the same four-column shape as row 1.
                                        case "zxgwfxsfy":
                                            listTemplate[2].L3 = son_item.InnerText;
                                            break;
                                        case "zxgwfjwzf":
                                            listTemplate[2].L4 = son_item.InnerText;
                                            break;
                                        case "zxgwfglfy":
                                            listTemplate[2].L5 = son_item.InnerText;
                                            break;
                                        case "zxgwfjwzf1":
                                            listTemplate[2].L6 = son_item.InnerText;
                                            break;
                                        // Rows 3 and 4 each take only L3 and L5, like row 0.
                                        case "ywzdfxsfy":
                                            listTemplate[3].L3 = son_item.InnerText;
                                            break;
                                        case "ywzdfglfy":
                                            listTemplate[3].L5 = son_item.InnerText;
                                            break;
                                        case "ggxcfxsfy":
                                            listTemplate[4].L3 = son_item.InnerText;
                                            break;
                                        case "ggxcfglfy":
                                            listTemplate[4].L5 = son_item.InnerText;
                                            break;
                                        // Row 5 is one of four rows, with 23, 24 and 25, that fill
                                        // all six columns L3 to L8.
                                        case "yjsxfxsfy":
                                            listTemplate[5].L3 = son_item.InnerText;
                                            break;
                                        case "yjsxfjwzf":
                                            listTemplate[5].L4 = son_item.InnerText;
                                            break;
                                        case "yjsxfglfy":
                                            listTemplate[5].L5 = son_item.InnerText;
                                            break;
                                        case "yjsxfjwzf1":
                                            listTemplate[5].L6 = son_item.InnerText;
                                            break;
                                        // The cwfy tag goes to L7 and the jwzf2 tag below to L8.
                                        // These two columns are written for only a few rows of
                                        // this layout.
                                        case "yjsxfcwfy":
                                            listTemplate[5].L7 = son_item.InnerText;
                                            break;
                                        case "yjsxfjwzf2":
                                            listTemplate[5].L8 = son_item.InnerText;
                                            break;
                                        // Rows 6 to 9 take only L3 and L5.
                                        case "zczjtxfxsfy":
                                            listTemplate[6].L3 = son_item.InnerText;
                                            break;
                                        case "zczjtxfglfy":
                                            listTemplate[6].L5 = son_item.InnerText;
                                            break;
                                        case "ccshpkxsfy":
                                            listTemplate[7].L3 = son_item.InnerText;
                                            break;
                                        case "ccshpkglfy":
                                            listTemplate[7].L5 = son_item.InnerText;
                                            break;
                                        case "bgfxsfy":
                                            listTemplate[8].L3 = son_item.InnerText;
                                            break;
                                        case "bgfglfy":
                                            listTemplate[8].L5 = son_item.InnerText;
                                            break;
                                        case "dshfxsfy":
                                            listTemplate[9].L3 = son_item.InnerText;
                                            break;
                                        case "dshfglfy":
                                            listTemplate[9].L5 = son_item.InnerText;
                                            break;
                                        // Row 10 fills L3 to L6, the same shape as rows 1 and 2.
                                        case "zlfxsfy":
                                            listTemplate[10].L3 = son_item.InnerText;
                                            break;
                                        case "zlfjwzf":
                                            listTemplate[10].L4 = son_item.InnerText;
                                            break;
                                        case "zlfglfy":
                                            listTemplate[10].L5 = son_item.InnerText;
                                            break;
                                        case "zlfjwzf1":
                                            listTemplate[10].L6 = son_item.InnerText;
                                            break;
                                        case "ssfxsfy":
                                            listTemplate[11].L3 = son_item.InnerText;
                                            break;
                                        case "ssfglfy":
                                            listTemplate[11].L5 = son_item.InnerText;
                                            break;
                                        case "clfxsfy":
                                            listTemplate[12].L3 = son_item.InnerText;
                                            break;
                                        case "clfglfy":
                                            listTemplate[12].L5 = son_item.InnerText;
                                            break;
                                        case "bxfxsfy":
                                            listTemplate[13].L3 = son_item.InnerText;
                                            break;
                                        case "bxfglfy":
                                            listTemplate[13].L5 = son_item.InnerText;
                                            break;
                                        case "ysccfxsfy":
                                            listTemplate[14].L3 = son_item.InnerText;
                                            break;
                                        case "ysccfjwzf":
                                            listTemplate[14].L4 = son_item.InnerText;
                                            break;
                                        case "ysccfglfy":
                                            listTemplate[14].L5 = son_item.InnerText;
                                            break;
                                        case "ysccfjwzf1":
                                            listTemplate[14].L6 = son_item.InnerText;
                                            break;
                                        case "xlfxsfy":
                                            listTemplate[15].L3 = son_item.InnerText;
                                            break;
                                        case "xlfjwzf":
                                            listTemplate[15].L4 = son_item.InnerText;
                                            break;
                                        case "xlfglfy":
                                            listTemplate[15].L5 = son_item.InnerText;
                                            break;
                                        case "xlfjwzf1":
                                            listTemplate[15].L6 = son_item.InnerText;
                                            break;
                                        case "bzfxsfy":
                                            listTemplate[16].L3 = son_item.InnerText;
                                            break;
                                        case "bzfglfy":
                                            listTemplate[16].L5 = son_item.InnerText;
                                            break;
                                        case "jszrfxsfy":
                                            listTemplate[17].L3 = son_item.InnerText;
                                            break;
                                        case "jszrfjwzf":
                                            listTemplate[17].L4 = son_item.InnerText;
                                            break;
                                        case "jszrfglfy":
                                            listTemplate[17].L5 = son_item.InnerText;
                                            break;
                                        case "jszrfjwzf1":
                                            listTemplate[17].L6 = son_item.InnerText;
                                            break;
                                        case "yjfyxsfy":
                                            listTemplate[18].L3 = son_item.InnerText;
                                            break;
                                        case "yjfyjwzf":
                                            listTemplate[18].L4 = son_item.InnerText;
                                            break;
                                        case "yjfyglfy":
                                            listTemplate[18].L5 = son_item.InnerText;
                                            break;
                                        case "yjfyjwzf1":
                                            listTemplate[18].L6 = son_item.InnerText;
                                            break;
                                        case "gxsfxsfy":
                                            listTemplate[19].L3 = son_item.InnerText;
                                            break;
                                        case "gxsfglfy":
                                            listTemplate[19].L5 = son_item.InnerText;
                                            break;
                                        // Rows 20 to 22 skip L3 to L6 entirely. Rows 20 and 21
                                        // fill only L7 and L8, and row 22 fills L7 alone.
                                        case "lxszcwfy":
                                            listTemplate[20].L7 = son_item.InnerText;
                                            break;
                                        case "lxszjwzf2":
                                            listTemplate[20].L8 = son_item.InnerText;
                                            break;
                                        case "hdcecwfy":
                                            listTemplate[21].L7 = son_item.InnerText;
                                            break;
                                        case "hdcejwzf2":
                                            listTemplate[21].L8 = son_item.InnerText;
                                            break;
                                        // Row 22 has a single tag, so its L8 keeps whatever the
                                        // template held.
                                        case "xjzkcwfy":
                                            listTemplate[22].L7 = son_item.InnerText;
                                            break;
                                        // Row 23's tags do not follow the plain endings: xsfyjwzf
                                        // goes to L4, glfyjwzf to L6 and cwfyjwfy to L8. Matching
                                        // is always by full tag name, never by ending.
                                        case "ftdzjgfyxsfy":
                                            listTemplate[23].L3 = son_item.InnerText;
                                            break;
                                        case "ftdzjgfyxsfyjwzf":
                                            listTemplate[23].L4 = son_item.InnerText;
                                            break;
                                        case "ftdzjgfyglfy":
                                            listTemplate[23].L5 = son_item.InnerText;
                                            break;
                                        case "ftdzjgfyglfyjwzf":
                                            listTemplate[23].L6 = son_item.InnerText;
                                            break;
                                        case "ftdzjgfycwfy":
                                            listTemplate[23].L7 = son_item.InnerText;
                                            break;
                                        case "ftdzjgfycwfyjwfy":
                                            listTemplate[23].L8 = son_item.InnerText;
                                            break;
                                        // Row 24 fills all six columns L3 to L8.
                                        case "qtxsfy":
                                            listTemplate[24].L3 = son_item.InnerText;
                                            break;
                                        case "qtjwzf":
                                            listTemplate[24].L4 = son_item.InnerText;
                                            break;
                                        case "qtglfy":
                                            listTemplate[24].L5 = son_item.InnerText;
                                            break;
                                        case "qtjwzf1":
                                            listTemplate[24].L6 = son_item.InnerText;
                                            break;
                                        case "qtcwfy":
                                            listTemplate[24].L7 = son_item.InnerText;
                                            break;
                                        case "qtjwzf2":
                                            listTemplate[24].L8 = son_item.InnerText;
                                            break;
                                        // Row 25 is the last, and its six tags begin with hj. Like
                                        // every other cell they are copied as text, so the row
                                        // holds what the XML stated rather than a sum of the rows
                                        // above.
                                        case "hjxsfy":
                                            listTemplate[25].L3 = son_item.InnerText;
                                            break;
                                        case "hjjwzf":
                                            listTemplate[25].L4 = son_item.InnerText;
                                            break;
                                        case "hjglfy":
                                            listTemplate[25].L5 = son_item.InnerText;
                                            break;
                                        case "hjjwzf1":
                                            listTemplate[25].L6 = son_item.InnerText;
                                            break;
                                        case "hjcwfy":
                                            listTemplate[25].L7 = son_item.InnerText;
                                            break;
                                        case "hjjwzf2":
                                            listTemplate[25].L8 = son_item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion
                        // End of F130. A list shorter than twenty-six rows fails only when a tag
                        // for a missing row is met.
                        break;
                    // F140 has forty-four rows, 0 to 43, using columns L3 to L6. Most tags end in
                    // one of four endings that pick the column: zzje for L3, ssje for L4, tzje for
                    // L5 and tjje for L6. Rows take between one and four of these; for example,
                    // row 4 gets only L6 and row 5 only L5.
                    case "F140":
                        #region 纳税调整项目明细表
                        // This is the form handle for the F140 walk.
                        XmlNode fjmqysdsNstzxmmxbForm = null; ;
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            // Only a direct child of demo named exactly fjmqysdsNstzxmmxbForm is
                            // read.
                            if (item.Name == "fjmqysdsNstzxmmxbForm")
                            {
                                fjmqysdsNstzxmmxbForm = item;
                                foreach (XmlNode son_item in fjmqysdsNstzxmmxbForm.ChildNodes)
                                {
                                    if (son_item.NodeType != XmlNodeType.Element) continue;

                                    // Each tag writes one cell. Columns a row has no tag for keep
                                    // the template's value, so the filled columns vary row by row.
                                    switch (son_item.Name)
                                    {
                                        // Row 0 fills only L5 and L6, and its L3 and L4 are left
                                        // as the template had them.
                                        case "srltzxmtzje":
                                            listTemplate[0].L5 = son_item.InnerText;
                                            break;
                                        case "srltzxmtjje":
                                            listTemplate[0].L6 = son_item.InnerText;
                                            break;
                                        // Row 1 uses L4 and L5 but not L6. Which columns are
                                        // filled cannot be inferred from the row number.
                                        case "stxsssje":
                                            listTemplate[1].L4 = son_item.InnerText;
                                            break;
                                        case "stxstzje":
                                            listTemplate[1].L5 = son_item.InnerText;
                                            break;
                                        // Row 2 is the first to fill all four columns, L3 to L6.
                                        case "waqzfszyzqrdsrzzje":
                                            listTemplate[2].L3 = son_item.InnerText;
                                            break;
                                        case "waqzfszyzqrdsrssje":
                                            listTemplate[2].L4 = son_item.InnerText;
                                            break;
                                        case "waqzfszyzqrdsrtzje":
                                            listTemplate[2].L5 = son_item.InnerText;
                                            break;
                                        case "waqzfszyzqrdsrtjje":
                                            listTemplate[2].L6 = son_item.InnerText;
                                            break;
                                        case "tzsyzzje":
                                            listTemplate[3].L3 = son_item.InnerText;
                                            break;
                                        case "tzsyssje":
                                            listTemplate[3].L4 = son_item.InnerText;
                                            break;
                                        case "tzsytzje":
                                            listTemplate[3].L5 = son_item.InnerText;
                                            break;
                                        case "tzsytjje":
                                            listTemplate[3].L6 = son_item.InnerText;
                                            break;
                                        // Row 4 has a single cell, L6, and row 5 below has a
                                        // single cell, L5.
                                        case "aqyhscqtztjje":
                                            listTemplate[4].L6 = son_item.InnerText;
                                            break;
                                        case "jyxjrzccstztztzje":
                                            listTemplate[5].L5 = son_item.InnerText;
                                            break;
                                        // Row 6 fills L3, L5 and L6 but not L4.
                                        case "gyjzbdjsyzzje":
                                            listTemplate[6].L3 = son_item.InnerText;
                                            break;
                                        case "gyjzbdjsytzje":
                                            listTemplate[6].L5 = son_item.InnerText;
                                            break;
                                        case "gyjzbdjsytjje":
                                            listTemplate[6].L6 = son_item.InnerText;
                                            break;
                                        case "bzssrtzje":
                                            listTemplate[7].L5 = son_item.InnerText;
                                            break;
                                        case "bzssrtjje":
                                            listTemplate[7].L6 = son_item.InnerText;
                                            break;
                                        case "zxytczxzjtzje":
                                            listTemplate[8].L5 = son_item.InnerText;
                                            break;
                                        case "zxytczxzjtjje":
                                            listTemplate[8].L6 = son_item.InnerText;
                                            break;
                                        case "xszkzrhthzzje":
                                            listTemplate[9].L3 = son_item.InnerText;
                                            break;
                                        case "xszkzrhthssje":
                                            listTemplate[9].L4 = son_item.InnerText;
                                            break;
                                        case "xszkzrhthtzje":
                                            listTemplate[9].L5 = son_item.InnerText;
                                            break;
                                        case "xszkzrhthtjje":
                                            listTemplate[9].L6 = son_item.InnerText;
                                            break;
                                        case "srltzxmqtzzje":
                                            listTemplate[10].L3 = son_item.InnerText;
                                            break;
                                        case "srltzxmqtssje":
                                            listTemplate[10].L4 = son_item.InnerText;
                                            break;
                                        case "srltzxmqttzje":
                                            listTemplate[10].L5 = son_item.InnerText;
                                            break;
                                        case "srltzxmqttjje":
                                            listTemplate[10].L6 = son_item.InnerText;
                                            break;
                                        case "kclxmtztzje":
                                            listTemplate[11].L5 = son_item.InnerText;
                                            break;
                                        case "kclxmtztjje":
                                            listTemplate[11].L6 = son_item.InnerText;
                                            break;
                                        // Row 12 fills L4 and L6 only.
                                        case "stxszbssje":
                                            listTemplate[12].L4 = son_item.InnerText;
                                            break;
                                        case "stxszbtjje":
                                            listTemplate[12].L6 = son_item.InnerText;
                                            break;
                                        case "zgxczzje":
                                            listTemplate[13].L3 = son_item.InnerText;
                                            break;
                                        case "zgxcssje":
                                            listTemplate[13].L4 = son_item.InnerText;
                                            break;
                                        case "zgxctzje":
                                            listTemplate[13].L5 = son_item.InnerText;
                                            break;
                                        case "zgxctjje":
                                            listTemplate[13].L6 = son_item.InnerText;
                                            break;
                                        case "ywzdfzczzje":
                                            listTemplate[14].L3 = son_item.InnerText;
                                            break;
                                        case "ywzdfzcssje":
                                            listTemplate[14].L4 = son_item.InnerText;
                                            break;
                                        case "ywzdfzctzje":
                                            listTemplate[14].L5 = son_item.InnerText;
                                            break;
                                        case "ggfhywxcfzctzje":
                                            listTemplate[15].L5 = son_item.InnerText;
                                            break;
                                        case "ggfhywxcfzctjje":
                                            listTemplate[15].L6 = son_item.InnerText;
                                            break;
                                        case "jzzczzje":
                                            listTemplate[16].L3 = son_item.InnerText;
                                            break;
                                        case "jzzcssje":
                                            listTemplate[16].L4 = son_item.InnerText;
                                            break;
                                        case "jzzctzje":
                                            listTemplate[16].L5 = son_item.InnerText;
                                            break;
                                        case "lxzczzje":
                                            listTemplate[17].L3 = son_item.InnerText;
                                            break;
                                        case "lxzcssje":
                                            listTemplate[17].L4 = son_item.InnerText;
                                            break;
                                        case "lxzctzje":
                                            listTemplate[17].L5 = son_item.InnerText;
                                            break;
                                        case "lxzctjje":
                                            listTemplate[17].L6 = son_item.InnerText;
                                            break;
                                        case "fjfkhbmscwdsszzje":
                                            listTemplate[18].L3 = son_item.InnerText;
                                            break;
                                        case "fjfkhbmscwdsstzje":
                                            listTemplate[18].L5 = son_item.InnerText;
                                            break;
                                        case "ssznjjslxzzje":
                                            listTemplate[19].L3 = son_item.InnerText;
                                            break;
                                        case "ssznjjslxtzje":
                                            listTemplate[19].L5 = son_item.InnerText;
                                            break;
                                        case "zzzczzje":
                                            listTemplate[20].L3 = son_item.InnerText;
                                            break;
                                        case "zzzctzje":
                                            listTemplate[20].L5 = son_item.InnerText;
                                            break;
                                        case "ywsxrzsyzzje":
                                            listTemplate[21].L3 = son_item.InnerText;
                                            break;
                                        case "ywsxrzsyssje":
                                            listTemplate[21].L4 = son_item.InnerText;
                                            break;
                                        case "ywsxrzsytzje":
                                            listTemplate[21].L5 = son_item.InnerText;
                                            break;
                                        case "ywsxrzsytjje":
                                            listTemplate[21].L6 = son_item.InnerText;
                                            break;
                                        case "yjhsxfzczzje":
                                            listTemplate[22].L3 = son_item.InnerText;
                                            break;
                                        case "yjhsxfzcssje":
                                            listTemplate[22].L4 = son_item.InnerText;
                                            break;
                                        case "yjhsxfzctzje":
                                            listTemplate[22].L5 = son_item.InnerText;
                                            break;
                                        // Rows 23 and 24 each receive a single value, in L5.
                                        case "bzssryyzctzje":
                                            listTemplate[23].L5 = son_item.InnerText;
                                            break;
                                        case "zxytczxyyzctzje":
                                            listTemplate[24].L5 = son_item.InnerText;
                                            break;
                                        case "kqkcxmzzje":
                                            listTemplate[25].L3 = son_item.InnerText;
                                            break;
                                        case "kqkcxmssje":
                                            listTemplate[25].L4 = son_item.InnerText;
                                            break;
                                        case "kqkcxmtzje":
                                            listTemplate[25].L5 = son_item.InnerText;
                                            break;
                                        case "kqkcxmtjje":
                                            listTemplate[25].L6 = son_item.InnerText;
                                            break;
                                        case "yqdsrwgdzczzje":
                                            listTemplate[26].L3 = son_item.InnerText;
                                            break;
                                        case "yqdsrwgdzctzje":
                                            listTemplate[26].L5 = son_item.InnerText;
                                            break;
                                        case "jwsdftdgtzctzje":
                                            listTemplate[27].L5 = son_item.InnerText;
                                            break;
                                        case "kcltzxmqtzzje":
                                            listTemplate[28].L3 = son_item.InnerText;
                                            break;
                                        case "kcltzxmqtssje":
                                            listTemplate[28].L4 = son_item.InnerText;
                                            break;
                                        case "kcltzxmqttzje":
                                            listTemplate[28].L5 = son_item.InnerText;
                                            break;
                                        case "kcltzxmqttjje":
                                            listTemplate[28].L6 = son_item.InnerText;
                                            break;
                                        case "zcltzxmtzje":
                                            listTemplate[29].L5 = son_item.InnerText;
                                            break;
                                        case "zcltzxmtjje":
                                            listTemplate[29].L6 = son_item.InnerText;
                                            break;
                                        case "zczjtxzzje":
                                            listTemplate[30].L3 = son_item.InnerText;
                                            break;
                                        case "zczjtxssje":
                                            listTemplate[30].L4 = son_item.InnerText;
                                            break;
                                        case "zczjtxtzje":
                                            listTemplate[30].L5 = son_item.InnerText;
                                            break;
                                        case "zczjtxtjje":
                                            listTemplate[30].L6 = son_item.InnerText;
                                            break;
                                        case "qzgdzcjszjzzje":
                                            listTemplate[31].L3 = son_item.InnerText;
                                            break;
                                        case "qzgdzcjszjssje":
                                            listTemplate[31].L4 = son_item.InnerText;
                                            break;
                                        case "qzgdzcjszjtzje":
                                            listTemplate[31].L5 = son_item.InnerText;
                                            break;
                                        case "qzgdzcjszjtjje":
                                            listTemplate[31].L6 = son_item.InnerText;
                                            break;
                                        case "zcjzzbjzzje":
                                            listTemplate[32].L3 = son_item.InnerText;
                                            break;
                                        case "zcjzzbjtzje":
                                            listTemplate[32].L5 = son_item.InnerText;
                                            break;
                                        case "zcjzzbjtjje":
                                            listTemplate[32].L6 = son_item.InnerText;
                                            break;
                                        case "zcsszzje":
                                            listTemplate[33].L3 = son_item.InnerText;
                                            break;
                                        case "zcssssje":
                                            listTemplate[33].L4 = son_item.InnerText;
                                            break;
                                        case "zcsstzje":
                                            listTemplate[33].L5 = son_item.InnerText;
                                            break;
                                        case "zcsstjje":
                                            listTemplate[33].L6 = son_item.InnerText;
                                            break;
                                        case "zcltzxmqtzzje":
                                            listTemplate[34].L3 = son_item.InnerText;
                                            break;
                                        case "zcltzxmqtssje":
                                            listTemplate[34].L4 = son_item.InnerText;
                                            break;
                                        case "zcltzxmqttzje":
                                            listTemplate[34].L5 = son_item.InnerText;
                                            break;
                                        case "zcltzxmqttjje":
                                            listTemplate[34].L6 = son_item.InnerText;
                                            break;
                                        case "tssxtzxmtzje":
                                            listTemplate[35].L5 = son_item.InnerText;
                                            break;
                                        case "tssxtzxmtjje":
                                            listTemplate[35].L6 = son_item.InnerText;
                                            break;
                                        case "qyczzzje":
                                            listTemplate[36].L3 = son_item.InnerText;
                                            break;
                                        case "qyczssje":
                                            listTemplate[36].L4 = son_item.InnerText;
                                            break;
                                        case "qycztzje":
                                            listTemplate[36].L5 = son_item.InnerText;
                                            break;
                                        case "qyzctjje":
                                            listTemplate[36].L6 = son_item.InnerText;
                                            break;
                                        case "zcxbqtzje":
                                            listTemplate[37].L5 = son_item.InnerText;
                                            break;
                                        case "zcxbqtjje":
                                            listTemplate[37].L6 = son_item.InnerText;
                                            break;
                                        case "tshyzbjzzje":
                                            listTemplate[38].L3 = son_item.InnerText;
                                            break;
                                        case "tshyzbjssje":
                                            listTemplate[38].L4 = son_item.InnerText;
                                            break;
                                        case "tshyzbjtzje":
                                            listTemplate[38].L5 = son_item.InnerText;
                                            break;
                                        case "tshyzbjtjje":
                                            listTemplate[38].L6 = son_item.InnerText;
                                            break;
                                        case "fdckfqyssje":
                                            listTemplate[39].L4 = son_item.InnerText;
                                            break;
                                        case "fdckfqytzje":
                                            listTemplate[39].L5 = son_item.InnerText;
                                            break;
                                        case "fdckfqytjje":
                                            listTemplate[39].L6 = son_item.InnerText;
                                            break;
                                        // Row 40's L5 tag ends in 1 (qttzje1) while its L6 tag
                                        // does not. The XML must carry each name exactly as
                                        // listed.
                                        case "qttzje1":
                                            listTemplate[40].L5 = son_item.InnerText;
                                            break;
                                        case "qttjje":
                                            listTemplate[40].L6 = son_item.InnerText;
                                            break;
                                        case "tbnstzyssdtzje":
                                            listTemplate[41].L5 = son_item.InnerText;
                                            break;
                                        case "tbnstzyssdtjje":
                                            listTemplate[41].L6 = son_item.InnerText;
                                            break;
                                        case "ztqttzje":
                                            listTemplate[42].L5 = son_item.InnerText;
                                            break;
                                        case "ztqttjje":
                                            listTemplate[42].L6 = son_item.InnerText;
                                            break;
                                        // Row 43 is the last. Its L5 and L6 are copied from the
                                        // XML like the rest, not summed from the rows above.
                                        case "hjtzje":
                                            listTemplate[43].L5 = son_item.InnerText;
                                            break;
                                        case "hjtjje":
                                            listTemplate[43].L6 = son_item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion
                        // End of F140. The list needs forty-four rows only if tags for the highest
                        // rows are present.
                        break;
                    // F150 has thirty-four rows, 0 to 33, and most tags write an amount to L4.
                    // Rows 8, 9, 14, 15, 18, 19, 24, 25, 28, 29, 31 and 32 each pair a code tag,
                    // resolved into L3, with an amount tag copied into L4.
                    case "F150":
                        #region 税收优惠减免及抵免明细表
                        // The code table is fetched once per F150 call and reused for every code
                        // cell. It is fetched before the form is looked for, so it is fetched even
                        // when demo has no fjmqysdsSsyhmxbForm child.
                        Dictionary<string, string> GetFJMQY_JMDM = CellMouseDoubleClickClass.GetFJMQY_JMDM();
                        // This scratch string is shared by all twelve code cases. Each case
                        // reassigns it from its own element before use, so no value carries over
                        // from one code tag to the next.
                        string qtjmxmmcjjmxzdm = "";
                        // This is the handle on the matched form, as in the other cases.
                        XmlNode fjmqysdsSsyhmxbForm = null;
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            // Exact tag match. With two such forms, the second one's values
                            // overwrite the first.
                            if (item.Name == "fjmqysdsSsyhmxbForm")
                            {
                                fjmqysdsSsyhmxbForm = item;
                                foreach (XmlNode son_item in fjmqysdsSsyhmxbForm.ChildNodes)
                                {
                                    if (son_item.NodeType != XmlNodeType.Element) continue;

                                    // Amount tags copy straight to L4, and code tags go through
                                    // the table lookup.
                                    switch (son_item.Name)
                                    {
                                        // Row 0 gets an amount in L4, and its L3 is not written by
                                        // this case.
                                        case "msjjsrjjjkc":
                                            listTemplate[0].L4 = son_item.InnerText;
                                            break;
                                        case "mssr":
                                            listTemplate[1].L4 = son_item.InnerText;
                                            break;
                                        case "gzlxsr":
                                            listTemplate[2].L4 = son_item.InnerText;
                                            break;
                                        case "cjmqyqdygjgcsysjlxdgxhl":
                                            listTemplate[3].L4 = son_item.InnerText;
                                            break;
                                        case "fhtjdfylzzdsr":
                                            listTemplate[4].L4 = son_item.InnerText;
                                            break;
                                        case "qdddfzfzqlxsdhsr":
                                            listTemplate[5].L4 = son_item.InnerText;
                                            break;
                                        case "hxlahszh":
                                            listTemplate[6].L4 = son_item.InnerText;
                                            break;
                                        case "hxlakzzh":
                                            listTemplate[7].L4 = son_item.InnerText;
                                            break;
                                        // First code row. The raw code is matched against the
                                        // table's keys by substring, and the result decides
                                        // whether L3 holds "key|value" or the raw code.
                                        case "qtjmxmmcjjmxzdm1":
                                            qtjmxmmcjjmxzdm = "";
                                            // An element with no text yields an empty string here,
                                            // which the next test filters out.
                                            qtjmxmmcjjmxzdm = son_item.InnerText;
                                            // An empty code leaves L3 of row 8 untouched, so the
                                            // template's text survives. The paired amount tag is
                                            // handled on its own and can still fill L4.
                                            if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm))
                                            {
                                                // Keeps every entry whose key contains the code as
                                                // an ordinal, case-sensitive substring, not only an
                                                // exact key. With code "12" and keys "A12", "12B"
                                                // and "C3", two entries survive; with keys "A12" and
                                                // "C3", one survives. ToDictionary cannot meet a
                                                // duplicate key because the source is itself a
                                                // dictionary.
                                                Dictionary<string, string> dic0 = GetFJMQY_JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm))
                                                               .ToDictionary(p => p.Key, p => p.Value);
                                                // Exactly one match counts as resolved. Zero matches
                                                // and several matches are treated alike, and the
                                                // code is kept as written in the XML.
                                                if (dic0.Count() == 1)
                                                {
                                                    // Writes the table's full key, which may be longer
                                                    // than the XML code, joined with its value by a
                                                    // pipe. With code "12" matching only key "A12"
                                                    // mapped to "N", L3 becomes "A12|N".
                                                    listTemplate[8].L3 = dic0.First().Key + "|" + dic0.First().Value;
                                                }
                                                else
                                                {
                                                    // When the code matches no key or several, the bare
                                                    // code is stored without a pipe. A pipe-less L3
                                                    // therefore shows a code the lookup did not narrow
                                                    // to one entry.
                                                    listTemplate[8].L3 = qtjmxmmcjjmxzdm;
                                                }
                                            }
                                            break;
                                        // This is the amount for row 8. It writes L4 whether or
                                        // not the code above resolved.
                                        case "qtjmxmmcjjmxzdmje1":
                                            listTemplate[8].L4 = son_item.InnerText;
                                            break;
                                        // Row 9 uses the same resolution as row 8. Each code case
                                        // repeats these steps with only the tag and row changed,
                                        // so a change to the matching rule must be made in every
                                        // one of them.
                                        case "qtjmxmmcjjmxzdm2":
                                            qtjmxmmcjjmxzdm = "";
                                            qtjmxmmcjjmxzdm = son_item.InnerText;
                                            if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm))
                                            {
                                                Dictionary<string, string> dic2 = GetFJMQY_JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm))
                                                               .ToDictionary(p => p.Key, p => p.Value);
                                                if (dic2.Count() == 1)
                                                {
                                                    listTemplate[9].L3 = dic2.First().Key + "|" + dic2.First().Value;
                                                }
                                                else
                                                {
                                                    listTemplate[9].L3 = qtjmxmmcjjmxzdm;
                                                }
                                            }
                                            break;
                                        case "qtjmxmmcjjmxzdmje2":
                                            listTemplate[9].L4 = son_item.InnerText;
                                            break;
                                        // Rows 10 to 13 are plain amount rows, L4 only.
                                        case "jjsr":
                                            listTemplate[10].L4 = son_item.InnerText;
                                            break;
                                        case "zhlyzysccpqddsr":
                                            listTemplate[11].L4 = son_item.InnerText;
                                            break;
                                        case "jrbxdjgqddsnlxbfsr":
                                            listTemplate[12].L4 = son_item.InnerText;
                                            break;
                                        case "qddzgtljszqlxsr":
                                            listTemplate[13].L4 = son_item.InnerText;
                                            break;
                                        // Rows 14 and 15 are the next code-and-amount pair, after
                                        // the plain amount rows 10 to 13.
                                        case "qtjmxmmcjjmxzdm3":
                                            qtjmxmmcjjmxzdm = "";
                                            qtjmxmmcjjmxzdm = son_item.InnerText;
                                            if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm))
                                            {
                                                Dictionary<string, string> dic3 = GetFJMQY_JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm))
                                                               .ToDictionary(p => p.Key, p => p.Value);
                                                if (dic3.Count() == 1)
                                                {
                                                    listTemplate[14].L3 = dic3.First().Key + "|" + dic3.First().Value;
                                                }
                                                else
                                                {
                                                    listTemplate[14].L3 = qtjmxmmcjjmxzdm;
                                                }
                                            }
                                            break;
                                        case "qtjmxmmcjjmxzdmje3":
                                            listTemplate[14].L4 = son_item.InnerText;
                                            break;
                                        case "qtjmxmmcjjmxzdm4":
                                            qtjmxmmcjjmxzdm = "";
                                            qtjmxmmcjjmxzdm = son_item.InnerText;
                                            if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm))
                                            {
                                                Dictionary<string, string> dic4 = GetFJMQY_JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm))
                                                               .ToDictionary(p => p.Key, p => p.Value);
                                                if (dic4.Count() == 1)
                                                {
                                                    listTemplate[15].L3 = dic4.First().Key + "|" + dic4.First().Value;
                                                }
                                                else
                                                {
                                                    listTemplate[15].L3 = qtjmxmmcjjmxzdm;
                                                }
                                            }
                                            break;
                                        case "qtjmxmmcjjmxzdmje4":
                                            listTemplate[15].L4 = son_item.InnerText;
                                            break;
                                        // Rows 16 and 17 are plain amounts, followed by the code
                                        // pair at rows 18 and 19.
                                        case "jjkc":
                                            listTemplate[16].L4 = son_item.InnerText;
                                            break;
                                        case "azcjryjgjglazdqtjyryszfdgzjjkc":
                                            listTemplate[17].L4 = son_item.InnerText;
                                            break;
                                        case "qtjmxmmcjjmxzdm5":
                                            qtjmxmmcjjmxzdm = "";
                                            qtjmxmmcjjmxzdm = son_item.InnerText;
                                            if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm))
                                            {
                                                Dictionary<string, string> dic6 = GetFJMQY_JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm))
                                                               .ToDictionary(p => p.Key, p => p.Value);
                                                if (dic6.Count() == 1)
                                                {
                                                    listTemplate[18].L3 = dic6.First().Key + "|" + dic6.First().Value;
                                                }
                                                else
                                                {
                                                    listTemplate[18].L3 = qtjmxmmcjjmxzdm;
                                                }
                                            }
                                            break;
                                        case "qtjmxmmcjjmxzdmje5":
                                            listTemplate[18].L4 = son_item.InnerText;
                                            break;
                                        case "qtjmxmmcjjmxzdm6":
                                            qtjmxmmcjjmxzdm = "";
                                            qtjmxmmcjjmxzdm = son_item.InnerText;
                                            if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm))
                                            {
                                                Dictionary<string, string> dic7 = GetFJMQY_JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm))
                                                               .ToDictionary(p => p.Key, p => p.Value);
                                                if (dic7.Count() == 1)
                                                {
                                                    listTemplate[19].L3 = dic7.First().Key + "|" + dic7.First().Value;
                                                }
                                                else
                                                {
                                                    listTemplate[19].L3 = qtjmxmmcjjmxzdm;
                                                }
                                            }
                                            break;
                                        case "qtjmxmmcjjmxzdmje6":
                                            listTemplate[19].L4 = son_item.InnerText;
                                            break;
                                        // Rows 20 to 23 are plain amounts, followed by code pairs
                                        // at rows 24 and 25.
                                        case "jmsde":
                                            listTemplate[20].L4 = son_item.InnerText;
                                            break;
                                        case "szxbdqdgllcyqy":
                                            listTemplate[21].L4 = son_item.InnerText;
                                            break;
                                        case "hqxqptzhsyqhqhsgxdfwyhzqqy":
                                            listTemplate[22].L4 = son_item.InnerText;
                                            break;
                                        case "gjysjmsds":
                                            listTemplate[23].L4 = son_item.InnerText;
                                            break;
                                        case "qtjmxmmcjjmxzdm7":
                                            qtjmxmmcjjmxzdm = "";
                                            qtjmxmmcjjmxzdm = son_item.InnerText;
                                            if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm))
                                            {
                                                Dictionary<string, string> dic7 = GetFJMQY_JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm))
                                                               .ToDictionary(p => p.Key, p => p.Value);
                                                if (dic7.Count() == 1)
                                                {
                                                    listTemplate[24].L3 = dic7.First().Key + "|" + dic7.First().Value;
                                                }
                                                else
                                                {
                                                    listTemplate[24].L3 = qtjmxmmcjjmxzdm;
                                                }
                                            }
                                            break;
                                        case "qtjmxmmcjjmxzdmje7":
                                            listTemplate[24].L4 = son_item.InnerText;
                                            break;
                                        case "qtjmxmmcjjmxzdm8":
                                            qtjmxmmcjjmxzdm = "";
                                            qtjmxmmcjjmxzdm = son_item.InnerText;
                                            if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm))
                                            {
                                                Dictionary<string, string> dic8 = GetFJMQY_JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm))
                                                               .ToDictionary(p => p.Key, p => p.Value);
                                                if (dic8.Count() == 1)
                                                {
                                                    listTemplate[25].L3 = dic8.First().Key + "|" + dic8.First().Value;
                                                }
                                                else
                                                {
                                                    listTemplate[25].L3 = qtjmxmmcjjmxzdm;
                                                }
                                            }
                                            break;
                                        case "qtjmxmmcjjmxzdmje8":
                                            listTemplate[25].L4 = son_item.InnerText;
                                            break;
                                        // Rows 26 and 27 are plain amounts, followed by code pairs
                                        // at rows 28 and 29.
                                        case "dmsds":
                                            listTemplate[26].L4 = son_item.InnerText;
                                            break;
                                        case "bnyxdmdhjbhjnjsaqsczysbtze":
                                            listTemplate[27].L4 = son_item.InnerText;
                                            break;
                                        case "qtjmxmmcjjmxzdm9":
                                            qtjmxmmcjjmxzdm = "";
                                            qtjmxmmcjjmxzdm = son_item.InnerText;
                                            if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm))
                                            {
                                                Dictionary<string, string> dic11 = GetFJMQY_JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm))
                                                               .ToDictionary(p => p.Key, p => p.Value);
                                                if (dic11.Count() == 1)
                                                {
                                                    listTemplate[28].L3 = dic11.First().Key + "|" + dic11.First().Value;
                                                }
                                                else
                                                {
                                                    listTemplate[28].L3 = qtjmxmmcjjmxzdm;
                                                }
                                            }
                                            break;
                                        case "qtjmxmmcjjmxzdmje9":
                                            listTemplate[28].L4 = son_item.InnerText;
                                            break;
                                        case "qtjmxmmcjjmxzdm10":
                                            qtjmxmmcjjmxzdm = "";
                                            qtjmxmmcjjmxzdm = son_item.InnerText;
                                            if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm))
                                            {
                                                Dictionary<string, string> dic12 = GetFJMQY_JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm))
                                                               .ToDictionary(p => p.Key, p => p.Value);
                                                if (dic12.Count() == 1)
                                                {
                                                    listTemplate[29].L3 = dic12.First().Key + "|" + dic12.First().Value;
                                                }
                                                else
                                                {
                                                    listTemplate[29].L3 = qtjmxmmcjjmxzdm;
                                                }
                                            }
                                            break;
                                        case "qtjmxmmcjjmxzdmje10":
                                            listTemplate[29].L4 = son_item.InnerText;
                                            break;
                                        // Row 30 takes a plain amount in L4.
                                        case "qt":
                                            listTemplate[30].L4 = son_item.InnerText;
                                            break;
                                        // The code tags for rows 31 and 32 carry a leading zero
                                        // (011, 012) while their amount tags do not (je11, je12).
                                        // Each name must match exactly for its cell to fill.
                                        case "qtjmxmmcjjmxzdm011":
                                            qtjmxmmcjjmxzdm = "";
                                            qtjmxmmcjjmxzdm = son_item.InnerText;
                                            if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm))
                                            {
                                                Dictionary<string, string> dic12 = GetFJMQY_JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm))
                                                               .ToDictionary(p => p.Key, p => p.Value);
                                                if (dic12.Count() == 1)
                                                {
                                                    listTemplate[31].L3 = dic12.First().Key + "|" + dic12.First().Value;
                                                }
                                                else
                                                {
                                                    listTemplate[31].L3 = qtjmxmmcjjmxzdm;
                                                }
                                            }
                                            break;
                                        case "qtjmxmmcjjmxzdmje11":
                                            listTemplate[31].L4 = son_item.InnerText;
                                            break;
                                        case "qtjmxmmcjjmxzdm012":
                                            qtjmxmmcjjmxzdm = "";
                                            qtjmxmmcjjmxzdm = son_item.InnerText;
                                            if (!string.IsNullOrEmpty(qtjmxmmcjjmxzdm))
                                            {
                                                Dictionary<string, string> dic12 = GetFJMQY_JMDM.Where(p => p.Key.Contains(qtjmxmmcjjmxzdm))
                                                               .ToDictionary(p => p.Key, p => p.Value);
                                                if (dic12.Count() == 1)
                                                {
                                                    listTemplate[32].L3 = dic12.First().Key + "|" + dic12.First().Value;
                                                }
                                                else
                                                {
                                                    listTemplate[32].L3 = qtjmxmmcjjmxzdm;
                                                }
                                            }
                                            break;
                                        case "qtjmxmmcjjmxzdmje12":
                                            listTemplate[32].L4 = son_item.InnerText;
                                            break;
                                        // Row 33 takes the hj value as text. The amounts above are
                                        // not added up here.
                                        case "hj":
                                            listTemplate[33].L4 = son_item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion
                        // End of F150. Rows whose code and amount tags are both absent keep their
                        // template values in L3 and L4.
                        break;
                    // F160 has seven rows, 0 to 6. Rows 0 to 5 take the nd, ylehkse and dnkmbdsde
                    // tags, numbered 1 to 6, into L3, L4 and L5, then a narrowing run of later
                    // columns. Row 0 takes L6 to L11, row 1 L7 to L12, row 2 L8 to L12, row 3 L9
                    // to L12, and rows 4 and 5 only L11 and L12. Row 6 takes only L12.
                    case "F160":
                        #region 弥补亏损明细表
                        // The form tag here ends in From, not Form. The test below uses the same
                        // spelling, so only an element spelled that way is read.
                        XmlNode fjmqysdsJssbMbksmxsbbFrom = null; ;
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            // Exact, case-sensitive match on the From-spelled tag.
                            if (item.Name == "fjmqysdsJssbMbksmxsbbFrom")
                            {
                                fjmqysdsJssbMbksmxsbbFrom = item;
                                foreach (XmlNode son_item in fjmqysdsJssbMbksmxsbbFrom.ChildNodes)
                                {
                                    if (son_item.NodeType != XmlNodeType.Element) continue;

                                    // Each tag fills one cell. Unlisted columns of a row keep the
                                    // template's values, which gives this layout its staircase
                                    // shape.
                                    switch (son_item.Name)
                                    {
                                        // Row 0 begins with nd1 in L3. Every row from 0 to 5
                                        // starts with its own nd tag in L3.
                                        case "nd1":
                                            listTemplate[0].L3 = son_item.InnerText;
                                            break;
                                        case "ylehkse1":
                                            listTemplate[0].L4 = son_item.InnerText;
                                            break;
                                        case "dnkmbdsde1":
                                            listTemplate[0].L5 = son_item.InnerText;
                                            break;
                                        // This is the only tag of rows 0 to 5 without its row's
                                        // trailing number. Every other tag in those rows ends in 1
                                        // to 6.
                                        case "yqndksmbeqsnd":
                                            listTemplate[0].L6 = son_item.InnerText;
                                            break;
                                        case "yqndksmbeqsannd1":
                                            listTemplate[0].L7 = son_item.InnerText;
                                            break;
                                        case "yqndksmbeqernd1":
                                            listTemplate[0].L8 = son_item.InnerText;
                                            break;
                                        case "yqndksmbeqyind1":
                                            listTemplate[0].L9 = son_item.InnerText;
                                            break;
                                        case "hj1":
                                            listTemplate[0].L10 = son_item.InnerText;
                                            break;
                                        case "bndsjmbdyqndkse1":
                                            listTemplate[0].L11 = son_item.InnerText;
                                            break;
                                        // Row 1 skips L6 and is the first row to fill L12.
                                        case "nd2":
                                            listTemplate[1].L3 = son_item.InnerText;
                                            break;
                                        case "ylehkse2":
                                            listTemplate[1].L4 = son_item.InnerText;
                                            break;
                                        case "dnkmbdsde2":
                                            listTemplate[1].L5 = son_item.InnerText;
                                            break;
                                        case "yqndksmbeqsannd2":
                                            listTemplate[1].L7 = son_item.InnerText;
                                            break;
                                        case "yqndksmbeqernd2":
                                            listTemplate[1].L8 = son_item.InnerText;
                                            break;
                                        case "yqndksmbeqyind2":
                                            listTemplate[1].L9 = son_item.InnerText;
                                            break;
                                        case "hj2":
                                            listTemplate[1].L10 = son_item.InnerText;
                                            break;
                                        case "bndsjmbdyqndkse2":
                                            listTemplate[1].L11 = son_item.InnerText;
                                            break;
                                        case "kjzyhndmbdkse2":
                                            listTemplate[1].L12 = son_item.InnerText;
                                            break;
                                        // Row 2 starts its later columns at L8.
                                        case "nd3":
                                            listTemplate[2].L3 = son_item.InnerText;
                                            break;
                                        case "ylehkse3":
                                            listTemplate[2].L4 = son_item.InnerText;
                                            break;
                                        case "dnkmbdsde3":
                                            listTemplate[2].L5 = son_item.InnerText;
                                            break;
                                        case "yqndksmbeqernd3":
                                            listTemplate[2].L8 = son_item.InnerText;
                                            break;
                                        case "yqndksmbeqyind3":
                                            listTemplate[2].L9 = son_item.InnerText;
                                            break;
                                        case "hj3":
                                            listTemplate[2].L10 = son_item.InnerText;
                                            break;
                                        case "bndsjmbdyqndkse3":
                                            listTemplate[2].L11 = son_item.InnerText;
                                            break;
                                        case "kjzyhndmbdkse3":
                                            listTemplate[2].L12 = son_item.InnerText;
                                            break;
                                        // Row 3 starts its later columns at L9.
                                        case "nd4":
                                            listTemplate[3].L3 = son_item.InnerText;
                                            break;
                                        case "ylehkse4":
                                            listTemplate[3].L4 = son_item.InnerText;
                                            break;
                                        case "dnkmbdsde4":
                                            listTemplate[3].L5 = son_item.InnerText;
                                            break;
                                        case "yqndksmbeqyind4":
                                            listTemplate[3].L9 = son_item.InnerText;
                                            break;
                                        case "hj4":
                                            listTemplate[3].L10 = son_item.InnerText;
                                            break;
                                        case "bndsjmbdyqndkse4":
                                            listTemplate[3].L11 = son_item.InnerText;
                                            break;
                                        case "kjzyhndmbdkse4":
                                            listTemplate[3].L12 = son_item.InnerText;
                                            break;
                                        // Rows 4 and 5 skip L6 to L10 and take only L11 and L12
                                        // after their first three columns.
                                        case "nd5":
                                            listTemplate[4].L3 = son_item.InnerText;
                                            break;
                                        case "ylehkse5":
                                            listTemplate[4].L4 = son_item.InnerText;
                                            break;
                                        case "dnkmbdsde5":
                                            listTemplate[4].L5 = son_item.InnerText;
                                            break;
                                        case "bndsjmbdyqndkse5":
                                            listTemplate[4].L11 = son_item.InnerText;
                                            break;
                                        case "kjzyhndmbdkse5":
                                            listTemplate[4].L12 = son_item.InnerText;
                                            break;
                                        case "nd6":
                                            listTemplate[5].L3 = son_item.InnerText;
                                            break;
                                        case "ylehkse6":
                                            listTemplate[5].L4 = son_item.InnerText;
                                            break;
                                        case "dnkmbdsde6":
                                            listTemplate[5].L5 = son_item.InnerText;
                                            break;
                                        case "bndsjmbdyqndkse6":
                                            listTemplate[5].L11 = son_item.InnerText;
                                            break;
                                        case "kjzyhndmbdkse6":
                                            listTemplate[5].L12 = son_item.InnerText;
                                            break;
                                        // Row 6 holds a single value in L12 from the hj-suffixed
                                        // tag. It is copied, not computed from L12 of rows 1 to 5.
                                        case "kjzyhndmbdksehj":
                                            listTemplate[6].L12 = son_item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion
                        // End of F160. Tags for rows beyond the list's length throw
                        // ArgumentOutOfRangeException.
                        break;
                    // F170 has fifteen rows, 0 to 14, each filling the nine columns L5 to L13,
                    // plus three values in L30, L31 and L32 of row 0. Within a row, a numbered
                    // ending 1, 2 or 3 picks L5 to L7, and the endings lhzbbqshj, lhzbljzs,
                    // gsjtft, ddfs, bqhj and ljzs pick L8 to L13.
                    case "F170":
                        #region 勘探开发费用年度明细表
                        // This is the form handle for the F170 walk.
                        XmlNode fjmqysdsDwhzkcsyqyktkffyndmxbForm = null;
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            // Only a direct child named exactly fjmqysdsDwhzkcsyqyktkffyndmxbForm
                            // is read.
                            if (item.Name == "fjmqysdsDwhzkcsyqyktkffyndmxbForm")
                            {
                                fjmqysdsDwhzkcsyqyktkffyndmxbForm = item;
                                foreach (XmlNode son_item in fjmqysdsDwhzkcsyqyktkffyndmxbForm.ChildNodes)
                                {
                                    if (son_item.NodeType != XmlNodeType.Element) continue;

                                    // Unrecognised tags fall through. Columns L1 to L4 and L14 to
                                    // L29 are not written by this case.
                                    switch (son_item.Name)
                                    {
                                        // The three htqh values go to the far columns L30 to L32
                                        // of row 0, apart from the L5 to L13 block. Row 0
                                        // therefore carries both its own figures and these three
                                        // extra values.
                                        case "htqh1":
                                            listTemplate[0].L30 = son_item.InnerText;
                                            break;
                                        case "htqh2":
                                            listTemplate[0].L31 = son_item.InnerText;
                                            break;
                                        case "htqh3":
                                            listTemplate[0].L32 = son_item.InnerText;
                                            break;
                                        // Rows 0 and 1 use longer tag forms for their L5 to L7
                                        // entries than rows 2 to 14. Only the exact names listed
                                        // are recognised.
                                        case "ktfyzcktzyfahtblftktzyf1":
                                            listTemplate[0].L5 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktzyfahtblftktzyf2":
                                            listTemplate[0].L6 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktzyfahtblftktzyf3":
                                            listTemplate[0].L7 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktzyflhzbbqshj":
                                            listTemplate[0].L8 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktzyflhzbljzs":
                                            listTemplate[0].L9 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktzyfgsjtft":
                                            listTemplate[0].L10 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktzyfddfs":
                                            listTemplate[0].L11 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktzyfbqhj":
                                            listTemplate[0].L12 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktzyfljzs":
                                            listTemplate[0].L13 = son_item.InnerText;
                                            break;
                                        // Row 1 follows row 0's nine-column pattern with its own
                                        // tag stem.
                                        case "ktfyzcktjklxahtblftfy1":
                                            listTemplate[1].L5 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktjklxahtblftfy2":
                                            listTemplate[1].L6 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktjklxahtblftfy3":
                                            listTemplate[1].L7 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktjklxlhzbbqshj":
                                            listTemplate[1].L8 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktjklxlhzbljzs":
                                            listTemplate[1].L9 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktjklxgsjtft":
                                            listTemplate[1].L10 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktjklxddfs":
                                            listTemplate[1].L11 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktjklxbqhj":
                                            listTemplate[1].L12 = son_item.InnerText;
                                            break;
                                        case "ktfyzcktjklxljzs":
                                            listTemplate[1].L13 = son_item.InnerText;
                                            break;
                                        // Rows 2 to 4 use the shorter ahtftfy form for L5 to L7.
                                        case "ktfyzcjyglfahtftfy1":
                                            listTemplate[2].L5 = son_item.InnerText;
                                            break;
                                        case "ktfyzcjyglfahtftfy2":
                                            listTemplate[2].L6 = son_item.InnerText;
                                            break;
                                        case "ktfyzcjyglfahtftfy3":
                                            listTemplate[2].L7 = son_item.InnerText;
                                            break;
                                        case "ktfyzcjyglflhzbbqshj":
                                            listTemplate[2].L8 = son_item.InnerText;
                                            break;
                                        case "ktfyzcjyglflhzbljzs":
                                            listTemplate[2].L9 = son_item.InnerText;
                                            break;
                                        case "ktfyzcjyglfgsjtft":
                                            listTemplate[2].L10 = son_item.InnerText;
                                            break;
                                        case "ktfyzcjyglfddfs":
                                            listTemplate[2].L11 = son_item.InnerText;
                                            break;
                                        case "ktfyzcjyglfbqhj":
                                            listTemplate[2].L12 = son_item.InnerText;
                                            break;
                                        case "ktfyzcjyglfljzs":
                                            listTemplate[2].L13 = son_item.InnerText;
                                            break;
                                        case "ktfyzcsjglfahtftfy1":
                                            listTemplate[3].L5 = son_item.InnerText;
                                            break;
                                        case "ktfyzcsjglfahtftfy2":
                                            listTemplate[3].L6 = son_item.InnerText;
                                            break;
                                        case "ktfyzcsjglfahtftfy3":
                                            listTemplate[3].L7 = son_item.InnerText;
                                            break;
                                        case "ktfyzcsjglflhzbbqshj":
                                            listTemplate[3].L8 = son_item.InnerText;
                                            break;
                                        case "ktfyzcsjglflhzbljzs":
                                            listTemplate[3].L9 = son_item.InnerText;
                                            break;
                                        case "ktfyzcsjglfgsjtft":
                                            listTemplate[3].L10 = son_item.InnerText;
                                            break;
                                        case "ktfyzcsjglfddfs":
                                            listTemplate[3].L11 = son_item.InnerText;
                                            break;
                                        case "ktfyzcsjglfbqhj":
                                            listTemplate[3].L12 = son_item.InnerText;
                                            break;
                                        case "ktfyzcsjglfljzs":
                                            listTemplate[3].L13 = son_item.InnerText;
                                            break;
                                        case "ktfyzchjahtftfy1":
                                            listTemplate[4].L5 = son_item.InnerText;
                                            break;
                                        case "ktfyzchjahtftfy2":
                                            listTemplate[4].L6 = son_item.InnerText;
                                            break;
                                        case "ktfyzchjahtftfy3":
                                            listTemplate[4].L7 = son_item.InnerText;
                                            break;
                                        case "ktfyzchjlhzbbqshj":
                                            listTemplate[4].L8 = son_item.InnerText;
                                            break;
                                        case "ktfyzchjlhzbljzs":
                                            listTemplate[4].L9 = son_item.InnerText;
                                            break;
                                        case "ktfyzchjgsjtft":
                                            listTemplate[4].L10 = son_item.InnerText;
                                            break;
                                        case "ktfyzchjddfs":
                                            listTemplate[4].L11 = son_item.InnerText;
                                            break;
                                        // Row 4's tags carry hj in their stem. Like every cell,
                                        // they are copied as text and not summed from rows 0 to 3.
                                        case "ktfyzchjbqhj":
                                            listTemplate[4].L12 = son_item.InnerText;
                                            break;
                                        case "ktfyzchjljzs":
                                            listTemplate[4].L13 = son_item.InnerText;
                                            break;
                                        // Rows 5 to 9 repeat the nine-column pattern with
                                        // kffy-prefixed tags, in the same order as rows 0 to 4.
                                        case "kffyzckfzyfahtftfy1":
                                            listTemplate[5].L5 = son_item.InnerText;
                                            break;
                                        case "kffyzckfzyfahtftfy2":
                                            listTemplate[5].L6 = son_item.InnerText;
                                            break;
                                        case "kffyzckfzyfahtftfy3":
                                            listTemplate[5].L7 = son_item.InnerText;
                                            break;
                                        case "kffyzckfzyflhzbbqshj":
                                            listTemplate[5].L8 = son_item.InnerText;
                                            break;
                                        case "kffyzckfzyflhzbljzs":
                                            listTemplate[5].L9 = son_item.InnerText;
                                            break;
                                        case "kffyzckfzyfgsjtft":
                                            listTemplate[5].L10 = son_item.InnerText;
                                            break;
                                        case "kffyzckfzyfddfs":
                                            listTemplate[5].L11 = son_item.InnerText;
                                            break;
                                        case "kffyzckfzyfbqhj":
                                            listTemplate[5].L12 = son_item.InnerText;
                                            break;
                                        case "kffyzckfzyfljzs":
                                            listTemplate[5].L13 = son_item.InnerText;
                                            break;
                                        case "kffyzckfjklxahtftfy1":
                                            listTemplate[6].L5 = son_item.InnerText;
                                            break;
                                        case "kffyzckfjklxahtftfy2":
                                            listTemplate[6].L6 = son_item.InnerText;
                                            break;
                                        case "kffyzckfjklxahtftfy3":
                                            listTemplate[6].L7 = son_item.InnerText;
                                            break;
                                        case "kffyzckfjklxlhzbbqshj":
                                            listTemplate[6].L8 = son_item.InnerText;
                                            break;
                                        case "kffyzckfjklxlhzbljzs":
                                            listTemplate[6].L9 = son_item.InnerText;
                                            break;
                                        case "kffyzckfjklxgsjtft":
                                            listTemplate[6].L10 = son_item.InnerText;
                                            break;
                                        case "kffyzckfjklxddfs":
                                            listTemplate[6].L11 = son_item.InnerText;
                                            break;
                                        case "kffyzckfjklxbqhj":
                                            listTemplate[6].L12 = son_item.InnerText;
                                            break;
                                        case "kffyzckfjklxljzs":
                                            listTemplate[6].L13 = son_item.InnerText;
                                            break;
                                        case "kffyzcjyglfahtftfy1":
                                            listTemplate[7].L5 = son_item.InnerText;
                                            break;
                                        case "kffyzcjyglfahtftfy2":
                                            listTemplate[7].L6 = son_item.InnerText;
                                            break;
                                        case "kffyzcjyglfahtftfy3":
                                            listTemplate[7].L7 = son_item.InnerText;
                                            break;
                                        case "kffyzcjyglflhzbbqshj":
                                            listTemplate[7].L8 = son_item.InnerText;
                                            break;
                                        case "kffyzcjyglflhzbljzs":
                                            listTemplate[7].L9 = son_item.InnerText;
                                            break;
                                        case "kffyzcjyglfgsjtft":
                                            listTemplate[7].L10 = son_item.InnerText;
                                            break;
                                        case "kffyzcjyglfddfs":
                                            listTemplate[7].L11 = son_item.InnerText;
                                            break;
                                        case "kffyzcjyglfbqhj":
                                            listTemplate[7].L12 = son_item.InnerText;
                                            break;
                                        case "kffyzcjyglfljzs":
                                            listTemplate[7].L13 = son_item.InnerText;
                                            break;
                                        case "kffyzcsjglfahtftfy1":
                                            listTemplate[8].L5 = son_item.InnerText;
                                            break;
                                        case "kffyzcsjglfahtftfy2":
                                            listTemplate[8].L6 = son_item.InnerText;
                                            break;
                                        case "kffyzcsjglfahtftfy3":
                                            listTemplate[8].L7 = son_item.InnerText;
                                            break;
                                        case "kffyzcsjglflhzbbqshj":
                                            listTemplate[8].L8 = son_item.InnerText;
                                            break;
                                        case "kffyzcsjglflhzbljzs":
                                            listTemplate[8].L9 = son_item.InnerText;
                                            break;
                                        case "kffyzcsjglfgsjtft":
                                            listTemplate[8].L10 = son_item.InnerText;
                                            break;
                                        case "kffyzcsjglfddfs":
                                            listTemplate[8].L11 = son_item.InnerText;
                                            break;
                                        case "kffyzcsjglfbqhj":
                                            listTemplate[8].L12 = son_item.InnerText;
                                            break;
                                        case "kffyzcsjglfljzs":
                                            listTemplate[8].L13 = son_item.InnerText;
                                            break;
                                        case "kffyzchjahtftfy1":
                                            listTemplate[9].L5 = son_item.InnerText;
                                            break;
                                        case "kffyzchjahtftfy2":
                                            listTemplate[9].L6 = son_item.InnerText;
                                            break;
                                        case "kffyzchjahtftfy3":
                                            listTemplate[9].L7 = son_item.InnerText;
                                            break;
                                        case "kffyzchjlhzbbqshj":
                                            listTemplate[9].L8 = son_item.InnerText;
                                            break;
                                        case "kffyzchjlhzbljzs":
                                            listTemplate[9].L9 = son_item.InnerText;
                                            break;
                                        case "kffyzchjgsjtft":
                                            listTemplate[9].L10 = son_item.InnerText;
                                            break;
                                        case "kffyzchjddfs":
                                            listTemplate[9].L11 = son_item.InnerText;
                                            break;
                                        case "kffyzchjbqhj":
                                            listTemplate[9].L12 = son_item.InnerText;
                                            break;
                                        case "kffyzchjljzs":
                                            listTemplate[9].L13 = son_item.InnerText;
                                            break;
                                        // Row 10 uses a short zj prefix and fills the same nine
                                        // columns.
                                        case "zjahtftfy1":
                                            listTemplate[10].L5 = son_item.InnerText;
                                            break;
                                        case "zjahtftfy2":
                                            listTemplate[10].L6 = son_item.InnerText;
                                            break;
                                        case "zjahtftfy3":
                                            listTemplate[10].L7 = son_item.InnerText;
                                            break;
                                        case "zjlhzbbqshj":
                                            listTemplate[10].L8 = son_item.InnerText;
                                            break;
                                        case "zjlhzbljzs":
                                            listTemplate[10].L9 = son_item.InnerText;
                                            break;
                                        case "zjgsjtft":
                                            listTemplate[10].L10 = son_item.InnerText;
                                            break;
                                        case "zjddfs":
                                            listTemplate[10].L11 = son_item.InnerText;
                                            break;
                                        case "zjbqhj":
                                            listTemplate[10].L12 = son_item.InnerText;
                                            break;
                                        case "zjljzs":
                                            listTemplate[10].L13 = son_item.InnerText;
                                            break;
                                        // Rows 11 to 14 use asfgd-prefixed tags and still fill
                                        // columns L5 to L13.
                                        case "asfgdktfyytxahtftfy1":
                                            listTemplate[11].L5 = son_item.InnerText;
                                            break;
                                        case "asfgdktfyytxahtftfy2":
                                            listTemplate[11].L6 = son_item.InnerText;
                                            break;
                                        case "asfgdktfyytxahtftfy3":
                                            listTemplate[11].L7 = son_item.InnerText;
                                            break;
                                        case "asfgdktfyytxlhzbbqshj":
                                            listTemplate[11].L8 = son_item.InnerText;
                                            break;
                                        case "asfgdktfyytxlhzbljzs":
                                            listTemplate[11].L9 = son_item.InnerText;
                                            break;
                                        case "asfgdktfyytxgsjtft":
                                            listTemplate[11].L10 = son_item.InnerText;
                                            break;
                                        case "asfgdktfyytxddfs":
                                            listTemplate[11].L11 = son_item.InnerText;
                                            break;
                                        case "asfgdktfyytxbqhj":
                                            listTemplate[11].L12 = son_item.InnerText;
                                            break;
                                        case "asfgdktfyytxljzs":
                                            listTemplate[11].L13 = son_item.InnerText;
                                            break;
                                        case "asfgdkffyyzjahtftfy1":
                                            listTemplate[12].L5 = son_item.InnerText;
                                            break;
                                        case "asfgdkffyyzjahtftfy2":
                                            listTemplate[12].L6 = son_item.InnerText;
                                            break;
                                        case "asfgdkffyyzjahtftfy3":
                                            listTemplate[12].L7 = son_item.InnerText;
                                            break;
                                        case "asfgdkffyyzjlhzbbqshj":
                                            listTemplate[12].L8 = son_item.InnerText;
                                            break;
                                        case "asfgdkffyyzjlhzbljzs":
                                            listTemplate[12].L9 = son_item.InnerText;
                                            break;
                                        case "asfgdkffyyzjgsjtft":
                                            listTemplate[12].L10 = son_item.InnerText;
                                            break;
                                        case "asfgdkffyyzjddfs":
                                            listTemplate[12].L11 = son_item.InnerText;
                                            break;
                                        case "asfgdkffyyzjbqhj":
                                            listTemplate[12].L12 = son_item.InnerText;
                                            break;
                                        case "asfgdkffyyzjljzs":
                                            listTemplate[12].L13 = son_item.InnerText;
                                            break;
                                        case "asfgdktfydtxahtftfy1":
                                            listTemplate[13].L5 = son_item.InnerText;
                                            break;
                                        case "asfgdktfydtxahtftfy2":
                                            listTemplate[13].L6 = son_item.InnerText;
                                            break;
                                        case "asfgdktfydtxahtftfy3":
                                            listTemplate[13].L7 = son_item.InnerText;
                                            break;
                                        case "asfgdktfydtxlhzbbqshj":
                                            listTemplate[13].L8 = son_item.InnerText;
                                            break;
                                        case "asfgdktfydtxlhzbljzs":
                                            listTemplate[13].L9 = son_item.InnerText;
                                            break;
                                        case "asfgdktfydtxgsjtft":
                                            listTemplate[13].L10 = son_item.InnerText;
                                            break;
                                        case "asfgdktfydtxddfs":
                                            listTemplate[13].L11 = son_item.InnerText;
                                            break;
                                        case "asfgdktfydtxbqhj":
                                            listTemplate[13].L12 = son_item.InnerText;
                                            break;
                                        case "asfgdktfydtxljzs":
                                            listTemplate[13].L13 = son_item.InnerText;
                                            break;
                                        case "asfgdkffydzjahtftfy1":
                                            listTemplate[14].L5 = son_item.InnerText;
                                            break;
                                        case "asfgdkffydzjahtftfy2":
                                            listTemplate[14].L6 = son_item.InnerText;
                                            break;
                                        case "asfgdkffydzjahtftfy3":
                                            listTemplate[14].L7 = son_item.InnerText;
                                            break;
                                        case "asfgdkffydzjlhzbbqshj":
                                            listTemplate[14].L8 = son_item.InnerText;
                                            break;
                                        case "asfgdkffydzjlhzbljzs":
                                            listTemplate[14].L9 = son_item.InnerText;
                                            break;
                                        case "asfgdkffydzjgsjtft":
                                            listTemplate[14].L10 = son_item.InnerText;
                                            break;
                                        case "asfgdkffydzjddfs":
                                            listTemplate[14].L11 = son_item.InnerText;
                                            break;
                                        case "asfgdkffydzjbqhj":
                                            listTemplate[14].L12 = son_item.InnerText;
                                            break;
                                        // This is the last cell of the layout, row 14's L13. A
                                        // list shorter than fifteen rows fails as soon as any
                                        // row-14 tag appears.
                                        case "asfgdkffydzjljzs":
                                            listTemplate[14].L13 = son_item.InnerText;
                                            break;
                                    }
                                }
                            }
                        }
                        #endregion
                        // End of F170. An absent form leaves the list unchanged.
                        break;
                    // Unlike the form cases, this grid case rebuilds the list. It empties
                    // listTemplate, then adds one new SB_MBBEntity per element entry of the
                    // hsyqscssqzfqkbGrid child, so the final length follows the XML rather than
                    // the template.
                    case "海上油气生产设施弃置费情况表":
                        #region 海上油气生产设施弃置费情况表
                        // Clear removes every row the caller passed in, template text included, so
                        // afterwards the rows hold only values read from the grid. The Count test
                        // only skips a call that would do nothing.
                        if (listTemplate.Count > 0) listTemplate.Clear();
                        // Each direct child named hsyqscssqzfqkbGrid is handled. The list is
                        // cleared only once above, so a second grid writes into rows already
                        // created.
                        foreach (XmlNode item in demo.ChildNodes)
                        {
                            // Exact, case-sensitive tag match. With no such child the list stays
                            // empty after the Clear.
                            if (item.Name == "hsyqscssqzfqkbGrid")
                            {
                                // index counts element entries only, so it names the row the
                                // current entry fills. It restarts at 0 for each matching grid
                                // node.
                                int index = 0;
                                foreach (XmlNode nodes in item.ChildNodes)
                                {
                                    // Only element children become rows. Whitespace and comment
                                    // nodes neither add a row nor advance index.
                                    if (nodes.NodeType == XmlNodeType.Element)
                                    {
                                        // The bound uses the grid's total child count, non-element
                                        // nodes included. After the Clear, the k-th element
                                        // (0-based) arrives with k rows in the list and k below
                                        // that total, so each element gets a fresh row. For
                                        // example, three elements among four whitespace nodes give
                                        // a bound of seven, and rows 0, 1 and 2 are added in turn.
                                        if (listTemplate.Count < item.ChildNodes.Count) listTemplate.Add(new MibetoService.SB_MBBEntity());

                                        // Reads the fields of one grid entry. Unknown field tags
                                        // are ignored, and fields the entry lacks stay as the new
                                        // entity was constructed.
                                        foreach (XmlNode mx in nodes.ChildNodes)
                                        {
                                            if (mx.NodeType == XmlNodeType.Element)
                                            {
                                                // Eighteen field tags map to L1 to L18. Tags ending
                                                // My go to the even columns L4 to L16, and each
                                                // matching Rmb tag goes to the next odd column, L5
                                                // to L17.
                                                switch (mx.Name)
                                                {
                                                    // The first three fields fill L1 to L3, unpaired.
                                                    case "yqtmc":
                                                        listTemplate[index].L1 = mx.InnerText;
                                                        break;
                                                    case "tzbl":
                                                        listTemplate[index].L2 = mx.InnerText;
                                                        break;
                                                    case "qzfzkzh":
                                                        listTemplate[index].L3 = mx.InnerText;
                                                        break;
                                                    // The My/Rmb pairs begin here with L4 and L5 and
                                                    // continue in steps of two.
                                                    case "qzfjtzeMy":
                                                        listTemplate[index].L4 = mx.InnerText;
                                                        break;
                                                    case "qzfjtzeRmb":
                                                        listTemplate[index].L5 = mx.InnerText;
                                                        break;
                                                    case "qzfdzhjeMy":
                                                        listTemplate[index].L6 = mx.InnerText;
                                                        break;
                                                    case "qzfdzhjeRmb":
                                                        listTemplate[index].L7 = mx.InnerText;
                                                        break;
                                                    case "ncqzfzhjeMy":
                                                        listTemplate[index].L8 = mx.InnerText;
                                                        break;
                                                    case "ncqzfzhjeRmb":
                                                        listTemplate[index].L9 = mx.InnerText;
                                                        break;
                                                    case "bndtqqzfjeMy":
                                                        listTemplate[index].L10 = mx.InnerText;
                                                        break;
                                                    case "bndtqqzfjeRmb":
                                                        listTemplate[index].L11 = mx.InnerText;
                                                        break;
                                                    case "bndqzfzjsyMy":
                                                        listTemplate[index].L12 = mx.InnerText;
                                                        break;
                                                    case "bndqzfzjsyRmb":
                                                        listTemplate[index].L13 = mx.InnerText;
                                                        break;
                                                    case "bndqzfhdsyMy":
                                                        listTemplate[index].L14 = mx.InnerText;
                                                        break;
                                                    case "bndqzfhdsyRmb":
                                                        listTemplate[index].L15 = mx.InnerText;
                                                        break;
                                                    case "nmqzfzhjeMy":
                                                        listTemplate[index].L16 = mx.InnerText;
                                                        break;
                                                    case "nmqzfzhjeRmb":
                                                        listTemplate[index].L17 = mx.InnerText;
                                                        break;
                                                    // dhl is the last field, in L18.
                                                    case "dhl":
                                                        listTemplate[index].L18 = mx.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        // index advances after every element entry, even one whose
                                        // fields were all unrecognised, so row positions stay in
                                        // step with entry order.
                                        ++index;
                                    }
                                }
                            }
                        }
                        #endregion
                        // End of the grid case. The list now has as many rows as element entries
                        // in the first grid, possibly zero.
                        break;
                    // This case fills a single cell, L2 of row 0, from bz under qtxxForm. It
                    // neither clears nor grows the list, so the caller must pass at least one row.
                    case "海上油气生产设施弃置费情况表_01":
                        #region 海上油气生产设施弃置费情况表_01
                        // The XPath is relative to demo, as in F100. If the path is missing the
                        // row is left as it was, but an empty bz element writes "" over L2.
                        if (demo.SelectSingleNode("qtxxForm/bz") != null)
                        {
                            // The node is queried a second time here to read its text.
                            string txt = demo.SelectSingleNode("qtxxForm/bz").InnerText;
                            listTemplate[0].L2 = txt;
                        }
                        #endregion
                        break;
                    // Any other name, including null, arrives here and returns with listTemplate
                    // unchanged.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every exception from the cases above goes back to the caller, and rows already
                // written keep their values. Examples are ArgumentOutOfRangeException when a row
                // index exceeds the list, NullReferenceException when demo is null and the case
                // touches it, or one raised inside a lookup-table call.
                throw ex;
            }
        }
    }
}
