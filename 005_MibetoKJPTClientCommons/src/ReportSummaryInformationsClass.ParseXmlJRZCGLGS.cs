/*
 * Copies the figures of one submitted report, given as an XmlNode whose child nodes are report
 * rows, into a prepared list of SB_MBBEntity template rows. The name argument picks which child
 * element names are read and how their text is spread over the string fields L1 to L20. For each
 * XML row a temporary entity is filled first. Then every template row whose row number (L2, or for
 * some reports a second row number held in L6 or L5) equals that row's ewbhxh text receives the
 * values. Several reports leave template cells that hold a dash placeholder untouched; the list is
 * changed in place, nothing is returned, and an unlisted name leaves it as it was.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportSummaryInformationsClass
    {
        #region   解析 财务报表
        /// <summary>  解析 财务报表  填充到正式表里面   </summary>
        private static void PraseInJRZCGLGSLJRQYCWBBBSYXXCJ(XmlNode xd, List<SB_MBBEntity> listTemplate, string name)
        {
            // Any exception raised below, such as the one from reading ChildNodes on a null xd, is
            // caught and passed on to the caller. Rows handled before the failure have already
            // been written into listTemplate, so the list can be left partly filled.
            try
            {
                // Each branch creates a fresh instance per XML row, so values never carry over
                // from one row to the next. Fields whose element is absent from a row stay null,
                // and that null is what gets copied into the template.
                SB_MBBEntity objEntity = null;
                // The string switch compares exactly and case-sensitively, so name must match a
                // label character for character. Any other name skips every branch and leaves
                // listTemplate unchanged.
                switch (name)
                {
                    // 资产负债表 (balance sheet) rows carry ncs in L3 and nms in L4. A template row can
                    // receive them on its left side through L2 or on its right side through L6.
                    case "资产负债表":
                        foreach (XmlNode xdn in xd.ChildNodes)
                        {
                            // Only this branch checks that a row node is an element. The other
                            // branches build an entity for every child node, including comment or
                            // text nodes, and such an entity has every field null.
                            if (xdn.NodeType == XmlNodeType.Element)
                            {
                                objEntity = new SB_MBBEntity();
                                // Enumerating an XmlNode walks its direct children. Non-element
                                // children are skipped, element names outside the switch are
                                // ignored, and if a name appears twice in one row the later value
                                // wins.
                                foreach (XmlNode xn in xdn)//读取子节点
                                {
                                    if (xn.NodeType == XmlNodeType.Element)
                                    {
                                        switch (xn.Name)
                                        {
                                            case "ewbhxh":
                                                objEntity.L2 = xn.InnerText;
                                                break;
                                            case "xmmc":
                                                objEntity.L1 = xn.InnerText;
                                                break;
                                            case "ncs":
                                                objEntity.L3 = xn.InnerText;
                                                break;
                                            case "nms":
                                                objEntity.L4 = xn.InnerText;
                                                break;
                                        }
                                    }
                                }
                                // Every template row is scanned for every XML row without stopping
                                // at the first hit, so all template rows sharing a row number are
                                // filled. Example: an XML row with ewbhxh "3", ncs "100" and nms
                                // "120" sets L3="100" and L4="120" on a template row whose L2 is
                                // "3". It sets L7="100" and L8="120" on a template row whose L6 is
                                // "3".
                                for (int i = 0; i < listTemplate.Count; i++)
                                {
                                    // String == compares values, and two nulls are equal, so an
                                    // XML row without ewbhxh also matches template rows whose L2
                                    // is null. Because of the else, a template row whose L2
                                    // matches is never updated on its right side in the same pass,
                                    // even when its L6 matches too.
                                    if (listTemplate[i].L2 == objEntity.L2)
                                    {
                                        // Balance sheet values are copied with no placeholder
                                        // check. A template cell is overwritten even with null
                                        // when the XML row lacks ncs or nms.
                                        listTemplate[i].L3 = objEntity.L3;
                                        listTemplate[i].L4 = objEntity.L4;
                                    }
                                    else if (listTemplate[i].L6 == objEntity.L2)
                                    {
                                        // Right-hand figures go to L7 and L8. L5 is not touched
                                        // here, so any text the template holds in L5 stays as it
                                        // is.
                                        listTemplate[i].L7 = objEntity.L3;
                                        listTemplate[i].L8 = objEntity.L4;
                                    }
                                }
                            }
                        }
                        break;
                    // 利润表 rows carry sns in L3 and bns in L4. They use the same left/right
                    // matching on L2 and L6 as the balance sheet, but placeholder cells are
                    // protected.
                    case "利润表":
                        foreach (XmlNode xdn in xd.ChildNodes)
                        {
                            // Every child node, not only elements, produces an entity here, as the
                            // node type is only checked for the inner children.
                            objEntity = new SB_MBBEntity();
                            foreach (XmlNode xn in xdn)//读取子节点
                            {
                                if (xn.NodeType == XmlNodeType.Element)
                                {
                                    switch (xn.Name)
                                    {
                                        case "ewbhxh":
                                            objEntity.L2 = xn.InnerText;
                                            break;
                                        case "xmmc":
                                            objEntity.L1 = xn.InnerText;
                                            break;
                                        case "sns":
                                            objEntity.L3 = xn.InnerText;
                                            break;
                                        case "bns":
                                            objEntity.L4 = xn.InnerText;
                                            break;
                                    }
                                }
                            }
                            for (int i = 0; i < listTemplate.Count; i++)
                            {
                                if (listTemplate[i].L2 == objEntity.L2)
                                {
                                    // Template cells holding either a two-character or a
                                    // four-character run of "─" are kept as they are. Example: a
                                    // template row with L3 "──" and L4 "" keeps its L3 and takes
                                    // the XML bns value into L4.
                                    if (listTemplate[i].L3 != "──" && listTemplate[i].L3 != "────")
                                        listTemplate[i].L3 = objEntity.L3;
                                    if (listTemplate[i].L4 != "──" && listTemplate[i].L4 != "────")
                                        listTemplate[i].L4 = objEntity.L4;
                                }
                                else if (listTemplate[i].L6 == objEntity.L2)
                                {
                                    // The right-side cells L7 and L8 get the same two placeholder
                                    // checks as the left side, each checked independently.
                                    if (listTemplate[i].L7 != "──" && listTemplate[i].L7 != "────")
                                        listTemplate[i].L7 = objEntity.L3;
                                    if (listTemplate[i].L8 != "──" && listTemplate[i].L8 != "────")
                                        listTemplate[i].L8 = objEntity.L4;
                                }
                            }
                        }
                        break;
                    // 现金流量表 reads the same sns and bns elements into L3 and L4 as 利润表. Its
                    // placeholder test differs from that branch.
                    case "现金流量表":
                        foreach (XmlNode xdn in xd.ChildNodes)
                        {
                            objEntity = new SB_MBBEntity();
                            foreach (XmlNode xn in xdn)//读取子节点
                            {
                                if (xn.NodeType == XmlNodeType.Element)
                                {
                                    switch (xn.Name)
                                    {
                                        case "ewbhxh":
                                            objEntity.L2 = xn.InnerText;
                                            break;
                                        case "xmmc":
                                            objEntity.L1 = xn.InnerText;
                                            break;
                                        case "sns":
                                            objEntity.L3 = xn.InnerText;
                                            break;
                                        case "bns":
                                            objEntity.L4 = xn.InnerText;
                                            break;
                                    }
                                }
                            }
                            for (int i = 0; i < listTemplate.Count; i++)
                            {
                                if (listTemplate[i].L2 == objEntity.L2)
                                {
                                    // The placeholder here is "——", made of a different dash
                                    // character from the "──" tested in the income statement
                                    // branch. Since the comparison is exact, a template cell
                                    // filled with the other dash character, or with a different
                                    // number of dashes, is overwritten.
                                    if (listTemplate[i].L3 != "——")
                                        listTemplate[i].L3 = objEntity.L3;
                                    if (listTemplate[i].L4 != "——")
                                        listTemplate[i].L4 = objEntity.L4;
                                }
                                else if (listTemplate[i].L6 == objEntity.L2)
                                {
                                    // The right side matched through L6 receives L3 and L4 of the
                                    // XML row into L7 and L8, each guarded by the same "——" test.
                                    if (listTemplate[i].L7 != "——")
                                        listTemplate[i].L7 = objEntity.L3;
                                    if (listTemplate[i].L8 != "——")
                                        listTemplate[i].L8 = objEntity.L4;
                                }
                            }
                        }
                        break;
                    // 所有者权益变动表 reads eighteen value elements into L3 through L20. The nine
                    // bn-prefixed names fill L3 to L11 and the nine sn-prefixed names fill L12 to
                    // L20, in the same column order.
                    case "所有者权益变动表":
                        foreach (XmlNode xdn in xd.ChildNodes)
                        {
                            // As in the other non-balance-sheet branches, each child node of xd,
                            // element or not, gets its own entity before matching.
                            objEntity = new SB_MBBEntity();
                            foreach (XmlNode xn in xdn)//读取子节点
                            {
                                if (xn.NodeType == XmlNodeType.Element)
                                {
                                    switch (xn.Name)
                                    {
                                        case "ewbhxh":
                                            objEntity.L2 = xn.InnerText;
                                            break;
                                        case "xmmc":
                                            objEntity.L1 = xn.InnerText;
                                            break;
                                        case "bnsszbhgb":
                                            objEntity.L3 = xn.InnerText;
                                            break;
                                        case "bnzbgj":
                                            objEntity.L4 = xn.InnerText;
                                            break;
                                        case "bnjkcg":
                                            objEntity.L5 = xn.InnerText;
                                            break;
                                        case "bnyygj":
                                            objEntity.L6 = xn.InnerText;
                                            break;
                                        case "bnybfxzb":
                                            objEntity.L7 = xn.InnerText;
                                            break;
                                        case "bnwfplr":
                                            objEntity.L8 = xn.InnerText;
                                            break;
                                        case "bnqt":
                                            objEntity.L9 = xn.InnerText;
                                            break;
                                        case "bnssgdqy":
                                            objEntity.L10 = xn.InnerText;
                                            break;
                                        case "bnsyzqyhj":
                                            objEntity.L11 = xn.InnerText;
                                            break;
                                        case "snsszbhgb":
                                            objEntity.L12 = xn.InnerText;
                                            break;
                                        case "snzbgj":
                                            objEntity.L13 = xn.InnerText;
                                            break;
                                        case "snjkcg":
                                            objEntity.L14 = xn.InnerText;
                                            break;
                                        case "snyygj":
                                            objEntity.L15 = xn.InnerText;
                                            break;
                                        case "snybfxzb":
                                            objEntity.L16 = xn.InnerText;
                                            break;
                                        case "snwfplr":
                                            objEntity.L17 = xn.InnerText;
                                            break;
                                        case "snqt":
                                            objEntity.L18 = xn.InnerText;
                                            break;
                                        case "snssgdqy":
                                            objEntity.L19 = xn.InnerText;
                                            break;
                                        case "snsyzqyhj":
                                            objEntity.L20 = xn.InnerText;
                                            break;
                                    }
                                }
                            }
                            // Matching uses L2 only, because in this report L6 is one of the value
                            // columns and not a second row number.
                            for (int i = 0; i < listTemplate.Count; i++)
                            {
                                if (listTemplate[i].L2 == objEntity.L2)
                                {
                                    // Each of the eighteen columns is tested on its own against
                                    // "──". A template row can therefore keep some placeholder
                                    // cells while its other cells take XML values, including null
                                    // for elements the row lacks.
                                    if (listTemplate[i].L3 != "──")
                                        listTemplate[i].L3 = objEntity.L3;
                                    if (listTemplate[i].L4 != "──")
                                        listTemplate[i].L4 = objEntity.L4;
                                    if (listTemplate[i].L5 != "──")
                                        listTemplate[i].L5 = objEntity.L5;
                                    if (listTemplate[i].L6 != "──")
                                        listTemplate[i].L6 = objEntity.L6;
                                    if (listTemplate[i].L7 != "──")
                                        listTemplate[i].L7 = objEntity.L7;
                                    if (listTemplate[i].L8 != "──")
                                        listTemplate[i].L8 = objEntity.L8;
                                    if (listTemplate[i].L9 != "──")
                                        listTemplate[i].L9 = objEntity.L9;
                                    if (listTemplate[i].L10 != "──")
                                        listTemplate[i].L10 = objEntity.L10;
                                    if (listTemplate[i].L11 != "──")
                                        listTemplate[i].L11 = objEntity.L11;
                                    if (listTemplate[i].L12 != "──")
                                        listTemplate[i].L12 = objEntity.L12;
                                    if (listTemplate[i].L13 != "──")
                                        listTemplate[i].L13 = objEntity.L13;
                                    if (listTemplate[i].L14 != "──")
                                        listTemplate[i].L14 = objEntity.L14;
                                    if (listTemplate[i].L15 != "──")
                                        listTemplate[i].L15 = objEntity.L15;
                                    if (listTemplate[i].L16 != "──")
                                        listTemplate[i].L16 = objEntity.L16;
                                    if (listTemplate[i].L17 != "──")
                                        listTemplate[i].L17 = objEntity.L17;
                                    if (listTemplate[i].L18 != "──")
                                        listTemplate[i].L18 = objEntity.L18;
                                    if (listTemplate[i].L19 != "──")
                                        listTemplate[i].L19 = objEntity.L19;
                                    if (listTemplate[i].L20 != "──")
                                        listTemplate[i].L20 = objEntity.L20;
                                }
                            }
                        }
                        break;
                    // 固定资产情况表 rows have a single value, je, placed in L3. A template row keeps its
                    // right-side row number in L5 and receives that value in L6.
                    case "固定资产情况表":
                        foreach (XmlNode xdn in xd.ChildNodes)
                        {
                            objEntity = new SB_MBBEntity();
                            foreach (XmlNode xn in xdn)//读取子节点
                            {
                                if (xn.NodeType == XmlNodeType.Element)
                                {
                                    switch (xn.Name)
                                    {
                                        case "ewbhxh":
                                            objEntity.L2 = xn.InnerText;
                                            break;
                                        case "xmmc":
                                            objEntity.L1 = xn.InnerText;
                                            break;
                                        case "je":
                                            objEntity.L3 = xn.InnerText;
                                            break;
                                    }
                                }
                            }
                            for (int i = 0; i < listTemplate.Count; i++)
                            {
                                // A left-side match fills L3 unless it holds "——". Otherwise a
                                // template row whose L5 equals the row number gets the same value
                                // in L6. Example: ewbhxh "2" with je "50" sets L6="50" on a
                                // template row whose L5 is "2" and whose L2 is not "2".
                                if (listTemplate[i].L2 == objEntity.L2)
                                {
                                    if (listTemplate[i].L3 != "——")
                                        listTemplate[i].L3 = objEntity.L3;
                                }
                                else if (listTemplate[i].L5 == objEntity.L2)
                                {
                                    // The placeholder check on the right side looks at L6, the
                                    // cell being written, not at L5.
                                    if (listTemplate[i].L6 != "——")
                                        listTemplate[i].L6 = objEntity.L3;
                                }
                            }
                        }
                        break;
                    // 基本情况表 reads only sl into L3 and uses the same L2/L5 layout as the fixed
                    // asset report. Left-side values land in L3 and right-side values in L6.
                    case "基本情况表":
                        foreach (XmlNode xdn in xd.ChildNodes)
                        {
                            objEntity = new SB_MBBEntity();
                            foreach (XmlNode xn in xdn)//读取子节点
                            {
                                if (xn.NodeType == XmlNodeType.Element)
                                {
                                    switch (xn.Name)
                                    {
                                        case "ewbhxh":
                                            objEntity.L2 = xn.InnerText;
                                            break;
                                        case "xmmc":
                                            objEntity.L1 = xn.InnerText;
                                            break;
                                        case "sl":
                                            objEntity.L3 = xn.InnerText;
                                            break;
                                    }
                                }
                            }
                            for (int i = 0; i < listTemplate.Count; i++)
                            {
                                if (listTemplate[i].L2 == objEntity.L2)
                                {
                                    if (listTemplate[i].L3 != "——")
                                        listTemplate[i].L3 = objEntity.L3;
                                    listTemplate[i].L3 = objEntity.L3;
                                }
                                else if (listTemplate[i].L5 == objEntity.L2)
                                {
                                    // Right-side cells are written only when L6 is not "——"; the
                                    // XML value comes from L3 of the temporary entity.
                                    if (listTemplate[i].L6 != "——")
                                        listTemplate[i].L6 = objEntity.L3;
                                }
                            }
                        }
                        break;
                    // 税金及社会保险费用缴纳情况表 reads four figures, ncwjs, bnyjs1, bnyjs and nmmjs, into L3
                    // to L6 in that order. Note that bnyjs1 goes to L4 and bnyjs to L5.
                    case "税金及社会保险费用缴纳情况表":
                        foreach (XmlNode xdn in xd.ChildNodes)
                        {
                            objEntity = new SB_MBBEntity();
                            foreach (XmlNode xn in xdn)//读取子节点
                            {
                                if (xn.NodeType == XmlNodeType.Element)
                                {
                                    switch (xn.Name)
                                    {
                                        case "ewbhxh":
                                            objEntity.L2 = xn.InnerText;
                                            break;
                                        case "xmmc":
                                            objEntity.L1 = xn.InnerText;
                                            break;
                                        case "ncwjs":
                                            objEntity.L3 = xn.InnerText;
                                            break;
                                        case "bnyjs1":
                                            objEntity.L4 = xn.InnerText;
                                            break;
                                        case "bnyjs":
                                            objEntity.L5 = xn.InnerText;
                                            break;
                                        case "nmmjs":
                                            objEntity.L6 = xn.InnerText;
                                            break;
                                    }
                                }
                            }
                            // Only L2 is matched and no placeholder is protected, so all four
                            // cells of a matching template row are replaced. That includes
                            // replacement with null for any figure the XML row lacks.
                            for (int i = 0; i < listTemplate.Count; i++)
                            {
                                if (listTemplate[i].L2 == objEntity.L2)
                                {
                                    listTemplate[i].L3 = objEntity.L3;
                                    listTemplate[i].L4 = objEntity.L4;
                                    listTemplate[i].L5 = objEntity.L5;
                                    listTemplate[i].L6 = objEntity.L6;
                                }
                            }
                        }
                        break;
                    // 业务及管理费与营业外收支明细表 reads je into L3. Like the fixed asset report, it has a
                    // right side keyed by L5 and written to L6.
                    case "业务及管理费与营业外收支明细表":
                        foreach (XmlNode xdn in xd.ChildNodes)
                        {
                            objEntity = new SB_MBBEntity();
                            foreach (XmlNode xn in xdn)//读取子节点
                            {
                                if (xn.NodeType == XmlNodeType.Element)
                                {
                                    switch (xn.Name)
                                    {
                                        case "ewbhxh":
                                            objEntity.L2 = xn.InnerText;
                                            break;
                                        case "xmmc":
                                            objEntity.L1 = xn.InnerText;
                                            break;
                                        case "je":
                                            objEntity.L3 = xn.InnerText;
                                            break;
                                    }
                                }
                            }
                            for (int i = 0; i < listTemplate.Count; i++)
                            {
                                // No placeholder checks are made in this report, so matching cells
                                // are always overwritten. The else still stops a row matched on L2
                                // from being updated on its right side.
                                if (listTemplate[i].L2 == objEntity.L2)
                                {
                                    listTemplate[i].L3 = objEntity.L3;
                                }
                                else if (listTemplate[i].L5 == objEntity.L2)
                                {
                                    listTemplate[i].L6 = objEntity.L3;
                                }
                            }
                        }
                        break;
                    // 资产减值准备（呆账准备）明细表 reads seven figures, ncye, bnjt, hxhsh, cxmczc, yzcjzhszhs,
                    // qtbh1 and nmye, into L3 to L9 in that order.
                    case "资产减值准备（呆账准备）明细表":
                        foreach (XmlNode xdn in xd.ChildNodes)
                        {
                            objEntity = new SB_MBBEntity();
                            foreach (XmlNode xn in xdn)//读取子节点
                            {
                                if (xn.NodeType == XmlNodeType.Element)
                                {
                                    switch (xn.Name)
                                    {
                                        case "ewbhxh":
                                            objEntity.L2 = xn.InnerText;
                                            break;
                                        case "xmmc":
                                            objEntity.L1 = xn.InnerText;
                                            break;
                                        case "ncye":
                                            objEntity.L3 = xn.InnerText;
                                            break;
                                        case "bnjt":
                                            objEntity.L4 = xn.InnerText;
                                            break;
                                        case "hxhsh":
                                            objEntity.L5 = xn.InnerText;
                                            break;
                                        case "cxmczc":
                                            objEntity.L6 = xn.InnerText;
                                            break;
                                        case "yzcjzhszhs":
                                            objEntity.L7 = xn.InnerText;
                                            break;
                                        case "qtbh1":
                                            objEntity.L8 = xn.InnerText;
                                            break;
                                        case "nmye":
                                            objEntity.L9 = xn.InnerText;
                                            break;
                                    }
                                }
                            }
                            // Template rows are matched on L2 alone and all seven cells are
                            // replaced unconditionally. The template's L1 label and L2 row number
                            // are never changed by any branch.
                            for (int i = 0; i < listTemplate.Count; i++)
                            {
                                if (listTemplate[i].L2 == objEntity.L2)
                                {
                                    listTemplate[i].L3 = objEntity.L3;
                                    listTemplate[i].L4 = objEntity.L4;
                                    listTemplate[i].L5 = objEntity.L5;
                                    listTemplate[i].L6 = objEntity.L6;
                                    listTemplate[i].L7 = objEntity.L7;
                                    listTemplate[i].L8 = objEntity.L8;
                                    listTemplate[i].L9 = objEntity.L9;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex makes the exception appear to come from this method;
                // the caller still receives the same exception object and its message.
                throw ex;
            }
        }
        #endregion
    }
}
