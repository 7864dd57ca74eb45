/*
 * Rebuilds report grids from a declaration response XML so that a filed financial statement can be
 * shown again. The YYKJ path walks the cwbbYykjzd node under taxML/business/returnData. It copies
 * cell text from each returned row into the row entities that ReportHelper.GetTemplate returns for
 * each template's MBNR. Each filled list then goes to ReportHelper.GenerateForm, and the resulting
 * grid is stored in the caller's dictionary under the template key. Rows are mapped purely by
 * position: counters advance per row or per column element, and some template indexes are skipped,
 * so the order of the response rows must match the template layout. The SYYH path hands parsing to
 * SYYHParseFromDeclaration and then swaps each parsed entity list in that dictionary for its
 * generated grid.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Xml;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    /// <summary>
    /// 报表属性查看 - 申报记录详细查看（财务报表）
    /// </summary>
    public partial class CWBBReportShow
    {
        #region 医院会计制度
        /// <summary>
        /// 医院会计制度财务报表
        /// </summary>
        /// <param name="xd">申报返回节点</param>
        /// <param name="dTemplate">模板信息组</param>
        /// <param name="ReturnDictionary">返回genForm用报表集合</param>
        /// <param name="IsEnable">是否可更改</param>
        public static Dictionary<string, object> YYKJ_CWBB_Has_been_detail(XmlDocument xd, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            // Exceptions raised below reach the caller through the catch. These include
            // KeyNotFoundException for a missing dTemplate key, ArgumentOutOfRangeException for an
            // index past the end of a template list, and ArgumentException from
            // ReturnDictionary.Add on a key that is already present.
            try
            {
                //资源的查询
                XmlNode X3 = xd.SelectSingleNode("taxML/business/returnData/cwbbYykjzd");
                // Without a cwbbYykjzd node nothing is added, and ReturnDictionary comes back
                // exactly as it was passed in. Once the node exists, all seven templates are
                // loaded up front, so dTemplate must contain every YYKJ key even if the response
                // lacks some sections.
                if (X3 != null)
                {
                    //获取资产负债表填充模板 模板
                    List<YYKJ_ZCFZBEntity> Yykj_zcfzbebtity = ReportHelper.GetTemplate<YYKJ_ZCFZBEntity>("YYKJ_ZCFZB", dTemplate["YYKJ_ZCFZB"].MBNR);
                    //获取收入费用表表填充模板 模板
                    List<YYKJ_SRFYZBEntity> Yykj_srfyzbetitys = ReportHelper.GetTemplate<YYKJ_SRFYZBEntity>("YYKJ_SRFYZB", dTemplate["YYKJ_SRFYZB"].MBNR);
                    //获取医疗收入费用明细表填充模板 模板
                    List<YYKJ_YLSRFYMXBEntity> Yykj_ylsrfymxbetities = ReportHelper.GetTemplate<YYKJ_YLSRFYMXBEntity>("YYKJ_YLSRFYMXB", dTemplate["YYKJ_YLSRFYMXB"].MBNR);
                    //获取现金流量表填充模板 模板
                    List<YYKJ_XJLLBEntity> Yykj_xjllbetities = ReportHelper.GetTemplate<YYKJ_XJLLBEntity>("YYKJ_XJLLB", dTemplate["YYKJ_XJLLB"].MBNR);
                    //获取财政补助收支情况表1填充模板 模板
                    List<YYKJ_CZBZSZQKB_1Entity> Yykj_czbzszqkb_1etities = ReportHelper.GetTemplate<YYKJ_CZBZSZQKB_1Entity>("YYKJ_CZBZSZQKB_1", dTemplate["YYKJ_CZBZSZQKB_1"].MBNR);
                    //获取财政补助收支情况表2填充模板 模板
                    List<YYKJ_CZBZSZQKB_2Entity> Yykj_czbzszqkb_2etities = ReportHelper.GetTemplate<YYKJ_CZBZSZQKB_2Entity>("YYKJ_CZBZSZQKB_2", dTemplate["YYKJ_CZBZSZQKB_2"].MBNR);
                    //获取财政补助收支情况表3填充模板 模板
                    List<YYKJ_CZBZSZQKB_3Entity> Yykj_czbzszqkb_3etities = ReportHelper.GetTemplate<YYKJ_CZBZSZQKB_3Entity>("YYKJ_CZBZSZQKB_3", dTemplate["YYKJ_CZBZSZQKB_3"].MBNR);
                    //处理相应节点
                    foreach (XmlNode xn in X3.ChildNodes)
                    {
                        // Non-element children of cwbbYykjzd are passed over. Each element child
                        // is one report section, recognised by its tag name in the switch below.
                        if (xn.NodeType == XmlNodeType.Element)
                        {
                            string xName = xn.Name;
                            // A section name not listed here has no effect. Each recognised
                            // section stores its grid with Dictionary.Add, so two elements with
                            // the same name in one response, or a key already present in
                            // ReturnDictionary, throws ArgumentException.
                            switch (xName)
                            {
                                case "zcfzb"://资产负债表
                                    // Only a yykjzdZcfzbGrid child supplies data, and other
                                    // children of zcfzb are ignored. The balance sheet grid is
                                    // still generated after this loop, from the template as it
                                    // stands.
                                    foreach (XmlNode xn1 in xn)
                                    {
                                        if (xn.NodeType == XmlNodeType.Element)
                                        {
                                            string xName1 = xn1.Name;
                                            switch (xName1)
                                            {
                                                case "yykjzdZcfzbGrid"://资产
                                                    // Each child of the grid is one reported row
                                                    // carrying qmye and ncye elements. An empty grid
                                                    // leaves the template rows untouched.
                                                    if (xn1 != null && xn1.ChildNodes.Count > 0)
                                                    {
                                                        // Target row index for the L2/L3 columns. It starts
                                                        // at 1, so this loop never writes template row 0.
                                                        int intYykj_zcfzbetity = 1;
                                                        // Target row index for the L5/L6 columns. It also
                                                        // starts at 1 and is only used after the L2/L3 index
                                                        // has reached 29.
                                                        int intYywzt = 1;
                                                        foreach (XmlNode xn2 in xn1.ChildNodes)
                                                        {
                                                            // Steps over template rows that receive no reported
                                                            // data, checked before each reported row is read.
                                                            // Trace: reported rows 1 to 12 fill template rows 1
                                                            // to 12. The index then reads 13 and is moved to 14,
                                                            // so reported rows 13 to 24 fill template rows 14 to
                                                            // 25.
                                                            if (intYykj_zcfzbetity == 13)
                                                            {
                                                                intYykj_zcfzbetity += 1;
                                                            }
                                                            // Second gap: index 26 jumps to 28, so template rows
                                                            // 26 and 27 stay as the template gave them. The 25th
                                                            // reported row fills row 28, which leaves the index
                                                            // at 29 and ends the L2/L3 half.
                                                            if (intYykj_zcfzbetity == 26)
                                                            {
                                                                intYykj_zcfzbetity += 2;
                                                            }
                                                            // Gaps in the L5/L6 half: template rows 14 and 19
                                                            // are skipped. Example: the 26th reported row goes
                                                            // to row 1 and the 38th to row 13. The 39th finds
                                                            // the index at 14 and goes to row 15. While the
                                                            // L2/L3 half is still filling, this index stays at
                                                            // 1, so the check does nothing.
                                                            if (intYywzt == 14 || intYywzt == 19)
                                                            {
                                                                intYywzt += 1;
                                                            }
                                                            if (xn.NodeType == XmlNodeType.Element)
                                                            {
                                                                foreach (XmlNode xn3 in xn2.ChildNodes)
                                                                {
                                                                    if (xn.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        switch (xn3.Name)
                                                                        {
                                                                            // Only ncye advances the index, so within a row qmye
                                                                            // must come before ncye. A row without ncye leaves
                                                                            // the index in place, and the next row's qmye
                                                                            // overwrites the same template row.
                                                                            case "qmye":
                                                                                // Once the L2/L3 index reaches 29 it never changes
                                                                                // again. From then on every reported row is written
                                                                                // through intYywzt into L5 and L6.
                                                                                if (intYykj_zcfzbetity < 29)
                                                                                {
                                                                                    Yykj_zcfzbebtity[intYykj_zcfzbetity].L2 = xn3.InnerText;
                                                                                    break;
                                                                                }
                                                                                else
                                                                                {
                                                                                    Yykj_zcfzbebtity[intYywzt].L5 = xn3.InnerText;
                                                                                    break;
                                                                                }
                                                                            case "ncye":
                                                                                if (intYykj_zcfzbetity < 29)
                                                                                {
                                                                                    Yykj_zcfzbebtity[intYykj_zcfzbetity].L3 = xn3.InnerText;
                                                                                    // Advancing on ncye rather than once per XML row is
                                                                                    // what ties a qmye/ncye pair to a single template
                                                                                    // row.
                                                                                    intYykj_zcfzbetity += 1;
                                                                                    break;
                                                                                }
                                                                                else
                                                                                {
                                                                                    Yykj_zcfzbebtity[intYywzt].L6 = xn3.InnerText;
                                                                                    // Same pairing rule for the L5/L6 half: qmye fills
                                                                                    // L5, and ncye fills L6 and then moves to the next
                                                                                    // template row.
                                                                                    intYywzt += 1;
                                                                                    break;
                                                                                }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    //整理完数据后，构造报表
                                    //资产负债表
                                    var yykj_zcfzbEntity = ReportHelper.GenerateForm<YYKJ_ZCFZBEntity>("YYKJ_ZCFZB", "YYKJ_ZCFZB", dTemplate["YYKJ_ZCFZB"].MBNR, Yykj_zcfzbebtity, IsEnable);
                                    // Runs whenever a zcfzb element is present, even if no
                                    // yykjzdZcfzbGrid rows were found, so the viewer still gets a
                                    // balance sheet built from the template.
                                    ReturnDictionary.Add("YYKJ_ZCFZB", yykj_zcfzbEntity);
                                    break;
                                case "srfyzb"://收入费用表
                                    {
                                        // Only the first child of srfyzb is read as the row
                                        // container. If that first child has no children, the
                                        // template rows stay as the template gave them.
                                        XmlNode xnIjld = xn.FirstChild;
                                        if (xnIjld != null && xnIjld.ChildNodes.Count > 0)
                                        {
                                            // Zero-based. The first child of the container fills
                                            // template row 0, so the container must not have more
                                            // children than the template list has rows.
                                            int intYykj_srfyzbetitys = 0;
                                            foreach (XmlNode xn1 in xnIjld.ChildNodes)
                                            {
                                                if (xn.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode xn2 in xn1.ChildNodes)
                                                    {
                                                        if (xn.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (xn2.Name)
                                                            {
                                                                // bys fills L2 and bnljs fills L3 of the current
                                                                // row. Any other child element is ignored.
                                                                case "bys":
                                                                    Yykj_srfyzbetitys[intYykj_srfyzbetitys].L2 = xn2.InnerText;
                                                                    break;
                                                                case "bnljs":
                                                                    Yykj_srfyzbetitys[intYykj_srfyzbetitys].L3 = xn2.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // Advances once per child of the container, whatever
                                                    // it held, so a row with neither bys nor bnljs still
                                                    // uses up a template row.
                                                    intYykj_srfyzbetitys += 1;
                                                }
                                            }
                                        }
                                        //收入费用表
                                        var yykj_srfyzbEntity = ReportHelper.GenerateForm<YYKJ_SRFYZBEntity>("YYKJ_SRFYZB", "YYKJ_SRFYZB", dTemplate["YYKJ_SRFYZB"].MBNR, Yykj_srfyzbetitys, IsEnable);
                                        // Built after the loop, so a srfyzb section with no rows
                                        // still yields a grid that shows the template as it
                                        // stands.
                                        ReturnDictionary.Add("YYKJ_SRFYZB", yykj_srfyzbEntity);
                                        break;
                                    }
                                case "ylsrfymxb"://医疗收入费用明细表
                                    {
                                        // As in the income and expense table, only the first child
                                        // of ylsrfymxb is read as the row container.
                                        XmlNode xnXse = xn.FirstChild;
                                        if (xnXse != null && xnXse.ChildNodes.Count > 0)
                                        {
                                            // Two independent counters. The first places reported
                                            // rows into L2/L3 of template rows 0 to 28. Once it
                                            // reaches 29, the second places every later row into
                                            // L5/L6, starting again at template row 0. Example:
                                            // the 30th reported row fills L5/L6 of row 0 and the
                                            // 31st fills row 1.
                                            int intYykj_ylsrfymxbetities_l2 = 0;
                                            int intYykj_ylsrfymxbetities_l5 = 0;
                                            foreach (XmlNode xn1 in xnXse.ChildNodes)
                                            {
                                                if (xn.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode xn2 in xn1.ChildNodes)
                                                    {
                                                        if (xn.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (xn2.Name)
                                                            {
                                                                case "bys"://本月数
                                                                    // The choice depends only on the first counter,
                                                                    // which moves only on bnljs. So bys must come before
                                                                    // bnljs in each row, or its value lands one row off.
                                                                    if (intYykj_ylsrfymxbetities_l2 < 29)
                                                                    {
                                                                        Yykj_ylsrfymxbetities[intYykj_ylsrfymxbetities_l2].L2 = xn2.InnerText;
                                                                        break;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Right-hand half: bys goes to L5 of the row that
                                                                        // the second counter points at.
                                                                        Yykj_ylsrfymxbetities[intYykj_ylsrfymxbetities_l5].L5 = xn2.InnerText;
                                                                        break;
                                                                    }
                                                                case "bnljs"://本年累计数
                                                                    if (intYykj_ylsrfymxbetities_l2 < 29)
                                                                    {
                                                                        Yykj_ylsrfymxbetities[intYykj_ylsrfymxbetities_l2].L3 = xn2.InnerText;
                                                                        // Moving the counter here is what switches to the
                                                                        // right-hand half after 29 completed rows.
                                                                        intYykj_ylsrfymxbetities_l2 += 1;
                                                                        break;
                                                                    }
                                                                    else
                                                                    {
                                                                        Yykj_ylsrfymxbetities[intYykj_ylsrfymxbetities_l5].L6 = xn2.InnerText;
                                                                        // Each bnljs in the right-hand half fills L6 and
                                                                        // moves on to the next template row.
                                                                        intYykj_ylsrfymxbetities_l5 += 1;
                                                                        break;
                                                                    }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        //医疗收入费用明细表
                                        var yykj_ylsrfymxbEntity = ReportHelper.GenerateForm<YYKJ_YLSRFYMXBEntity>("YYKJ_YLSRFYMXB", "YYKJ_YLSRFYMXB", dTemplate["YYKJ_YLSRFYMXB"].MBNR, Yykj_ylsrfymxbetities, IsEnable);
                                        ReturnDictionary.Add("YYKJ_YLSRFYMXB", yykj_ylsrfymxbEntity);
                                        break;
                                    }
                                case "xjllb"://现金流量表
                                    // The first child of xjllb holds the rows. Only je is read,
                                    // into L3, starting at template row 0.
                                    XmlNode xnXjll = xn.FirstChild;
                                    if (xnXjll != null && xnXjll.ChildNodes.Count > 0)
                                    {
                                        int intYykj_xjllbetities = 0;
                                        foreach (XmlNode xn1 in xnXjll.ChildNodes)
                                        {
                                            if (xn.NodeType == XmlNodeType.Element)
                                            {
                                                foreach (XmlNode xn2 in xn1.ChildNodes)
                                                {
                                                    if (xn.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (xn2.Name)
                                                        {
                                                            case "je":
                                                                Yykj_xjllbetities[intYykj_xjllbetities].L3 = xn2.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }
                                                // Counts every child of the row container, whether
                                                // or not it carried je, so the rows stay aligned
                                                // with the template by position.
                                                intYykj_xjllbetities += 1;
                                            }
                                        }
                                    }
                                    //现金流量表
                                    var yykj_xjllbEntity = ReportHelper.GenerateForm<YYKJ_XJLLBEntity>("YYKJ_XJLLB", "YYKJ_XJLLB", dTemplate["YYKJ_XJLLB"].MBNR, Yykj_xjllbetities, IsEnable);
                                    ReturnDictionary.Add("YYKJ_XJLLB", yykj_xjllbEntity);
                                    break;
                                // One response section feeds three templates. Its rows are split
                                // by overall position into the first 8, the next 15 and the
                                // remainder.
                                case "czbzszqkb"://财政补助收支情况表
                                    XmlNode xnZh = xn.FirstChild;
                                    {
                                        if (xnZh != null && xnZh.ChildNodes.Count > 0)
                                        {
                                            // The first variable counts all children and doubles
                                            // as the index into table 1. The other two restart at
                                            // 0 for tables 2 and 3.
                                            var Yykj_czbzszqkb_1etity_L2 = 0;
                                            var Yykj_czbzszqkb_2etity_L2 = 0;
                                            var Yykj_czbzszqkb_3etity_L2 = 0;

                                            #region LOOP
                                            foreach (XmlNode xn1 in xnZh.ChildNodes)
                                            {
                                                // Overall rows 0 to 7 go to table 1 at the same
                                                // index, and only bns is read, into L2.
                                                if (Yykj_czbzszqkb_1etity_L2 < 8)
                                                {
                                                    if (xn.NodeType == XmlNodeType.Element)
                                                    {
                                                        foreach (XmlNode xn2 in xn1.ChildNodes)
                                                        {
                                                            if (xn.NodeType == XmlNodeType.Element)
                                                            {
                                                                switch (xn2.Name)
                                                                {
                                                                    case "bns":
                                                                        Yykj_czbzszqkb_1etities[Yykj_czbzszqkb_1etity_L2].L2 = xn2.InnerText;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                // Overall rows 8 to 22 go to table 2 at indexes 0 to
                                                // 14, with bns in L2 and sns in L3. Example: overall
                                                // row 10 fills table 2 row 2.
                                                if (Yykj_czbzszqkb_1etity_L2 > 7 && Yykj_czbzszqkb_1etity_L2 < 23)
                                                {
                                                    if (xn.NodeType == XmlNodeType.Element)
                                                    {
                                                        foreach (XmlNode xn2 in xn1.ChildNodes)
                                                        {
                                                            if (xn.NodeType == XmlNodeType.Element)
                                                            {
                                                                switch (xn2.Name)
                                                                {
                                                                    case "bns":
                                                                        Yykj_czbzszqkb_2etities[Yykj_czbzszqkb_2etity_L2].L2 = xn2.InnerText;
                                                                        break;

                                                                    case "sns":
                                                                        Yykj_czbzszqkb_2etities[Yykj_czbzszqkb_2etity_L2].L3 = xn2.InnerText;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                        Yykj_czbzszqkb_2etity_L2 += 1;
                                                    }
                                                }
                                                // Overall rows 23 onward go to table 3 starting at
                                                // index 0. Example: overall row 25 fills table 3 row
                                                // 2. Table 3 must hold as many rows as the response
                                                // has left.
                                                if (Yykj_czbzszqkb_1etity_L2 > 22)
                                                {
                                                    if (xn.NodeType == XmlNodeType.Element)
                                                    {
                                                        foreach (XmlNode xn2 in xn1.ChildNodes)
                                                        {
                                                            if (xn.NodeType == XmlNodeType.Element)
                                                            {
                                                                switch (xn2.Name)
                                                                {
                                                                    case "bns":
                                                                        Yykj_czbzszqkb_3etities[Yykj_czbzszqkb_3etity_L2].L2 = xn2.InnerText;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                        Yykj_czbzszqkb_3etity_L2 += 1;
                                                    }
                                                }
                                                // Incremented once per child after all three range
                                                // checks, so every child falls into exactly one of
                                                // the ranges 0–7, 8–22 and 23 or more.
                                                Yykj_czbzszqkb_1etity_L2 += 1;
                                            }
                                            #endregion
                                        }
                                    }
                                    //财政补助收支情况表1
                                    var Yykj_czbzszqkb_1Entity = ReportHelper.GenerateForm<YYKJ_CZBZSZQKB_1Entity>("YYKJ_CZBZSZQKB_1", "YYKJ_CZBZSZQKB_1", dTemplate["YYKJ_CZBZSZQKB_1"].MBNR, Yykj_czbzszqkb_1etities, IsEnable);
                                    // All three grids are produced whenever a czbzszqkb element is
                                    // present, even if its first child carried no rows.
                                    ReturnDictionary.Add("YYKJ_CZBZSZQKB_1", Yykj_czbzszqkb_1Entity);
                                    //财政补助收支情况表2
                                    var Yykj_czbzszqkb_2Entity = ReportHelper.GenerateForm<YYKJ_CZBZSZQKB_2Entity>("YYKJ_CZBZSZQKB_2", "YYKJ_CZBZSZQKB_2", dTemplate["YYKJ_CZBZSZQKB_2"].MBNR, Yykj_czbzszqkb_2etities, IsEnable);
                                    ReturnDictionary.Add("YYKJ_CZBZSZQKB_2", Yykj_czbzszqkb_2Entity);
                                    //财政补助收支情况表3
                                    var Yykj_czbzszqkb_3Entity = ReportHelper.GenerateForm<YYKJ_CZBZSZQKB_3Entity>("YYKJ_CZBZSZQKB_3", "YYKJ_CZBZSZQKB_3", dTemplate["YYKJ_CZBZSZQKB_3"].MBNR, Yykj_czbzszqkb_3etities, IsEnable);
                                    ReturnDictionary.Add("YYKJ_CZBZSZQKB_3", Yykj_czbzszqkb_3Entity);
                                    break;
                            }
                        }
                    }
                }
                // Returns the same dictionary instance the caller passed in, now holding one grid
                // per recognised section.
                return ReturnDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 商业银行
        /// <summary>
        /// Builds the SYYH grids. The whole response is parsed first, then each of the four EA_SYYH
        /// entity lists in the parsed dictionary is replaced by the ReportDataGrid generated from
        /// the matching dTemplate MBNR. The parser's dictionary is the result, so any other entries
        /// it holds pass through unchanged.
        /// </summary>
        public static Dictionary<string, object> SYYH_CWBB_Has_been_detail(XmlDocument xd, Dictionary<string, UC_SB_BBMBEntity> dTemplate, Dictionary<string, object> ReturnDictionary, bool IsEnable)
        {
            try
            {
                // The parser takes a string, so the loaded document is turned back into XML text
                // first.
                string sXML = xd.InnerXml;
                Dictionary<string, object> dicEntitys = SYYHParseFromDeclaration(sXML);

                // Each key must exist in the parsed dictionary or the indexer throws
                // KeyNotFoundException. The as cast gives null instead of throwing when the stored
                // value is of another type.
                List<EA_SYYHA06148Entity> f3b = dicEntitys["EA_SYYHA06148"] as List<EA_SYYHA06148Entity>;
                List<EA_SYYHC00125Entity> f1_1 = dicEntitys["EA_SYYHC00125"] as List<EA_SYYHC00125Entity>;
                List<EA_SYYHC00126Entity> f2 = dicEntitys["EA_SYYHC00126"] as List<EA_SYYHC00126Entity>;
                List<EA_SYYHC00127Entity> f1_2 = dicEntitys["EA_SYYHC00127"] as List<EA_SYYHC00127Entity>;

                // Each grid needs its own dTemplate entry, keyed by the same name as the parsed
                // list.
                ReportDataGrid<EA_SYYHC00125Entity> f1_1Form = ReportHelper.GenerateForm<EA_SYYHC00125Entity>("EA_SYYHC00125", "EA_SYYHC00125",
                               dTemplate["EA_SYYHC00125"].MBNR, f1_1, IsEnable);
                // Assigning through the indexer overwrites the existing entry, so unlike Add it
                // cannot throw on a duplicate key. From here on this key holds a grid, not an
                // entity list.
                dicEntitys["EA_SYYHC00125"] = f1_1Form;
                ReportDataGrid<EA_SYYHC00126Entity> f2Form = ReportHelper.GenerateForm<EA_SYYHC00126Entity>("EA_SYYHC00126", "EA_SYYHC00126",
                              dTemplate["EA_SYYHC00126"].MBNR, f2, IsEnable);
                dicEntitys["EA_SYYHC00126"] = f2Form;
                ReportDataGrid<EA_SYYHC00127Entity> f1_2Form = ReportHelper.GenerateForm<EA_SYYHC00127Entity>("EA_SYYHC00127", "EA_SYYHC00127",
                               dTemplate["EA_SYYHC00127"].MBNR, f1_2, IsEnable);
                dicEntitys["EA_SYYHC00127"] = f1_2Form;
                ReportDataGrid<EA_SYYHA06148Entity> f3bForm = ReportHelper.GenerateForm<EA_SYYHA06148Entity>("EA_SYYHA06148", "EA_SYYHA06148",
                               dTemplate["EA_SYYHA06148"].MBNR, f3b, IsEnable);
                dicEntitys["EA_SYYHA06148"] = f3bForm;
                // The four EA_SYYH keys now map to grids ready for display, alongside whatever
                // else the parser returned.
                return dicEntitys;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
