/*
 * Requests the detail of a declared executed-information financial report through ReportDetailXML
 * with the service code "HXZG.CWBB.ZXXXCWBBMX", then parses the taxML reply. When the return code
 * is "100" it loads the stored report templates of category "EA_ZXXX" and fills four row lists
 * from the grid elements in the reply. It also copies the taxpayer header into a CWBB_GY_SBXX and
 * opens ZXXX_CWBBShowWindow as a modal dialog with all of them in one dictionary. Any other code
 * shows the returned message instead. A loading window stays open while the request and parsing
 * run, and it is closed before the result window or message box appears, or before an exception is
 * rethrown.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Xml;


using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    /// <summary>
    /// 财务报表展示
    /// </summary>
    public partial class CWBBReportShow
    {
        /// <summary>
        /// 执行信息--会计报表明细报表展示
        /// </summary>
        public void ZXXX_CWBB_Has_been_declared_detail(string strSBUUID, string strPZZLDM, string qysh, string ZSXMMC, UC_JRQYCWGYXXFKEntity curEntity)
        {
            // The loading window and SBXX are created before the try block so that the catch block
            // can still close the window. SBXX is filled only from an nsrxxForm element, and it is
            // added to the dictionary even when the reply has no such element, in which case it is
            // passed on unfilled.
            LoadlingWindow lw = new LoadlingWindow();
            CWBB_GY_SBXX SBXX = new CWBB_GY_SBXX();
            try
            {

                lw.Show();
                // The reply must be XML text whose root path is taxML/business. LoadXml throws on
                // malformed text, and that exception reaches the catch block below.
                string result = ReportDetailXML(curEntity, "HXZG.CWBB.ZXXXCWBBMX");
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                // With no resolver, the document does not fetch external DTDs or entities that the
                // reply might reference.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(result);
                // Both returnMessage and returnCode must exist even in a failure reply. If either
                // is missing, SelectSingleNode returns null, reading InnerText throws, and the
                // catch block handles it.
                string returnMessage = Convert.ToString(xmldoc.SelectSingleNode(@"taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(xmldoc.SelectSingleNode(@"taxML/business/returnCode").InnerText);
                // This dictionary is the whole payload for the result window. On success it holds
                // up to four lists keyed by template name, plus "SBXX".
                Dictionary<string, object> dict = new Dictionary<string, object>();

                // The comparison is an exact string match, so any other text, even "100" with
                // surrounding spaces, takes the message-box branch.
                if (returnCode.Equals("100"))
                {

                    // Template records are screened by category "EA_ZXXX". Their MBNR content is
                    // what GetTemplate turns into the prefilled row lists used below.
                    List<UC_SB_BBMBEntity> listSBMB = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "EA_ZXXX" });
                    Dictionary<string, UC_SB_BBMBEntity> dictSBMB = new Dictionary<string, UC_SB_BBMBEntity>();
                    // A null result leaves the lookup empty, and then each template lookup in the
                    // grid-parsing block throws KeyNotFoundException, but only if the reply
                    // contains cwbbZxxx.
                    if (listSBMB != null)
                    {
                        foreach (UC_SB_BBMBEntity newEntity in listSBMB)
                        {
                            // Records are keyed by MBMC, and only the first record with a given
                            // name is kept; later records with the same name are ignored.
                            if (!dictSBMB.ContainsKey(newEntity.MBMC))
                            {
                                dictSBMB.Add(newEntity.MBMC, newEntity);
                            }
                        }
                    }

                    #region 获取接口返回的值
                    // When the reply has no cwbbZxxx element, no report list is added and the
                    // window receives only "SBXX".
                    XmlNode parentNode = xmldoc.SelectSingleNode(@"taxML/business/returnData/cwbbZxxx");
                    if (parentNode != null)
                    {
                        // All four templates are built before any grid is read, so every list
                        // starts with the template's own rows and text. Reply values then
                        // overwrite columns by row position. A template name missing from the
                        // stored records throws KeyNotFoundException into the catch block.
                        List<ZXXXKJ_ZCFZBEntity> listZXXXKJ_ZCFZB = ReportHelper.GetTemplate<ZXXXKJ_ZCFZBEntity>("ZXXXKJ_ZCFZB", dictSBMB["ZXXXKJ_ZCFZB"].MBNR);
                        List<ZXXXKJ_SRZCB_YBEntity> listZXXXKJ_SRZCB_YB = ReportHelper.GetTemplate<ZXXXKJ_SRZCB_YBEntity>("ZXXXKJ_SRZCB_YB", dictSBMB["ZXXXKJ_SRZCB_YB"].MBNR);
                        List<ZXXXKJ_SRZCB_NBEntity> listZXXXKJ_SRZCB_NB = ReportHelper.GetTemplate<ZXXXKJ_SRZCB_NBEntity>("ZXXXKJ_SRZCB_NB", dictSBMB["ZXXXKJ_SRZCB_NB"].MBNR);
                        List<ZXXXKJ_CZBZSRZCBEntity> listZXXXKJ_CZBZSRZCB = ReportHelper.GetTemplate<ZXXXKJ_CZBZSRZCBEntity>("ZXXXKJ_CZBZSRZCB", dictSBMB["ZXXXKJ_CZBZSRZCB"].MBNR);
                        // Children are visited in document order. Only element nodes reach the
                        // switch, so text and comments are skipped, and element names not listed
                        // in the switch are ignored.
                        XmlNodeList childNodes = parentNode.ChildNodes;
                        foreach (XmlNode childNode in childNodes)
                        {
                            if (childNode.NodeType == XmlNodeType.Element)
                            {
                                switch (childNode.Name)
                                {
                                    // Taxpayer header fields are written onto this call's own
                                    // SBXX. Fields missing from the reply stay empty.
                                    case "nsrxxForm":
                                        foreach (XmlNode xnd in childNode)
                                        {
                                            if (childNode.NodeType == XmlNodeType.Element)
                                            {
                                                switch (xnd.Name)
                                                {
                                                    case "nsrsbh":
                                                        SBXX.NSRSBH = xnd.InnerText;
                                                        break;
                                                    case "nsrmc":
                                                        SBXX.NSRMC = xnd.InnerText;
                                                        break;
                                                    case "bsrq":
                                                        SBXX.BSRQ = xnd.InnerText;
                                                        break;
                                                    case "skssqq":
                                                        SBXX.SKSSQQ = xnd.InnerText;
                                                        break;
                                                    case "skssqz":
                                                        SBXX.SKSSQZ = xnd.InnerText;
                                                        break;
                                                }
                                            }
                                        }
                                        break;
                                    // In the balance-sheet grid, rows are written starting at list
                                    // index 1, and index 15 is jumped over. For example, reply
                                    // rows 1 to 14 fill indexes 1 to 14, and the 15th row finds
                                    // ntz equal to 15, so it fills index 16. Indexes 0 and 15 keep
                                    // their template content. A grid with more rows than the
                                    // template has throws ArgumentOutOfRangeException.
                                    case "zcfzb":
                                        foreach (XmlNode chxnd in childNode)
                                        {
                                            if (childNode.NodeType == XmlNodeType.Element)
                                            {
                                                switch (chxnd.Name)
                                                {
                                                    case "zcfzbxxGrid":
                                                        XmlNode cnds = chxnd;
                                                        if (cnds != null && cnds.ChildNodes.Count > 0)
                                                        {
                                                            // ntz is the target list index. It is checked
                                                            // against 15 before each row and advanced after each
                                                            // row, so the skip happens exactly once.
                                                            int ntz = 1;
                                                            foreach (XmlNode cnd in cnds.ChildNodes)
                                                            {
                                                                if (ntz == 15)
                                                                    ntz++;
                                                                if (childNode.NodeType == XmlNodeType.Element)
                                                                {
                                                                    foreach (XmlNode xnd in cnd.ChildNodes)
                                                                    {
                                                                        if (childNode.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            switch (xnd.Name)
                                                                            {
                                                                                // Four reply fields map to columns L2, L3, L5 and
                                                                                // L6. Other columns of the row keep their template
                                                                                // text, and any field name not listed leaves the row
                                                                                // unchanged.
                                                                                case "qmyeZc":
                                                                                    listZXXXKJ_ZCFZB[ntz].L2 = xnd.InnerText;
                                                                                    break;
                                                                                case "ncyeZc":
                                                                                    listZXXXKJ_ZCFZB[ntz].L3 = xnd.InnerText;
                                                                                    break;
                                                                                case "qmyeQy":
                                                                                    listZXXXKJ_ZCFZB[ntz].L5 = xnd.InnerText;
                                                                                    break;
                                                                                case "ncyeQy":
                                                                                    listZXXXKJ_ZCFZB[ntz].L6 = xnd.InnerText;
                                                                                    break;

                                                                            }
                                                                        }
                                                                    }
                                                                    // The index advances once per grid row, even when
                                                                    // that row has none of the listed fields. Row
                                                                    // positions therefore stay aligned with the reply's
                                                                    // row order.
                                                                    ntz++;
                                                                }
                                                            }
                                                        }
                                                        // Add throws ArgumentException if the key is already
                                                        // present. This happens when the zcfzb element holds
                                                        // two zcfzbxxGrid children or appears twice in the
                                                        // reply.
                                                        dict.Add("ZXXXKJ_ZCFZB", listZXXXKJ_ZCFZB);
                                                        break;
                                                }
                                            }
                                        }
                                        // 申报表中没有数据时，带出空表
                                        if (!dict.ContainsKey("ZXXXKJ_ZCFZB"))
                                            dict.Add("ZXXXKJ_ZCFZB", listZXXXKJ_ZCFZB);
                                        // After this case the balance-sheet key is always present,
                                        // holding either the filled list or the untouched
                                        // template.
                                        break;
                                    // The monthly income and expense grid starts at list index 0
                                    // and also skips index 15. Reply rows 1 to 15 fill indexes 0
                                    // to 14, row 16 fills index 16, and index 15 keeps its
                                    // template text.
                                    case "srzcbyb":
                                        foreach (XmlNode xnd in childNode)
                                        {
                                            if (childNode.NodeType == XmlNodeType.Element)
                                            {
                                                switch (xnd.Name)
                                                {
                                                    case "srzcbybGrid":
                                                        XmlNode srzcbybs = xnd;
                                                        if (srzcbybs != null && srzcbybs.ChildNodes.Count > 0)
                                                        {
                                                            // Unlike the balance sheet, this counter starts at
                                                            // 0, so the first reply row fills the template's
                                                            // first row.
                                                            int ntz = 0;
                                                            foreach (XmlNode srzcbybss in srzcbybs.ChildNodes)
                                                            {
                                                                if (ntz == 15)
                                                                    ntz++;
                                                                if (childNode.NodeType == XmlNodeType.Element)
                                                                {
                                                                    foreach (XmlNode xxnd in srzcbybss.ChildNodes)
                                                                    {
                                                                        if (childNode.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            switch (xxnd.Name)
                                                                            {
                                                                                // Six reply fields map to columns L2, L3, L5, L6, L8
                                                                                // and L9. Columns L1, L4 and L7 are never written
                                                                                // here, so they keep whatever the template put
                                                                                // there.
                                                                                case "srbys":
                                                                                    listZXXXKJ_SRZCB_YB[ntz].L2 = xxnd.InnerText;
                                                                                    break;
                                                                                case "srbnlj":
                                                                                    listZXXXKJ_SRZCB_YB[ntz].L3 = xxnd.InnerText;
                                                                                    break;
                                                                                case "zcbys":
                                                                                    listZXXXKJ_SRZCB_YB[ntz].L5 = xxnd.InnerText;
                                                                                    break;
                                                                                case "bnlj":
                                                                                    listZXXXKJ_SRZCB_YB[ntz].L6 = xxnd.InnerText;
                                                                                    break;
                                                                                case "jzjybys":
                                                                                    listZXXXKJ_SRZCB_YB[ntz].L8 = xxnd.InnerText;
                                                                                    break;
                                                                                case "jzjybnlj":
                                                                                    listZXXXKJ_SRZCB_YB[ntz].L9 = xxnd.InnerText;
                                                                                    break;
                                                                            }
                                                                        }
                                                                    }
                                                                    ntz++;
                                                                }
                                                            }
                                                        }
                                                        // This key is added once for each srzcbybGrid
                                                        // element. A second grid or a repeated srzcbyb
                                                        // element makes Add throw, and the catch block
                                                        // handles it.
                                                        dict.Add("ZXXXKJ_SRZCB_YB", listZXXXKJ_SRZCB_YB);
                                                        break;
                                                }
                                            }
                                        }
                                        // When no srzcbybGrid element was present, the unfilled
                                        // template is still passed, so the window always receives
                                        // this key once srzcbyb appears.
                                        if (!dict.ContainsKey("ZXXXKJ_SRZCB_YB"))
                                            dict.Add("ZXXXKJ_SRZCB_YB", listZXXXKJ_SRZCB_YB);
                                        break;
                                    // The annual income and expense grid has no skipped index.
                                    // Reply row n fills list index n minus 1, for example, row 3
                                    // fills index 2.
                                    case "srzcbnb":
                                        XmlNode srzcbnbs = childNode;
                                        foreach (XmlNode srzcbnb in srzcbnbs)
                                        {
                                            if (childNode.NodeType == XmlNodeType.Element)
                                            {
                                                switch (srzcbnb.Name)
                                                {
                                                    case "srzcbnbGrid":
                                                        XmlNode srzcbnbss = srzcbnb;
                                                        if (srzcbnbss != null && srzcbnbss.ChildNodes.Count > 0)
                                                        {
                                                            int ntz = 0;
                                                            foreach (XmlNode srzcbnbsss in srzcbnbss.ChildNodes)
                                                            {
                                                                if (childNode.NodeType == XmlNodeType.Element)
                                                                {
                                                                    foreach (XmlNode csnbsss in srzcbnbsss.ChildNodes)
                                                                    {
                                                                        if (childNode.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            switch (csnbsss.Name)
                                                                            {
                                                                                // Six reply fields map to the same columns as the
                                                                                // monthly table (L2, L3, L5, L6, L8, L9), so the two
                                                                                // tables share one column layout.
                                                                                case "srbns":
                                                                                    listZXXXKJ_SRZCB_NB[ntz].L2 = csnbsss.InnerText;
                                                                                    break;
                                                                                case "srsns":
                                                                                    listZXXXKJ_SRZCB_NB[ntz].L3 = csnbsss.InnerText;
                                                                                    break;
                                                                                case "zcbns":
                                                                                    listZXXXKJ_SRZCB_NB[ntz].L5 = csnbsss.InnerText;
                                                                                    break;
                                                                                case "zcsns":
                                                                                    listZXXXKJ_SRZCB_NB[ntz].L6 = csnbsss.InnerText;
                                                                                    break;
                                                                                case "jzjybns":
                                                                                    listZXXXKJ_SRZCB_NB[ntz].L8 = csnbsss.InnerText;
                                                                                    break;
                                                                                case "jzjysns":
                                                                                    listZXXXKJ_SRZCB_NB[ntz].L9 = csnbsss.InnerText;
                                                                                    break;
                                                                            }
                                                                        }
                                                                    }
                                                                    // The index advances once per reply row, whether or
                                                                    // not that row carried any of the mapped fields.
                                                                    ntz++;
                                                                }
                                                            }
                                                        }
                                                        // As with the other tables, a second srzcbnbGrid in
                                                        // the same reply makes this Add throw.
                                                        dict.Add("ZXXXKJ_SRZCB_NB", listZXXXKJ_SRZCB_NB);
                                                        break;
                                                }
                                            }
                                        }
                                        // When the grid is absent or empty, this adds the
                                        // untouched annual template, so the key still reaches the
                                        // window.
                                        if (!dict.ContainsKey("ZXXXKJ_SRZCB_NB"))
                                            dict.Add("ZXXXKJ_SRZCB_NB", listZXXXKJ_SRZCB_NB);
                                        break;
                                    // The fiscal-subsidy income and expense grid fills rows from
                                    // index 0 without any skip, and it writes only two columns per
                                    // row.
                                    case "czbzsrzcb":
                                        foreach (XmlNode czbzsrzcb in childNode)
                                        {
                                            if (childNode.NodeType == XmlNodeType.Element)
                                            {
                                                switch (czbzsrzcb.Name)
                                                {
                                                    case "czbzsrzcbGrid":
                                                        XmlNode czbzsrzcbss = czbzsrzcb;
                                                        if (czbzsrzcbss != null && czbzsrzcbss.ChildNodes.Count > 0)
                                                        {
                                                            int ntz = 0;
                                                            foreach (XmlNode czbzsrzcbsss in czbzsrzcbss.ChildNodes)
                                                            {
                                                                if (childNode.NodeType == XmlNodeType.Element)
                                                                {
                                                                    foreach (XmlNode csnbsss in czbzsrzcbsss.ChildNodes)
                                                                    {
                                                                        if (childNode.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            switch (csnbsss.Name)
                                                                            {
                                                                                // bns goes into L2 as received, so an empty value
                                                                                // stays empty in that column.
                                                                                case "bns":
                                                                                    listZXXXKJ_CZBZSRZCB[ntz].L2 = csnbsss.InnerText;
                                                                                    break;
                                                                                case "sns":
                                                                                    // An empty or missing sns value becomes the dash
                                                                                    // placeholder "——" instead of a blank cell. This
                                                                                    // applies only when the sns element exists; a row
                                                                                    // with no sns element keeps the template's L3.
                                                                                    listZXXXKJ_CZBZSRZCB[ntz].L3 = string.IsNullOrEmpty(csnbsss.InnerText) ? "——" : csnbsss.InnerText;
                                                                                    break;
                                                                            }
                                                                        }
                                                                    }
                                                                    // One index step per grid row keeps reply row n on
                                                                    // list index n minus 1.
                                                                    ntz++;
                                                                }
                                                            }
                                                        }
                                                        // A repeated czbzsrzcbGrid or czbzsrzcb element
                                                        // makes this Add throw, just as in the other tables.
                                                        dict.Add("ZXXXKJ_CZBZSRZCB", listZXXXKJ_CZBZSRZCB);
                                                        break;
                                                }
                                            }
                                        }
                                        // This is the fallback for a reply without this grid: the
                                        // template rows are shown unchanged.
                                        if (!dict.ContainsKey("ZXXXKJ_CZBZSRZCB"))
                                            dict.Add("ZXXXKJ_CZBZSRZCB", listZXXXKJ_CZBZSRZCB);
                                        break;
                                }
                            }
                        }
                    }
                    #endregion

                    // The header record is added after every table has been parsed. Its key,
                    // "SBXX", cannot clash with any template name used as a key above.
                    dict.Add("SBXX", SBXX);
                    // The loading window is closed before ShowDialog, because ShowDialog blocks
                    // until the user closes the result window.
                    lw.Close();
                    // The window receives only the dictionary. Tables whose elements were absent
                    // from the reply have no key at all in it.
                    ZXXX_CWBBShowWindow zw = new ZXXX_CWBBShowWindow(dict);
                    // Control returns to the caller only after the dialog is closed.
                    zw.ShowDialog();
                }
                else
                {
                    // A reply code other than "100" skips all parsing and shows nothing but the
                    // server's message.
                    lw.Close();
                    // The message is shown exactly as the reply's returnMessage text, which may be
                    // empty.
                    Common.ShowMesssgeBoxMibeto(returnMessage);
                }
            }
            catch (Exception ex)
            {

                // Any failure closes the loading window before the exception goes back to the
                // caller. This covers malformed XML, missing nodes, missing templates,
                // out-of-range rows and duplicate keys.
                lw.Close();
                // No result window is opened on this path, and the caller receives the exception.
                throw ex;
            }
        }
    }
}
