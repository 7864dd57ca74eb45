/*
 * Fetches an already filed financial statement for one accounting system from the server as XML,
 * copies its values into per-report row templates, and shows them in a read-only viewer window.
 * The method first loads every stored template of category EA_YYKJ, keyed by template name. It
 * then walks the child elements of the reply's cwbbYykjzd node and dispatches on each element name
 * to a section parser. Each parser writes cell text into template rows by their position in the
 * reply, not by any row key, so row order in the XML must match the template layout. The filled
 * lists and a filer-information object are collected in one dictionary that the viewer receives,
 * and the loading window is closed on every exit path.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    public partial class CWBBReportShow
    {
        #region 免申请备案的申报（会计制度）
        /// <summary>
        /// Only curEntity is passed on to the request. The reply's returnCode decides the path:
        /// "100" builds the viewer, and any other code shows returnMessage in a message box. Any
        /// exception, including a missing template name or a row index past the end of a template
        /// list, closes the loading window and is rethrown to the caller.
        /// </summary>
        public void YYKJ_CWBB_Has_been_declared_detail(string strSBUUID, string strPZZLDM,string qysh,string ZSXMMC, UC_JRQYCWGYXXFKEntity curEntity)
        {
            // Created outside the try so that the catch block can also close it.
            LoadlingWindow loadingWindow = new LoadlingWindow();
            // Created for this call and added to Results on the success path, even when the reply
            // has no cwbbYykjzd node.
            CWBB_GY_SBXX SBXX = new CWBB_GY_SBXX();
            try
            {
                loadingWindow.Show();
                #region 服务端走数据
                // ReportDetailXML belongs to this partial class. The string argument names the
                // server-side detail query for this report set, and the returned text is parsed as
                // a taxML document.
                string retXml = ReportDetailXML(curEntity, "HXZG.CWBB.YYKJZDCWBBMX");

                XmlDocument xmldoc = new XmlDocument();
                // LoadXml throws XmlException on malformed text, and that exception reaches the
                // catch below.
                xmldoc.LoadXml(retXml);

                // Both taxML/business/returnMessage and returnCode must be present.
                // SelectSingleNode returns null for a missing path, and reading InnerText from
                // null throws.
                string returnMessage = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnCode").InnerText);

                // Keys are template names (YYKJ_ZCFZB, YYKJ_SRFYZB and so on) plus "SBXX". A
                // section missing from the reply has no key, except the balance sheet, which is
                // covered further down. Each section is added with Add, so a reply that repeats a
                // section element makes Add throw ArgumentException.
                Dictionary<string, object> Results = new Dictionary<string, object>();

                // Any code other than "100" skips parsing entirely and only shows the server
                // message.
                if (returnCode.Equals("100"))
                {
                    UC_SB_CWBBBBMBBLL cwbbMb = new UC_SB_CWBBBBMBBLL();
                    // Loads the stored templates of category EA_YYKJ. The MBNR text of each one is
                    // turned into a row list further down.
                    List<UC_SB_BBMBEntity> cwbbMbResult = cwbbMb.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "EA_YYKJ" });
                    Dictionary<string, UC_SB_BBMBEntity> cwbbMbDictionary = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (cwbbMbResult != null)
                    {
                        foreach (UC_SB_BBMBEntity item in cwbbMbResult)
                        {
                            // Keeps the first template seen for each name. Later templates with
                            // the same MBMC are ignored instead of throwing on Add.
                            if (!cwbbMbDictionary.ContainsKey(item.MBMC))
                            {
                                cwbbMbDictionary.Add(item.MBMC, item);
                            }

                        }
                    }
                    // With no cwbbYykjzd node, no template is filled and the viewer opens with
                    // only SBXX.
                    XmlNode cwbbNode = xmldoc.SelectSingleNode("taxML/business/returnData/cwbbYykjzd");
                    if (cwbbNode != null)
                    {
                        // All seven templates are looked up by name before any section is parsed.
                        // A missing template name therefore throws KeyNotFoundException even if
                        // the reply lacks that section. Each list's index is used as the row
                        // position by the parsers below.
                        List<YYKJ_ZCFZBEntity> yykj_zcfzbResult = ReportHelper.GetTemplate<YYKJ_ZCFZBEntity>("YYKJ_ZCFZB", cwbbMbDictionary["YYKJ_ZCFZB"].MBNR);
                        List<YYKJ_SRFYZBEntity> yykj_srfyzbResult = ReportHelper.GetTemplate<YYKJ_SRFYZBEntity>("YYKJ_SRFYZB", cwbbMbDictionary["YYKJ_SRFYZB"].MBNR);
                        List<YYKJ_YLSRFYMXBEntity> yykj_ylsrfymxbResult = ReportHelper.GetTemplate<YYKJ_YLSRFYMXBEntity>("YYKJ_YLSRFYMXB", cwbbMbDictionary["YYKJ_YLSRFYMXB"].MBNR);
                        List<YYKJ_XJLLBEntity> yykj_xjllbResult = ReportHelper.GetTemplate<YYKJ_XJLLBEntity>("YYKJ_XJLLB", cwbbMbDictionary["YYKJ_XJLLB"].MBNR);
                        List<YYKJ_CZBZSZQKB_1Entity> yykj_czbzszqkbResult1 = ReportHelper.GetTemplate<YYKJ_CZBZSZQKB_1Entity>("YYKJ_CZBZSZQKB_1", cwbbMbDictionary["YYKJ_CZBZSZQKB_1"].MBNR);
                        List<YYKJ_CZBZSZQKB_2Entity> yykj_czbzszqkbResult2 = ReportHelper.GetTemplate<YYKJ_CZBZSZQKB_2Entity>("YYKJ_CZBZSZQKB_2", cwbbMbDictionary["YYKJ_CZBZSZQKB_2"].MBNR);
                        List<YYKJ_CZBZSZQKB_3Entity> yykj_czbzszqkbResult3 = ReportHelper.GetTemplate<YYKJ_CZBZSZQKB_3Entity>("YYKJ_CZBZSZQKB_3", cwbbMbDictionary["YYKJ_CZBZSZQKB_3"].MBNR);
                        // Only element children are dispatched. Unknown element names fall through
                        // the switch and are ignored.
                        foreach (XmlNode item in cwbbNode.ChildNodes)
                        {
                            if (item.NodeType == XmlNodeType.Element)
                            {
                                switch (item.Name)
                                {
                                    // Copies the filer ID, name, filing date and the start and end
                                    // of the tax period into SBXX by child element name. Other
                                    // children are ignored.
                                    case "nsrxxForm"://申报信息
                                        foreach (XmlNode item1 in item)
                                        {
                                            if (item.NodeType == XmlNodeType.Element)
                                            {
                                                switch (item1.Name)
                                                {
                                                    case "nsrsbh":
                                                        SBXX.NSRSBH = item1.InnerText;
                                                        break;
                                                    case "nsrmc":
                                                        SBXX.NSRMC = item1.InnerText;
                                                        break;
                                                    case "bsrq":
                                                        SBXX.BSRQ = item1.InnerText;
                                                        break;
                                                    case "skssqq":
                                                        SBXX.SKSSQQ = item1.InnerText;
                                                        break;
                                                    case "skssqz":
                                                        SBXX.SKSSQZ = item1.InnerText;
                                                        break;
                                                }

                                            }

                                        }
                                        break;
                                    // Only a child named yykjzdZcfzbGrid is parsed. Its rows fill
                                    // the left-hand columns (L2, L3) first, then the right-hand
                                    // columns (L5, L6) of the same template list.
                                    case "zcfzb"://资产负债表
                                        foreach (XmlNode item1 in item)
                                        {
                                            if (item.NodeType == XmlNodeType.Element)
                                            {
                                                switch (item1.Name)
                                                {
                                                    case "yykjzdZcfzbGrid":
                                                        if (item1 != null)
                                                        {
                                                            if (item1.ChildNodes.Count > 0)
                                                            {
                                                                // i is the template row for the left-hand columns
                                                                // and j is the row for the right-hand columns. Both
                                                                // start at 1, so template row 0 is never written
                                                                // here.
                                                                int i = 1;
                                                                int j = 1;//j=14,19跳过map字段填入
                                                                foreach (XmlNode item2 in item1.ChildNodes)
                                                                {
                                                                    // Template row 13 on the left is stepped over, so
                                                                    // the 13th grid row lands in row 14.
                                                                    if (i == 13)
                                                                    {
                                                                        i++;
                                                                    }
                                                                    // Rows 26 and 27 on the left are stepped over.
                                                                    // Tracing from i = 1: grid rows 1–12 fill template
                                                                    // rows 1–12, grid rows 13–24 fill 14–25, and grid
                                                                    // row 25 fills 28. After that i is 29, and every
                                                                    // further grid row goes to the right side.
                                                                    if (i == 26)
                                                                    {
                                                                        i = i + 2;
                                                                    }
                                                                    // Once writing moves to the right side, j runs 1–13,
                                                                    // skips 14, runs 15–18, skips 19 and continues from
                                                                    // 20. The check runs before each grid row is read.
                                                                    if (j == 14 || j == 19)
                                                                    {
                                                                        j++;
                                                                    }
                                                                    if (item.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        foreach (XmlNode item3 in item2.ChildNodes)
                                                                        {
                                                                            if (item.NodeType == XmlNodeType.Element)
                                                                            {
                                                                                switch (item3.Name)
                                                                                {
                                                                                    // Closing balance. The side is chosen by i alone, so
                                                                                    // both values of one grid row go to the same side.
                                                                                    case "qmye":
                                                                                        if (i < 29)
                                                                                        {
                                                                                            yykj_zcfzbResult[i].L2 = item3.InnerText;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // Right-side closing balance goes to L5 of row j.
                                                                                            // For example, the 26th grid row, the first one
                                                                                            // after i reaches 29, writes to row 1.
                                                                                            yykj_zcfzbResult[j].L5 = item3.InnerText;
                                                                                        }
                                                                                        break;
                                                                                    // Only the opening balance advances the row counter.
                                                                                    // Within each grid row, qmye therefore has to come
                                                                                    // before ncye. A grid row without ncye leaves the
                                                                                    // counter unchanged, and the next grid row
                                                                                    // overwrites the same template row.
                                                                                    case "ncye":
                                                                                        if (i < 29)
                                                                                        {
                                                                                            yykj_zcfzbResult[i].L3 = item3.InnerText;
                                                                                            i++;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            yykj_zcfzbResult[j].L6 = item3.InnerText;
                                                                                            j++;
                                                                                        }
                                                                                        break;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // Added only when the grid element is present. A
                                                        // second grid child would make this Add throw.
                                                        Results.Add("YYKJ_ZCFZB", yykj_zcfzbResult);
                                                        break;
                                                }
                                            }
                                        }
                                        // Ensures the viewer receives the balance-sheet list
                                        // whenever zcfzb is present. If the grid was absent, the
                                        // list keeps the text it was loaded with from the
                                        // template.
                                        if (!Results.ContainsKey("YYKJ_ZCFZB"))
                                        {
                                            Results.Add("YYKJ_ZCFZB", yykj_zcfzbResult);
                                        }
                                        break;
                                    case "srfyzb"://收支费用表
                                        // The section's first child is taken as the grid without
                                        // checking its name.
                                        XmlNode srfyzbXmlNode = item.FirstChild;
                                        if (srfyzbXmlNode != null && srfyzbXmlNode.ChildNodes.Count > 0)
                                        {
                                            // The row index starts at 0 here, unlike the balance
                                            // sheet, so template row 0 takes the first grid row.
                                            int i = 0;
                                            foreach (XmlNode item2 in srfyzbXmlNode.ChildNodes)
                                            {
                                                if (item.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode item3 in item2.ChildNodes)
                                                    {
                                                        if (item.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (item3.Name)
                                                            {
                                                                // bys goes to column L2 and bnljs to column L3 of
                                                                // the current row.
                                                                case "bys":
                                                                    yykj_srfyzbResult[i].L2 = item3.InnerText;
                                                                    break;
                                                                case "bnljs":
                                                                    yykj_srfyzbResult[i].L3 = item3.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // Advances once per child of the grid, whatever that
                                                    // child contains, which keeps template rows aligned
                                                    // with reply positions.
                                                    i++;
                                                }
                                            }
                                        }
                                        // Added whether or not the grid had rows. Rows that are
                                        // never reached keep their template text.
                                        Results.Add("YYKJ_SRFYZB", yykj_srfyzbResult);
                                        break;
                                    // Uses the same two-sided layout as the balance sheet, but
                                    // starts at row 0 and skips no rows.
                                    case "ylsrfymxb":
                                        XmlNode ylsrfymxHXmlNode = item.FirstChild;
                                        if (ylsrfymxHXmlNode != null && ylsrfymxHXmlNode.ChildNodes.Count > 0)
                                        {
                                            // The left side takes the first 29 grid rows (template
                                            // rows 0–28). From the 30th grid row on, i stays at 29
                                            // and j fills rows 0, 1, 2 and so on in columns L5 and
                                            // L6.
                                            int i = 0;
                                            int j = 0;
                                            foreach (XmlNode item2 in ylsrfymxHXmlNode.ChildNodes)
                                            {
                                                if (item.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode item3 in item2.ChildNodes)
                                                    {
                                                        if (item.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (item3.Name)
                                                            {
                                                                case "bys":
                                                                    // As in the balance sheet, the counters move only on
                                                                    // bnljs, so bys must come before bnljs in each grid
                                                                    // row.
                                                                    if (i < 29)
                                                                    {
                                                                        yykj_ylsrfymxbResult[i].L2 = item3.InnerText;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Right-side values of the 30th grid row land in row
                                                                        // 0, columns L5 and L6.
                                                                        yykj_ylsrfymxbResult[j].L5 = item3.InnerText;
                                                                    }
                                                                    break;
                                                                case "bnljs":
                                                                    if (i < 29)
                                                                    {
                                                                        yykj_ylsrfymxbResult[i].L3 = item3.InnerText;
                                                                        i++;
                                                                    }
                                                                    else
                                                                    {
                                                                        yykj_ylsrfymxbResult[j].L6 = item3.InnerText;
                                                                        j++;
                                                                    }
                                                                    break;
                                                            }
                                                        }

                                                    }
                                                }

                                            }
                                        }
                                        Results.Add("YYKJ_YLSRFYMXB", yykj_ylsrfymxbResult);
                                        break;
                                    // Cash-flow section: one template row per grid child. Only the
                                    // amount je is copied, into column L3.
                                    case "xjllb":
                                        XmlNode xjllHXmlNode = item.FirstChild;
                                        if (xjllHXmlNode != null && xjllHXmlNode.ChildNodes.Count > 0)
                                        {
                                            int XJLLBLine = 0;
                                            foreach (XmlNode item2 in xjllHXmlNode.ChildNodes)
                                            {
                                                if (item.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode item3 in item2.ChildNodes)
                                                    {
                                                        if (item.NodeType == XmlNodeType.Element)
                                                        {
                                                            switch (item3.Name)
                                                            {
                                                                case "je":
                                                                    yykj_xjllbResult[XJLLBLine].L3 = item3.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // Incremented for every child, so a row without je
                                                    // still uses up a template row.
                                                    XJLLBLine++;
                                                }


                                            }
                                        }
                                        Results.Add("YYKJ_XJLLB", yykj_xjllbResult);
                                        break;
                                    // Splits one grid across three template lists according to the
                                    // position of each grid row.
                                    case "czbzszqkb":
                                        XmlNode czbzszqkbHXmlNode = item.FirstChild;
                                        if (czbzszqkbHXmlNode != null && czbzszqkbHXmlNode.ChildNodes.Count > 0)
                                        {
                                            // czbzszqkbLine is the position in the grid. The other
                                            // two counters are row indexes within the second and
                                            // third lists.
                                            int czbzszqkbLine = 0;
                                            int czbzszqkbbnsline = 0;
                                            int czbzszqkbsnsline = 0;
                                            foreach (XmlNode item2 in czbzszqkbHXmlNode.ChildNodes)
                                            {
                                                // Grid rows 0–7 go to the first list at the same
                                                // index, with bns in column L2.
                                                if (czbzszqkbLine < 8)
                                                {
                                                    if (item.NodeType == XmlNodeType.Element)
                                                    {
                                                        foreach (XmlNode item3 in item2.ChildNodes)
                                                        {
                                                            if (item.NodeType == XmlNodeType.Element)
                                                            {
                                                                switch (item3.Name)
                                                                {
                                                                    case "bns":
                                                                        yykj_czbzszqkbResult1[czbzszqkbLine].L2 = item3.InnerText;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                // Grid rows 8–22 go to the second list at rows 0–14,
                                                // with bns in L2 and sns in L3. For example, grid
                                                // row 10 fills row 2.
                                                if (czbzszqkbLine > 7 && czbzszqkbLine < 23)
                                                {
                                                    if (item.NodeType == XmlNodeType.Element)
                                                    {
                                                        foreach (XmlNode item3 in item2.ChildNodes)
                                                        {
                                                            if (item.NodeType == XmlNodeType.Element)
                                                            {
                                                                switch (item3.Name)
                                                                {
                                                                    case "bns":
                                                                        yykj_czbzszqkbResult2[czbzszqkbbnsline].L2 = item3.InnerText;
                                                                        break;
                                                                    case "sns":
                                                                        yykj_czbzszqkbResult2[czbzszqkbbnsline].L3 = item3.InnerText;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                        czbzszqkbbnsline++;
                                                    }
                                                }
                                                // Grid rows 23 and later go to the third list
                                                // starting at row 0, bns only. For example, grid row
                                                // 25 fills row 2.
                                                if (czbzszqkbLine > 22)
                                                {
                                                    if (item.NodeType == XmlNodeType.Element)
                                                    {
                                                        foreach (XmlNode item3 in item2.ChildNodes)
                                                        {
                                                            if (item.NodeType == XmlNodeType.Element)
                                                            {
                                                                switch (item3.Name)
                                                                {
                                                                    case "bns":
                                                                        yykj_czbzszqkbResult3[czbzszqkbsnsline].L2 = item3.InnerText;
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                        czbzszqkbsnsline++;
                                                    }
                                                }
                                                // Counted for every grid row, so the ranges above
                                                // depend on position and not on content.
                                                czbzszqkbLine++;
                                            }
                                        }
                                        // All three lists are added even if the grid was empty, in
                                        // which case they keep their template text.
                                        Results.Add("YYKJ_CZBZSZQKB_1", yykj_czbzszqkbResult1);
                                        Results.Add("YYKJ_CZBZSZQKB_2", yykj_czbzszqkbResult2);
                                        Results.Add("YYKJ_CZBZSZQKB_3", yykj_czbzszqkbResult3);
                                        break;
                                }

                            }
                        }
                    }
                    // SBXX is new for this call, so nsrxxForm fields that this reply leaves out
                    // stay empty.
                    Results.Add("SBXX", SBXX);
                    #endregion

                    // Closed before ShowDialog; otherwise it would stay open until the viewer is
                    // dismissed.
                    loadingWindow.Close();

                    #region 前端窗体 
                    // The viewer receives the whole Results dictionary and picks the lists by the
                    // template-name keys above.
                    YYKJ_CWBBShowWindow yykj_yykjzdcwbbYdbWindow = new YYKJ_CWBBShowWindow(Results);
                    // The viewer is modal, so this method returns only after it closes.
                    yykj_yykjzdcwbbYdbWindow.ShowDialog();
                    #endregion
                }
                else
                {
                    loadingWindow.Close();
                    // Shows the server's returnMessage as the failure reason. Nothing is parsed on
                    // this path.
                    Common.ShowMesssgeBoxMibeto(returnMessage);
                }
            }
            catch (Exception ex)
            {
                // Closes the loading window before the exception leaves the method, so it is not
                // left on screen.
                loadingWindow.Close();
                throw ex;
            }
        }
        #endregion
    }
}
