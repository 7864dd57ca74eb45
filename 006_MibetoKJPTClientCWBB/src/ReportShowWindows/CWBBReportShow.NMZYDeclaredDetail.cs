/*
 * Fetches the detail reply for one declared NMZY financial report as an XML string, checks its
 * return code, and either opens a modal viewer or shows the reply's message. On code "100" it
 * loads all templates of category EA_NMZY and builds four row lists from them. It then walks the
 * cwbbNmzyhzs element and writes grid values into fixed rows of those lists, plus header fields
 * into a CWBB_GY_SBXX. Each filled list and the header are put in a dictionary keyed by template
 * name, and that dictionary is the only input given to NMZY_CWBBShowWindow. A loading window stays
 * open from the start until just before the viewer or message box appears, or until an exception
 * escapes.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using NPOI.SS.UserModel;
using Microsoft.Win32;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    public partial class CWBBReportShow
    {
        /// <summary>
        /// Reads its data only from curEntity, through ReportDetailXML, and blocks until the viewer
        /// window closes. Any exception is passed on to the caller after the loading window is
        /// closed.
        /// </summary>
        public void NMZY_CWBB_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string qysh, string ZSXMMC, UC_JRQYCWGYXXFKEntity curEntity)
        {
            // Created outside the try so that the catch block can close it.
            LoadlingWindow loadingWindow = new LoadlingWindow();
            // Created before the reply is parsed and always added to the dictionary on success,
            // even when the reply carries no nsrxxForm element.
            CWBB_GY_SBXX SBXX = new CWBB_GY_SBXX();
            try
            {
                loadingWindow.Show();
                // The second argument names the detail request for this report type. The reply
                // must be XML with a taxML/business root path, or LoadXml below throws.
                String strDetailXML = ReportDetailXML(curEntity, "HXZG.CWBB.NMZYHZSCWBBMX");
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(strDetailXML);
                //第一步 获取节点报文
                string strXMLValue = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText);
                //模板内容
                Dictionary<string, object> paramlDic = new Dictionary<string, object>();
                // "100" is the only code treated as success. Any other code shows returnMessage
                // and opens no viewer.
                if (returnCode.Equals("100"))
                {
                    //取得所有的省模板
                    List<UC_SB_BBMBEntity> curlList = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "EA_NMZY" });
                    // Maps template name to template entity. On duplicate names the first entity
                    // in the list is kept and later ones are ignored.
                    Dictionary<string, UC_SB_BBMBEntity> MBMC = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (curlList != null)
                    {
                        foreach (UC_SB_BBMBEntity curMBMC in curlList)
                        {
                            if (!MBMC.ContainsKey(curMBMC.MBMC))
                            {
                                MBMC.Add(curMBMC.MBMC, curMBMC);
                            }
                        }
                    }
                    //循环获取业务节点,把xml转换成对象
                    XmlNode sb = xmlDoc.SelectSingleNode("taxML/business/returnData/cwbbNmzyhzs");
                    // Without this element no list is built, and the viewer receives a dictionary
                    // holding only "SBXX".
                    if (sb != null)
                    {
                        // All four templates must be present in the map. A missing name makes the
                        // indexer throw KeyNotFoundException even if the reply never uses that
                        // table. Each list holds the template rows, and the loops below overwrite
                        // cells by row index.
                        List<NMZY_ZCFZBEntity> list_ZCFZB = ReportHelper.GetTemplate<NMZY_ZCFZBEntity>("NMZY_ZCFZB", MBMC["NMZY_ZCFZB"].MBNR);
                        List<NMZY_ZCFZB_BCZLEntity> list_ZCFZB_BCZL = ReportHelper.GetTemplate<NMZY_ZCFZB_BCZLEntity>("NMZY_ZCFZB_BCZL", MBMC["NMZY_ZCFZB_BCZL"].MBNR);
                        List<NMZY_YYJYYFPBEntity> list_YYJYYFPB = ReportHelper.GetTemplate<NMZY_YYJYYFPBEntity>("NMZY_YYJYYFPB", MBMC["NMZY_YYJYYFPB"].MBNR);
                        List<NMZY_CYQYBDBEntity> list_CYQYBDB = ReportHelper.GetTemplate<NMZY_CYQYBDBEntity>("NMZY_CYQYBDB", MBMC["NMZY_CYQYBDB"].MBNR);
                        // Each report section is matched by element name. Unknown names are
                        // skipped, and a section that does not appear leaves its key out of
                        // paramlDic.
                        foreach (XmlNode child in sb.ChildNodes)
                        {
                            if (child.NodeType == XmlNodeType.Element)
                            {
                                string nodeName = child.Name;
                                switch (nodeName)
                                {
                                    // Copies the five header values into SBXX. Later occurrences
                                    // of the same element overwrite earlier ones.
                                    case "nsrxxForm":
                                        foreach (XmlNode nsrxx in child)
                                        {
                                            if (child.NodeType == XmlNodeType.Element)
                                            {
                                                string nsrxxName = nsrxx.Name;
                                                switch (nsrxxName)
                                                {
                                                    case "nsrsbh":
                                                        // SBXX is new for this call. Fields missing from
                                                        // this reply stay empty.
                                                        SBXX.NSRSBH = nsrxx.InnerText;
                                                        break;
                                                    case "nsrmc":
                                                        SBXX.NSRMC = nsrxx.InnerText;
                                                        break;
                                                    case "bsrq":
                                                        SBXX.BSRQ = nsrxx.InnerText;
                                                        break;
                                                    case "skssqq":
                                                        SBXX.SKSSQQ = nsrxx.InnerText;
                                                        break;
                                                    case "skssqz":
                                                        SBXX.SKSSQZ = nsrxx.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        break;
                                    // Holds two grids: the main balance sheet rows and its
                                    // supplementary rows, each filling its own list.
                                    case "nyhzszcfzbVO":
                                        foreach (XmlNode nyhzszcfzbVO in child)
                                        {
                                            if (child.NodeType == XmlNodeType.Element)
                                            {
                                                string nameyhzszcfzbVO = nyhzszcfzbVO.Name;
                                                switch (nameyhzszcfzbVO)
                                                {
                                                    // The key is added after this block whether or not
                                                    // the grid has rows. An empty grid passes the
                                                    // template unchanged. A second grid with this name
                                                    // throws ArgumentException from Add.
                                                    case "ncxyhzszcfzbGrid":
                                                        if (nyhzszcfzbVO != null && nyhzszcfzbVO.ChildNodes.Count > 0)
                                                        {
                                                            // Grid rows map to list indices starting at 1, so
                                                            // template row 0 is never written.
                                                            int count = 1;
                                                            foreach (XmlNode child1 in nyhzszcfzbVO.ChildNodes)
                                                            {
                                                                // Index 8 is skipped. Trace: the first seven rows
                                                                // fill indices 1 to 7, the eighth row finds count at
                                                                // 8, bumps it to 9 and writes there, and following
                                                                // rows go to 10, 11 and so on. A grid with more rows
                                                                // than the template has indices throws
                                                                // ArgumentOutOfRangeException.
                                                                if (count == 8) { count++; }
                                                                if (child.NodeType == XmlNodeType.Element)
                                                                {
                                                                    foreach (XmlNode type1 in child1.ChildNodes)
                                                                    {
                                                                        if (child.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            string name = type1.Name;
                                                                            switch (name)
                                                                            {
                                                                                case "ncsZc":
                                                                                    // The asset values go to columns L3 and L4 and the
                                                                                    // equity values to L7 and L8 of the same row, so one
                                                                                    // XML row fills two sides of a printed line.
                                                                                    list_ZCFZB[count].L3 = type1.InnerText;
                                                                                    break;
                                                                                case "nmsZc":
                                                                                    list_ZCFZB[count].L4 = type1.InnerText;
                                                                                    break;
                                                                                case "ncsQy":
                                                                                    list_ZCFZB[count].L7 = type1.InnerText;
                                                                                    break;
                                                                                case "nmsQy":
                                                                                    list_ZCFZB[count].L8 = type1.InnerText;
                                                                                    break;
                                                                            }
                                                                        }
                                                                    }
                                                                    // Advances once per grid row, whatever child
                                                                    // elements that row holds.
                                                                    count++;
                                                                }
                                                            }
                                                        }
                                                        paramlDic.Add("NMZY_ZCFZB", list_ZCFZB);
                                                        break;
                                                    // Supplementary rows are filled from index 0 with no
                                                    // skipped indices. Only the "je" value of each row
                                                    // is read.
                                                    case "ncxyhzszcfzbzbGrid":
                                                        if (nyhzszcfzbVO != null && nyhzszcfzbVO.ChildNodes.Count > 0)
                                                        {
                                                            int count = 0;
                                                            foreach (XmlNode child1 in nyhzszcfzbVO.ChildNodes)
                                                            {
                                                                if (child.NodeType == XmlNodeType.Element)
                                                                {
                                                                    foreach (XmlNode type1 in child1.ChildNodes)
                                                                    {
                                                                        if (child.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            string name = type1.Name;
                                                                            switch (name)
                                                                            {
                                                                                case "je":
                                                                                    list_ZCFZB_BCZL[count].L2 = type1.InnerText;
                                                                                    break;
                                                                            }
                                                                        }
                                                                    }
                                                                    count++;
                                                                }
                                                            }
                                                        }
                                                        // Added even when the grid is empty. A repeated grid
                                                        // element throws ArgumentException here.
                                                        paramlDic.Add("NMZY_ZCFZB_BCZL", list_ZCFZB_BCZL);
                                                        break;
                                                }
                                            }
                                        }
                                        break;
                                    // Only the first child of this section is read. Its children
                                    // are treated as rows, and each row's "je" value feeds one of
                                    // two columns.
                                    case "nyhzsyyfpbVO":
                                        // 获取第一个子节点
                                        XmlNode firstChild1 = child.FirstChild;

                                        // An absent or empty first child leaves the template rows
                                        // unchanged, but the list is still added below.
                                        if (firstChild1 != null && firstChild1.ChildNodes.Count > 0)
                                        {
                                            // count indexes the L3 column and num indexes the L6
                                            // column. Both start at 1, so row 0 stays as in the
                                            // template.
                                            int count = 1;//营业支出从索引1开始
                                            int num = 1;//营业外支出从索引1开始
                                            foreach (XmlNode child1 in firstChild1.ChildNodes)
                                            {
                                                // When the L3 column has taken rows 1 to 8, count
                                                // becomes 11. From then on count stays at 11 and is
                                                // never below 10 again, so every later value goes to
                                                // L6.
                                                if (count == 9) { count = count + 2; }
                                                // Skips index 8 in the L6 column. After L6 rows 1 to
                                                // 7 are written, the next row moves num to 9.
                                                if (num == 8) { num++; }
                                                if (child.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode type1 in child1.ChildNodes)
                                                    {
                                                        if (child.NodeType == XmlNodeType.Element)
                                                        {
                                                            string name = type1.Name;
                                                            switch (name)
                                                            {
                                                                case "je":
                                                                    // Worked order for a 12-row grid: rows 1 to 8 fill
                                                                    // L3 at indices 1 to 8, rows 9 to 11 fill L6 at
                                                                    // indices 1 to 3, and row 12 fills L6 at index 4.
                                                                    // count moves only when a "je" element is met, not
                                                                    // once per row.
                                                                    if (count < 10)
                                                                    {
                                                                        list_YYJYYFPB[count].L3 = type1.InnerText;
                                                                        count++;
                                                                    }
                                                                    else
                                                                    {
                                                                        // An index beyond the template's size throws
                                                                        // ArgumentOutOfRangeException.
                                                                        list_YYJYYFPB[num].L6 = type1.InnerText;
                                                                        num++;
                                                                    }
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // A second section with this name makes Add throw
                                        // ArgumentException.
                                        paramlDic.Add("NMZY_YYJYYFPB", list_YYJYYFPB);
                                        break;
                                    // Rows of the first child are placed at list indices 0, 1, 3,
                                    // 4, 5, 6, 8, 9 and 10. Each value goes to one of two column
                                    // sets, chosen by row index.
                                    case "nyhzscyqybdbVO":

                                        XmlNode firstChild = child.FirstChild;
                                        if (firstChild != null && firstChild.ChildNodes.Count > 0)
                                        {
                                            // count is the target list index and moves forward
                                            // once per row, with the jumps below.
                                            int count = 0;
                                            foreach (XmlNode child1 in firstChild.ChildNodes)
                                            {
                                                // Indices 2 and 7 are never written, because the
                                                // check runs before each row is processed. Trace:
                                                // the third row finds count at 2 and writes to 3,
                                                // and the seventh row finds 7 and writes to 8.
                                                if (count == 2 || count == 7)
                                                {
                                                    count = count + 1;
                                                }
                                                if (child.NodeType == XmlNodeType.Element)
                                                {
                                                    foreach (XmlNode type1 in child1.ChildNodes)
                                                    {
                                                        if (child.NodeType == XmlNodeType.Element)
                                                        {
                                                            string name = type1.Name;
                                                            switch (name)
                                                            {
                                                                case "gj":
                                                                    // Because 2 and 7 are skipped above, this branch
                                                                    // covers indices 0, 1, 6 and 10, which take the even
                                                                    // columns L2 to L10. The else branch covers 3, 4, 5,
                                                                    // 8 and 9, which take the odd columns L3 to L11.
                                                                    if (count != 2 && count != 3 && count != 4 && count != 5 && count != 8 && count != 9 && count != 7)
                                                                    {
                                                                        list_CYQYBDB[count].L2 = type1.InnerText;
                                                                    }
                                                                    else if (count == 3 || count == 4 || count == 5 || count == 8 || count == 9)
                                                                    {
                                                                        list_CYQYBDB[count].L3 = type1.InnerText;
                                                                    }
                                                                    break;
                                                                case "zxjj":
                                                                    if (count != 2 && count != 3 && count != 4 && count != 5 && count != 8 && count != 9 && count != 7)
                                                                    {
                                                                        list_CYQYBDB[count].L4 = type1.InnerText;
                                                                    }
                                                                    else if (count == 3 || count == 4 || count == 5 || count == 8 || count == 9)
                                                                    {
                                                                        list_CYQYBDB[count].L5 = type1.InnerText;
                                                                    }
                                                                    break;
                                                                case "zbgj":
                                                                    if (count != 2 && count != 3 && count != 4 && count != 5 && count != 8 && count != 9 && count != 7)
                                                                    {
                                                                        list_CYQYBDB[count].L6 = type1.InnerText;
                                                                    }
                                                                    else if (count == 3 || count == 4 || count == 5 || count == 8 || count == 9)
                                                                    {
                                                                        list_CYQYBDB[count].L7 = type1.InnerText;
                                                                    }
                                                                    break;
                                                                case "yygj":
                                                                    if (count != 2 && count != 3 && count != 4 && count != 5 && count != 8 && count != 9 && count != 7)
                                                                    {
                                                                        list_CYQYBDB[count].L8 = type1.InnerText;
                                                                    }
                                                                    else if (count == 3 || count == 4 || count == 5 || count == 8 || count == 9)
                                                                    {
                                                                        list_CYQYBDB[count].L9 = type1.InnerText;
                                                                    }
                                                                    break;
                                                                case "wfpyy":
                                                                    if (count != 2 && count != 3 && count != 4 && count != 5 && count != 8 && count != 9 && count != 7)
                                                                    {
                                                                        list_CYQYBDB[count].L10 = type1.InnerText;
                                                                    }
                                                                    else if (count == 3 || count == 4 || count == 5 || count == 8 || count == 9)
                                                                    {
                                                                        list_CYQYBDB[count].L11 = type1.InnerText;
                                                                    }
                                                                    break;
                                                                case "hjje":
                                                                    // The total goes to L12 on every row, whichever
                                                                    // column set the other values use.
                                                                    list_CYQYBDB[count].L12 = type1.InnerText;
                                                                    break;
                                                            }
                                                        }
                                                    }
                                                    // After the row at index 10 is filled, count reaches
                                                    // 11 and the loop stops. At most nine rows are read
                                                    // and any further rows are ignored.
                                                    count++;
                                                    if (count == 11)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        // Added even when the section had no rows, in which case
                                        // the template rows pass unchanged.
                                        paramlDic.Add("NMZY_CYQYBDB", list_CYQYBDB);
                                        break;
                                }
                            }
                        }
                    }
                    // Added last, so that "SBXX" comes after all table keys. A reply with no
                    // section still yields a viewer with header data only.
                    paramlDic.Add("SBXX", SBXX);
                    // Closed before ShowDialog so that the loading window does not stay up behind
                    // the modal viewer.
                    loadingWindow.Close();
                    NMZY_CWBBShowWindow kcwindow = new NMZY_CWBBShowWindow(paramlDic);
                    // Blocks until the user closes the viewer. Exceptions thrown from inside it
                    // also reach the catch block below.
                    kcwindow.ShowDialog();
                }
                else
                {
                    loadingWindow.Close();
                    // Shows the server's own returnMessage text. Nothing is returned to the caller
                    // to signal the failure.
                    Common.ShowMesssgeBoxMibeto(strXMLValue);
                }
            }
            catch (Exception ex)
            {
                // Closes the loading window on any failure, such as bad XML, a missing template or
                // an out-of-range row index, then passes the exception to the caller.
                loadingWindow.Close();
                throw (ex);
            }
        }
    }
}
